/*
 * Runs one behavior tree for an agent. The root Tick calls Tick23, which walks nested selectors
 * and sequences built from Tick0 to Tick23. Each leaf hands an action id, a string and a float to
 * the sender's TickAgent. TickAgent and ResetAgent route that id to a bound init, tick or reset
 * delegate, or fall back to the agent's own Tick or Reset. Per-branch index fields hold which
 * child to resume, init flags mark the next action call as a fresh start, and rst flags make each
 * Reset function act only on branches ticked since their last reset.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// Behave generated behavior tree runtime representation for SL0/0Mobs/026BasicReactorMob.
/// </summary>
public class BTSL0BehaveLibraryT26 : Tree
{
    /// <summary>
    /// AnimateDeadAction.AIFAnimateDead forward delegate
    /// </summary>
    private TickForward AIFAnimateDead = null;

    /// <summary>
    /// AnimateDeadAction.ATFAnimateDead forward delegate
    /// </summary>
    private TickForward ATFAnimateDead = null;

    /// <summary>
    /// AnimateDeadAction.ARFAnimateDead forward delegate
    /// </summary>
    private ResetForward ARFAnimateDead = null;

    /// <summary>
    /// CleanUpDeadAction.AIFCleanUpDead forward delegate
    /// </summary>
    private TickForward AIFCleanUpDead = null;

    /// <summary>
    /// CleanUpDeadAction.ATFCleanUpDead forward delegate
    /// </summary>
    private TickForward ATFCleanUpDead = null;

    /// <summary>
    /// CleanUpDeadAction.ARFCleanUpDead forward delegate
    /// </summary>
    private ResetForward ARFCleanUpDead = null;

    /// <summary>
    /// DeadManualMobsAction.AIFDeadManualMobs forward delegate
    /// </summary>
    private TickForward AIFDeadManualMobs = null;

    /// <summary>
    /// DeadManualMobsAction.ATFDeadManualMobs forward delegate
    /// </summary>
    private TickForward ATFDeadManualMobs = null;

    /// <summary>
    /// DeadManualMobsAction.ARFDeadManualMobs forward delegate
    /// </summary>
    private ResetForward ARFDeadManualMobs = null;

    /// <summary>
    /// EnginePauseAction.AIFEnginePause forward delegate
    /// </summary>
    private TickForward AIFEnginePause = null;

    /// <summary>
    /// EnginePauseAction.ATFEnginePause forward delegate
    /// </summary>
    private TickForward ATFEnginePause = null;

    /// <summary>
    /// EnginePauseAction.ARFEnginePause forward delegate
    /// </summary>
    private ResetForward ARFEnginePause = null;

    /// <summary>
    /// FieldFloatLessThanAction.AIFFieldFloatLessThan forward delegate
    /// </summary>
    private TickForward AIFFieldFloatLessThan = null;

    /// <summary>
    /// FieldFloatLessThanAction.ATFFieldFloatLessThan forward delegate
    /// </summary>
    private TickForward ATFFieldFloatLessThan = null;

    /// <summary>
    /// FieldFloatLessThanAction.ARFFieldFloatLessThan forward delegate
    /// </summary>
    private ResetForward ARFFieldFloatLessThan = null;

    /// <summary>
    /// IncreaseFieldFloatByAction.AIFIncreaseFieldFloatBy forward delegate
    /// </summary>
    private TickForward AIFIncreaseFieldFloatBy = null;

    /// <summary>
    /// IncreaseFieldFloatByAction.ATFIncreaseFieldFloatBy forward delegate
    /// </summary>
    private TickForward ATFIncreaseFieldFloatBy = null;

    /// <summary>
    /// IncreaseFieldFloatByAction.ARFIncreaseFieldFloatBy forward delegate
    /// </summary>
    private ResetForward ARFIncreaseFieldFloatBy = null;

    /// <summary>
    /// InverseNormalizeHealthToFieldAction.AIFInverseNormalizeHealthToField forward delegate
    /// </summary>
    private TickForward AIFInverseNormalizeHealthToField = null;

    /// <summary>
    /// InverseNormalizeHealthToFieldAction.ATFInverseNormalizeHealthToField forward delegate
    /// </summary>
    private TickForward ATFInverseNormalizeHealthToField = null;

    /// <summary>
    /// InverseNormalizeHealthToFieldAction.ARFInverseNormalizeHealthToField forward delegate
    /// </summary>
    private ResetForward ARFInverseNormalizeHealthToField = null;

    /// <summary>
    /// IsDeadAction.AIFIsDead forward delegate
    /// </summary>
    private TickForward AIFIsDead = null;

    /// <summary>
    /// IsDeadAction.ATFIsDead forward delegate
    /// </summary>
    private TickForward ATFIsDead = null;

    /// <summary>
    /// IsDeadAction.ARFIsDead forward delegate
    /// </summary>
    private ResetForward ARFIsDead = null;

    /// <summary>
    /// IsFieldBoolAction.AIFIsFieldBool forward delegate
    /// </summary>
    private TickForward AIFIsFieldBool = null;

    /// <summary>
    /// IsFieldBoolAction.ATFIsFieldBool forward delegate
    /// </summary>
    private TickForward ATFIsFieldBool = null;

    /// <summary>
    /// IsFieldBoolAction.ARFIsFieldBool forward delegate
    /// </summary>
    private ResetForward ARFIsFieldBool = null;

    /// <summary>
    /// PersistShakeAction.AIFPersistShake forward delegate
    /// </summary>
    private TickForward AIFPersistShake = null;

    /// <summary>
    /// PersistShakeAction.ATFPersistShake forward delegate
    /// </summary>
    private TickForward ATFPersistShake = null;

    /// <summary>
    /// PersistShakeAction.ARFPersistShake forward delegate
    /// </summary>
    private ResetForward ARFPersistShake = null;

    /// <summary>
    /// PutFieldBoolAction.AIFPutFieldBool forward delegate
    /// </summary>
    private TickForward AIFPutFieldBool = null;

    /// <summary>
    /// PutFieldBoolAction.ATFPutFieldBool forward delegate
    /// </summary>
    private TickForward ATFPutFieldBool = null;

    /// <summary>
    /// PutFieldBoolAction.ARFPutFieldBool forward delegate
    /// </summary>
    private ResetForward ARFPutFieldBool = null;

    /// <summary>
    /// PutFieldFloatAction.AIFPutFieldFloat forward delegate
    /// </summary>
    private TickForward AIFPutFieldFloat = null;

    /// <summary>
    /// PutFieldFloatAction.ATFPutFieldFloat forward delegate
    /// </summary>
    private TickForward ATFPutFieldFloat = null;

    /// <summary>
    /// PutFieldFloatAction.ARFPutFieldFloat forward delegate
    /// </summary>
    private ResetForward ARFPutFieldFloat = null;

    /// <summary>
    /// RandomWaitAction.AIFRandomWait forward delegate
    /// </summary>
    private TickForward AIFRandomWait = null;

    /// <summary>
    /// RandomWaitAction.ATFRandomWait forward delegate
    /// </summary>
    private TickForward ATFRandomWait = null;

    /// <summary>
    /// RandomWaitAction.ARFRandomWait forward delegate
    /// </summary>
    private ResetForward ARFRandomWait = null;

    /// <summary>
    /// ReactorSoundAction.AIFReactorSound forward delegate
    /// </summary>
    private TickForward AIFReactorSound = null;

    /// <summary>
    /// ReactorSoundAction.ATFReactorSound forward delegate
    /// </summary>
    private TickForward ATFReactorSound = null;

    /// <summary>
    /// ReactorSoundAction.ARFReactorSound forward delegate
    /// </summary>
    private ResetForward ARFReactorSound = null;

    /// <summary>
    /// RollHullAction.AIFRollHull forward delegate
    /// </summary>
    private TickForward AIFRollHull = null;

    /// <summary>
    /// RollHullAction.ATFRollHull forward delegate
    /// </summary>
    private TickForward ATFRollHull = null;

    /// <summary>
    /// RollHullAction.ARFRollHull forward delegate
    /// </summary>
    private ResetForward ARFRollHull = null;

    /// <summary>
    /// RollWeaponAction.AIFRollWeapon forward delegate
    /// </summary>
    private TickForward AIFRollWeapon = null;

    /// <summary>
    /// RollWeaponAction.ATFRollWeapon forward delegate
    /// </summary>
    private TickForward ATFRollWeapon = null;

    /// <summary>
    /// RollWeaponAction.ARFRollWeapon forward delegate
    /// </summary>
    private ResetForward ARFRollWeapon = null;

    /// <summary>
    /// SetAlertAction.AIFSetAlert forward delegate
    /// </summary>
    private TickForward AIFSetAlert = null;

    /// <summary>
    /// SetAlertAction.ATFSetAlert forward delegate
    /// </summary>
    private TickForward ATFSetAlert = null;

    /// <summary>
    /// SetAlertAction.ARFSetAlert forward delegate
    /// </summary>
    private ResetForward ARFSetAlert = null;

    /// <summary>
    /// SplodeAction.AIFSplode forward delegate
    /// </summary>
    private TickForward AIFSplode = null;

    /// <summary>
    /// SplodeAction.ATFSplode forward delegate
    /// </summary>
    private TickForward ATFSplode = null;

    /// <summary>
    /// SplodeAction.ARFSplode forward delegate
    /// </summary>
    private ResetForward ARFSplode = null;

    /// <summary>
    /// SuccessAction.AIFSuccess forward delegate
    /// </summary>
    private TickForward AIFSuccess = null;

    /// <summary>
    /// SuccessAction.ATFSuccess forward delegate
    /// </summary>
    private TickForward ATFSuccess = null;

    /// <summary>
    /// SuccessAction.ARFSuccess forward delegate
    /// </summary>
    private ResetForward ARFSuccess = null;

    /// <summary>
    /// ToggleSoundsAction.AIFToggleSounds forward delegate
    /// </summary>
    private TickForward AIFToggleSounds = null;

    /// <summary>
    /// ToggleSoundsAction.ATFToggleSounds forward delegate
    /// </summary>
    private TickForward ATFToggleSounds = null;

    /// <summary>
    /// ToggleSoundsAction.ARFToggleSounds forward delegate
    /// </summary>
    private ResetForward ARFToggleSounds = null;

    /// <summary>
    /// Parallel99.Component 0.Component sequence reset flag
    /// </summary>
    private bool rst0 = false;

    /// <summary>
    /// InverseNormalizeHealthToFieldAction.Component sequence reset flag
    /// </summary>
    private bool rst1 = false;

    /// <summary>
    /// IncreaseFieldFloatByAction.Component sequence reset flag
    /// </summary>
    private bool rst2 = false;

    /// <summary>
    /// RollHullAction.Component sequence reset flag
    /// </summary>
    private bool rst3 = false;

    /// <summary>
    /// InverseNormalizeHealthToFieldAction.Component sequence reset flag
    /// </summary>
    private bool rst4 = false;

    /// <summary>
    /// PutFieldFloatAction.Component sequence reset flag
    /// </summary>
    private bool rst5 = false;

    /// <summary>
    /// RollWeaponAction.Component sequence reset flag
    /// </summary>
    private bool rst6 = false;

    /// <summary>
    /// ReactorSoundAction.Component sequence reset flag
    /// </summary>
    private bool rst7 = false;

    /// <summary>
    /// IsFieldBoolAction.Component sequence reset flag
    /// </summary>
    private bool rst8 = false;

    /// <summary>
    /// FieldFloatLessThanAction.Component sequence reset flag
    /// </summary>
    private bool rst9 = false;

    /// <summary>
    /// PutFieldBoolAction.Component sequence reset flag
    /// </summary>
    private bool rst10 = false;

    /// <summary>
    /// PersistShakeAction.Component sequence reset flag
    /// </summary>
    private bool rst11 = false;

    /// <summary>
    /// ConcurrentSequence27.Component index
    /// </summary>
    private int idx12 = 0;

    /// <summary>
    /// ConcurrentSequence27.Component sequence reset flag
    /// </summary>
    private bool rst12 = false;

    /// <summary>
    /// IsFieldBoolAction.Component sequence reset flag
    /// </summary>
    private bool rst13 = false;

    /// <summary>
    /// RandomWaitAction.Component sequence reset flag
    /// </summary>
    private bool rst14 = false;

    /// <summary>
    /// SplodeAction.Component sequence reset flag
    /// </summary>
    private bool rst15 = false;

    /// <summary>
    /// ConcurrentSequence1.Component index
    /// </summary>
    private int idx16 = 0;

    /// <summary>
    /// ConcurrentSequence1.Component sequence reset flag
    /// </summary>
    private bool rst16 = false;

    /// <summary>
    /// SuccessAction.Component sequence reset flag
    /// </summary>
    private bool rst17 = false;

    /// <summary>
    /// PrioritySelector76.Component index
    /// </summary>
    private int idx18 = 0;

    /// <summary>
    /// PrioritySelector76.Component sequence reset flag
    /// </summary>
    private bool rst18 = false;

    /// <summary>
    /// PrioritySelector75.Component index
    /// </summary>
    private int idx19 = 0;

    /// <summary>
    /// PrioritySelector75.Component sequence reset flag
    /// </summary>
    private bool rst19 = false;

    /// <summary>
    /// SuccessAction.Component sequence reset flag
    /// </summary>
    private bool rst20 = false;

    /// <summary>
    /// BTSL0BehaveLibraryLogic2.Component index
    /// </summary>
    private int idx21 = 0;

    /// <summary>
    /// BTSL0BehaveLibraryLogic2.Component sequence reset flag
    /// </summary>
    private bool rst21 = false;

    /// <summary>
    /// Parallel37.Component index
    /// </summary>
    private int idx22 = 0;

    /// <summary>
    /// Parallel37.Component sequence reset flag
    /// </summary>
    private bool rst22 = false;

    /// <summary>
    /// BTSL0BehaveLibraryLogic0.Component index
    /// </summary>
    private int idx23 = 0;

    /// <summary>
    /// BTSL0BehaveLibraryLogic0.Component sequence reset flag
    /// </summary>
    private bool rst23 = false;

    /// <summary>
    /// Internal Behave reference tree for component 0
    /// </summary>
    private BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();

    /// <summary>
    /// InverseNormalizeHealthToFieldAction.Component result first run flag
    /// </summary>
    private bool init1 = true;

    /// <summary>
    /// IncreaseFieldFloatByAction.Component result first run flag
    /// </summary>
    private bool init2 = true;

    /// <summary>
    /// RollHullAction.Component result first run flag
    /// </summary>
    private bool init3 = true;

    /// <summary>
    /// InverseNormalizeHealthToFieldAction.Component result first run flag
    /// </summary>
    private bool init4 = true;

    /// <summary>
    /// PutFieldFloatAction.Component result first run flag
    /// </summary>
    private bool init5 = true;

    /// <summary>
    /// RollWeaponAction.Component result first run flag
    /// </summary>
    private bool init6 = true;

    /// <summary>
    /// ReactorSoundAction.Component result first run flag
    /// </summary>
    private bool init7 = true;

    /// <summary>
    /// IsFieldBoolAction.Component result first run flag
    /// </summary>
    private bool init8 = true;

    /// <summary>
    /// FieldFloatLessThanAction.Component result first run flag
    /// </summary>
    private bool init9 = true;

    /// <summary>
    /// PutFieldBoolAction.Component result first run flag
    /// </summary>
    private bool init10 = true;

    /// <summary>
    /// PersistShakeAction.Component result first run flag
    /// </summary>
    private bool init11 = true;

    /// <summary>
    /// IsFieldBoolAction.Component result first run flag
    /// </summary>
    private bool init13 = true;

    /// <summary>
    /// RandomWaitAction.Component result first run flag
    /// </summary>
    private bool init14 = true;

    /// <summary>
    /// SplodeAction.Component result first run flag
    /// </summary>
    private bool init15 = true;

    /// <summary>
    /// SuccessAction.Component result first run flag
    /// </summary>
    private bool init17 = true;

    /// <summary>
    /// SuccessAction.Component result first run flag
    /// </summary>
    private bool init20 = true;

    /// <summary>
    /// Internal construction
    /// </summary>
    internal BTSL0BehaveLibraryT26()
    {
        // This constructor only runs core setup; unlike the three-argument constructor it sets no
        // collection, context or agent and binds no forwards.
        Core.Init();
    }
    
    /// <summary>
    /// Construction
    /// </summary>
    internal BTSL0BehaveLibraryT26(IAgent agent, ICollection collection, bool reflectAgent)
    {
        // Core setup runs first, before any base-class field is written or Init(agent) is called.
        Core.Init();
        this.ActiveCollection = collection;
        // The context, LastTicked and LastTickedDecorator values set here are the same constants
        // Reset restores, and ActiveID returns to 188 at the end of every TickAgent and ResetAgent
        // call, so a fresh tree and a reset tree start from one state.
        this.ActiveContext = 85;
        this.LastTickedAction = this.LastTicked = this.ActiveID = 188;
        this.LastTickedDecorator = 189;
        // -1 means no component is active yet; SetActiveComponent replaces it with each branch id
        // as the descent passes through.
        this.ActiveComponent = -1;
        // Both flags start false: TickActive is what makes Reset defer instead of running at once,
        // and TickInit is rewritten by every TickAgent call.
        this.TickInit = this.TickActive = false;
        // Init(agent) runs before reflection. When reflectAgent is false, reflection is skipped
        // and every forward delegate stays null, so each action falls back to the agent's Tick and
        // Reset until forwards are bound through the SetXForward methods.
        this.Init(agent);
        if (reflectAgent)
        {
            // Forwards are reflected against the agent object itself; ReflectForwards does nothing
            // for a null agent.
            this.ReflectForwards(agent);
        }
    }

    /// <summary>
    /// Construction
    /// </summary>
    internal BTSL0BehaveLibraryT26(IAgent agent, ICollection collection)
        : this(agent, collection, true)
    {
    }

    /// <summary>
    /// Static result cache for library supported action Ids
    /// </summary>
    private static int[] sa = new int[]{89,93,99,105,107,118,120,122,123,131,140,141,143,144,147,148,155,164,173,184};

    /// <summary>
    /// The library action type for all library actions referenced in the tree
    /// </summary>
    public override System.Type LibraryActions
    {
        // Returns the enum type that the library actions of this tree are declared in.
        get { return typeof(BLSL0BehaveLibrary.ActionType); }
    }

    /// <summary>
    /// The static array of all supported actions in this behavior tree
    /// </summary>
    public override int[] SupportedActions
    {
        // Returns the shared static array itself, so every instance hands out the same 20 ids and
        // a caller writing into it changes it for all of them. The ids match the 20 cases in
        // TickAgent.
        get { return sa; }
    }

    /// <summary>
    /// Returns the maximum frequency at which this tree is updated when served by a forest.
    /// </summary>
    public override float Frequency
    {
        // The value is fixed at 20 for every instance and does not depend on agent or state.
        get { return 20f; }
    }

    /// <summary>
    /// Returns the name of this tree.
    /// </summary>
    public override string Name
    {
        // A fixed string shared by all instances; ToString returns it too, so logs and debuggers
        // show the tree path rather than the class name.
        get { return "SL0/0Mobs/026BasicReactorMob"; }
    }

    /// <summary>
    /// Returns the name of this tree.
    /// </summary>
    public override string ToString()
    {
        return Name;
    }

    /// <summary>
    /// Returns a total tally of all string representation overhead for actions that can be added in this tree (internal use)
    /// </summary>
    public override int DataSize
    {
        // A fixed tally with no dependence on instance state.
        get { return 298; }
    }

    /// <summary>
    /// Internal active component routing setter
    /// </summary>
    private void SetActiveComponent(int id)
    {
        // ActiveComponent is written before the switch, so it names the branch currently
        // descending even when that branch is a plain action.
        this.ActiveComponent = id;
        // Only component 0 wraps a reference tree (ref0, ticked in Tick0). Every other id clears
        // ActiveReferenceTree, so once the descent moves past Tick0 the property no longer points
        // at ref0.
        switch (id)
        {
            case 0:
                ActiveReferenceTree = ref0;
                break;
            default:
                ActiveReferenceTree = null;
                break;
        }
    }

    /// <summary>
    /// The prime tick function for this tree.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // TickActive is raised first so any Reset call arriving during the descent, from this tree
        // or from an action, only sets ResetRequest instead of clearing branch state mid-walk.
        this.TickActive = true;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        // The tick time is taken from Resources.Time before the descent starts.
        this.LastTickTime = Resources.Time;
        // Tick23 is the root branch and its result is the tree's result. Every branch function
        // dereferences sender for TickAgent, ActiveAgent and ActiveData, so the descent needs a
        // non-null sender; when sender is this tree, the agent and data stored above are what its
        // actions see.
        BehaveResult treeResult = Tick23(sender);
        // Agent and data are cleared and TickActive dropped before a deferred reset is honoured;
        // with TickActive still true, the Reset call below would only set ResetRequest again.
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.TickActive = false;
        // A reset requested during the descent runs here, after the walk has finished, with the
        // same agent, sender and data; the result computed before it is still the one returned.
        if (ResetRequest)
        {
            Reset(agent, sender, data);
        }
        return treeResult;
    }

    /// <summary>
    /// The primary reset function for this tree.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // Called while a tick is in progress, the reset is postponed: ResetRequest makes Tick run
        // it once the descent returns.
        if (this.TickActive)
        {
            this.ResetRequest = true;
            return;
        }
        // The request flag is cleared first, so a reset run from Tick's deferred path is not
        // repeated after the next tick.
        this.ResetRequest = false;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        // Reset23 cascades down through every child's Reset function; each one returns early if
        // its rst flag shows it was not ticked since the last reset.
        Reset23(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        // After the branches are reset, the last-ticked markers and the context go back to the
        // constants the full constructor set.
        this.LastTickedAction = this.LastTicked = 188;
        this.LastTickedDecorator = 189;
        this.ActiveContext = 85;
    }

    /// <summary>
    /// The secondary library tick function for all library actions
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        // result starts as Success, so an action with no init forward goes straight to its tick
        // step, and an init forward returning Running or Success still lets the tick step run in
        // the same call.
        BehaveResult result = BehaveResult.Success;
        this.ActiveID = id;
        // The id, init flag and both parameters are stored on this tree for the length of the
        // call, so forwards and the agent's Tick can read them through sender when sender is this
        // tree; all of them are cleared again at the end.
        this.TickInit = init;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        // Every case follows one pattern: on an init call run the init forward if bound and stop
        // with Failure if it fails, then run the tick forward if bound and return its result,
        // otherwise ask the sender's agent to tick.
        switch (id)
        {
            // Example for id 89 with init true, AIFAnimateDead returning Running and
            // ATFAnimateDead null: Running is not Failure, so control reaches the agent's Tick,
            // whose result replaces Running.
            case 89:
                if (init)
                {
                    if (AIFAnimateDead != null) result = AIFAnimateDead(sender);
                    // An init Failure ends the case at once; neither the tick forward nor the
                    // agent is called, and Failure is returned.
                    if (result == BehaveResult.Failure) break;
                }
                // A bound tick forward takes over completely, and the agent's Tick is not
                // consulted for this id.
                if (ATFAnimateDead != null)
                {
                    result = ATFAnimateDead(sender);
                    break;
                }
                // Fallback when no tick forward is bound: the agent of the sender tree ticks, so
                // sender.ActiveAgent must be set at this point.
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 93:
                if (init)
                {
                    if (AIFCleanUpDead != null) result = AIFCleanUpDead(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFCleanUpDead != null)
                {
                    result = ATFCleanUpDead(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 99:
                if (init)
                {
                    if (AIFDeadManualMobs != null) result = AIFDeadManualMobs(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFDeadManualMobs != null)
                {
                    result = ATFDeadManualMobs(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 105:
                if (init)
                {
                    if (AIFEnginePause != null) result = AIFEnginePause(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFEnginePause != null)
                {
                    result = ATFEnginePause(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 107:
                if (init)
                {
                    if (AIFFieldFloatLessThan != null) result = AIFFieldFloatLessThan(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFFieldFloatLessThan != null)
                {
                    result = ATFFieldFloatLessThan(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 118:
                if (init)
                {
                    if (AIFIncreaseFieldFloatBy != null) result = AIFIncreaseFieldFloatBy(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFIncreaseFieldFloatBy != null)
                {
                    result = ATFIncreaseFieldFloatBy(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 120:
                if (init)
                {
                    if (AIFInverseNormalizeHealthToField != null) result = AIFInverseNormalizeHealthToField(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFInverseNormalizeHealthToField != null)
                {
                    result = ATFInverseNormalizeHealthToField(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 122:
                if (init)
                {
                    if (AIFIsDead != null) result = AIFIsDead(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFIsDead != null)
                {
                    result = ATFIsDead(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 123:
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
            case 131:
                if (init)
                {
                    if (AIFPersistShake != null) result = AIFPersistShake(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFPersistShake != null)
                {
                    result = ATFPersistShake(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 140:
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
            case 141:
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
            case 143:
                if (init)
                {
                    if (AIFRandomWait != null) result = AIFRandomWait(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFRandomWait != null)
                {
                    result = ATFRandomWait(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 144:
                if (init)
                {
                    if (AIFReactorSound != null) result = AIFReactorSound(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFReactorSound != null)
                {
                    result = ATFReactorSound(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 147:
                if (init)
                {
                    if (AIFRollHull != null) result = AIFRollHull(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFRollHull != null)
                {
                    result = ATFRollHull(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 148:
                if (init)
                {
                    if (AIFRollWeapon != null) result = AIFRollWeapon(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFRollWeapon != null)
                {
                    result = ATFRollWeapon(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 155:
                if (init)
                {
                    if (AIFSetAlert != null) result = AIFSetAlert(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFSetAlert != null)
                {
                    result = ATFSetAlert(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 164:
                if (init)
                {
                    if (AIFSplode != null) result = AIFSplode(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFSplode != null)
                {
                    result = ATFSplode(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 173:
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
            case 184:
                if (init)
                {
                    if (AIFToggleSounds != null) result = AIFToggleSounds(sender);
                    if (result == BehaveResult.Failure) break;
                }
                if (ATFToggleSounds != null)
                {
                    result = ATFToggleSounds(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            // An id outside the listed cases is logged and reported as Failure, so a parent
            // sequence stops and a parent selector moves on to its next child.
            default:
                Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
        }
        // Every case ends with break rather than return, so these resets run on every path out of
        // the switch, including the error path, and the active values never carry over into the
        // next call.
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0.0f;
        return result;
    }

    /// <summary>
    /// The secondary library reset function for all library actions
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        // ResetAgent mirrors TickAgent: the id and parameters are exposed for the duration of the
        // call and cleared after it.
        this.ActiveID = id;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        // Each case prefers a bound reset forward and otherwise resets the sender's agent. There
        // is no default case, so an unlisted id resets nothing and logs nothing.
        switch (id)
        {
            // Reset forwards take only sender; the id and parameters reach them through the Active
            // fields set above.
            case 89:
                if (ARFAnimateDead != null) ARFAnimateDead(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 93:
                if (ARFCleanUpDead != null) ARFCleanUpDead(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 99:
                if (ARFDeadManualMobs != null) ARFDeadManualMobs(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 105:
                if (ARFEnginePause != null) ARFEnginePause(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 107:
                if (ARFFieldFloatLessThan != null) ARFFieldFloatLessThan(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 118:
                if (ARFIncreaseFieldFloatBy != null) ARFIncreaseFieldFloatBy(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 120:
                if (ARFInverseNormalizeHealthToField != null) ARFInverseNormalizeHealthToField(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 122:
                if (ARFIsDead != null) ARFIsDead(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 123:
                if (ARFIsFieldBool != null) ARFIsFieldBool(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 131:
                if (ARFPersistShake != null) ARFPersistShake(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 140:
                if (ARFPutFieldBool != null) ARFPutFieldBool(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 141:
                if (ARFPutFieldFloat != null) ARFPutFieldFloat(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 143:
                if (ARFRandomWait != null) ARFRandomWait(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 144:
                if (ARFReactorSound != null) ARFReactorSound(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 147:
                if (ARFRollHull != null) ARFRollHull(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 148:
                if (ARFRollWeapon != null) ARFRollWeapon(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 155:
                if (ARFSetAlert != null) ARFSetAlert(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 164:
                if (ARFSplode != null) ARFSplode(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 173:
                if (ARFSuccess != null) ARFSuccess(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 184:
                if (ARFToggleSounds != null) ARFToggleSounds(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
        }
        // Cleared to the same idle values TickAgent leaves behind.
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0.0f;
    }

    /// <summary>
    /// Internal forward setter
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward)
    {
        // Binds the init forward for one action id; the accepted ids are the same 20 that
        // TickAgent dispatches. Passing null unbinds it, and that action's init step is then
        // skipped.
        switch (id)
        {
            case 89:
                AIFAnimateDead = forward;
                break;
            case 93:
                AIFCleanUpDead = forward;
                break;
            case 99:
                AIFDeadManualMobs = forward;
                break;
            case 105:
                AIFEnginePause = forward;
                break;
            case 107:
                AIFFieldFloatLessThan = forward;
                break;
            case 118:
                AIFIncreaseFieldFloatBy = forward;
                break;
            case 120:
                AIFInverseNormalizeHealthToField = forward;
                break;
            case 122:
                AIFIsDead = forward;
                break;
            case 123:
                AIFIsFieldBool = forward;
                break;
            case 131:
                AIFPersistShake = forward;
                break;
            case 140:
                AIFPutFieldBool = forward;
                break;
            case 141:
                AIFPutFieldFloat = forward;
                break;
            case 143:
                AIFRandomWait = forward;
                break;
            case 144:
                AIFReactorSound = forward;
                break;
            case 147:
                AIFRollHull = forward;
                break;
            case 148:
                AIFRollWeapon = forward;
                break;
            case 155:
                AIFSetAlert = forward;
                break;
            case 164:
                AIFSplode = forward;
                break;
            case 173:
                AIFSuccess = forward;
                break;
            case 184:
                AIFToggleSounds = forward;
                break;
            // An id this tree does not dispatch is rejected with false and no field changes.
            default:
                return false;
        }
        // true means one field was replaced, even when the new value is null.
        return true;
    }

    /// <summary>
    /// Internal forward setter
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward)
    {
        // Binds the per-tick forward; once set, TickAgent returns its result for that id and no
        // longer calls the agent's Tick.
        switch (id)
        {
            case 89:
                ATFAnimateDead = forward;
                break;
            case 93:
                ATFCleanUpDead = forward;
                break;
            case 99:
                ATFDeadManualMobs = forward;
                break;
            case 105:
                ATFEnginePause = forward;
                break;
            case 107:
                ATFFieldFloatLessThan = forward;
                break;
            case 118:
                ATFIncreaseFieldFloatBy = forward;
                break;
            case 120:
                ATFInverseNormalizeHealthToField = forward;
                break;
            case 122:
                ATFIsDead = forward;
                break;
            case 123:
                ATFIsFieldBool = forward;
                break;
            case 131:
                ATFPersistShake = forward;
                break;
            case 140:
                ATFPutFieldBool = forward;
                break;
            case 141:
                ATFPutFieldFloat = forward;
                break;
            case 143:
                ATFRandomWait = forward;
                break;
            case 144:
                ATFReactorSound = forward;
                break;
            case 147:
                ATFRollHull = forward;
                break;
            case 148:
                ATFRollWeapon = forward;
                break;
            case 155:
                ATFSetAlert = forward;
                break;
            case 164:
                ATFSplode = forward;
                break;
            case 173:
                ATFSuccess = forward;
                break;
            case 184:
                ATFToggleSounds = forward;
                break;
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// Internal forward setter
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        // Binds the reset forward; while it is null, ResetAgent falls back to the agent's Reset
        // for that id.
        switch (id)
        {
            case 89:
                ARFAnimateDead = forward;
                break;
            case 93:
                ARFCleanUpDead = forward;
                break;
            case 99:
                ARFDeadManualMobs = forward;
                break;
            case 105:
                ARFEnginePause = forward;
                break;
            case 107:
                ARFFieldFloatLessThan = forward;
                break;
            case 118:
                ARFIncreaseFieldFloatBy = forward;
                break;
            case 120:
                ARFInverseNormalizeHealthToField = forward;
                break;
            case 122:
                ARFIsDead = forward;
                break;
            case 123:
                ARFIsFieldBool = forward;
                break;
            case 131:
                ARFPersistShake = forward;
                break;
            case 140:
                ARFPutFieldBool = forward;
                break;
            case 141:
                ARFPutFieldFloat = forward;
                break;
            case 143:
                ARFRandomWait = forward;
                break;
            case 144:
                ARFReactorSound = forward;
                break;
            case 147:
                ARFRollHull = forward;
                break;
            case 148:
                ARFRollWeapon = forward;
                break;
            case 155:
                ARFSetAlert = forward;
                break;
            case 164:
                ARFSplode = forward;
                break;
            case 173:
                ARFSuccess = forward;
                break;
            case 184:
                ARFToggleSounds = forward;
                break;
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// Internal forward resetter
    /// </summary>
    public override void ResetForwards(object target)
    {
        // Each of the 60 forward fields, three per action for 20 actions, is passed by ref
        // together with target to Resources.ClearDelegate, so that call can overwrite the field
        // itself.
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFAnimateDead, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFAnimateDead, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFAnimateDead, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFCleanUpDead, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFCleanUpDead, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFCleanUpDead, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFDeadManualMobs, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFDeadManualMobs, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFDeadManualMobs, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFFieldFloatLessThan, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFFieldFloatLessThan, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFFieldFloatLessThan, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIncreaseFieldFloatBy, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIncreaseFieldFloatBy, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIncreaseFieldFloatBy, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFInverseNormalizeHealthToField, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFInverseNormalizeHealthToField, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFInverseNormalizeHealthToField, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPersistShake, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPersistShake, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPersistShake, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPutFieldFloat, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPutFieldFloat, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPutFieldFloat, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFRandomWait, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFRandomWait, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFRandomWait, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFReactorSound, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFReactorSound, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFReactorSound, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFRollHull, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFRollHull, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFRollHull, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFRollWeapon, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFRollWeapon, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFRollWeapon, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSplode, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSplode, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSplode, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFToggleSounds, target);
        Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFToggleSounds, target);
        Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFToggleSounds, target);

    }

    /// <summary>
    /// Internal forward reflector (used only when requested)
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target binds nothing and leaves every forward as it was.
        if (target != null)
        {
            // Each call hands an action id and its action name to the three-argument
            // ReflectForwards; the ids are the same 20 that TickAgent dispatches.
            this.ReflectForwards(target, 89, "AnimateDeadAction");
            this.ReflectForwards(target, 93, "CleanUpDeadAction");
            this.ReflectForwards(target, 99, "DeadManualMobsAction");
            this.ReflectForwards(target, 105, "EnginePauseAction");
            this.ReflectForwards(target, 107, "FieldFloatLessThanAction");
            this.ReflectForwards(target, 118, "IncreaseFieldFloatByAction");
            this.ReflectForwards(target, 120, "InverseNormalizeHealthToFieldAction");
            this.ReflectForwards(target, 122, "IsDeadAction");
            this.ReflectForwards(target, 123, "IsFieldBoolAction");
            this.ReflectForwards(target, 131, "PersistShakeAction");
            this.ReflectForwards(target, 140, "PutFieldBoolAction");
            this.ReflectForwards(target, 141, "PutFieldFloatAction");
            this.ReflectForwards(target, 143, "RandomWaitAction");
            this.ReflectForwards(target, 144, "ReactorSoundAction");
            this.ReflectForwards(target, 147, "RollHullAction");
            this.ReflectForwards(target, 148, "RollWeaponAction");
            this.ReflectForwards(target, 155, "SetAlertAction");
            this.ReflectForwards(target, 164, "SplodeAction");
            this.ReflectForwards(target, 173, "SuccessAction");
            this.ReflectForwards(target, 184, "ToggleSoundsAction");
        }
    }

#region Branch Tick Functions

    /// <summary>
    /// Tick descent for component Component 0 within decorator BTSL0BehaveLibraryLogic2
    /// </summary>
    private BehaveResult Tick0(Tree sender)
    {
        // rst0 is raised on entry so Reset0 knows ref0 has been ticked and needs a reset; it stays
        // raised while ref0 keeps running.
        rst0 = true;
        // Component 0 is the only id for which SetActiveComponent points ActiveReferenceTree at
        // ref0.
        SetActiveComponent(0);
        // The parameter fields of ref0 are written before every tick, not only the first, so they
        // hold these values again after ref0 has been reset. What they control lies inside the
        // referenced tree.
        ref0.c4p0 = 2000;
        ref0.c4p1 = "2000";
        ref0.c8p0 = 3;
        ref0.c8p1 = "waitForDead,3";
        ref0.c13p0 = -0.5f;
        ref0.c16p0 = 2;
        ref0.c11p0 = 0;
        // ref0 runs with the sender's agent and data and with sender as its own sender; Success
        // and Failure are passed up unchanged.
        switch (ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case BehaveResult.Success:
                // A finished reference tree is reset at once, so the next time Tick23 reaches
                // component 0, ref0 starts over.
                Reset0(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset0(sender);
                return BehaveResult.Failure;
        }
        // Running leaves rst0 set and ref0 untouched, so the next call resumes ref0 where it
        // stopped.
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets ref0 only when it was ticked since its last reset.
    /// </summary>
    private void Reset0(Tree sender)
    {
        // A branch that has not run since the last reset is left alone, which keeps the full
        // cascade from Reset23 from resetting idle branches again.
        if (!rst0) return;
        ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst0 = false;
    }

    /// <summary>
    /// Tick descent for component Component 1 within decorator BTSL0BehaveLibraryLogic0
    /// </summary>
    private BehaveResult Tick1(Tree sender)
    {
        // Tick1 is the template for every single-action leaf below: raise rst, mark the component
        // active, tick through sender, record the last ticked id, update the init flag, and reset
        // on completion. Here the action is id 120 with "rollSpeed" and 280, the first step of
        // Tick22.
        rst1 = true;
        SetActiveComponent(1);
        // init1 is true on the first call and after any completed run, and false while the action
        // is Running, so the init forward runs once per run.
        BehaveResult action = sender.TickAgent(120, init1, sender, "rollSpeed", 280);
        // The last ticked id is written on sender, not on this tree.
        sender.LastTickedAction = sender.LastTicked = 120;
        // Example: a first call returning Running sets init1 false, the second call passes false
        // and skips the init forward, and a Success then sets init1 true again for the next run.
        init1 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                // Completion resets the action through ResetAgent, so its reset forward or the
                // agent's Reset runs once per finished run.
                Reset1(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset1(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Also runs when a parent sequence or selector resets while this action is Running; restoring
    /// init1 to true makes the next tick a fresh start.
    /// </summary>
    private void Reset1(Tree sender)
    {
        if (!rst1) return;
        init1 = true;
        // ResetAgent gets the same id and parameters that Tick1 passes to TickAgent.
        sender.ResetAgent(120, sender, "rollSpeed", 280);
        rst1 = false;
    }

    /// <summary>
    /// Tick descent for component Component 2 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick2(Tree sender)
    {
        // Same pattern with action id 118, "rollSpeed" and 20; the second step of the Tick22
        // sequence.
        rst2 = true;
        SetActiveComponent(2);
        BehaveResult action = sender.TickAgent(118, init2, sender, "rollSpeed", 20);
        sender.LastTickedAction = sender.LastTicked = 118;
        init2 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset2(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset2(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset2(Tree sender)
    {
        if (!rst2) return;
        init2 = true;
        sender.ResetAgent(118, sender, "rollSpeed", 20);
        rst2 = false;
    }

    /// <summary>
    /// Tick descent for component Component 3 within decorator BTSL0BehaveLibraryLogic0
    /// </summary>
    private BehaveResult Tick3(Tree sender)
    {
        // Third step of Tick22: action id 147 with "rollSpeed" and 1.
        rst3 = true;
        SetActiveComponent(3);
        BehaveResult action = sender.TickAgent(147, init3, sender, "rollSpeed", 1);
        sender.LastTickedAction = sender.LastTicked = 147;
        init3 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset3(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset3(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset3(Tree sender)
    {
        if (!rst3) return;
        init3 = true;
        sender.ResetAgent(147, sender, "rollSpeed", 1);
        rst3 = false;
    }

    /// <summary>
    /// Tick descent for component Component 4 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick4(Tree sender)
    {
        // Fourth step: action id 120 again, now with "health" and 1. It shares the id with Tick1
        // but has its own init4 and rst4 flags, so the two leaves keep separate init and reset
        // state.
        rst4 = true;
        SetActiveComponent(4);
        BehaveResult action = sender.TickAgent(120, init4, sender, "health", 1);
        sender.LastTickedAction = sender.LastTicked = 120;
        init4 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset4(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset4(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset4(Tree sender)
    {
        if (!rst4) return;
        init4 = true;
        sender.ResetAgent(120, sender, "health", 1);
        rst4 = false;
    }

    /// <summary>
    /// Tick descent for component Component 5 within decorator BTSL0BehaveLibraryLogic0
    /// </summary>
    private BehaveResult Tick5(Tree sender)
    {
        // Fifth step: action id 141 with "weaponRollSpeed" and 50.
        rst5 = true;
        SetActiveComponent(5);
        BehaveResult action = sender.TickAgent(141, init5, sender, "weaponRollSpeed", 50);
        sender.LastTickedAction = sender.LastTicked = 141;
        init5 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset5(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset5(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset5(Tree sender)
    {
        if (!rst5) return;
        init5 = true;
        sender.ResetAgent(141, sender, "weaponRollSpeed", 50);
        rst5 = false;
    }

    /// <summary>
    /// Tick descent for component Component 6 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick6(Tree sender)
    {
        // Sixth step: action id 148 with "weaponRollSpeed" and 1.
        rst6 = true;
        SetActiveComponent(6);
        BehaveResult action = sender.TickAgent(148, init6, sender, "weaponRollSpeed", 1);
        sender.LastTickedAction = sender.LastTicked = 148;
        init6 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset6(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset6(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset6(Tree sender)
    {
        if (!rst6) return;
        init6 = true;
        sender.ResetAgent(148, sender, "weaponRollSpeed", 1);
        rst6 = false;
    }

    /// <summary>
    /// Tick descent for component Component 7 within decorator BTSL0BehaveLibraryLogic0
    /// </summary>
    private BehaveResult Tick7(Tree sender)
    {
        // Seventh step: action id 144 with "rollSpeed" and 300; once it succeeds, Tick22 moves on
        // to the selector in Tick21.
        rst7 = true;
        SetActiveComponent(7);
        BehaveResult action = sender.TickAgent(144, init7, sender, "rollSpeed", 300);
        sender.LastTickedAction = sender.LastTicked = 144;
        init7 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset7(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset7(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset7(Tree sender)
    {
        if (!rst7) return;
        init7 = true;
        sender.ResetAgent(144, sender, "rollSpeed", 300);
        rst7 = false;
    }

    /// <summary>
    /// Tick descent for component Component 8 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick8(Tree sender)
    {
        // First step of the Tick12 sequence: action id 123 with "phaseTwo" and 0. A Failure here
        // fails Tick12, so Tick21 moves on to Tick19.
        rst8 = true;
        SetActiveComponent(8);
        BehaveResult action = sender.TickAgent(123, init8, sender, "phaseTwo", 0);
        sender.LastTickedAction = sender.LastTicked = 123;
        init8 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset8(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset8(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset8(Tree sender)
    {
        if (!rst8) return;
        init8 = true;
        sender.ResetAgent(123, sender, "phaseTwo", 0);
        rst8 = false;
    }

    /// <summary>
    /// Tick descent for component Component 9 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick9(Tree sender)
    {
        rst9 = true;
        SetActiveComponent(9);
        // Action id 107 with "health" and 0.5; unlike the other leaves, this one inverts its
        // finished result.
        BehaveResult action = sender.TickAgent(107, init9, sender, "health", 0.5f);
        sender.LastTickedAction = sender.LastTicked = 107;
        init9 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset9(sender);
                // Inverted: a Success from action 107 is returned as Failure, which stops the
                // Tick12 sequence before Tick10 and Tick11 run.
                return BehaveResult.Failure;
            case BehaveResult.Failure:
                Reset9(sender);
                // Inverted: a Failure from action 107 is returned as Success, letting Tick12
                // continue to Tick10. Running passes through unchanged below.
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Reset9 passes the same id and parameters as Tick9; the inversion applies only to tick
    /// results, not to the reset.
    /// </summary>
    private void Reset9(Tree sender)
    {
        if (!rst9) return;
        init9 = true;
        sender.ResetAgent(107, sender, "health", 0.5f);
        rst9 = false;
    }

    /// <summary>
    /// Tick descent for component Component 10 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick10(Tree sender)
    {
        rst10 = true;
        SetActiveComponent(10);
        // Third step of Tick12: action id 140 with "phaseTwo" and 1, reached only after Tick8
        // succeeded and action 107 failed.
        BehaveResult action = sender.TickAgent(140, init10, sender, "phaseTwo", 1);
        sender.LastTickedAction = sender.LastTicked = 140;
        init10 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset10(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset10(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset10(Tree sender)
    {
        if (!rst10) return;
        init10 = true;
        sender.ResetAgent(140, sender, "phaseTwo", 1);
        rst10 = false;
    }

    /// <summary>
    /// Tick descent for component Component 11 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick11(Tree sender)
    {
        rst11 = true;
        SetActiveComponent(11);
        // Last step of Tick12: action id 131 with an empty string and 0.5.
        BehaveResult action = sender.TickAgent(131, init11, sender, string.Empty, 0.5f);
        sender.LastTickedAction = sender.LastTicked = 131;
        init11 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset11(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset11(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset11(Tree sender)
    {
        if (!rst11) return;
        init11 = true;
        sender.ResetAgent(131, sender, string.Empty, 0.5f);
        rst11 = false;
    }

    /// <summary>
    /// Tick descent for component Component 12 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick12(Tree sender)
    {
        // Sequence over Tick8, Tick9, Tick10 and Tick11, with idx12 holding the child to resume.
        rst12 = true;
        SetActiveComponent(12);
        BehaveResult response;
        // A Running child leaves idx12 unchanged, so the next tick goes straight back to that
        // child rather than re-running the earlier ones.
        switch (idx12)
        {
            case 0: response = Tick8(sender); break;
            case 1: response = Tick9(sender); break;
            case 2: response = Tick10(sender); break;
            case 3: response = Tick11(sender); break;
            // An index past the last child counts as a finished sequence and is reset to 0.
            default:
                Reset12(sender);
                return BehaveResult.Success;
        }
        switch (response)
        {
            case BehaveResult.Success:
                // On Success the index moves on; once the fourth child succeeds, idx12 reaches 4
                // and the sequence resets and succeeds.
                if (++idx12 >= 4)
                {
                    Reset12(sender);
                    return BehaveResult.Success;
                }
                // For an earlier child the method calls itself at once, so several children can
                // finish in one tick. Example: Tick8 and Tick9 succeed and Tick10 returns Running;
                // idx12 ends at 2 and Tick12 returns Running.
                switch (idx12-1)
                {
                    case 0: return Tick12(sender);
                    case 1: return Tick12(sender);
                    case 2: return Tick12(sender);
                    case 3: return Tick12(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                // Any child Failure fails the whole sequence and resets it, so the next attempt
                // starts at Tick8.
                Reset12(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Clears the index and resets all four children; each child reset does nothing unless that
    /// child was ticked since its last reset.
    /// </summary>
    private void Reset12(Tree sender)
    {
        if (!rst12) return;
        idx12 = 0;
        Reset8(sender);
        Reset9(sender);
        Reset10(sender);
        Reset11(sender);
        rst12 = false;
    }

    /// <summary>
    /// Tick descent for component Component 13 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick13(Tree sender)
    {
        // First step of the Tick19 sequence: action id 123 with "phaseTwo" and 1, the same action
        // Tick8 runs with 0.
        rst13 = true;
        SetActiveComponent(13);
        BehaveResult action = sender.TickAgent(123, init13, sender, "phaseTwo", 1);
        sender.LastTickedAction = sender.LastTicked = 123;
        init13 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset13(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset13(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset13(Tree sender)
    {
        if (!rst13) return;
        init13 = true;
        sender.ResetAgent(123, sender, "phaseTwo", 1);
        rst13 = false;
    }

    /// <summary>
    /// Tick descent for component Component 14 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick14(Tree sender)
    {
        rst14 = true;
        SetActiveComponent(14);
        // First step of Tick16: action id 143 with string "phaseTwoExplode,0.1" and float 0.4.
        BehaveResult action = sender.TickAgent(143, init14, sender, "phaseTwoExplode,0.1", 0.4f);
        sender.LastTickedAction = sender.LastTicked = 143;
        init14 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset14(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset14(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset14(Tree sender)
    {
        if (!rst14) return;
        init14 = true;
        sender.ResetAgent(143, sender, "phaseTwoExplode,0.1", 0.4f);
        rst14 = false;
    }

    /// <summary>
    /// Tick descent for component Component 15 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick15(Tree sender)
    {
        rst15 = true;
        SetActiveComponent(15);
        // Second step of Tick16: action id 164 with an empty string and 0.75, reached only after
        // Tick14 succeeds.
        BehaveResult action = sender.TickAgent(164, init15, sender, string.Empty, 0.75f);
        sender.LastTickedAction = sender.LastTicked = 164;
        init15 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset15(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset15(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset15(Tree sender)
    {
        if (!rst15) return;
        init15 = true;
        sender.ResetAgent(164, sender, string.Empty, 0.75f);
        rst15 = false;
    }

    /// <summary>
    /// Tick descent for component Component 16 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick16(Tree sender)
    {
        // Two-step sequence of Tick14 then Tick15, with idx16 tracking the step to resume; both
        // must succeed for Success.
        rst16 = true;
        SetActiveComponent(16);
        BehaveResult response;
        switch (idx16)
        {
            case 0: response = Tick14(sender); break;
            case 1: response = Tick15(sender); break;
            default:
                Reset16(sender);
                return BehaveResult.Success;
        }
        switch (response)
        {
            case BehaveResult.Success:
                // idx16 reaching 2 means both steps succeeded; otherwise the recursive call starts
                // Tick15 in the same tick.
                if (++idx16 >= 2)
                {
                    Reset16(sender);
                    return BehaveResult.Success;
                }
                switch (idx16-1)
                {
                    case 0: return Tick16(sender);
                    case 1: return Tick16(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset16(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets the index and both steps, so an interrupted Tick14 or Tick15 starts fresh next time.
    /// </summary>
    private void Reset16(Tree sender)
    {
        if (!rst16) return;
        idx16 = 0;
        Reset14(sender);
        Reset15(sender);
        rst16 = false;
    }

    /// <summary>
    /// Tick descent for component Component 17 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick17(Tree sender)
    {
        rst17 = true;
        SetActiveComponent(17);
        // Action id 173 with an empty string and 0, the fallback child of Tick18 when the Tick16
        // sequence fails.
        BehaveResult action = sender.TickAgent(173, init17, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 173;
        init17 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset17(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset17(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset17(Tree sender)
    {
        if (!rst17) return;
        init17 = true;
        sender.ResetAgent(173, sender, string.Empty, 0);
        rst17 = false;
    }

    /// <summary>
    /// Tick descent for component Component 18 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick18(Tree sender)
    {
        // Selector: children are tried in order until one succeeds, the reverse of the sequences
        // above; idx18 tracks the child to resume.
        rst18 = true;
        SetActiveComponent(18);
        BehaveResult response;
        switch (idx18)
        {
            case 0: response = Tick16(sender); break;
            case 1: response = Tick17(sender); break;
            default:
                Reset18(sender);
                return BehaveResult.Failure;
        }
        switch (response)
        {
            // A child Failure advances idx18; once both Tick16 and Tick17 have failed, idx18
            // reaches 2 and the selector resets and fails.
            case BehaveResult.Failure:
                if (++idx18 >= 2)
                {
                    Reset18(sender);
                    return BehaveResult.Failure;
                }
                switch (idx18-1)
                {
                    // A failure of Tick16 moves straight on to Tick17 within the same tick.
                    case 0: return Tick18(sender);
                    case 1: return Tick18(sender);
                }
                return BehaveResult.Running;
            // The first child to succeed ends the selector with Success and resets it, so the next
            // run tries Tick16 first again.
            case BehaveResult.Success:
                Reset18(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets the selector index and both children, which in turn resets Tick14 and Tick15 through
    /// Reset16.
    /// </summary>
    private void Reset18(Tree sender)
    {
        if (!rst18) return;
        idx18 = 0;
        Reset16(sender);
        Reset17(sender);
        rst18 = false;
    }

    /// <summary>
    /// Tick descent for component Component 19 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick19(Tree sender)
    {
        // Sequence of Tick13 and the Tick18 selector: Tick18 is entered only after action 123 with
        // "phaseTwo" and 1 succeeds.
        rst19 = true;
        SetActiveComponent(19);
        BehaveResult response;
        switch (idx19)
        {
            case 0: response = Tick13(sender); break;
            case 1: response = Tick18(sender); break;
            default:
                Reset19(sender);
                return BehaveResult.Success;
        }
        switch (response)
        {
            case BehaveResult.Success:
                // Example: Tick13 succeeds, idx19 becomes 1 and the method recurses into Tick18;
                // if Tick14 then returns Running, Tick19 returns Running with idx19 at 1, and the
                // next tick resumes in Tick18 without repeating Tick13.
                if (++idx19 >= 2)
                {
                    Reset19(sender);
                    return BehaveResult.Success;
                }
                switch (idx19-1)
                {
                    case 0: return Tick19(sender);
                    case 1: return Tick19(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset19(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets Tick13 and the whole Tick18 selector beneath it.
    /// </summary>
    private void Reset19(Tree sender)
    {
        if (!rst19) return;
        idx19 = 0;
        Reset13(sender);
        Reset18(sender);
        rst19 = false;
    }

    /// <summary>
    /// Tick descent for component Component 20 within decorator BTSL0BehaveLibraryLogic1
    /// </summary>
    private BehaveResult Tick20(Tree sender)
    {
        rst20 = true;
        SetActiveComponent(20);
        // Action id 173 with an empty string and 0 again, as the last child of the Tick21
        // selector; it is a separate leaf from Tick17 with its own init20 and rst20 flags.
        BehaveResult action = sender.TickAgent(173, init20, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 173;
        init20 = action != BehaveResult.Running;
        switch (action)
        {
            case BehaveResult.Success:
                Reset20(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset20(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset20(Tree sender)
    {
        if (!rst20) return;
        init20 = true;
        sender.ResetAgent(173, sender, string.Empty, 0);
        rst20 = false;
    }

    /// <summary>
    /// Tick descent for component Component 21 within decorator BTSL0BehaveLibraryLogic2
    /// </summary>
    private BehaveResult Tick21(Tree sender)
    {
        // Selector over Tick12, Tick19 and Tick20: the first to succeed gives Success, and Failure
        // comes only if all three fail.
        rst21 = true;
        SetActiveComponent(21);
        BehaveResult response;
        switch (idx21)
        {
            // Tick12 is tried first; a failure of any of its steps hands control to Tick19 within
            // the same tick.
            case 0: response = Tick12(sender); break;
            case 1: response = Tick19(sender); break;
            case 2: response = Tick20(sender); break;
            default:
                Reset21(sender);
                return BehaveResult.Failure;
        }
        switch (response)
        {
            case BehaveResult.Failure:
                // idx21 reaching 3 means every alternative failed; the selector resets and fails,
                // which in turn fails the Tick22 sequence.
                if (++idx21 >= 3)
                {
                    Reset21(sender);
                    return BehaveResult.Failure;
                }
                switch (idx21-1)
                {
                    case 0: return Tick21(sender);
                    case 1: return Tick21(sender);
                    case 2: return Tick21(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Success:
                Reset21(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Clears the selector index and resets all three alternatives, which reaches down through
    /// Tick8 to Tick17.
    /// </summary>
    private void Reset21(Tree sender)
    {
        if (!rst21) return;
        idx21 = 0;
        Reset12(sender);
        Reset19(sender);
        Reset20(sender);
        rst21 = false;
    }

    /// <summary>
    /// Tick descent for component Component 22 within decorator BTSL0BehaveLibraryLogic2
    /// </summary>
    private BehaveResult Tick22(Tree sender)
    {
        // Eight-step sequence: the seven single-action leaves Tick1 to Tick7, then the Tick21
        // selector as the final step.
        rst22 = true;
        SetActiveComponent(22);
        BehaveResult response;
        // idx22 holds the step to resume; a Running step makes the whole sequence return Running
        // and is entered again on the next tick.
        switch (idx22)
        {
            case 0: response = Tick1(sender); break;
            case 1: response = Tick2(sender); break;
            case 2: response = Tick3(sender); break;
            case 3: response = Tick4(sender); break;
            case 4: response = Tick5(sender); break;
            case 5: response = Tick6(sender); break;
            case 6: response = Tick7(sender); break;
            // The last step, reached only after Tick1 through Tick7 have each succeeded in order.
            case 7: response = Tick21(sender); break;
            default:
                Reset22(sender);
                return BehaveResult.Success;
        }
        switch (response)
        {
            case BehaveResult.Success:
                // Reaching 8 means all steps succeeded; the sequence resets so the next run starts
                // at Tick1 again.
                if (++idx22 >= 8)
                {
                    Reset22(sender);
                    return BehaveResult.Success;
                }
                // Earlier steps recurse immediately. Example: on a fresh run where every action
                // returns Success at once, one call runs Tick1 to Tick7 and then Tick21, recursing
                // seven times.
                switch (idx22-1)
                {
                    case 0: return Tick22(sender);
                    case 1: return Tick22(sender);
                    case 2: return Tick22(sender);
                    case 3: return Tick22(sender);
                    case 4: return Tick22(sender);
                    case 5: return Tick22(sender);
                    case 6: return Tick22(sender);
                    case 7: return Tick22(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                // Any failing step, including a failing Tick21, fails the sequence and resets all
                // eight steps.
                Reset22(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets every step of the sequence; Reset21 cascades into Tick12, Tick19 and Tick20 and their
    /// children.
    /// </summary>
    private void Reset22(Tree sender)
    {
        if (!rst22) return;
        idx22 = 0;
        Reset1(sender);
        Reset2(sender);
        Reset3(sender);
        Reset4(sender);
        Reset5(sender);
        Reset6(sender);
        Reset7(sender);
        Reset21(sender);
        rst22 = false;
    }

    /// <summary>
    /// Tick descent for component Component 23 within decorator BTSL0BehaveLibraryLogic0
    /// </summary>
    private BehaveResult Tick23(Tree sender)
    {
        // Root selector: Tick0 (the ref0 reference tree) first, then the Tick22 sequence only if
        // Tick0 fails.
        rst23 = true;
        SetActiveComponent(23);
        BehaveResult response;
        switch (idx23)
        {
            // While Tick0 keeps returning Running, idx23 stays 0 and Tick22 is not reached.
            case 0: response = Tick0(sender); break;
            case 1: response = Tick22(sender); break;
            default:
                Reset23(sender);
                return BehaveResult.Failure;
        }
        switch (response)
        {
            case BehaveResult.Failure:
                // Example: ref0 fails, idx23 becomes 1 and the recursive call enters Tick22 in the
                // same tick; while Tick22 runs, later ticks go straight to Tick22 and ref0 is not
                // ticked again.
                if (++idx23 >= 2)
                {
                    Reset23(sender);
                    return BehaveResult.Failure;
                }
                switch (idx23-1)
                {
                    case 0: return Tick23(sender);
                    case 1: return Tick23(sender);
                }
                return BehaveResult.Running;
            // Success from either child resets the root, so the next tree tick starts again with
            // Tick0.
            case BehaveResult.Success:
                Reset23(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Root reset called from Reset: it resets ref0 through Reset0 and the whole Tick22 subtree
    /// through Reset22, each only where the rst flags show work to undo.
    /// </summary>
    private void Reset23(Tree sender)
    {
        if (!rst23) return;
        idx23 = 0;
        Reset0(sender);
        Reset22(sender);
        rst23 = false;
    }
    #endregion
}
