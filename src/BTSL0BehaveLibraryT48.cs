/*
 * Runs one behaviour tree for an agent: Tick enters the root Tick22, and nested TickN/ResetN pairs
 * act as sequences, selectors, leaf actions and embedded sub-trees. Leaf nodes do not act
 * themselves. Each calls sender.TickAgent or sender.ResetAgent with an action ID and a string and
 * float parameter. This class's TickAgent and ResetAgent route each ID to an init, tick or reset
 * delegate slot, and fall back to the agent when the slot is empty. SetInitForward,
 * SetTickForward, SetResetForward and ReflectForwards fill the slots, and ResetForwards passes
 * them to Resources.ClearDelegate. Composite progress is kept in idxN fields, pending-reset state
 * in rstN and first-tick state in initN; all of them persist between frames until a ResetN clears
 * them.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// Holds all node state for one agent. Each instance creates its own four sub-tree objects, so
/// separate instances do not share ref fields.
/// </summary>
public class BTSL0BehaveLibraryT48 : Tree
{
	/// <summary>
	/// Each supported action has three delegate slots. AIF runs when TickAgent is called with init
	/// true, ATF runs on every tick, and ARF runs on reset. A null slot makes TickAgent or
	/// ResetAgent fall back to sender.ActiveAgent.
	/// </summary>
	TickForward AIFHasField;
    TickForward ATFHasField;
    ResetForward ARFHasField;
    TickForward AIFIsDead;
    TickForward ATFIsDead;
    ResetForward ARFIsDead;
    TickForward AIFIsFieldBool;
    TickForward ATFIsFieldBool;
    ResetForward ARFIsFieldBool;
    TickForward AIFPlayMobSound;
    TickForward ATFPlayMobSound;
    ResetForward ARFPlayMobSound;
    TickForward AIFPreFire;
    TickForward ATFPreFire;
    ResetForward ARFPreFire;
    TickForward AIFPutFieldBool;
    TickForward ATFPutFieldBool;
    ResetForward ARFPutFieldBool;
    TickForward AIFPutFieldFloat;
    TickForward ATFPutFieldFloat;
    ResetForward ARFPutFieldFloat;
    TickForward AIFRemoveField;
    TickForward ATFRemoveField;
    ResetForward ARFRemoveField;
    TickForward AIFRollWeapon;
    TickForward ATFRollWeapon;
    ResetForward ARFRollWeapon;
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
    TickForward AIFTargetInAngle;
    TickForward ATFTargetInAngle;
    ResetForward ARFTargetInAngle;
    TickForward AIFTargetVisible;
    TickForward ATFTargetVisible;
    ResetForward ARFTargetVisible;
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
	/// <summary>
	/// rstN is set whenever node N is ticked and cleared by ResetN, so a reset cascade skips nodes
	/// that have not run since the last reset.
	/// </summary>
	bool rst0 = false;
	bool rst1 = false;
	bool rst2 = false;
	bool rst3 = false;
	bool rst4 = false;
	bool rst5 = false;
	/// <summary>
	/// Only composite nodes have an idx field. It holds the child to tick next, counts up from 0
	/// and is put back to 0 by the matching reset.
	/// </summary>
	int idx6 = 0;
	bool rst6 = false;
	bool rst7 = false;
	bool rst8 = false;
	bool rst9 = false;
	int idx10 = 0;
	bool rst10 = false;
	bool rst11 = false;
	int idx12 = 0;
	bool rst12 = false;
	bool rst13 = false;
	bool rst14 = false;
	bool rst15 = false;
	bool rst16 = false;
	int idx17 = 0;
	bool rst17 = false;
	bool rst18 = false;
	int idx19 = 0;
	bool rst19 = false;
	int idx20 = 0;
	bool rst20 = false;
	int idx21 = 0;
	bool rst21 = false;
	int idx22 = 0;
	bool rst22 = false;

	/// <summary>
	/// Sets the base bookkeeping to the same starting values that Reset later restores, then
	/// initialises the base with the agent.
	/// </summary>
	internal BTSL0BehaveLibraryT48(IAgent agent, ICollection collection, bool reflectAgent)
	{
		Core.Init();

        // ActiveCollection keeps the collection passed in; the remaining assignments are fixed
        // starting values.
        base.ActiveCollection = collection;
        base.ActiveContext = 85;
        int n = 188;
        base.LastTickedAction = n;
        base.LastTicked = n;
        base.ActiveID = n;
        base.LastTickedDecorator = 189;
        // -1 marks that no node of this tree is active yet; SetActiveComponent overwrites it on
        // the first tick.
        this.ActiveComponent = -1;
        bool flag = false;
        base.TickInit = flag;
        base.TickActive = flag;

		// Instance field initialisers, including the sub-tree objects declared below the
		// constructors, have already run by this point.
		base.Init(agent);

        // When reflectAgent is false, every delegate slot stays null until a Set*Forward call
        // fills it, so each action falls back to the agent.
        if (reflectAgent)
        {
            ReflectForwards(agent);
        }
	}

	/// <summary>
	/// Shorthand that always reflects forwards from the agent.
	/// </summary>
	internal BTSL0BehaveLibraryT48(IAgent agent, ICollection collection) : this(agent, collection, true)
	{

	}

	/// <summary>
	/// initN is true whenever leaf N's next TickAgent call should run the init delegate. It starts
	/// true, turns false while the leaf keeps returning Running, and ResetN sets it true again.
	/// </summary>
	bool init0 = true;
	/// <summary>
	/// Sub-tree nodes 1, 3, 4 and 13 tick these objects directly, not through TickAgent.
	/// SetActiveComponent exposes the one that is running as ActiveReferenceTree.
	/// </summary>
	BTSL0BehaveLibraryT45 ref1 = new BTSL0BehaveLibraryT45();
	bool init2 = true;
	BTSL0BehaveLibraryT53 ref3 = new BTSL0BehaveLibraryT53();
	BTSL0BehaveLibraryT49 ref4 = new BTSL0BehaveLibraryT49();
	bool init5 = true;
	bool init7 = true;
	bool init8 = true;
	bool init9 = true;
	bool init11 = true;
	BTSL0BehaveLibraryT62 ref13 = new BTSL0BehaveLibraryT62();
	bool init14 = true;
	bool init15 = true;
	bool init16 = true;
	bool init18 = true;

	/// <summary>
	/// This form only runs Core.Init. It leaves the collection, agent and base IDs unset and
	/// reflects no forwards.
	/// </summary>
	internal BTSL0BehaveLibraryT48()
	{
		Core.Init();
	}
    /// <summary>
    /// IDs of the 26 actions this tree can dispatch. Each has a case in TickAgent, ResetAgent and
    /// all three Set*Forward switches. The array is static and SupportedActions returns it
    /// directly, so every instance shares this one array.
    /// </summary>
    static int[] sa = new int[] { 116, 122, 123, 133, 139, 140, 141, 146, 148, 152, 156, 158, 165, 167, 168, 170, 171, 172, 173, 176, 177, 179, 180, 182, 183, 185 };
    public override Type LibraryActions
    {
        get
        {
            return typeof(BLSL0BehaveLibrary.ActionType);
        }
    }

	public override int[] SupportedActions
	{
		get
		{
            return sa;
		}
	}


	public override float Frequency
	{
		get
		{
            return 1f;
		}
	}


    public override string Name
    {
        get
        {
            return "SL0/1Behaviours/IonSpin";
        }
    }

    public override string ToString()
    {
        return Name;
    }


    public override int DataSize
    {
        get
        {
            return 770;
        }
    }

	/// <summary>
	/// Records which node is running. For the sub-tree nodes it also sets ActiveReferenceTree.
	/// Every other ID clears it, so a finished sub-tree is not still reported once control moves to
	/// another node.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		this.ActiveComponent = id;
		switch (id)
		{
			case 1:
				ActiveReferenceTree = ref1;
				break;
			case 3:
				ActiveReferenceTree = ref3;
				break;
			case 4:
				ActiveReferenceTree = ref4;
				break;
			case 13:
				ActiveReferenceTree = ref13;
				break;
			default:
				ActiveReferenceTree = null;
				break;
		}
	}

	/// <summary>
	/// Entry point for one frame: sets the per-tick context, runs the root node, then clears that
	/// context. sender must be non-null, because every leaf calls sender.TickAgent and the sub-tree
	/// nodes read sender.ActiveAgent and sender.ActiveData.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
        // While TickActive is true, a Reset that arrives during this tick, for example from an
        // action delegate, only sets ResetRequest and does not reset nodes in the middle of the
        // traversal.
        this.TickActive = true;
        base.ActiveAgent = agent;
        this.ActiveData = data;
        this.LastTickTime = Resources.Time;

		BehaveResult result = this.Tick22(sender);
        // Agent and data are cleared once the root returns, so they are only valid inside the
        // traversal.
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.TickActive = false;
        // A reset deferred during the tick runs here. TickActive is already false, so Reset takes
        // its full path. The tick's result is still returned unchanged.
        if (this.ResetRequest) Reset(agent, sender, data);

		return result;
	}

	/// <summary>
	/// Resets every node below the root and restores the base bookkeeping to the values the
	/// constructor assigns.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// A call made during a tick only records the request; Tick carries it out after the
		// traversal unwinds.
		if (this.TickActive)
		{
			this.ResetRequest = true;
			return;
		}
		// The flag is cleared first so that a request recorded during the tick is not carried out
		// twice.
		this.ResetRequest = false;
        this.ActiveAgent = agent;
        this.ActiveData = data;
		// Reset22 cascades through every composite. Only nodes whose rst flag is set do any work,
		// so a tree that was never ticked resets nothing.
		this.Reset22(sender);
		this.ActiveData = null;
        this.ActiveAgent = null;
        // These are the same values the constructor assigns.
        int n = 188;
        base.LastTickedAction = n;
        base.LastTicked = n;
        base.LastTickedDecorator = 189;
        base.ActiveContext = 85;
 	}

	/// <summary>
	/// Dispatches one action for a leaf. The ID and parameters are published on the base for the
	/// length of the call, so the delegate or the agent can read them, and cleared afterwards.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
        base.ActiveID = id;
        this.TickInit = init;
        base.ActiveStringParameter = stringParameter;
        base.ActiveFloatParameter = floatParameter;

        // Starting from Success means an empty init slot never blocks the tick step.
        BehaveResult behaveResult = BehaveResult.Success;

		switch (id)
		{
			// Every case has the same shape. When init is true, the init delegate runs first, and
			// only a Failure from it ends the call. Otherwise the tick delegate decides the
			// result, or sender.ActiveAgent.Tick does when that slot is null. For example, an init
			// delegate that returns Running still lets the tick delegate run in the same call.
			case 139:
				if (init)
				{
					if (this.AIFPreFire != null) behaveResult = this.AIFPreFire(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFPreFire != null) behaveResult = this.ATFPreFire(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 140:
				if (init)
				{
					if (this.AIFPutFieldBool != null) behaveResult = this.AIFPutFieldBool(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFPutFieldBool != null) behaveResult = this.ATFPutFieldBool(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 141:
				if (init)
				{
					if (this.AIFPutFieldFloat != null) behaveResult = this.AIFPutFieldFloat(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFPutFieldFloat != null) behaveResult = this.ATFPutFieldFloat(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 146:
				if (init)
				{
					if (this.AIFRemoveField != null) behaveResult = this.AIFRemoveField(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFRemoveField != null) behaveResult = this.ATFRemoveField(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 148:
				if (init)
				{
					if (this.AIFRollWeapon != null) behaveResult = this.AIFRollWeapon(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFRollWeapon != null) behaveResult = this.ATFRollWeapon(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 152:
				if (init)
				{
					if (this.AIFRotateToTarget != null) behaveResult = this.AIFRotateToTarget(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFRotateToTarget != null) behaveResult = this.ATFRotateToTarget(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 156:
				if (init)
				{
					if (this.AIFSetTargetAsPlayer != null) behaveResult = this.AIFSetTargetAsPlayer(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFSetTargetAsPlayer != null) behaveResult = this.ATFSetTargetAsPlayer(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 158:
				if (init)
				{
					if (this.AIFSetTargetAsRandomPathnode != null) behaveResult = this.AIFSetTargetAsRandomPathnode(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFSetTargetAsRandomPathnode != null) behaveResult = this.ATFSetTargetAsRandomPathnode(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 165:
				if (init)
				{
					if (this.AIFStartBoosting != null) behaveResult = this.AIFStartBoosting(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFStartBoosting != null) behaveResult = this.ATFStartBoosting(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 167:
				if (init)
				{
					if (this.AIFStartShooting != null) behaveResult = this.AIFStartShooting(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFStartShooting != null) behaveResult = this.ATFStartShooting(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 168:
				if (init)
				{
					if (this.AIFStopBoosting != null) behaveResult = this.AIFStopBoosting(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFStopBoosting != null) behaveResult = this.ATFStopBoosting(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 170:
				if (init)
				{
					if (this.AIFStopRotating != null) behaveResult = this.AIFStopRotating(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFStopRotating != null) behaveResult = this.ATFStopRotating(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 171:
				if (init)
				{
					if (this.AIFStopShooting != null) behaveResult = this.AIFStopShooting(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFStopShooting != null) behaveResult = this.ATFStopShooting(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 172:
				if (init)
				{
					if (this.AIFStopThrusting != null) behaveResult = this.AIFStopThrusting(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFStopThrusting != null) behaveResult = this.ATFStopThrusting(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 173:
				if (init)
				{
					if (this.AIFSuccess != null) behaveResult = this.AIFSuccess(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFSuccess != null) behaveResult = this.ATFSuccess(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 176:
				if (init)
				{
					if (this.AIFTargetDistanceGreaterThan != null) behaveResult = this.AIFTargetDistanceGreaterThan(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFTargetDistanceGreaterThan != null) behaveResult = this.ATFTargetDistanceGreaterThan(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 177:
				if (init)
				{
					if (this.AIFTargetInAngle != null) behaveResult = this.AIFTargetInAngle(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFTargetInAngle != null) behaveResult = this.ATFTargetInAngle(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 179:
				if (init)
				{
					if (this.AIFTargetVisible != null) behaveResult = this.AIFTargetVisible(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFTargetVisible != null) behaveResult = this.ATFTargetVisible(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 180:
				if (init)
				{
					if (this.AIFThrustAwayFromTarget != null) behaveResult = this.AIFThrustAwayFromTarget(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFThrustAwayFromTarget != null) behaveResult = this.ATFThrustAwayFromTarget(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 182:
				if (init)
				{
					if (this.AIFThrustToTarget != null) behaveResult = this.AIFThrustToTarget(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFThrustToTarget != null) behaveResult = this.ATFThrustToTarget(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 183:
				if (init)
				{
					if (this.AIFToggleShields != null) behaveResult = this.AIFToggleShields(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFToggleShields != null) behaveResult = this.ATFToggleShields(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 185:
				if (init)
				{
					if (this.AIFWait != null) behaveResult = this.AIFWait(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFWait != null) behaveResult = this.ATFWait(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 116:
				if (init)
				{
					if (this.AIFHasField != null) behaveResult = this.AIFHasField(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFHasField != null) behaveResult = this.ATFHasField(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 122:
				if (init)
				{
					if (this.AIFIsDead != null) behaveResult = this.AIFIsDead(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFIsDead != null) behaveResult = this.ATFIsDead(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 123:
				if (init)
				{
					if (this.AIFIsFieldBool != null) behaveResult = this.AIFIsFieldBool(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFIsFieldBool != null) behaveResult = this.ATFIsFieldBool(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			case 133:
				if (init)
				{
					if (this.AIFPlayMobSound != null) behaveResult = this.AIFPlayMobSound(sender);
					if (behaveResult == BehaveResult.Failure) break;
				}
				if (this.ATFPlayMobSound != null) behaveResult = this.ATFPlayMobSound(sender);
				else behaveResult = sender.ActiveAgent.Tick(sender);
				break;
			// An ID with no case is logged and fails the leaf; no delegate or agent call is made.
			default:
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				behaveResult = BehaveResult.Failure;
				break;
		}

        // These are restored whether the action succeeded, failed or is still running, so one
        // leaf's parameters never carry into the next call.
        base.ActiveID = 188;
        base.ActiveStringParameter = String.Empty;
        base.ActiveFloatParameter = 0;
		return behaveResult;
	}

	/// <summary>
	/// Reset counterpart of TickAgent: runs the reset delegate for the ID, or
	/// sender.ActiveAgent.Reset when that slot is null.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
        base.ActiveID = id;
        base.ActiveStringParameter = stringParameter;
        base.ActiveFloatParameter = floatParameter;

		// There is no default case. An unknown ID only sets and then clears the active ID and
		// parameters, and nothing is logged.
		switch (id)
		{
			case 139:
				if (this.ARFPreFire != null) this.ARFPreFire(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 140:
				if (this.ARFPutFieldBool != null) this.ARFPutFieldBool(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 141:
				if (this.ARFPutFieldFloat != null) this.ARFPutFieldFloat(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 146:
				if (this.ARFRemoveField != null) this.ARFRemoveField(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 148:
				if (this.ARFRollWeapon != null) this.ARFRollWeapon(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 152:
				if (this.ARFRotateToTarget != null) this.ARFRotateToTarget(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 156:
				if (this.ARFSetTargetAsPlayer != null) this.ARFSetTargetAsPlayer(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 158:
				if (this.ARFSetTargetAsRandomPathnode != null) this.ARFSetTargetAsRandomPathnode(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 165:
				if (this.ARFStartBoosting != null) this.ARFStartBoosting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 167:
				if (this.ARFStartShooting != null) this.ARFStartShooting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 168:
				if (this.ARFStopBoosting != null) this.ARFStopBoosting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 170:
				if (this.ARFStopRotating != null) this.ARFStopRotating(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 171:
				if (this.ARFStopShooting != null) this.ARFStopShooting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 172:
				if (this.ARFStopThrusting != null) this.ARFStopThrusting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 173:
				if (this.ARFSuccess != null) this.ARFSuccess(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 176:
				if (this.ARFTargetDistanceGreaterThan != null) this.ARFTargetDistanceGreaterThan(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 177:
				if (this.ARFTargetInAngle != null) this.ARFTargetInAngle(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 179:
				if (this.ARFTargetVisible != null) this.ARFTargetVisible(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 180:
				if (this.ARFThrustAwayFromTarget != null) this.ARFThrustAwayFromTarget(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 182:
				if (this.ARFThrustToTarget != null) this.ARFThrustToTarget(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 183:
				if (this.ARFToggleShields != null) this.ARFToggleShields(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 185:
				if (this.ARFWait != null) this.ARFWait(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 116:
				if (this.ARFHasField != null) this.ARFHasField(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 122:
				if (this.ARFIsDead != null) this.ARFIsDead(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 123:
				if (this.ARFIsFieldBool != null) this.ARFIsFieldBool(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 133:
				if (this.ARFPlayMobSound != null) this.ARFPlayMobSound(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		}

        base.ActiveID = 188;
        base.ActiveStringParameter = String.Empty;
        base.ActiveFloatParameter = 0;
 	}

	/// <summary>
	/// Installs or replaces the init delegate for one action ID. Passing null empties the slot, so
	/// TickAgent skips the init step for that action. For an ID with no case it returns false and
	/// changes nothing.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch (id)
		{
			case 139:
				this.AIFPreFire = forward;
				break;
			case 140:
				this.AIFPutFieldBool = forward;
				break;
			case 141:
				this.AIFPutFieldFloat = forward;
				break;
			case 146:
				this.AIFRemoveField = forward;
				break;
			case 148:
				this.AIFRollWeapon = forward;
				break;
			case 152:
				this.AIFRotateToTarget = forward;
				break;
			case 156:
				this.AIFSetTargetAsPlayer = forward;
				break;
			case 158:
				this.AIFSetTargetAsRandomPathnode = forward;
				break;
			case 165:
				this.AIFStartBoosting = forward;
				break;
			case 167:
				this.AIFStartShooting = forward;
				break;
			case 168:
				this.AIFStopBoosting = forward;
				break;
			case 170:
				this.AIFStopRotating = forward;
				break;
			case 171:
				this.AIFStopShooting = forward;
				break;
			case 172:
				this.AIFStopThrusting = forward;
				break;
			case 173:
				this.AIFSuccess = forward;
				break;
			case 176:
				this.AIFTargetDistanceGreaterThan = forward;
				break;
			case 177:
				this.AIFTargetInAngle = forward;
				break;
			case 179:
				this.AIFTargetVisible = forward;
				break;
			case 180:
				this.AIFThrustAwayFromTarget = forward;
				break;
			case 182:
				this.AIFThrustToTarget = forward;
				break;
			case 183:
				this.AIFToggleShields = forward;
				break;
			case 185:
				this.AIFWait = forward;
				break;
            case 116:
				this.AIFHasField = forward;
				break;
            case 122:
				this.AIFIsDead = forward;
				break;
            case 123:
				this.AIFIsFieldBool = forward;
				break;
            case 133:
				this.AIFPlayMobSound = forward;
				break;
			default:
				return false;
		}
		return true;
	}

	/// <summary>
	/// Works like SetInitForward for the per-tick slot. An empty slot makes TickAgent call
	/// sender.ActiveAgent.Tick instead.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch (id)
		{
			case 139:
				this.ATFPreFire = forward;
				break;
			case 140:
				this.ATFPutFieldBool = forward;
				break;
			case 141:
				this.ATFPutFieldFloat = forward;
				break;
			case 146:
				this.ATFRemoveField = forward;
				break;
			case 148:
				this.ATFRollWeapon = forward;
				break;
			case 152:
				this.ATFRotateToTarget = forward;
				break;
			case 156:
				this.ATFSetTargetAsPlayer = forward;
				break;
			case 158:
				this.ATFSetTargetAsRandomPathnode = forward;
				break;
			case 165:
				this.ATFStartBoosting = forward;
				break;
			case 167:
				this.ATFStartShooting = forward;
				break;
			case 168:
				this.ATFStopBoosting = forward;
				break;
			case 170:
				this.ATFStopRotating = forward;
				break;
			case 171:
				this.ATFStopShooting = forward;
				break;
			case 172:
				this.ATFStopThrusting = forward;
				break;
			case 173:
				this.ATFSuccess = forward;
				break;
			case 176:
				this.ATFTargetDistanceGreaterThan = forward;
				break;
			case 177:
				this.ATFTargetInAngle = forward;
				break;
			case 179:
				this.ATFTargetVisible = forward;
				break;
			case 180:
				this.ATFThrustAwayFromTarget = forward;
				break;
			case 182:
				this.ATFThrustToTarget = forward;
				break;
			case 183:
				this.ATFToggleShields = forward;
				break;
			case 185:
				this.ATFWait = forward;
				break;
            case 116:
				this.ATFHasField = forward;
				break;
            case 122:
				this.ATFIsDead = forward;
				break;
            case 123:
				this.ATFIsFieldBool = forward;
				break;
            case 133:
				this.ATFPlayMobSound = forward;
				break;
			default:
				return false;
		}
		return true;
	}

	/// <summary>
	/// Works the same way for the reset slot. An empty slot makes ResetAgent call
	/// sender.ActiveAgent.Reset.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch (id)
		{
			case 139:
				this.ARFPreFire = forward;
				break;
			case 140:
				this.ARFPutFieldBool = forward;
				break;
			case 141:
				this.ARFPutFieldFloat = forward;
				break;
			case 146:
				this.ARFRemoveField = forward;
				break;
			case 148:
				this.ARFRollWeapon = forward;
				break;
			case 152:
				this.ARFRotateToTarget = forward;
				break;
			case 156:
				this.ARFSetTargetAsPlayer = forward;
				break;
			case 158:
				this.ARFSetTargetAsRandomPathnode = forward;
				break;
			case 165:
				this.ARFStartBoosting = forward;
				break;
			case 167:
				this.ARFStartShooting = forward;
				break;
			case 168:
				this.ARFStopBoosting = forward;
				break;
			case 170:
				this.ARFStopRotating = forward;
				break;
			case 171:
				this.ARFStopShooting = forward;
				break;
			case 172:
				this.ARFStopThrusting = forward;
				break;
			case 173:
				this.ARFSuccess = forward;
				break;
			case 176:
				this.ARFTargetDistanceGreaterThan = forward;
				break;
			case 177:
				this.ARFTargetInAngle = forward;
				break;
			case 179:
				this.ARFTargetVisible = forward;
				break;
			case 180:
				this.ARFThrustAwayFromTarget = forward;
				break;
			case 182:
				this.ARFThrustToTarget = forward;
				break;
			case 183:
				this.ARFToggleShields = forward;
				break;
			case 185:
				this.ARFWait = forward;
				break;
            case 116:
				this.ARFHasField = forward;
				break;
            case 122:
				this.ARFIsDead = forward;
				break;
            case 123:
				this.ARFIsFieldBool = forward;
				break;
            case 133:
				this.ARFPlayMobSound = forward;
				break;
			default:
				return false;
		}
		return true;
	}

	/// <summary>
	/// Passes all 78 delegate slots, three per action, to Resources.ClearDelegate together with
	/// target. Each slot is passed by reference, so that call can replace the stored delegate.
	/// </summary>
	public override void ResetForwards(object target)
	{
        Resources.ClearDelegate(ref this.AIFHasField, target);
        Resources.ClearDelegate(ref this.ATFHasField, target);
        Resources.ClearDelegate(ref this.ARFHasField, target);
        Resources.ClearDelegate(ref this.AIFIsDead, target);
        Resources.ClearDelegate(ref this.ATFIsDead, target);
        Resources.ClearDelegate(ref this.ARFIsDead, target);
        Resources.ClearDelegate(ref this.AIFIsFieldBool, target);
        Resources.ClearDelegate(ref this.ATFIsFieldBool, target);
        Resources.ClearDelegate(ref this.ARFIsFieldBool, target);
        Resources.ClearDelegate(ref this.AIFPlayMobSound, target);
        Resources.ClearDelegate(ref this.ATFPlayMobSound, target);
        Resources.ClearDelegate(ref this.ARFPlayMobSound, target);
        Resources.ClearDelegate(ref this.AIFPreFire, target);
        Resources.ClearDelegate(ref this.ATFPreFire, target);
        Resources.ClearDelegate(ref this.ARFPreFire, target);
        Resources.ClearDelegate(ref this.AIFPutFieldBool, target);
        Resources.ClearDelegate(ref this.ATFPutFieldBool, target);
        Resources.ClearDelegate(ref this.ARFPutFieldBool, target);
        Resources.ClearDelegate(ref this.AIFPutFieldFloat, target);
        Resources.ClearDelegate(ref this.ATFPutFieldFloat, target);
        Resources.ClearDelegate(ref this.ARFPutFieldFloat, target);
        Resources.ClearDelegate(ref this.AIFRemoveField, target);
        Resources.ClearDelegate(ref this.ATFRemoveField, target);
        Resources.ClearDelegate(ref this.ARFRemoveField, target);
        Resources.ClearDelegate(ref this.AIFRollWeapon, target);
        Resources.ClearDelegate(ref this.ATFRollWeapon, target);
        Resources.ClearDelegate(ref this.ARFRollWeapon, target);
        Resources.ClearDelegate(ref this.AIFRotateToTarget, target);
        Resources.ClearDelegate(ref this.ATFRotateToTarget, target);
        Resources.ClearDelegate(ref this.ARFRotateToTarget, target);
        Resources.ClearDelegate(ref this.AIFSetTargetAsPlayer, target);
        Resources.ClearDelegate(ref this.ATFSetTargetAsPlayer, target);
        Resources.ClearDelegate(ref this.ARFSetTargetAsPlayer, target);
        Resources.ClearDelegate(ref this.AIFSetTargetAsRandomPathnode, target);
        Resources.ClearDelegate(ref this.ATFSetTargetAsRandomPathnode, target);
        Resources.ClearDelegate(ref this.ARFSetTargetAsRandomPathnode, target);
        Resources.ClearDelegate(ref this.AIFStartBoosting, target);
        Resources.ClearDelegate(ref this.ATFStartBoosting, target);
        Resources.ClearDelegate(ref this.ARFStartBoosting, target);
        Resources.ClearDelegate(ref this.AIFStartShooting, target);
        Resources.ClearDelegate(ref this.ATFStartShooting, target);
        Resources.ClearDelegate(ref this.ARFStartShooting, target);
        Resources.ClearDelegate(ref this.AIFStopBoosting, target);
        Resources.ClearDelegate(ref this.ATFStopBoosting, target);
        Resources.ClearDelegate(ref this.ARFStopBoosting, target);
        Resources.ClearDelegate(ref this.AIFStopRotating, target);
        Resources.ClearDelegate(ref this.ATFStopRotating, target);
        Resources.ClearDelegate(ref this.ARFStopRotating, target);
        Resources.ClearDelegate(ref this.AIFStopShooting, target);
        Resources.ClearDelegate(ref this.ATFStopShooting, target);
        Resources.ClearDelegate(ref this.ARFStopShooting, target);
        Resources.ClearDelegate(ref this.AIFStopThrusting, target);
        Resources.ClearDelegate(ref this.ATFStopThrusting, target);
        Resources.ClearDelegate(ref this.ARFStopThrusting, target);
        Resources.ClearDelegate(ref this.AIFSuccess, target);
        Resources.ClearDelegate(ref this.ATFSuccess, target);
        Resources.ClearDelegate(ref this.ARFSuccess, target);
        Resources.ClearDelegate(ref this.AIFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate(ref this.ATFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate(ref this.ARFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate(ref this.AIFTargetInAngle, target);
        Resources.ClearDelegate(ref this.ATFTargetInAngle, target);
        Resources.ClearDelegate(ref this.ARFTargetInAngle, target);
        Resources.ClearDelegate(ref this.AIFTargetVisible, target);
        Resources.ClearDelegate(ref this.ATFTargetVisible, target);
        Resources.ClearDelegate(ref this.ARFTargetVisible, target);
        Resources.ClearDelegate(ref this.AIFThrustAwayFromTarget, target);
        Resources.ClearDelegate(ref this.ATFThrustAwayFromTarget, target);
        Resources.ClearDelegate(ref this.ARFThrustAwayFromTarget, target);
        Resources.ClearDelegate(ref this.AIFThrustToTarget, target);
        Resources.ClearDelegate(ref this.ATFThrustToTarget, target);
        Resources.ClearDelegate(ref this.ARFThrustToTarget, target);
        Resources.ClearDelegate(ref this.AIFToggleShields, target);
        Resources.ClearDelegate(ref this.ATFToggleShields, target);
        Resources.ClearDelegate(ref this.ARFToggleShields, target);
        Resources.ClearDelegate(ref this.AIFWait, target);
        Resources.ClearDelegate(ref this.ATFWait, target);
        Resources.ClearDelegate(ref this.ARFWait, target);
	}

	/// <summary>
	/// Hands base.ReflectForwards each of the 26 action IDs together with the name string for that
	/// action. A null target is ignored.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
            base.ReflectForwards(target, 116, "HasFieldAction");
			base.ReflectForwards(target, 122, "IsDeadAction");
			base.ReflectForwards(target, 123, "IsFieldBoolAction");
			base.ReflectForwards(target, 133, "PlayMobSoundAction");
			base.ReflectForwards(target, 139, "PreFireAction");
			base.ReflectForwards(target, 140, "PutFieldBoolAction");
			base.ReflectForwards(target, 141, "PutFieldFloatAction");
			base.ReflectForwards(target, 146, "RemoveFieldAction");
			base.ReflectForwards(target, 148, "RollWeaponAction");
			base.ReflectForwards(target, 152, "RotateToTargetAction");			
			base.ReflectForwards(target, 156, "SetTargetAsPlayerAction");
			base.ReflectForwards(target, 158, "SetTargetAsRandomPathnodeAction");
			base.ReflectForwards(target, 165, "StartBoostingAction");
			base.ReflectForwards(target, 167, "StartShootingAction");
			base.ReflectForwards(target, 168, "StopBoostingAction");
			base.ReflectForwards(target, 170, "StopRotatingAction");
			base.ReflectForwards(target, 171, "StopShootingAction");
			base.ReflectForwards(target, 172, "StopThrustingAction");
			base.ReflectForwards(target, 173, "SuccessAction");
			base.ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
			base.ReflectForwards(target, 177, "TargetInAngleAction");			
			base.ReflectForwards(target, 179, "TargetVisibleAction");
			base.ReflectForwards(target, 180, "ThrustAwayFromTargetAction");
			base.ReflectForwards(target, 182, "ThrustToTargetAction");
			base.ReflectForwards(target, 183, "ToggleShieldsAction");
			base.ReflectForwards(target, 185, "WaitAction");			
		}
	}

	/// <summary>
	/// Leaf that dispatches action 156, the SetTargetAsPlayer slots, with the string "player". Like
	/// every leaf here, it resets itself when the action finishes and passes Running up unchanged.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		this.rst0 = true;
		this.SetActiveComponent(0);
		// init0 is true on the first call and after any finished run, so the init delegate fires
		// once per run of the action.
		BehaveResult behaveResult = sender.TickAgent(156, this.init0, sender, "player", 0f);
		// Recorded on sender, the tree whose TickAgent handled the call.
		sender.LastTicked = (sender.LastTickedAction = 156);
		// Example: results Running, Running, Success give init values true, false, false on the
		// three calls. The Success then sets init0 back to true through Reset0.
		this.init0 = (behaveResult != BehaveResult.Running);
		switch (behaveResult)
		{
			case BehaveResult.Success:
                this.Reset0(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset0(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Leaf reset: sends the action a reset with the same ID and parameters it was ticked with, and
	/// re-arms init.
	/// </summary>
	private void Reset0(Tree sender)
	{
		// Returning early when rst0 is false keeps a leaf that is untouched or already reset from
		// sending a second reset to the agent.
		if (!this.rst0)
		{
			return;
		}
		this.init0 = true;
		sender.ResetAgent(156, sender, "player", 0f);
		this.rst0 = false;
	}

	/// <summary>
	/// Runs sub-tree ref1 as one node. Its parameters are reassigned on every tick, so
	/// changes made to them between ticks do not persist.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		this.rst1 = true;
		this.SetActiveComponent(1);
        this.ref1.c1p0 = 2f;
        this.ref1.c7p0 = 0.5f;
        // The sub-tree is given sender's agent and data, read from sender and not from this tree's
        // own fields.
        switch (this.ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
                this.Reset1(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset1(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the sub-tree only if this node has ticked it since the last reset.
	/// </summary>
	private void Reset1(Tree sender)
	{
		if (!this.rst1)
		{
			return;
		}
        // The sub-tree is reset with sender's agent and data, matching how Tick1 ticked it.
        this.ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		this.rst1 = false;
	}

	/// <summary>
	/// Leaf on slot 123, the IsFieldBool delegates, with "dodging" and 0. It is the first child of
	/// Tick6, so a Failure here stops that sequence before ref3 runs.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		this.rst2 = true;
		this.SetActiveComponent(2);
		BehaveResult behaveResult = sender.TickAgent(123, this.init2, sender, "dodging", 0f);
		sender.LastTicked = (sender.LastTickedAction = 123);
		this.init2 = (behaveResult != BehaveResult.Running);
		switch (behaveResult)
		{
			case BehaveResult.Success:
                this.Reset2(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset2(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset2(Tree sender)
	{
		if (!this.rst2)
		{
			return;
		}
		this.init2 = true;
		sender.ResetAgent(123, sender, "dodging", 0f);
		this.rst2 = false;
	}

	/// <summary>
	/// Sub-tree node: writes the string and float inputs of ref3 before each tick, then maps the
	/// result the way a leaf does.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		this.rst3 = true;
		this.SetActiveComponent(3);
        this.ref3.c0p0 = "player";
        this.ref3.c1p0 = "player";
        this.ref3.c1p1 = 60f;
        this.ref3.c2p0 = "player";
        this.ref3.c2p1 = 20f;
        this.ref3.c3p0 = "player";
        this.ref3.c3p1 = 70f;
        this.ref3.c4p0 = "player";
        this.ref3.c6p0 = "player";
        this.ref3.c6p1 = 90f;
        this.ref3.c7p0 = "player";
        this.ref3.c7p1 = 30f;
        this.ref3.c8p0 = "player";
        switch (this.ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
                this.Reset3(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset3(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset3(Tree sender)
	{
		if (!this.rst3)
		{
			return;
		}
        this.ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		this.rst3 = false;
	}

	/// <summary>
	/// Sub-tree node for ref4, with one string input set to "player" before each tick.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		this.rst4 = true;
		this.SetActiveComponent(4);
        this.ref4.c0p0 = "player";
        switch (this.ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
                this.Reset4(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset4(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset4(Tree sender)
	{
		if (!this.rst4)
		{
			return;
		}
        this.ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		this.rst4 = false;
	}

	/// <summary>
	/// Leaf on slot 140, the PutFieldBool delegates, with "dodging" and 1. It is the last child of
	/// Tick6, so it runs only after Tick2, Tick3 and Tick4 have all succeeded.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		this.rst5 = true;
		this.SetActiveComponent(5);
		BehaveResult behaveResult = sender.TickAgent(140, this.init5, sender, "dodging", 1f);
		sender.LastTicked = (sender.LastTickedAction = 140);
		this.init5 = (behaveResult != BehaveResult.Running);
		switch (behaveResult)
		{
			case BehaveResult.Success:
                this.Reset5(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset5(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset5(Tree sender)
	{
		if (!this.rst5)
		{
			return;
		}
		this.init5 = true;
		sender.ResetAgent(140, sender, "dodging", 1f);
		this.rst5 = false;
	}

	/// <summary>
	/// Sequence for the dodge branch: check not dodging, run ref3, run ref4, then set
	/// dodging. A Failure from any child fails the whole sequence and resets it.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		this.rst6 = true;
		this.SetActiveComponent(6);
		BehaveResult behaveResult;
		// idx6 resumes where the previous frame stopped, so a child that returned Running is
		// ticked again without repeating the earlier children.
		switch (this.idx6)
		{
			case 0:
				behaveResult = this.Tick2(sender);
				break;
			case 1:
				behaveResult = this.Tick3(sender);
				break;
			case 2:
				behaveResult = this.Tick4(sender);
				break;
			case 3:
				behaveResult = this.Tick5(sender);
				break;
			// An index past the last child finishes the sequence with Success.
			default:
                this.Reset6(sender);
				return BehaveResult.Success;
		}
		switch (behaveResult)
		{
			case BehaveResult.Success:
				// After a Success the method calls itself for the next child in the same frame,
				// and every index reached here recurses. Example: Tick2 and Tick3 succeed and
				// Tick4 returns Running, so idx6 is left at 2 and the next frame resumes at Tick4.
				this.idx6 = this.idx6 + 1;
				if (this.idx6 < 4)
				{
					if (this.idx6 - 1 == 0)
					{
						return this.Tick6(sender);
					}
					if (this.idx6 - 1 == 1)
					{
						return this.Tick6(sender);
					}
					if (this.idx6 - 1 == 2)
					{
						return this.Tick6(sender);
					}
					if (this.idx6 - 1 == 3)
					{
						return this.Tick6(sender);
					}
					return BehaveResult.Running;
				}
                // All four children have succeeded. The reset makes the next run start at Tick2.
                this.Reset6(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset6(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets all four children in order; each child's own rst check skips any that were not
	/// ticked.
	/// </summary>
	private void Reset6(Tree sender)
	{
		if (!this.rst6)
		{
			return;
		}
		// Rewinding to 0 makes the next run start again from Tick2.
		this.idx6 = 0;
		this.Reset2(sender);
		this.Reset3(sender);
		this.Reset4(sender);
		this.Reset5(sender);
		this.rst6 = false;
	}

	/// <summary>
	/// Leaf on slot 123 with "dodging" and 1, and the first child of Tick20. It uses the same ID as
	/// Tick2 but a different float parameter.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		this.rst7 = true;
		this.SetActiveComponent(7);
		BehaveResult behaveResult = sender.TickAgent(123, this.init7, sender, "dodging", 1f);
		sender.LastTicked = (sender.LastTickedAction = 123);
		this.init7 = (behaveResult != BehaveResult.Running);
		switch (behaveResult)
		{
			case BehaveResult.Success:
                this.Reset7(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset7(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset7(Tree sender)
	{
		if (!this.rst7)
		{
			return;
		}
		this.init7 = true;
		sender.ResetAgent(123, sender, "dodging", 1f);
		this.rst7 = false;
	}

	/// <summary>
	/// Leaf on slot 116, the HasField delegates, with "strafeNode".
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		this.rst8 = true;
		this.SetActiveComponent(8);
		BehaveResult behaveResult = sender.TickAgent(116, this.init8, sender, "strafeNode", 0f);
		sender.LastTicked = (sender.LastTickedAction = 116);
		this.init8 = (behaveResult != BehaveResult.Running);
		// Results are inverted. A finished action that succeeds makes this node fail, and one that
		// fails makes it succeed, while Running passes through. So Tick10 only goes on to Tick9
		// when the action on 116 fails.
		switch (behaveResult)
		{
			case BehaveResult.Success:
                this.Reset8(sender);
				return BehaveResult.Failure;
			case BehaveResult.Failure:
				this.Reset8(sender);
				return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	private void Reset8(Tree sender)
	{
		if (!this.rst8)
		{
			return;
		}
		this.init8 = true;
		sender.ResetAgent(116, sender, "strafeNode", 0f);
		this.rst8 = false;
	}

	/// <summary>
	/// Leaf on slot 158, the SetTargetAsRandomPathnode delegates, with "strafeNode" and 60.
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		this.rst9 = true;
		this.SetActiveComponent(9);
		BehaveResult behaveResult = sender.TickAgent(158, this.init9, sender, "strafeNode", 60f);
		sender.LastTicked = (sender.LastTickedAction = 158);
		this.init9 = (behaveResult != BehaveResult.Running);
		switch (behaveResult)
		{
			case BehaveResult.Success:
                this.Reset9(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset9(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset9(Tree sender)
	{
		if (!this.rst9)
		{
			return;
		}
		this.init9 = true;
		sender.ResetAgent(158, sender, "strafeNode", 60f);
		this.rst9 = false;
	}

	/// <summary>
	/// Two-child sequence: the inverted check Tick8, then Tick9.
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		this.rst10 = true;
		this.SetActiveComponent(10);
		BehaveResult behaveResult;
		switch (this.idx10)
		{
			case 0:
				behaveResult = this.Tick8(sender);
				break;
			case 1:
				behaveResult = this.Tick9(sender);
				break;
			default:
				this.Reset10(sender);
				return BehaveResult.Success;
		}
		switch (behaveResult)
		{
			case BehaveResult.Success:
				// Example: Tick8 succeeds, so idx10 becomes 1 and Tick10 recurses into Tick9 in
				// the same frame. A Success there sets idx10 to 2, which finishes the sequence.
				this.idx10 = this.idx10 + 1;
				if (this.idx10 < 2)
				{
					if (this.idx10 - 1 == 0)
					{
						return this.Tick10(sender);
					}
					return BehaveResult.Running;
				}
                this.Reset10(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset10(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset10(Tree sender)
	{
		if (!this.rst10)
		{
			return;
		}
		this.idx10 = 0;
		this.Reset8(sender);
		this.Reset9(sender);
		this.rst10 = false;
	}

	/// <summary>
	/// Leaf on slot 173, the Success delegates, with an empty string. It is the fallback child of
	/// Tick12 when Tick10 fails.
	/// </summary>
	private BehaveResult Tick11(Tree sender)
	{
		this.rst11 = true;
		this.SetActiveComponent(11);
		BehaveResult behaveResult = sender.TickAgent(173, this.init11, sender, string.Empty, 0f);
		sender.LastTicked = (sender.LastTickedAction = 173);
		this.init11 = (behaveResult != BehaveResult.Running);
		switch (behaveResult)
		{
			case BehaveResult.Success:
                this.Reset11(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset11(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset11(Tree sender)
	{
		if (!this.rst11)
		{
			return;
		}
		this.init11 = true;
		sender.ResetAgent(173, sender, string.Empty, 0f);
		this.rst11 = false;
	}

	/// <summary>
	/// Selector: a child's Failure moves on to the next child, and the first Success ends the
	/// selector with Success.
	/// </summary>
	private BehaveResult Tick12(Tree sender)
	{
		this.rst12 = true;
		this.SetActiveComponent(12);
		BehaveResult behaveResult;
		switch (this.idx12)
		{
			case 0:
				behaveResult = this.Tick10(sender);
				break;
			case 1:
				behaveResult = this.Tick11(sender);
				break;
			// An index past the last child makes the selector report Failure, the opposite of what
			// a sequence reports.
			default:
				this.Reset12(sender);
				return BehaveResult.Failure;
		}
		switch (behaveResult)
		{
			// Example: Tick10 fails, so idx12 becomes 1 and Tick11 runs at once. If Tick11 also
			// fails, idx12 is 2, and the selector resets and fails.
			case BehaveResult.Failure:
				this.idx12 = this.idx12 + 1;
				if (this.idx12 < 2)
				{
					if (this.idx12 - 1 == 0)
					{
						return this.Tick12(sender);
					}
					if (this.idx12 - 1 == 1)
					{
						return this.Tick12(sender);
					}
					return BehaveResult.Running;
				}
                this.Reset12(sender);
				return BehaveResult.Failure;
			case BehaveResult.Success:
				this.Reset12(sender);
				return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Rewinds to Tick10 and resets both children, including Tick10's own leaves.
	/// </summary>
	private void Reset12(Tree sender)
	{
		if (!this.rst12)
		{
			return;
		}
		this.idx12 = 0;
		this.Reset10(sender);
		this.Reset11(sender);
		this.rst12 = false;
	}

	/// <summary>
	/// Sub-tree node for ref13. Four of its string inputs name "strafeNode" and one names "player",
	/// and all of them are rewritten before each tick.
	/// </summary>
	private BehaveResult Tick13(Tree sender)
	{
		this.rst13 = true;
		this.SetActiveComponent(13);
        this.ref13.c0p0 = "strafeNode";
        this.ref13.c1p0 = "player";
        this.ref13.c1p1 = 60f;
        this.ref13.c2p0 = "strafeNode";
        this.ref13.c2p1 = 360f;
        this.ref13.c3p0 = "strafeNode";
        this.ref13.c3p1 = 5f;
        this.ref13.c4p0 = "strafeNode";
        switch (this.ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
                this.Reset13(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset13(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset13(Tree sender)
	{
		if (!this.rst13)
		{
			return;
		}
        this.ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		this.rst13 = false;
	}

	/// <summary>
	/// Leaf on slot 185, the Wait delegates, with "strafeTime" and 1.5. As the first child of
	/// Tick17, it holds back the later steps until it finishes with Success.
	/// </summary>
	private BehaveResult Tick14(Tree sender)
	{
		this.rst14 = true;
		this.SetActiveComponent(14);
		BehaveResult behaveResult = sender.TickAgent(185, this.init14, sender, "strafeTime", 1.5f);
		sender.LastTicked = (sender.LastTickedAction = 185);
		this.init14 = (behaveResult != BehaveResult.Running);
		switch (behaveResult)
		{
			case BehaveResult.Success:
                this.Reset14(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset14(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset14(Tree sender)
	{
		if (!this.rst14)
		{
			return;
		}
		this.init14 = true;
		sender.ResetAgent(185, sender, "strafeTime", 1.5f);
		this.rst14 = false;
	}

	/// <summary>
	/// Leaf on slot 140 with "dodging" and 0. It uses the same ID as Tick5 but the opposite float
	/// value.
	/// </summary>
	private BehaveResult Tick15(Tree sender)
	{
		this.rst15 = true;
		this.SetActiveComponent(15);
		BehaveResult behaveResult = sender.TickAgent(140, this.init15, sender, "dodging", 0f);
		sender.LastTicked = (sender.LastTickedAction = 140);
		this.init15 = (behaveResult != BehaveResult.Running);
		switch (behaveResult)
		{
			case BehaveResult.Success:
                this.Reset15(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset15(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset15(Tree sender)
	{
		if (!this.rst15)
		{
			return;
		}
		this.init15 = true;
		sender.ResetAgent(140, sender, "dodging", 0f);
		this.rst15 = false;
	}

	/// <summary>
	/// Leaf on slot 146, the RemoveField delegates, with "strafeNode".
	/// </summary>
	private BehaveResult Tick16(Tree sender)
	{
		this.rst16 = true;
		this.SetActiveComponent(16);
		BehaveResult behaveResult = sender.TickAgent(146, this.init16, sender, "strafeNode", 0f);
		sender.LastTicked = (sender.LastTickedAction = 146);
		this.init16 = (behaveResult != BehaveResult.Running);
		switch (behaveResult)
		{
			case BehaveResult.Success:
                this.Reset16(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset16(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset16(Tree sender)
	{
		if (!this.rst16)
		{
			return;
		}
		this.init16 = true;
		sender.ResetAgent(146, sender, "strafeNode", 0f);
		this.rst16 = false;
	}

	/// <summary>
	/// Three-child sequence of Tick14, Tick15 and Tick16. While Tick14 returns Running, Tick15 and
	/// Tick16 are not reached.
	/// </summary>
	private BehaveResult Tick17(Tree sender)
	{
		this.rst17 = true;
		this.SetActiveComponent(17);
		BehaveResult behaveResult;
		switch (this.idx17)
		{
			case 0:
				behaveResult = this.Tick14(sender);
				break;
			case 1:
				behaveResult = this.Tick15(sender);
				break;
			case 2:
				behaveResult = this.Tick16(sender);
				break;
			default:
                this.Reset17(sender);
				return BehaveResult.Success;
		}
		switch (behaveResult)
		{
			// Example: Tick14 succeeds after several Running frames, and Tick15 and Tick16 then
			// both run in that same frame through the recursion.
			case BehaveResult.Success:
				this.idx17 = this.idx17 + 1;
				if (this.idx17 < 3)
				{
					if (this.idx17 - 1 == 0)
					{
						return this.Tick17(sender);
					}
					if (this.idx17 - 1 == 1)
					{
						return this.Tick17(sender);
					}
					if (this.idx17 - 1 == 2)
					{
						return this.Tick17(sender);
					}
					return BehaveResult.Running;
				}
                this.Reset17(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset17(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset17(Tree sender)
	{
		if (!this.rst17)
		{
			return;
		}
		this.idx17 = 0;
		this.Reset14(sender);
		this.Reset15(sender);
		this.Reset16(sender);
		this.rst17 = false;
	}

	/// <summary>
	/// Leaf on slot 173 with an empty string, and the fallback child of Tick19.
	/// </summary>
	private BehaveResult Tick18(Tree sender)
	{
		this.rst18 = true;
		this.SetActiveComponent(18);
		BehaveResult behaveResult = sender.TickAgent(173, this.init18, sender, string.Empty, 0f);
		sender.LastTicked = (sender.LastTickedAction = 173);
		this.init18 = (behaveResult != BehaveResult.Running);
		switch (behaveResult)
		{
			case BehaveResult.Success:
				this.Reset18(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset18(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset18(Tree sender)
	{
		if (!this.rst18)
		{
			return;
		}
		this.init18 = true;
		sender.ResetAgent(173, sender, string.Empty, 0f);
		this.rst18 = false;
	}

	/// <summary>
	/// Selector over Tick17 and Tick18. If Tick17 fails at any of its steps, Tick18 runs in the
	/// same frame.
	/// </summary>
	private BehaveResult Tick19(Tree sender)
	{
		this.rst19 = true;
		this.SetActiveComponent(19);
		BehaveResult behaveResult;
		switch (this.idx19)
		{
			case 0:
				behaveResult = this.Tick17(sender);
				break;
			case 1:
				behaveResult = this.Tick18(sender);
				break;
			default:
				this.Reset19(sender);
				return BehaveResult.Failure;
		}
		switch (behaveResult)
		{
			case BehaveResult.Failure:
				this.idx19 = this.idx19 + 1;
				if (this.idx19 < 2)
				{
					if (this.idx19 - 1 == 0)
					{
						return this.Tick19(sender);
					}
					if (this.idx19 - 1 == 1)
					{
						return this.Tick19(sender);
					}
					return BehaveResult.Running;
				}
                this.Reset19(sender);
				return BehaveResult.Failure;
			case BehaveResult.Success:
				this.Reset19(sender);
				return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	private void Reset19(Tree sender)
	{
		if (!this.rst19)
		{
			return;
		}
		this.idx19 = 0;
		this.Reset17(sender);
		this.Reset18(sender);
		this.rst19 = false;
	}

	/// <summary>
	/// Four-child sequence: leaf Tick7, selector Tick12, sub-tree Tick13 and selector Tick19. It is
	/// the second option of Tick21 and is tried after Tick6 fails.
	/// </summary>
	private BehaveResult Tick20(Tree sender)
	{
		this.rst20 = true;
		this.SetActiveComponent(20);
		BehaveResult behaveResult;
		switch (this.idx20)
		{
			case 0:
				behaveResult = this.Tick7(sender);
				break;
			case 1:
				behaveResult = this.Tick12(sender);
				break;
			case 2:
				behaveResult = this.Tick13(sender);
				break;
			case 3:
				behaveResult = this.Tick19(sender);
				break;
			default:
				this.Reset20(sender);
				return BehaveResult.Success;
		}
		// Example: Tick7 and Tick12 succeed and Tick13 returns Running. idx20 stays at 2, so the
		// next frame skips Tick7 and Tick12 and ticks ref13 again.
		switch (behaveResult)
		{
			case BehaveResult.Success:
				this.idx20 = this.idx20 + 1;
				if (this.idx20 < 4)
				{
					if (this.idx20 - 1 == 0)
					{
						return this.Tick20(sender);
					}
					if (this.idx20 - 1 == 1)
					{
						return this.Tick20(sender);
					}
					if (this.idx20 - 1 == 2)
					{
						return this.Tick20(sender);
					}
					if (this.idx20 - 1 == 3)
					{
						return this.Tick20(sender);
					}
					return BehaveResult.Running;
				}
                this.Reset20(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset20(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the four children; Reset12 and Reset19 cascade further into their own children.
	/// </summary>
	private void Reset20(Tree sender)
	{
		if (!this.rst20)
		{
			return;
		}
		this.idx20 = 0;
		this.Reset7(sender);
		this.Reset12(sender);
		this.Reset13(sender);
		this.Reset19(sender);
		this.rst20 = false;
	}

	/// <summary>
	/// Selector over the two sequences Tick6 and Tick20.
	/// </summary>
	private BehaveResult Tick21(Tree sender)
	{
		this.rst21 = true;
		this.SetActiveComponent(21);
		BehaveResult behaveResult;
		switch (this.idx21)
		{
			case 0:
				behaveResult = this.Tick6(sender);
				break;
			case 1:
				behaveResult = this.Tick20(sender);
				break;
			default:
                this.Reset21(sender);
				return BehaveResult.Failure;
		}
		// Example: Tick2 fails, so Tick6 resets itself and fails, idx21 becomes 1 and Tick20 is
		// ticked in the same frame. Later frames keep ticking Tick20 and do not retry Tick6 until
		// Tick21 is reset.
		switch (behaveResult)
		{
			case BehaveResult.Failure:
				this.idx21 = this.idx21 + 1;
				if (this.idx21 < 2)
				{
					if (this.idx21 - 1 == 0)
					{
						return this.Tick21(sender);
					}
					if (this.idx21 - 1 == 1)
					{
						return this.Tick21(sender);
					}
					return BehaveResult.Running;
				}
                this.Reset21(sender);
				return BehaveResult.Failure;
			case BehaveResult.Success:
				this.Reset21(sender);
				return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Rewinding to 0 makes the next run try Tick6 first.
	/// </summary>
	private void Reset21(Tree sender)
	{
		if (!this.rst21)
		{
			return;
		}
		this.idx21 = 0;
		this.Reset6(sender);
		this.Reset20(sender);
		this.rst21 = false;
	}

	/// <summary>
	/// Root sequence: target the player, run ref1, then choose between dodge and strafe. A
	/// Failure anywhere resets the whole tree to child 0.
	/// </summary>
	private BehaveResult Tick22(Tree sender)
	{
		this.rst22 = true;
		this.SetActiveComponent(22);
		BehaveResult behaveResult;
		// idx22 persists across frames, so Tick0 and Tick1 are not ticked again while Tick21 is
		// still running.
		switch (this.idx22)
		{
			case 0:
				behaveResult = this.Tick0(sender);
				break;
			case 1:
				behaveResult = this.Tick1(sender);
				break;
			case 2:
				behaveResult = this.Tick21(sender);
				break;
			default:
                this.Reset22(sender);
				return BehaveResult.Success;
		}
		switch (behaveResult)
		{
			// Example: on the first frame Tick0 succeeds, idx22 becomes 1 and Tick1 runs. If ref1
			// returns Running, the frame ends with idx22 at 1.
			case BehaveResult.Success:
				this.idx22 = this.idx22 + 1;
				if (this.idx22 < 3)
				{
					if (this.idx22 - 1 == 0)
					{
						return this.Tick22(sender);
					}
					if (this.idx22 - 1 == 1)
					{
						return this.Tick22(sender);
					}
					if (this.idx22 - 1 == 2)
					{
						return this.Tick22(sender);
					}
					return BehaveResult.Running;
				}
                // After Tick21 succeeds the whole tree resets, so the next frame starts again at
                // Tick0.
                this.Reset22(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset22(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Reached from the end of Tick22 and from Reset. It cascades to every node through Reset0,
	/// Reset1 and Reset21.
	/// </summary>
	private void Reset22(Tree sender)
	{
		if (!this.rst22)
		{
			return;
		}
		this.idx22 = 0;
		this.Reset0(sender);
		this.Reset1(sender);
		this.Reset21(sender);
		this.rst22 = false;
	}
}
