/*
 * Connects the behaviour tree's node methods to the runtime: it builds the tree's state, runs
 * whole ticks and resets from Tick28 and Reset28, and dispatches each leaf's action id. Each
 * supported id has three delegate fields: one used when a leaf starts, one on every tick, and one
 * on reset. When a delegate is missing, the call goes to the sender's ActiveAgent. Delegates are
 * set per id through the three Set*Forward methods or bound from an object by ReflectForwards.
 * Tick and Reset share TickActive and ResetRequest, so a reset asked for during a tick runs once
 * the tick ends.
 */
using System;
using Behave.Runtime;

public partial class BTSL0BehaveLibraryT38 : Tree
{
    /// <summary>
    /// Init delegate for id 116, which TickAgent calls only when the leaf's init flag is true; each
    /// AIF field below plays the same part for its own id.
    /// </summary>
    private TickForward AIFHasField;
    /// <summary>
    /// Tick delegate for id 116; when set, it replaces the call to sender.ActiveAgent.Tick for that
    /// id, and each ATF field below does the same for its id.
    /// </summary>
    private TickForward ATFHasField;
    /// <summary>
    /// Reset delegate for id 116; when set, ResetAgent calls it instead of
    /// sender.ActiveAgent.Reset, and each ARF field below does the same for its id.
    /// </summary>
    private ResetForward ARFHasField;
    private TickForward AIFIntervalSwitch;
    private TickForward ATFIntervalSwitch;
    private ResetForward ARFIntervalSwitch;
    private TickForward AIFIsFieldBool;
    private TickForward ATFIsFieldBool;
    private ResetForward ARFIsFieldBool;
    private TickForward AIFIsPlayerFiring;
    private TickForward ATFIsPlayerFiring;
    private ResetForward ARFIsPlayerFiring;
    private TickForward AIFPutFieldBool;
    private TickForward ATFPutFieldBool;
    private ResetForward ARFPutFieldBool;
    private TickForward AIFPutFieldFloat;
    private TickForward ATFPutFieldFloat;
    private ResetForward ARFPutFieldFloat;
    private TickForward AIFRemoveField;
    private TickForward ATFRemoveField;
    private ResetForward ARFRemoveField;
    private TickForward AIFRotateToTarget;
    private TickForward ATFRotateToTarget;
    private ResetForward ARFRotateToTarget;
    private TickForward AIFSetTargetAsPlayer;
    private TickForward ATFSetTargetAsPlayer;
    private ResetForward ARFSetTargetAsPlayer;
    private TickForward AIFSetTargetAsRandomPathnode;
    private TickForward ATFSetTargetAsRandomPathnode;
    private ResetForward ARFSetTargetAsRandomPathnode;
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
    private TickForward AIFSuccess;
    private TickForward ATFSuccess;
    private ResetForward ARFSuccess;
    private TickForward AIFTargetDistanceGreaterThan;
    private TickForward ATFTargetDistanceGreaterThan;
    private ResetForward ARFTargetDistanceGreaterThan;
    private TickForward AIFTargetInAngle;
    private TickForward ATFTargetInAngle;
    private ResetForward ARFTargetInAngle;
    private TickForward AIFThrustAwayFromTarget;
    private TickForward ATFThrustAwayFromTarget;
    private ResetForward ARFThrustAwayFromTarget;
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
    /// <summary>
    /// Builds a tree ready to tick: it sets every leaf's init flag and gives this instance new
    /// sub-tree objects. It then sets the runtime ids and flags before calling Init and, if
    /// reflectAgent is true, binds delegates from the agent.
    /// </summary>
    internal BTSL0BehaveLibraryT38(IAgent agent, ICollection collection, bool reflectAgent)
    {
        // Every init flag starts true so each leaf's first tick runs its init delegate; the flags
        // belong to the fifteen leaves 0, 2, 4, 5, 6, 8, 11, 12, 13, 15, 18, 19, 20, 21 and 23.
        init0 = true;
        // Each tree instance gets its own objects for the reference nodes Tick1, Tick3, Tick17 and
        // Tick27.
        ref1 = new BTSL0BehaveLibraryT45();
        init2 = true;
        ref3 = new BTSL0BehaveLibraryT53();
        init4 = true;
        init5 = true;
        init6 = true;
        init8 = true;
        init11 = true;
        init12 = true;
        init13 = true;
        init15 = true;
        ref17 = new BTSL0BehaveLibraryT62();
        init18 = true;
        init19 = true;
        init20 = true;
        init21 = true;
        init23 = true;
        ref27 = new BTSL0BehaveLibraryT64();
        // Core.Init runs before any runtime state is set here; the parameterless constructor calls
        // it as well.
        Core.Init();
        ActiveCollection = collection;
        // ActiveContext and the last-ticked ids get the same values that Reset restores, and
        // ActiveID gets the value TickAgent restores, so a new tree and a freshly reset one look
        // alike.
        ActiveContext = 85;
        var id = 188;
        LastTickedAction = id;
        LastTicked = id;
        ActiveID = id;
        LastTickedDecorator = 189;
        // No node is active yet. ActiveComponent is written directly rather than through
        // SetActiveComponent, so ActiveReferenceTree is not touched.
        ActiveComponent = -1;
        var active = false;
        // TickInit is later set by TickAgent to the init flag of the leaf being run; TickActive
        // being false means a Reset made now runs at once rather than being deferred.
        TickInit = active;
        TickActive = active;
        // Init receives the agent before ReflectForwards runs; with reflectAgent false, delegates
        // are bound only if the Set*Forward methods are called.
        Init(agent);
        if (reflectAgent) ReflectForwards(agent);
    }
    /// <summary>
    /// Overload that always binds delegates from the agent by passing reflectAgent as true.
    /// </summary>
    internal BTSL0BehaveLibraryT38(IAgent agent, ICollection collection) :
        this(agent, collection, true)
    { }
    /// <summary>
    /// The field initializers give the same start values as the constructor; true means the leaf's
    /// next tick runs its init delegate.
    /// </summary>
    private bool init0 = true;
    /// <summary>
    /// Held sub-tree that Tick1 configures and ticks and Reset1 resets; the three-argument
    /// constructor replaces this instance with a new one.
    /// </summary>
    private BTSL0BehaveLibraryT45 ref1 = 
        new BTSL0BehaveLibraryT45();
    private bool init2 = true;
    private BTSL0BehaveLibraryT53 ref3 = 
        new BTSL0BehaveLibraryT53();
    private bool init4 = true;
    private bool init5 = true;
    private bool init6 = true;
    private bool init8 = true;
    private bool init11 = true;
    private bool init12 = true;
    private bool init13 = true;
    private bool init15 = true;
    private BTSL0BehaveLibraryT62 ref17 = 
        new BTSL0BehaveLibraryT62();
    private bool init18 = true;
    private bool init19 = true;
    private bool init20 = true;
    private bool init21 = true;
    private bool init23 = true;
    private BTSL0BehaveLibraryT64 ref27 = 
        new BTSL0BehaveLibraryT64();
    /// <summary>
    /// Calls only Core.Init. Unlike the three-argument constructor, it sets no collection, context
    /// or ids and binds no delegates, although the field initializers still set the init flags and
    /// create the sub-trees.
    /// </summary>
    internal BTSL0BehaveLibraryT38() : base()
    {
        Core.Init();
    }
    /// <summary>
    /// Every action id this tree handles, in ascending order; the same 23 ids appear in TickAgent,
    /// ResetAgent, the three Set*Forward methods and ReflectForwards.
    /// </summary>
    private static int[] sa = new int[]
    {
        116, 119, 123, 125, 140, 141, 
        146, 152, 156, 158, 165, 167, 
        168, 171, 172, 173, 176, 177, 
        180, 182, 183, 185, 187
    };
    public override System.Type LibraryActions
    {
        get
        {
            return typeof(BLSL0BehaveLibrary.ActionType);
        }
    }
    /// <summary>
    /// Returns the static array itself, so every instance hands out the same array object.
    /// </summary>
    public override int[] SupportedActions
    {
        get
        {
            return sa;
        }
    }
    public override Single Frequency
    {
        get
        {
            return 1f;
        }
    }
    /// <summary>
    /// ToString below returns this same string.
    /// </summary>
    public override String Name
    {
        get
        {
            return "SL0/1Behaviours/DodgePlayer";
        }
    }
    public override string ToString()
    {
        return Name;
    }
    public override Int32 DataSize
    {
        get
        {
            return 551;
        }
    }
    /// <summary>
    /// Records which node is being ticked and, for the reference nodes 1, 3, 17 and 27, which held
    /// sub-tree belongs to it. Any other id sets ActiveReferenceTree to null, so after a leaf or
    /// composite ticks it stays null until a reference node runs.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        ActiveComponent = id;
        switch(id)
        {
            case 1:
            {
                ActiveReferenceTree = ref1;
                break;
            }
            case 3:
            {
                ActiveReferenceTree = ref3;
                break;
            }
            case 17:
            {
                ActiveReferenceTree = ref17;
                break;
            }
            case 27:
            {
                ActiveReferenceTree = ref27;
                break;
            }
            default:
            {
                ActiveReferenceTree = null;
                break;
            }
        }
    }
    /// <summary>
    /// Runs one full pass of the tree for agent and data: it publishes them on this tree, ticks the
    /// root Tick28 with the given sender, clears them again, then performs any reset requested
    /// during the pass.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // While TickActive is set, a Reset call only records the request, so nodes are never reset
        // while Tick28 is still on the call stack.
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        // Resources.Time is sampled once per pass into LastTickTime.
        LastTickTime = Resources.Time;
        // The sender, not this tree, goes down to the nodes, so leaves dispatch through
        // sender.TickAgent and read sender.ActiveAgent.
        var result = Tick28(sender);
        // Cleared even when the result is Running, so no agent or data reference is held between
        // passes.
        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;
        // A reset requested during the pass runs here, after TickActive is false, with the same
        // agent, sender and data; the result already computed is still returned.
        if (ResetRequest)
        {
            Reset(agent, sender, data);
        }
        return result;
    }
    /// <summary>
    /// Resets every node that has been ticked or, when called during Tick, only records the request
    /// so that Tick performs it after the pass.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // TickActive is true only between the start and end of Tick, so only calls made during a
        // pass take this branch.
        if (TickActive)
        {
            ResetRequest = true;
            return;
        }
        // The request is consumed before resetting, so one deferred request leads to exactly one
        // reset.
        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;
        // Reset28 cascades through the whole tree, calling ResetAgent and the sub-tree resets only
        // for nodes whose rst flags are set.
        Reset28(sender);
        ActiveData = null;
        ActiveAgent = null;
        // Restores the same ids and context the constructor set.
        var id = 188;
        LastTickedAction = id;
        LastTicked = id;
        LastTickedDecorator = 189;
        ActiveContext = 85;
    }
    /// <summary>
    /// Dispatches a leaf's action id. It publishes the id and parameters, runs the init delegate
    /// when init is true, then runs the tick delegate or, if none is set, sender.ActiveAgent.Tick,
    /// and finally restores the idle values.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        // Starts as Success, so a missing init delegate counts as passing and the tick phase still
        // runs.
        var result = BehaveResult.Success;
        ActiveID = id;
        // Exposes the leaf's init flag on this tree for the duration of the call.
        TickInit = init;
        // Stored on the tree whose TickAgent runs, which for the nodes here is the sender passed
        // to Tick.
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch(id)
        {
            // Used by the inverting leaf Tick12, which flips the Success or Failure returned here.
            case 116:
            {
                if (init)
                {
                    if (AIFHasField != null) result = AIFHasField(sender);
                    // Only a Failure from the init delegate stops here and becomes the leaf's
                    // result; Success or Running goes on to the tick phase, whose result replaces
                    // it.
                    if (result == BehaveResult.Failure) break;
                }
                // A set tick delegate replaces the agent call entirely; the agent is not ticked as
                // well.
                if (ATFHasField != null)
                {
                    result = ATFHasField(sender);
                    break;
                }
                // Fallback when no tick delegate is set: the sender's ActiveAgent ticks with the
                // sender as its argument.
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            case 119:
            {
                if (init)
                {
                    if (AIFIntervalSwitch != null) result = AIFIntervalSwitch(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFIntervalSwitch != null)
                {
                    result = ATFIntervalSwitch(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            // Used by Tick2 and Tick11, which differ only in their float parameter.
            case 123:
            {
                if (init)
                {
                    if (AIFIsFieldBool != null) result = AIFIsFieldBool(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFIsFieldBool != null)
                {
                    result = ATFIsFieldBool(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            // Used by Tick5 with an empty string and 1.
            case 125:
            {
                if (init)
                {
                    if (AIFIsPlayerFiring != null) result = AIFIsPlayerFiring(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFIsPlayerFiring != null)
                {
                    result = ATFIsPlayerFiring(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            // Used by Tick0, the first child of the root sequence.
            case 156:
            {
                if (init)
                {
                    if (AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFSetTargetAsPlayer != null)
                {
                    result = ATFSetTargetAsPlayer(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            // Used by Tick13 with "strafeNode" and 60.
            case 158:
            {
                if (init)
                {
                    if (AIFSetTargetAsRandomPathnode != null) result = AIFSetTargetAsRandomPathnode(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFSetTargetAsRandomPathnode != null)
                {
                    result = ATFSetTargetAsRandomPathnode(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            // Used by Tick6 with 1 and Tick20 with 0, both with the string "dodging".
            case 140:
            {
                if (init)
                {
                    if (AIFPutFieldBool != null) result = AIFPutFieldBool(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFPutFieldBool != null)
                {
                    result = ATFPutFieldBool(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            // Used by Tick4 with 0 and Tick18 with 500, both with "rollSpeed".
            case 141:
            {
                if (init)
                {
                    if (AIFPutFieldFloat != null) result = AIFPutFieldFloat(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFPutFieldFloat != null)
                {
                    result = ATFPutFieldFloat(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            // Used by Tick21 with "strafeNode" and 0.
            case 146:
            {
                if (init)
                {
                    if (AIFRemoveField != null) result = AIFRemoveField(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFRemoveField != null)
                {
                    result = ATFRemoveField(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            case 152:
            {
                if (init)
                {
                    if (AIFRotateToTarget != null) result = AIFRotateToTarget(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFRotateToTarget != null)
                {
                    result = ATFRotateToTarget(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            case 165:
            {
                if (init)
                {
                    if (AIFStartBoosting != null) result = AIFStartBoosting(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFStartBoosting != null)
                {
                    result = ATFStartBoosting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            case 167:
            {
                if (init)
                {
                    if (AIFStartShooting != null) result = AIFStartShooting(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFStartShooting != null)
                {
                    result = ATFStartShooting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            case 168:
            {
                if (init)
                {
                    if (AIFStopBoosting != null) result = AIFStopBoosting(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFStopBoosting != null)
                {
                    result = ATFStopBoosting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            case 171:
            {
                if (init)
                {
                    if (AIFStopShooting != null) result = AIFStopShooting(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFStopShooting != null)
                {
                    result = ATFStopShooting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            case 172:
            {
                if (init)
                {
                    if (AIFStopThrusting != null) result = AIFStopThrusting(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFStopThrusting != null)
                {
                    result = ATFStopThrusting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            // Used by Tick8, Tick15 and Tick23, each with an empty string and 0.
            case 173:
            {
                if (init)
                {
                    if (AIFSuccess != null) result = AIFSuccess(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFSuccess != null)
                {
                    result = ATFSuccess(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            case 176:
            {
                if (init)
                {
                    if (AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFTargetDistanceGreaterThan != null)
                {
                    result = ATFTargetDistanceGreaterThan(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            case 177:
            {
                if (init)
                {
                    if (AIFTargetInAngle != null) result = AIFTargetInAngle(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFTargetInAngle != null)
                {
                    result = ATFTargetInAngle(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            case 180:
            {
                if (init)
                {
                    if (AIFThrustAwayFromTarget != null) result = AIFThrustAwayFromTarget(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFThrustAwayFromTarget != null)
                {
                    result = ATFThrustAwayFromTarget(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            case 182:
            {
                if (init)
                {
                    if (AIFThrustToTarget != null) result = AIFThrustToTarget(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFThrustToTarget != null)
                {
                    result = ATFThrustToTarget(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            case 183:
            {
                if (init)
                {
                    if (AIFToggleShields != null) result = AIFToggleShields(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFToggleShields != null)
                {
                    result = ATFToggleShields(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            // Used by Tick19 with "strafeTime" and 1.5.
            case 185:
            {
                if (init)
                {
                    if (AIFWait != null) result = AIFWait(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFWait != null)
                {
                    result = ATFWait(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            case 187:
            {
                if (init)
                {
                    if (AIFWeaponTargetInAngle != null) result = AIFWeaponTargetInAngle(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFWeaponTargetInAngle != null)
                {
                    result = ATFWeaponTargetInAngle(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            }
            // An id outside the supported set is logged through Resources.LogError and fails the
            // leaf; no delegate or agent is called.
            default:
            {
                Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
            }
        }
        // Idle values are restored after every dispatch, so ActiveID and the two parameter
        // properties hold a leaf's values only while its delegates or agent run.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;
        return result;
    }
    /// <summary>
    /// Reset counterpart of TickAgent: it publishes the id and parameters, calls the reset delegate
    /// or else sender.ActiveAgent.Reset, then restores the idle values. Leaf ResetN methods call it
    /// with the same parameters their TickN used.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch(id)
        {
            case 116:
            {
                if (ARFHasField != null)
                {
                    ARFHasField(sender);
                    break;
                }
                // Fallback when no reset delegate is set for this id.
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 119:
            {
                if (ARFIntervalSwitch != null)
                {
                    ARFIntervalSwitch(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 123:
            {
                if (ARFIsFieldBool != null)
                {
                    ARFIsFieldBool(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 125:
            {
                if (ARFIsPlayerFiring != null)
                {
                    ARFIsPlayerFiring(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 156:
            {
                if (ARFSetTargetAsPlayer != null)
                {
                    ARFSetTargetAsPlayer(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 158:
            {
                if (ARFSetTargetAsRandomPathnode != null)
                {
                    ARFSetTargetAsRandomPathnode(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 140:
            {
                if (ARFPutFieldBool != null)
                {
                    ARFPutFieldBool(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 141:
            {
                if (ARFPutFieldFloat != null)
                {
                    ARFPutFieldFloat(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 146:
            {
                if (ARFRemoveField != null)
                {
                    ARFRemoveField(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 152:
            {
                if (ARFRotateToTarget != null)
                {
                    ARFRotateToTarget(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 165:
            {
                if (ARFStartBoosting != null)
                {
                    ARFStartBoosting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 167:
            {
                if (ARFStartShooting != null)
                {
                    ARFStartShooting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 168:
            {
                if (ARFStopBoosting != null)
                {
                    ARFStopBoosting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 171:
            {
                if (ARFStopShooting != null)
                {
                    ARFStopShooting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 172:
            {
                if (ARFStopThrusting != null)
                {
                    ARFStopThrusting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 173:
            {
                if (ARFSuccess != null)
                {
                    ARFSuccess(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 176:
            {
                if (ARFTargetDistanceGreaterThan != null)
                {
                    ARFTargetDistanceGreaterThan(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 177:
            {
                if (ARFTargetInAngle != null)
                {
                    ARFTargetInAngle(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 180:
            {
                if (ARFThrustAwayFromTarget != null)
                {
                    ARFThrustAwayFromTarget(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 182:
            {
                if (ARFThrustToTarget != null)
                {
                    ARFThrustToTarget(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 183:
            {
                if (ARFToggleShields != null)
                {
                    ARFToggleShields(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 185:
            {
                if (ARFWait != null)
                {
                    ARFWait(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            case 187:
            {
                if (ARFWeaponTargetInAngle != null)
                {
                    ARFWeaponTargetInAngle(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            }
            // Unlike TickAgent, an unknown id here is ignored without logging.
            default:
            {
                break;
            }
        }
        // Same idle values as at the end of TickAgent.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;
    }
    /// <summary>
    /// Stores forward as the init delegate for id and returns true, or stores nothing and returns
    /// false when the id is not one of the 23 supported. Passing null clears the delegate, so
    /// TickAgent then skips the init delegate for that id.
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward)
    {
        switch(id)
        {
            case 116:
            {
                AIFHasField = forward;
                break;
            }
            case 119:
            {
                AIFIntervalSwitch = forward;
                break;
            }
            case 123:
            {
                AIFIsFieldBool = forward;
                break;
            }
            case 125:
            {
                AIFIsPlayerFiring = forward;
                break;
            }
            case 140:
            {
                AIFPutFieldBool = forward;
                break;
            }
            case 141:
            {
                AIFPutFieldFloat = forward;
                break;
            }
            case 146:
            {
                AIFRemoveField = forward;
                break;
            }
            case 152:
            {
                AIFRotateToTarget = forward;
                break;
            }
            case 156:
            {
                AIFSetTargetAsPlayer = forward;
                break;
            }
            case 158:
            {
                AIFSetTargetAsRandomPathnode = forward;
                break;
            }
            case 165:
            {
                AIFStartBoosting = forward;
                break;
            }
            case 167:
            {
                AIFStartShooting = forward;
                break;
            }
            case 168:
            {
                AIFStopBoosting = forward;
                break;
            }
            case 171:
            {
                AIFStopShooting = forward;
                break;
            }
            case 172:
            {
                AIFStopThrusting = forward;
                break;
            }
            case 173:
            {
                AIFSuccess = forward;
                break;
            }
            case 176:
            {
                AIFTargetDistanceGreaterThan = forward;
                break;
            }
            case 177:
            {
                AIFTargetInAngle = forward;
                break;
            }
            case 180:
            {
                AIFThrustAwayFromTarget = forward;
                break;
            }
            case 182:
            {
                AIFThrustToTarget = forward;
                break;
            }
            case 183:
            {
                AIFToggleShields = forward;
                break;
            }
            case 185:
            {
                AIFWait = forward;
                break;
            }
            case 187:
            {
                AIFWeaponTargetInAngle = forward;
                break;
            }
            // Unsupported ids leave every field untouched.
            default:
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Same id mapping and return rule as SetInitForward, for the delegate that TickAgent calls in
    /// place of the agent's Tick.
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward)
    {
        switch(id)
        {
            case 116:
            {
                ATFHasField = forward;
                break;
            }
            case 119:
            {
                ATFIntervalSwitch = forward;
                break;
            }
            case 123:
            {
                ATFIsFieldBool = forward;
                break;
            }
            case 125:
            {
                ATFIsPlayerFiring = forward;
                break;
            }
            case 140:
            {
                ATFPutFieldBool = forward;
                break;
            }
            case 141:
            {
                ATFPutFieldFloat = forward;
                break;
            }
            case 146:
            {
                ATFRemoveField = forward;
                break;
            }
            case 152:
            {
                ATFRotateToTarget = forward;
                break;
            }
            case 156:
            {
                ATFSetTargetAsPlayer = forward;
                break;
            }
            case 158:
            {
                ATFSetTargetAsRandomPathnode = forward;
                break;
            }
            case 165:
            {
                ATFStartBoosting = forward;
                break;
            }
            case 167:
            {
                ATFStartShooting = forward;
                break;
            }
            case 168:
            {
                ATFStopBoosting = forward;
                break;
            }
            case 171:
            {
                ATFStopShooting = forward;
                break;
            }
            case 172:
            {
                ATFStopThrusting = forward;
                break;
            }
            case 173:
            {
                ATFSuccess = forward;
                break;
            }
            case 176:
            {
                ATFTargetDistanceGreaterThan = forward;
                break;
            }
            case 177:
            {
                ATFTargetInAngle = forward;
                break;
            }
            case 180:
            {
                ATFThrustAwayFromTarget = forward;
                break;
            }
            case 182:
            {
                ATFThrustToTarget = forward;
                break;
            }
            case 183:
            {
                ATFToggleShields = forward;
                break;
            }
            case 185:
            {
                ATFWait = forward;
                break;
            }
            case 187:
            {
                ATFWeaponTargetInAngle = forward;
                break;
            }
            default:
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Same id mapping and return rule, for the delegate that ResetAgent calls in place of the
    /// agent's Reset.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        switch(id)
        {
            case 116:
            {
                ARFHasField = forward;
                break;
            }
            case 119:
            {
                ARFIntervalSwitch = forward;
                break;
            }
            case 123:
            {
                ARFIsFieldBool = forward;
                break;
            }
            case 125:
            {
                ARFIsPlayerFiring = forward;
                break;
            }
            case 140:
            {
                ARFPutFieldBool = forward;
                break;
            }
            case 141:
            {
                ARFPutFieldFloat = forward;
                break;
            }
            case 146:
            {
                ARFRemoveField = forward;
                break;
            }
            case 152:
            {
                ARFRotateToTarget = forward;
                break;
            }
            case 156:
            {
                ARFSetTargetAsPlayer = forward;
                break;
            }
            case 158:
            {
                ARFSetTargetAsRandomPathnode = forward;
                break;
            }
            case 165:
            {
                ARFStartBoosting = forward;
                break;
            }
            case 167:
            {
                ARFStartShooting = forward;
                break;
            }
            case 168:
            {
                ARFStopBoosting = forward;
                break;
            }
            case 171:
            {
                ARFStopShooting = forward;
                break;
            }
            case 172:
            {
                ARFStopThrusting = forward;
                break;
            }
            case 173:
            {
                ARFSuccess = forward;
                break;
            }
            case 176:
            {
                ARFTargetDistanceGreaterThan = forward;
                break;
            }
            case 177:
            {
                ARFTargetInAngle = forward;
                break;
            }
            case 180:
            {
                ARFThrustAwayFromTarget = forward;
                break;
            }
            case 182:
            {
                ARFThrustToTarget = forward;
                break;
            }
            case 183:
            {
                ARFToggleShields = forward;
                break;
            }
            case 185:
            {
                ARFWait = forward;
                break;
            }
            case 187:
            {
                ARFWeaponTargetInAngle = forward;
                break;
            }
            default:
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Passes all 69 delegate fields, three per supported id, by reference to
    /// Resources.ClearDelegate together with target.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Resources.ClearDelegate(ref AIFHasField, target);
        Resources.ClearDelegate(ref ATFHasField, target);
        Resources.ClearDelegate(ref ARFHasField, target);
        Resources.ClearDelegate(ref AIFIntervalSwitch, target);
        Resources.ClearDelegate(ref ATFIntervalSwitch, target);
        Resources.ClearDelegate(ref ARFIntervalSwitch, target);
        Resources.ClearDelegate(ref AIFIsFieldBool, target);
        Resources.ClearDelegate(ref ATFIsFieldBool, target);
        Resources.ClearDelegate(ref ARFIsFieldBool, target);
        Resources.ClearDelegate(ref AIFIsPlayerFiring, target);
        Resources.ClearDelegate(ref ATFIsPlayerFiring, target);
        Resources.ClearDelegate(ref ARFIsPlayerFiring, target);
        Resources.ClearDelegate(ref AIFPutFieldBool, target);
        Resources.ClearDelegate(ref ATFPutFieldBool, target);
        Resources.ClearDelegate(ref ARFPutFieldBool, target);
        Resources.ClearDelegate(ref AIFPutFieldFloat, target);
        Resources.ClearDelegate(ref ATFPutFieldFloat, target);
        Resources.ClearDelegate(ref ARFPutFieldFloat, target);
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
    /// Binds delegates from target by calling the three-argument ReflectForwards once per supported
    /// id, with a name formed from that id's delegate-field suffix plus "Action", such as
    /// "HasFieldAction" for 116.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target binds nothing and leaves existing delegates as they are.
        if (target != null)
        {
            ReflectForwards(target, 116, "HasFieldAction");
            ReflectForwards(target, 119, "IntervalSwitchAction");
            ReflectForwards(target, 123, "IsFieldBoolAction");
            ReflectForwards(target, 125, "IsPlayerFiringAction");
            ReflectForwards(target, 140, "PutFieldBoolAction");
            ReflectForwards(target, 141, "PutFieldFloatAction");
            ReflectForwards(target, 146, "RemoveFieldAction");
            ReflectForwards(target, 152, "RotateToTargetAction");
            ReflectForwards(target, 156, "SetTargetAsPlayerAction");
            ReflectForwards(target, 158, "SetTargetAsRandomPathnodeAction");
            ReflectForwards(target, 165, "StartBoostingAction");
            ReflectForwards(target, 167, "StartShootingAction");
            ReflectForwards(target, 168, "StopBoostingAction");
            ReflectForwards(target, 171, "StopShootingAction");
            ReflectForwards(target, 172, "StopThrustingAction");
            ReflectForwards(target, 173, "SuccessAction");
            ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
            ReflectForwards(target, 177, "TargetInAngleAction");
            ReflectForwards(target, 180, "ThrustAwayFromTargetAction");
            ReflectForwards(target, 182, "ThrustToTargetAction");
            ReflectForwards(target, 183, "ToggleShieldsAction");
            ReflectForwards(target, 185, "WaitAction");
            ReflectForwards(target, 187, "WeaponTargetInAngleAction");
        }
    }
}
