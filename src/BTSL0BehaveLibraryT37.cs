/*
 * Runs a fixed behaviour tree for a dead agent. Each Tick walks a set of Tick/Reset method pairs
 * rooted at Tick20, and the leaf nodes hand numbered actions back to the sender through TickAgent
 * and ResetAgent. TickAgent and ResetAgent send each action id to a delegate bound through
 * SetInitForward, SetTickForward, SetResetForward or ReflectForwards, and fall back to the
 * sender's active agent when no delegate is bound. Composite nodes keep their position in idx
 * fields and leaves keep init flags. Every node sets an rst flag, so a reset only reaches nodes
 * ticked since the last reset, and a Reset requested during a Tick waits until that Tick returns.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

public class BTSL0BehaveLibraryT37 : Tree {

	//### BTSL0BehaveLibraryT37 FORWARDS BEGIN ###
	TickForward AIFAnimateDead;
	TickForward ATFAnimateDead;
	ResetForward ARFAnimateDead;
	TickForward AIFCleanUpDead;
	TickForward ATFCleanUpDead;
	ResetForward ARFCleanUpDead;
	TickForward AIFDeadManualMobs;
	TickForward ATFDeadManualMobs;
	ResetForward ARFDeadManualMobs;
	TickForward AIFEnginePause;
	TickForward ATFEnginePause;
	ResetForward ARFEnginePause;
	TickForward AIFIsDead;
	TickForward ATFIsDead;
	ResetForward ARFIsDead;
	TickForward AIFIsFieldBool;
	TickForward ATFIsFieldBool;
	ResetForward ARFIsFieldBool;
	TickForward AIFPersistShake;
	TickForward ATFPersistShake;
	ResetForward ARFPersistShake;
	TickForward AIFPutFieldBool;
	TickForward ATFPutFieldBool;
	ResetForward ARFPutFieldBool;
	TickForward AIFRandomWait;
	TickForward ATFRandomWait;
	ResetForward ARFRandomWait;
	TickForward AIFSetAlert;
	TickForward ATFSetAlert;
	ResetForward ARFSetAlert;
	TickForward AIFSplode;
	TickForward ATFSplode;
	ResetForward ARFSplode;
	TickForward AIFSuccess;
	TickForward ATFSuccess;
	ResetForward ARFSuccess;
	TickForward AIFToggleSounds;
	TickForward ATFToggleSounds;
	ResetForward ARFToggleSounds;
	//### BTSL0BehaveLibraryT37 FORWARDS END ###
	//### BTSL0BehaveLibraryT37 VARIABLES BEGIN ###
	public float c4p0=2000f;
	/// <summary>
	/// These are the parameters handed to the leaf actions. c4p1 and c4p0 are the string and float
	/// given to action 89 in Tick4 and Reset4, and c8p1 and c8p0 go to action 143 in Tick8 and
	/// Reset8. c11p0, c13p0 and c16p0 are the float arguments of actions 99, 131 and 164. Being
	/// public, they can be changed between ticks, and Reset puts all seven back to these starting
	/// values.
	/// </summary>
	public string c4p1="2000";
	public float c8p0=1.5f;
	public string c8p1="waitForDead,0";
	public float c11p0=0f;
	public float c13p0=0f;
	public float c16p0=1f;
	/// <summary>
	/// Each rstN flag is set when node N is ticked and cleared by ResetN. ResetN therefore returns
	/// at once for a node not ticked since its last reset, so it never calls ResetAgent on an
	/// action that was not started.
	/// </summary>
	bool rst0;
	bool rst1;
	bool rst2;
	bool rst3;
	bool rst4;
	/// <summary>
	/// idx5, idx7, idx14, idx17, idx19 and idx20 hold the index of the child that the composite
	/// node of the same number ticks next. A child left Running is thus resumed on the next Tick
	/// instead of the node starting over. Each is set back to 0 by its Reset method.
	/// </summary>
	int idx5=0;
	bool rst5;
	bool rst6;
	int idx7=0;
	bool rst7;
	bool rst8;
	bool rst9;
	bool rst10;
	bool rst11;
	bool rst12;
	bool rst13;
	int idx14=0;
	bool rst14;
	bool rst15;
	bool rst16;
	int idx17=0;
	bool rst17;
	bool rst18;
	int idx19=0;
	bool rst19;
	int idx20=0;
	bool rst20;
	//### BTSL0BehaveLibraryT37 VARIABLES END ###

	//### BTSL0BehaveLibraryT37 CONSTRUCTORS BEGIN ###
	bool init0=true;
	/// <summary>
	/// Each initN flag exists only for leaf nodes and is passed to TickAgent as its init argument;
	/// true means the action's init forward runs before its tick forward. It turns false while the
	/// action returns Running and true again once the action finishes or is reset.
	/// </summary>
	bool init1=true;
	bool init2=true;
	bool init3=true;
	bool init4=true;
	bool init6=true;
	bool init8=true;
	bool init9=true;
	bool init10=true;
	bool init11=true;
	bool init12=true;
	bool init13=true;
	bool init15=true;
	bool init16=true;
	bool init18=true;
	//### BTSL0BehaveLibraryT37 CONSTRUCTORS END ###

	internal BTSL0BehaveLibraryT37(IAgent agent, ICollection collection, bool reflectAgent) {
		//### BTSL0BehaveLibraryT37 1 BEGIN ###
		//### BTSL0BehaveLibraryT37 1 END ###
		Core.Init();
		// Reset sets the same values again (context 85, ids 188 and 189), and TickAgent and
		// ResetAgent put ActiveID back to 188 when they finish, so these form the tree's idle
		// state.
		ActiveCollection=collection;
		ActiveContext=85;
		int id=188;
		LastTickedAction=id;
		LastTicked=id;
		ActiveID=id;
		LastTickedDecorator=189;
		ActiveComponent=-1;
		bool active=false;
		// TickActive starts false; it is the flag that makes Reset wait while a Tick is running.
		TickInit=active;
		TickActive=active;
		// Forwards are reflected from the agent only after Init, and only when reflectAgent is
		// true. With false, delegates must be bound later through the Set*Forward methods or
		// ReflectForwards, or else every action falls back to the sender's active agent.
		Init(agent);
		//### BTSL0BehaveLibraryT37 2 BEGIN ###
		//### BTSL0BehaveLibraryT37 2 END ###
		if ( reflectAgent )
			ReflectForwards(agent);
	}

	/// <summary>
	/// Behaves like the three-argument constructor with reflectAgent true, so the agent's methods
	/// are bound as forwards right away.
	/// </summary>
	internal BTSL0BehaveLibraryT37(IAgent agent, ICollection collection) : this (agent, collection, true) { }

	//### BTSL0BehaveLibraryT37 3 BEGIN ###
	internal BTSL0BehaveLibraryT37() {
		// Only Core.Init runs here: no collection, context, ids or agent are set, unlike in the
		// other constructors.
		Core.Init();		
	}
	//### BTSL0BehaveLibraryT37 3 END ###

	static int[] sa = {89,93,99,105,122,123,131,140,143,155,164,173,184};
	/// <summary>
	/// These members describe the tree to the runtime. They give the action enum type, the 13
	/// action ids in sa (the same ids that TickAgent, ResetAgent and the Set*Forward methods
	/// accept), a frequency of 1, and the name that ToString also returns.
	/// </summary>
	public override Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
	public override int[] SupportedActions { get { return sa; } }
	public override float Frequency { get { return 1; } }
	public override string Name { get { return "SL0/1Behaviours/Dead"; } }
	public override string ToString() { return Name; }
	//### BTSL0BehaveLibraryT37 USER CODE BEGIN ###
	//### BTSL0BehaveLibraryT37 USER CODE END ###
	public override int DataSize { get { return 134; } }

	/// <summary>
	/// Records which node method is running (its number, 0 to 20) and clears ActiveReferenceTree.
	/// Each TickN calls it with its own number on entry.
	/// </summary>
	void SetActiveComponent(int id) {
		ActiveComponent = id;
		ActiveReferenceTree=null;
	}

	/// <summary>
	/// Ticks the whole tree once from the root node Tick20, with agent and data exposed as
	/// ActiveAgent and ActiveData only while the root runs. LastTickTime is stamped before the root
	/// starts.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data) {
		TickActive = true;
		ActiveAgent=agent;
		ActiveData=data;
		LastTickTime=Resources.Time;
		BehaveResult result = Tick20(sender);
		ActiveData=null;
		ActiveAgent=null;
		// TickActive is cleared before the ResetRequest check so that the delayed Reset actually
		// runs instead of delaying itself again. The result of the tick is still returned
		// afterwards.
		TickActive = false;
		if ( ResetRequest )
			Reset(agent, sender, data);
		return result;
	}

	/// <summary>
	/// A reset asked for while a Tick is running only sets ResetRequest, and Tick performs it after
	/// the root returns. This way node state is not torn down while node methods are still on the
	/// call stack.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data) {
		if ( TickActive ) {
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent=agent;
		ActiveData=data;
		// Reset20 passes the reset down through every composite and leaf Reset method, but only
		// nodes whose rst flag is set call ResetAgent on their action.
		Reset20(sender);
		ActiveData=null;
		ActiveAgent=null;
		int id=188;
		LastTickedAction=id;
		LastTicked=id;
		LastTickedDecorator=189;
		ActiveContext=85;
		//### BTSL0BehaveLibraryT37 RESET BEGIN ###
		c4p0=2000f;
		// The public parameters go back to their starting values, so changes made between ticks
		// last only until the next reset.
		c4p1="2000";
		c8p0=1.5f;
		c8p1="waitForDead,0";
		c11p0=0f;
		c13p0=0f;
		c16p0=1f;
		//### BTSL0BehaveLibraryT37 RESET END ###
	}

	/// <summary>
	/// Leaf nodes call this through sender.TickAgent with an action id. It stores id, init and both
	/// parameters as the active values, then picks the matching forwards, and an unknown id is
	/// logged and yields Failure. For example, id 140 with init true runs AIFPutFieldBool first; if
	/// that returns Failure the tick step is skipped and Failure is returned, otherwise
	/// ATFPutFieldBool (or the active agent's Tick when it is null) decides the result.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter) {
		// Success is the default so that an action with no init forward goes straight on to its
		// tick step.
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch ( id ) {
		case 140:
		//### BTSL0BehaveLibraryT37_140 BEGIN ###
			if ( init ) {
				if ( AIFPutFieldBool != null )
					result = AIFPutFieldBool(sender);
				// Failure from the init forward ends this action's tick here. Success or Running
				// from it is replaced by the result of the tick step.
				if ( result == BehaveResult.Failure ) break;
			}
			// Without a tick forward, the action is handed to the sender's ActiveAgent, and the
			// sender is passed along.
			if ( ATFPutFieldBool != null )
				result = ATFPutFieldBool(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		//### BTSL0BehaveLibraryT37_140 END ###
		case 143:
		//### BTSL0BehaveLibraryT37_143 BEGIN ###
			if ( init ) {
				if ( AIFRandomWait != null )
					result = AIFRandomWait(sender);
				if ( result == BehaveResult.Failure ) break;
			}
			if ( ATFRandomWait != null )
				result = ATFRandomWait(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		//### BTSL0BehaveLibraryT37_143 END ###
		case 122:
		//### BTSL0BehaveLibraryT37_122 BEGIN ###
			if ( init ) {
				if ( AIFIsDead != null )
					result = AIFIsDead(sender);
				if ( result == BehaveResult.Failure ) break;
			}
			if ( ATFIsDead != null )
				result = ATFIsDead(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		//### BTSL0BehaveLibraryT37_122 END ###
		case 123:
		//### BTSL0BehaveLibraryT37_123 BEGIN ###
			if ( init ) {
				if ( AIFIsFieldBool != null )
					result = AIFIsFieldBool(sender);
				if ( result == BehaveResult.Failure ) break;
			}
			if ( ATFIsFieldBool != null )
				result = ATFIsFieldBool(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		//### BTSL0BehaveLibraryT37_123 END ###
		case 89:
		//### BTSL0BehaveLibraryT37_89 BEGIN ###
			if ( init ) {
				if ( AIFAnimateDead != null )
					result = AIFAnimateDead(sender);
				if ( result == BehaveResult.Failure ) break;
			}
			if ( ATFAnimateDead != null )
				result = ATFAnimateDead(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		//### BTSL0BehaveLibraryT37_89 END ###
		case 93:
		//### BTSL0BehaveLibraryT37_93 BEGIN ###
			if ( init ) {
				if ( AIFCleanUpDead != null )
					result = AIFCleanUpDead(sender);
				if ( result == BehaveResult.Failure ) break;
			}
			if ( ATFCleanUpDead != null )
				result = ATFCleanUpDead(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		//### BTSL0BehaveLibraryT37_93 END ###
		case 99:
		//### BTSL0BehaveLibraryT37_99 BEGIN ###
			if ( init ) {
				if ( AIFDeadManualMobs != null )
					result = AIFDeadManualMobs(sender);
				if ( result == BehaveResult.Failure ) break;
			}
			if ( ATFDeadManualMobs != null )
				result = ATFDeadManualMobs(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		//### BTSL0BehaveLibraryT37_99 END ###
		case 105:
		//### BTSL0BehaveLibraryT37_105 BEGIN ###
			if ( init ) {
				if ( AIFEnginePause != null )
					result = AIFEnginePause(sender);
				if ( result == BehaveResult.Failure ) break;
			}
			if ( ATFEnginePause != null )
				result = ATFEnginePause(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		//### BTSL0BehaveLibraryT37_105 END ###
		case 131:
		//### BTSL0BehaveLibraryT37_131 BEGIN ###
			if ( init ) {
				if ( AIFPersistShake != null )
					result = AIFPersistShake(sender);
				if ( result == BehaveResult.Failure ) break;
			}
			if ( ATFPersistShake != null )
				result = ATFPersistShake(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		//### BTSL0BehaveLibraryT37_131 END ###
		case 155:
		//### BTSL0BehaveLibraryT37_155 BEGIN ###
			if ( init ) {
				if ( AIFSetAlert != null )
					result = AIFSetAlert(sender);
				if ( result == BehaveResult.Failure ) break;
			}
			if ( ATFSetAlert != null )
				result = ATFSetAlert(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		//### BTSL0BehaveLibraryT37_155 END ###
		case 164:
		//### BTSL0BehaveLibraryT37_164 BEGIN ###
			if ( init ) {
				if ( AIFSplode != null )
					result = AIFSplode(sender);
				if ( result == BehaveResult.Failure ) break;
			}
			if ( ATFSplode != null )
				result = ATFSplode(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		//### BTSL0BehaveLibraryT37_164 END ###
		case 173:
		//### BTSL0BehaveLibraryT37_173 BEGIN ###
			if ( init ) {
				if ( AIFSuccess != null )
					result = AIFSuccess(sender);
				if ( result == BehaveResult.Failure ) break;
			}
			if ( ATFSuccess != null )
				result = ATFSuccess(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		//### BTSL0BehaveLibraryT37_173 END ###
		case 184:
		//### BTSL0BehaveLibraryT37_184 BEGIN ###
			if ( init ) {
				if ( AIFToggleSounds != null )
					result = AIFToggleSounds(sender);
				if ( result == BehaveResult.Failure ) break;
			}
			if ( ATFToggleSounds != null )
				result = ATFToggleSounds(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		//### BTSL0BehaveLibraryT37_184 END ###
		default:
			// An id outside the 13 supported ones is logged and reported as Failure instead of
			// throwing.
			Resources.LogError("Tree evaluation error: Invalid ID: " + id);
			result = BehaveResult.Failure;
			break;
		}
		// The active values are cleared after every call, including the error path, so they only
		// hold meaning while an action runs.
		ActiveID=188;
		ActiveStringParameter=string.Empty;
		ActiveFloatParameter=0f;
		return result;
	}

	/// <summary>
	/// Mirrors TickAgent for the reset forwards: the ARF delegate for the id is called, or the
	/// sender's active agent is reset when none is bound. There is no default case, so an unknown
	/// id does nothing beyond setting and then clearing the active values.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter) {
		ActiveID=id;
		ActiveStringParameter=stringParameter;
		ActiveFloatParameter=floatParameter;
		switch ( id ) {
		case 140:
		//### BTSL0BehaveLibraryT37_140 BEGIN ###
			if ( ARFPutFieldBool != null )
				ARFPutFieldBool(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		//### BTSL0BehaveLibraryT37_140 END ###
		case 143:
		//### BTSL0BehaveLibraryT37_143 BEGIN ###
			if ( ARFRandomWait != null )
				ARFRandomWait(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		//### BTSL0BehaveLibraryT37_143 END ###
		case 122:
		//### BTSL0BehaveLibraryT37_122 BEGIN ###
			if ( ARFIsDead != null )
				ARFIsDead(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		//### BTSL0BehaveLibraryT37_122 END ###
		case 123:
		//### BTSL0BehaveLibraryT37_123 BEGIN ###
			if ( ARFIsFieldBool != null )
				ARFIsFieldBool(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		//### BTSL0BehaveLibraryT37_123 END ###
		case 89:
		//### BTSL0BehaveLibraryT37_89 BEGIN ###
			if ( ARFAnimateDead != null )
				ARFAnimateDead(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		//### BTSL0BehaveLibraryT37_89 END ###
		case 93:
		//### BTSL0BehaveLibraryT37_93 BEGIN ###
			if ( ARFCleanUpDead != null )
				ARFCleanUpDead(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		//### BTSL0BehaveLibraryT37_93 END ###
		case 99:
		//### BTSL0BehaveLibraryT37_99 BEGIN ###
			if ( ARFDeadManualMobs != null )
				ARFDeadManualMobs(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		//### BTSL0BehaveLibraryT37_99 END ###
		case 105:
		//### BTSL0BehaveLibraryT37_105 BEGIN ###
			if ( ARFEnginePause != null )
				ARFEnginePause(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		//### BTSL0BehaveLibraryT37_105 END ###
		case 131:
		//### BTSL0BehaveLibraryT37_131 BEGIN ###
			if ( ARFPersistShake != null )
				ARFPersistShake(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		//### BTSL0BehaveLibraryT37_131 END ###
		case 155:
		//### BTSL0BehaveLibraryT37_155 BEGIN ###
			if ( ARFSetAlert != null )
				ARFSetAlert(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		//### BTSL0BehaveLibraryT37_155 END ###
		case 164:
		//### BTSL0BehaveLibraryT37_164 BEGIN ###
			if ( ARFSplode != null )
				ARFSplode(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		//### BTSL0BehaveLibraryT37_164 END ###
		case 173:
		//### BTSL0BehaveLibraryT37_173 BEGIN ###
			if ( ARFSuccess != null )
				ARFSuccess(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		//### BTSL0BehaveLibraryT37_173 END ###
		case 184:
		//### BTSL0BehaveLibraryT37_184 BEGIN ###
			if ( ARFToggleSounds != null )
				ARFToggleSounds(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		//### BTSL0BehaveLibraryT37_184 END ###
		}
		ActiveID=188;
		ActiveStringParameter=string.Empty;
		ActiveFloatParameter=0f;
	}

	/// <summary>
	/// Binds the init forward for one action id and returns false, changing nothing, when the id is
	/// not one of the 13 supported actions. Passing null clears the slot, which makes TickAgent
	/// skip the init step for that action.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward) {
		switch ( id ) {
		case 140:
		//### BTSL0BehaveLibraryT37_140 BEGIN ###
			AIFPutFieldBool = forward;
			return true;
		//### BTSL0BehaveLibraryT37_140 END ###
		case 143:
		//### BTSL0BehaveLibraryT37_143 BEGIN ###
			AIFRandomWait = forward;
			return true;
		//### BTSL0BehaveLibraryT37_143 END ###
		case 122:
		//### BTSL0BehaveLibraryT37_122 BEGIN ###
			AIFIsDead = forward;
			return true;
		//### BTSL0BehaveLibraryT37_122 END ###
		case 123:
		//### BTSL0BehaveLibraryT37_123 BEGIN ###
			AIFIsFieldBool = forward;
			return true;
		//### BTSL0BehaveLibraryT37_123 END ###
		case 89:
		//### BTSL0BehaveLibraryT37_89 BEGIN ###
			AIFAnimateDead = forward;
			return true;
		//### BTSL0BehaveLibraryT37_89 END ###
		case 93:
		//### BTSL0BehaveLibraryT37_93 BEGIN ###
			AIFCleanUpDead = forward;
			return true;
		//### BTSL0BehaveLibraryT37_93 END ###
		case 99:
		//### BTSL0BehaveLibraryT37_99 BEGIN ###
			AIFDeadManualMobs = forward;
			return true;
		//### BTSL0BehaveLibraryT37_99 END ###
		case 105:
		//### BTSL0BehaveLibraryT37_105 BEGIN ###
			AIFEnginePause = forward;
			return true;
		//### BTSL0BehaveLibraryT37_105 END ###
		case 131:
		//### BTSL0BehaveLibraryT37_131 BEGIN ###
			AIFPersistShake = forward;
			return true;
		//### BTSL0BehaveLibraryT37_131 END ###
		case 155:
		//### BTSL0BehaveLibraryT37_155 BEGIN ###
			AIFSetAlert = forward;
			return true;
		//### BTSL0BehaveLibraryT37_155 END ###
		case 164:
		//### BTSL0BehaveLibraryT37_164 BEGIN ###
			AIFSplode = forward;
			return true;
		//### BTSL0BehaveLibraryT37_164 END ###
		case 173:
		//### BTSL0BehaveLibraryT37_173 BEGIN ###
			AIFSuccess = forward;
			return true;
		//### BTSL0BehaveLibraryT37_173 END ###
		case 184:
		//### BTSL0BehaveLibraryT37_184 BEGIN ###
			AIFToggleSounds = forward;
			return true;
		//### BTSL0BehaveLibraryT37_184 END ###
		default:
			return false;
		}
	}

	/// <summary>
	/// Binds the per-tick forward for an action id, returning true or false the same way as
	/// SetInitForward. A null forward makes TickAgent fall back to the sender's active agent.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward) {
		switch ( id ) {
		case 140:
		//### BTSL0BehaveLibraryT37_140 BEGIN ###
			ATFPutFieldBool = forward;
			return true;
		//### BTSL0BehaveLibraryT37_140 END ###
		case 143:
		//### BTSL0BehaveLibraryT37_143 BEGIN ###
			ATFRandomWait = forward;
			return true;
		//### BTSL0BehaveLibraryT37_143 END ###
		case 122:
		//### BTSL0BehaveLibraryT37_122 BEGIN ###
			ATFIsDead = forward;
			return true;
		//### BTSL0BehaveLibraryT37_122 END ###
		case 123:
		//### BTSL0BehaveLibraryT37_123 BEGIN ###
			ATFIsFieldBool = forward;
			return true;
		//### BTSL0BehaveLibraryT37_123 END ###
		case 89:
		//### BTSL0BehaveLibraryT37_89 BEGIN ###
			ATFAnimateDead = forward;
			return true;
		//### BTSL0BehaveLibraryT37_89 END ###
		case 93:
		//### BTSL0BehaveLibraryT37_93 BEGIN ###
			ATFCleanUpDead = forward;
			return true;
		//### BTSL0BehaveLibraryT37_93 END ###
		case 99:
		//### BTSL0BehaveLibraryT37_99 BEGIN ###
			ATFDeadManualMobs = forward;
			return true;
		//### BTSL0BehaveLibraryT37_99 END ###
		case 105:
		//### BTSL0BehaveLibraryT37_105 BEGIN ###
			ATFEnginePause = forward;
			return true;
		//### BTSL0BehaveLibraryT37_105 END ###
		case 131:
		//### BTSL0BehaveLibraryT37_131 BEGIN ###
			ATFPersistShake = forward;
			return true;
		//### BTSL0BehaveLibraryT37_131 END ###
		case 155:
		//### BTSL0BehaveLibraryT37_155 BEGIN ###
			ATFSetAlert = forward;
			return true;
		//### BTSL0BehaveLibraryT37_155 END ###
		case 164:
		//### BTSL0BehaveLibraryT37_164 BEGIN ###
			ATFSplode = forward;
			return true;
		//### BTSL0BehaveLibraryT37_164 END ###
		case 173:
		//### BTSL0BehaveLibraryT37_173 BEGIN ###
			ATFSuccess = forward;
			return true;
		//### BTSL0BehaveLibraryT37_173 END ###
		case 184:
		//### BTSL0BehaveLibraryT37_184 BEGIN ###
			ATFToggleSounds = forward;
			return true;
		//### BTSL0BehaveLibraryT37_184 END ###
		default:
			return false;
		}
	}

	/// <summary>
	/// Binds the reset forward for an action id, returning true or false the same way as
	/// SetInitForward. A null forward makes ResetAgent reset the sender's active agent instead.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward) {
		switch ( id ) {
		case 140:
		//### BTSL0BehaveLibraryT37_140 BEGIN ###
			ARFPutFieldBool = forward;
			return true;
		//### BTSL0BehaveLibraryT37_140 END ###
		case 143:
		//### BTSL0BehaveLibraryT37_143 BEGIN ###
			ARFRandomWait = forward;
			return true;
		//### BTSL0BehaveLibraryT37_143 END ###
		case 122:
		//### BTSL0BehaveLibraryT37_122 BEGIN ###
			ARFIsDead = forward;
			return true;
		//### BTSL0BehaveLibraryT37_122 END ###
		case 123:
		//### BTSL0BehaveLibraryT37_123 BEGIN ###
			ARFIsFieldBool = forward;
			return true;
		//### BTSL0BehaveLibraryT37_123 END ###
		case 89:
		//### BTSL0BehaveLibraryT37_89 BEGIN ###
			ARFAnimateDead = forward;
			return true;
		//### BTSL0BehaveLibraryT37_89 END ###
		case 93:
		//### BTSL0BehaveLibraryT37_93 BEGIN ###
			ARFCleanUpDead = forward;
			return true;
		//### BTSL0BehaveLibraryT37_93 END ###
		case 99:
		//### BTSL0BehaveLibraryT37_99 BEGIN ###
			ARFDeadManualMobs = forward;
			return true;
		//### BTSL0BehaveLibraryT37_99 END ###
		case 105:
		//### BTSL0BehaveLibraryT37_105 BEGIN ###
			ARFEnginePause = forward;
			return true;
		//### BTSL0BehaveLibraryT37_105 END ###
		case 131:
		//### BTSL0BehaveLibraryT37_131 BEGIN ###
			ARFPersistShake = forward;
			return true;
		//### BTSL0BehaveLibraryT37_131 END ###
		case 155:
		//### BTSL0BehaveLibraryT37_155 BEGIN ###
			ARFSetAlert = forward;
			return true;
		//### BTSL0BehaveLibraryT37_155 END ###
		case 164:
		//### BTSL0BehaveLibraryT37_164 BEGIN ###
			ARFSplode = forward;
			return true;
		//### BTSL0BehaveLibraryT37_164 END ###
		case 173:
		//### BTSL0BehaveLibraryT37_173 BEGIN ###
			ARFSuccess = forward;
			return true;
		//### BTSL0BehaveLibraryT37_173 END ###
		case 184:
		//### BTSL0BehaveLibraryT37_184 BEGIN ###
			ARFToggleSounds = forward;
			return true;
		//### BTSL0BehaveLibraryT37_184 END ###
		default:
			return false;
		}
	}

	/// <summary>
	/// Passes all 39 forward slots (three for each of the 13 actions) to Resources.ClearDelegate
	/// together with target. They are passed by reference so that the helper can change the fields
	/// themselves.
	/// </summary>
	public override void ResetForwards(object target) {
		Resources.ClearDelegate<TickForward>(ref AIFAnimateDead, target);
		Resources.ClearDelegate<TickForward>(ref ATFAnimateDead, target);
		Resources.ClearDelegate<ResetForward>(ref ARFAnimateDead, target);
		Resources.ClearDelegate<TickForward>(ref AIFCleanUpDead, target);
		Resources.ClearDelegate<TickForward>(ref ATFCleanUpDead, target);
		Resources.ClearDelegate<ResetForward>(ref ARFCleanUpDead, target);
		Resources.ClearDelegate<TickForward>(ref AIFDeadManualMobs, target);
		Resources.ClearDelegate<TickForward>(ref ATFDeadManualMobs, target);
		Resources.ClearDelegate<ResetForward>(ref ARFDeadManualMobs, target);
		Resources.ClearDelegate<TickForward>(ref AIFEnginePause, target);
		Resources.ClearDelegate<TickForward>(ref ATFEnginePause, target);
		Resources.ClearDelegate<ResetForward>(ref ARFEnginePause, target);
		Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);
		Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);
		Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);
		Resources.ClearDelegate<TickForward>(ref AIFIsFieldBool, target);
		Resources.ClearDelegate<TickForward>(ref ATFIsFieldBool, target);
		Resources.ClearDelegate<ResetForward>(ref ARFIsFieldBool, target);
		Resources.ClearDelegate<TickForward>(ref AIFPersistShake, target);
		Resources.ClearDelegate<TickForward>(ref ATFPersistShake, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPersistShake, target);
		Resources.ClearDelegate<TickForward>(ref AIFPutFieldBool, target);
		Resources.ClearDelegate<TickForward>(ref ATFPutFieldBool, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPutFieldBool, target);
		Resources.ClearDelegate<TickForward>(ref AIFRandomWait, target);
		Resources.ClearDelegate<TickForward>(ref ATFRandomWait, target);
		Resources.ClearDelegate<ResetForward>(ref ARFRandomWait, target);
		Resources.ClearDelegate<TickForward>(ref AIFSetAlert, target);
		Resources.ClearDelegate<TickForward>(ref ATFSetAlert, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSetAlert, target);
		Resources.ClearDelegate<TickForward>(ref AIFSplode, target);
		Resources.ClearDelegate<TickForward>(ref ATFSplode, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSplode, target);
		Resources.ClearDelegate<TickForward>(ref AIFSuccess, target);
		Resources.ClearDelegate<TickForward>(ref ATFSuccess, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSuccess, target);
		Resources.ClearDelegate<TickForward>(ref AIFToggleSounds, target);
		Resources.ClearDelegate<TickForward>(ref ATFToggleSounds, target);
		Resources.ClearDelegate<ResetForward>(ref ARFToggleSounds, target);
	}

	/// <summary>
	/// Binds forwards on target by action name for each of the 13 supported ids through the
	/// three-argument overload. A null target is ignored, so constructing with a null agent leaves
	/// every slot as it was.
	/// </summary>
	public override void ReflectForwards(object target) {
		if ( target != null ) {
			ReflectForwards(target, 89, "AnimateDeadAction");
			ReflectForwards(target, 93, "CleanUpDeadAction");
			ReflectForwards(target, 99, "DeadManualMobsAction");
			ReflectForwards(target, 105, "EnginePauseAction");
			ReflectForwards(target, 122, "IsDeadAction");
			ReflectForwards(target, 123, "IsFieldBoolAction");
			ReflectForwards(target, 131, "PersistShakeAction");
			ReflectForwards(target, 140, "PutFieldBoolAction");
			ReflectForwards(target, 143, "RandomWaitAction");
			ReflectForwards(target, 155, "SetAlertAction");
			ReflectForwards(target, 164, "SplodeAction");
			ReflectForwards(target, 173, "SuccessAction");
			ReflectForwards(target, 184, "ToggleSoundsAction");
		}
	}

	//### BTSL0BehaveLibraryT37_84 BEGIN ###
	BehaveResult Tick0(Tree sender) {
		// Step one of the root: ticks action 122 with no parameters. Like every leaf method here,
		// it resets itself on Success or Failure, so its init flag is true for the next start, and
		// it returns Running unchanged so the parent resumes it on the next tick.
		rst0=true;
		SetActiveComponent(0);
		//### BTSL0BehaveLibraryT37_IsDead BEGIN ###
		BehaveResult result = sender.TickAgent(122, init0, sender, string.Empty, 0F);
		//### BTSL0BehaveLibraryT37_IsDead END ###
		sender.LastTicked = sender.LastTickedAction = 122;
		// Init stays false only while the action is Running, so the next call continues the action
		// without running its init forward again.
		init0=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset0(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset0(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Does nothing unless Tick0 ran since the last reset. Otherwise it re-arms init0 and passes
	/// the reset to action 122 with the same parameters Tick0 used.
	/// </summary>
	void Reset0(Tree sender) {
		if ( rst0==false )
			return;
		init0=true;
		sender.ResetAgent(122, sender, string.Empty, 0F);
		rst0=false;
	}
	//### BTSL0BehaveLibraryT37_IsDead_0 END ###
	//### BTSL0BehaveLibraryT37_84 END ###

	//### BTSL0BehaveLibraryT37_83 BEGIN ###
	BehaveResult Tick1(Tree sender) {
		// First child of the Tick5 sequence: action 123 with the string "animateDead". A Failure
		// here makes the whole sequence fail.
		rst1=true;
		SetActiveComponent(1);
		//### BTSL0BehaveLibraryT37_IsFieldBool BEGIN ###
		BehaveResult result = sender.TickAgent(123, init1, sender, "animateDead", 0F);
		//### BTSL0BehaveLibraryT37_IsFieldBool END ###
		sender.LastTicked = sender.LastTickedAction = 123;
		init1=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset1(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset1(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Uses the same string and float as Tick1, so the reset forward gets matching parameters.
	/// </summary>
	void Reset1(Tree sender) {
		if ( rst1==false )
			return;
		init1=true;
		sender.ResetAgent(123, sender, "animateDead", 0F);
		rst1=false;
	}
	//### BTSL0BehaveLibraryT37_IsFieldBool_1 END ###
	//### BTSL0BehaveLibraryT37_83 END ###

	//### BTSL0BehaveLibraryT37_82 BEGIN ###
	BehaveResult Tick2(Tree sender) {
		// Second step of Tick5: action 140 with "animateDead" and 1.
		rst2=true;
		SetActiveComponent(2);
		//### BTSL0BehaveLibraryT37_putFieldBoolTimer BEGIN ###
		BehaveResult result = sender.TickAgent(140, init2, sender, "animateDead", 1F);
		//### BTSL0BehaveLibraryT37_putFieldBoolTimer END ###
		sender.LastTicked = sender.LastTickedAction = 140;
		init2=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset2(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset2(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	void Reset2(Tree sender) {
		if ( rst2==false )
			return;
		init2=true;
		sender.ResetAgent(140, sender, "animateDead", 1F);
		rst2=false;
	}
	//### BTSL0BehaveLibraryT37_putFieldBoolTimer_2 END ###
	//### BTSL0BehaveLibraryT37_82 END ###

	//### BTSL0BehaveLibraryT37_81 BEGIN ###
	BehaveResult Tick3(Tree sender) {
		// Third step of Tick5: action 105 with float 1 and no string.
		rst3=true;
		SetActiveComponent(3);
		//### BTSL0BehaveLibraryT37_enginePause BEGIN ###
		BehaveResult result = sender.TickAgent(105, init3, sender, string.Empty, 1F);
		//### BTSL0BehaveLibraryT37_enginePause END ###
		sender.LastTicked = sender.LastTickedAction = 105;
		init3=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset3(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset3(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	void Reset3(Tree sender) {
		if ( rst3==false )
			return;
		init3=true;
		sender.ResetAgent(105, sender, string.Empty, 1F);
		rst3=false;
	}
	//### BTSL0BehaveLibraryT37_enginePause_3 END ###
	//### BTSL0BehaveLibraryT37_81 END ###

	//### BTSL0BehaveLibraryT37_11 BEGIN ###
	BehaveResult Tick4(Tree sender) {
		// Last step of Tick5: action 89 with c4p1 and c4p0. Both are read on each call, so changes
		// to those public fields take effect on the next tick.
		rst4=true;
		SetActiveComponent(4);
		//### BTSL0BehaveLibraryT37_animateDead BEGIN ###
		BehaveResult result = sender.TickAgent(89, init4, sender, c4p1, c4p0);
		//### BTSL0BehaveLibraryT37_animateDead END ###
		sender.LastTicked = sender.LastTickedAction = 89;
		init4=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset4(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset4(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	void Reset4(Tree sender) {
		if ( rst4==false )
			return;
		init4=true;
		sender.ResetAgent(89, sender, c4p1, c4p0);
		rst4=false;
	}
	//### BTSL0BehaveLibraryT37_animateDead_4 END ###
	//### BTSL0BehaveLibraryT37_11 END ###
	//### BTSL0BehaveLibraryT37_85 BEGIN ###
	BehaveResult Tick5(Tree sender) {
		// Runs a sequence over Tick1, Tick2, Tick3 and Tick4. Each Success moves idx5 on and
		// recurses to tick the next child in the same pass, a Failure resets the sequence and
		// fails, and Running is returned with idx5 kept. For example, if Tick1 and Tick2 succeed
		// and Tick3 returns Running, Tick5 returns Running with idx5 at 2 and resumes at Tick3 on
		// the next tick.
		rst5=true;
		SetActiveComponent(5);
		BehaveResult response;
		switch ( idx5 ) {
		case 0: { response = Tick1(sender); break; }
		case 1: { response = Tick2(sender); break; }
		case 2: { response = Tick3(sender); break; }
		case 3: { response = Tick4(sender); break; }
		default: { 
			Reset5(sender);
			return BehaveResult.Success; 
		}}
		switch ( response ) {
		case BehaveResult.Success: {
			// After the fourth child succeeds, idx5 becomes 4, which is past the last child, so
			// the sequence resets and succeeds.
			if (++idx5>3) {
				Reset5(sender);
				return BehaveResult.Success;
			}
			// Each matched case ticks the next child at once by recursing into Tick5 with the
			// advanced idx5.
			switch ( idx5-1 ) {
				case 0: { return Tick5(sender); }
				case 1: { return Tick5(sender); }
				case 2: { return Tick5(sender); }
				case 3: { return Tick5(sender); }
			}
			return BehaveResult.Running;
		}
		case BehaveResult.Failure: {
			Reset5(sender);
			return BehaveResult.Failure; 
		}}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Rewinds to the first child and resets all four children. Each child's own rst flag keeps
	/// this from resetting actions that never ran.
	/// </summary>
	void Reset5(Tree sender) {
		if ( rst5==false )
			return;
		idx5=0;
		Reset1(sender);
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		rst5=false;
	}
	//### BTSL0BehaveLibraryT37_85 END ###

	//### BTSL0BehaveLibraryT37_91 BEGIN ###
	BehaveResult Tick6(Tree sender) {
		// Fallback of the Tick7 selector: action 173 with no parameters.
		rst6=true;
		SetActiveComponent(6);
		//### BTSL0BehaveLibraryT37_Success BEGIN ###
		BehaveResult result = sender.TickAgent(173, init6, sender, string.Empty, 0F);
		//### BTSL0BehaveLibraryT37_Success END ###
		sender.LastTicked = sender.LastTickedAction = 173;
		init6=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset6(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset6(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	void Reset6(Tree sender) {
		if ( rst6==false )
			return;
		init6=true;
		sender.ResetAgent(173, sender, string.Empty, 0F);
		rst6=false;
	}
	//### BTSL0BehaveLibraryT37_Success_6 END ###
	//### BTSL0BehaveLibraryT37_91 END ###

	//### BTSL0BehaveLibraryT37_86 BEGIN ###
	BehaveResult Tick7(Tree sender) {
		// Runs a selector over Tick5 and Tick6. A Failure moves idx7 on and tries the next child
		// in the same pass, the first Success makes the selector succeed, and Failure comes only
		// after both children fail. For example, if Tick5 fails at its first step, idx7 becomes 1
		// and Tick6 is ticked at once.
		rst7=true;
		SetActiveComponent(7);
		BehaveResult response;
		switch ( idx7 ) {
		case 0: { response = Tick5(sender); break; }
		case 1: { response = Tick6(sender); break; }
		default: { 
			Reset7(sender);
			return BehaveResult.Failure; 
		}}
		switch ( response ) {
		case BehaveResult.Failure: {
			// idx7 going past 1 means both children have failed.
			if (++idx7>1) {
				Reset7(sender);
				return BehaveResult.Failure;
			}
			switch ( idx7-1 ) {
				case 0: { return Tick7(sender); }
				case 1: { return Tick7(sender); }
			}
			return BehaveResult.Running;
		}
		case BehaveResult.Success: {
			Reset7(sender);
			return BehaveResult.Success; 
		}}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets both branches. Tick5 has already reset itself when it failed, so its rst flag makes
	/// the second call return at once.
	/// </summary>
	void Reset7(Tree sender) {
		if ( rst7==false )
			return;
		idx7=0;
		Reset5(sender);
		Reset6(sender);
		rst7=false;
	}
	//### BTSL0BehaveLibraryT37_86 END ###

	//### BTSL0BehaveLibraryT37_10 BEGIN ###
	BehaveResult Tick8(Tree sender) {
		// First step of the Tick14 sequence: action 143 with c8p1 and c8p0.
		rst8=true;
		SetActiveComponent(8);
		// Sets the sender's ActiveContext to 81 before the action runs. Reset puts it back to 85,
		// and nothing else in this tree changes it.
		sender.ActiveContext=81;
		//### BTSL0BehaveLibraryT37_waitForDead BEGIN ###
		BehaveResult result = sender.TickAgent(143, init8, sender, c8p1, c8p0);
		//### BTSL0BehaveLibraryT37_waitForDead END ###
		sender.LastTicked = sender.LastTickedAction = 143;
		init8=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset8(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset8(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	void Reset8(Tree sender) {
		if ( rst8==false )
			return;
		init8=true;
		sender.ResetAgent(143, sender, c8p1, c8p0);
		rst8=false;
	}
	//### BTSL0BehaveLibraryT37_waitForDead_8 END ###
	//### BTSL0BehaveLibraryT37_10 END ###

	//### BTSL0BehaveLibraryT37_12 BEGIN ###
	BehaveResult Tick9(Tree sender) {
		// Second step of Tick14: action 155 with no parameters.
		rst9=true;
		SetActiveComponent(9);
		//### BTSL0BehaveLibraryT37_Splode BEGIN ###
		BehaveResult result = sender.TickAgent(155, init9, sender, string.Empty, 0F);
		//### BTSL0BehaveLibraryT37_Splode END ###
		sender.LastTicked = sender.LastTickedAction = 155;
		init9=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset9(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset9(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	void Reset9(Tree sender) {
		if ( rst9==false )
			return;
		init9=true;
		sender.ResetAgent(155, sender, string.Empty, 0F);
		rst9=false;
	}
	//### BTSL0BehaveLibraryT37_Splode_9 END ###
	//### BTSL0BehaveLibraryT37_12 END ###

	//### BTSL0BehaveLibraryT37_13 BEGIN ###
	BehaveResult Tick10(Tree sender) {
		// Third step of Tick14: action 184 with no parameters.
		rst10=true;
		SetActiveComponent(10);
		//### BTSL0BehaveLibraryT37_toggleSounds BEGIN ###
		BehaveResult result = sender.TickAgent(184, init10, sender, string.Empty, 0F);
		//### BTSL0BehaveLibraryT37_toggleSounds END ###
		sender.LastTicked = sender.LastTickedAction = 184;
		init10=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset10(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset10(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	void Reset10(Tree sender) {
		if ( rst10==false )
			return;
		init10=true;
		sender.ResetAgent(184, sender, string.Empty, 0F);
		rst10=false;
	}
	//### BTSL0BehaveLibraryT37_toggleSounds_10 END ###
	//### BTSL0BehaveLibraryT37_13 END ###

	//### BTSL0BehaveLibraryT37_29 BEGIN ###
	BehaveResult Tick11(Tree sender) {
		// Fourth step of Tick14: action 99 with float c11p0.
		rst11=true;
		SetActiveComponent(11);
		//### BTSL0BehaveLibraryT37_deadManualMobs BEGIN ###
		BehaveResult result = sender.TickAgent(99, init11, sender, string.Empty, c11p0);
		//### BTSL0BehaveLibraryT37_deadManualMobs END ###
		sender.LastTicked = sender.LastTickedAction = 99;
		init11=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset11(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset11(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	void Reset11(Tree sender) {
		if ( rst11==false )
			return;
		init11=true;
		sender.ResetAgent(99, sender, string.Empty, c11p0);
		rst11=false;
	}
	//### BTSL0BehaveLibraryT37_deadManualMobs_11 END ###
	//### BTSL0BehaveLibraryT37_29 END ###

	//### BTSL0BehaveLibraryT37_32 BEGIN ###
	BehaveResult Tick12(Tree sender) {
		// Fifth step of Tick14: action 93 with no parameters.
		rst12=true;
		SetActiveComponent(12);
		//### BTSL0BehaveLibraryT37_cleanUpDead BEGIN ###
		BehaveResult result = sender.TickAgent(93, init12, sender, string.Empty, 0F);
		//### BTSL0BehaveLibraryT37_cleanUpDead END ###
		sender.LastTicked = sender.LastTickedAction = 93;
		init12=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset12(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset12(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	void Reset12(Tree sender) {
		if ( rst12==false )
			return;
		init12=true;
		sender.ResetAgent(93, sender, string.Empty, 0F);
		rst12=false;
	}
	//### BTSL0BehaveLibraryT37_cleanUpDead_12 END ###
	//### BTSL0BehaveLibraryT37_32 END ###

	//### BTSL0BehaveLibraryT37_35 BEGIN ###
	BehaveResult Tick13(Tree sender) {
		// Last step of Tick14: action 131 with float c13p0.
		rst13=true;
		SetActiveComponent(13);
		//### BTSL0BehaveLibraryT37_persistShake BEGIN ###
		BehaveResult result = sender.TickAgent(131, init13, sender, string.Empty, c13p0);
		//### BTSL0BehaveLibraryT37_persistShake END ###
		sender.LastTicked = sender.LastTickedAction = 131;
		init13=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset13(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset13(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	void Reset13(Tree sender) {
		if ( rst13==false )
			return;
		init13=true;
		sender.ResetAgent(131, sender, string.Empty, c13p0);
		rst13=false;
	}
	//### BTSL0BehaveLibraryT37_persistShake_13 END ###
	//### BTSL0BehaveLibraryT37_35 END ###

	//### BTSL0BehaveLibraryT37_88 BEGIN ###
	BehaveResult Tick14(Tree sender) {
		// Runs a sequence over Tick8 to Tick13. A Failure at any step resets the sequence and
		// fails it, Running keeps idx14 so the same step resumes on the next tick, and success of
		// the sixth step (idx14 reaching 6) resets it and returns Success.
		rst14=true;
		SetActiveComponent(14);
		BehaveResult response;
		switch ( idx14 ) {
		case 0: { response = Tick8(sender); break; }
		case 1: { response = Tick9(sender); break; }
		case 2: { response = Tick10(sender); break; }
		case 3: { response = Tick11(sender); break; }
		case 4: { response = Tick12(sender); break; }
		case 5: { response = Tick13(sender); break; }
		default: { 
			Reset14(sender);
			return BehaveResult.Success; 
		}}
		switch ( response ) {
		case BehaveResult.Success: {
			if (++idx14>5) {
				Reset14(sender);
				return BehaveResult.Success;
			}
			switch ( idx14-1 ) {
				case 0: { return Tick14(sender); }
				case 1: { return Tick14(sender); }
				case 2: { return Tick14(sender); }
				case 4: { return Tick14(sender); }
				case 5: { return Tick14(sender); }
			}
			return BehaveResult.Running;
		}
		case BehaveResult.Failure: {
			Reset14(sender);
			return BehaveResult.Failure; 
		}}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Rewinds to Tick8 and resets all six steps; only those that ran call ResetAgent.
	/// </summary>
	void Reset14(Tree sender) {
		if ( rst14==false )
			return;
		idx14=0;
		Reset8(sender);
		Reset9(sender);
		Reset10(sender);
		Reset11(sender);
		Reset12(sender);
		Reset13(sender);
		rst14=false;
	}
	//### BTSL0BehaveLibraryT37_88 END ###

	//### BTSL0BehaveLibraryT37_156 BEGIN ###
	BehaveResult Tick15(Tree sender) {
		// First step of Tick17: action 143 again, here with "miniSplodeWait" and 0.15 instead of
		// c8p1 and c8p0. Its own init15 and rst15 flags keep it independent of Tick8.
		rst15=true;
		SetActiveComponent(15);
		//### BTSL0BehaveLibraryT37_waitForDead BEGIN ###
		BehaveResult result = sender.TickAgent(143, init15, sender, "miniSplodeWait", 0.15F);
		//### BTSL0BehaveLibraryT37_waitForDead END ###
		sender.LastTicked = sender.LastTickedAction = 143;
		init15=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset15(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset15(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	void Reset15(Tree sender) {
		if ( rst15==false )
			return;
		init15=true;
		sender.ResetAgent(143, sender, "miniSplodeWait", 0.15F);
		rst15=false;
	}
	//### BTSL0BehaveLibraryT37_waitForDead_15 END ###
	//### BTSL0BehaveLibraryT37_156 END ###

	//### BTSL0BehaveLibraryT37_152 BEGIN ###
	BehaveResult Tick16(Tree sender) {
		// Second step of Tick17: action 164 with float c16p0.
		rst16=true;
		SetActiveComponent(16);
		//### BTSL0BehaveLibraryT37_splode BEGIN ###
		BehaveResult result = sender.TickAgent(164, init16, sender, string.Empty, c16p0);
		//### BTSL0BehaveLibraryT37_splode END ###
		sender.LastTicked = sender.LastTickedAction = 164;
		init16=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset16(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset16(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	void Reset16(Tree sender) {
		if ( rst16==false )
			return;
		init16=true;
		sender.ResetAgent(164, sender, string.Empty, c16p0);
		rst16=false;
	}
	//### BTSL0BehaveLibraryT37_splode_16 END ###
	//### BTSL0BehaveLibraryT37_152 END ###

	//### BTSL0BehaveLibraryT37_157 BEGIN ###
	BehaveResult Tick17(Tree sender) {
		// Runs a two-step sequence, Tick15 then Tick16. Once Tick15 succeeds, idx17 becomes 1 and
		// Tick16 is ticked in the same pass.
		rst17=true;
		SetActiveComponent(17);
		BehaveResult response;
		switch ( idx17 ) {
		case 0: { response = Tick15(sender); break; }
		case 1: { response = Tick16(sender); break; }
		default: { 
			Reset17(sender);
			return BehaveResult.Success; 
		}}
		switch ( response ) {
		case BehaveResult.Success: {
			if (++idx17>1) {
				Reset17(sender);
				return BehaveResult.Success;
			}
			switch ( idx17-1 ) {
				case 0: { return Tick17(sender); }
				case 1: { return Tick17(sender); }
			}
			return BehaveResult.Running;
		}
		case BehaveResult.Failure: {
			Reset17(sender);
			return BehaveResult.Failure; 
		}}
		return BehaveResult.Running;
	}

	void Reset17(Tree sender) {
		if ( rst17==false )
			return;
		idx17=0;
		Reset15(sender);
		Reset16(sender);
		rst17=false;
	}
	//### BTSL0BehaveLibraryT37_157 END ###

	//### BTSL0BehaveLibraryT37_7 BEGIN ###
	BehaveResult Tick18(Tree sender) {
		// Last fallback of Tick19: action 173. If it succeeds, Tick19 still succeeds even though
		// both earlier branches failed.
		rst18=true;
		SetActiveComponent(18);
		//### BTSL0BehaveLibraryT37_Success BEGIN ###
		BehaveResult result = sender.TickAgent(173, init18, sender, string.Empty, 0F);
		//### BTSL0BehaveLibraryT37_Success END ###
		sender.LastTicked = sender.LastTickedAction = 173;
		init18=(result!=BehaveResult.Running);
		switch ( result ) {
		case BehaveResult.Success: {
			Reset18(sender);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure: {
			Reset18(sender);
			return BehaveResult.Failure;
		}}
		return BehaveResult.Running;
	}

	void Reset18(Tree sender) {
		if ( rst18==false )
			return;
		init18=true;
		sender.ResetAgent(173, sender, string.Empty, 0F);
		rst18=false;
	}
	//### BTSL0BehaveLibraryT37_Success_18 END ###
	//### BTSL0BehaveLibraryT37_7 END ###

	//### BTSL0BehaveLibraryT37_153 BEGIN ###
	BehaveResult Tick19(Tree sender) {
		// Runs a selector over Tick14, Tick17 and Tick18. The first branch to succeed makes it
		// succeed, a failing branch moves idx19 on and the next one is ticked in the same pass,
		// and Failure comes only when all three fail (idx19 passing 2).
		rst19=true;
		SetActiveComponent(19);
		BehaveResult response;
		switch ( idx19 ) {
		case 0: { response = Tick14(sender); break; }
		case 1: { response = Tick17(sender); break; }
		case 2: { response = Tick18(sender); break; }
		default: { 
			Reset19(sender);
			return BehaveResult.Failure; 
		}}
		switch ( response ) {
		case BehaveResult.Failure: {
			if (++idx19>2) {
				Reset19(sender);
				return BehaveResult.Failure;
			}
			switch ( idx19-1 ) {
				case 0: { return Tick19(sender); }
				case 1: { return Tick19(sender); }
				case 2: { return Tick19(sender); }
			}
			return BehaveResult.Running;
		}
		case BehaveResult.Success: {
			Reset19(sender);
			return BehaveResult.Success; 
		}}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets all three branches, which in turn reset their own children, so a later tick starts
	/// again from Tick14's first step.
	/// </summary>
	void Reset19(Tree sender) {
		if ( rst19==false )
			return;
		idx19=0;
		Reset14(sender);
		Reset17(sender);
		Reset18(sender);
		rst19=false;
	}
	//### BTSL0BehaveLibraryT37_153 END ###

	//### BTSL0BehaveLibraryT37_1 BEGIN ###
	BehaveResult Tick20(Tree sender) {
		// Root sequence ticked by Tick: Tick0, then the Tick7 selector, then the Tick19 selector.
		// Any Failure resets the whole tree state and returns Failure. Success of all three also
		// resets it, so the following Tick starts again at Tick0.
		rst20=true;
		SetActiveComponent(20);
		BehaveResult response;
		switch ( idx20 ) {
		case 0: { response = Tick0(sender); break; }
		case 1: { response = Tick7(sender); break; }
		case 2: { response = Tick19(sender); break; }
		default: { 
			Reset20(sender);
			return BehaveResult.Success; 
		}}
		switch ( response ) {
		case BehaveResult.Success: {
			if (++idx20>2) {
				Reset20(sender);
				return BehaveResult.Success;
			}
			switch ( idx20-1 ) {
				case 0: { return Tick20(sender); }
				case 1: { return Tick20(sender); }
				case 2: { return Tick20(sender); }
			}
			return BehaveResult.Running;
		}
		case BehaveResult.Failure: {
			Reset20(sender);
			return BehaveResult.Failure; 
		}}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Called from Reset and when the root finishes. It passes the reset on to Reset0, Reset7 and
	/// Reset19, and from there to every node that has run.
	/// </summary>
	void Reset20(Tree sender) {
		if ( rst20==false )
			return;
		idx20=0;
		Reset0(sender);
		Reset7(sender);
		Reset19(sender);
		rst20=false;
	}
	//### BTSL0BehaveLibraryT37_1 END ###

}
