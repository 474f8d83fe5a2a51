/*
 * Runs a fixed behaviour tree for one agent, with each node spelled out as a private TickN and
 * ResetN method pair and per-node fields that keep its progress between ticks. Tick enters the
 * root at node 31 and descends through sequences, which advance on Success, and selectors, which
 * advance on Failure. The descent ends at leaf nodes that call sender.TickAgent with one of six
 * action ids and a fixed string and float argument. TickAgent runs the forwards registered for
 * that id, or falls back to the agent's own Tick. A Running result leaves every child index and
 * init flag in place, so the next Tick resumes at the same leaf. Reset cascades ResetN calls only
 * into nodes entered since their last reset, then restores the idle state and the four float
 * parameters.
 */
#region Namespaces

using System;
using Behave.Runtime;

#endregion

#region Behaviour Tree


/// <summary>
/// Sequence tree.
/// <para>
/// Ticks each subtree in order until one returns failure, in which case failure is returned by this component. <br />
/// Returns success if all subtrees return success.
/// </para>
/// </summary>
public partial class BTSL0BehaveLibraryT75 : Tree
{
    #region Component forwards

    /// <summary>
    /// Each action id has three delegate slots: the AIF slot runs on init ticks, the ATF slot on
    /// every tick and the ARF slot on reset. A slot is null until SetInitForward, SetTickForward,
    /// SetResetForward or ReflectForwards fills it, and TickAgent and ResetAgent fall back to the
    /// agent while it is null. These three slots belong to id 123.
    /// </summary>
    private TickForward AIFIsFieldBool;
    private TickForward ATFIsFieldBool;
    private ResetForward ARFIsFieldBool;
    /// <summary>
    /// Slots for id 140, the action used by leaves 0, 6, 14 and 25.
    /// </summary>
    private TickForward AIFPutFieldBool;
    private TickForward ATFPutFieldBool;
    private ResetForward ARFPutFieldBool;
    /// <summary>
    /// Slots for id 146, used by leaves 3 and 22.
    /// </summary>
    private TickForward AIFRemoveField;
    private TickForward ATFRemoveField;
    private ResetForward ARFRemoveField;
    /// <summary>
    /// Slots for id 173, the action that forms the second branch of selectors 9, 17 and 28.
    /// </summary>
    private TickForward AIFSuccess;
    private TickForward ATFSuccess;
    private ResetForward ARFSuccess;
    /// <summary>
    /// Slots for id 183, used by leaves 4, 12 and 23 with different float arguments.
    /// </summary>
    private TickForward AIFToggleShields;
    private TickForward ATFToggleShields;
    private ResetForward ARFToggleShields;
    /// <summary>
    /// Slots for id 185, used by leaves 5, 13 and 24, whose float arguments are the public fields
    /// below.
    /// </summary>
    private TickForward AIFWait;
    private TickForward ATFWait;
    private ResetForward ARFWait;

    #endregion

    #region Variables

    /// <summary>
    /// Float argument that Tick0 and Reset0 send with action 140 on key "shieldOn". It starts at 0,
    /// and Reset sets it back to 0, so a value a caller writes here lasts only until the next full
    /// reset.
    /// </summary>
    public float c0p0;
    /// <summary>
    /// Float argument for leaf 5, action 185 on "shieldTimeout". Its default is 5, and Reset
    /// restores that default.
    /// </summary>
    public float c5p0 = 5;
    /// <summary>
    /// Float argument for leaf 13, action 185 on "cooldownTimeout". Its default is 5, restored by
    /// Reset.
    /// </summary>
    public float c13p0 = 5;
    /// <summary>
    /// Float argument for leaf 24. Leaf 24 uses the same action and key as leaf 13 but has its own
    /// field, so the two can be set apart. Its default is 5.
    /// </summary>
    public float c24p0 = 5;

    #endregion

    #region Constructor

    /// <summary>
    /// Tree constructor.
    /// <para>Create an instance of this tree.</para>
    /// </summary>
    /// <param name="agent">The agent.</param>
    /// <param name="collection">Collection containing this tree.</param>
    /// <param name="reflectAgent">Assign the agent's forwards using reflection.</param>
    internal BTSL0BehaveLibraryT75(IAgent agent, ICollection collection, bool reflectAgent)
    {
        // Every constructor reaches Core.Init before anything else: the two-argument form through
        // this one, the parameterless form directly.
        Core.Init();
        // ActiveContext, LastTicked, LastTickedAction, ActiveID and LastTickedDecorator get the
        // same idle values that Reset restores at its end. ActiveComponent -1 marks that no node
        // has been entered yet.
        ActiveCollection = collection;
        ActiveContext = 85;
        LastTicked = LastTickedAction = ActiveID = 188;
        LastTickedDecorator = 189;
        ActiveComponent = -1;
        // Both flags start false, so a Reset before the first Tick runs at once instead of being
        // deferred to the end of a tick.
        TickInit = TickActive = false;
        Init(agent);

        // Reflection runs after Init(agent). With reflectAgent false, every forward stays null
        // until it is set explicitly, so each leaf uses the agent's own Tick and Reset.
        if (reflectAgent)
            ReflectForwards(agent);
    }

    /// <summary>
    /// The two-argument form always reflects the agent's forwards.
    /// </summary>
    internal BTSL0BehaveLibraryT75(IAgent agent, ICollection collection)
        : this(agent, collection, true)
    {
    }

    /// <summary>
    /// Tree constructor.
    /// </summary>
    internal BTSL0BehaveLibraryT75()
    {
        // Sets up the runtime only. Agent, collection and the active-state fields keep their type
        // defaults here, unlike in the three-argument constructor.
        Core.Init();
    }

    #endregion

    #region Initial and Active Tick States

    /// <summary>
    /// One init flag per leaf node. A flag is true when the leaf's next tick is its first since the
    /// leaf last finished or was reset, and it is passed as the init argument of TickAgent. It
    /// turns false only while the leaf returns Running. Composite nodes have no init flag; they
    /// keep their place in an idx field instead.
    /// </summary>
    private bool init0 = true;
    private bool init1 = true;
    private bool init2 = true;
    private bool init3 = true;
    private bool init4 = true;
    private bool init5 = true;
    private bool init6 = true;
    private bool init8 = true;
    private bool init11 = true;
    private bool init12 = true;
    private bool init13 = true;
    private bool init14 = true;
    private bool init16 = true;
    private bool init21 = true;
    private bool init22 = true;
    private bool init23 = true;
    private bool init24 = true;
    private bool init25 = true;
    private bool init27 = true;

    #endregion

    #region Supported Behaviours

    /// <summary>
    /// The six action ids this tree's leaves use. TickAgent, ResetAgent and the three SetXForward
    /// methods switch on exactly these ids. The static array is shared by every instance and
    /// returned as the same reference, so a write to it shows in all instances.
    /// </summary>
    private static int[] sa = new int[] { 123, 140, 146, 173, 183, 185 };

