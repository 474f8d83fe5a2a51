/*
 * Runs one behaviour tree for the Behave runtime, with every node spelled out as a TickN/ResetN
 * pair of methods; the public Tick enters at the root, Tick33, and the public Reset enters at
 * Reset33. Leaf nodes call sender.TickAgent with an action ID and a string and float parameter.
 * TickAgent sends that ID to an optional init delegate and tick delegate, and falls back to the
 * agent's own Tick when no tick delegate is set; ResetAgent does the same for resets. Delegates
 * are installed per ID by the Set*Forward methods or ReflectForwards, and cleared by
 * ResetForwards. Composite nodes keep their current child in an idxN field and a "was ticked" flag
 * in rstN, so a Running result resumes at the same child on the next tick. Nodes 0, 9 and 19 tick
 * separate tree objects held in ref0, ref9 and ref19.
 */
using System;
using Behave.Runtime;

/// <summary>
/// All traversal progress (child indexes, init flags, reset flags) lives in instance fields. An
/// instance therefore holds the state of one traversal in progress, and the tick and reset entry
/// points must be called in pairs for the same agent to keep that state coherent.
/// </summary>
public class BTSL0BehaveLibraryT19 : Behave.Runtime.Tree {
	/// <summary>
	/// Each supported action has three delegate slots: AIF runs only on an init tick, before the
	/// tick delegate; ATF replaces the agent's Tick; ARF replaces the agent's Reset. A null AIF
	/// skips the init step, a null ATF falls back to sender.ActiveAgent.Tick, and a null ARF falls
	/// back to sender.ActiveAgent.Reset.
	/// </summary>
	TickForward AIFAnimateDead = null;
	TickForward ATFAnimateDead = null;
	ResetForward ARFAnimateDead = null;
	TickForward AIFCleanUpDead = null;
	TickForward ATFCleanUpDead = null;
	ResetForward ARFCleanUpDead = null;
	TickForward AIFDeadManualMobs = null;
	TickForward ATFDeadManualMobs = null;
	ResetForward ARFDeadManualMobs = null;
	TickForward AIFEnginePause = null;
	TickForward ATFEnginePause = null;
	ResetForward ARFEnginePause = null;
	TickForward AIFFieldFloatLessThan = null;
	TickForward ATFFieldFloatLessThan = null;
	ResetForward ARFFieldFloatLessThan = null;
	TickForward AIFIncreaseFieldFloatBy = null;
	TickForward ATFIncreaseFieldFloatBy = null;
	ResetForward ARFIncreaseFieldFloatBy = null;
	TickForward AIFInverseNormalizeHealthToField = null;
	TickForward ATFInverseNormalizeHealthToField = null;
	ResetForward ARFInverseNormalizeHealthToField = null;
	TickForward AIFInvincible = null;
	TickForward ATFInvincible = null;
	ResetForward ARFInvincible = null;
	TickForward AIFIsDead = null;
	TickForward ATFIsDead = null;
	ResetForward ARFIsDead = null;
	TickForward AIFIsFieldBool = null;
	TickForward ATFIsFieldBool = null;
	ResetForward ARFIsFieldBool = null;
	TickForward AIFPersistShake = null;
	TickForward ATFPersistShake = null;
	ResetForward ARFPersistShake = null;
	TickForward AIFPlayMobSound = null;
	TickForward ATFPlayMobSound = null;
	ResetForward ARFPlayMobSound = null;
	TickForward AIFPreFire = null;
	TickForward ATFPreFire = null;
	ResetForward ARFPreFire = null;
	TickForward AIFPutFieldBool = null;
	TickForward ATFPutFieldBool = null;
	ResetForward ARFPutFieldBool = null;
	TickForward AIFRandomWait = null;
	TickForward ATFRandomWait = null;
	ResetForward ARFRandomWait = null;
	TickForward AIFReactorSound = null;
	TickForward ATFReactorSound = null;
	ResetForward ARFReactorSound = null;
	TickForward AIFRollHull = null;
	TickForward ATFRollHull = null;
	ResetForward ARFRollHull = null;
	TickForward AIFRotateGunToTarget = null;
	TickForward ATFRotateGunToTarget = null;
	ResetForward ARFRotateGunToTarget = null;
	TickForward AIFSetAlert = null;
	TickForward ATFSetAlert = null;
	ResetForward ARFSetAlert = null;
	TickForward AIFSetTargetAsPlayer = null;
	TickForward ATFSetTargetAsPlayer = null;
	ResetForward ARFSetTargetAsPlayer = null;
	TickForward AIFSplode = null;
	TickForward ATFSplode = null;
	ResetForward ARFSplode = null;
	TickForward AIFStartShooting = null;
	TickForward ATFStartShooting = null;
	ResetForward ARFStartShooting = null;
	TickForward AIFStopShooting = null;
	TickForward ATFStopShooting = null;
	ResetForward ARFStopShooting = null;
	TickForward AIFSuccess = null;
	TickForward ATFSuccess = null;
	ResetForward ARFSuccess = null;
	TickForward AIFToggleSounds = null;
	TickForward ATFToggleSounds = null;
	ResetForward ARFToggleSounds = null;
	TickForward AIFWait = null;
	TickForward ATFWait = null;
	ResetForward ARFWait = null;
	/// <summary>
	/// rstN becomes true when node N is ticked and false once ResetN has run. ResetN returns at
	/// once while it is false, so resetting a branch that was never entered makes no ResetAgent or
	/// subtree Reset call.
	/// </summary>
	bool rst0;
	bool rst1;
	bool rst2;
	bool rst3;
	bool rst4;
	bool rst5;
	bool rst6;
	bool rst7;
	bool rst8;
	bool rst9;
	/// <summary>
	/// idxN is the position of the child that composite N ticks next. Only the composite nodes (10,
	/// 12, 22, 26, 28, 29, 31, 32, 33) have one, and their ResetN sets it back to 0.
	/// </summary>
	int idx10;
	bool rst10;
	bool rst11;
	int idx12;
	bool rst12;
	bool rst13;
	bool rst14;
	bool rst15;
	bool rst16;
	bool rst17;
	bool rst18;
	bool rst19;
	bool rst20;
	bool rst21;
	int idx22;
	bool rst22;
	bool rst23;
	bool rst24;
	bool rst25;
	int idx26;
	bool rst26;
	bool rst27;
	int idx28;
	bool rst28;
	int idx29;
	bool rst29;
	bool rst30;
	int idx31;
	bool rst31;
	int idx32;
	bool rst32;
	int idx33;
	bool rst33;
	/// <summary>
	/// ref0 is the tree ticked by node 0; Tick0 writes its c*p* fields before every tick of it. It
	/// is created with the parameterless constructor, which only calls Core.Init and binds no agent
	/// or collection.
	/// </summary>
	BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
	/// <summary>
	/// initN is true when the next TickAgent call for leaf N must pass init=true. It turns false
	/// while the action reports Running and returns to true when the action finishes or when ResetN
	/// runs.
	/// </summary>
	bool init1 = true;
	bool init2 = true;
	bool init3 = true;
	bool init4 = true;
	bool init5 = true;
	bool init6 = true;
	bool init7 = true;
	bool init8 = true;
	/// <summary>
	/// ref9 is the tree ticked by node 9; Tick9 sets its c1p0 and c8p0 fields before each tick.
	/// </summary>
	BTSL0BehaveLibraryT46 ref9 = new BTSL0BehaveLibraryT46();
	bool init11 = true;
	bool init13 = true;
	bool init14 = true;
	bool init15 = true;
	bool init16 = true;
	bool init17 = true;
	bool init18 = true;
	/// <summary>
	/// ref19 is the tree ticked by node 19; Tick19 sets its c2p0 field before each tick.
	/// </summary>
	BTSL0BehaveLibraryT73 ref19 = new BTSL0BehaveLibraryT73();
	bool init20 = true;
	bool init21 = true;
	bool init23 = true;
	bool init24 = true;
	bool init25 = true;
	bool init27 = true;
	bool init30 = true;
	
	/// <summary>
	/// Calls only Core.Init: no agent, collection or context is set and no forwards are reflected.
	/// This is the constructor the field initialisers here use for ref0, ref9 and ref19.
	/// </summary>
	internal BTSL0BehaveLibraryT19() : base() {
		Behave.Runtime.Core.Init();
		return;
	}
	
	/// <summary>
	/// Puts the tree into the same idle state that Reset restores, binds the collection, calls Init
	/// with the agent and, when reflectAgent is true, looks up forward delegates on the agent
	/// object itself.
	/// </summary>
	internal BTSL0BehaveLibraryT19(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) : base() {
		Behave.Runtime.Core.Init();
		this.ActiveCollection = collection;
		// 85, 188 and 189 are the same values Reset writes back after a full reset, and 188 is
		// also the ActiveID that TickAgent and ResetAgent restore after each dispatch. Changing
		// one of them here means changing it in those places too.
		this.ActiveContext = 85;
		int lastTicked = 188;
		this.LastTickedAction = lastTicked;
		this.LastTicked = lastTicked;
		this.ActiveID = lastTicked;
		this.LastTickedDecorator = 189;
		this.ActiveComponent = -1;
		// TickInit and TickActive both start false. A false TickActive lets the first Reset run at
		// once instead of being deferred.
		bool tickInit = false;
		this.TickInit = tickInit;
		this.TickActive = tickInit;
		this.Init(agent);
		// ReflectForwards is called only when reflectAgent is true; otherwise every delegate field
		// stays null until a Set*Forward call, and the agent's own Tick and Reset handle every
		// action.
		if (reflectAgent) {
			this.ReflectForwards(agent);
		}
		return;
	}
	
