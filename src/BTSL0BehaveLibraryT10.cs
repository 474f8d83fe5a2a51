/*
 * Runs one fixed behavior tree for an agent. Tick enters the root node Tick11, and each
 * TickN/ResetN pair below is one node: Tick0 to Tick3 run the embedded subtrees ref0 to ref3, and
 * Tick4, Tick5 and Tick7 dispatch the leaf actions 119, 167 and 171 through sender.TickAgent. The
 * root is a sequence of ref0 followed by a selector over ref1, ref2 and a sequence. That sequence
 * runs ref3 and then either the pair 119-then-167 or, if that pair fails, action 171. TickAgent
 * and ResetAgent route each of the 26 supported action ids to init, tick and reset delegates bound
 * through the Set*Forward methods or ReflectForwards, and fall back to the agent when none is
 * bound. The idx fields hold each composite's progress and the rst flags mark which nodes still
 * owe a reset, so a Running result resumes at the same child on the next tick.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;
using static BLSL0BehaveLibrary;



/// <summary>
/// Decision tree for behave library '010FlameTrapMob' represented as a pre-compiled behavior tree.
/// </summary>
public class BTSL0BehaveLibraryT10 : Behave.Runtime.Tree
{
    #region Type

	/// <summary>
	/// Each tree instance creates its own four subtree objects, so the progress inside ref0 to ref3
	/// belongs to this instance alone; they are ticked by Tick0 to Tick3 and selected as
	/// ActiveReferenceTree by component ids 0 to 3.
	/// </summary>
	BTSL0BehaveLibraryT58 ref0 = new BTSL0BehaveLibraryT58();
	BTSL0BehaveLibraryT37 ref1 = new BTSL0BehaveLibraryT37();
	BTSL0BehaveLibraryT57 ref2 = new BTSL0BehaveLibraryT57();
	BTSL0BehaveLibraryT63 ref3 = new BTSL0BehaveLibraryT63();
    #endregion Type

    /// <summary>
    /// Build the BTSL0BehaveLibraryT10 class.
    /// </summary>
	internal BTSL0BehaveLibraryT10(IAgent agent, ICollection collection, bool reflectAgent)
	{
        Core.Init();
		// The context and marker values set here are the same ones Reset writes back, so a freshly
		// built tree and a freshly reset tree start in the same state.
		ActiveCollection = collection;
		ActiveContext = 85;
		// 188 is also the value TickAgent and ResetAgent write back into ActiveID once a dispatch
		// ends, and 189 is the value Reset restores for LastTickedDecorator.
		LastTickedAction = LastTicked = ActiveID = 188;
		LastTickedDecorator = 189;
        // -1 matches none of the component ids 0 to 11 used by the Tick methods, so no node counts
        // as active before the first tick.
        ActiveComponent = -1;
		// TickActive starts false so that a Reset called before the first Tick runs at once
		// instead of being deferred through ResetRequest.
		TickInit = TickActive = false;
		Init(agent);
		// When reflectAgent is true, the agent itself is the target handed to ReflectForwards, so
		// delegates for all 26 action ids are looked up on it; a null agent binds nothing because
		// ReflectForwards ignores a null target.
		if (reflectAgent) ReflectForwards(agent);
	}

	/// <summary>
	/// Build the BTSL0BehaveLibraryT10 class, reflecting the agent's forwards
	/// </summary>
	internal BTSL0BehaveLibraryT10(IAgent agent, ICollection collection)
		: this(agent, collection, true)
	{ }

	/// <summary>
	/// Only Core.Init runs here: no agent, collection, context or forwards are set up, so every
	/// delegate stays null and TickAgent falls back to sender.ActiveAgent for each action until
	/// forwards are bound.
	/// </summary>
	internal BTSL0BehaveLibraryT10()
	{
		Core.Init();
	}

	/// <summary>
	/// List of actions supported by this module
	/// </summary>
	private static int[] sa = { 89, 93, 94, 99, 105, 114, 119, 122, 123, 124, 131, 132, 140, 142, 143, 155, 156, 164, 167, 168, 170, 171, 172, 173, 176, 184 };
    /// <summary>
    /// The action ids used throughout this class are given as plain integers and are not looked up
    /// from this type at run time.
    /// </summary>
    public override Type LibraryActions { get { return typeof(ActionType); } }
	/// <summary>
	/// Returns the shared static array itself, so any write into it affects every instance. Its 26
	/// ids are the same ids handled by TickAgent, ResetAgent and the three Set*Forward methods, and
	/// all of these must change together.
	/// </summary>
	public override int[] SupportedActions { get { return sa; } }
	public override float Frequency { get { return 20f; } }
    public override string Name { get { return "SL0/0Mobs/010FlameTrapMob"; } }
    public override string ToString() { return Name; }
	public override int DataSize { get { return 629; } }

    /// <summary>
    /// An init flag is true when the next TickAgent call for that leaf must pass init, which runs
    /// the init forward. Each is cleared while its action reports Running and set again once the
    /// action finishes or is reset.
    /// </summary>
    bool init4 = true;
    bool init5 = true;
    bool init7 = true;

    /// <summary>
    /// Each of the 26 supported actions has three delegates: the AIF one runs on the first tick of
    /// an activation, the ATF one on every tick, and the ARF one on reset. A null entry makes
    /// TickAgent or ResetAgent call the agent instead.
    /// </summary>
    TickForward AIFAnimateDead;
    TickForward ATFAnimateDead;
    ResetForward ARFAnimateDead;
    TickForward AIFCleanUpDead;
    TickForward ATFCleanUpDead;
    ResetForward ARFCleanUpDead;
    TickForward AIFClearBlackboard;
    TickForward ATFClearBlackboard;
    ResetForward ARFClearBlackboard;
    TickForward AIFDeadManualMobs;
    TickForward ATFDeadManualMobs;
    ResetForward ARFDeadManualMobs;
    TickForward AIFEnginePause;
    TickForward ATFEnginePause;
    ResetForward ARFEnginePause;
    TickForward AIFGetNearestWallTarget;
    TickForward ATFGetNearestWallTarget;
    ResetForward ARFGetNearestWallTarget;
    TickForward AIFIntervalSwitch;
    TickForward ATFIntervalSwitch;
    ResetForward ARFIntervalSwitch;
    TickForward AIFIsDead;
    TickForward ATFIsDead;
    ResetForward ARFIsDead;
    TickForward AIFIsFieldBool;
    TickForward ATFIsFieldBool;
    ResetForward ARFIsFieldBool;
    TickForward AIFIsPermBool;
    TickForward ATFIsPermBool;
    ResetForward ARFIsPermBool;
    TickForward AIFPersistShake;
    TickForward ATFPersistShake;
    ResetForward ARFPersistShake;
    TickForward AIFPlaceOnWallTarget;
    TickForward ATFPlaceOnWallTarget;
    ResetForward ARFPlaceOnWallTarget;
    TickForward AIFPutFieldBool;
    TickForward ATFPutFieldBool;
    ResetForward ARFPutFieldBool;
    TickForward AIFPutPermBool;
    TickForward ATFPutPermBool;
    ResetForward ARFPutPermBool;
    TickForward AIFRandomWait;
    TickForward ATFRandomWait;
    ResetForward ARFRandomWait;
    TickForward AIFSetAlert;
    TickForward ATFSetAlert;
    ResetForward ARFSetAlert;
    TickForward AIFSetTargetAsPlayer;
    TickForward ATFSetTargetAsPlayer;
    ResetForward ARFSetTargetAsPlayer;
    TickForward AIFSplode;
    TickForward ATFSplode;
    ResetForward ARFSplode;
    TickForward AIFStartShooting;
    TickForward ATFStartShooting;
    ResetForward ARFStartShooting;
    TickForward AIFStopBoosting;
    TickForward ATFStopBoosting;
    ResetForward ARFStopBoosting;
    TickForward AIFStopRotating;
    TickForward ATFStopRotating;
    ResetForward ARFStopRotating;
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
    TickForward AIFToggleSounds;
    TickForward ATFToggleSounds;
    ResetForward ARFToggleSounds;

    /// <summary>
    /// Records which node is executing. Ids 0 to 3 also expose the matching embedded subtree as
    /// ActiveReferenceTree; every other id, including the composites 4 to 11, sets it to null.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        ActiveComponent = id;
		switch (id)
		{
			case 0: ActiveReferenceTree = ref0; break;
			case 1: ActiveReferenceTree = ref1; break;
			case 2: ActiveReferenceTree = ref2; break;
			case 3: ActiveReferenceTree = ref3; break;
			default: ActiveReferenceTree = null; break;
		}
    }

    /// <summary>
	/// Tick the instance to execute the complete tree
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// TickActive is raised first so that any Reset arriving while the tree runs, for example
		// from an action forward, is only recorded in ResetRequest instead of tearing down node
		// state mid-tick.
		this.TickActive = true;
		this.ActiveAgent = agent;
		this.ActiveData = data;
		// The timestamp is taken before the tree runs, so every node ticked in this pass sees the
		// same LastTickTime.
		this.LastTickTime = Resources.Time;
		// One pass through the whole tree; the idx and rst fields carry any Running progress over
		// to the next call.
		BehaveResult result = Tick11(sender);
		ActiveData = null;
		ActiveAgent = null;
		// TickActive must be lowered before the ResetRequest check, otherwise the deferred Reset
		// below would just defer itself again and never run.
		this.TickActive = false;
		// A reset requested during the tick is carried out now, after the result has been
		// computed, so the caller still receives the tick's result while the tree restarts from
		// its first child next time.
		if (this.ResetRequest) Reset(agent, sender, data);
		return result;
	}

    /// <summary>
    /// Reset the instance, sending a reset message to all running actions
    /// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Inside a tick, only the request is recorded; Tick performs the actual reset once the
		// pass has finished.
		if (this.TickActive)
		{
			this.ResetRequest = true;
			return;
		}
		this.ResetRequest = false;
		this.ActiveAgent = agent;
		ActiveData = data;
        // Walks down from the root: each ResetN resets its idx and children only when its rst flag
        // shows it was ticked, so only nodes visited since their last reset get reset messages.
        Reset11(sender);
		ActiveData = null;
		ActiveAgent = null;
		// Restores the same marker values the constructor sets, so after a reset the tree reports
		// no last-ticked action or decorator.
		LastTickedAction = LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}

    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        // Starting at Success means that when init is false, or no init forward is bound, the
        // Failure check below passes and the tick step always runs.
        BehaveResult result = BehaveResult.Success;
        // The id, init flag and both parameters are stored before dispatch, so the forward or
        // agent being called can read them from this tree during the call.
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id)
        {
			// Every case follows this pattern, shown for 89. With init true and an init forward
			// bound, that forward runs first. Only a Failure from it ends the case, and then
			// TickAgent returns Failure without any tick step. A Success or Running goes on to the
			// tick forward, or to sender.ActiveAgent.Tick when none is bound, and that call's
			// result is returned. The nested if covers only the init call, so the Failure check
			// also runs when init is false.
			case 89: if (init) if (AIFAnimateDead!=null) result = AIFAnimateDead(sender); if (result == BehaveResult.Failure) break; if(ATFAnimateDead!=null) result = ATFAnimateDead(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 93: if (init) if (AIFCleanUpDead!=null) result = AIFCleanUpDead(sender); if (result == BehaveResult.Failure) break; if(ATFCleanUpDead!=null) result = ATFCleanUpDead(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 94: if (init) if (AIFClearBlackboard!=null) result = AIFClearBlackboard(sender); if (result == BehaveResult.Failure) break; if(ATFClearBlackboard!=null) result = ATFClearBlackboard(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 99: if (init) if (AIFDeadManualMobs!=null) result = AIFDeadManualMobs(sender); if (result == BehaveResult.Failure) break; if(ATFDeadManualMobs!=null) result = ATFDeadManualMobs(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 105: if (init) if (AIFEnginePause!=null) result = AIFEnginePause(sender); if (result == BehaveResult.Failure) break; if(ATFEnginePause!=null) result = ATFEnginePause(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 114: if (init) if (AIFGetNearestWallTarget!=null) result = AIFGetNearestWallTarget(sender); if (result == BehaveResult.Failure) break; if(ATFGetNearestWallTarget!=null) result = ATFGetNearestWallTarget(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 119: if (init) if (AIFIntervalSwitch!=null) result = AIFIntervalSwitch(sender); if (result == BehaveResult.Failure) break; if(ATFIntervalSwitch!=null) result = ATFIntervalSwitch(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 122: if (init) if (AIFIsDead!=null) result = AIFIsDead(sender); if (result == BehaveResult.Failure) break; if(ATFIsDead!=null) result = ATFIsDead(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 123: if (init) if (AIFIsFieldBool!=null) result = AIFIsFieldBool(sender); if (result == BehaveResult.Failure) break; if(ATFIsFieldBool!=null) result = ATFIsFieldBool(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 124: if (init) if (AIFIsPermBool!=null) result = AIFIsPermBool(sender); if (result == BehaveResult.Failure) break; if(ATFIsPermBool!=null) result = ATFIsPermBool(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 131: if (init) if (AIFPersistShake!=null) result = AIFPersistShake(sender); if (result == BehaveResult.Failure) break; if(ATFPersistShake!=null) result = ATFPersistShake(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 132: if (init) if (AIFPlaceOnWallTarget!=null) result = AIFPlaceOnWallTarget(sender); if (result == BehaveResult.Failure) break; if(ATFPlaceOnWallTarget!=null) result = ATFPlaceOnWallTarget(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 140: if (init) if (AIFPutFieldBool!=null) result = AIFPutFieldBool(sender); if (result == BehaveResult.Failure) break; if(ATFPutFieldBool!=null) result = ATFPutFieldBool(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 142: if (init) if (AIFPutPermBool!=null) result = AIFPutPermBool(sender); if (result == BehaveResult.Failure) break; if(ATFPutPermBool!=null) result = ATFPutPermBool(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 143: if (init) if (AIFRandomWait!=null) result = AIFRandomWait(sender); if (result == BehaveResult.Failure) break; if(ATFRandomWait!=null) result = ATFRandomWait(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 155: if (init) if (AIFSetAlert!=null) result = AIFSetAlert(sender); if (result == BehaveResult.Failure) break; if(ATFSetAlert!=null) result = ATFSetAlert(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 156: if (init) if (AIFSetTargetAsPlayer!=null) result = AIFSetTargetAsPlayer(sender); if (result == BehaveResult.Failure) break; if(ATFSetTargetAsPlayer!=null) result = ATFSetTargetAsPlayer(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 164: if (init) if (AIFSplode!=null) result = AIFSplode(sender); if (result == BehaveResult.Failure) break; if(ATFSplode!=null) result = ATFSplode(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 167: if (init) if (AIFStartShooting!=null) result = AIFStartShooting(sender); if (result == BehaveResult.Failure) break; if(ATFStartShooting!=null) result = ATFStartShooting(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 168: if (init) if (AIFStopBoosting!=null) result = AIFStopBoosting(sender); if (result == BehaveResult.Failure) break; if(ATFStopBoosting!=null) result = ATFStopBoosting(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 170: if (init) if (AIFStopRotating!=null) result = AIFStopRotating(sender); if (result == BehaveResult.Failure) break; if(ATFStopRotating!=null) result = ATFStopRotating(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 171: if (init) if (AIFStopShooting!=null) result = AIFStopShooting(sender); if (result == BehaveResult.Failure) break; if(ATFStopShooting!=null) result = ATFStopShooting(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 172: if (init) if (AIFStopThrusting!=null) result = AIFStopThrusting(sender); if (result == BehaveResult.Failure) break; if(ATFStopThrusting!=null) result = ATFStopThrusting(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 173: if (init) if (AIFSuccess!=null) result = AIFSuccess(sender); if (result == BehaveResult.Failure) break; if(ATFSuccess!=null) result = ATFSuccess(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 176: if (init) if (AIFTargetDistanceGreaterThan!=null) result = AIFTargetDistanceGreaterThan(sender); if (result == BehaveResult.Failure) break; if(ATFTargetDistanceGreaterThan!=null) result = ATFTargetDistanceGreaterThan(sender); else result = sender.ActiveAgent.Tick(sender); break;
			case 184: if (init) if (AIFToggleSounds!=null) result = AIFToggleSounds(sender); if (result == BehaveResult.Failure) break; if(ATFToggleSounds!=null) result = ATFToggleSounds(sender); else result = sender.ActiveAgent.Tick(sender); break;
			// An id outside the supported list is logged and reported as Failure, so a composite
			// above it treats it as a failed child.
			default: Resources.LogError("Tree evaluation error: Invalid ID: " + id); result = BehaveResult.Failure; break;
		}
        // The dispatch fields are cleared after every call, so no later call can read a stale id,
        // string or float.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;
        return result;
    }

    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        // As in TickAgent, the id and parameters are made visible to the reset forward or agent
        // for the duration of the call.
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id)
        {
			// A bound reset forward replaces the agent's own Reset for this action; the two are
			// never both called.
			case 89: if (ARFAnimateDead!=null) ARFAnimateDead(sender); else sender.ActiveAgent.Reset(sender); break;
			case 93: if (ARFCleanUpDead!=null) ARFCleanUpDead(sender); else sender.ActiveAgent.Reset(sender); break;
			case 94: if (ARFClearBlackboard!=null) ARFClearBlackboard(sender); else sender.ActiveAgent.Reset(sender); break;
			case 99: if (ARFDeadManualMobs!=null) ARFDeadManualMobs(sender); else sender.ActiveAgent.Reset(sender); break;
			case 105: if (ARFEnginePause!=null) ARFEnginePause(sender); else sender.ActiveAgent.Reset(sender); break;
			case 114: if (ARFGetNearestWallTarget!=null) ARFGetNearestWallTarget(sender); else sender.ActiveAgent.Reset(sender); break;
			case 119: if (ARFIntervalSwitch!=null) ARFIntervalSwitch(sender); else sender.ActiveAgent.Reset(sender); break;
			case 122: if (ARFIsDead!=null) ARFIsDead(sender); else sender.ActiveAgent.Reset(sender); break;
			case 123: if (ARFIsFieldBool!=null) ARFIsFieldBool(sender); else sender.ActiveAgent.Reset(sender); break;
			case 124: if (ARFIsPermBool!=null) ARFIsPermBool(sender); else sender.ActiveAgent.Reset(sender); break;
			case 131: if (ARFPersistShake!=null) ARFPersistShake(sender); else sender.ActiveAgent.Reset(sender); break;
			case 132: if (ARFPlaceOnWallTarget!=null) ARFPlaceOnWallTarget(sender); else sender.ActiveAgent.Reset(sender); break;
			case 140: if (ARFPutFieldBool!=null) ARFPutFieldBool(sender); else sender.ActiveAgent.Reset(sender); break;
			case 142: if (ARFPutPermBool!=null) ARFPutPermBool(sender); else sender.ActiveAgent.Reset(sender); break;
			case 143: if (ARFRandomWait!=null) ARFRandomWait(sender); else sender.ActiveAgent.Reset(sender); break;
			case 155: if (ARFSetAlert!=null) ARFSetAlert(sender); else sender.ActiveAgent.Reset(sender); break;
			case 156: if (ARFSetTargetAsPlayer!=null) ARFSetTargetAsPlayer(sender); else sender.ActiveAgent.Reset(sender); break;
			case 164: if (ARFSplode!=null) ARFSplode(sender); else sender.ActiveAgent.Reset(sender); break;
			case 167: if (ARFStartShooting!=null) ARFStartShooting(sender); else sender.ActiveAgent.Reset(sender); break;
			case 168: if (ARFStopBoosting!=null) ARFStopBoosting(sender); else sender.ActiveAgent.Reset(sender); break;
			case 170: if (ARFStopRotating!=null) ARFStopRotating(sender); else sender.ActiveAgent.Reset(sender); break;
			case 171: if (ARFStopShooting!=null) ARFStopShooting(sender); else sender.ActiveAgent.Reset(sender); break;
			case 172: if (ARFStopThrusting!=null) ARFStopThrusting(sender); else sender.ActiveAgent.Reset(sender); break;
			case 173: if (ARFSuccess!=null) ARFSuccess(sender); else sender.ActiveAgent.Reset(sender); break;
			case 176: if (ARFTargetDistanceGreaterThan!=null) ARFTargetDistanceGreaterThan(sender); else sender.ActiveAgent.Reset(sender); break;
			case 184: if (ARFToggleSounds!=null) ARFToggleSounds(sender); else sender.ActiveAgent.Reset(sender); break;
			// Unlike TickAgent, an unknown id is ignored here without logging, so resetting an
			// unsupported action has no effect.
			default: break;
		}
        // Restores the same idle values TickAgent writes after its dispatch.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;
    }
    #region Forward

    /// <summary>
    /// Binds the init delegate for one action id. It returns false and changes nothing for ids
    /// outside the supported list. Passing null clears the binding, which makes TickAgent skip the
    /// init step for that action.
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward)
	{
		switch (id)
		{
			case 89: AIFAnimateDead = forward; break;
			case 93: AIFCleanUpDead = forward; break;
			case 94: AIFClearBlackboard = forward; break;
			case 99: AIFDeadManualMobs = forward; break;
			case 105: AIFEnginePause = forward; break;
			case 114: AIFGetNearestWallTarget = forward; break;
			case 119: AIFIntervalSwitch = forward; break;
			case 122: AIFIsDead = forward; break;
			case 123: AIFIsFieldBool = forward; break;
			case 124: AIFIsPermBool = forward; break;
			case 131: AIFPersistShake = forward; break;
			case 132: AIFPlaceOnWallTarget = forward; break;
			case 140: AIFPutFieldBool = forward; break;
			case 142: AIFPutPermBool = forward; break;
			case 143: AIFRandomWait = forward; break;
			case 155: AIFSetAlert = forward; break;
			case 156: AIFSetTargetAsPlayer = forward; break;
			case 164: AIFSplode = forward; break;
			case 167: AIFStartShooting = forward; break;
			case 168: AIFStopBoosting = forward; break;
			case 170: AIFStopRotating = forward; break;
			case 171: AIFStopShooting = forward; break;
			case 172: AIFStopThrusting = forward; break;
			case 173: AIFSuccess = forward; break;
			case 176: AIFTargetDistanceGreaterThan = forward; break;
			case 184: AIFToggleSounds = forward; break;
			// Returning false lets a caller detect that this tree has no slot for the given id.
			default : return false;
		}
		return true;
	}

    /// <summary>
    /// Binds the per-tick delegate for one action id, with the same table and return rule as
    /// SetInitForward; a null binding makes TickAgent call sender.ActiveAgent.Tick instead.
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward){
		switch (id)
		{
			case 89: ATFAnimateDead = forward; break;
			case 93: ATFCleanUpDead = forward; break;
			case 94: ATFClearBlackboard = forward; break;
			case 99: ATFDeadManualMobs = forward; break;
			case 105: ATFEnginePause = forward; break;
			case 114: ATFGetNearestWallTarget = forward; break;
			case 119: ATFIntervalSwitch = forward; break;
			case 122: ATFIsDead = forward; break;
			case 123: ATFIsFieldBool = forward; break;
			case 124: ATFIsPermBool = forward; break;
			case 131: ATFPersistShake = forward; break;
			case 132: ATFPlaceOnWallTarget = forward; break;
			case 140: ATFPutFieldBool = forward; break;
			case 142: ATFPutPermBool = forward; break;
			case 143: ATFRandomWait = forward; break;
			case 155: ATFSetAlert = forward; break;
			case 156: ATFSetTargetAsPlayer = forward; break;
			case 164: ATFSplode = forward; break;
			case 167: ATFStartShooting = forward; break;
			case 168: ATFStopBoosting = forward; break;
			case 170: ATFStopRotating = forward; break;
			case 171: ATFStopShooting = forward; break;
			case 172: ATFStopThrusting = forward; break;
			case 173: ATFSuccess = forward; break;
			case 176: ATFTargetDistanceGreaterThan = forward; break;
			case 184: ATFToggleSounds = forward; break;
			default : return false;
		}
		return true;
	}

    /// <summary>
    /// Binds the reset delegate for one action id, with the same table and return rule; a null
    /// binding makes ResetAgent call sender.ActiveAgent.Reset instead.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward)
	{
		switch (id)
		{
			case 89: ARFAnimateDead = forward; break;
			case 93: ARFCleanUpDead = forward; break;
			case 94: ARFClearBlackboard = forward; break;
			case 99: ARFDeadManualMobs = forward; break;
			case 105: ARFEnginePause = forward; break;
			case 114: ARFGetNearestWallTarget = forward; break;
			case 119: ARFIntervalSwitch = forward; break;
			case 122: ARFIsDead = forward; break;
			case 123: ARFIsFieldBool = forward; break;
			case 124: ARFIsPermBool = forward; break;
			case 131: ARFPersistShake = forward; break;
			case 132: ARFPlaceOnWallTarget = forward; break;
			case 140: ARFPutFieldBool = forward; break;
			case 142: ARFPutPermBool = forward; break;
			case 143: ARFRandomWait = forward; break;
			case 155: ARFSetAlert = forward; break;
			case 156: ARFSetTargetAsPlayer = forward; break;
			case 164: ARFSplode = forward; break;
			case 167: ARFStartShooting = forward; break;
			case 168: ARFStopBoosting = forward; break;
			case 170: ARFStopRotating = forward; break;
			case 171: ARFStopShooting = forward; break;
			case 172: ARFStopThrusting = forward; break;
			case 173: ARFSuccess = forward; break;
			case 176: ARFTargetDistanceGreaterThan = forward; break;
			case 184: ARFToggleSounds = forward; break;
			default : return false;
		}
		return true;
	}

    /// <summary>
    /// Hands every one of the 78 delegate fields (26 actions times init, tick and reset) by
    /// reference to Resources.ClearDelegate together with target, so each field can be replaced in
    /// place.
    /// </summary>
    public override void ResetForwards(object target)
    {
        // Each line handles the init, tick and reset delegate of one action, in the same id order
        // as the tables above.
        Behave.Runtime.Resources.ClearDelegate(ref AIFAnimateDead, target); Behave.Runtime.Resources.ClearDelegate(ref ATFAnimateDead, target); Behave.Runtime.Resources.ClearDelegate(ref ARFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFCleanUpDead, target); Behave.Runtime.Resources.ClearDelegate(ref ATFCleanUpDead, target); Behave.Runtime.Resources.ClearDelegate(ref ARFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFClearBlackboard, target); Behave.Runtime.Resources.ClearDelegate(ref ATFClearBlackboard, target); Behave.Runtime.Resources.ClearDelegate(ref ARFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFDeadManualMobs, target); Behave.Runtime.Resources.ClearDelegate(ref ATFDeadManualMobs, target); Behave.Runtime.Resources.ClearDelegate(ref ARFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFEnginePause, target); Behave.Runtime.Resources.ClearDelegate(ref ATFEnginePause, target); Behave.Runtime.Resources.ClearDelegate(ref ARFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFGetNearestWallTarget, target); Behave.Runtime.Resources.ClearDelegate(ref ATFGetNearestWallTarget, target); Behave.Runtime.Resources.ClearDelegate(ref ARFGetNearestWallTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFIntervalSwitch, target); Behave.Runtime.Resources.ClearDelegate(ref ATFIntervalSwitch, target); Behave.Runtime.Resources.ClearDelegate(ref ARFIntervalSwitch, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFIsDead, target); Behave.Runtime.Resources.ClearDelegate(ref ATFIsDead, target); Behave.Runtime.Resources.ClearDelegate(ref ARFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFIsFieldBool, target); Behave.Runtime.Resources.ClearDelegate(ref ATFIsFieldBool, target); Behave.Runtime.Resources.ClearDelegate(ref ARFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFIsPermBool, target); Behave.Runtime.Resources.ClearDelegate(ref ATFIsPermBool, target); Behave.Runtime.Resources.ClearDelegate(ref ARFIsPermBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPersistShake, target); Behave.Runtime.Resources.ClearDelegate(ref ATFPersistShake, target); Behave.Runtime.Resources.ClearDelegate(ref ARFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPlaceOnWallTarget, target); Behave.Runtime.Resources.ClearDelegate(ref ATFPlaceOnWallTarget, target); Behave.Runtime.Resources.ClearDelegate(ref ARFPlaceOnWallTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPutFieldBool, target); Behave.Runtime.Resources.ClearDelegate(ref ATFPutFieldBool, target); Behave.Runtime.Resources.ClearDelegate(ref ARFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPutPermBool, target); Behave.Runtime.Resources.ClearDelegate(ref ATFPutPermBool, target); Behave.Runtime.Resources.ClearDelegate(ref ARFPutPermBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFRandomWait, target); Behave.Runtime.Resources.ClearDelegate(ref ATFRandomWait, target); Behave.Runtime.Resources.ClearDelegate(ref ARFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFSetAlert, target); Behave.Runtime.Resources.ClearDelegate(ref ATFSetAlert, target); Behave.Runtime.Resources.ClearDelegate(ref ARFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target); Behave.Runtime.Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target); Behave.Runtime.Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFSplode, target); Behave.Runtime.Resources.ClearDelegate(ref ATFSplode, target); Behave.Runtime.Resources.ClearDelegate(ref ARFSplode, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStartShooting, target); Behave.Runtime.Resources.ClearDelegate(ref ATFStartShooting, target); Behave.Runtime.Resources.ClearDelegate(ref ARFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStopBoosting, target); Behave.Runtime.Resources.ClearDelegate(ref ATFStopBoosting, target); Behave.Runtime.Resources.ClearDelegate(ref ARFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStopRotating, target); Behave.Runtime.Resources.ClearDelegate(ref ATFStopRotating, target); Behave.Runtime.Resources.ClearDelegate(ref ARFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStopShooting, target); Behave.Runtime.Resources.ClearDelegate(ref ATFStopShooting, target); Behave.Runtime.Resources.ClearDelegate(ref ARFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStopThrusting, target); Behave.Runtime.Resources.ClearDelegate(ref ATFStopThrusting, target); Behave.Runtime.Resources.ClearDelegate(ref ARFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFSuccess, target); Behave.Runtime.Resources.ClearDelegate(ref ATFSuccess, target); Behave.Runtime.Resources.ClearDelegate(ref ARFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFTargetDistanceGreaterThan, target); Behave.Runtime.Resources.ClearDelegate(ref ATFTargetDistanceGreaterThan, target); Behave.Runtime.Resources.ClearDelegate(ref ARFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFToggleSounds, target); Behave.Runtime.Resources.ClearDelegate(ref ATFToggleSounds, target); Behave.Runtime.Resources.ClearDelegate(ref ARFToggleSounds, target);
	}

	/// <summary>
	/// Asks the base class to bind each supported id from target, using the action's name with an
	/// Action suffix. A null target binds nothing.
	/// </summary>
	public override void ReflectForwards(object target)
    {
        if (target != null)
        {
            // The id and name pairs must match the ids in sa and the Set*Forward tables, or the
            // binding lands on a different action or none.
            base.ReflectForwards(target, 89, "AnimateDeadAction");
			base.ReflectForwards(target, 93, "CleanUpDeadAction");
			base.ReflectForwards(target, 94, "ClearBlackboardAction");
			base.ReflectForwards(target, 99, "DeadManualMobsAction");
			base.ReflectForwards(target, 105, "EnginePauseAction");
			base.ReflectForwards(target, 114, "GetNearestWallTargetAction");
			base.ReflectForwards(target, 119, "IntervalSwitchAction");
			base.ReflectForwards(target, 122, "IsDeadAction");
			base.ReflectForwards(target, 123, "IsFieldBoolAction");
			base.ReflectForwards(target, 124, "IsPermBoolAction");
			base.ReflectForwards(target, 131, "PersistShakeAction");
			base.ReflectForwards(target, 132, "PlaceOnWallTargetAction");
			base.ReflectForwards(target, 140, "PutFieldBoolAction");
			base.ReflectForwards(target, 142, "PutPermBoolAction");
			base.ReflectForwards(target, 143, "RandomWaitAction");
			base.ReflectForwards(target, 155, "SetAlertAction");
			base.ReflectForwards(target, 156, "SetTargetAsPlayerAction");
			base.ReflectForwards(target, 164, "SplodeAction");
			base.ReflectForwards(target, 167, "StartShootingAction");
			base.ReflectForwards(target, 168, "StopBoostingAction");
			base.ReflectForwards(target, 170, "StopRotatingAction");
			base.ReflectForwards(target, 171, "StopShootingAction");
			base.ReflectForwards(target, 172, "StopThrustingAction");
			base.ReflectForwards(target, 173, "SuccessAction");
			base.ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
			base.ReflectForwards(target, 184, "ToggleSoundsAction");
		}
	}
    #endregion Forward

    /// <summary>
    /// Leaf node that runs the embedded subtree ref0 with the sender's agent and data. Success or
    /// Failure resets ref0 at once and passes the result up; any other result is reported as
    /// Running.
    /// </summary>
    private BehaveResult Tick0(Tree sender)
    {
        // rst0 marks ref0 as ticked, so Reset0 knows it owes ref0 a reset message.
        rst0 = true;
        SetActiveComponent(0);
		// This subtree field is written before every tick, so the subtree starts each tick from
		// the same setting whatever it changed last time.
		this.ref0.c3p0 = 0f;
		// The subtree receives sender's agent and data, not this tree's, because Tick has already
		// stored them on the sender passed down through every node.
		switch (ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
			case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
		}
        return BehaveResult.Running;
    }

    /// <summary>
    /// The rst0 guard makes the reset idempotent: a parent may call Reset0 after Tick0 has already
    /// reset itself on completion, and ref0 then gets only one reset.
    /// </summary>
    private void Reset0(Tree sender)
    {
        if (!rst0) return ;
        ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0=false;
    }

    /// <summary>
    /// Leaf node running ref1 after writing its parameter fields. Success and Failure reset ref1
    /// and return as in Tick0.
    /// </summary>
    private BehaveResult Tick1(Tree sender)
    {
        rst1 = true;
        SetActiveComponent(1);
		// All five parameter pairs are rewritten on each tick before ref1 runs, so values changed
		// inside ref1 do not carry over into the next tick.
		this.ref1.c4p0 = 0f;this.ref1.c4p1 = "0";
		this.ref1.c8p0 = 0f;this.ref1.c8p1 = "waitForDead,0";
		this.ref1.c16p0 = 0f;
		this.ref1.c13p0 = 0f;
		this.ref1.c11p0 = 0f;
		switch (ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
			case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
		}
        return BehaveResult.Running;
    }

    private void Reset1(Tree sender)
    {
        if (!rst1) return ;
        ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1=false;
    }

    /// <summary>
    /// Leaf node running ref2 with no parameters; it finishes and resets exactly as Tick0 does.
    /// </summary>
    private BehaveResult Tick2(Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);
		switch (ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
			case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
		}
        return BehaveResult.Running;
    }

    private void Reset2(Tree sender)
    {
        if (!rst2) return ;
        ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2=false;
    }

    /// <summary>
    /// Leaf node running ref3 with no parameters; it is the first child of the sequence in Tick9.
    /// </summary>
    private BehaveResult Tick3(Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
		switch (ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
			case BehaveResult.Success: Reset3(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
		}
        return BehaveResult.Running;
    }

    private void Reset3(Tree sender)
    {
        if (!rst3) return ;
        ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3=false;
    }

    /// <summary>
    /// rstN is true while node N has been ticked since its last reset. idxN is the index of the
    /// child that composite N is currently running, kept across ticks while that child reports
    /// Running.
    /// </summary>
    bool rst0;
    bool rst1;
    bool rst2;
    bool rst3;
    bool rst4;
    bool rst5;
    int idx6;
    bool rst6;
    bool rst7;
    int idx8;
    bool rst8;
    int idx9;
    bool rst9;
    int idx10;
    bool rst10;
    int idx11;
    bool rst11;

    /// <summary>
    /// Leaf node for action 119, passing the string and float parameters through TickAgent. It
    /// returns the action's result and resets the leaf when the action finishes.
    /// </summary>
    private BehaveResult Tick4(Tree sender)
    {
        this.rst4=true;
        this.SetActiveComponent(4);
        // The action is dispatched through sender, not this, so the forward tables of whichever
        // tree was passed as sender handle it. The last-ticked markers are set on sender after
        // each call, whatever the result. init4 is cleared only while the action is Running, so
        // its init step runs once per activation.
        BehaveResult result = sender.TickAgent(119,this.init4,sender,"shootFire",3f); sender.LastTickedAction = sender.LastTicked = 119; init4=(result!=BehaveResult.Running);
        switch (result)
        {
			// Finishing resets the leaf straight away, so the next activation starts with init
			// true and the action has already received its reset message.
			case BehaveResult.Success: Reset4(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
		}
        return BehaveResult.Running;
    }

    private void Reset4(Tree sender)
    {
        if (!rst4) return ;
        // The reset is sent with the same string and float the tick used, so the reset forward
        // sees the same parameters.
        init4=true;sender.ResetAgent(119,sender,"shootFire",3f);
		rst4=false;
    }

    /// <summary>
    /// Leaf node for action 167 with empty parameters, following the same init and reset handling
    /// as Tick4.
    /// </summary>
    private BehaveResult Tick5(Tree sender)
    {
        this.rst5=true;
        this.SetActiveComponent(5);
        // Same dispatch-through-sender pattern as Tick4; init5 stays false only while action 167
        // keeps returning Running.
        BehaveResult result = sender.TickAgent(167,this.init5,sender,string.Empty,0f); sender.LastTickedAction = sender.LastTicked = 167; init5=(result!=BehaveResult.Running);
        switch (result)
        {
			case BehaveResult.Success: Reset5(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset5(sender); return BehaveResult.Failure;
		}
        return BehaveResult.Running;
    }

    private void Reset5(Tree sender)
    {
        if (!rst5) return ;
        init5=true;sender.ResetAgent(167,sender,string.Empty,0f);
		rst5=false;
    }

    /// <summary>
    /// Sequence over Tick4 then Tick5. It advances on Success, fails as soon as a child fails, and
    /// succeeds when both have succeeded. A Running child keeps idx6 where it is, so the next tick
    /// resumes there.
    /// </summary>
    private BehaveResult Tick6(Tree sender)
    {
        this.rst6=true;
        this.SetActiveComponent(6);
        BehaveResult result;
        switch (this.idx6)
        {
			case 0: result = Tick4(sender); break;
			case 1: result = Tick5(sender); break;
            // An index past both children is treated as a finished sequence: the node resets and
            // reports Success.
            default:  Reset6(sender); return BehaveResult.Success;
        }
        switch (result)
        {
			case BehaveResult.Success:
                // Example: Tick4 returns Success, so idx6 becomes 1, which is below 2, and the
                // call below ticks Tick5 within this same pass instead of waiting for the next
                // tick. If Tick5 then returns Success, idx6 reaches 2 and the sequence resets and
                // succeeds.
                if (++this.idx6 >= 2) { Reset6(sender); return BehaveResult.Success; }
				if(this.idx6-1==0) return Tick6(sender);
				if(this.idx6-1==1) return Tick6(sender);
				return BehaveResult.Running;
			// Failure from either child resets the whole sequence, so the next activation starts
			// again at Tick4.
			case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;
		}
        return BehaveResult.Running;
    }

    private void Reset6(Tree sender)
    {
        if (!rst6) return ;
        // Resets the index first and then both children; each child reset is skipped if that child
        // was not ticked or has already reset itself.
        this.idx6=0;Reset4(sender);Reset5(sender);
		rst6=false;
    }

    /// <summary>
    /// Leaf node for action 171 with empty parameters. It is the fallback child of the selector in
    /// Tick8.
    /// </summary>
    private BehaveResult Tick7(Tree sender)
    {
        this.rst7=true;
        this.SetActiveComponent(7);
        BehaveResult result = sender.TickAgent(171,this.init7,sender,string.Empty,0f); sender.LastTickedAction = sender.LastTicked = 171; init7=(result!=BehaveResult.Running);
        switch (result)
        {
			case BehaveResult.Success: Reset7(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
		}
        return BehaveResult.Running;
    }

    private void Reset7(Tree sender)
    {
        if (!rst7) return ;
        init7=true;sender.ResetAgent(171,sender,string.Empty,0f);
		rst7=false;
    }

    /// <summary>
    /// Selector over Tick6 then Tick7. It advances on Failure and returns Success from the first
    /// child that succeeds. It fails only when both children have failed.
    /// </summary>
    private BehaveResult Tick8(Tree sender)
    {
        this.rst8=true;
        this.SetActiveComponent(8);
        BehaveResult result;
        switch (this.idx8)
        {
			case 0: result = Tick6(sender); break;
			case 1: result = Tick7(sender); break;
            // An index past both children means every option has failed, so the node resets and
            // reports Failure.
            default:  Reset8(sender); return BehaveResult.Failure;
        }
        switch (result)
        {
			case BehaveResult.Failure:
                // Example: if the sequence in Tick6 fails, idx8 becomes 1 and Tick7 is tried at
                // once in the same pass. If action 171 also fails, idx8 reaches 2 and the selector
                // resets and fails.
                if (++this.idx8 >= 2) { Reset8(sender); return BehaveResult.Failure; }
				if(this.idx8-1==0) return Tick8(sender);
				if(this.idx8-1==1) return Tick8(sender);
				return BehaveResult.Running;
			// Success from either child ends the selector, so Tick7 runs only after Tick6 has
			// failed.
			case BehaveResult.Success: Reset8(sender); return BehaveResult.Success;
		}
        return BehaveResult.Running;
    }

    private void Reset8(Tree sender)
    {
        if (!rst8) return ;
        // Resets the index and both child branches, which in turn resets the leaves under Tick6
        // that still hold a pending rst flag.
        this.idx8=0;Reset6(sender);Reset7(sender);
		rst8=false;
    }

    /// <summary>
    /// Sequence that runs the ref3 subtree first and enters the selector in Tick8 only after ref3
    /// has succeeded; a failure in either child fails the sequence.
    /// </summary>
    private BehaveResult Tick9(Tree sender)
    {
        this.rst9=true;
        this.SetActiveComponent(9);
        BehaveResult result;
        switch (this.idx9)
        {
			case 0: result = Tick3(sender); break;
			case 1: result = Tick8(sender); break;
            default:  Reset9(sender); return BehaveResult.Success;
        }
        switch (result)
        {
			case BehaveResult.Success:
                if (++this.idx9 >= 2) { Reset9(sender); return BehaveResult.Success; }
				if(this.idx9-1==0) return Tick9(sender);
				if(this.idx9-1==1) return Tick9(sender);
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset9(sender); return BehaveResult.Failure;
		}
        return BehaveResult.Running;
    }

    private void Reset9(Tree sender)
    {
        if (!rst9) return ;
        this.idx9=0;Reset3(sender);Reset8(sender);
		rst9=false;
    }

    /// <summary>
    /// Selector over three children: ref1, then ref2, then the sequence in Tick9. The first child
    /// to succeed ends it, and it fails only when all three have failed.
    /// </summary>
    private BehaveResult Tick10(Tree sender)
    {
        this.rst10=true;
        this.SetActiveComponent(10);
        BehaveResult result;
        switch (this.idx10)
        {
			case 0: result = Tick1(sender); break;
			case 1: result = Tick2(sender); break;
			case 2: result = Tick9(sender); break;
            default:  Reset10(sender); return BehaveResult.Failure;
        }
        switch (result)
        {
			case BehaveResult.Failure:
                // With three children the bound is 3. Example: ref1 fails, so idx10 becomes 1 and
                // ref2 is tried in this pass; if ref2 also fails, idx10 becomes 2 and Tick9 runs.
                if (++this.idx10 >= 3) { Reset10(sender); return BehaveResult.Failure; }
				if(this.idx10-1==0) return Tick10(sender);
				if(this.idx10-1==1) return Tick10(sender);
				if(this.idx10-1==2) return Tick10(sender);
				return BehaveResult.Running;
			case BehaveResult.Success: Reset10(sender); return BehaveResult.Success;
		}
        return BehaveResult.Running;
    }

    private void Reset10(Tree sender)
    {
        if (!rst10) return ;
        this.idx10=0;Reset1(sender);Reset2(sender);Reset9(sender);
		rst10=false;
    }

    /// <summary>
    /// Root sequence entered from Tick: the ref0 subtree must succeed before the selector in Tick10
    /// runs, and a failure in either child fails the whole tree for this pass.
    /// </summary>
    private BehaveResult Tick11(Tree sender)
    {
        this.rst11=true;
        this.SetActiveComponent(11);
        BehaveResult result;
        switch (this.idx11)
        {
			case 0: result = Tick0(sender); break;
			case 1: result = Tick10(sender); break;
            // An index past both children counts as a completed sequence and resets the whole
            // tree.
            default:  Reset11(sender); return BehaveResult.Success;
        }
        switch (result)
        {
			case BehaveResult.Success:
                // Example: on the first tick ref0 returns Running, so idx11 stays 0 and Running is
                // returned. When ref0 later succeeds, idx11 becomes 1 and Tick10 is ticked in the
                // same pass.
                if (++this.idx11 >= 2) { Reset11(sender); return BehaveResult.Success; }
				if(this.idx11-1==0) return Tick11(sender);
				if(this.idx11-1==1) return Tick11(sender);
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset11(sender); return BehaveResult.Failure;
		}
        return BehaveResult.Running;
    }

    private void Reset11(Tree sender)
    {
        if (!rst11) return ;
        // Root of the reset chain used by Reset. It clears idx11 and resets both branches, which
        // cascades through every idx and rst field below.
        this.idx11=0;Reset0(sender);Reset10(sender);
		rst11=false;
    }

}