    /// <summary>
    /// Get a list of supported behaviours.
    /// </summary>
    /// <returns>List of supported behaviours.</returns>
    public override int[] SupportedActions
    {
        get { return sa; }
    }

    public override Type LibraryActions
    {
        // Returns the ActionType type nested in BLSL0BehaveLibrary, not a value of it.
        get { return typeof(BLSL0BehaveLibrary.ActionType); }
    }

    #endregion

    #region Type Info

    /// <summary>
    /// Get the component frequency.
    /// <para>The number of expected updates per second.</para>
    /// May be 0 if frequency is variable.
    /// </summary>
    public override float Frequency
    {
        // A constant 1 rather than 0, so the expected update rate is fixed, not variable.
        get { return 1.000000f; }
    }

    /// <summary>
    /// The tree name.
    /// </summary>
    public override string Name
    {
        // ToString returns this same constant, so every instance prints the same text.
        get { return "SL0/1Behaviours/ToggleShields"; }
    }

    /// <summary>
    /// The instance name.
    /// </summary>
    /// <returns>The name of this instance of the tree.</returns>
    public override string ToString()
    {
        return Name;
    }

    /// <summary>
    /// Get the custom data size.
    /// </summary>
    public override int DataSize
    {
        get { return 156; }
    }

    #endregion

    #region Tick Component

    /// <summary>
    /// Set the active compoenent.
    /// </summary>
    /// <param name="id">The component ID.</param>
    private void SetActiveComponent(int id)
    {
        // Every TickN calls this on entry, so after a root tick ActiveComponent holds the last
        // node entered. A composite that re-enters itself to reach its next child sets its own id
        // again before that child sets its own.
        ActiveComponent = id;
        // Nothing in this tree assigns ActiveReferenceTree, so each change of active node simply
        // clears it.
        ActiveReferenceTree = null;
    }

    #endregion

    #region Tick

    /// <summary>
    /// Tick this tree as the root tree.
    /// <para>Ticks the root component, and automatically updates internal variables.</para>
    /// </summary>
    /// <param name="agent">The agent calling this tree 'Tick' function.</param>
    /// <param name="sender">The parent tree of this tree.</param>
    /// <param name="data">Data that is passed when ticking either tree, set by the caller.</param>
    /// <returns>The result of this tree's evaluation.</returns>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // TickActive marks a tick in progress. A Reset called during the descent, for example from
        // a forward, is then only recorded through ResetRequest, so it cannot tear down indices
        // and flags that the current call chain still uses.
        TickActive = true;
        // Agent and data are published only for the length of the tick. The leaf fallbacks in
        // TickAgent call sender.ActiveAgent, so they rely on this being set.
        ActiveAgent = agent;
        ActiveData = data;
        // The tick time is stamped from Resources.Time before the descent begins.
        LastTickTime = Resources.Time;

        // The whole tree runs from root node 31. Running comes back when a leaf is still running;
        // every index on the path to that leaf then stays set for the next call.
        BehaveResult result = Tick31(sender);

        // Cleared after the descent, so no agent or data reference is held between ticks.
        ActiveData = null;
        ActiveAgent = null;
        // TickActive must be false before the deferred Reset below; otherwise Reset would only set
        // ResetRequest again and return.
        TickActive = false;

        // A reset requested during the tick runs now, with the same agent, sender and data, after
        // the result has been computed. The caller still receives that result, while the tree is
        // already back at its start for the next Tick.
        if (ResetRequest)
            Reset(agent, sender, data);