	/// <summary>
	/// Shorthand that always reflects forwards from the agent.
	/// </summary>
	internal BTSL0BehaveLibraryT19(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true) {
		return;
	}
	
	/// <summary>
	/// These are the 26 action IDs this tree dispatches. The case labels of TickAgent, ResetAgent
	/// and the three Set*Forward switches use exactly this set. Adding an action means updating
	/// this array, those five switches, ResetForwards and ReflectForwards together.
	/// </summary>
	static int[] sa = new int[] { 89, 93, 99, 105, 107, 118, 120, 121, 122, 123, 131, 133, 139, 140, 143, 144, 147, 149, 155, 156, 164, 167, 171, 173, 184, 185 };
	
	public override System.Type LibraryActions {
		get {
			return typeof(BLSL0BehaveLibrary.ActionType);
		}
	}
	
	public override int[] SupportedActions {
		get {
			return sa;
		}
	}
	
	public override float Frequency {
		get {
			return 20;
		}
	}
	
	public override string Name {
		get {
			return "SL0/0Mobs/019DescentReactorMob";
		}
	}
	
	public override string ToString() {
		return Name;
	}
	
	public override int DataSize {
		get {
			return 555;
		}
	}
	
	/// <summary>
	/// Records which node is running and exposes the matching subtree through ActiveReferenceTree.
	/// Only nodes 0, 9 and 19 have one; every other ID, composites included, sets it to null. Every
	/// TickN calls this first, so the value always belongs to the node entered last.
	/// </summary>
	void SetActiveComponent(int id) {
		this.ActiveComponent = id;
		if (id == 0) {
			this.ActiveReferenceTree = this.ref0;
		}
		else {
			if (id == 9) {
				this.ActiveReferenceTree = this.ref9;
			}
			else {
				if (id == 19) {
					this.ActiveReferenceTree = this.ref19;
				}
				else {
					this.ActiveReferenceTree = null;
				}
			}
		}
	}
	
