/*
 * Runs a fixed behaviour tree that reports a frequency of one tick per second. Tick enters the
 * root node Tick26, and each TickN/ResetN pair below is one node of the tree. Leaf nodes call
 * TickAgent/ResetAgent with an action id plus a string and a float parameter, while four nodes
 * hand off to separately held reference trees. TickAgent routes each action id to init, tick and
 * reset delegates that are set through the Set*Forward methods or ReflectForwards. When no tick or
 * reset delegate is bound, it falls back to the sending tree's ActiveAgent. Composites keep a
 * child index idxN, leaves keep an initN flag, every node keeps an rstN flag that limits resets to
 * nodes that actually ran, and a Reset requested mid-tick is deferred until Tick returns.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Each of the 21 supported actions has three delegate slots below. The AIF slot is called on the
/// first tick of a run, the ATF slot on every tick, and the ARF slot when the action is reset. A
/// null ATF or ARF slot makes TickAgent or ResetAgent fall back to the agent itself, while a null
/// AIF slot is simply skipped.
/// </summary>
public class BTSL0BehaveLibraryT70 : Tree
{
	// Component variables
	TickForward AIFHasField;
	TickForward ATFHasField;
	ResetForward ARFHasField;
	TickForward AIFIntervalSwitch;
	TickForward ATFIntervalSwitch;
	ResetForward ARFIntervalSwitch;
	TickForward AIFIsFieldBool;
	TickForward ATFIsFieldBool;
	ResetForward ARFIsFieldBool;
	TickForward AIFPutFieldBool;
	TickForward ATFPutFieldBool;
	ResetForward ARFPutFieldBool;
	TickForward AIFRemoveField;
	TickForward ATFRemoveField;
	ResetForward ARFRemoveField;
	TickForward AIFRotateToTarget;
	TickForward ATFRotateToTarget;
	ResetForward ARFRotateToTarget;
	TickForward AIFSetTargetAsPlayer;
	TickForward ATFSetTargetAsPlayer;
	ResetForward ARFSetTargetAsPlayer;
	TickForward AIFSetTargetAsRandomPathnode;
	TickForward ATFSetTargetAsRandomPathnode;
	ResetForward ARFSetTargetAsRandomPathnode;
	TickForward AIFStartBoosting;
	TickForward ATFStartBoosting;
	ResetForward ARFStartBoosting;
	TickForward AIFStartShooting;
	TickForward ATFStartShooting;
	ResetForward ARFStartShooting;
	TickForward AIFStopBoosting;
	TickForward ATFStopBoosting;
	ResetForward ARFStopBoosting;
	TickForward AIFStopShooting;
	TickForward ATFStopShooting;
	ResetForward ARFStopShooting;
	TickForward AIFStopThrusting;
	TickForward ATFStopThrusting;
	ResetForward ARFStopThrusting;
	TickForward AIFSuccess;
	TickForward ATFSuccess;
	ResetForward ARFSuccess;
	TickForward AIFTargetDistanceGreaterThan;
	TickForward ATFTargetDistanceGreaterThan;
	ResetForward ARFTargetDistanceGreaterThan;
	TickForward AIFTargetInAngle;
	TickForward ATFTargetInAngle;
	ResetForward ARFTargetInAngle;
	TickForward AIFThrustAwayFromTarget;
	TickForward ATFThrustAwayFromTarget;
	ResetForward ARFThrustAwayFromTarget;
	TickForward AIFThrustToTarget;
	TickForward ATFThrustToTarget;
	ResetForward ARFThrustToTarget;
	TickForward AIFToggleShields;
	TickForward ATFToggleShields;
	ResetForward ARFToggleShields;
	TickForward AIFWait;
	TickForward ATFWait;
	ResetForward ARFWait;
	TickForward AIFWeaponTargetInAngle;
	TickForward ATFWeaponTargetInAngle;
	ResetForward ARFWeaponTargetInAngle;

	/// <summary>
	/// Sets the collection, starting context and idle markers before Init(agent), then optionally
	/// binds delegates by reflection on the agent. Passing false for reflectAgent leaves every
	/// forward null until the Set*Forward methods are called, so every action then falls back to
	/// the agent's own Tick and Reset.
	/// </summary>
	internal BTSL0BehaveLibraryT70(IAgent agent, ICollection collection, bool reflectAgent)
	{
		Core.Init();
	
		this.ActiveCollection = collection;
		// The same context value is restored by Reset, so the tree starts in, and returns to, the
		// same context.
		ActiveContext = 85;
	
		// The idle id 188 is also written by Reset and by TickAgent/ResetAgent, which put ActiveID
		// back to it after each call, and 189 is paired with LastTickedDecorator in the same way.
		// These literals appear in several places and have to change together.
		const int idle = 188;	
		LastTickedAction = idle;
		LastTicked = idle;
		ActiveID = idle;
		LastTickedDecorator = 189;
		// No node is active until Tick26 calls SetActiveComponent on the first tick.
		ActiveComponent = -1;
	
		// TickActive has to start false; otherwise the first Reset call would be deferred as if a
		// tick were in progress.
		TickInit = TickActive = false;
		Init(agent);
		
		if(reflectAgent) 
			ReflectForwards(agent);
	}

	/// <summary>
	/// Overload that always binds forwards by reflection on the agent.
	/// </summary>
	internal BTSL0BehaveLibraryT70(IAgent agent, ICollection collection)
		: this(agent, collection, true)
	{
	}

	// Context variables
	public BLSL0BehaveLibrary.ContextType c17p0 = BLSL0BehaveLibrary.ContextType.Unknown;
	/// <summary>
	/// Each initN flag belongs to leaf node N and is passed as the init argument to TickAgent. It
	/// is true on the first tick of an action run and false while the action keeps returning
	/// Running, so the init-forward fires once per run.
	/// </summary>
	private bool init0 = true;
	/// <summary>
	/// Reference subtrees for nodes 1, 3, 16 and 25. Because these are field initializers, every
	/// constructor creates them, the parameterless one included, and the same instances are reused
	/// on every tick.
	/// </summary>
	private BTSL0BehaveLibraryT45 ref1 = new BTSL0BehaveLibraryT45();
	private bool init2 = true;
	private BTSL0BehaveLibraryT53 ref3 = new BTSL0BehaveLibraryT53();
	private bool init4 = true;
	private bool init5 = true;
	private bool init7 = true;
	private bool init10 = true;
	private bool init11 = true;
	private bool init12 = true;
	private bool init14 = true;
	private BTSL0BehaveLibraryT62 ref16 = new BTSL0BehaveLibraryT62();
	private bool init17 = true;
	private bool init18 = true;
	private bool init19 = true;
	private bool init21 = true;
	private BTSL0BehaveLibraryT64 ref25 = new BTSL0BehaveLibraryT64();

	/// <summary>
	/// Runs only Core.Init. It skips Init(agent), leaves ActiveCollection, the context and the idle
	/// markers at their defaults, and binds no forwards.
	/// </summary>
	internal BTSL0BehaveLibraryT70()
	{
		Core.Init();
	}
	
	/// <summary>
	/// Action ids this tree routes, in ascending order. Each id has a case in TickAgent, ResetAgent
	/// and the three Set*Forward methods and an entry in ReflectForwards, so adding or removing an
	/// id means changing all of those places.
	/// </summary>
	private static int[] sa = new int[]{116, 119, 123, 140, 146, 152, 156, 158, 165, 167, 168, 171, 172, 173, 176, 177, 180, 182, 183, 185, 187};
	
	/// <summary>
	/// The library actions used in the tree
	/// </summary>
	public override Type LibraryActions
	{
		get { return typeof(BLSL0BehaveLibrary.ActionType); }
	}
		
	/// <summary>
	/// The actions supported by the library
	/// </summary>
	public override int[] SupportedActions
	{
		// Returns the shared static array itself rather than a copy, so a write into it changes
		// the supported ids seen by every instance.
		get { return sa; }
	}
		
	/// <summary>
	/// The update frequencey (ticks per second) for the tree.
	/// </summary>
	public override float Frequency
	{
		get { return 1.0f; }
	}
		
	/// <summary>
	/// The name of the tree.
	/// </summary>
	public override string Name
	{
		get { return @"SL0/1Behaviours/StrafePlayer"; }
	}
	
	/// <summary>
	/// Get the name of this tree.
	/// </summary>
	public override string ToString()
	{
		// Returns the same literal as Name; the two have to be kept in step.
		return @"SL0/1Behaviours/StrafePlayer";
	}
		
	/// <summary>
	/// The size of data to be stored by the tree in bytes
	/// </summary>
	public override int DataSize
	{
		get { return 541; }
	}
		
	/// <summary>
	/// Sets the active component ID.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		// ActiveComponent records the id of the node most recently entered. For nodes 1, 3, 16 and
		// 25, ActiveReferenceTree also points at the subtree that node hands off to, and any other
		// id clears it. Both values stay as set until the next node calls this method.
		ActiveComponent = id;
		switch(id) {
			case 1: ActiveReferenceTree = ref1; break;
			case 3: ActiveReferenceTree = ref3; break;
			case 16: ActiveReferenceTree = ref16; break;
			case 25: ActiveReferenceTree = ref25; break;
			default: ActiveReferenceTree = null; break;
		}
	}

	/// <summary>
	/// Ticks the tree from the specified node.
	/// </summary>
	/// <param name='agent'>The AI object - often a GameObject</param>
	/// <param name='data'>The user data that may be passed to the library actions.</param>
	/// <returns>The <see cref="Behave.Runtime.BehaveResult"/> returned by the tree node execution.</returns>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// Marks the tree busy and publishes agent and data for the length of the tick, so nodes,
		// subtrees and TickAgent's fallback path can read them through sender.ActiveAgent and
		// sender.ActiveData.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		// The whole tree is evaluated in this one call. A Running result leaves the idx and init
		// state in place, so the next Tick resumes at the same leaf.
		BehaveResult result = Tick26(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// Reset calls made while the tick ran only set ResetRequest; the actual reset happens
		// here, once TickActive is false, so node state is not torn down under a running node. The
		// result computed before the reset is still the one returned.
		if(ResetRequest) Reset(agent, sender, data);
		return result;
	}
		
	/// <summary>
	/// Resets the tree stopping it in its current state.
	/// </summary>
	/// <param name='agent'>The AI object - often a GameObject</param>
	/// <param name='sender'>The sender.</param>
	/// <param name='data'>The user data that may be passed to the library actions.</param>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// While a tick is in progress, the request is only recorded, and Tick performs it after
		// Tick26 returns.
		if(TickActive) {
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		// Reset26 cascades through the ResetN methods, and the subtree and agent resets read
		// sender.ActiveAgent and ActiveData, so both are set before the cascade and cleared after
		// it.
		ActiveAgent = agent;
		ActiveData = data;
		Reset26(sender);
		ActiveData = null;
		ActiveAgent = null;
		const int idle = 188;
		// Restores the same markers the constructor sets and puts the public field c17p0 back to
		// Unknown, so a value assigned to it does not outlive a reset.
		LastTickedAction = idle;
		LastTicked = idle;
	LastTickedDecorator = 189;
	ActiveContext = 85;
	c17p0 = BLSL0BehaveLibrary.ContextType.Unknown;
	}
		
	/// <summary>
	/// Ticks indvidual agent actions.
	/// This method is used by the trees.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// result starts as Success so that, when init is false or no init-forward is bound, the
		// failure check lets the tick step run.
		BehaveResult result = BehaveResult.Success;
		
		// ActiveID, TickInit and the two parameters are published on this tree before dispatch, so
		// a delegate or the agent can read which action is running and with what arguments. They
		// are put back to idle, empty and zero after the switch.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		
		switch(id)
		{
		// Every case follows the same pattern. On the first tick of a run the init-forward runs,
		// and a Failure from it skips the tick step. Otherwise the tick-forward runs, or
		// sender.ActiveAgent.Tick(sender) supplies the result when none is bound. Example: with
		// init true and AIF returning Failure, the action returns Failure and ATF is not called.
		case 156:
			if(init && AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFSetTargetAsPlayer != null) result = ATFSetTargetAsPlayer(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 140:
			if(init && AIFPutFieldBool != null) result = AIFPutFieldBool(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFPutFieldBool != null) result = ATFPutFieldBool(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 176:
			if(init && AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFTargetDistanceGreaterThan != null) result = ATFTargetDistanceGreaterThan(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 168:
			if(init && AIFStopBoosting != null) result = AIFStopBoosting(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFStopBoosting != null) result = ATFStopBoosting(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 173:
			if(init && AIFSuccess != null) result = AIFSuccess(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFSuccess != null) result = ATFSuccess(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 180:
			if(init && AIFThrustAwayFromTarget != null) result = AIFThrustAwayFromTarget(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFThrustAwayFromTarget != null) result = ATFThrustAwayFromTarget(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 152:
			if(init && AIFRotateToTarget != null) result = AIFRotateToTarget(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFRotateToTarget != null) result = ATFRotateToTarget(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 167:
			if(init && AIFStartShooting != null) result = AIFStartShooting(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFStartShooting != null) result = ATFStartShooting(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 172:
			if(init && AIFStopThrusting != null) result = AIFStopThrusting(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFStopThrusting != null) result = ATFStopThrusting(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 185:
			if(init && AIFWait != null) result = AIFWait(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFWait != null) result = ATFWait(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 177:
			if(init && AIFTargetInAngle != null) result = AIFTargetInAngle(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFTargetInAngle != null) result = ATFTargetInAngle(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 171:
			if(init && AIFStopShooting != null) result = AIFStopShooting(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFStopShooting != null) result = ATFStopShooting(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 165:
			if(init && AIFStartBoosting != null) result = AIFStartBoosting(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFStartBoosting != null) result = ATFStartBoosting(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 187:
			if(init && AIFWeaponTargetInAngle != null) result = AIFWeaponTargetInAngle(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFWeaponTargetInAngle != null) result = ATFWeaponTargetInAngle(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 146:
			if(init && AIFRemoveField != null) result = AIFRemoveField(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFRemoveField != null) result = ATFRemoveField(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 183:
			if(init && AIFToggleShields != null) result = AIFToggleShields(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFToggleShields != null) result = ATFToggleShields(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 123:
			if(init && AIFIsFieldBool != null) result = AIFIsFieldBool(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFIsFieldBool != null) result = ATFIsFieldBool(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 158:
			if(init && AIFSetTargetAsRandomPathnode != null) result = AIFSetTargetAsRandomPathnode(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFSetTargetAsRandomPathnode != null) result = ATFSetTargetAsRandomPathnode(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 116:
			if(init && AIFHasField != null) result = AIFHasField(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFHasField != null) result = ATFHasField(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 119:
			if(init && AIFIntervalSwitch != null) result = AIFIntervalSwitch(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFIntervalSwitch != null) result = ATFIntervalSwitch(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		case 182:
			if(init && AIFThrustToTarget != null) result = AIFThrustToTarget(sender);
			if (result == BehaveResult.Failure) break;
			if(ATFThrustToTarget != null) result = ATFThrustToTarget(sender);
			else result = sender.ActiveAgent.Tick(sender);
			break;
		// An id with no case logs an error and fails the calling node instead of throwing.
		default:
			Resources.LogError(@"Tree evaluation error: Invalid ID: " + id);
			result = BehaveResult.Failure;
			break;
		}

		// Every case, the error path included, breaks to here, so the published values are always
		// cleared.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
		
		return result;
	}
						
	/// <summary>
	/// Resets individual agent actions.
	/// This method is used by the trees.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		// Publishes the same values as TickAgent except TickInit, and clears them afterwards.
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
		// Each case calls the bound reset-forward, or falls back to
		// sender.ActiveAgent.Reset(sender) when none is bound.
		case 156:
			if(ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 140:
			if(ARFPutFieldBool != null) ARFPutFieldBool(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 176:
			if(ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 168:
			if(ARFStopBoosting != null) ARFStopBoosting(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 173:
			if(ARFSuccess != null) ARFSuccess(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 180:
			if(ARFThrustAwayFromTarget != null) ARFThrustAwayFromTarget(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 152:
			if(ARFRotateToTarget != null) ARFRotateToTarget(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 167:
			if(ARFStartShooting != null) ARFStartShooting(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 172:
			if(ARFStopThrusting != null) ARFStopThrusting(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 185:
			if(ARFWait != null) ARFWait(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 177:
			if(ARFTargetInAngle != null) ARFTargetInAngle(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 171:
			if(ARFStopShooting != null) ARFStopShooting(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 165:
			if(ARFStartBoosting != null) ARFStartBoosting(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 187:
			if(ARFWeaponTargetInAngle != null) ARFWeaponTargetInAngle(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 146:
			if(ARFRemoveField != null) ARFRemoveField(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 183:
			if(ARFToggleShields != null) ARFToggleShields(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 123:
			if(ARFIsFieldBool != null) ARFIsFieldBool(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 158:
			if(ARFSetTargetAsRandomPathnode != null) ARFSetTargetAsRandomPathnode(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 116:
			if(ARFHasField != null) ARFHasField(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 119:
			if(ARFIntervalSwitch != null) ARFIntervalSwitch(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		case 182:
			if(ARFThrustToTarget != null) ARFThrustToTarget(sender);
			else sender.ActiveAgent.Reset(sender);
			break;
		}
		
		// There is no default case, so an id not listed above does nothing beyond setting ActiveID
		// briefly; the idle values are restored either way.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;		
	}
		
	/// <summary>
	/// Sets the given node/action initialise-forward.
	/// </summary>
	/// <param name='id'>The action/node id</param>
	/// <param name='forward'>The delegate to call.</param>
	/// <returns><c>true</c> if the call is supported otherwise <c>false</c>.</returns>
	public override bool SetInitForward(int id, TickForward forward)
	{
		// Stores the delegate in the AIF slot for the id and returns true. An unknown id leaves
		// every slot untouched and returns false. Passing null clears the slot, and TickAgent then
		// skips the init step for that action.
		switch(id)
		{
		case 156:
			AIFSetTargetAsPlayer = forward;
			break;
		case 140:
			AIFPutFieldBool = forward;
			break;
		case 176:
			AIFTargetDistanceGreaterThan = forward;
			break;
		case 168:
			AIFStopBoosting = forward;
			break;
		case 173:
			AIFSuccess = forward;
			break;
		case 180:
			AIFThrustAwayFromTarget = forward;
			break;
		case 152:
			AIFRotateToTarget = forward;
			break;
		case 167:
			AIFStartShooting = forward;
			break;
		case 172:
			AIFStopThrusting = forward;
			break;
		case 185:
			AIFWait = forward;
			break;
		case 177:
			AIFTargetInAngle = forward;
			break;
		case 171:
			AIFStopShooting = forward;
			break;
		case 165:
			AIFStartBoosting = forward;
			break;
		case 187:
			AIFWeaponTargetInAngle = forward;
			break;
		case 146:
			AIFRemoveField = forward;
			break;
		case 183:
			AIFToggleShields = forward;
			break;
		case 123:
			AIFIsFieldBool = forward;
			break;
		case 158:
			AIFSetTargetAsRandomPathnode = forward;
			break;
		case 116:
			AIFHasField = forward;
			break;
		case 119:
			AIFIntervalSwitch = forward;
			break;
		case 182:
			AIFThrustToTarget = forward;
			break;
		default: return false;
		}
		return true;
	}
		
	/// <summary>
	/// Sets the given node/action tick-forward.
	/// </summary>
	/// <param name='id'>The action/node id</param>
	/// <param name='forward'>The delegate to call.</param>
	/// <returns><c>true</c> if the call is supported otherwise <c>false</c>.</returns>
	public override bool SetTickForward(int id, TickForward forward)
	{
		// Same mapping for the ATF slots. A null forward makes TickAgent fall back to
		// sender.ActiveAgent.Tick for that action.
		switch(id)
		{
		case 156:
			ATFSetTargetAsPlayer = forward;
			break;
		case 140:
			ATFPutFieldBool = forward;
			break;
		case 176:
			ATFTargetDistanceGreaterThan = forward;
			break;
		case 168:
			ATFStopBoosting = forward;
			break;
		case 173:
			ATFSuccess = forward;
			break;
		case 180:
			ATFThrustAwayFromTarget = forward;
			break;
		case 152:
			ATFRotateToTarget = forward;
			break;
		case 167:
			ATFStartShooting = forward;
			break;
		case 172:
			ATFStopThrusting = forward;
			break;
		case 185:
			ATFWait = forward;
			break;
		case 177:
			ATFTargetInAngle = forward;
			break;
		case 171:
			ATFStopShooting = forward;
			break;
		case 165:
			ATFStartBoosting = forward;
			break;
		case 187:
			ATFWeaponTargetInAngle = forward;
			break;
		case 146:
			ATFRemoveField = forward;
			break;
		case 183:
			ATFToggleShields = forward;
			break;
		case 123:
			ATFIsFieldBool = forward;
			break;
		case 158:
			ATFSetTargetAsRandomPathnode = forward;
			break;
		case 116:
			ATFHasField = forward;
			break;
		case 119:
			ATFIntervalSwitch = forward;
			break;
		case 182:
			ATFThrustToTarget = forward;
			break;
		default: return false;
		}
		return true;
	}

	/// <summary>
	/// Sets the given node/action reset-forward.
	/// </summary>
	/// <param name='id'>The action/node id</param>
	/// <param name='forward'>The delegate to call.</param>
	/// <returns><c>true</c> if the call is supported otherwise <c>false</c>.</returns>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		// Same mapping for the ARF slots. A null forward makes ResetAgent fall back to
		// sender.ActiveAgent.Reset for that action.
		switch(id)
		{
		case 156:
			ARFSetTargetAsPlayer = forward;
			break;
		case 140:
			ARFPutFieldBool = forward;
			break;
		case 176:
			ARFTargetDistanceGreaterThan = forward;
			break;
		case 168:
			ARFStopBoosting = forward;
			break;
		case 173:
			ARFSuccess = forward;
			break;
		case 180:
			ARFThrustAwayFromTarget = forward;
			break;
		case 152:
			ARFRotateToTarget = forward;
			break;
		case 167:
			ARFStartShooting = forward;
			break;
		case 172:
			ARFStopThrusting = forward;
			break;
		case 185:
			ARFWait = forward;
			break;
		case 177:
			ARFTargetInAngle = forward;
			break;
		case 171:
			ARFStopShooting = forward;
			break;
		case 165:
			ARFStartBoosting = forward;
			break;
		case 187:
			ARFWeaponTargetInAngle = forward;
			break;
		case 146:
			ARFRemoveField = forward;
			break;
		case 183:
			ARFToggleShields = forward;
			break;
		case 123:
			ARFIsFieldBool = forward;
			break;
		case 158:
			ARFSetTargetAsRandomPathnode = forward;
			break;
		case 116:
			ARFHasField = forward;
			break;
		case 119:
			ARFIntervalSwitch = forward;
			break;
		case 182:
			ARFThrustToTarget = forward;
			break;
		default: return false;
		}
		return true;
	}
		
	/// <summary>
	/// Sets all action/node forwards to null.
	/// This is typically called if the target/agent object instance is
	/// destroyed and all delagtes referencing will throw exceptions if
	/// executed further - this clears the references.
	/// </summary>
	public override void ResetForwards(object target)
	{				
		// Covers all three slots of each of the 21 actions, 63 calls in total. Slots added for a
		// new action have to be listed here as well.
		Resources.ClearDelegate(ref AIFHasField, target);
		Resources.ClearDelegate(ref ATFHasField, target);
		Resources.ClearDelegate(ref ARFHasField, target);
		Resources.ClearDelegate(ref AIFIntervalSwitch, target);
		Resources.ClearDelegate(ref ATFIntervalSwitch, target);
		Resources.ClearDelegate(ref ARFIntervalSwitch, target);
		Resources.ClearDelegate(ref AIFIsFieldBool, target);
		Resources.ClearDelegate(ref ATFIsFieldBool, target);
		Resources.ClearDelegate(ref ARFIsFieldBool, target);
		Resources.ClearDelegate(ref AIFPutFieldBool, target);
		Resources.ClearDelegate(ref ATFPutFieldBool, target);
		Resources.ClearDelegate(ref ARFPutFieldBool, target);
		Resources.ClearDelegate(ref AIFRemoveField, target);
		Resources.ClearDelegate(ref ATFRemoveField, target);
		Resources.ClearDelegate(ref ARFRemoveField, target);
		Resources.ClearDelegate(ref AIFRotateToTarget, target);
		Resources.ClearDelegate(ref ATFRotateToTarget, target);
		Resources.ClearDelegate(ref ARFRotateToTarget, target);
		Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref AIFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate(ref ATFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate(ref ARFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate(ref AIFStartBoosting, target);
		Resources.ClearDelegate(ref ATFStartBoosting, target);
		Resources.ClearDelegate(ref ARFStartBoosting, target);
		Resources.ClearDelegate(ref AIFStartShooting, target);
		Resources.ClearDelegate(ref ATFStartShooting, target);
		Resources.ClearDelegate(ref ARFStartShooting, target);
		Resources.ClearDelegate(ref AIFStopBoosting, target);
		Resources.ClearDelegate(ref ATFStopBoosting, target);
		Resources.ClearDelegate(ref ARFStopBoosting, target);
		Resources.ClearDelegate(ref AIFStopShooting, target);
		Resources.ClearDelegate(ref ATFStopShooting, target);
		Resources.ClearDelegate(ref ARFStopShooting, target);
		Resources.ClearDelegate(ref AIFStopThrusting, target);
		Resources.ClearDelegate(ref ATFStopThrusting, target);
		Resources.ClearDelegate(ref ARFStopThrusting, target);
		Resources.ClearDelegate(ref AIFSuccess, target);
		Resources.ClearDelegate(ref ATFSuccess, target);
		Resources.ClearDelegate(ref ARFSuccess, target);
		Resources.ClearDelegate(ref AIFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate(ref ATFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate(ref ARFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate(ref AIFTargetInAngle, target);
		Resources.ClearDelegate(ref ATFTargetInAngle, target);
		Resources.ClearDelegate(ref ARFTargetInAngle, target);
		Resources.ClearDelegate(ref AIFThrustAwayFromTarget, target);
		Resources.ClearDelegate(ref ATFThrustAwayFromTarget, target);
		Resources.ClearDelegate(ref ARFThrustAwayFromTarget, target);
		Resources.ClearDelegate(ref AIFThrustToTarget, target);
		Resources.ClearDelegate(ref ATFThrustToTarget, target);
		Resources.ClearDelegate(ref ARFThrustToTarget, target);
		Resources.ClearDelegate(ref AIFToggleShields, target);
		Resources.ClearDelegate(ref ATFToggleShields, target);
		Resources.ClearDelegate(ref ARFToggleShields, target);
		Resources.ClearDelegate(ref AIFWait, target);
		Resources.ClearDelegate(ref ATFWait, target);
		Resources.ClearDelegate(ref ARFWait, target);
		Resources.ClearDelegate(ref AIFWeaponTargetInAngle, target);
		Resources.ClearDelegate(ref ATFWeaponTargetInAngle, target);
		Resources.ClearDelegate(ref ARFWeaponTargetInAngle, target);
	}

		/// <summary>
	/// Connects an object method reflected by name to an action/node.
	/// </summary>		
	public override void ReflectForwards(object target)
	{
		// A null target binds nothing and leaves the current forwards as they are.
		if(target != null)
		{			
			// Each id is paired with a method name made of the action name plus Action, listed in
			// the same ascending order as sa.
			base.ReflectForwards(target, 116, "HasFieldAction");
			base.ReflectForwards(target, 119, "IntervalSwitchAction");
			base.ReflectForwards(target, 123, "IsFieldBoolAction");
			base.ReflectForwards(target, 140, "PutFieldBoolAction");
			base.ReflectForwards(target, 146, "RemoveFieldAction");
			base.ReflectForwards(target, 152, "RotateToTargetAction");
			base.ReflectForwards(target, 156, "SetTargetAsPlayerAction");
			base.ReflectForwards(target, 158, "SetTargetAsRandomPathnodeAction");
			base.ReflectForwards(target, 165, "StartBoostingAction");
			base.ReflectForwards(target, 167, "StartShootingAction");
			base.ReflectForwards(target, 168, "StopBoostingAction");
			base.ReflectForwards(target, 171, "StopShootingAction");
			base.ReflectForwards(target, 172, "StopThrustingAction");
			base.ReflectForwards(target, 173, "SuccessAction");
			base.ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
			base.ReflectForwards(target, 177, "TargetInAngleAction");
			base.ReflectForwards(target, 180, "ThrustAwayFromTargetAction");
			base.ReflectForwards(target, 182, "ThrustToTargetAction");
			base.ReflectForwards(target, 183, "ToggleShieldsAction");
			base.ReflectForwards(target, 185, "WaitAction");
			base.ReflectForwards(target, 187, "WeaponTargetInAngleAction");
		}
	}
	/// <summary>
	/// Leaf running action 156 (SetTargetAsPlayer) with "player". rst0 is set first so that a later
	/// Reset0 knows this node has run. The leaf records itself as LastTicked on the sender.
	/// </summary>
	BehaveResult Tick0 (Tree sender) {
		rst0 = true;
		SetActiveComponent ( 0 );
		
		BehaveResult result = sender.TickAgent (156, init0, sender, "player" , 0 );
		
		sender.LastTickedAction = sender.LastTicked = 156;
		// init0 is false only after a Running result. Example: the results Running, Running,
		// Success are ticked with init true, false, false, and init0 is true again for the next
		// run.
		init0 = !(result == BehaveResult.Running);

		switch (result) {
		case BehaveResult.Success:
			// A completed action is reset at once, so its reset-forward, or the agent's Reset, is
			// called after every Success or Failure and not only on interruption.
			Reset0(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset0(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// A node not ticked since its last reset does nothing here, so a cascading reset only calls
	/// ResetAgent for leaves that actually ran.
	/// </summary>
	void Reset0 (Tree sender) {
		if (!rst0) return;

		init0 = true;
		sender.ResetAgent (156, sender, "player" , 0 );
		
		rst0 = false;
	}
	
	/// <summary>
	/// Hands off to reference tree ref1, reassigning its c1p0 and c7p0 on every tick before ticking
	/// it with this sender's agent and data. Success or Failure resets ref1, and Running is passed
	/// up unchanged.
	/// </summary>
	BehaveResult Tick1 (Tree sender) {
		rst1 = true;
		SetActiveComponent ( 1 );
		
		ref1.c1p0 = 2; 
		ref1.c7p0 = 0.5f; 
		
		switch (ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
		case BehaveResult.Success:
			Reset1(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset1(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset1 (Tree sender) {
		if (!rst1) return;

		// Passes sender.ActiveAgent and ActiveData, which Tick and Reset both set before any node
		// reset can run.
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		
		rst1 = false;
	}
	
	/// <summary>
	/// Leaf running action 123 (IsFieldBool) on "dodging" with 0. It is the first step of the Tick9
	/// sequence, so its Failure ends Tick9 at once.
	/// </summary>
	BehaveResult Tick2 (Tree sender) {
		rst2 = true;
		SetActiveComponent ( 2 );
		
		BehaveResult result = sender.TickAgent (123, init2, sender, "dodging" , 0 );
		
		sender.LastTickedAction = sender.LastTicked = 123;
		init2 = !(result == BehaveResult.Running);

		switch (result) {
		case BehaveResult.Success:
			Reset2(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset2(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset2 (Tree sender) {
		if (!rst2) return;

		init2 = true;
		sender.ResetAgent (123, sender, "dodging" , 0 );
		
		rst2 = false;
	}
	
	/// <summary>
	/// Subtree ref3 gets "player" for each of its string parameters, together with the numeric
	/// values below, on every tick. A Failure here stops the Tick9 sequence before Tick8 is
	/// reached.
	/// </summary>
	BehaveResult Tick3 (Tree sender) {
		rst3 = true;
		SetActiveComponent ( 3 );
		
		ref3.c0p0 = "player"; 
		ref3.c1p0 = "player"; 
		ref3.c1p1 = 60; 
		ref3.c2p0 = "player"; 
		ref3.c2p1 = 20; 
		ref3.c3p0 = "player"; 
		ref3.c3p1 = 70; 
		ref3.c4p0 = "player"; 
		ref3.c6p0 = "player"; 
		ref3.c6p1 = 90; 
		ref3.c7p0 = "player"; 
		ref3.c7p1 = 30; 
		ref3.c8p0 = "player"; 
		
		switch (ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
		case BehaveResult.Success:
			Reset3(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset3(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset3 (Tree sender) {
		if (!rst3) return;

		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		
		rst3 = false;
	}
	
	/// <summary>
	/// Leaf running action 185 (Wait) with "kiteTime" and 1.5. While it returns Running, Tick6 and
	/// every node above it return Running too.
	/// </summary>
	BehaveResult Tick4 (Tree sender) {
		rst4 = true;
		SetActiveComponent ( 4 );
		
		BehaveResult result = sender.TickAgent (185, init4, sender, "kiteTime" , 1.5f );
		
		sender.LastTickedAction = sender.LastTicked = 185;
		init4 = !(result == BehaveResult.Running);

		switch (result) {
		case BehaveResult.Success:
			Reset4(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset4(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset4 (Tree sender) {
		if (!rst4) return;

		init4 = true;
		sender.ResetAgent (185, sender, "kiteTime" , 1.5f );
		
		rst4 = false;
	}
	
	/// <summary>
	/// Leaf running action 140 (PutFieldBool) on "dodging" with 1; it runs only after Tick4 has
	/// succeeded.
	/// </summary>
	BehaveResult Tick5 (Tree sender) {
		rst5 = true;
		SetActiveComponent ( 5 );
		
		BehaveResult result = sender.TickAgent (140, init5, sender, "dodging" , 1 );
		
		sender.LastTickedAction = sender.LastTicked = 140;
		init5 = !(result == BehaveResult.Running);

		switch (result) {
		case BehaveResult.Success:
			Reset5(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset5(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset5 (Tree sender) {
		if (!rst5) return;

		init5 = true;
		sender.ResetAgent (140, sender, "dodging" , 1 );
		
		rst5 = false;
	}
	
	/// <summary>
	/// Index of the next child of sequence node 6: 0 is Tick4, 1 is Tick5, and 2 or more means the
	/// sequence has finished.
	/// </summary>
	int idx6 = 0;
	
	/// <summary>
	/// Sequence. Success of the current child advances idx6 and re-enters Tick6 in the same call,
	/// so the next child starts without waiting for another tick. Failure resets the node and fails
	/// it; Running returns with idx6 kept. Example: Tick4 succeeds, idx6 becomes 1, idx6-1 is 0, so
	/// Tick6 recurses and ticks Tick5. If Tick5 succeeds, idx6 becomes 2 and the node resets and
	/// succeeds.
	/// </summary>
	BehaveResult Tick6 (Tree sender) {
		rst6 = true;
		SetActiveComponent ( 6 );
		
		BehaveResult result;
		switch(idx6) {
			case 0: result = Tick4(sender); break;
			case 1: result = Tick5(sender); break;
			// Reached only when idx6 is already out of range on entry; the node resets and reports
			// the sequence as done.
			default: Reset6(sender); return BehaveResult.Success;
		};
		
		switch (result) {
			case BehaveResult.Success:
				if (++idx6 >= 2) {
					Reset6(sender);
					
					return BehaveResult.Success;
				}
				switch(idx6-1) { 
					case 0: return Tick6(sender);
					case 1: return Tick6(sender);
					default: return BehaveResult.Running;
				};
			case BehaveResult.Failure:
				Reset6(sender);
				
				return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Clears the index and resets both children, whose own rst guards skip any child that did not
	/// run.
	/// </summary>
	void Reset6 (Tree sender) {
		if (!rst6) return;

		idx6 = 0;
		
		Reset4(sender);
		Reset5(sender);
		
		rst6 = false;
	}
	
	/// <summary>
	/// Leaf running action 173 (Success) with an empty string and 0; it is the fallback child of
	/// selector node 8.
	/// </summary>
	BehaveResult Tick7 (Tree sender) {
		rst7 = true;
		SetActiveComponent ( 7 );
		
		BehaveResult result = sender.TickAgent (173, init7, sender, string.Empty , 0 );
		
		sender.LastTickedAction = sender.LastTicked = 173;
		init7 = !(result == BehaveResult.Running);

		switch (result) {
		case BehaveResult.Success:
			Reset7(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset7(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset7 (Tree sender) {
		if (!rst7) return;

		init7 = true;
		sender.ResetAgent (173, sender, string.Empty , 0 );
		
		rst7 = false;
	}
	
	/// <summary>
	/// Index of the next child of selector node 8: 0 is Tick6, 1 is Tick7.
	/// </summary>
	int idx8 = 0;
	
	/// <summary>
	/// Selector, the mirror of the sequence pattern: it advances idx8 on Failure and stops at the
	/// first Success. Example: Tick6 fails, idx8 becomes 1, and Tick7 is ticked in the same call.
	/// If both fail, idx8 reaches 2 and the node fails.
	/// </summary>
	BehaveResult Tick8 (Tree sender) {
		rst8 = true;
		SetActiveComponent ( 8 );
		
		BehaveResult result;
		switch(idx8) {
			case 0: result = Tick6(sender); break;
			case 1: result = Tick7(sender); break;
			default: Reset8(sender); return BehaveResult.Failure;
		};
		
		switch (result) {
			case BehaveResult.Failure:
				if (++idx8 >= 2) {
					Reset8(sender);
					
					return BehaveResult.Failure;
				}
				switch(idx8-1) { 
					case 0: return Tick8(sender);
					case 1: return Tick8(sender);
					default: return BehaveResult.Running;
				};
			case BehaveResult.Success:
				Reset8(sender);
				
				return BehaveResult.Success;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset8 (Tree sender) {
		if (!rst8) return;

		idx8 = 0;
		
		Reset6(sender);
		Reset7(sender);
		
		rst8 = false;
	}
	
	int idx9 = 0;
	
	/// <summary>
	/// Sequence of Tick2, Tick3 and Tick8. Any Failure fails it at once, which lets selector Tick24
	/// move on to Tick23.
	/// </summary>
	BehaveResult Tick9 (Tree sender) {
		rst9 = true;
		SetActiveComponent ( 9 );
		
		BehaveResult result;
		switch(idx9) {
			case 0: result = Tick2(sender); break;
			case 1: result = Tick3(sender); break;
			case 2: result = Tick8(sender); break;
			default: Reset9(sender); return BehaveResult.Success;
		};
		
		switch (result) {
			case BehaveResult.Success:
				if (++idx9 >= 3) {
					Reset9(sender);
					
					return BehaveResult.Success;
				}
				switch(idx9-1) { 
					case 0: return Tick9(sender);
					case 1: return Tick9(sender);
					case 2: return Tick9(sender);
					default: return BehaveResult.Running;
				};
			case BehaveResult.Failure:
				Reset9(sender);
				
				return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Cascade reset of the index and the three children of node 9.
	/// </summary>
	void Reset9 (Tree sender) {
		if (!rst9) return;

		idx9 = 0;
		
		Reset2(sender);
		Reset3(sender);
		Reset8(sender);
		
		rst9 = false;
	}
	
	/// <summary>
	/// Leaf running action 123 (IsFieldBool) on "dodging" with 1, the first step of the Tick23
	/// sequence.
	/// </summary>
	BehaveResult Tick10 (Tree sender) {
		rst10 = true;
		SetActiveComponent ( 10 );
		
		BehaveResult result = sender.TickAgent (123, init10, sender, "dodging" , 1 );
		
		sender.LastTickedAction = sender.LastTicked = 123;
		init10 = !(result == BehaveResult.Running);

		switch (result) {
		case BehaveResult.Success:
			Reset10(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset10(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset10 (Tree sender) {
		if (!rst10) return;

		init10 = true;
		sender.ResetAgent (123, sender, "dodging" , 1 );
		
		rst10 = false;
	}
	
	/// <summary>
	/// Leaf whose result is inverted. Action 116 (HasField) on "strafeNode" returning Success makes
	/// this node fail, and returning Failure makes it succeed; Running passes through unchanged.
	/// </summary>
	BehaveResult Tick11 (Tree sender) {
		rst11 = true;
		SetActiveComponent ( 11 );
		
		BehaveResult result = sender.TickAgent (116, init11, sender, "strafeNode" , 0 );
		
		sender.LastTickedAction = sender.LastTicked = 116;
		init11 = !(result == BehaveResult.Running);

		switch (result) {
		case BehaveResult.Success:
			Reset11(sender);
			
			return BehaveResult.Failure;
		case BehaveResult.Failure:
			Reset11(sender);
			
			return BehaveResult.Success;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset11 (Tree sender) {
		if (!rst11) return;

		init11 = true;
		sender.ResetAgent (116, sender, "strafeNode" , 0 );
		
		rst11 = false;
	}
	
	/// <summary>
	/// Leaf running action 158 (SetTargetAsRandomPathnode) with "strafeNode" and 60. Inside Tick13
	/// it is reached only after Tick11 succeeds, that is, after action 116 has failed.
	/// </summary>
	BehaveResult Tick12 (Tree sender) {
		rst12 = true;
		SetActiveComponent ( 12 );
		
		BehaveResult result = sender.TickAgent (158, init12, sender, "strafeNode" , 60 );
		
		sender.LastTickedAction = sender.LastTicked = 158;
		init12 = !(result == BehaveResult.Running);

		switch (result) {
		case BehaveResult.Success:
			Reset12(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset12(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset12 (Tree sender) {
		if (!rst12) return;

		init12 = true;
		sender.ResetAgent (158, sender, "strafeNode" , 60 );
		
		rst12 = false;
	}
	
	int idx13 = 0;
	
	/// <summary>
	/// Sequence of Tick11 and Tick12. The inner switch needs only case 0, because it is reached
	/// only when idx13 has just become 1; when the second child succeeds, idx13 becomes 2 and the
	/// node returns before that switch.
	/// </summary>
	BehaveResult Tick13 (Tree sender) {
		rst13 = true;
		SetActiveComponent ( 13 );
		
		BehaveResult result;
		switch(idx13) {
			case 0: result = Tick11(sender); break;
			case 1: result = Tick12(sender); break;
			default: Reset13(sender); return BehaveResult.Success;
		};
		
		switch (result) {
			case BehaveResult.Success:
				if (++idx13 >= 2) {
					Reset13(sender);
					
					return BehaveResult.Success;
				}
				switch(idx13-1) { 
					case 0: return Tick13(sender);
					default: return BehaveResult.Running;
				};
			case BehaveResult.Failure:
				Reset13(sender);
				
				return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset13 (Tree sender) {
		if (!rst13) return;

		idx13 = 0;
		
		Reset11(sender);
		Reset12(sender);
		
		rst13 = false;
	}
	
	/// <summary>
	/// Leaf running action 173 with an empty string; it is the fallback child of selector node 15.
	/// </summary>
	BehaveResult Tick14 (Tree sender) {
		rst14 = true;
		SetActiveComponent ( 14 );
		
		BehaveResult result = sender.TickAgent (173, init14, sender, string.Empty , 0 );
		
		sender.LastTickedAction = sender.LastTicked = 173;
		init14 = !(result == BehaveResult.Running);

		switch (result) {
		case BehaveResult.Success:
			Reset14(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset14(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset14 (Tree sender) {
		if (!rst14) return;

		init14 = true;
		sender.ResetAgent (173, sender, string.Empty , 0 );
		
		rst14 = false;
	}
	
	int idx15 = 0;
	
	/// <summary>
	/// Selector that tries sequence Tick13 first and falls back to Tick14 in the same call when
	/// Tick13 fails.
	/// </summary>
	BehaveResult Tick15 (Tree sender) {
		rst15 = true;
		SetActiveComponent ( 15 );
		
		BehaveResult result;
		switch(idx15) {
			case 0: result = Tick13(sender); break;
			case 1: result = Tick14(sender); break;
			default: Reset15(sender); return BehaveResult.Failure;
		};
		
		switch (result) {
			case BehaveResult.Failure:
				if (++idx15 >= 2) {
					Reset15(sender);
					
					return BehaveResult.Failure;
				}
				switch(idx15-1) { 
					case 0: return Tick15(sender);
					case 1: return Tick15(sender);
					default: return BehaveResult.Running;
				};
			case BehaveResult.Success:
				Reset15(sender);
				
				return BehaveResult.Success;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset15 (Tree sender) {
		if (!rst15) return;

		idx15 = 0;
		
		Reset13(sender);
		Reset14(sender);
		
		rst15 = false;
	}
	
	/// <summary>
	/// Hands off to reference tree ref16. Its "strafeNode" and "player" strings and the numeric
	/// values below are reassigned on every tick before it is ticked.
	/// </summary>
	BehaveResult Tick16 (Tree sender) {
		rst16 = true;
		SetActiveComponent ( 16 );
		
		ref16.c0p0 = "strafeNode"; 
		ref16.c1p0 = "player"; 
		ref16.c1p1 = 60; 
		ref16.c2p0 = "strafeNode"; 
		ref16.c2p1 = 360; 
		ref16.c3p0 = "strafeNode"; 
		ref16.c3p1 = 5; 
		ref16.c4p0 = "strafeNode"; 
		
		switch (ref16.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
		case BehaveResult.Success:
			Reset16(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset16(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset16 (Tree sender) {
		if (!rst16) return;

		ref16.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		
		rst16 = false;
	}
	
	/// <summary>
	/// Before action 185 (Wait) runs with "strafeTime" and 1, the sender's ActiveContext is set
	/// from the public field c17p0. Within this class only Reset assigns that field, putting it
	/// back to Unknown.
	/// </summary>
	BehaveResult Tick17 (Tree sender) {
		rst17 = true;
		SetActiveComponent ( 17 );
		
		sender.ActiveContext = (int) c17p0;
		
		BehaveResult result = sender.TickAgent (185, init17, sender, "strafeTime" , 1 );
		
		sender.LastTickedAction = sender.LastTicked = 185;
		init17 = !(result == BehaveResult.Running);

		switch (result) {
		case BehaveResult.Success:
			Reset17(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset17(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset17 (Tree sender) {
		if (!rst17) return;

		init17 = true;
		sender.ResetAgent (185, sender, "strafeTime" , 1 );
		
		rst17 = false;
	}
	
	/// <summary>
	/// Leaf running action 140 (PutFieldBool) on "dodging" with 0, the second step of sequence node
	/// 20.
	/// </summary>
	BehaveResult Tick18 (Tree sender) {
		rst18 = true;
		SetActiveComponent ( 18 );
		
		BehaveResult result = sender.TickAgent (140, init18, sender, "dodging" , 0 );
		
		sender.LastTickedAction = sender.LastTicked = 140;
		init18 = !(result == BehaveResult.Running);

		switch (result) {
		case BehaveResult.Success:
			Reset18(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset18(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset18 (Tree sender) {
		if (!rst18) return;

		init18 = true;
		sender.ResetAgent (140, sender, "dodging" , 0 );
		
		rst18 = false;
	}
	
	/// <summary>
	/// Leaf running action 146 (RemoveField) on "strafeNode", the last step of sequence node 20.
	/// </summary>
	BehaveResult Tick19 (Tree sender) {
		rst19 = true;
		SetActiveComponent ( 19 );
		
		BehaveResult result = sender.TickAgent (146, init19, sender, "strafeNode" , 0 );
		
		sender.LastTickedAction = sender.LastTicked = 146;
		init19 = !(result == BehaveResult.Running);

		switch (result) {
		case BehaveResult.Success:
			Reset19(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset19(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset19 (Tree sender) {
		if (!rst19) return;

		init19 = true;
		sender.ResetAgent (146, sender, "strafeNode" , 0 );
		
		rst19 = false;
	}
	
	int idx20 = 0;
	
	/// <summary>
	/// Sequence of Tick17, Tick18 and Tick19. Successive successes are chained within one call, so
	/// only a Running child makes the node wait for a later tick.
	/// </summary>
	BehaveResult Tick20 (Tree sender) {
		rst20 = true;
		SetActiveComponent ( 20 );
		
		BehaveResult result;
		switch(idx20) {
			case 0: result = Tick17(sender); break;
			case 1: result = Tick18(sender); break;
			case 2: result = Tick19(sender); break;
			default: Reset20(sender); return BehaveResult.Success;
		};
		
		switch (result) {
			case BehaveResult.Success:
				if (++idx20 >= 3) {
					Reset20(sender);
					
					return BehaveResult.Success;
				}
				switch(idx20-1) { 
					case 0: return Tick20(sender);
					case 1: return Tick20(sender);
					case 2: return Tick20(sender);
					default: return BehaveResult.Running;
				};
			case BehaveResult.Failure:
				Reset20(sender);
				
				return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset20 (Tree sender) {
		if (!rst20) return;

		idx20 = 0;
		
		Reset17(sender);
		Reset18(sender);
		Reset19(sender);
		
		rst20 = false;
	}
	
	/// <summary>
	/// Leaf running action 173 with an empty string; it is the fallback child of selector node 22.
	/// </summary>
	BehaveResult Tick21 (Tree sender) {
		rst21 = true;
		SetActiveComponent ( 21 );
		
		BehaveResult result = sender.TickAgent (173, init21, sender, string.Empty , 0 );
		
		sender.LastTickedAction = sender.LastTicked = 173;
		init21 = !(result == BehaveResult.Running);

		switch (result) {
		case BehaveResult.Success:
			Reset21(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset21(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset21 (Tree sender) {
		if (!rst21) return;

		init21 = true;
		sender.ResetAgent (173, sender, string.Empty , 0 );
		
		rst21 = false;
	}
	
	int idx22 = 0;
	
	/// <summary>
	/// Selector that tries sequence Tick20 first and falls back to Tick21 when Tick20 fails.
	/// </summary>
	BehaveResult Tick22 (Tree sender) {
		rst22 = true;
		SetActiveComponent ( 22 );
		
		BehaveResult result;
		switch(idx22) {
			case 0: result = Tick20(sender); break;
			case 1: result = Tick21(sender); break;
			default: Reset22(sender); return BehaveResult.Failure;
		};
		
		switch (result) {
			case BehaveResult.Failure:
				if (++idx22 >= 2) {
					Reset22(sender);
					
					return BehaveResult.Failure;
				}
				switch(idx22-1) { 
					case 0: return Tick22(sender);
					case 1: return Tick22(sender);
					default: return BehaveResult.Running;
				};
			case BehaveResult.Success:
				Reset22(sender);
				
				return BehaveResult.Success;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset22 (Tree sender) {
		if (!rst22) return;

		idx22 = 0;
		
		Reset20(sender);
		Reset21(sender);
		
		rst22 = false;
	}
	
	int idx23 = 0;
	
	/// <summary>
	/// Sequence of Tick10, Tick15, Tick16 and Tick22. With four children, idx23 runs from 0 to 3
	/// and the node resets and succeeds when it reaches 4.
	/// </summary>
	BehaveResult Tick23 (Tree sender) {
		rst23 = true;
		SetActiveComponent ( 23 );
		
		BehaveResult result;
		switch(idx23) {
			case 0: result = Tick10(sender); break;
			case 1: result = Tick15(sender); break;
			case 2: result = Tick16(sender); break;
			case 3: result = Tick22(sender); break;
			default: Reset23(sender); return BehaveResult.Success;
		};
		
		switch (result) {
			case BehaveResult.Success:
				if (++idx23 >= 4) {
					Reset23(sender);
					
					return BehaveResult.Success;
				}
				switch(idx23-1) { 
					case 0: return Tick23(sender);
					case 1: return Tick23(sender);
					case 2: return Tick23(sender);
					case 3: return Tick23(sender);
					default: return BehaveResult.Running;
				};
			case BehaveResult.Failure:
				Reset23(sender);
				
				return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset23 (Tree sender) {
		if (!rst23) return;

		idx23 = 0;
		
		Reset10(sender);
		Reset15(sender);
		Reset16(sender);
		Reset22(sender);
		
		rst23 = false;
	}
	
	int idx24 = 0;
	
	/// <summary>
	/// Selector between sequences Tick9 and Tick23. Example: if action 123 in Tick2 fails, Tick9
	/// fails, idx24 becomes 1, and Tick23 is ticked in the same call. If both fail, the node fails
	/// and with it the root.
	/// </summary>
	BehaveResult Tick24 (Tree sender) {
		rst24 = true;
		SetActiveComponent ( 24 );
		
		BehaveResult result;
		switch(idx24) {
			case 0: result = Tick9(sender); break;
			case 1: result = Tick23(sender); break;
			default: Reset24(sender); return BehaveResult.Failure;
		};
		
		switch (result) {
			case BehaveResult.Failure:
				if (++idx24 >= 2) {
					Reset24(sender);
					
					return BehaveResult.Failure;
				}
				switch(idx24-1) { 
					case 0: return Tick24(sender);
					case 1: return Tick24(sender);
					default: return BehaveResult.Running;
				};
			case BehaveResult.Success:
				Reset24(sender);
				
				return BehaveResult.Success;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset24 (Tree sender) {
		if (!rst24) return;

		idx24 = 0;
		
		Reset9(sender);
		Reset23(sender);
		
		rst24 = false;
	}
	
	/// <summary>
	/// Hands off to reference tree ref25, reassigning its string and numeric parameters on every
	/// tick before ticking it; it is the last child of the root.
	/// </summary>
	BehaveResult Tick25 (Tree sender) {
		rst25 = true;
		SetActiveComponent ( 25 );
		
		ref25.c0p0 = "player"; 
		ref25.c1p0 = 2; 
		ref25.c3p0 = 10; 
		ref25.c3p1 = "player"; 
		
		switch (ref25.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
		case BehaveResult.Success:
			Reset25(sender);
			
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset25(sender);
			
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	void Reset25 (Tree sender) {
		if (!rst25) return;

		ref25.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		
		rst25 = false;
	}
	
	int idx26 = 0;
	
	/// <summary>
	/// Root sequence ticked by Tick: Tick0, Tick1, Tick24 and then Tick25. A Running child ends the
	/// tick with idx26 kept, so the next Tick resumes at that child without re-running earlier
	/// ones. A child's Failure resets the whole tree through Reset26.
	/// </summary>
	BehaveResult Tick26 (Tree sender) {
		rst26 = true;
		SetActiveComponent ( 26 );
		
		BehaveResult result;
		switch(idx26) {
			case 0: result = Tick0(sender); break;
			case 1: result = Tick1(sender); break;
			case 2: result = Tick24(sender); break;
			case 3: result = Tick25(sender); break;
			default: Reset26(sender); return BehaveResult.Success;
		};
		
		switch (result) {
			case BehaveResult.Success:
				if (++idx26 >= 4) {
					Reset26(sender);
					
					return BehaveResult.Success;
				}
				switch(idx26-1) { 
					case 0: return Tick26(sender);
					case 1: return Tick26(sender);
					case 2: return Tick26(sender);
					case 3: return Tick26(sender);
					default: return BehaveResult.Running;
				};
			case BehaveResult.Failure:
				Reset26(sender);
				
				return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Start of the cascade used by Reset. Each level clears its index and calls its children's
	/// resets, and the rst guards stop at every node that has not been ticked since its last reset.
	/// </summary>
	void Reset26 (Tree sender) {
		if (!rst26) return;

		idx26 = 0;
		
		Reset0(sender);
		Reset1(sender);
		Reset24(sender);
		Reset25(sender);
		
		rst26 = false;
	}
	
	/// <summary>
	/// One flag for each node id from 0 to 26. TickN sets its flag on entry and ResetN clears it
	/// after resetting, so a ResetN call only does work for nodes entered since their last reset.
	/// </summary>
	bool rst0 = false; 
	bool rst1 = false; 
	bool rst2 = false; 
	bool rst3 = false; 
	bool rst4 = false; 
	bool rst5 = false; 
	bool rst6 = false; 
	bool rst7 = false; 
	bool rst8 = false; 
	bool rst9 = false; 
	bool rst10 = false; 
	bool rst11 = false; 
	bool rst12 = false; 
	bool rst13 = false; 
	bool rst14 = false; 
	bool rst15 = false; 
	bool rst16 = false; 
	bool rst17 = false; 
	bool rst18 = false; 
	bool rst19 = false; 
	bool rst20 = false; 
	bool rst21 = false; 
	bool rst22 = false; 
	bool rst23 = false; 
	bool rst24 = false; 
	bool rst25 = false; 
	bool rst26 = false; 
}