        return (result);
    }

    #endregion

    #region Reset

    /// <summary>
    /// Reset this tree as the root tree.
    /// </summary>
    /// <param name="agent">The agent calling this tree.</param>
    /// <param name="sender">The parent tree of this tree.</param>
    /// <param name="data">Data that is passed when ticking either tree, set by the caller.</param>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // While a tick is in progress, only the request is recorded; Tick carries it out once the
        // descent has returned.
        if (TickActive)
        {
            ResetRequest = true;
            return;
        }

        // The request is cleared first, so a reset that Tick carries out is not repeated by a
        // later tick.
        ResetRequest = false;
        // The ResetAgent fallbacks call sender.ActiveAgent.Reset, so the agent is published for
        // the cascade just as it is for a tick.
        ActiveAgent = agent;
        ActiveData = data;

        // The cascade descends through each ResetN. A node whose rst flag is false is skipped
        // together with its subtree. Children are entered only through their parent's Tick, which
        // sets the parent's flag first, so a clear parent flag means nothing below it was entered
        // since its last reset.
        Reset31(sender);

        ActiveData = null;
        ActiveAgent = null;
        // The same idle values the three-argument constructor sets.
        LastTicked = LastTickedAction = ActiveID = 188;
        LastTickedDecorator = 189;
        ActiveContext = 85;

        // The float parameters return to their initial values: 0 for leaf 0's argument, and 5 for
        // the three id 185 leaves.
        c0p0 = 0;
        c5p0 = 5;
        c13p0 = 5;
        c24p0 = 5;
    }

    #endregion

    #region Agent Functions

    /// <summary>
    /// Execute action composites within this tree.
    /// <para>
    /// Initialised parameters before each tick: <br />
    /// <see cref="Behave.Runtime.Tree.ActiveID"/> is set to the id param. <br />
    /// <see cref="Behave.Runtime.Tree.TickInit"/> is set to the init param. <br />
    /// <see cref="Behave.Runtime.Tree.ActiveStringParameter"/> is set to the stringParameter param. <br />
    /// <see cref="Behave.Runtime.Tree.ActiveFloatParameter"/> is set to the floatParameter param. <br />
    /// </para>
    /// </summary>
    /// <param name="id">ID of the behaviour to fire.</param>
    /// <param name="init">Is this an init tick?</param>
    /// <param name="sender">The calling tree.</param>
    /// <param name="stringParameter">Optional string parameter.</param>
    /// <param name="floatParameter">Optional float parameter.</param>
    /// <returns>The result of this agent action evaluation.</returns>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        var result = BehaveResult.Success;

        // The call's parameters are published as tree state for the length of the action. The
        // TickN methods always call sender.TickAgent and pass that same sender, so here this tree
        // and the sender argument are the same object, and a forward reading them through its
        // sender argument sees these values.
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;

        switch (id)
        {
            // Every case follows one pattern. On an init tick the init forward runs first, and a
            // Failure from it ends the case with Failure without calling the tick forward. Any
            // other result from the init forward is replaced by the tick forward's result. Without
            // a tick forward, the agent's own Tick runs instead. Example: id 185 ticked with init
            // true and both forwards set calls AIFWait, then ATFWait, and returns what ATFWait
            // returns.
            case 123:

                if (init)
                    if (AIFIsFieldBool != null)
                    {
                        result = AIFIsFieldBool(sender);

                        if (result == BehaveResult.Failure)
                            break;
                    }

                if (ATFIsFieldBool != null)
                    result = ATFIsFieldBool(sender);
                else result = sender.ActiveAgent.Tick(sender);

                break;

            // Cases 140, 146, 173, 183 and 185 repeat the pattern of case 123, each with its own
            // three slots.
            case 140:

                if (init)
                    if (AIFPutFieldBool != null)
                    {
                        result = AIFPutFieldBool(sender);

                        if (result == BehaveResult.Failure)
                            break;
                    }

                if (ATFPutFieldBool != null)
                    result = ATFPutFieldBool(sender);
                else result = sender.ActiveAgent.Tick(sender);

                break;

            case 146:

                if (init)
                    if (AIFRemoveField != null)
                    {
                        result = AIFRemoveField(sender);

                        if (result == BehaveResult.Failure)
                            break;
                    }

                if (ATFRemoveField != null)
                    result = ATFRemoveField(sender);
                else result = sender.ActiveAgent.Tick(sender);

                break;

            case 173:

                if (init)
                    if (AIFSuccess != null)
                    {
                        result = AIFSuccess(sender);

                        if (result == BehaveResult.Failure)
                            break;
                    }

                if (ATFSuccess != null)
                    result = ATFSuccess(sender);
                else result = sender.ActiveAgent.Tick(sender);

                break;

            case 183:

                if (init)
                    if (AIFToggleShields != null)
                    {
                        result = AIFToggleShields(sender);

                        if (result == BehaveResult.Failure)
                            break;
                    }

                if (ATFToggleShields != null)
                    result = ATFToggleShields(sender);
                else result = sender.ActiveAgent.Tick(sender);

                break;

            case 185:

                if (init)
                    if (AIFWait != null)
                    {
                        result = AIFWait(sender);

                        if (result == BehaveResult.Failure)
                            break;
                    }

                if (ATFWait != null)
                    result = ATFWait(sender);
                else result = sender.ActiveAgent.Tick(sender);

                break;

            default:
                // An id outside the six logs an error and fails the leaf rather than throwing, so
                // the parent composite handles it as an ordinary Failure.
                Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
        }

        // The idle values are restored after every action, whatever its result, so state read
        // after TickAgent returns never shows the last action's id or parameters.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;

        return result;
    }

    /// <summary>
    /// Reset process for as internal 'AgentAction'. This is never intended to be used directly.
    /// Use the 'Reset' function instead.
    /// <para>
    /// Initialised parameters before each reset: <br />
    /// <see cref="Behave.Runtime.Tree.ActiveID"/> is set to the id param. <br />
    /// <see cref="Behave.Runtime.Tree.ActiveStringParameter"/> is set to the stringParameter param. <br />
    /// <see cref="Behave.Runtime.Tree.ActiveFloatParameter"/> is set to the floatParameter param. <br />
    /// </para>
    /// </summary>
    /// <param name="id">ID of the behaviour to reset.</param>
    /// <param name="sender">The calling tree.</param>
    /// <param name="stringParameter">Optional string parameter.</param>
    /// <param name="floatParameter">Optional float parameter.</param>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        // ResetAgent has no init step. Each id calls its reset forward if one is set, and
        // otherwise the agent's Reset. ResetN passes the same string and float that its TickN
        // used, so the reset handler sees the same key and value as the ticks it follows.
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;

        switch (id)
        {
            case 123:

                if (ARFIsFieldBool != null)
                    ARFIsFieldBool(sender);
                else sender.ActiveAgent.Reset(sender);

                break;

            case 140:

                if (ARFPutFieldBool != null)
                    ARFPutFieldBool(sender);
                else sender.ActiveAgent.Reset(sender);

                break;

            case 146:

                if (ARFRemoveField != null)
                    ARFRemoveField(sender);
                else sender.ActiveAgent.Reset(sender);

                break;

            case 173:

                if (ARFSuccess != null)
                    ARFSuccess(sender);
                else sender.ActiveAgent.Reset(sender);

                break;

            case 183:

                if (ARFToggleShields != null)
                    ARFToggleShields(sender);
                else sender.ActiveAgent.Reset(sender);

                break;

            case 185:

                if (ARFWait != null)
                    ARFWait(sender);
                else sender.ActiveAgent.Reset(sender);

                break;

            // An unknown id is ignored here without a log, unlike in TickAgent, which logs and
            // fails.
            default:
                break;
        }

        // The same idle values TickAgent restores, so a reset leaves no trace of its id or
        // parameters.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
    }

    #endregion

    #region Forwarding

    /// <summary>
    /// Set an 'AgentAction' initialise event.
    /// </summary>
    /// <param name="id">The component to set.</param>
    /// <param name="forward">The event delegate.</param>
    /// <returns>True if successful.</returns>
    public override bool SetInitForward(int id, TickForward forward)
    {
        // Assignment replaces any delegate already in the slot, and passing null returns that id
        // to the agent fallback. An id this tree does not use returns false and changes nothing.
        switch (id)
        {
            case 123:
                AIFIsFieldBool = forward;
                break;

            case 140:
                AIFPutFieldBool = forward;
                break;

            case 146:
                AIFRemoveField = forward;
                break;

            case 173:
                AIFSuccess = forward;
                break;

            case 183:
                AIFToggleShields = forward;
                break;

            case 185:
                AIFWait = forward;
                break;

            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Set an 'AgentAction' tick event.
    /// </summary>
    /// <param name="id">The component to set.</param>
    /// <param name="forward">The event delegate.</param>
    /// <returns>True if successful.</returns>
    public override bool SetTickForward(int id, TickForward forward)
    {
        // Tick forwards are called on every tick of their id, init tick or not, after the init
        // forward has not failed.
        switch (id)
        {
            case 123:
                ATFIsFieldBool = forward;
                break;

            case 140:
                ATFPutFieldBool = forward;
                break;

            case 146:
                ATFRemoveField = forward;
                break;

            case 173:
                ATFSuccess = forward;
                break;

            case 183:
                ATFToggleShields = forward;
                break;

            case 185:
                ATFWait = forward;
                break;

            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Set an 'AgentAction' reset event.
    /// </summary>
    /// <param name="id">The component to set.</param>
    /// <param name="forward">The event delegate.</param>
    /// <returns>True if successful.</returns>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        // Reset forwards run from ResetAgent, which ResetN calls only for leaves entered since
        // their last reset.
        switch (id)
        {
            case 123:
                ARFIsFieldBool = forward;
                break;

            case 140:
                ARFPutFieldBool = forward;
                break;

            case 146:
                ARFRemoveField = forward;
                break;

            case 173:
                ARFSuccess = forward;
                break;

            case 183:
                ARFToggleShields = forward;
                break;

            case 185:
                ARFWait = forward;
                break;

            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Clear all forwards.
    /// </summary>
    /// <param name="target">
    /// [Optional] Clears only forwards that belong to the target.
    /// If not specified (null) all forwards are cleared.
    /// </param>
    public override void ResetForwards(object target)
    {
        // All eighteen slots, init, tick and reset for each of the six ids, go through the same
        // call with the same target, so a target's delegates are handled across every id at once.
        Resources.ClearDelegate(ref AIFIsFieldBool, target);
        Resources.ClearDelegate(ref ATFIsFieldBool, target);
        Resources.ClearDelegate(ref ARFIsFieldBool, target);

        Resources.ClearDelegate(ref AIFPutFieldBool, target);
        Resources.ClearDelegate(ref ATFPutFieldBool, target);
        Resources.ClearDelegate(ref ARFPutFieldBool, target);

        Resources.ClearDelegate(ref AIFRemoveField, target);
        Resources.ClearDelegate(ref ATFRemoveField, target);
        Resources.ClearDelegate(ref ARFRemoveField, target);

        Resources.ClearDelegate(ref AIFSuccess, target);
        Resources.ClearDelegate(ref ATFSuccess, target);
        Resources.ClearDelegate(ref ARFSuccess, target);

        Resources.ClearDelegate(ref AIFToggleShields, target);
        Resources.ClearDelegate(ref ATFToggleShields, target);
        Resources.ClearDelegate(ref ARFToggleShields, target);

        Resources.ClearDelegate(ref AIFWait, target);
        Resources.ClearDelegate(ref ATFWait, target);
        Resources.ClearDelegate(ref ARFWait, target);
    }

    /// <summary>
    /// Auto-assign component behaviour functions using reflection.
    /// </summary>
    /// <param name="target">The target to reflect from.</param>
    public override void ReflectForwards(object target)
    {
        // A null target leaves every forward as it is.
        if (target == null)
            return;

        // Pairs each id in sa with the name that the three-argument overload is given for it.
        ReflectForwards(target, 123, "IsFieldBoolAction");
        ReflectForwards(target, 140, "PutFieldBoolAction");
        ReflectForwards(target, 146, "RemoveFieldAction");
        ReflectForwards(target, 173, "SuccessAction");
        ReflectForwards(target, 183, "ToggleShieldsAction");
        ReflectForwards(target, 185, "WaitAction");
    }

    #endregion

    #region Component Tick Functions

    /// <summary>
    /// Leaf 0 is the first child of the root sequence: action 140 with key "shieldOn" and c0p0. It
    /// runs at the start of each run of the tree. Every leaf method below has this same shape, with
    /// its own id, arguments and flags.
    /// </summary>
    private BehaveResult Tick0(Tree sender)
    {
        // rst0 marks the leaf as entered, so Reset0 knows a ResetAgent call is due. It stays true
        // while the leaf is Running.
        rst0 = true;
        SetActiveComponent(0);

        // The call goes through sender, not this, so the sender's TickAgent and forwards handle
        // the action. init0 is true on the first tick after the leaf finished or was reset.
        BehaveResult result = sender.TickAgent(140, init0, sender, "shieldOn", c0p0);
        // init0 stays false only while the action keeps returning Running, so the later ticks of
        // one run are non-init ticks.
        init0 = result != BehaveResult.Running;
        // Records id 140 on the sender as both the last ticked component and the last ticked
        // action.
        sender.LastTickedAction = sender.LastTicked = 140;

        // A finished leaf resets itself at once. Its reset handler therefore runs right after its
        // last tick, and init0 is true again for its next run. Running returns without a reset.
        switch (result)
        {
            case BehaveResult.Success:
                Reset0(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset0(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// The rst0 guard makes this do nothing when the leaf was not entered since its last reset, so
    /// a parent's cascade after the leaf finished does not call ResetAgent a second time.
    /// </summary>
    private void Reset0(Tree sender)
    {
        if (!rst0) { return; }
        init0 = true;
        sender.ResetAgent(140, sender, "shieldOn", c0p0);
        rst0 = false;
    }

    /// <summary>
    /// Leaf 1 is the first child of sequence 20: action 123 on "shieldOn" with 1f. Its Failure
    /// fails node 20 and lets selector 30 try node 29 in the same tick.
    /// </summary>
    private BehaveResult Tick1(Tree sender)
    {
        rst1 = true;
        SetActiveComponent(1);

        BehaveResult result = sender.TickAgent(123, init1, sender, "shieldOn", 1f);
        init1 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 123;

        switch (result)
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

    private void Reset1(Tree sender)
    {
        if (!rst1) { return; }
        init1 = true;
        sender.ResetAgent(123, sender, "shieldOn", 1f);
        rst1 = false;
    }

    /// <summary>
    /// Leaf 2 is the first child of sequence 10: action 123 on "shieldCooldown" with 0f. Its
    /// Failure fails node 10, and selector 19 moves on to node 18 in the same tick.
    /// </summary>
    private BehaveResult Tick2(Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);

        BehaveResult result = sender.TickAgent(123, init2, sender, "shieldCooldown", 0f);
        init2 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 123;

        switch (result)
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

    private void Reset2(Tree sender)
    {
        if (!rst2) { return; }
        init2 = true;
        sender.ResetAgent(123, sender, "shieldCooldown", 0f);
        rst2 = false;
    }

    /// <summary>
    /// Leaf 3 is the second child of sequence 10: action 146 on "cooldownTimeout_wait_begin". It is
    /// ticked only after leaf 2 has succeeded.
    /// </summary>
    private BehaveResult Tick3(Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);

        BehaveResult result = sender.TickAgent(146, init3, sender, "cooldownTimeout_wait_begin", 0f);
        init3 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 146;

        switch (result)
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

    private void Reset3(Tree sender)
    {
        if (!rst3) { return; }
        init3 = true;
        sender.ResetAgent(146, sender, "cooldownTimeout_wait_begin", 0f);
        rst3 = false;
    }

    /// <summary>
    /// Leaf 4 is the third child of sequence 10: action 183 with an empty string and 1f. Leaves 12
    /// and 23 use the same id with 0f.
    /// </summary>
    private BehaveResult Tick4(Tree sender)
    {
        rst4 = true;
        SetActiveComponent(4);

        BehaveResult result = sender.TickAgent(183, init4, sender, string.Empty, 1f);
        init4 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 183;

        switch (result)
        {
            case BehaveResult.Success:
                Reset4(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset4(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset4(Tree sender)
    {
        if (!rst4) { return; }
        init4 = true;
        sender.ResetAgent(183, sender, string.Empty, 1f);
        rst4 = false;
    }

    /// <summary>
    /// Leaf 5 is the first child of sequence 7: action 185 on "shieldTimeout" with c5p0. While it
    /// returns Running, idx7, idx9, idx10, idx19, idx20, idx30 and idx31 all stay where they are,
    /// so each following Tick descends straight back here with init5 false.
    /// </summary>
    private BehaveResult Tick5(Tree sender)
    {
        rst5 = true;
        SetActiveComponent(5);

        BehaveResult result = sender.TickAgent(185, init5, sender, "shieldTimeout", c5p0);
        init5 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 185;

        switch (result)
        {
            case BehaveResult.Success:
                Reset5(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset5(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset5(Tree sender)
    {
        if (!rst5) { return; }
        init5 = true;
        sender.ResetAgent(185, sender, "shieldTimeout", c5p0);
        rst5 = false;
    }

    /// <summary>
    /// Leaf 6 is the second child of sequence 7: action 140 on "shieldCooldown" with 1f. It is
    /// reached only after leaf 5 succeeds.
    /// </summary>
    private BehaveResult Tick6(Tree sender)
    {
        rst6 = true;
        SetActiveComponent(6);

        BehaveResult result = sender.TickAgent(140, init6, sender, "shieldCooldown", 1f);
        init6 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 140;

        switch (result)
        {
            case BehaveResult.Success:
                Reset6(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset6(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset6(Tree sender)
    {
        if (!rst6) { return; }
        init6 = true;
        sender.ResetAgent(140, sender, "shieldCooldown", 1f);
        rst6 = false;
    }

    /// <summary>
    /// Node 7 is a sequence of leaf 5 then leaf 6. idx7 holds the child to tick and survives
    /// between ticks, so a Running child is resumed rather than started again.
    /// </summary>
    private BehaveResult Tick7(Tree sender)
    {
        rst7 = true;
        SetActiveComponent(7);

        BehaveResult result;

        // An index past the last child resets the node and reports Success, as a completed
        // sequence would.
        switch (idx7)
        {
            case 0:
                result = Tick5(sender);
                break;

            case 1:
                result = Tick6(sender);
                break;

            default:
                Reset7(sender);
                return BehaveResult.Success;
        }

        // On Success the index advances. If children remain, the node calls itself so the next
        // child runs in this same tick; the inner switch has one case per child, and all of them
        // take that path. Example: leaf 5 succeeds, idx7 becomes 1 and Tick7 re-enters to tick
        // leaf 6; if that also succeeds, idx7 reaches 2, and the node resets and succeeds.
        switch (result)
        {
            case BehaveResult.Success:

                if (++idx7 >= 2)
                {
                    Reset7(sender);
                    return BehaveResult.Success;
                }
                else switch (idx7 - 1)
                    {
                        case 0:
                            return Tick7(sender);

                        case 1:
                            return Tick7(sender);

                        default:
                            return BehaveResult.Running;
                    }

            // Any child Failure resets the whole node and fails it. Siblings not yet ticked are
            // skipped by their own rst guards.
            case BehaveResult.Failure:
                Reset7(sender);
                return BehaveResult.Failure;

            // Running passes up with idx7 unchanged.
            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Sets the index back to 0 and cascades to both children, in child order.
    /// </summary>
    private void Reset7(Tree sender)
    {
        if (!rst7) { return; }
        idx7 = 0;
        Reset5(sender);
        Reset6(sender);
        rst7 = false;
    }

    private bool rst0;
    private bool rst1;
    private bool rst2;
    private bool rst3;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    /// <summary>
    /// Between ticks idx7 is 0 or 1. It reaches 2 only for the moment before Reset7 sets it back to
    /// 0.
    /// </summary>
    private int idx7;
    private bool rst7;

    /// <summary>
    /// Leaf 8 is the second child of selector 9: action 173 with no string and 0f. It is tried only
    /// when sequence 7 fails.
    /// </summary>
    private BehaveResult Tick8(Tree sender)
    {
        rst8 = true;
        SetActiveComponent(8);

        BehaveResult result = sender.TickAgent(173, init8, sender, string.Empty, 0f);
        init8 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 173;

        switch (result)
        {
            case BehaveResult.Success:
                Reset8(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset8(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset8(Tree sender)
    {
        if (!rst8) { return; }
        init8 = true;
        sender.ResetAgent(173, sender, string.Empty, 0f);
        rst8 = false;
    }

    private bool rst8;

    /// <summary>
    /// Node 9 is a selector over sequence 7 then leaf 8, the mirror of a sequence: it advances on
    /// Failure and stops at the first Success. Example: node 7 fails, idx9 becomes 1 and Tick9
    /// re-enters to tick leaf 8; if leaf 8 also fails, idx9 reaches 2 and node 9 fails.
    /// </summary>
    private BehaveResult Tick9(Tree sender)
    {
        rst9 = true;
        SetActiveComponent(9);

        BehaveResult result;

        switch (idx9)
        {
            case 0:
                result = Tick7(sender);
                break;

            case 1:
                result = Tick8(sender);
                break;

            // An index past the last child fails, as an exhausted selector would.
            default:
                Reset9(sender);
                return BehaveResult.Failure;
        }

        switch (result)
        {
            case BehaveResult.Failure:

                if (++idx9 >= 2)
                {
                    Reset9(sender);
                    return BehaveResult.Failure;
                }
                else switch (idx9 - 1)
                    {
                        case 0:
                            return Tick9(sender);

                        case 1:
                            return Tick9(sender);

                        default:
                            return BehaveResult.Running;
                    }

            // The first child to succeed ends the selector with Success. Resetting the selector
            // also cascades into the earlier child that failed, but that child has already reset
            // itself, so its guard skips it.
            case BehaveResult.Success:
                Reset9(sender);
                return BehaveResult.Success;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset9(Tree sender)
    {
        if (!rst9) { return; }
        idx9 = 0;
        Reset7(sender);
        Reset8(sender);
        rst9 = false;
    }

    private int idx9;
    private bool rst9;

    /// <summary>
    /// Node 10 is a sequence of leaves 2, 3 and 4 and selector 9, and it is the first branch of
    /// selector 19. All four children can run in one tick when each succeeds at once; a Running
    /// result from any of them ends the tick at that point.
    /// </summary>
    private BehaveResult Tick10(Tree sender)
    {
        rst10 = true;
        SetActiveComponent(10);

        BehaveResult result;

        switch (idx10)
        {
            case 0:
                result = Tick2(sender);
                break;

            case 1:
                result = Tick3(sender);
                break;

            case 2:
                result = Tick4(sender);
                break;

            case 3:
                result = Tick9(sender);
                break;

            default:
                Reset10(sender);
                return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:

                // The bound 4 equals the number of children in the first switch. Adding a child
                // needs a new case there, this bound raised and a matching inner case.
                if (++idx10 >= 4)
                {
                    Reset10(sender);
                    return BehaveResult.Success;
                }
                else switch (idx10 - 1)
                    {
                        case 0:
                            return Tick10(sender);

                        case 1:
                            return Tick10(sender);

                        case 2:
                            return Tick10(sender);

                        case 3:
                            return Tick10(sender);

                        default:
                            return BehaveResult.Running;
                    }

            case BehaveResult.Failure:
                Reset10(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets follow child order and end with selector 9, whose own cascade reaches nodes 5 to 8.
    /// </summary>
    private void Reset10(Tree sender)
    {
        if (!rst10) { return; }
        idx10 = 0;
        Reset2(sender);
        Reset3(sender);
        Reset4(sender);
        Reset9(sender);
        rst10 = false;
    }

    /// <summary>
    /// Between ticks idx10 is 0 to 3. It reaches 4 only just before Reset10 sets it back to 0.
    /// </summary>
    private int idx10;
    private bool rst10;

    /// <summary>
    /// Leaf 11 is the first child of sequence 18: action 123 on "shieldCooldown" with 1f. Leaf 2
    /// uses the same key with 0f.
    /// </summary>
    private BehaveResult Tick11(Tree sender)
    {
        rst11 = true;
        SetActiveComponent(11);

        BehaveResult result = sender.TickAgent(123, init11, sender, "shieldCooldown", 1f);
        init11 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 123;

        switch (result)
        {
            case BehaveResult.Success:
                Reset11(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset11(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset11(Tree sender)
    {
        if (!rst11) { return; }
        init11 = true;
        sender.ResetAgent(123, sender, "shieldCooldown", 1f);
        rst11 = false;
    }

    /// <summary>
    /// Leaf 12 is the second child of sequence 18: action 183 with an empty string and 0f.
    /// </summary>
    private BehaveResult Tick12(Tree sender)
    {
        rst12 = true;
        SetActiveComponent(12);

        BehaveResult result = sender.TickAgent(183, init12, sender, string.Empty, 0f);
        init12 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 183;

        switch (result)
        {
            case BehaveResult.Success:
                Reset12(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset12(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset12(Tree sender)
    {
        if (!rst12) { return; }
        init12 = true;
        sender.ResetAgent(183, sender, string.Empty, 0f);
        rst12 = false;
    }

    /// <summary>
    /// Leaf 13 is the first child of sequence 15: action 185 on "cooldownTimeout" with c13p0. Leaf
    /// 24 uses the same key with its own parameter, c24p0.
    /// </summary>
    private BehaveResult Tick13(Tree sender)
    {
        rst13 = true;
        SetActiveComponent(13);

        BehaveResult result = sender.TickAgent(185, init13, sender, "cooldownTimeout", c13p0);
        init13 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 185;

        switch (result)
        {
            case BehaveResult.Success:
                Reset13(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset13(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset13(Tree sender)
    {
        if (!rst13) { return; }
        init13 = true;
        sender.ResetAgent(185, sender, "cooldownTimeout", c13p0);
        rst13 = false;
    }

    /// <summary>
    /// Leaf 14 is the second child of sequence 15: action 140 on "shieldCooldown" with 0f, reached
    /// only after leaf 13 succeeds.
    /// </summary>
    private BehaveResult Tick14(Tree sender)
    {
        rst14 = true;
        SetActiveComponent(14);

        BehaveResult result = sender.TickAgent(140, init14, sender, "shieldCooldown", 0f);
        init14 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 140;

        switch (result)
        {
            case BehaveResult.Success:
                Reset14(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset14(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset14(Tree sender)
    {
        if (!rst14) { return; }
        init14 = true;
        sender.ResetAgent(140, sender, "shieldCooldown", 0f);
        rst14 = false;
    }

    /// <summary>
    /// Node 15 is a sequence of leaf 13 then leaf 14. It steps like sequence 7: it advances on
    /// Success and fails on the first Failure.
    /// </summary>
    private BehaveResult Tick15(Tree sender)
    {
        rst15 = true;
        SetActiveComponent(15);

        BehaveResult result;

        switch (idx15)
        {
            case 0:
                result = Tick13(sender);
                break;

            case 1:
                result = Tick14(sender);
                break;

            default:
                Reset15(sender);
                return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:

                if (++idx15 >= 2)
                {
                    Reset15(sender);
                    return BehaveResult.Success;
                }
                else switch (idx15 - 1)
                    {
                        case 0:
                            return Tick15(sender);

                        case 1:
                            return Tick15(sender);

                        default:
                            return BehaveResult.Running;
                    }

            case BehaveResult.Failure:
                Reset15(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Cascades into leaves 13 and 14, whose guards skip any leaf already reset.
    /// </summary>
    private void Reset15(Tree sender)
    {
        if (!rst15) { return; }
        idx15 = 0;
        Reset13(sender);
        Reset14(sender);
        rst15 = false;
    }

    private bool rst11;
    private bool rst12;
    private bool rst13;
    private bool rst14;
    private int idx15;
    private bool rst15;

    /// <summary>
    /// Leaf 16 is the second child of selector 17: action 173, tried only after sequence 15 fails.
    /// </summary>
    private BehaveResult Tick16(Tree sender)
    {
        rst16 = true;
        SetActiveComponent(16);

        BehaveResult result = sender.TickAgent(173, init16, sender, string.Empty, 0f);
        init16 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 173;

        switch (result)
        {
            case BehaveResult.Success:
                Reset16(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset16(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset16(Tree sender)
    {
        if (!rst16) { return; }
        init16 = true;
        sender.ResetAgent(173, sender, string.Empty, 0f);
        rst16 = false;
    }

    private bool rst16;

    /// <summary>
    /// Node 17 is a selector over sequence 15 and leaf 16, stepping like selector 9. It is the last
    /// child of sequence 18.
    /// </summary>
    private BehaveResult Tick17(Tree sender)
    {
        rst17 = true;
        SetActiveComponent(17);

        BehaveResult result;

        switch (idx17)
        {
            case 0:
                result = Tick15(sender);
                break;

            case 1:
                result = Tick16(sender);
                break;

            default:
                Reset17(sender);
                return BehaveResult.Failure;
        }

        switch (result)
        {
            case BehaveResult.Failure:

                if (++idx17 >= 2)
                {
                    Reset17(sender);
                    return BehaveResult.Failure;
                }
                else switch (idx17 - 1)
                    {
                        case 0:
                            return Tick17(sender);

                        case 1:
                            return Tick17(sender);

                        default:
                            return BehaveResult.Running;
                    }

            case BehaveResult.Success:
                Reset17(sender);
                return BehaveResult.Success;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset17(Tree sender)
    {
        if (!rst17) { return; }
        idx17 = 0;
        Reset15(sender);
        Reset16(sender);
        rst17 = false;
    }

    private int idx17;
    private bool rst17;

    /// <summary>
    /// Node 18 is a sequence of leaves 11 and 12 and selector 17, the second branch of selector 19.
    /// It is ticked in the same tick in which node 10 fails.
    /// </summary>
    private BehaveResult Tick18(Tree sender)
    {
        rst18 = true;
        SetActiveComponent(18);

        BehaveResult result;

        switch (idx18)
        {
            case 0:
                result = Tick11(sender);
                break;

            case 1:
                result = Tick12(sender);
                break;

            case 2:
                result = Tick17(sender);
                break;

            default:
                Reset18(sender);
                return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:

                // The bound 3 equals this node's child count.
                if (++idx18 >= 3)
                {
                    Reset18(sender);
                    return BehaveResult.Success;
                }
                else switch (idx18 - 1)
                    {
                        case 0:
                            return Tick18(sender);

                        case 1:
                            return Tick18(sender);

                        case 2:
                            return Tick18(sender);

                        default:
                            return BehaveResult.Running;
                    }

            case BehaveResult.Failure:
                Reset18(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset18(Tree sender)
    {
        if (!rst18) { return; }
        idx18 = 0;
        Reset11(sender);
        Reset12(sender);
        Reset17(sender);
        rst18 = false;
    }

    private int idx18;
    private bool rst18;

    /// <summary>
    /// Node 19 is a selector over sequences 10 and 18, the second child of sequence 20. Example:
    /// leaf 2 fails, so node 10 fails, idx19 becomes 1 and node 18 is ticked at once. If leaf 11
    /// also fails, idx19 reaches 2 and node 19 fails, which fails node 20 and makes selector 30 go
    /// on to node 29.
    /// </summary>
    private BehaveResult Tick19(Tree sender)
    {
        rst19 = true;
        SetActiveComponent(19);

        BehaveResult result;

        switch (idx19)
        {
            case 0:
                result = Tick10(sender);
                break;

            case 1:
                result = Tick18(sender);
                break;

            default:
                Reset19(sender);
                return BehaveResult.Failure;
        }

        switch (result)
        {
            case BehaveResult.Failure:

                if (++idx19 >= 2)
                {
                    Reset19(sender);
                    return BehaveResult.Failure;
                }
                else switch (idx19 - 1)
                    {
                        case 0:
                            return Tick19(sender);

                        case 1:
                            return Tick19(sender);

                        default:
                            return BehaveResult.Running;
                    }

            case BehaveResult.Success:
                Reset19(sender);
                return BehaveResult.Success;

            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resetting 10 before 18 follows child order. Each subtree's rst guards decide which of its
    /// leaves get a ResetAgent call.
    /// </summary>
    private void Reset19(Tree sender)
    {
        if (!rst19) { return; }
        idx19 = 0;
        Reset10(sender);
        Reset18(sender);
        rst19 = false;
    }

    private int idx19;
    private bool rst19;

    /// <summary>
    /// Node 20 is a sequence of leaf 1 and selector 19, the first branch of selector 30. Selector
    /// 19 is reached only when leaf 1 succeeds.
    /// </summary>
    private BehaveResult Tick20(Tree sender)
    {
        rst20 = true;
        SetActiveComponent(20);

        BehaveResult result;

        switch (idx20)
        {
            case 0:
                result = Tick1(sender);
                break;

            case 1:
                result = Tick19(sender);
                break;

            default:
                Reset20(sender);
                return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:

                if (++idx20 >= 2)
                {
                    Reset20(sender);
                    return BehaveResult.Success;
                }
                else switch (idx20 - 1)
                    {
                        case 0:
                            return Tick20(sender);

                        case 1:
                            return Tick20(sender);

                        default:
                            return BehaveResult.Running;
                    }

            case BehaveResult.Failure:
                Reset20(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset20(Tree sender)
    {
        if (!rst20) { return; }
        idx20 = 0;
        Reset1(sender);
        Reset19(sender);
        rst20 = false;
    }

    private int idx20;
    private bool rst20;

    /// <summary>
    /// Leaf 21 is the first child of sequence 29: action 123 on "shieldOn" with 0f. Leaf 1 uses the
    /// same key with 1f.
    /// </summary>
    private BehaveResult Tick21(Tree sender)
    {
        rst21 = true;
        SetActiveComponent(21);

        BehaveResult result = sender.TickAgent(123, init21, sender, "shieldOn", 0f);
        init21 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 123;

        switch (result)
        {
            case BehaveResult.Success:
                Reset21(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset21(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset21(Tree sender)
    {
        if (!rst21) { return; }
        init21 = true;
        sender.ResetAgent(123, sender, "shieldOn", 0f);
        rst21 = false;
    }

    /// <summary>
    /// Leaf 22 is the second child of sequence 29: action 146 on "shieldTimeout_wait_begin".
    /// </summary>
    private BehaveResult Tick22(Tree sender)
    {
        rst22 = true;
        SetActiveComponent(22);

        BehaveResult result = sender.TickAgent(146, init22, sender, "shieldTimeout_wait_begin", 0f);
        init22 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 146;

        switch (result)
        {
            case BehaveResult.Success:
                Reset22(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset22(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset22(Tree sender)
    {
        if (!rst22) { return; }
        init22 = true;
        sender.ResetAgent(146, sender, "shieldTimeout_wait_begin", 0f);
        rst22 = false;
    }

    /// <summary>
    /// Leaf 23 is the third child of sequence 29: action 183 with an empty string and 0f.
    /// </summary>
    private BehaveResult Tick23(Tree sender)
    {
        rst23 = true;
        SetActiveComponent(23);

        BehaveResult result = sender.TickAgent(183, init23, sender, string.Empty, 0f);
        init23 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 183;

        switch (result)
        {
            case BehaveResult.Success:
                Reset23(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset23(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset23(Tree sender)
    {
        if (!rst23) { return; }
        init23 = true;
        sender.ResetAgent(183, sender, string.Empty, 0f);
        rst23 = false;
    }

    /// <summary>
    /// Leaf 24 is the first child of sequence 26: action 185 on "cooldownTimeout" with c24p0, which
    /// is 5 unless a caller changed it.
    /// </summary>
    private BehaveResult Tick24(Tree sender)
    {
        rst24 = true;
        SetActiveComponent(24);

        BehaveResult result = sender.TickAgent(185, init24, sender, "cooldownTimeout", c24p0);
        init24 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 185;

        switch (result)
        {
            case BehaveResult.Success:
                Reset24(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset24(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset24(Tree sender)
    {
        if (!rst24) { return; }
        init24 = true;
        sender.ResetAgent(185, sender, "cooldownTimeout", c24p0);
        rst24 = false;
    }

    /// <summary>
    /// Leaf 25 is the second child of sequence 26: action 140 on "shieldCooldown" with 0f.
    /// </summary>
    private BehaveResult Tick25(Tree sender)
    {
        rst25 = true;
        SetActiveComponent(25);

        BehaveResult result = sender.TickAgent(140, init25, sender, "shieldCooldown", 0f);
        init25 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 140;

        switch (result)
        {
            case BehaveResult.Success:
                Reset25(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset25(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset25(Tree sender)
    {
        if (!rst25) { return; }
        init25 = true;
        sender.ResetAgent(140, sender, "shieldCooldown", 0f);
        rst25 = false;
    }

    /// <summary>
    /// Node 26 is a sequence of leaf 24 then leaf 25, stepping like sequence 7.
    /// </summary>
    private BehaveResult Tick26(Tree sender)
    {
        rst26 = true;
        SetActiveComponent(26);

        BehaveResult result;

        switch (idx26)
        {
            case 0:
                result = Tick24(sender);
                break;

            case 1:
                result = Tick25(sender);
                break;

            default:
                Reset26(sender);
                return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:

                if (++idx26 >= 2)
                {
                    Reset26(sender);
                    return BehaveResult.Success;
                }
                else switch (idx26 - 1)
                    {
                        case 0:
                            return Tick26(sender);

                        case 1:
                            return Tick26(sender);

                        default:
                            return BehaveResult.Running;
                    }

            case BehaveResult.Failure:
                Reset26(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset26(Tree sender)
    {
        if (!rst26) { return; }
        idx26 = 0;
        Reset24(sender);
        Reset25(sender);
        rst26 = false;
    }

    private bool rst21;
    private bool rst22;
    private bool rst23;
    private bool rst24;
    private bool rst25;
    private int idx26;
    private bool rst26;

    /// <summary>
    /// Leaf 27 is the second child of selector 28: action 173, tried only after sequence 26 fails.
    /// </summary>
    private BehaveResult Tick27(Tree sender)
    {
        rst27 = true;
        SetActiveComponent(27);

        BehaveResult result = sender.TickAgent(173, init27, sender, string.Empty, 0f);
        init27 = result != BehaveResult.Running;
        sender.LastTickedAction = sender.LastTicked = 173;

        switch (result)
        {
            case BehaveResult.Success:
                Reset27(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset27(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset27(Tree sender)
    {
        if (!rst27) { return; }
        init27 = true;
        sender.ResetAgent(173, sender, string.Empty, 0f);
        rst27 = false;
    }

    private bool rst27;

    /// <summary>
    /// Node 28 is a selector over sequence 26 and leaf 27, and it is the last child of sequence 29.
    /// </summary>
    private BehaveResult Tick28(Tree sender)
    {
        rst28 = true;
        SetActiveComponent(28);

        BehaveResult result;

        switch (idx28)
        {
            case 0:
                result = Tick26(sender);
                break;

            case 1:
                result = Tick27(sender);
                break;

            default:
                Reset28(sender);
                return BehaveResult.Failure;
        }

        switch (result)
        {
            case BehaveResult.Failure:

                if (++idx28 >= 2)
                {
                    Reset28(sender);
                    return BehaveResult.Failure;
                }
                else switch (idx28 - 1)
                    {
                        case 0:
                            return Tick28(sender);

                        case 1:
                            return Tick28(sender);

                        default:
                            return BehaveResult.Running;
                    }

            case BehaveResult.Success:
                Reset28(sender);
                return BehaveResult.Success;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset28(Tree sender)
    {
        if (!rst28) { return; }
        idx28 = 0;
        Reset26(sender);
        Reset27(sender);
        rst28 = false;
    }

    private int idx28;
    private bool rst28;

    /// <summary>
    /// Node 29 is a sequence of leaves 21, 22 and 23 and selector 28, the second branch of selector
    /// 30. It is ticked in the same tick in which sequence 20 fails.
    /// </summary>
    private BehaveResult Tick29(Tree sender)
    {
        rst29 = true;
        SetActiveComponent(29);

        BehaveResult result;

        switch (idx29)
        {
            case 0:
                result = Tick21(sender);
                break;

            case 1:
                result = Tick22(sender);
                break;

            case 2:
                result = Tick23(sender);
                break;

            case 3:
                result = Tick28(sender);
                break;

            default:
                Reset29(sender);
                return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:

                if (++idx29 >= 4)
                {
                    Reset29(sender);
                    return BehaveResult.Success;
                }
                else switch (idx29 - 1)
                    {
                        case 0:
                            return Tick29(sender);

                        case 1:
                            return Tick29(sender);

                        case 2:
                            return Tick29(sender);

                        case 3:
                            return Tick29(sender);

                        default:
                            return BehaveResult.Running;
                    }

            case BehaveResult.Failure:
                Reset29(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset29(Tree sender)
    {
        if (!rst29) { return; }
        idx29 = 0;
        Reset21(sender);
        Reset22(sender);
        Reset23(sender);
        Reset28(sender);
        rst29 = false;
    }

    /// <summary>
    /// Between ticks idx29 is 0 to 3. It reaches 4 only just before Reset29 sets it back to 0.
    /// </summary>
    private int idx29;
    private bool rst29;

    /// <summary>
    /// Node 30 is a selector over sequences 20 and 29, the second child of the root. Whenever leaf
    /// 0 succeeds, its result becomes the root's result.
    /// </summary>
    private BehaveResult Tick30(Tree sender)
    {
        rst30 = true;
        SetActiveComponent(30);

        BehaveResult result;

        switch (idx30)
        {
            case 0:
                result = Tick20(sender);
                break;

            case 1:
                result = Tick29(sender);
                break;

            default:
                Reset30(sender);
                return BehaveResult.Failure;
        }

        switch (result)
        {
            case BehaveResult.Failure:

                if (++idx30 >= 2)
                {
                    Reset30(sender);
                    return BehaveResult.Failure;
                }
                else switch (idx30 - 1)
                    {
                        case 0:
                            return Tick30(sender);

                        case 1:
                            return Tick30(sender);

                        default:
                            return BehaveResult.Running;
                    }

            case BehaveResult.Success:
                Reset30(sender);
                return BehaveResult.Success;

            default:
                return BehaveResult.Running;
        }
    }

    private void Reset30(Tree sender)
    {
        if (!rst30) { return; }
        idx30 = 0;
        Reset20(sender);
        Reset29(sender);
        rst30 = false;
    }

    private int idx30;
    private bool rst30;

    /// <summary>
    /// Node 31 is the root sequence: leaf 0, then selector 30. A worked tick from a fresh tree:
    /// leaf 0 succeeds, idx31 becomes 1 and node 30 runs. If leaf 1 fails, node 20 fails and node
    /// 29 runs. If leaves 21, 22 and 23 succeed and leaf 24 returns Running, Tick returns Running
    /// with idx31=1, idx30=1, idx29=3, idx28=0, idx26=0 and init24 false, so the next Tick goes
    /// straight to leaf 24 and skips leaf 0.
    /// </summary>
    private BehaveResult Tick31(Tree sender)
    {
        rst31 = true;
        SetActiveComponent(31);

        BehaveResult result;

        switch (idx31)
        {
            case 0:
                result = Tick0(sender);
                break;

            case 1:
                result = Tick30(sender);
                break;

            default:
                Reset31(sender);
                return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:

                // Once both children have succeeded, the root resets itself, so the next Tick
                // starts again at leaf 0 with its init flag set.
                if (++idx31 >= 2)
                {
                    Reset31(sender);
                    return BehaveResult.Success;
                }
                else switch (idx31 - 1)
                    {
                        case 0:
                            return Tick31(sender);

                        case 1:
                            return Tick31(sender);

                        default:
                            return BehaveResult.Running;
                    }

            // A Failure of leaf 0, or of both branches of selector 30, resets the whole tree from
            // here and fails the Tick.
            case BehaveResult.Failure:
                Reset31(sender);
                return BehaveResult.Failure;

            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// The top of the cascade that Reset calls. With rst31 false, nothing has been entered since
    /// the last reset, and the whole cascade is skipped.
    /// </summary>
    private void Reset31(Tree sender)
    {
        if (!rst31) { return; }
        idx31 = 0;
        Reset0(sender);
        Reset30(sender);
        rst31 = false;
    }

    private int idx31;
    private bool rst31;

    #endregion
}
#endregion