	/// <summary>
	/// Marks the tree busy, publishes agent and data for the nodes to read through sender, stamps
	/// LastTickTime from Resources.Time, ticks the root, and then clears agent and data again. If a
	/// node asked for a reset while the tick ran, Reset flagged it instead of acting, and it is
	/// carried out here once TickActive is false again.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		this.TickActive = true;
		this.ActiveAgent = agent;
		this.ActiveData = data;
		this.LastTickTime = Behave.Runtime.Resources.Time;
		Behave.Runtime.BehaveResult result = this.Tick33(sender);
		this.ActiveData = null;
		this.ActiveAgent = null;
		this.TickActive = false;
		// Reset is called with the original agent and data because ActiveAgent and ActiveData were
		// already cleared two lines earlier and Reset sets them again itself.
		if (this.ResetRequest) {
			this.Reset(agent, sender, data);
		}
		return result;
	}
	
	/// <summary>
	/// A reset asked for in the middle of a tick only sets ResetRequest and returns, because
	/// tearing down node state while TickN methods are still on the stack would leave the idx and
	/// rst fields inconsistent. Tick carries out the deferred reset afterwards.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (this.TickActive) {
			this.ResetRequest = true;
			return;
		}
		// Reset33 walks the whole tree, but its rst guard means only branches ticked since the
		// last reset do any work. The counters are then written back to the same idle values the
		// agent constructor sets.
		this.ResetRequest = false;
		this.ActiveAgent = agent;
		this.ActiveData = data;
		this.Reset33(sender);
		this.ActiveData = null;
		this.ActiveAgent = null;
		int lastTicked = 188;
		this.LastTickedAction = lastTicked;
		this.LastTicked = lastTicked;
		this.LastTickedDecorator = 189;
		this.ActiveContext = 85;
	}
	
	/// <summary>
	/// Runs one action step. When init is true, the init delegate runs first, and a Failure from it
	/// ends the step without ticking. Success or Running from it lets the tick go ahead in the same
	/// call. Example: an init delegate returns Running and the tick delegate returns Success, so
	/// the result is Success. With no tick delegate, the tick goes to sender.ActiveAgent.Tick.
	/// </summary>
	Behave.Runtime.BehaveResult TickWithForwards(TickForward initForward, TickForward tickForward, bool init, Behave.Runtime.Tree sender) {
		Behave.Runtime.BehaveResult result = BehaveResult.Success;
		if (init) {
			if (initForward != null) {
				result = initForward(sender);
			}
			if (result == BehaveResult.Failure) {
				return result;
			}
		}
		if (tickForward != null) {
			return tickForward(sender);
		}
		// Falls back to the agent held by sender rather than by this tree, so when this tree is
		// ticked from another one the fallback reaches the agent that tree published.
		return sender.ActiveAgent.Tick(sender);
	}
	
	/// <summary>
	/// Leaf nodes call this on sender with their action ID. ActiveID, TickInit and the two
	/// parameters are exposed while the delegate or agent runs, so the action can read which ID and
	/// arguments it was called with. They are restored to 188, empty and 0 afterwards, so nothing
	/// leaks into the next call.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
		Behave.Runtime.BehaveResult result;
		this.ActiveID = id;
		this.TickInit = init;
		this.ActiveStringParameter = stringParameter;
		this.ActiveFloatParameter = floatParameter;
		switch (id) {
			case 89 : {
				result = this.TickWithForwards(this.AIFAnimateDead, this.ATFAnimateDead, init, sender);
				break;
			}
			case 93 : {
				result = this.TickWithForwards(this.AIFCleanUpDead, this.ATFCleanUpDead, init, sender);
				break;
			}
			case 99 : {
				result = this.TickWithForwards(this.AIFDeadManualMobs, this.ATFDeadManualMobs, init, sender);
				break;
			}
			case 105 : {
				result = this.TickWithForwards(this.AIFEnginePause, this.ATFEnginePause, init, sender);
				break;
			}
			case 107 : {
				result = this.TickWithForwards(this.AIFFieldFloatLessThan, this.ATFFieldFloatLessThan, init, sender);
				break;
			}
			case 118 : {
				result = this.TickWithForwards(this.AIFIncreaseFieldFloatBy, this.ATFIncreaseFieldFloatBy, init, sender);
				break;
			}
			case 120 : {
				result = this.TickWithForwards(this.AIFInverseNormalizeHealthToField, this.ATFInverseNormalizeHealthToField, init, sender);
				break;
			}
			case 121 : {
				result = this.TickWithForwards(this.AIFInvincible, this.ATFInvincible, init, sender);
				break;
			}
			case 122 : {
				result = this.TickWithForwards(this.AIFIsDead, this.ATFIsDead, init, sender);
				break;
			}
			case 123 : {
				result = this.TickWithForwards(this.AIFIsFieldBool, this.ATFIsFieldBool, init, sender);
				break;
			}
			case 131 : {
				result = this.TickWithForwards(this.AIFPersistShake, this.ATFPersistShake, init, sender);
				break;
			}
			case 133 : {
				result = this.TickWithForwards(this.AIFPlayMobSound, this.ATFPlayMobSound, init, sender);
				break;
			}
			case 139 : {
				result = this.TickWithForwards(this.AIFPreFire, this.ATFPreFire, init, sender);
				break;
			}
			case 140 : {
				result = this.TickWithForwards(this.AIFPutFieldBool, this.ATFPutFieldBool, init, sender);
				break;
			}
			case 143 : {
				result = this.TickWithForwards(this.AIFRandomWait, this.ATFRandomWait, init, sender);
				break;
			}
			case 144 : {
				result = this.TickWithForwards(this.AIFReactorSound, this.ATFReactorSound, init, sender);
				break;
			}
			case 147 : {
				result = this.TickWithForwards(this.AIFRollHull, this.ATFRollHull, init, sender);
				break;
			}
			case 149 : {
				result = this.TickWithForwards(this.AIFRotateGunToTarget, this.ATFRotateGunToTarget, init, sender);
				break;
			}
			case 155 : {
				result = this.TickWithForwards(this.AIFSetAlert, this.ATFSetAlert, init, sender);
				break;
			}
			case 156 : {
				result = this.TickWithForwards(this.AIFSetTargetAsPlayer, this.ATFSetTargetAsPlayer, init, sender);
				break;
			}
			case 164 : {
				result = this.TickWithForwards(this.AIFSplode, this.ATFSplode, init, sender);
				break;
			}
			case 167 : {
				result = this.TickWithForwards(this.AIFStartShooting, this.ATFStartShooting, init, sender);
				break;
			}
			case 171 : {
				result = this.TickWithForwards(this.AIFStopShooting, this.ATFStopShooting, init, sender);
				break;
			}
			case 173 : {
				result = this.TickWithForwards(this.AIFSuccess, this.ATFSuccess, init, sender);
				break;
			}
			case 184 : {
				result = this.TickWithForwards(this.AIFToggleSounds, this.ATFToggleSounds, init, sender);
				break;
			}
			case 185 : {
				result = this.TickWithForwards(this.AIFWait, this.ATFWait, init, sender);
				break;
			}
			// An ID outside sa is logged and treated as Failure, which a sequence parent turns
			// into failure of the whole sequence.
			default : {
				Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;
			}
		}
		// Restored after every dispatch, including the error case.
		this.ActiveID = 188;
		this.ActiveStringParameter = string.Empty;
		this.ActiveFloatParameter = 0;
		return result;
	}
	
	/// <summary>
	/// Resets one action: the reset delegate replaces the agent's Reset when one is set; otherwise
	/// the agent held by sender does the reset.
	/// </summary>
	void ResetWithForward(ResetForward forward, Behave.Runtime.Tree sender) {
		if (forward != null) {
			forward(sender);
		}
		else {
			sender.ActiveAgent.Reset(sender);
		}
	}
	
	/// <summary>
	/// Mirrors TickAgent for resets. The switch has no default, so an unknown ID is ignored
	/// silently instead of logged, but ActiveID and the parameters are still restored.
	/// </summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
		this.ActiveID = id;
		this.ActiveStringParameter = stringParameter;
		this.ActiveFloatParameter = floatParameter;
		switch (id) {
			case 89 : {
				this.ResetWithForward(this.ARFAnimateDead, sender);
				break;
			}
			case 93 : {
				this.ResetWithForward(this.ARFCleanUpDead, sender);
				break;
			}
			case 99 : {
				this.ResetWithForward(this.ARFDeadManualMobs, sender);
				break;
			}
			case 105 : {
				this.ResetWithForward(this.ARFEnginePause, sender);
				break;
			}
			case 107 : {
				this.ResetWithForward(this.ARFFieldFloatLessThan, sender);
				break;
			}
			case 118 : {
				this.ResetWithForward(this.ARFIncreaseFieldFloatBy, sender);
				break;
			}
			case 120 : {
				this.ResetWithForward(this.ARFInverseNormalizeHealthToField, sender);
				break;
			}
			case 121 : {
				this.ResetWithForward(this.ARFInvincible, sender);
				break;
			}
			case 122 : {
				this.ResetWithForward(this.ARFIsDead, sender);
				break;
			}
			case 123 : {
				this.ResetWithForward(this.ARFIsFieldBool, sender);
				break;
			}
			case 131 : {
				this.ResetWithForward(this.ARFPersistShake, sender);
				break;
			}
			case 133 : {
				this.ResetWithForward(this.ARFPlayMobSound, sender);
				break;
			}
			case 139 : {
				this.ResetWithForward(this.ARFPreFire, sender);
				break;
			}
			case 140 : {
				this.ResetWithForward(this.ARFPutFieldBool, sender);
				break;
			}
			case 143 : {
				this.ResetWithForward(this.ARFRandomWait, sender);
				break;
			}
			case 144 : {
				this.ResetWithForward(this.ARFReactorSound, sender);
				break;
			}
			case 147 : {
				this.ResetWithForward(this.ARFRollHull, sender);
				break;
			}
			case 149 : {
				this.ResetWithForward(this.ARFRotateGunToTarget, sender);
				break;
			}
			case 155 : {
				this.ResetWithForward(this.ARFSetAlert, sender);
				break;
			}
			case 156 : {
				this.ResetWithForward(this.ARFSetTargetAsPlayer, sender);
				break;
			}
			case 164 : {
				this.ResetWithForward(this.ARFSplode, sender);
				break;
			}
			case 167 : {
				this.ResetWithForward(this.ARFStartShooting, sender);
				break;
			}
			case 171 : {
				this.ResetWithForward(this.ARFStopShooting, sender);
				break;
			}
			case 173 : {
				this.ResetWithForward(this.ARFSuccess, sender);
				break;
			}
			case 184 : {
				this.ResetWithForward(this.ARFToggleSounds, sender);
				break;
			}
			case 185 : {
				this.ResetWithForward(this.ARFWait, sender);
				break;
			}
		}
		this.ActiveID = 188;
		this.ActiveStringParameter = string.Empty;
		this.ActiveFloatParameter = 0;
		return;
	}
	
	/// <summary>
	/// Stores the init delegate for one action ID and returns true, or returns false for an ID
	/// outside sa without storing anything. Passing null clears the slot, so the init step is then
	/// skipped.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward) {
		switch (id) {
			case 89 : {
				this.AIFAnimateDead = forward;
				return true;
			}
			case 93 : {
				this.AIFCleanUpDead = forward;
				return true;
			}
			case 99 : {
				this.AIFDeadManualMobs = forward;
				return true;
			}
			case 105 : {
				this.AIFEnginePause = forward;
				return true;
			}
			case 107 : {
				this.AIFFieldFloatLessThan = forward;
				return true;
			}
			case 118 : {
				this.AIFIncreaseFieldFloatBy = forward;
				return true;
			}
			case 120 : {
				this.AIFInverseNormalizeHealthToField = forward;
				return true;
			}
			case 121 : {
				this.AIFInvincible = forward;
				return true;
			}
			case 122 : {
				this.AIFIsDead = forward;
				return true;
			}
			case 123 : {
				this.AIFIsFieldBool = forward;
				return true;
			}
			case 131 : {
				this.AIFPersistShake = forward;
				return true;
			}
			case 133 : {
				this.AIFPlayMobSound = forward;
				return true;
			}
			case 139 : {
				this.AIFPreFire = forward;
				return true;
			}
			case 140 : {
				this.AIFPutFieldBool = forward;
				return true;
			}
			case 143 : {
				this.AIFRandomWait = forward;
				return true;
			}
			case 144 : {
				this.AIFReactorSound = forward;
				return true;
			}
			case 147 : {
				this.AIFRollHull = forward;
				return true;
			}
			case 149 : {
				this.AIFRotateGunToTarget = forward;
				return true;
			}
			case 155 : {
				this.AIFSetAlert = forward;
				return true;
			}
			case 156 : {
				this.AIFSetTargetAsPlayer = forward;
				return true;
			}
			case 164 : {
				this.AIFSplode = forward;
				return true;
			}
			case 167 : {
				this.AIFStartShooting = forward;
				return true;
			}
			case 171 : {
				this.AIFStopShooting = forward;
				return true;
			}
			case 173 : {
				this.AIFSuccess = forward;
				return true;
			}
			case 184 : {
				this.AIFToggleSounds = forward;
				return true;
			}
			case 185 : {
				this.AIFWait = forward;
				return true;
			}
			default : {
				return false;
			}
		}
	}
	
	/// <summary>
	/// Stores the tick delegate for one action ID and returns true, or returns false for an ID
	/// outside sa. A null delegate makes TickWithForwards fall back to the agent's own Tick.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward) {
		switch (id) {
			case 89 : {
				this.ATFAnimateDead = forward;
				return true;
			}
			case 93 : {
				this.ATFCleanUpDead = forward;
				return true;
			}
			case 99 : {
				this.ATFDeadManualMobs = forward;
				return true;
			}
			case 105 : {
				this.ATFEnginePause = forward;
				return true;
			}
			case 107 : {
				this.ATFFieldFloatLessThan = forward;
				return true;
			}
			case 118 : {
				this.ATFIncreaseFieldFloatBy = forward;
				return true;
			}
			case 120 : {
				this.ATFInverseNormalizeHealthToField = forward;
				return true;
			}
			case 121 : {
				this.ATFInvincible = forward;
				return true;
			}
			case 122 : {
				this.ATFIsDead = forward;
				return true;
			}
			case 123 : {
				this.ATFIsFieldBool = forward;
				return true;
			}
			case 131 : {
				this.ATFPersistShake = forward;
				return true;
			}
			case 133 : {
				this.ATFPlayMobSound = forward;
				return true;
			}
			case 139 : {
				this.ATFPreFire = forward;
				return true;
			}
			case 140 : {
				this.ATFPutFieldBool = forward;
				return true;
			}
			case 143 : {
				this.ATFRandomWait = forward;
				return true;
			}
			case 144 : {
				this.ATFReactorSound = forward;
				return true;
			}
			case 147 : {
				this.ATFRollHull = forward;
				return true;
			}
			case 149 : {
				this.ATFRotateGunToTarget = forward;
				return true;
			}
			case 155 : {
				this.ATFSetAlert = forward;
				return true;
			}
			case 156 : {
				this.ATFSetTargetAsPlayer = forward;
				return true;
			}
			case 164 : {
				this.ATFSplode = forward;
				return true;
			}
			case 167 : {
				this.ATFStartShooting = forward;
				return true;
			}
			case 171 : {
				this.ATFStopShooting = forward;
				return true;
			}
			case 173 : {
				this.ATFSuccess = forward;
				return true;
			}
			case 184 : {
				this.ATFToggleSounds = forward;
				return true;
			}
			case 185 : {
				this.ATFWait = forward;
				return true;
			}
			default : {
				return false;
			}
		}
	}
	
	/// <summary>
	/// Stores the reset delegate for one action ID and returns true, or returns false for an ID
	/// outside sa. A null delegate makes ResetWithForward fall back to the agent's own Reset.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward) {
		switch (id) {
			case 89 : {
				this.ARFAnimateDead = forward;
				return true;
			}
			case 93 : {
				this.ARFCleanUpDead = forward;
				return true;
			}
			case 99 : {
				this.ARFDeadManualMobs = forward;
				return true;
			}
			case 105 : {
				this.ARFEnginePause = forward;
				return true;
			}
			case 107 : {
				this.ARFFieldFloatLessThan = forward;
				return true;
			}
			case 118 : {
				this.ARFIncreaseFieldFloatBy = forward;
				return true;
			}
			case 120 : {
				this.ARFInverseNormalizeHealthToField = forward;
				return true;
			}
			case 121 : {
				this.ARFInvincible = forward;
				return true;
			}
			case 122 : {
				this.ARFIsDead = forward;
				return true;
			}
			case 123 : {
				this.ARFIsFieldBool = forward;
				return true;
			}
			case 131 : {
				this.ARFPersistShake = forward;
				return true;
			}
			case 133 : {
				this.ARFPlayMobSound = forward;
				return true;
			}
			case 139 : {
				this.ARFPreFire = forward;
				return true;
			}
			case 140 : {
				this.ARFPutFieldBool = forward;
				return true;
			}
			case 143 : {
				this.ARFRandomWait = forward;
				return true;
			}
			case 144 : {
				this.ARFReactorSound = forward;
				return true;
			}
			case 147 : {
				this.ARFRollHull = forward;
				return true;
			}
			case 149 : {
				this.ARFRotateGunToTarget = forward;
				return true;
			}
			case 155 : {
				this.ARFSetAlert = forward;
				return true;
			}
			case 156 : {
				this.ARFSetTargetAsPlayer = forward;
				return true;
			}
			case 164 : {
				this.ARFSplode = forward;
				return true;
			}
			case 167 : {
				this.ARFStartShooting = forward;
				return true;
			}
			case 171 : {
				this.ARFStopShooting = forward;
				return true;
			}
			case 173 : {
				this.ARFSuccess = forward;
				return true;
			}
			case 184 : {
				this.ARFToggleSounds = forward;
				return true;
			}
			case 185 : {
				this.ARFWait = forward;
				return true;
			}
			default : {
				return false;
			}
		}
	}
	
	/// <summary>
	/// Passes every one of the 78 delegate fields by reference to Resources.ClearDelegate together
	/// with target, so that call can overwrite each field. Any new action slot must be added here
	/// as well.
	/// </summary>
	public override void ResetForwards(object target) {
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFFieldFloatLessThan, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFFieldFloatLessThan, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFFieldFloatLessThan, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIncreaseFieldFloatBy, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIncreaseFieldFloatBy, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIncreaseFieldFloatBy, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFInverseNormalizeHealthToField, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFInverseNormalizeHealthToField, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFInverseNormalizeHealthToField, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFInvincible, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFInvincible, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFInvincible, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFReactorSound, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFReactorSound, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFReactorSound, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFRollHull, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFRollHull, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFRollHull, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFRotateGunToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFRotateGunToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFRotateGunToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFWait, target);
	}
	
	/// <summary>
	/// For each supported ID, calls the base overload with the target and the action name plus the
	/// suffix "Action". A null target does nothing, leaving any delegates already installed in
	/// place.
	/// </summary>
	public override void ReflectForwards(object target) {
		if (target != null) {
			this.ReflectForwards(target, 89, "AnimateDeadAction");
			this.ReflectForwards(target, 93, "CleanUpDeadAction");
			this.ReflectForwards(target, 99, "DeadManualMobsAction");
			this.ReflectForwards(target, 105, "EnginePauseAction");
			this.ReflectForwards(target, 107, "FieldFloatLessThanAction");
			this.ReflectForwards(target, 118, "IncreaseFieldFloatByAction");
			this.ReflectForwards(target, 120, "InverseNormalizeHealthToFieldAction");
			this.ReflectForwards(target, 121, "InvincibleAction");
			this.ReflectForwards(target, 122, "IsDeadAction");
			this.ReflectForwards(target, 123, "IsFieldBoolAction");
			this.ReflectForwards(target, 131, "PersistShakeAction");
			this.ReflectForwards(target, 133, "PlayMobSoundAction");
			this.ReflectForwards(target, 139, "PreFireAction");
			this.ReflectForwards(target, 140, "PutFieldBoolAction");
			this.ReflectForwards(target, 143, "RandomWaitAction");
			this.ReflectForwards(target, 144, "ReactorSoundAction");
			this.ReflectForwards(target, 147, "RollHullAction");
			this.ReflectForwards(target, 149, "RotateGunToTargetAction");
			this.ReflectForwards(target, 155, "SetAlertAction");
			this.ReflectForwards(target, 156, "SetTargetAsPlayerAction");
			this.ReflectForwards(target, 164, "SplodeAction");
			this.ReflectForwards(target, 167, "StartShootingAction");
			this.ReflectForwards(target, 171, "StopShootingAction");
			this.ReflectForwards(target, 173, "SuccessAction");
			this.ReflectForwards(target, 184, "ToggleSoundsAction");
			this.ReflectForwards(target, 185, "WaitAction");
		}
	}
	
	/// <summary>
	/// Node 0 is the first child of the root selector. It writes the fixed parameter values into
	/// the ref0 tree on every tick, so they are in place even after ref0 has been reset, and then
	/// ticks ref0 with the agent and data published by sender.
	/// </summary>
	Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender) {
		this.rst0 = true;
		this.SetActiveComponent(0);
		this.ref0.c4p0 = 2000;
		this.ref0.c4p1 = "2000";
		this.ref0.c8p0 = 3;
		this.ref0.c8p1 = "waitForDead,3";
		this.ref0.c13p0 = -0.5F;
		this.ref0.c16p0 = 2;
		this.ref0.c11p0 = 0;
		Behave.Runtime.BehaveResult result;
		// Success or Failure ends the subtree's run and resets it at once, so the next entry into
		// node 0 starts ref0 fresh. Any other result is passed up as Running.
		switch (this.ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
			case BehaveResult.Success : {
				this.Reset0(sender);
				result = BehaveResult.Success;
				break;
			}
			case BehaveResult.Failure : {
				this.Reset0(sender);
				result = BehaveResult.Failure;
				break;
			}
			default : {
				result = BehaveResult.Running;
				break;
			}
		}
		return result;
	}
	
	/// <summary>
	/// Resets ref0 only if node 0 was entered since the last reset.
	/// </summary>
	void Reset0(Behave.Runtime.Tree sender) {
		if (!this.rst0) {
			return;
		}
		this.ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		this.rst0 = false;
	}
	
	/// <summary>
	/// Node 1 is the first step of sequence 32. It runs action 120 (the
	/// InverseNormalizeHealthToField slot) with "rollSpeed" and 280. Every leaf method below
	/// follows this pattern: flag itself as needing reset, dispatch through sender.TickAgent,
	/// record the action ID as last ticked on sender, and reset itself as soon as the action
	/// finishes.
	/// </summary>
	Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender) {
		this.rst1 = true;
		this.SetActiveComponent(1);
		// The call goes through sender, so the forwards and agent of the tree passed into Tick
		// handle the action, which is not necessarily this instance.
		Behave.Runtime.BehaveResult result = sender.TickAgent(120, this.init1, sender, "rollSpeed", 280);
		int lastTickedAction = 120;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		// The init flag stays false only while the action is Running, so a long action gets
		// init=true on its first tick and false afterwards. Example: Running, then Running, then
		// Success gives init values true, false, false, and the next run starts with true again.
		this.init1 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset1(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset1(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Sets init back to true first, so a reset mid-action makes the next tick start with init. It
	/// then lets the action clean up through ResetAgent with the same ID and parameters the tick
	/// used.
	/// </summary>
	void Reset1(Behave.Runtime.Tree sender) {
		if (!this.rst1) {
			return;
		}
		this.init1 = true;
		sender.ResetAgent(120, sender, "rollSpeed", 280);
		this.rst1 = false;
	}
	
	/// <summary>
	/// Node 2, the second step of sequence 32, runs action 118 (IncreaseFieldFloatBy slot) with
	/// "rollSpeed" and 20. Its result is passed through unchanged.
	/// </summary>
	Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender) {
		this.rst2 = true;
		this.SetActiveComponent(2);
		Behave.Runtime.BehaveResult result = sender.TickAgent(118, this.init2, sender, "rollSpeed", 20);
		int lastTickedAction = 118;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init2 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset2(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset2(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 118 with the same parameters as the tick, and only if node 2 ran.
	/// </summary>
	void Reset2(Behave.Runtime.Tree sender) {
		if (!this.rst2) {
			return;
		}
		this.init2 = true;
		sender.ResetAgent(118, sender, "rollSpeed", 20);
		this.rst2 = false;
	}
	
	/// <summary>
	/// Node 3 runs action 147 (RollHull slot) with "rollSpeed" and 1. It is reached only after
	/// nodes 1 and 2 succeed, in the same tick if both finish at once.
	/// </summary>
	Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender) {
		this.rst3 = true;
		this.SetActiveComponent(3);
		Behave.Runtime.BehaveResult result = sender.TickAgent(147, this.init3, sender, "rollSpeed", 1);
		int lastTickedAction = 147;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init3 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset3(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset3(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 147 with the tick's parameters, and only if node 3 ran.
	/// </summary>
	void Reset3(Behave.Runtime.Tree sender) {
		if (!this.rst3) {
			return;
		}
		this.init3 = true;
		sender.ResetAgent(147, sender, "rollSpeed", 1);
		this.rst3 = false;
	}
	
	/// <summary>
	/// Node 4 uses the same action ID as node 1 (120) but with "health" and 1. This shows that one
	/// action ID serves several nodes, told apart only by the parameters passed.
	/// </summary>
	Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender) {
		this.rst4 = true;
		this.SetActiveComponent(4);
		Behave.Runtime.BehaveResult result = sender.TickAgent(120, this.init4, sender, "health", 1);
		int lastTickedAction = 120;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init4 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset4(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset4(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Uses the "health" parameters, not node 1's "rollSpeed" ones, so the action is reset with the
	/// arguments it was ticked with.
	/// </summary>
	void Reset4(Behave.Runtime.Tree sender) {
		if (!this.rst4) {
			return;
		}
		this.init4 = true;
		sender.ResetAgent(120, sender, "health", 1);
		this.rst4 = false;
	}
	
	/// <summary>
	/// Node 5 runs action 156 (SetTargetAsPlayer slot) with "player" and 1.
	/// </summary>
	Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender) {
		this.rst5 = true;
		this.SetActiveComponent(5);
		Behave.Runtime.BehaveResult result = sender.TickAgent(156, this.init5, sender, "player", 1);
		int lastTickedAction = 156;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init5 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset5(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset5(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 156 with the same parameters, and only if node 5 ran.
	/// </summary>
	void Reset5(Behave.Runtime.Tree sender) {
		if (!this.rst5) {
			return;
		}
		this.init5 = true;
		sender.ResetAgent(156, sender, "player", 1);
		this.rst5 = false;
	}
	
	/// <summary>
	/// Node 6 runs action 149 (RotateGunToTarget slot) with "player,0" and 3. The string is handed
	/// to the action unparsed; this tree does not split it.
	/// </summary>
	Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender) {
		this.rst6 = true;
		this.SetActiveComponent(6);
		Behave.Runtime.BehaveResult result = sender.TickAgent(149, this.init6, sender, "player,0", 3);
		int lastTickedAction = 149;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init6 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset6(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset6(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 149 with the tick's parameters, and only if node 6 ran.
	/// </summary>
	void Reset6(Behave.Runtime.Tree sender) {
		if (!this.rst6) {
			return;
		}
		this.init6 = true;
		sender.ResetAgent(149, sender, "player,0", 3);
		this.rst6 = false;
	}
	
	/// <summary>
	/// Node 7 runs action 144 (ReactorSound slot) with "rollSpeed" and 300. Sequence 32 reaches it
	/// one tick after node 6 succeeds; see Tick32.
	/// </summary>
	Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender) {
		this.rst7 = true;
		this.SetActiveComponent(7);
		Behave.Runtime.BehaveResult result = sender.TickAgent(144, this.init7, sender, "rollSpeed", 300);
		int lastTickedAction = 144;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init7 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset7(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset7(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 144 with the tick's parameters, and only if node 7 ran.
	/// </summary>
	void Reset7(Behave.Runtime.Tree sender) {
		if (!this.rst7) {
			return;
		}
		this.init7 = true;
		sender.ResetAgent(144, sender, "rollSpeed", 300);
		this.rst7 = false;
	}
	
	/// <summary>
	/// Node 8, the first step of sequence 10, runs action 123 (IsFieldBool slot) with "phaseTwo"
	/// and 0. A Failure here ends sequence 10 and makes selector 12 try node 11.
	/// </summary>
	Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender) {
		this.rst8 = true;
		this.SetActiveComponent(8);
		Behave.Runtime.BehaveResult result = sender.TickAgent(123, this.init8, sender, "phaseTwo", 0);
		int lastTickedAction = 123;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init8 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset8(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset8(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 123 with the tick's parameters, and only if node 8 ran.
	/// </summary>
	void Reset8(Behave.Runtime.Tree sender) {
		if (!this.rst8) {
			return;
		}
		this.init8 = true;
		sender.ResetAgent(123, sender, "phaseTwo", 0);
		this.rst8 = false;
	}
	
	/// <summary>
	/// Node 9 ticks the ref9 tree after setting its two parameter fields. Like node 0, it resets
	/// the subtree the moment the subtree finishes.
	/// </summary>
	Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender) {
		this.rst9 = true;
		this.SetActiveComponent(9);
		this.ref9.c1p0 = 1;
		this.ref9.c8p0 = 0.1F;
		switch (this.ref9.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
			case BehaveResult.Success : {
				this.Reset9(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset9(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets ref9 only if node 9 ran since the last reset.
	/// </summary>
	void Reset9(Behave.Runtime.Tree sender) {
		if (!this.rst9) {
			return;
		}
		this.ref9.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		this.rst9 = false;
	}
	
	/// <summary>
	/// Node 10 is a sequence of node 8 then node 9. On a child's Success it moves idx10 forward
	/// and, while children remain, calls itself again so the next child runs in the same tick. The
	/// first Failure resets the sequence and fails it. Running keeps idx10, so the same child
	/// resumes next tick.
	/// </summary>
	Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender) {
		this.rst10 = true;
		this.SetActiveComponent(10);
		Behave.Runtime.BehaveResult result;
		switch (this.idx10) {
			case 0 : {
				result = this.Tick8(sender);
				break;
			}
			case 1 : {
				result = this.Tick9(sender);
				break;
			}
			// Reached only if idx10 is already past the last child when the node is entered; the
			// sequence counts as having succeeded.
			default : {
				this.Reset10(sender);
				return BehaveResult.Success;
			}
		}
		switch (result) {
			case BehaveResult.Success : {
				int index;
				// Example: node 8 succeeds with idx10 at 0, so index becomes 1, the index - 1 == 0
				// branch calls Tick10 again and node 9 runs at once. When node 9 also succeeds,
				// index becomes 2 and the whole sequence succeeds and resets.
				if ((index = ++this.idx10) >= 2) {
					this.Reset10(sender);
					return BehaveResult.Success;
				}
				else {
					if (index - 1 == 0) {
						return this.Tick10(sender);
					}
					else {
						if (index - 1 == 1) {
							return this.Tick10(sender);
						}
						else {
							return BehaveResult.Running;
						}
					}
				}
			}
			case BehaveResult.Failure : {
				this.Reset10(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Sets the child index back to 0 and resets both children. Each child reset checks its own rst
	/// flag, so a child never reached costs nothing.
	/// </summary>
	void Reset10(Behave.Runtime.Tree sender) {
		if (!this.rst10) {
			return;
		}
		this.idx10 = 0;
		this.Reset8(sender);
		this.Reset9(sender);
		this.rst10 = false;
	}
	
	/// <summary>
	/// Node 11 runs action 173 (Success slot) with no parameters. As the last child of selector 12,
	/// it decides the selector's result whenever sequence 10 fails.
	/// </summary>
	Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender) {
		this.rst11 = true;
		this.SetActiveComponent(11);
		Behave.Runtime.BehaveResult result = sender.TickAgent(173, this.init11, sender, string.Empty, 0);
		int lastTickedAction = 173;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init11 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset11(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset11(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 173 with empty parameters, and only if node 11 ran.
	/// </summary>
	void Reset11(Behave.Runtime.Tree sender) {
		if (!this.rst11) {
			return;
		}
		this.init11 = true;
		sender.ResetAgent(173, sender, string.Empty, 0);
		this.rst11 = false;
	}
	
	/// <summary>
	/// Node 12 is a selector: it tries sequence 10 and, if that fails, node 11. Here Failure, not
	/// Success, advances idx12, and the first Success ends the selector with Success. Running
	/// pauses on the current child.
	/// </summary>
	Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender) {
		this.rst12 = true;
		this.SetActiveComponent(12);
		Behave.Runtime.BehaveResult result;
		switch (this.idx12) {
			case 0 : {
				result = this.Tick10(sender);
				break;
			}
			case 1 : {
				result = this.Tick11(sender);
				break;
			}
			// An index past both children means every child failed, so the selector fails.
			default : {
				this.Reset12(sender);
				return BehaveResult.Failure;
			}
		}
		switch (result) {
			case BehaveResult.Failure : {
				int index;
				// Example: sequence 10 fails with idx12 at 0, so index becomes 1 and the selector
				// re-enters itself and runs node 11 in the same tick. If node 11 also fails, index
				// reaches 2 and the selector fails and resets.
				if ((index = ++this.idx12) >= 2) {
					this.Reset12(sender);
					return BehaveResult.Failure;
				}
				else {
					if (index - 1 == 0) {
						return this.Tick12(sender);
					}
					else {
						if (index - 1 == 1) {
							return this.Tick12(sender);
						}
						else {
							return BehaveResult.Running;
						}
					}
				}
			}
			case BehaveResult.Success : {
				this.Reset12(sender);
				return BehaveResult.Success;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the selector index and both children; the reset cascades down into nodes 8 and 9
	/// through Reset10.
	/// </summary>
	void Reset12(Behave.Runtime.Tree sender) {
		if (!this.rst12) {
			return;
		}
		this.idx12 = 0;
		this.Reset10(sender);
		this.Reset11(sender);
		this.rst12 = false;
	}
	
	/// <summary>
	/// Node 13 is the first step of sequence 22. It runs action 123 with "phaseTwo" and 0, the same
	/// call as node 8, while node 23 passes 1 with the same string. Failure here makes selector 31
	/// move on to sequence 29.
	/// </summary>
	Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender) {
		this.rst13 = true;
		this.SetActiveComponent(13);
		Behave.Runtime.BehaveResult result = sender.TickAgent(123, this.init13, sender, "phaseTwo", 0);
		int lastTickedAction = 123;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init13 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset13(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset13(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 123 with node 13's parameters, and only if node 13 ran.
	/// </summary>
	void Reset13(Behave.Runtime.Tree sender) {
		if (!this.rst13) {
			return;
		}
		this.init13 = true;
		sender.ResetAgent(123, sender, "phaseTwo", 0);
		this.rst13 = false;
	}
	
	/// <summary>
	/// Node 14 runs action 107 (FieldFloatLessThan slot) with "health" and 0.2 and inverts the
	/// outcome. When the action succeeds, this node fails, and when it fails, this node succeeds;
	/// Running passes through unchanged. Example: the action reports Success, so node 14 fails,
	/// sequence 22 fails, and selector 31 tries sequence 29.
	/// </summary>
	Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender) {
		this.rst14 = true;
		this.SetActiveComponent(14);
		Behave.Runtime.BehaveResult result = sender.TickAgent(107, this.init14, sender, "health", 0.2F);
		int lastTickedAction = 107;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init14 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset14(sender);
				// Inverted: the action's Success becomes this node's Failure.
				return BehaveResult.Failure;
			}
			case BehaveResult.Failure : {
				this.Reset14(sender);
				// Inverted: the action's Failure becomes this node's Success, letting sequence 22
				// go on to node 15.
				return BehaveResult.Success;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 107 with the tick's parameters whichever way the result was inverted, and only
	/// if node 14 ran.
	/// </summary>
	void Reset14(Behave.Runtime.Tree sender) {
		if (!this.rst14) {
			return;
		}
		this.init14 = true;
		sender.ResetAgent(107, sender, "health", 0.2F);
		this.rst14 = false;
	}
	
	/// <summary>
	/// Node 15 runs action 140 (PutFieldBool slot) with "phaseTwo" and 1, the same string nodes 8,
	/// 13 and 23 pass to action 123.
	/// </summary>
	Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender) {
		this.rst15 = true;
		this.SetActiveComponent(15);
		Behave.Runtime.BehaveResult result = sender.TickAgent(140, this.init15, sender, "phaseTwo", 1);
		int lastTickedAction = 140;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init15 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset15(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset15(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 140 with the tick's parameters, and only if node 15 ran.
	/// </summary>
	void Reset15(Behave.Runtime.Tree sender) {
		if (!this.rst15) {
			return;
		}
		this.init15 = true;
		sender.ResetAgent(140, sender, "phaseTwo", 1);
		this.rst15 = false;
	}
	
	/// <summary>
	/// Node 16 runs action 131 (PersistShake slot) with an empty string and 0.5.
	/// </summary>
	Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender) {
		this.rst16 = true;
		this.SetActiveComponent(16);
		Behave.Runtime.BehaveResult result = sender.TickAgent(131, this.init16, sender, string.Empty, 0.5F);
		int lastTickedAction = 131;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init16 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset16(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset16(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 131 with the tick's parameters, and only if node 16 ran.
	/// </summary>
	void Reset16(Behave.Runtime.Tree sender) {
		if (!this.rst16) {
			return;
		}
		this.init16 = true;
		sender.ResetAgent(131, sender, string.Empty, 0.5F);
		this.rst16 = false;
	}
	
	/// <summary>
	/// Node 17 runs action 171 (StopShooting slot) with no parameters.
	/// </summary>
	Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender) {
		this.rst17 = true;
		this.SetActiveComponent(17);
		Behave.Runtime.BehaveResult result = sender.TickAgent(171, this.init17, sender, string.Empty, 0);
		int lastTickedAction = 171;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init17 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset17(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset17(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 171, and only if node 17 ran.
	/// </summary>
	void Reset17(Behave.Runtime.Tree sender) {
		if (!this.rst17) {
			return;
		}
		this.init17 = true;
		sender.ResetAgent(171, sender, string.Empty, 0);
		this.rst17 = false;
	}
	
	/// <summary>
	/// Node 18 runs action 121 (Invincible slot) with float 1. Node 20 calls the same action with 0
	/// two steps later, after the subtree in node 19.
	/// </summary>
	Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender) {
		this.rst18 = true;
		this.SetActiveComponent(18);
		Behave.Runtime.BehaveResult result = sender.TickAgent(121, this.init18, sender, string.Empty, 1);
		int lastTickedAction = 121;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init18 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset18(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset18(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 121 with float 1, matching node 18's tick.
	/// </summary>
	void Reset18(Behave.Runtime.Tree sender) {
		if (!this.rst18) {
			return;
		}
		this.init18 = true;
		sender.ResetAgent(121, sender, string.Empty, 1);
		this.rst18 = false;
	}
	
	/// <summary>
	/// Node 19 ticks the ref19 tree after setting its c2p0 field, and resets that tree as soon as
	/// it finishes.
	/// </summary>
	Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender) {
		this.rst19 = true;
		this.SetActiveComponent(19);
		this.ref19.c2p0 = 2;
		switch (this.ref19.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
			case BehaveResult.Success : {
				this.Reset19(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset19(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets ref19 only if node 19 ran since the last reset.
	/// </summary>
	void Reset19(Behave.Runtime.Tree sender) {
		if (!this.rst19) {
			return;
		}
		this.ref19.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		this.rst19 = false;
	}
	
	/// <summary>
	/// Node 20 runs action 121 again, now with float 0. Its init flag and rst flag are separate
	/// from node 18's, so the two calls never share progress.
	/// </summary>
	Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender) {
		this.rst20 = true;
		this.SetActiveComponent(20);
		Behave.Runtime.BehaveResult result = sender.TickAgent(121, this.init20, sender, string.Empty, 0);
		int lastTickedAction = 121;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init20 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset20(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset20(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 121 with float 0, matching node 20's tick.
	/// </summary>
	void Reset20(Behave.Runtime.Tree sender) {
		if (!this.rst20) {
			return;
		}
		this.init20 = true;
		sender.ResetAgent(121, sender, string.Empty, 0);
		this.rst20 = false;
	}
	
	/// <summary>
	/// Node 21, the last step of sequence 22, runs action 167 (StartShooting slot). Its Success
	/// completes sequence 22 and so selector 31.
	/// </summary>
	Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender) {
		this.rst21 = true;
		this.SetActiveComponent(21);
		Behave.Runtime.BehaveResult result = sender.TickAgent(167, this.init21, sender, string.Empty, 0);
		int lastTickedAction = 167;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init21 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset21(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset21(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 167, and only if node 21 ran.
	/// </summary>
	void Reset21(Behave.Runtime.Tree sender) {
		if (!this.rst21) {
			return;
		}
		this.init21 = true;
		sender.ResetAgent(167, sender, string.Empty, 0);
		this.rst21 = false;
	}
	
	/// <summary>
	/// Node 22 is a nine-step sequence over nodes 13 to 21, run in order. Each Success advances
	/// idx22 and re-enters at once, so every step that finishes in the same tick lets the next one
	/// start in that tick. Any Failure resets all nine steps and fails the sequence.
	/// </summary>
	Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender) {
		this.rst22 = true;
		this.SetActiveComponent(22);
		Behave.Runtime.BehaveResult result;
		switch (this.idx22) {
			case 0 : {
				result = this.Tick13(sender);
				break;
			}
			case 1 : {
				result = this.Tick14(sender);
				break;
			}
			case 2 : {
				result = this.Tick15(sender);
				break;
			}
			case 3 : {
				result = this.Tick16(sender);
				break;
			}
			case 4 : {
				result = this.Tick17(sender);
				break;
			}
			case 5 : {
				result = this.Tick18(sender);
				break;
			}
			case 6 : {
				result = this.Tick19(sender);
				break;
			}
			case 7 : {
				result = this.Tick20(sender);
				break;
			}
			case 8 : {
				result = this.Tick21(sender);
				break;
			}
			default : {
				this.Reset22(sender);
				return BehaveResult.Success;
			}
		}
		switch (result) {
			case BehaveResult.Success : {
				int index;
				// Every index from 1 to 8 matches one of the branches below, so each success
				// before the ninth goes straight on to the next step. When index reaches 9, all
				// steps have succeeded.
				if ((index = ++this.idx22) >= 9) {
					this.Reset22(sender);
					return BehaveResult.Success;
				}
				else {
					if (index - 1 == 0) {
						return this.Tick22(sender);
					}
					else {
						if (index - 1 == 1) {
							return this.Tick22(sender);
						}
						else {
							if (index - 1 == 2) {
								return this.Tick22(sender);
							}
							else {
								if (index - 1 == 3) {
									return this.Tick22(sender);
								}
								else {
									if (index - 1 == 4) {
										return this.Tick22(sender);
									}
									else {
										if (index - 1 == 5) {
											return this.Tick22(sender);
										}
										else {
											if (index - 1 == 6) {
												return this.Tick22(sender);
											}
											else {
												if (index - 1 == 7) {
													return this.Tick22(sender);
												}
												else {
													if (index - 1 == 8) {
														return this.Tick22(sender);
													}
													else {
														return BehaveResult.Running;
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			case BehaveResult.Failure : {
				this.Reset22(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the index and all nine children. Each child's rst guard limits the actual ResetAgent
	/// or subtree calls to steps that ran.
	/// </summary>
	void Reset22(Behave.Runtime.Tree sender) {
		if (!this.rst22) {
			return;
		}
		this.idx22 = 0;
		this.Reset13(sender);
		this.Reset14(sender);
		this.Reset15(sender);
		this.Reset16(sender);
		this.Reset17(sender);
		this.Reset18(sender);
		this.Reset19(sender);
		this.Reset20(sender);
		this.Reset21(sender);
		this.rst22 = false;
	}
	
	/// <summary>
	/// Node 23, the first step of sequence 29, runs action 123 with "phaseTwo" and 1. It is reached
	/// only after sequence 22 fails.
	/// </summary>
	Behave.Runtime.BehaveResult Tick23(Behave.Runtime.Tree sender) {
		this.rst23 = true;
		this.SetActiveComponent(23);
		Behave.Runtime.BehaveResult result = sender.TickAgent(123, this.init23, sender, "phaseTwo", 1);
		int lastTickedAction = 123;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init23 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset23(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset23(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 123 with node 23's parameters, and only if node 23 ran.
	/// </summary>
	void Reset23(Behave.Runtime.Tree sender) {
		if (!this.rst23) {
			return;
		}
		this.init23 = true;
		sender.ResetAgent(123, sender, "phaseTwo", 1);
		this.rst23 = false;
	}
	
	/// <summary>
	/// Node 24 runs action 143 (RandomWait slot) with "phaseTwoExplode,0.1" and 0.4. The string is
	/// passed through whole to the action.
	/// </summary>
	Behave.Runtime.BehaveResult Tick24(Behave.Runtime.Tree sender) {
		this.rst24 = true;
		this.SetActiveComponent(24);
		Behave.Runtime.BehaveResult result = sender.TickAgent(143, this.init24, sender, "phaseTwoExplode,0.1", 0.4F);
		int lastTickedAction = 143;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init24 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset24(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset24(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 143 with the tick's parameters, and only if node 24 ran.
	/// </summary>
	void Reset24(Behave.Runtime.Tree sender) {
		if (!this.rst24) {
			return;
		}
		this.init24 = true;
		sender.ResetAgent(143, sender, "phaseTwoExplode,0.1", 0.4F);
		this.rst24 = false;
	}
	
	/// <summary>
	/// Node 25 runs action 164 (Splode slot) with an empty string and 0.75, after node 24 succeeds.
	/// </summary>
	Behave.Runtime.BehaveResult Tick25(Behave.Runtime.Tree sender) {
		this.rst25 = true;
		this.SetActiveComponent(25);
		Behave.Runtime.BehaveResult result = sender.TickAgent(164, this.init25, sender, string.Empty, 0.75F);
		int lastTickedAction = 164;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init25 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset25(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset25(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 164 with the tick's parameters, and only if node 25 ran.
	/// </summary>
	void Reset25(Behave.Runtime.Tree sender) {
		if (!this.rst25) {
			return;
		}
		this.init25 = true;
		sender.ResetAgent(164, sender, string.Empty, 0.75F);
		this.rst25 = false;
	}
	
	/// <summary>
	/// Node 26 is a two-step sequence: node 24, then node 25 once node 24 succeeds. It works the
	/// same way as sequence 10.
	/// </summary>
	Behave.Runtime.BehaveResult Tick26(Behave.Runtime.Tree sender) {
		this.rst26 = true;
		this.SetActiveComponent(26);
		Behave.Runtime.BehaveResult result;
		switch (this.idx26) {
			case 0 : {
				result = this.Tick24(sender);
				break;
			}
			case 1 : {
				result = this.Tick25(sender);
				break;
			}
			default : {
				this.Reset26(sender);
				return BehaveResult.Success;
			}
		}
		switch (result) {
			case BehaveResult.Success : {
				int index;
				// Example: node 24 succeeds, so index becomes 1 and node 25 is ticked in the same
				// call. When node 25 succeeds, index becomes 2 and the sequence succeeds and
				// resets.
				if ((index = ++this.idx26) >= 2) {
					this.Reset26(sender);
					return BehaveResult.Success;
				}
				else {
					if (index - 1 == 0) {
						return this.Tick26(sender);
					}
					else {
						if (index - 1 == 1) {
							return this.Tick26(sender);
						}
						else {
							return BehaveResult.Running;
						}
					}
				}
			}
			case BehaveResult.Failure : {
				this.Reset26(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Sets the index back to 0 and resets nodes 24 and 25.
	/// </summary>
	void Reset26(Behave.Runtime.Tree sender) {
		if (!this.rst26) {
			return;
		}
		this.idx26 = 0;
		this.Reset24(sender);
		this.Reset25(sender);
		this.rst26 = false;
	}
	
	/// <summary>
	/// Node 27 runs action 173 (Success slot) with no parameters. As selector 28's fallback, it
	/// decides that selector's result whenever sequence 26 fails.
	/// </summary>
	Behave.Runtime.BehaveResult Tick27(Behave.Runtime.Tree sender) {
		this.rst27 = true;
		this.SetActiveComponent(27);
		Behave.Runtime.BehaveResult result = sender.TickAgent(173, this.init27, sender, string.Empty, 0);
		int lastTickedAction = 173;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init27 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset27(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset27(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 173, and only if node 27 ran.
	/// </summary>
	void Reset27(Behave.Runtime.Tree sender) {
		if (!this.rst27) {
			return;
		}
		this.init27 = true;
		sender.ResetAgent(173, sender, string.Empty, 0);
		this.rst27 = false;
	}
	
	/// <summary>
	/// Node 28 is a selector: sequence 26 first, node 27 if that fails. It is built the same way as
	/// selector 12.
	/// </summary>
	Behave.Runtime.BehaveResult Tick28(Behave.Runtime.Tree sender) {
		this.rst28 = true;
		this.SetActiveComponent(28);
		Behave.Runtime.BehaveResult result;
		switch (this.idx28) {
			case 0 : {
				result = this.Tick26(sender);
				break;
			}
			case 1 : {
				result = this.Tick27(sender);
				break;
			}
			default : {
				this.Reset28(sender);
				return BehaveResult.Failure;
			}
		}
		switch (result) {
			case BehaveResult.Failure : {
				int index;
				// Example: sequence 26 fails, so index becomes 1 and node 27 runs in the same
				// tick. The selector fails only if node 27 fails as well, which brings index to 2.
				if ((index = ++this.idx28) >= 2) {
					this.Reset28(sender);
					return BehaveResult.Failure;
				}
				else {
					if (index - 1 == 0) {
						return this.Tick28(sender);
					}
					else {
						if (index - 1 == 1) {
							return this.Tick28(sender);
						}
						else {
							return BehaveResult.Running;
						}
					}
				}
			}
			case BehaveResult.Success : {
				this.Reset28(sender);
				return BehaveResult.Success;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Sets the index back to 0 and resets sequence 26 (and through it nodes 24 and 25) and node
	/// 27.
	/// </summary>
	void Reset28(Behave.Runtime.Tree sender) {
		if (!this.rst28) {
			return;
		}
		this.idx28 = 0;
		this.Reset26(sender);
		this.Reset27(sender);
		this.rst28 = false;
	}
	
	/// <summary>
	/// Node 29 is a sequence: node 23's check, then selector 28. It is the second choice of
	/// selector 31.
	/// </summary>
	Behave.Runtime.BehaveResult Tick29(Behave.Runtime.Tree sender) {
		this.rst29 = true;
		this.SetActiveComponent(29);
		Behave.Runtime.BehaveResult result;
		switch (this.idx29) {
			case 0 : {
				result = this.Tick23(sender);
				break;
			}
			case 1 : {
				result = this.Tick28(sender);
				break;
			}
			default : {
				this.Reset29(sender);
				return BehaveResult.Success;
			}
		}
		switch (result) {
			case BehaveResult.Success : {
				int index;
				// Example: node 23 succeeds, so index becomes 1 and selector 28 runs in the same
				// tick. Its Success brings index to 2, and sequence 29 succeeds.
				if ((index = ++this.idx29) >= 2) {
					this.Reset29(sender);
					return BehaveResult.Success;
				}
				else {
					if (index - 1 == 0) {
						return this.Tick29(sender);
					}
					else {
						if (index - 1 == 1) {
							return this.Tick29(sender);
						}
						else {
							return BehaveResult.Running;
						}
					}
				}
			}
			case BehaveResult.Failure : {
				this.Reset29(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Sets the index back to 0 and resets node 23 and the whole selector-28 branch.
	/// </summary>
	void Reset29(Behave.Runtime.Tree sender) {
		if (!this.rst29) {
			return;
		}
		this.idx29 = 0;
		this.Reset23(sender);
		this.Reset28(sender);
		this.rst29 = false;
	}
	
	/// <summary>
	/// Node 30 runs action 173 (Success slot) as the last choice of selector 31, reached only when
	/// sequences 22 and 29 have both failed.
	/// </summary>
	Behave.Runtime.BehaveResult Tick30(Behave.Runtime.Tree sender) {
		this.rst30 = true;
		this.SetActiveComponent(30);
		Behave.Runtime.BehaveResult result = sender.TickAgent(173, this.init30, sender, string.Empty, 0);
		int lastTickedAction = 173;
		sender.LastTickedAction = lastTickedAction;
		sender.LastTicked = lastTickedAction;
		this.init30 = (result != BehaveResult.Running);
		switch (result) {
			case BehaveResult.Success : {
				this.Reset30(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure : {
				this.Reset30(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets action 173, and only if node 30 ran.
	/// </summary>
	void Reset30(Behave.Runtime.Tree sender) {
		if (!this.rst30) {
			return;
		}
		this.init30 = true;
		sender.ResetAgent(173, sender, string.Empty, 0);
		this.rst30 = false;
	}
	
	/// <summary>
	/// Node 31, the last step of sequence 32, is a three-way selector over sequence 22, sequence 29
	/// and node 30. Each child's Failure advances idx31 and tries the next child in the same tick.
	/// The first Success wins, and all three failing fails the selector.
	/// </summary>
	Behave.Runtime.BehaveResult Tick31(Behave.Runtime.Tree sender) {
		this.rst31 = true;
		this.SetActiveComponent(31);
		Behave.Runtime.BehaveResult result;
		switch (this.idx31) {
			case 0 : {
				result = this.Tick22(sender);
				break;
			}
			case 1 : {
				result = this.Tick29(sender);
				break;
			}
			case 2 : {
				result = this.Tick30(sender);
				break;
			}
			default : {
				this.Reset31(sender);
				return BehaveResult.Failure;
			}
		}
		switch (result) {
			case BehaveResult.Failure : {
				int index;
				// Every index below 3 matches a re-entry branch, so each failure goes straight on
				// to the next choice. Index 3 means no choice succeeded.
				if ((index = ++this.idx31) >= 3) {
					this.Reset31(sender);
					return BehaveResult.Failure;
				}
				else {
					if (index - 1 == 0) {
						return this.Tick31(sender);
					}
					else {
						if (index - 1 == 1) {
							return this.Tick31(sender);
						}
						else {
							if (index - 1 == 2) {
								return this.Tick31(sender);
							}
							else {
								return BehaveResult.Running;
							}
						}
					}
				}
			}
			case BehaveResult.Success : {
				this.Reset31(sender);
				return BehaveResult.Success;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Sets the index back to 0 and resets all three choices. The cascade reaches every node from
	/// 13 to 30 that ran.
	/// </summary>
	void Reset31(Behave.Runtime.Tree sender) {
		if (!this.rst31) {
			return;
		}
		this.idx31 = 0;
		this.Reset22(sender);
		this.Reset29(sender);
		this.Reset30(sender);
		this.rst31 = false;
	}
	
	/// <summary>
	/// Node 32 is the main nine-step sequence: nodes 1 to 7, selector 12, then selector 31. It runs
	/// only when node 0's subtree fails. A Success moves idx32 on; a Failure resets the sequence
	/// and fails it.
	/// </summary>
	Behave.Runtime.BehaveResult Tick32(Behave.Runtime.Tree sender) {
		this.rst32 = true;
		this.SetActiveComponent(32);
		Behave.Runtime.BehaveResult result;
		switch (this.idx32) {
			case 0 : {
				result = this.Tick1(sender);
				break;
			}
			case 1 : {
				result = this.Tick2(sender);
				break;
			}
			case 2 : {
				result = this.Tick3(sender);
				break;
			}
			case 3 : {
				result = this.Tick4(sender);
				break;
			}
			case 4 : {
				result = this.Tick5(sender);
				break;
			}
			case 5 : {
				result = this.Tick6(sender);
				break;
			}
			case 6 : {
				result = this.Tick7(sender);
				break;
			}
			case 7 : {
				result = this.Tick12(sender);
				break;
			}
			case 8 : {
				result = this.Tick31(sender);
				break;
			}
			default : {
				this.Reset32(sender);
				return BehaveResult.Success;
			}
		}
		switch (result) {
			case BehaveResult.Success : {
				int index;
				// When index reaches 9, all nine steps have succeeded and the sequence resets
				// itself.
				if ((index = ++this.idx32) >= 9) {
					this.Reset32(sender);
					return BehaveResult.Success;
				}
				else {
					if (index - 1 == 0) {
						return this.Tick32(sender);
					}
					else {
						if (index - 1 == 1) {
							return this.Tick32(sender);
						}
						else {
							if (index - 1 == 2) {
								return this.Tick32(sender);
							}
							else {
								if (index - 1 == 3) {
									return this.Tick32(sender);
								}
								else {
									if (index - 1 == 4) {
										return this.Tick32(sender);
									}
									else {
										// The cascade has no branch for index 6. Example: node 6
										// succeeds, so idx32 becomes 6, no branch matches, and
										// Running is returned. The next tick enters with idx32 at
										// 6 and runs node 7. For every other index, the next step
										// runs in the same tick.
										if (index - 1 == 6) {
											return this.Tick32(sender);
										}
										else {
											if (index - 1 == 7) {
												return this.Tick32(sender);
											}
											else {
												if (index - 1 == 8) {
													return this.Tick32(sender);
												}
												else {
													return BehaveResult.Running;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			case BehaveResult.Failure : {
				this.Reset32(sender);
				return BehaveResult.Failure;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Sets the index back to 0 and resets each of the nine steps. Through Reset12 and Reset31,
	/// this reaches every node from 1 to 31 that ran.
	/// </summary>
	void Reset32(Behave.Runtime.Tree sender) {
		if (!this.rst32) {
			return;
		}
		this.idx32 = 0;
		this.Reset1(sender);
		this.Reset2(sender);
		this.Reset3(sender);
		this.Reset4(sender);
		this.Reset5(sender);
		this.Reset6(sender);
		this.Reset7(sender);
		this.Reset12(sender);
		this.Reset31(sender);
		this.rst32 = false;
	}
	
	/// <summary>
	/// Node 33 is the root selector. It ticks node 0's subtree first and falls back to sequence 32
	/// only when that subtree fails. Either child's Success ends the root with Success, and Running
	/// from either pauses the tree until the next Tick.
	/// </summary>
	Behave.Runtime.BehaveResult Tick33(Behave.Runtime.Tree sender) {
		this.rst33 = true;
		this.SetActiveComponent(33);
		Behave.Runtime.BehaveResult result;
		switch (this.idx33) {
			case 0 : {
				result = this.Tick0(sender);
				break;
			}
			case 1 : {
				result = this.Tick32(sender);
				break;
			}
			default : {
				this.Reset33(sender);
				return BehaveResult.Failure;
			}
		}
		switch (result) {
			case BehaveResult.Failure : {
				int index;
				// Example: ref0 fails, so index becomes 1 and sequence 32 is started in the same
				// tick. If sequence 32 also fails, index reaches 2 and the root fails and resets.
				if ((index = ++this.idx33) >= 2) {
					this.Reset33(sender);
					return BehaveResult.Failure;
				}
				else {
					if (index - 1 == 0) {
						return this.Tick33(sender);
					}
					else {
						if (index - 1 == 1) {
							return this.Tick33(sender);
						}
						else {
							return BehaveResult.Running;
						}
					}
				}
			}
			case BehaveResult.Success : {
				this.Reset33(sender);
				return BehaveResult.Success;
			}
			default : {
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the whole tree: the index goes back to 0, then node 0 and sequence 32 are reset.
	/// Reset calls this only when no tick is in progress.
	/// </summary>
	void Reset33(Behave.Runtime.Tree sender) {
		if (!this.rst33) {
			return;
		}
		this.idx33 = 0;
		this.Reset0(sender);
		this.Reset32(sender);
		this.rst33 = false;
	}
}
