/*
 * Runs one fixed behaviour tree whose root is a four-step sequence. The first step is an action
 * that targets "player", and the other three are embedded reference trees, each given its
 * parameters just before it is ticked. Tick enters the sequence through Tick4, which keeps its
 * position in idx4 between calls: a child that reports Running is resumed on the next tick, and
 * each child that succeeds lets the next one run in the same tick. Action leaves are not executed
 * here but dispatched through TickAgent and ResetAgent, which call the init, tick and reset
 * delegates registered per action ID, or else fall back to the sender's active agent. A reset
 * requested during a tick waits until the tick has unwound, and the rst flags make each subtree's
 * reset run only once after it was ticked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Behave.Runtime;
using static BLSL0BehaveLibrary;
using Tree = Behave.Runtime.Tree;

/// <summary>
/// The forward fields, the sequence cursor, the init flag and the three embedded trees are all
/// instance state, so sharing one instance between agents would mix their sequence positions and
/// action progress.
/// </summary>
public class BTSL0BehaveLibraryT61 : Tree
{
    //Tick forwards
    private TickForward AIFHasField;
    /// <summary>
    /// Each supported action has three optional delegates: an init forward run only on the first
    /// tick of the action, a tick forward run on every tick, and a reset forward. A null tick or
    /// reset forward makes the dispatch fall back to the sender's active agent, while a null init
    /// forward is simply skipped.
    /// </summary>
    private TickForward ATFHasField;
    private ResetForward ARFHasField;
    private TickForward AIFIntervalSwitch;
    private TickForward ATFIntervalSwitch;
    private ResetForward ARFIntervalSwitch;
    private TickForward AIFIsFieldBool;
    private TickForward ATFIsFieldBool;
    private ResetForward ARFIsFieldBool;
    private TickForward AIFRotateToTarget;
    private TickForward ATFRotateToTarget;
    private ResetForward ARFRotateToTarget;
    private TickForward AIFSetTargetAsPlayer;
    private TickForward ATFSetTargetAsPlayer;
    private ResetForward ARFSetTargetAsPlayer;
    private TickForward AIFStartBoosting;
    private TickForward ATFStartBoosting;
    private ResetForward ARFStartBoosting;
    private TickForward AIFStartShooting;
    private TickForward ATFStartShooting;
    private ResetForward ARFStartShooting;
    private TickForward AIFStopBoosting;
    private TickForward ATFStopBoosting;
    private ResetForward ARFStopBoosting;
    private TickForward AIFStopShooting;
    private TickForward ATFStopShooting;
    private ResetForward ARFStopShooting;
    private TickForward AIFStopThrusting;
    private TickForward ATFStopThrusting;
    private ResetForward ARFStopThrusting;
    private TickForward AIFTargetDistanceGreaterThan;
    private TickForward ATFTargetDistanceGreaterThan;
    private ResetForward ARFTargetDistanceGreaterThan;
    private TickForward AIFTargetInAngle;
    private TickForward ATFTargetInAngle;
    private ResetForward ARFTargetInAngle;
    private TickForward AIFThrustToTarget;
    private TickForward ATFThrustToTarget;
    private ResetForward ARFThrustToTarget;
    private TickForward AIFToggleShields;
    private TickForward ATFToggleShields;
    private ResetForward ARFToggleShields;
    private TickForward AIFWait;
    private TickForward ATFWait;
    private ResetForward ARFWait;
    private TickForward AIFWeaponTargetInAngle;
    private TickForward ATFWeaponTargetInAngle;
    private ResetForward ARFWeaponTargetInAngle;

	//Reset controls
	private bool rst0;
	/// <summary>
	/// Each rst flag is set when its subtree is ticked and cleared by its reset, so Reset0 to
	/// Reset4 do nothing for a subtree that has not run since its last reset.
	/// </summary>
	private bool rst1;
	private bool rst2;
	private bool rst3;
	/// <summary>
	/// Index of the sequence child Tick4 will tick next: 0 to 3 select a child and 4 means all four
	/// succeeded. It survives between ticks so that a Running child is resumed rather than
	/// restarted.
	/// </summary>
	private int idx4;
	private bool rst4;

	//Component references
	private bool init0 = true;
	/// <summary>
	/// The three embedded trees are created once per instance and reused on every tick; their
	/// parameter fields are overwritten before each tick in Tick1 to Tick3.
	/// </summary>
	private BTSL0BehaveLibraryT45 ref1 = new BTSL0BehaveLibraryT45();
	private BTSL0BehaveLibraryT62 ref2 = new BTSL0BehaveLibraryT62();
	private BTSL0BehaveLibraryT64 ref3 = new BTSL0BehaveLibraryT64();

	//Constructor
    internal BTSL0BehaveLibraryT61(IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) : base()
    {
        Core.Init();
        
        // The tracking properties start at Unknown, and ActiveComponent at -1, so nothing reports
        // a last ticked action, context or active component before the first tick.
        ActiveCollection = collection;
        ActiveContext = (int)BLSL0BehaveLibrary.ContextType.Unknown;
        LastTickedAction = (int)BLSL0BehaveLibrary.ActionType.Unknown;
        LastTicked = (int)BLSL0BehaveLibrary.ActionType.Unknown;
        ActiveID = (int)BLSL0BehaveLibrary.ActionType.Unknown;
        LastTickedDecorator = (int)BLSL0BehaveLibrary.DecoratorType.Unknown;
        ActiveComponent = -1;
        // TickActive must start false; otherwise the first Reset call would be held back as if a
        // tick were in progress.
        TickInit = false;
        TickActive = false;
        
        //Init variables
        Init(agent);
        
        //Reflected forwards
        if (reflectAgent) ReflectForwards(agent);
    }

    /// <summary>
    /// This overload always reflects forwards from the agent, so methods on the agent with the
    /// expected names are bound without explicit Set*Forward calls.
    /// </summary>
    internal BTSL0BehaveLibraryT61(IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true)
    {
    }

	/// <summary>
	/// Only Core.Init runs here: no collection, agent, tracking values or forwards are set. The
	/// forward fields stay null, and TickAgent falls back to the sender's active agent until
	/// forwards are assigned.
	/// </summary>
	internal BTSL0BehaveLibraryT61() : base()
	{
		Core.Init();
	}

    //Library actions
    private static int[] sa = { (int)BLSL0BehaveLibrary.ActionType.HasField, (int)BLSL0BehaveLibrary.ActionType.IntervalSwitch,
    (int)BLSL0BehaveLibrary.ActionType.IsFieldBool, (int)BLSL0BehaveLibrary.ActionType.RotateToTarget,
    (int)BLSL0BehaveLibrary.ActionType.SetTargetAsPlayer, (int)BLSL0BehaveLibrary.ActionType.StartBoosting,
    (int)BLSL0BehaveLibrary.ActionType.StartShooting, (int)BLSL0BehaveLibrary.ActionType.StopBoosting,
    (int)BLSL0BehaveLibrary.ActionType.StopShooting, (int)BLSL0BehaveLibrary.ActionType.StopThrusting,
    (int)BLSL0BehaveLibrary.ActionType.TargetDistanceGreaterThan, (int)BLSL0BehaveLibrary.ActionType.TargetInAngle,
    (int)BLSL0BehaveLibrary.ActionType.ThrustToTarget, (int)BLSL0BehaveLibrary.ActionType.ToggleShields,
    (int)BLSL0BehaveLibrary.ActionType.Wait, (int)BLSL0BehaveLibrary.ActionType.WeaponTargetInAngle
    };

    //Tree properties
    public override Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
    /// <summary>
    /// The shared static array itself is returned, so a caller that writes into it changes the list
    /// for every instance.
    /// </summary>
    public override int[] SupportedActions { get { return sa; } }
    public override float Frequency { get { return 1.0f; } }
    public override string Name { get { return "SL0/1Behaviours/SeekPlayer"; } }
    public override string ToString() { return Name; }
    public override int DataSize { get { return 361; } }

	//Sets active component
	private void SetActiveComponent(int id)
	{
		// ActiveComponent records which subtree is being ticked. The switch maps the IDs of the
		// three reference subtrees to their embedded trees, so ActiveReferenceTree points at the
		// nested tree while it runs.
		ActiveComponent = id;
		
		switch (id)
		{
		case 1:
			ActiveReferenceTree = ref1;
			break;
		case 2:
			ActiveReferenceTree = ref2;
			break;
		case 3:
			ActiveReferenceTree = ref3;
			break;
		// IDs 0 (the action leaf) and 4 (the sequence) are not reference trees, so
		// ActiveReferenceTree is cleared for them. For example, Tick4 calls SetActiveComponent(4)
		// before moving to child 1, which leaves it null until Tick1 sets it to ref1.
		default:
			ActiveReferenceTree = null;
			break;
		}
	}

	//Ticks the behaviour tree
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// TickActive marks the tick as in progress, so a Reset arriving during it, from an action
		// or a nested tree, is postponed instead of clearing state Tick4 is still using.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		
		// The whole tree's result is the root sequence's result, and Tick4 may tick several
		// children within this one call.
		BehaveResult result = Tick4(sender);
		
		// The agent and data are cleared after the tick, so they are only set on this tree while
		// it is running.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		
		// A reset requested during the tick is applied now that TickActive is false. The result
		// already computed is still returned, so a caller can receive Running from a tree that has
		// just been rewound to its first child.
		if (ResetRequest) Reset(agent, sender, data);
		
		return result;
	}
	
	//Reset the behaviour tree
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// During a tick the request is only recorded in ResetRequest, and Tick performs it after
		// Tick4 returns; outside a tick the reset runs at once.
		if(TickActive) { ResetRequest = true; return; }  
		ResetRequest = false;

		ActiveAgent = agent;
		ActiveData = data;
		
		// Reset4 rewinds the sequence cursor and resets each child that was ticked since its last
		// reset.
		Reset4(sender);     
		
		ActiveData = null;
		ActiveAgent = null;
		
		// These are cleared after the subtree resets, so the tree no longer reports an action,
		// decorator or context from before the reset.
		LastTickedAction = (int)BLSL0BehaveLibrary.ActionType.Unknown;
		LastTicked = (int)BLSL0BehaveLibrary.ActionType.Unknown;
		LastTickedDecorator = (int)BLSL0BehaveLibrary.DecoratorType.Unknown;
		ActiveContext = (int)BLSL0BehaveLibrary.ContextType.Unknown;
	}

    //Ticks the behaviour tree per agent action ID, this function is non-reentrant
    //This function ticks/initializes the agent but doesn't interact with the behaviour tree in any other way
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        // Result starts as Success so that a missing init forward lets the tick forward or agent
        // decide; only an init forward that returns Failure stops the action before its tick.
        BehaveResult result = BehaveResult.Success;
        // ActiveID and the two parameters are visible to the forward or agent only during this
        // call. They are cleared before returning, so a nested TickAgent call would clear them for
        // the outer one.
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;

        switch ((ActionType)id)
        {
            case ActionType.HasField:
            {
                // On an init tick the init forward runs first. Failure ends the case with that
                // Failure and skips the tick forward; Success or Running go on to the tick
                // forward, whose result replaces it. Every action case below follows the same
                // pattern.
                if (init)
                {
                    if (AIFHasField != null) result = AIFHasField(sender);
                    if (result == BehaveResult.Failure) break;
                }

                // Without a tick forward the action is ticked on the sender's active agent, which
                // then decides the result.
                if (ATFHasField != null) result = ATFHasField(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.IntervalSwitch:
            {
                if (init)
                {
                    if (AIFIntervalSwitch != null) result = AIFIntervalSwitch(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFIntervalSwitch != null) result = ATFIntervalSwitch(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.IsFieldBool:
            {
                if (init)
                {
                    if (AIFIsFieldBool != null) result = AIFIsFieldBool(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFIsFieldBool != null) result = ATFIsFieldBool(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.RotateToTarget:
            {
                if (init)
                {
                    if (AIFRotateToTarget != null) result = AIFRotateToTarget(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFRotateToTarget != null) result = ATFRotateToTarget(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.SetTargetAsPlayer:
            {
                if (init)
                {
                    if (AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFSetTargetAsPlayer != null) result = ATFSetTargetAsPlayer(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.StartBoosting:
            {
                if (init)
                {
                    if (AIFStartBoosting != null) result = AIFStartBoosting(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFStartBoosting != null) result = ATFStartBoosting(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.StartShooting:
            {
                if (init)
                {
                    if (AIFStartShooting != null) result = AIFStartShooting(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFStartShooting != null) result = ATFStartShooting(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.StopBoosting:
            {
                if (init)
                {
                    if (AIFStopBoosting != null) result = AIFStopBoosting(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFStopBoosting != null) result = ATFStopBoosting(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.StopShooting:
            {
                if (init)
                {
                    if (AIFStopShooting != null) result = AIFStopShooting(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFStopShooting != null) result = ATFStopShooting(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.StopThrusting:
            {
                if (init)
                {
                    if (AIFStopThrusting != null) result = AIFStopThrusting(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFStopThrusting != null) result = ATFStopThrusting(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.TargetDistanceGreaterThan:
            {
                if (init)
                {
                    if (AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFTargetDistanceGreaterThan != null) result = ATFTargetDistanceGreaterThan(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.TargetInAngle:
            {
                if (init)
                {
                    if (AIFTargetInAngle != null) result = AIFTargetInAngle(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFTargetInAngle != null) result = ATFTargetInAngle(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.ThrustToTarget:
            {
                if (init)
                {
                    if (AIFThrustToTarget != null) result = AIFThrustToTarget(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFThrustToTarget != null) result = ATFThrustToTarget(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.ToggleShields:
            {
                if (init)
                {
                    if (AIFToggleShields != null) result = AIFToggleShields(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFToggleShields != null) result = ATFToggleShields(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.Wait:
            {
                if (init)
                {
                    if (AIFWait != null) result = AIFWait(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFWait != null) result = ATFWait(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            case ActionType.WeaponTargetInAngle:
            {
                if (init)
                {
                    if (AIFWeaponTargetInAngle != null) result = AIFWeaponTargetInAngle(sender);
                    if (result == BehaveResult.Failure) break;
                }

                if (ATFWeaponTargetInAngle != null) result = ATFWeaponTargetInAngle(sender);
                else result = sender.ActiveAgent.Tick(sender);
            }
            break;

            default:
                // An ID outside the sixteen supported actions is logged and reported as Failure,
                // and no forward or agent is called.
                Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
        }

        // Restored to Unknown and empty so that no stale action ID or parameter remains visible
        // between calls.
        ActiveID = (int)BLSL0BehaveLibrary.ActionType.Unknown;
        ActiveStringParameter = String.Empty;
        ActiveFloatParameter = 0.0f;

        return result;
    }

    //Resets a specific agent by action ID, this function is non-reentrant
    //This function resets the agent but doesn't interact with the behaviour tree in any other way
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        // Same dispatch as TickAgent but using reset forwards and returning nothing. An
        // unsupported ID matches no case, so nothing is reset and nothing is logged.
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;

        switch ((ActionType)id)
        {
            case ActionType.HasField:
            {
                if (ARFHasField != null) ARFHasField(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.IntervalSwitch:
            {
                if (ARFIntervalSwitch != null) ARFIntervalSwitch(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.IsFieldBool:
            {
                if (ARFIsFieldBool != null) ARFIsFieldBool(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.RotateToTarget:
            {
                if (ARFRotateToTarget != null) ARFRotateToTarget(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.SetTargetAsPlayer:
            {
                if (ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.StartBoosting:
            {
                if (ARFStartBoosting != null) ARFStartBoosting(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.StartShooting:
            {
                if (ARFStartShooting != null) ARFStartShooting(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.StopBoosting:
            {
                if (ARFStopBoosting != null) ARFStopBoosting(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.StopShooting:
            {
                if (ARFStopShooting != null) ARFStopShooting(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.StopThrusting:
            {
                if (ARFStopThrusting != null) ARFStopThrusting(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.TargetDistanceGreaterThan:
            {
                if (ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.TargetInAngle:
            {
                if (ARFTargetInAngle != null) ARFTargetInAngle(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.ThrustToTarget:
            {
                if (ARFThrustToTarget != null) ARFThrustToTarget(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.ToggleShields:
            {
                if (ARFToggleShields != null) ARFToggleShields(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.Wait:
            {
                if (ARFWait != null) ARFWait(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;

            case ActionType.WeaponTargetInAngle:
            {
                if (ARFWeaponTargetInAngle != null) ARFWeaponTargetInAngle(sender);
                else sender.ActiveAgent.Reset(sender);
            }
            break;
        }

        ActiveID = (int)BLSL0BehaveLibrary.ActionType.Unknown;
        ActiveStringParameter = String.Empty;
        ActiveFloatParameter = 0.0f;
    }

    //Sets the init tick forward pertaining to the specific action
    public override bool SetInitForward(int id, TickForward forward)
    {
        // Setting a forward replaces any previous one for that action, and passing null returns
        // the action to the skip or agent fallback in TickAgent. The method returns false only for
        // IDs this tree does not support, and then stores nothing.
        switch ((ActionType)id)
        {
            case ActionType.HasField: AIFHasField = forward; break;
            case ActionType.IntervalSwitch: AIFIntervalSwitch = forward; break;
            case ActionType.IsFieldBool: AIFIsFieldBool = forward; break;
            case ActionType.RotateToTarget: AIFRotateToTarget = forward; break;
            case ActionType.SetTargetAsPlayer: AIFSetTargetAsPlayer = forward; break;
            case ActionType.StartBoosting: AIFStartBoosting = forward; break;
            case ActionType.StartShooting: AIFStartShooting = forward; break;
            case ActionType.StopBoosting: AIFStopBoosting = forward; break;
            case ActionType.StopShooting: AIFStopShooting = forward; break;
            case ActionType.StopThrusting: AIFStopThrusting = forward; break;
            case ActionType.TargetDistanceGreaterThan: AIFTargetDistanceGreaterThan = forward; break;
            case ActionType.TargetInAngle: AIFTargetInAngle = forward; break;
            case ActionType.ThrustToTarget: AIFThrustToTarget = forward; break;
            case ActionType.ToggleShields: AIFToggleShields = forward; break;
            case ActionType.Wait: AIFWait = forward; break;
            case ActionType.WeaponTargetInAngle: AIFWeaponTargetInAngle = forward; break;
            default:
            return false;
        }

        return true;
    }

    //Sets the normal tick forward pertaining to the specific action
    public override bool SetTickForward(int id, TickForward forward)
    {
        // Tick forwards are called on every tick of their action, including the init tick right
        // after the init forward.
        switch ((ActionType)id)
        {
            case ActionType.HasField: ATFHasField = forward; break;
            case ActionType.IntervalSwitch: ATFIntervalSwitch = forward; break;
            case ActionType.IsFieldBool: ATFIsFieldBool = forward; break;
            case ActionType.RotateToTarget: ATFRotateToTarget = forward; break;
            case ActionType.SetTargetAsPlayer: ATFSetTargetAsPlayer = forward; break;
            case ActionType.StartBoosting: ATFStartBoosting = forward; break;
            case ActionType.StartShooting: ATFStartShooting = forward; break;
            case ActionType.StopBoosting: ATFStopBoosting = forward; break;
            case ActionType.StopShooting: ATFStopShooting = forward; break;
            case ActionType.StopThrusting: ATFStopThrusting = forward; break;
            case ActionType.TargetDistanceGreaterThan: ATFTargetDistanceGreaterThan = forward; break;
            case ActionType.TargetInAngle: ATFTargetInAngle = forward; break;
            case ActionType.ThrustToTarget: ATFThrustToTarget = forward; break;
            case ActionType.ToggleShields: ATFToggleShields = forward; break;
            case ActionType.Wait: ATFWait = forward; break;
            case ActionType.WeaponTargetInAngle: ATFWeaponTargetInAngle = forward; break;
            default:
            return false;
        }

        return true;
    }

    //Sets the reset forward pertaining to the specific action
    public override bool SetResetForward(int id, ResetForward forward)
    {
        // Reset forwards are called through ResetAgent, for example when Reset0 halts the action
        // leaf after it finished.
        switch ((ActionType)id)
        {
            case ActionType.HasField: ARFHasField = forward; break;
            case ActionType.IntervalSwitch: ARFIntervalSwitch = forward; break;
            case ActionType.IsFieldBool: ARFIsFieldBool = forward; break;
            case ActionType.RotateToTarget: ARFRotateToTarget = forward; break;
            case ActionType.SetTargetAsPlayer: ARFSetTargetAsPlayer = forward; break;
            case ActionType.StartBoosting: ARFStartBoosting = forward; break;
            case ActionType.StartShooting: ARFStartShooting = forward; break;
            case ActionType.StopBoosting: ARFStopBoosting = forward; break;
            case ActionType.StopShooting: ARFStopShooting = forward; break;
            case ActionType.StopThrusting: ARFStopThrusting = forward; break;
            case ActionType.TargetDistanceGreaterThan: ARFTargetDistanceGreaterThan = forward; break;
            case ActionType.TargetInAngle: ARFTargetInAngle = forward; break;
            case ActionType.ThrustToTarget: ARFThrustToTarget = forward; break;
            case ActionType.ToggleShields: ARFToggleShields = forward; break;
            case ActionType.Wait: ARFWait = forward; break;
            case ActionType.WeaponTargetInAngle: ARFWeaponTargetInAngle = forward; break;
            default:
            return false;
        }

        return true;
    }

    //Resets all the active forwards pertaining to a specific core object (to avoid memory leaks)
    public override void ResetForwards(object target)
    {
        // Each of the 48 forward fields (three per supported action) is passed by ref so the
        // helper can replace the stored delegate; a forward field added for a new action must also
        // be listed here.
        Resources.ClearDelegate(ref AIFHasField, target);
        Resources.ClearDelegate(ref ATFHasField, target);
        Resources.ClearDelegate(ref ARFHasField, target);
        Resources.ClearDelegate(ref AIFIntervalSwitch, target);
        Resources.ClearDelegate(ref ATFIntervalSwitch, target);
        Resources.ClearDelegate(ref ARFIntervalSwitch, target);
        Resources.ClearDelegate(ref AIFIsFieldBool, target);
        Resources.ClearDelegate(ref ATFIsFieldBool, target);
        Resources.ClearDelegate(ref ARFIsFieldBool, target);
        Resources.ClearDelegate(ref AIFRotateToTarget, target);
        Resources.ClearDelegate(ref ATFRotateToTarget, target);
        Resources.ClearDelegate(ref ARFRotateToTarget, target);
        Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target);
        Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target);
        Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);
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
        Resources.ClearDelegate(ref AIFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate(ref ATFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate(ref ARFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate(ref AIFTargetInAngle, target);
        Resources.ClearDelegate(ref ATFTargetInAngle, target);
        Resources.ClearDelegate(ref ARFTargetInAngle, target);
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

    //Reflects the forwards associated with an object to this behaviour tree (derived from specified function names, names are not case sensitive)
    //Reflected function format: BehaveResult [FUNCTION_NAME](Tree sender)
    public override void ReflectForwards(object target)
    {
        // A null target binds nothing. Otherwise each supported action is looked up under its own
        // name followed by Action; for example, the Wait action is looked up under WaitAction.
        if (target != null)
        {
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.HasField, "HasFieldAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.IntervalSwitch, "IntervalSwitchAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.IsFieldBool, "IsFieldBoolAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.RotateToTarget, "RotateToTargetAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.SetTargetAsPlayer, "SetTargetAsPlayerAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.StartBoosting, "StartBoostingAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.StartShooting, "StartShootingAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.StopBoosting, "StopBoostingAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.StopShooting, "StopShootingAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.StopThrusting, "StopThrustingAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.TargetDistanceGreaterThan, "TargetDistanceGreaterThanAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.TargetInAngle, "TargetInAngleAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.ThrustToTarget, "ThrustToTargetAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.ToggleShields, "ToggleShieldsAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.Wait, "WaitAction");
            ReflectForwards(target, (int)BLSL0BehaveLibrary.ActionType.WeaponTargetInAngle, "WeaponTargetInAngleAction");
        }
    }
    
	//Attempts to tick subtree 0 (an action)
	private BehaveResult Tick0(Tree sender)
	{
		// rst0 is set before ticking so that Reset0 knows the leaf has run and needs a reset
		// later.
		rst0 = true;
		// ID 0 is not a reference tree, so this clears ActiveReferenceTree while the leaf runs.
		SetActiveComponent(0);
		// init0 tells the dispatch whether this is the first tick of the action run; the leaf
		// always passes the string "player" and a float of zero.
		BehaveResult res = sender.TickAgent((int)BLSL0BehaveLibrary.ActionType.SetTargetAsPlayer, init0, sender,
			"player", 0f);
		
		// The last-ticked markers are written on the sender rather than on this tree, after the
		// action has returned.
		sender.LastTickedAction = (int)BLSL0BehaveLibrary.ActionType.SetTargetAsPlayer;
		sender.LastTicked = (int)BLSL0BehaveLibrary.ActionType.SetTargetAsPlayer;
		// init0 stays false only while the action reports Running, so the next tick continues it
		// without the init forward; any finished result makes the next run start with init again.
		// Example: the first tick passes init true and gets Running, so init0 becomes false; the
		// second passes false and gets Success, so init0 is true again.
		init0 = res == BehaveResult.Running ? false : true;
		
		// A finished action is reset straight away, so Reset0 and its ResetAgent call run once per
		// completed run; Running leaves the leaf untouched for the next tick.
		switch (res)
		{
			case BehaveResult.Success: //BLSL0BehaveLibrary.ActionType.SetTargetAsPlayer
			Reset0(sender);
			return BehaveResult.Success;
			
			case BehaveResult.Failure: //BLSL0BehaveLibrary.ActionType.SetTargetAsPlayer
			Reset0(sender);
			return BehaveResult.Failure;
			
			default:
			return BehaveResult.Running;
		}
	}
	
	//Halts subtree 0 (if running) and resets its nodes
	private void Reset0(Tree sender)
	{
		// This guard stops a sequence reset from calling ResetAgent for a leaf that was never
		// started or has already been reset.
		if(!rst0) return;
		init0 = true;
		// The same ID and parameters as the tick are passed, so the reset forward or agent sees
		// the same context the tick did.
		sender.ResetAgent((int)BLSL0BehaveLibrary.ActionType.SetTargetAsPlayer, sender, "player", 0f);
		rst0 = false;
	}

	//Attempts to tick subtree 1 (a referenced tree)
	private BehaveResult Tick1(Tree sender)
	{
		// rst1 marks ref1 as needing a reset once it has been ticked.
		rst1 = true;
		SetActiveComponent(1);
		// ref1's parameters are written before every tick, not only the first, so any value
		// assigned to them elsewhere is overwritten each time.
		ref1.c1p0 = 2f;
		ref1.c7p0 = 0.5f;
		
		// ref1 is ticked with the sender's active agent and data. Success and Failure reset ref1
		// before the result is passed up, and any other result is reported as Running.
		switch (ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
			Reset1(sender);
			return BehaveResult.Success;
			
			case BehaveResult.Failure:
			Reset1(sender);
			return BehaveResult.Failure;
			
			default:
			return BehaveResult.Running;
		}
	}
	
	//Halts subtree 1 (if running) and resets its nodes
	private void Reset1(Tree sender)
	{
		// Guarded by rst1 so that ref1.Reset runs at most once after each stretch of ticking.
		if(!rst1) return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}

	//Attempts to tick subtree 2 (a referenced tree)
	private BehaveResult Tick2(Tree sender)
	{
		// rst2 marks ref2 as ticked so a later Reset4 knows whether it still needs resetting.
		rst2 = true;
		SetActiveComponent(2);
		// The target name "player" and the numeric values are written fresh on every tick; how
		// ref2 uses each one is decided by ref2's own code.
		ref2.c0p0 = "player";
		ref2.c1p0 = "player";
		ref2.c1p1 = 60f;
		ref2.c2p0 = "player";
		ref2.c2p1 = 20f;
		ref2.c3p0 = "player";
		ref2.c3p1 = 20f;
		ref2.c4p0 = "player";
		
		// Handled like ref1: a finished result resets ref2 before it is returned, and anything
		// else counts as Running.
		switch (ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
			Reset2(sender);
			return BehaveResult.Success;
			
			case BehaveResult.Failure:
			Reset2(sender);
			return BehaveResult.Failure;
			
			default:
			return BehaveResult.Running;
		}
	}
	
	//Halts subtree 2 (if running) and resets its nodes
	private void Reset2(Tree sender)
	{
		// Guarded by rst2, so ref2.Reset runs at most once after ref2 was last ticked.
		if(!rst2) return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}

	//Attempts to tick subtree 3 (a referenced tree)
	private BehaveResult Tick3(Tree sender)
	{
		// rst3 marks ref3 as ticked so a later Reset4 knows whether it still needs resetting.
		rst3 = true;
		SetActiveComponent(3);
		// ref3 gets its parameters, including the "player" target name, before every tick, so it
		// always runs with these values.
		ref3.c0p0 = "player";
		ref3.c3p0 = 10f;
		ref3.c3p1 = "player";
		ref3.c1p0 = 2f;
		
		// Handled like the other reference trees: a finished result resets ref3 first, and
		// anything else counts as Running.
		switch (ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
			Reset3(sender);
			return BehaveResult.Success;
			
			case BehaveResult.Failure:
			Reset3(sender);
			return BehaveResult.Failure;
			
			default:
			return BehaveResult.Running;
		}
	}
	
	//Halts subtree 3 (if running) and resets its nodes
	private void Reset3(Tree sender)
	{
		// Guarded by rst3, so ref3.Reset runs at most once after ref3 was last ticked.
		if(!rst3) return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}

	//Attempts to tick subtree 4 (a sequence)
	private BehaveResult Tick4(Tree sender)
	{
		// rst4 tells Reset4 that the sequence has started; SetActiveComponent(4) clears
		// ActiveReferenceTree until a reference child sets it again.
		rst4 = true;
		SetActiveComponent(4);
		
		// idx4 selects the child to run. It only advances when a child succeeds and only goes back
		// to 0 through Reset4.
		switch (idx4)
		{
			case 0:
			switch(Tick0(sender))
			{
				// On Success the cursor moves on and Tick4 calls itself, so the next child runs in
				// the same tick; the recursion is at most five calls deep because idx4 only grows
				// to 4. For example, if the action succeeds and ref1 returns Running, this tick
				// returns Running with idx4 at 1, and the next tick starts at ref1 without
				// rerunning the action.
				case BehaveResult.Success: ++idx4; return Tick4(sender);
				// A failing child fails the whole sequence, and Reset4 rewinds it to child 0,
				// resetting whichever children are still marked as ticked.
				case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
				// Running leaves idx4 unchanged, so the same child is resumed on the next tick.
				default: return BehaveResult.Running;
			}
			
			case 1:
			switch (Tick1(sender))
			{
				case BehaveResult.Success: ++idx4; return Tick4(sender);
				case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
				default: return BehaveResult.Running;
			}
			
			case 2:
			switch (Tick2(sender))
			{
				case BehaveResult.Success: ++idx4; return Tick4(sender);
				case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
				default: return BehaveResult.Running;
			}
			
			case 3:
			switch (Tick3(sender))
			{
				case BehaveResult.Success: ++idx4; return Tick4(sender);
				case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
				default: return BehaveResult.Running;
			}
			
			// idx4 reaches 4 only after all four children have succeeded. The sequence rewinds
			// itself before reporting Success, so the next tick starts again from the action leaf.
			default:
			Reset4(sender);
			return BehaveResult.Success;
		}
	}
	
	//Halts subtree 4 (if running) and resets its nodes
	private void Reset4(Tree sender)
	{
		// Skipped if the sequence has not been ticked since its last reset, so repeated reset
		// calls have no further effect.
		if(!rst4) return;
		// The cursor goes back to child 0. Each child reset below is guarded by its own rst flag,
		// so a child that already reset itself on finishing is skipped. Example: if ref2 failed,
		// Tick2, Tick1 and Tick0 have each already reset their child, and only idx4 and rst4
		// change here.
		idx4 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset2(sender);
		Reset3(sender);
		// Clearing rst4 last makes any further Reset4 call a no-op until Tick4 runs again.
		rst4 = false;
	}
}
