/*
 * Runs one fixed behaviour tree for an agent. Tick enters the root node Tick31, and the numbered
 * TickN/ResetN pairs below build nested sequences, selectors, an inverter and leaf actions. Each
 * leaf calls TickAgent or ResetAgent on the sender tree with one of twelve action ids plus a
 * string and a float parameter. TickAgent sends that id to an init, tick or reset delegate bound
 * through SetInitForward, SetTickForward, SetResetForward or ReflectForwards, and falls back to
 * the sender's active agent when no delegate is bound. Progress between ticks lives in the idxN,
 * initN and rstN fields, so a node that returns Running resumes at the same child on the next
 * Tick. Reset walks the same tree top-down to clear that state, and is deferred while a tick is in
 * progress.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Tree shape built by the TickN methods: root Tick31 is a sequence of Tick7, Tick25 and Tick30.
/// Tick7 selects between sequences Tick3 and Tick6. Tick25 selects between sequence Tick23 and leaf
/// Tick24. Tick30 selects between sequence Tick28 and leaf Tick29. Tick23 chains the inverter
/// Tick8, leaves Tick9 and Tick10, and selector Tick22. Tick22 tries sequence Tick16 and then
/// selector Tick21, which tries sequence Tick19 and then leaf Tick20.
/// </summary>
public class BTSL0BehaveLibraryT55 : Behave.Runtime.Tree
{
    /// <summary>
    /// Init forwards, one per supported action id. TickAgent calls one only when the init flag it
    /// receives is true, and a Failure from it skips the matching tick forward for that call; a
    /// null slot counts as passing.
    /// </summary>
    private TickForward AIFAlertFriends;
    /// <summary>
    /// Tick forwards; when the slot for an id is null, TickAgent hands the tick to
    /// sender.ActiveAgent instead.
    /// </summary>
    private TickForward ATFAlertFriends;
    /// <summary>
    /// Reset forwards used by ResetAgent, with the same fall-back to sender.ActiveAgent when the
    /// slot is null.
    /// </summary>
    private ResetForward ARFAlertFriends;
    private TickForward AIFCanSeePlayer;
    private TickForward ATFCanSeePlayer;
    private ResetForward ARFCanSeePlayer;
    private TickForward AIFFailure;
    private TickForward ATFFailure;
    private ResetForward ARFFailure;
    private TickForward AIFIsFieldBool;
    private TickForward ATFIsFieldBool;
    private ResetForward ARFIsFieldBool;
    private TickForward AIFPlayMobSound;
    private TickForward ATFPlayMobSound;
    private ResetForward ARFPlayMobSound;
    private TickForward AIFPollMobHit;
    private TickForward ATFPollMobHit;
    private ResetForward ARFPollMobHit;
    private TickForward AIFPollPlayer;
    private TickForward ATFPollPlayer;
    private ResetForward ARFPollPlayer;
    private TickForward AIFPollPlayerCone;
    private TickForward ATFPollPlayerCone;
    private ResetForward ARFPollPlayerCone;
    private TickForward AIFPutFieldBool;
    private TickForward ATFPutFieldBool;
    private ResetForward ARFPutFieldBool;
    private TickForward AIFSetAlert;
    private TickForward ATFSetAlert;
    private ResetForward ARFSetAlert;
    private TickForward AIFSuccess;
    private TickForward ATFSuccess;
    private ResetForward ARFSuccess;
    private TickForward AIFWait;
    private TickForward ATFWait;
    private ResetForward ARFWait;
    /// <summary>
    /// Main constructor: writes the starting bookkeeping values that Reset later restores, then
    /// passes the agent to Init and optionally binds forwards found on the agent object.
    /// </summary>
    internal BTSL0BehaveLibraryT55(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
        : base()
    {
        // Core.Init runs before any base state is written; the parameterless constructor also
        // starts with it.
        Core.Init();
        ActiveCollection = collection;
        // 85, 188 and 189 are written again by Reset, and TickAgent and ResetAgent put 188 back in
        // ActiveID after each dispatch, so a change to any of them has to be made in all of those
        // places.
        ActiveContext = 85;
        int lastID = 188;
        LastTickedAction = lastID;
        LastTicked = lastID;
        ActiveID = lastID;
        LastTickedDecorator = 189;
        // -1 means no node has been entered yet; each TickN overwrites it through
        // SetActiveComponent.
        ActiveComponent = -1;
        // Both flags start false: no tick is in progress, so a Reset called before the first Tick
        // runs at once instead of being deferred.
        bool initVar = false;
        TickInit = initVar;
        TickActive = initVar;
        Init(agent);
        // With reflectAgent false every forward slot stays null until one of the Set…Forward
        // methods fills it, so each action falls back to sender.ActiveAgent.
        if (reflectAgent)
        {
            this.ReflectForwards(agent);
        }
    }
    /// <summary>
    /// Overload that always reflects forwards from the agent.
    /// </summary>
    internal BTSL0BehaveLibraryT55(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection)
        : this(agent, collection, true)
    {
    }
    /// <summary>
    /// Passed as the string parameter of action 136 in Tick2 and Reset2. Because the field is
    /// public it can be changed from outside, and Reset writes "120.0" back.
    /// </summary>
    public string c2p0 = "120.0";
    /// <summary>
    /// One flag per leaf node N: true means the next TickAgent call for that leaf is an init call.
    /// A leaf sets it false while its action returns Running, and true again once the action
    /// finishes or the leaf is reset.
    /// </summary>
    private bool init0 = true;
    private bool init1 = true;
    private bool init2 = true;
    private bool init4 = true;
    private bool init5 = true;
    private bool init8 = true;
    private bool init9 = true;
    private bool init10 = true;
    private bool init11 = true;
    private bool init12 = true;
    private bool init13 = true;
    private bool init14 = true;
    private bool init15 = true;
    private bool init17 = true;
    private bool init18 = true;
    private bool init20 = true;
    private bool init24 = true;
    private bool init26 = true;
    private bool init27 = true;
    private bool init29 = true;
    /// <summary>
    /// Only runs Core.Init: this constructor sets no collection, context or IDs, passes no agent to
    /// Init and reflects no forwards.
    /// </summary>
    internal BTSL0BehaveLibraryT55()
        : base()
    {
        Core.Init();
    }
    public override Type LibraryActions
    {
        get { return typeof(BLSL0BehaveLibrary.ActionType); }
    }
    /// <summary>
    /// The twelve action ids this tree handles. They match the cases of TickAgent, ResetAgent and
    /// the three Set…Forward methods, and the ids ReflectForwards binds, so adding an action means
    /// changing every one of those lists.
    /// </summary>
    private static int[] sa = { 88, 90, 106, 123, 133, 134, 135,
		136, 140, 155, 173, 185 };
    public override int[] SupportedActions
    {
        get { return sa; }
    }
    public override float Frequency
    {
        get { return 1f; }
    }
    public override string Name
    {
        get { return "SL0/1Behaviours/ManageAlertState"; }
    }
    public override string ToString()
    {
        return this.Name;
    }
    public override int DataSize
    {
        get { return 171; }
    }
    /// <summary>
    /// Records which node is being entered and drops any active reference tree. Children call it
    /// after their parent, so after a pass ActiveComponent holds the last node entered. For
    /// example, it is 2 when Tick3 chains through Tick0 and Tick1 into Tick2 in one tick.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        ActiveComponent = id;
        ActiveReferenceTree = null;
    }
    /// <summary>
    /// Public entry for one tick: publishes the agent and data for forwards to read, runs the root
    /// node, then clears them again.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // TickActive stays true for the whole root pass, so any Reset called from inside an action
        // during that time only sets ResetRequest.
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        // Stamped once before descending, so every action in this pass reads the same
        // LastTickTime.
        LastTickTime = Resources.Time;
        BehaveResult result = this.Tick31(sender);
        ActiveData = null;
        ActiveAgent = null;
        // TickActive is cleared before the check below; otherwise the deferred Reset would still
        // see a tick in progress and only set the request again.
        TickActive = false;
        // A reset asked for mid-tick runs here, after Tick31 has unwound, with the same agent,
        // sender and data. The result already computed is still returned.
        if (ResetRequest)
        {
            this.Reset(agent, sender, data);
        }
        return result;
    }
    /// <summary>
    /// Clears all node progress by cascading from Reset31 and restores the starting values the main
    /// constructor writes.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // Resetting while the node methods are still on the call stack would set idx and rst
        // fields back under them as they run, so the request is stored and Tick carries it out at
        // the end.
        if (TickActive)
        {
            ResetRequest = true;
            return;
        }
        // Cleared first, so the stored request is consumed once.
        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;
        // Reset31 only descends into nodes whose rst flag is set, so leaves that have not run
        // since their last reset get no ResetAgent call.
        this.Reset31(sender);
        ActiveData = null;
        ActiveAgent = null;
        int lastID = 188;
        LastTickedAction = lastID;
        LastTicked = lastID;
        LastTickedDecorator = 189;
        ActiveContext = 85;
        // Restores the string parameter for action 136 in case it was changed through the public
        // field.
        c2p0 = "120.0";
    }
    /// <summary>
    /// Dispatches one action tick by id. The id, init flag and parameters are published in
    /// ActiveID, TickInit, ActiveStringParameter and ActiveFloatParameter before any forward runs,
    /// so the forward or agent can read which call this is. They are put back to 188, empty and 0
    /// afterwards.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init,
        Tree sender, string stringParameter, float floatParameter)
    {
        // Starts as Success so that, when an init forward is missing, the init check below passes
        // and the tick step still runs.
        BehaveResult result = BehaveResult.Success;
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        // Every case below follows one pattern. On an init call it runs the init forward and stops
        // with Failure if that fails. It then returns the tick forward's result, or
        // sender.ActiveAgent.Tick when no tick forward is bound. A Success or Running from the
        // init forward is overwritten by the tick result.
        switch (id)
        {
            case 88:
                if (init)
                {
                    if (AIFAlertFriends != null)
                    {
                        result = AIFAlertFriends(sender);
                    }
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (ATFAlertFriends != null)
                {
                    result = ATFAlertFriends(sender);
                }
                else
                {
                    // Fallback when no tick forward is bound: the sender's active agent handles
                    // the action and can read the id and parameters set above.
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 90:
                if (init)
                {
                    if (AIFCanSeePlayer != null)
                    {
                        result = AIFCanSeePlayer(sender);
                    }
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (ATFCanSeePlayer != null)
                {
                    result = ATFCanSeePlayer(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 106:
                if (init)
                {
                    if (AIFFailure != null)
                    {
                        result = AIFFailure(sender);
                    }
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (ATFFailure != null)
                {
                    result = ATFFailure(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 123:
                if (init)
                {
                    if (AIFIsFieldBool != null)
                    {
                        result = AIFIsFieldBool(sender);
                    }
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (ATFIsFieldBool != null)
                {
                    result = ATFIsFieldBool(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 133:
                if (init)
                {
                    if (AIFPlayMobSound != null)
                    {
                        result = AIFPlayMobSound(sender);
                    }
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (ATFPlayMobSound != null)
                {
                    result = ATFPlayMobSound(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 134:
                if (init)
                {
                    if (AIFPollMobHit != null)
                    {
                        result = AIFPollMobHit(sender);
                    }
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (ATFPollMobHit != null)
                {
                    result = ATFPollMobHit(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 135:
                if (init)
                {
                    if (AIFPollPlayer != null)
                    {
                        result = AIFPollPlayer(sender);
                    }
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (ATFPollPlayer != null)
                {
                    result = ATFPollPlayer(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 136:
                if (init)
                {
                    if (AIFPollPlayerCone != null)
                    {
                        result = AIFPollPlayerCone(sender);
                    }
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (ATFPollPlayerCone != null)
                {
                    result = ATFPollPlayerCone(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 140:
                if (init)
                {
                    if (AIFPutFieldBool != null)
                    {
                        result = AIFPutFieldBool(sender);
                    }
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (ATFPutFieldBool != null)
                {
                    result = ATFPutFieldBool(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 155:
                if (init)
                {
                    if (AIFSetAlert != null)
                    {
                        result = AIFSetAlert(sender);
                    }
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (ATFSetAlert != null)
                {
                    result = ATFSetAlert(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 173:
                if (init)
                {
                    if (AIFSuccess != null)
                    {
                        result = AIFSuccess(sender);
                    }
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (ATFSuccess != null)
                {
                    result = ATFSuccess(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 185:
                if (init)
                {
                    if (AIFWait != null)
                    {
                        result = AIFWait(sender);
                    }
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (ATFWait != null)
                {
                    result = ATFWait(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            // An id outside the twelve supported ones logs an error and counts as Failure; a
            // sequence parent treats that as failing its whole branch.
            default:
                Resources.LogError("Tree evaluation error: "
                    + "Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
        }
        // This restore runs after every case, including the error path.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;
        return result;
    }
    /// <summary>
    /// Reset counterpart of TickAgent: publishes the id and parameters, calls the reset forward for
    /// the id or sender.ActiveAgent.Reset when none is bound, then restores ActiveID, the string
    /// and the float.
    /// </summary>
    public override void ResetAgent(int id, Tree sender,
        string stringParameter, float floatParameter)
    {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        // There is no default case, so an unknown id resets nothing and logs nothing; only the
        // Active fields are set and then restored.
        switch (id)
        {
            case 88:
                if (ARFAlertFriends != null)
                {
                    ARFAlertFriends(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 90:
                if (ARFCanSeePlayer != null)
                {
                    ARFCanSeePlayer(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 106:
                if (ARFFailure != null)
                {
                    ARFFailure(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 123:
                if (ARFIsFieldBool != null)
                {
                    ARFIsFieldBool(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 133:
                if (ARFPlayMobSound != null)
                {
                    ARFPlayMobSound(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 134:
                if (ARFPollMobHit != null)
                {
                    ARFPollMobHit(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 135:
                if (ARFPollPlayer != null)
                {
                    ARFPollPlayer(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 136:
                if (ARFPollPlayerCone != null)
                {
                    ARFPollPlayerCone(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 140:
                if (ARFPutFieldBool != null)
                {
                    ARFPutFieldBool(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 155:
                if (ARFSetAlert != null)
                {
                    ARFSetAlert(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 173:
                if (ARFSuccess != null)
                {
                    ARFSuccess(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 185:
                if (ARFWait != null)
                {
                    ARFWait(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
        }
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;
    }
    /// <summary>
    /// Stores the init forward for one supported id and returns true; an unknown id stores nothing
    /// and returns false. Passing null clears the slot, so the init step then counts as passed.
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward)
    {
        switch (id)
        {
            case 88:
                AIFAlertFriends = forward;
                break;
            case 90:
                AIFCanSeePlayer = forward;
                break;
            case 106:
                AIFFailure = forward;
                break;
            case 123:
                AIFIsFieldBool = forward;
                break;
            case 133:
                AIFPlayMobSound = forward;
                break;
            case 134:
                AIFPollMobHit = forward;
                break;
            case 135:
                AIFPollPlayer = forward;
                break;
            case 136:
                AIFPollPlayerCone = forward;
                break;
            case 140:
                AIFPutFieldBool = forward;
                break;
            case 155:
                AIFSetAlert = forward;
                break;
            case 173:
                AIFSuccess = forward;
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
    /// Same id mapping for tick forwards; a null forward sends that action's ticks to
    /// sender.ActiveAgent.Tick.
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward)
    {
        switch (id)
        {
            case 88:
                ATFAlertFriends = forward;
                break;
            case 90:
                ATFCanSeePlayer = forward;
                break;
            case 106:
                ATFFailure = forward;
                break;
            case 123:
                ATFIsFieldBool = forward;
                break;
            case 133:
                ATFPlayMobSound = forward;
                break;
            case 134:
                ATFPollMobHit = forward;
                break;
            case 135:
                ATFPollPlayer = forward;
                break;
            case 136:
                ATFPollPlayerCone = forward;
                break;
            case 140:
                ATFPutFieldBool = forward;
                break;
            case 155:
                ATFSetAlert = forward;
                break;
            case 173:
                ATFSuccess = forward;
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
    /// Same id mapping for reset forwards; a null forward sends that action's resets to
    /// sender.ActiveAgent.Reset.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        switch (id)
        {
            case 88:
                ARFAlertFriends = forward;
                break;
            case 90:
                ARFCanSeePlayer = forward;
                break;
            case 106:
                ARFFailure = forward;
                break;
            case 123:
                ARFIsFieldBool = forward;
                break;
            case 133:
                ARFPlayMobSound = forward;
                break;
            case 134:
                ARFPollMobHit = forward;
                break;
            case 135:
                ARFPollPlayer = forward;
                break;
            case 136:
                ARFPollPlayerCone = forward;
                break;
            case 140:
                ARFPutFieldBool = forward;
                break;
            case 155:
                ARFSetAlert = forward;
                break;
            case 173:
                ARFSuccess = forward;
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
    /// Hands all 36 forward slots (the init, tick and reset slot of each of the twelve actions) to
    /// Resources.ClearDelegate by reference, together with target.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Resources.ClearDelegate(ref AIFAlertFriends, target);
        Resources.ClearDelegate(ref ATFAlertFriends, target);
        Resources.ClearDelegate(ref ARFAlertFriends, target);
        Resources.ClearDelegate(ref AIFCanSeePlayer, target);
        Resources.ClearDelegate(ref ATFCanSeePlayer, target);
        Resources.ClearDelegate(ref ARFCanSeePlayer, target);
        Resources.ClearDelegate(ref AIFFailure, target);
        Resources.ClearDelegate(ref ATFFailure, target);
        Resources.ClearDelegate(ref ARFFailure, target);
        Resources.ClearDelegate(ref AIFIsFieldBool, target);
        Resources.ClearDelegate(ref ATFIsFieldBool, target);
        Resources.ClearDelegate(ref ARFIsFieldBool, target);
        Resources.ClearDelegate(ref AIFPlayMobSound, target);
        Resources.ClearDelegate(ref ATFPlayMobSound, target);
        Resources.ClearDelegate(ref ARFPlayMobSound, target);
        Resources.ClearDelegate(ref AIFPollMobHit, target);
        Resources.ClearDelegate(ref ATFPollMobHit, target);
        Resources.ClearDelegate(ref ARFPollMobHit, target);
        Resources.ClearDelegate(ref AIFPollPlayer, target);
        Resources.ClearDelegate(ref ATFPollPlayer, target);
        Resources.ClearDelegate(ref ARFPollPlayer, target);
        Resources.ClearDelegate(ref AIFPollPlayerCone, target);
        Resources.ClearDelegate(ref ATFPollPlayerCone, target);
        Resources.ClearDelegate(ref ARFPollPlayerCone, target);
        Resources.ClearDelegate(ref AIFPutFieldBool, target);
        Resources.ClearDelegate(ref ATFPutFieldBool, target);
        Resources.ClearDelegate(ref ARFPutFieldBool, target);
        Resources.ClearDelegate(ref AIFSetAlert, target);
        Resources.ClearDelegate(ref ATFSetAlert, target);
        Resources.ClearDelegate(ref ARFSetAlert, target);
        Resources.ClearDelegate(ref AIFSuccess, target);
        Resources.ClearDelegate(ref ATFSuccess, target);
        Resources.ClearDelegate(ref ARFSuccess, target);
        Resources.ClearDelegate(ref AIFWait, target);
        Resources.ClearDelegate(ref ATFWait, target);
        Resources.ClearDelegate(ref ARFWait, target);
    }
    /// <summary>
    /// For each of the twelve actions, passes target, the id and a method name made of the action
    /// name plus "Action" to the three-argument overload. A null target binds nothing.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if (target == null)
        {
            return;
        }
        // Each id here is paired with the same action name as the forward fields TickAgent uses
        // for it, e.g. 88 with AlertFriends.
        this.ReflectForwards(target, 88, "AlertFriendsAction");
        this.ReflectForwards(target, 90, "CanSeePlayerAction");
        this.ReflectForwards(target, 106, "FailureAction");
        this.ReflectForwards(target, 123, "IsFieldBoolAction");
        this.ReflectForwards(target, 133, "PlayMobSoundAction");
        this.ReflectForwards(target, 134, "PollMobHitAction");
        this.ReflectForwards(target, 135, "PollPlayerAction");
        this.ReflectForwards(target, 136, "PollPlayerConeAction");
        this.ReflectForwards(target, 140, "PutFieldBoolAction");
        this.ReflectForwards(target, 155, "SetAlertAction");
        this.ReflectForwards(target, 173, "SuccessAction");
        this.ReflectForwards(target, 185, "WaitAction");
    }
    /// <summary>
    /// First child of sequence Tick3: ticks action 123 (the IsFieldBool slot) with "alerted" and 0.
    /// Success and Failure both reset the leaf, which calls ResetAgent for it, before the result
    /// goes to the parent. Running keeps rst0 set and init0 false, so the next tick resumes without
    /// an init call.
    /// </summary>
    private BehaveResult Tick0(Tree sender)
    {
        // Marks the leaf as entered, so a later Reset0 from a parent knows there is something to
        // reset.
        this.rst0 = true;
        this.SetActiveComponent(0);
        BehaveResult result = sender.TickAgent(123, this.init0, sender,
            "alerted", 0f);
        // LastTickedAction and LastTicked hold the action id, not the node index. The four leaves
        // that call id 123 (Tick0, Tick4, Tick11, Tick26) all write the same value here and differ
        // in ActiveComponent and their parameters.
        int actionId = 123;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        // For example, Running gives init0 false; Success gives true, and Reset0 below sets it
        // true as well.
        this.init0 = (result != BehaveResult.Running);
        switch (result)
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
    /// Leaf reset guard: does nothing unless the leaf was entered since its last reset. Otherwise
    /// it re-arms the init flag, calls ResetAgent with the same id and parameters as the tick, and
    /// clears rst0.
    /// </summary>
    private void Reset0(Tree sender)
    {
        if (!this.rst0)
        {
            return;
        }
        this.init0 = true;
        sender.ResetAgent(123, sender, "alerted", 0f);
        this.rst0 = false;
    }
    /// <summary>
    /// Second child of Tick3: action 134 (the PollMobHit slot) with "mobHit" and 0. It runs only
    /// after Tick0 succeeded, and in the same tick.
    /// </summary>
    private BehaveResult Tick1(Tree sender)
    {
        this.rst1 = true;
        this.SetActiveComponent(1);
        BehaveResult result = sender.TickAgent(134, this.init1, sender,
            "mobHit", 0f);
        int actionId = 134;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init1 = (result != BehaveResult.Running);
        switch (result)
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
    /// Same guard as Reset0; called by Reset3 and by Tick1 itself when action 134 finishes.
    /// </summary>
    private void Reset1(Tree sender)
    {
        if (!this.rst1)
        {
            return;
        }
        this.init1 = true;
        sender.ResetAgent(134, sender, "mobHit", 0f);
        this.rst1 = false;
    }
    /// <summary>
    /// Last child of Tick3: action 136 (the PollPlayerCone slot) with the public string c2p0 and
    /// 100. Success here completes Tick3 and, through selector Tick7, the root's first branch.
    /// </summary>
    private BehaveResult Tick2(Tree sender)
    {
        this.rst2 = true;
        this.SetActiveComponent(2);
        // c2p0 is read on each call, so a change to the public field takes effect the next time
        // this leaf is ticked.
        BehaveResult result = sender.TickAgent(136, this.init2, sender,
            c2p0, 100f);
        int actionId = 136;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init2 = (result != BehaveResult.Running);
        switch (result)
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
        // Reads the current c2p0, which may differ from the value the tick used if the field was
        // changed in between.
        sender.ResetAgent(136, sender, c2p0, 100f);
        this.rst2 = false;
    }
    /// <summary>
    /// Sequence over Tick0, Tick1 and Tick2, driven by idx3. A child's Success moves idx3 on and
    /// starts the next child in the same call. A Failure from any child resets the sequence and
    /// fails it. Running returns with idx3 unchanged, so the next tick re-enters the same child.
    /// </summary>
    private BehaveResult Tick3(Tree sender)
    {
        this.rst3 = true;
        this.SetActiveComponent(3);
        BehaveResult result;
        switch (this.idx3)
        {
            case 0:
                result = this.Tick0(sender);
                break;
            case 1:
                result = this.Tick1(sender);
                break;
            case 2:
                result = this.Tick2(sender);
                break;
            // idx3 past the last child means the sequence has already finished; it resets and
            // reports Success.
            default:
                this.Reset3(sender);
                return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                // Pre-increment: e.g. Tick2 succeeds while idx3 is 2, idx3 becomes 3, the test
                // passes and the sequence completes.
                if (++this.idx3 >= 3)
                {
                    this.Reset3(sender);
                    return BehaveResult.Success;
                }
                else
                {
                    // idx3 - 1 is the child that just succeeded. For 0 or 1 the method calls
                    // itself, so Tick1 or Tick2 starts in this same tick instead of waiting for
                    // the next one.
                    switch (idx3 - 1)
                    {
                        case 0:
                            return this.Tick3(sender);
                        case 1:
                            return this.Tick3(sender);
                    }
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset3(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Sets idx3 back to 0 and passes the reset to all three children; each child's own rst flag
    /// decides whether it calls ResetAgent.
    /// </summary>
    private void Reset3(Tree sender)
    {
        if (!this.rst3)
        {
            return;
        }
        this.idx3 = 0;
        this.Reset0(sender);
        this.Reset1(sender);
        this.Reset2(sender);
        this.rst3 = false;
    }
    /// <summary>
    /// First child of Tick6: action 123 with "alerted" as in Tick0, but with 1 as the float
    /// parameter instead of 0.
    /// </summary>
    private BehaveResult Tick4(Tree sender)
    {
        this.rst4 = true;
        this.SetActiveComponent(4);
        BehaveResult result = sender.TickAgent(123, this.init4, sender,
            "alerted", 1f);
        int actionId = 123;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init4 = (result != BehaveResult.Running);
        switch (result)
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
    /// <summary>
    /// Same leaf guard; re-arms init4 so the next entry into Tick6 starts action 123 with an init
    /// call.
    /// </summary>
    private void Reset4(Tree sender)
    {
        if (!this.rst4)
        {
            return;
        }
        this.init4 = true;
        sender.ResetAgent(123, sender, "alerted", 1f);
        this.rst4 = false;
    }
    /// <summary>
    /// Second child of Tick6: action 135 (the PollPlayer slot) with an empty string and 100;
    /// reached only after Tick4 succeeds.
    /// </summary>
    private BehaveResult Tick5(Tree sender)
    {
        this.rst5 = true;
        this.SetActiveComponent(5);
        BehaveResult result = sender.TickAgent(135, this.init5, sender,
            string.Empty, 100f);
        int actionId = 135;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init5 = (result != BehaveResult.Running);
        switch (result)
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
    /// <summary>
    /// Leaf guard for action 135; reached through Reset6, or from Tick5 once the action finishes.
    /// </summary>
    private void Reset5(Tree sender)
    {
        if (!this.rst5)
        {
            return;
        }
        this.init5 = true;
        sender.ResetAgent(135, sender, string.Empty, 100f);
        this.rst5 = false;
    }
    /// <summary>
    /// Two-child sequence, Tick4 then Tick5. When Tick4 succeeds, idx6 becomes 1 and the method
    /// calls itself, so Tick5 starts at once. Tick5's Success takes idx6 to 2 and completes the
    /// sequence.
    /// </summary>
    private BehaveResult Tick6(Tree sender)
    {
        this.rst6 = true;
        this.SetActiveComponent(6);
        BehaveResult result;
        switch (this.idx6)
        {
            case 0:
                result = this.Tick4(sender);
                break;
            case 1:
                result = this.Tick5(sender);
                break;
            default:
                this.Reset6(sender);
                return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                if (++this.idx6 >= 2)
                {
                    this.Reset6(sender);
                    return BehaveResult.Success;
                }
                else
                {
                    switch (idx6 - 1)
                    {
                        case 0:
                            return this.Tick6(sender);
                    }
                }
                // Not reached for a two-child sequence in practice, since idx6 is either 1
                // (handled by the recursion) or at least 2.
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset6(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Called by Reset7 and on completion; sets idx6 to 0 and resets both leaves.
    /// </summary>
    private void Reset6(Tree sender)
    {
        if (!this.rst6)
        {
            return;
        }
        this.idx6 = 0;
        this.Reset4(sender);
        this.Reset5(sender);
        this.rst6 = false;
    }
    /// <summary>
    /// Selector over Tick3 and Tick6, driven by idx7; the root's first branch. A Failure moves on:
    /// e.g. Tick3 fails while idx7 is 0, so idx7 becomes 1 and Tick6 is tried in the same call. If
    /// Tick6 also fails, idx7 reaches 2 and the selector fails. The first Success resets the
    /// selector and succeeds.
    /// </summary>
    private BehaveResult Tick7(Tree sender)
    {
        this.rst7 = true;
        this.SetActiveComponent(7);
        BehaveResult result;
        switch (this.idx7)
        {
            case 0:
                result = this.Tick3(sender);
                break;
            case 1:
                result = this.Tick6(sender);
                break;
            // idx7 past both children means every option already failed, so this node reports
            // Failure, unlike the sequences, which report Success here.
            default:
                this.Reset7(sender);
                return BehaveResult.Failure;
        }
        switch (result)
        {
            case BehaveResult.Failure:
                if (++this.idx7 >= 2)
                {
                    this.Reset7(sender);
                    return BehaveResult.Failure;
                }
                else
                {
                    switch (idx7 - 1)
                    {
                        case 0:
                            return this.Tick7(sender);
                        case 1:
                            return this.Tick7(sender);
                    }
                }
                return BehaveResult.Running;
            case BehaveResult.Success:
                this.Reset7(sender);
                return BehaveResult.Success;
        }
        // A Running child ends up here with idx7 unchanged, so the same option resumes on the next
        // tick.
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets both options, including one not reached in this pass; its rst guard makes that reset
    /// do nothing.
    /// </summary>
    private void Reset7(Tree sender)
    {
        if (!this.rst7)
        {
            return;
        }
        this.idx7 = 0;
        this.Reset3(sender);
        this.Reset6(sender);
        this.rst7 = false;
    }
    /// <summary>
    /// Inverter leaf used as the first step of Tick23: ticks action 106 (the Failure slot) with no
    /// parameters and swaps the outcome. Failure from the action lets Tick23 continue, Success from
    /// it fails Tick23, and Running passes through unchanged.
    /// </summary>
    private BehaveResult Tick8(Tree sender)
    {
        this.rst8 = true;
        this.SetActiveComponent(8);
        BehaveResult result = sender.TickAgent(106, this.init8, sender,
            string.Empty, 0f);
        int actionId = 106;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init8 = (result != BehaveResult.Running);
        switch (result)
        {
            case BehaveResult.Success:
                this.Reset8(sender);
                // Swapped result: the action's Success is reported as Failure.
                return BehaveResult.Failure;
            case BehaveResult.Failure:
                this.Reset8(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Reset uses the same id and empty parameters; the inversion only affects tick results.
    /// </summary>
    private void Reset8(Tree sender)
    {
        if (!this.rst8)
        {
            return;
        }
        this.init8 = true;
        sender.ResetAgent(106, sender, string.Empty, 0f);
        this.rst8 = false;
    }
    /// <summary>
    /// Second step of Tick23: action 90 (the CanSeePlayer slot) with "mobHit" and 0, reached in the
    /// same tick once Tick8 returns Success.
    /// </summary>
    private BehaveResult Tick9(Tree sender)
    {
        this.rst9 = true;
        this.SetActiveComponent(9);
        BehaveResult result = sender.TickAgent(90, this.init9, sender,
            "mobHit", 0f);
        int actionId = 90;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init9 = (result != BehaveResult.Running);
        switch (result)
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
    /// <summary>
    /// Leaf guard for action 90, reached through Reset23.
    /// </summary>
    private void Reset9(Tree sender)
    {
        if (!this.rst9)
        {
            return;
        }
        this.init9 = true;
        sender.ResetAgent(90, sender, "mobHit", 0f);
        this.rst9 = false;
    }
    /// <summary>
    /// Third step of Tick23: action 140 (the PutFieldBool slot) with "playerVisible" and 1. Tick24
    /// calls the same id with the same string and 0.
    /// </summary>
    private BehaveResult Tick10(Tree sender)
    {
        this.rst10 = true;
        this.SetActiveComponent(10);
        BehaveResult result = sender.TickAgent(140, this.init10, sender,
            "playerVisible", 1f);
        int actionId = 140;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init10 = (result != BehaveResult.Running);
        switch (result)
        {
            case BehaveResult.Success:
                this.Reset10(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset10(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Leaf guard for action 140 with "playerVisible" and 1.
    /// </summary>
    private void Reset10(Tree sender)
    {
        if (!this.rst10)
        {
            return;
        }
        this.init10 = true;
        sender.ResetAgent(140, sender, "playerVisible", 1f);
        this.rst10 = false;
    }
    /// <summary>
    /// First child of sequence Tick16: action 123 with "alerted" and 0, the same id and parameters
    /// as Tick0 but with its own init11 and rst11 state.
    /// </summary>
    private BehaveResult Tick11(Tree sender)
    {
        this.rst11 = true;
        this.SetActiveComponent(11);
        BehaveResult result = sender.TickAgent(123, this.init11, sender, "alerted", 0f
            );
        int actionId = 123;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init11 = (result != BehaveResult.Running);
        switch (result)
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
    /// <summary>
    /// Leaf guard; resets only Tick11's own state, leaving Tick0's flags untouched even though the
    /// id and parameters match.
    /// </summary>
    private void Reset11(Tree sender)
    {
        if (!this.rst11)
        {
            return;
        }
        this.init11 = true;
        sender.ResetAgent(123, sender, "alerted", 0f);
        this.rst11 = false;
    }
    /// <summary>
    /// Second child of Tick16: action 133 (the PlayMobSound slot) with an empty string and 1. When
    /// it succeeds, Tick16 returns Running, so Tick13 waits for the next tick.
    /// </summary>
    private BehaveResult Tick12(Tree sender)
    {
        this.rst12 = true;
        this.SetActiveComponent(12);
        BehaveResult result = sender.TickAgent(133, this.init12, sender,
            string.Empty, 1f);
        int actionId = 133;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init12 = (result != BehaveResult.Running);
        switch (result)
        {
            case BehaveResult.Success:
                this.Reset12(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset12(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Leaf guard for action 133.
    /// </summary>
    private void Reset12(Tree sender)
    {
        if (!this.rst12)
        {
            return;
        }
        this.init12 = true;
        sender.ResetAgent(133, sender, string.Empty, 1f);
        this.rst12 = false;
    }
    /// <summary>
    /// Third child of Tick16: action 88 (the AlertFriends slot) with an empty string and 35,
    /// started on the tick after Tick12 succeeded. Its Success also ends the current tick with
    /// Running.
    /// </summary>
    private BehaveResult Tick13(Tree sender)
    {
        this.rst13 = true;
        this.SetActiveComponent(13);
        BehaveResult result = sender.TickAgent(88, this.init13, sender,
            string.Empty, 35f);
        int actionId = 88;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init13 = (result != BehaveResult.Running);
        switch (result)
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
    /// <summary>
    /// Leaf guard for action 88 with 35; Tick18 has its own copy with the same parameters.
    /// </summary>
    private void Reset13(Tree sender)
    {
        if (!this.rst13)
        {
            return;
        }
        this.init13 = true;
        sender.ResetAgent(88, sender, string.Empty, 35f);
        this.rst13 = false;
    }
    /// <summary>
    /// Fourth child of Tick16: action 155 (the SetAlert slot) with an empty string and 1. Its
    /// Success leads straight into Tick15 in the same call.
    /// </summary>
    private BehaveResult Tick14(Tree sender)
    {
        this.rst14 = true;
        this.SetActiveComponent(14);
        BehaveResult result = sender.TickAgent(155, this.init14, sender,
            string.Empty, 1f);
        int actionId = 155;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init14 = (result != BehaveResult.Running);
        switch (result)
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
    /// <summary>
    /// Leaf guard for action 155.
    /// </summary>
    private void Reset14(Tree sender)
    {
        if (!this.rst14)
        {
            return;
        }
        this.init14 = true;
        sender.ResetAgent(155, sender, string.Empty, 1f);
        this.rst14 = false;
    }
    /// <summary>
    /// Last child of Tick16: action 140 with "alerted" and 1. The same call appears again as Tick27
    /// under Tick28.
    /// </summary>
    private BehaveResult Tick15(Tree sender)
    {
        this.rst15 = true;
        this.SetActiveComponent(15);
        BehaveResult result = sender.TickAgent(140, this.init15, sender,
            "alerted", 1f);
        int actionId = 140;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init15 = (result != BehaveResult.Running);
        switch (result)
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
    /// <summary>
    /// Leaf guard for action 140 with "alerted" and 1.
    /// </summary>
    private void Reset15(Tree sender)
    {
        if (!this.rst15)
        {
            return;
        }
        this.init15 = true;
        sender.ResetAgent(140, sender, "alerted", 1f);
        this.rst15 = false;
    }
    /// <summary>
    /// Five-child sequence over Tick11 to Tick15; the first option of selector Tick22. Unlike
    /// Tick3, not every Success continues in the same call. Tick11 succeeds (idx16 1, continue) and
    /// Tick12 succeeds (idx16 2, Running). On the next tick Tick13 succeeds (idx16 3, Running). On
    /// the tick after, Tick14 succeeds (idx16 4, continue), and Tick15's Success takes idx16 to 5.
    /// The whole sequence therefore takes at least three ticks.
    /// </summary>
    private BehaveResult Tick16(Tree sender)
    {
        this.rst16 = true;
        this.SetActiveComponent(16);
        BehaveResult result;
        switch (this.idx16)
        {
            case 0:
                result = this.Tick11(sender);
                break;
            case 1:
                result = this.Tick12(sender);
                break;
            case 2:
                result = this.Tick13(sender);
                break;
            case 3:
                result = this.Tick14(sender);
                break;
            case 4:
                result = this.Tick15(sender);
                break;
            default:
                this.Reset16(sender);
                return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                if (++this.idx16 >= 5)
                {
                    this.Reset16(sender);
                    return BehaveResult.Success;
                }
                else
                {
                    // idx16 - 1 names the child that just succeeded. Values 1 and 2 are not
                    // listed, so after Tick12 or Tick13 succeeds the call falls through to
                    // Running.
                    switch (idx16 - 1)
                    {
                        case 0:
                            return this.Tick16(sender);
                        case 3:
                            return this.Tick16(sender);
                        case 4:
                            return this.Tick16(sender);
                    }
                }
                // Reached after Tick12 or Tick13 succeeds: the sequence reports Running although
                // no child is running. The next Tick starts the following child with its init flag
                // true.
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset16(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Sets idx16 to 0 and resets all five leaves. Leaves that already finished reset themselves on
    /// Success, so only a leaf whose rst flag is still set calls ResetAgent.
    /// </summary>
    private void Reset16(Tree sender)
    {
        if (!this.rst16)
        {
            return;
        }
        this.idx16 = 0;
        this.Reset11(sender);
        this.Reset12(sender);
        this.Reset13(sender);
        this.Reset14(sender);
        this.Reset15(sender);
        this.rst16 = false;
    }
    /// <summary>
    /// First child of Tick19: action 185 (the Wait slot) with "alertFriendsWait" and 5. While it
    /// returns Running, Tick19, Tick21, Tick22, Tick23, Tick25 and the root all return Running and
    /// resume here on the next tick.
    /// </summary>
    private BehaveResult Tick17(Tree sender)
    {
        this.rst17 = true;
        this.SetActiveComponent(17);
        BehaveResult result = sender.TickAgent(185, this.init17, sender,
            "alertFriendsWait", 5f);
        int actionId = 185;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init17 = (result != BehaveResult.Running);
        switch (result)
        {
            case BehaveResult.Success:
                this.Reset17(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset17(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Leaf guard for action 185; init17 set back to true means the next run of this leaf starts
    /// with an init call.
    /// </summary>
    private void Reset17(Tree sender)
    {
        if (!this.rst17)
        {
            return;
        }
        this.init17 = true;
        sender.ResetAgent(185, sender, "alertFriendsWait", 5f);
        this.rst17 = false;
    }
    /// <summary>
    /// Second child of Tick19: action 88 with an empty string and 35, the same call as Tick13 but
    /// with separate init18 and rst18 state.
    /// </summary>
    private BehaveResult Tick18(Tree sender)
    {
        this.rst18 = true;
        this.SetActiveComponent(18);
        BehaveResult result = sender.TickAgent(88, this.init18, sender,
            string.Empty, 35f);
        int actionId = 88;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init18 = (result != BehaveResult.Running);
        switch (result)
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
    /// <summary>
    /// Leaf guard for Tick18's copy of action 88.
    /// </summary>
    private void Reset18(Tree sender)
    {
        if (!this.rst18)
        {
            return;
        }
        this.init18 = true;
        sender.ResetAgent(88, sender, string.Empty, 35f);
        this.rst18 = false;
    }
    /// <summary>
    /// Two-step sequence: after Tick17 succeeds, the method calls itself and runs Tick18 in the
    /// same call. Either child failing fails Tick19, which sends selector Tick21 on to Tick20.
    /// </summary>
    private BehaveResult Tick19(Tree sender)
    {
        this.rst19 = true;
        this.SetActiveComponent(19);
        BehaveResult result;
        switch (this.idx19)
        {
            case 0:
                result = this.Tick17(sender);
                break;
            case 1:
                result = this.Tick18(sender);
                break;
            default:
                this.Reset19(sender);
                return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                if (++this.idx19 >= 2)
                {
                    this.Reset19(sender);
                    return BehaveResult.Success;
                }
                else
                {
                    switch (idx19 - 1)
                    {
                        case 0:
                            return this.Tick19(sender);
                    }
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset19(sender);
                return BehaveResult.Failure;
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
    /// Fallback option of Tick21: action 173 (the Success slot) with no parameters. Its result
    /// decides Tick21 when Tick19 has failed.
    /// </summary>
    private BehaveResult Tick20(Tree sender)
    {
        this.rst20 = true;
        this.SetActiveComponent(20);
        BehaveResult result = sender.TickAgent(173, this.init20, sender,
            string.Empty, 0f);
        int actionId = 173;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init20 = (result != BehaveResult.Running);
        switch (result)
        {
            case BehaveResult.Success:
                this.Reset20(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset20(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Leaf guard for Tick20's action 173.
    /// </summary>
    private void Reset20(Tree sender)
    {
        if (!this.rst20)
        {
            return;
        }
        this.init20 = true;
        sender.ResetAgent(173, sender, string.Empty, 0f);
        this.rst20 = false;
    }
    /// <summary>
    /// Selector: tries Tick19 and, if it fails, Tick20 in the same call. It fails only when both
    /// fail, which in turn makes Tick22 fail.
    /// </summary>
    private BehaveResult Tick21(Tree sender)
    {
        this.rst21 = true;
        this.SetActiveComponent(21);
        BehaveResult result;
        switch (this.idx21)
        {
            case 0:
                result = this.Tick19(sender);
                break;
            case 1:
                result = this.Tick20(sender);
                break;
            default:
                this.Reset21(sender);
                return BehaveResult.Failure;
        }
        switch (result)
        {
            case BehaveResult.Failure:
                if (++this.idx21 >= 2)
                {
                    this.Reset21(sender);
                    return BehaveResult.Failure;
                }
                else
                {
                    switch (idx21 - 1)
                    {
                        case 0:
                            return this.Tick21(sender);
                        case 1:
                            return this.Tick21(sender);
                    }
                }
                return BehaveResult.Running;
            case BehaveResult.Success:
                this.Reset21(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Sets idx21 to 0 and resets both options; the nested Reset19 resets its own two leaves.
    /// </summary>
    private void Reset21(Tree sender)
    {
        if (!this.rst21)
        {
            return;
        }
        this.idx21 = 0;
        this.Reset19(sender);
        this.Reset20(sender);
        this.rst21 = false;
    }
    /// <summary>
    /// Selector over Tick16 and Tick21; the last step of Tick23. If Tick16 fails at any of its five
    /// steps, Tick21 is tried in the same call.
    /// </summary>
    private BehaveResult Tick22(Tree sender)
    {
        this.rst22 = true;
        this.SetActiveComponent(22);
        BehaveResult result;
        switch (this.idx22)
        {
            case 0:
                result = this.Tick16(sender);
                break;
            case 1:
                result = this.Tick21(sender);
                break;
            default:
                this.Reset22(sender);
                // Both options already failed, so the selector reports Failure.
                return BehaveResult.Failure;
        }
        switch (result)
        {
            case BehaveResult.Failure:
                if (++this.idx22 >= 2)
                {
                    this.Reset22(sender);
                    return BehaveResult.Failure;
                }
                else
                {
                    switch (idx22 - 1)
                    {
                        case 0:
                            return this.Tick22(sender);
                        case 1:
                            return this.Tick22(sender);
                    }
                }
                return BehaveResult.Running;
            case BehaveResult.Success:
                this.Reset22(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets both options; Reset16 and Reset21 go on down to their leaves.
    /// </summary>
    private void Reset22(Tree sender)
    {
        if (!this.rst22)
        {
            return;
        }
        this.idx22 = 0;
        this.Reset16(sender);
        this.Reset21(sender);
        this.rst22 = false;
    }
    /// <summary>
    /// Sequence of Tick8, Tick9, Tick10 and Tick22, driven by idx23. Each Success starts the next
    /// step in the same call. A Failure anywhere, including from the inverter Tick8, fails this
    /// node, so selector Tick25 moves on to Tick24.
    /// </summary>
    private BehaveResult Tick23(Tree sender)
    {
        this.rst23 = true;
        this.SetActiveComponent(23);
        BehaveResult result;
        switch (this.idx23)
        {
            case 0:
                result = this.Tick8(sender);
                break;
            case 1:
                result = this.Tick9(sender);
                break;
            case 2:
                result = this.Tick10(sender);
                break;
            case 3:
                result = this.Tick22(sender);
                break;
            default:
                this.Reset23(sender);
                return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                if (++this.idx23 >= 4)
                {
                    this.Reset23(sender);
                    return BehaveResult.Success;
                }
                else
                {
                    switch (idx23 - 1)
                    {
                        case 0:
                            return this.Tick23(sender);
                        case 1:
                            return this.Tick23(sender);
                        case 2:
                            return this.Tick23(sender);
                        case 3:
                            return this.Tick23(sender);
                    }
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset23(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Passes the reset down to Tick22 and, through it, to Tick16 and Tick21.
    /// </summary>
    private void Reset23(Tree sender)
    {
        if (!this.rst23)
        {
            return;
        }
        this.idx23 = 0;
        this.Reset8(sender);
        this.Reset9(sender);
        this.Reset10(sender);
        this.Reset22(sender);
        this.rst23 = false;
    }
    /// <summary>
    /// Fallback option of Tick25: action 140 with "playerVisible" and 0, the same id and string as
    /// Tick10 but with 0 in place of 1.
    /// </summary>
    private BehaveResult Tick24(Tree sender)
    {
        this.rst24 = true;
        this.SetActiveComponent(24);
        BehaveResult result = sender.TickAgent(140, this.init24, sender,
            "playerVisible", 0f);
        int actionId = 140;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init24 = (result != BehaveResult.Running);
        switch (result)
        {
            case BehaveResult.Success:
                this.Reset24(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset24(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Leaf guard for action 140 with "playerVisible" and 0.
    /// </summary>
    private void Reset24(Tree sender)
    {
        if (!this.rst24)
        {
            return;
        }
        this.init24 = true;
        sender.ResetAgent(140, sender, "playerVisible", 0f);
        this.rst24 = false;
    }
    /// <summary>
    /// Second branch of the root: a selector over Tick23 and Tick24. For example, Tick9 fails, so
    /// Tick23 fails, idx25 becomes 1, and Tick24 runs in the same call. Tick25 succeeds if either
    /// child succeeds.
    /// </summary>
    private BehaveResult Tick25(Tree sender)
    {
        this.rst25 = true;
        this.SetActiveComponent(25);
        BehaveResult result;
        switch (this.idx25)
        {
            case 0:
                result = this.Tick23(sender);
                break;
            case 1:
                result = this.Tick24(sender);
                break;
            default:
                this.Reset25(sender);
                return BehaveResult.Failure;
        }
        switch (result)
        {
            case BehaveResult.Failure:
                if (++this.idx25 >= 2)
                {
                    this.Reset25(sender);
                    return BehaveResult.Failure;
                }
                else
                {
                    switch (idx25 - 1)
                    {
                        case 0:
                            return this.Tick25(sender);
                        case 1:
                            return this.Tick25(sender);
                    }
                }
                return BehaveResult.Running;
            case BehaveResult.Success:
                this.Reset25(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Sets idx25 to 0 and resets both options.
    /// </summary>
    private void Reset25(Tree sender)
    {
        if (!this.rst25)
        {
            return;
        }
        this.idx25 = 0;
        this.Reset23(sender);
        this.Reset24(sender);
        this.rst25 = false;
    }
    /// <summary>
    /// First child of Tick28: action 123 with "mobHit" and 1.
    /// </summary>
    private BehaveResult Tick26(Tree sender)
    {
        this.rst26 = true;
        this.SetActiveComponent(26);
        BehaveResult result = sender.TickAgent(123, this.init26, sender, "mobHit", 1f
            );
        int actionId = 123;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init26 = (result != BehaveResult.Running);
        switch (result)
        {
            case BehaveResult.Success:
                this.Reset26(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset26(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Leaf guard for action 123 with "mobHit" and 1.
    /// </summary>
    private void Reset26(Tree sender)
    {
        if (!this.rst26)
        {
            return;
        }
        this.init26 = true;
        sender.ResetAgent(123, sender, "mobHit", 1f);
        this.rst26 = false;
    }
    /// <summary>
    /// Second child of Tick28: action 140 with "alerted" and 1, the same call as Tick15.
    /// </summary>
    private BehaveResult Tick27(Tree sender)
    {
        this.rst27 = true;
        this.SetActiveComponent(27);
        BehaveResult result = sender.TickAgent(140, this.init27, sender,
            "alerted", 1f);
        int actionId = 140;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init27 = (result != BehaveResult.Running);
        switch (result)
        {
            case BehaveResult.Success:
                this.Reset27(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset27(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Leaf guard for Tick27's copy of action 140.
    /// </summary>
    private void Reset27(Tree sender)
    {
        if (!this.rst27)
        {
            return;
        }
        this.init27 = true;
        sender.ResetAgent(140, sender, "alerted", 1f);
        this.rst27 = false;
    }
    /// <summary>
    /// Two-step sequence, Tick26 then Tick27, continued in the same call after Tick26 succeeds. A
    /// failure of either sends selector Tick30 on to Tick29.
    /// </summary>
    private BehaveResult Tick28(Tree sender)
    {
        this.rst28 = true;
        this.SetActiveComponent(28);
        BehaveResult result;
        switch (this.idx28)
        {
            case 0:
                result = this.Tick26(sender);
                break;
            case 1:
                result = this.Tick27(sender);
                break;
            default:
                this.Reset28(sender);
                return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                if (++this.idx28 >= 2)
                {
                    this.Reset28(sender);
                    return BehaveResult.Success;
                }
                else
                {
                    switch (idx28 - 1)
                    {
                        case 0:
                            return this.Tick28(sender);
                        case 1:
                            return this.Tick28(sender);
                    }
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset28(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset28(Tree sender)
    {
        if (!this.rst28)
        {
            return;
        }
        this.idx28 = 0;
        this.Reset26(sender);
        this.Reset27(sender);
        this.rst28 = false;
    }
    /// <summary>
    /// Fallback option of Tick30: action 173 with no parameters, the same call as Tick20.
    /// </summary>
    private BehaveResult Tick29(Tree sender)
    {
        this.rst29 = true;
        this.SetActiveComponent(29);
        BehaveResult result = sender.TickAgent(173, this.init29, sender,
            string.Empty, 0f);
        int actionId = 173;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        this.init29 = (result != BehaveResult.Running);
        switch (result)
        {
            case BehaveResult.Success:
                this.Reset29(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset29(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Leaf guard for Tick29's copy of action 173.
    /// </summary>
    private void Reset29(Tree sender)
    {
        if (!this.rst29)
        {
            return;
        }
        this.init29 = true;
        sender.ResetAgent(173, sender, string.Empty, 0f);
        this.rst29 = false;
    }
    /// <summary>
    /// Last branch of the root: a selector over Tick28 and Tick29. The root succeeds only if one of
    /// them succeeds.
    /// </summary>
    private BehaveResult Tick30(Tree sender)
    {
        this.rst30 = true;
        this.SetActiveComponent(30);
        BehaveResult result;
        switch (this.idx30)
        {
            case 0:
                result = this.Tick28(sender);
                break;
            case 1:
                result = this.Tick29(sender);
                break;
            default:
                this.Reset30(sender);
                return BehaveResult.Failure;
        }
        switch (result)
        {
            case BehaveResult.Failure:
                if (++this.idx30 >= 2)
                {
                    this.Reset30(sender);
                    return BehaveResult.Failure;
                }
                else
                {
                    switch (idx30 - 1)
                    {
                        case 0:
                            return this.Tick30(sender);
                        case 1:
                            return this.Tick30(sender);
                    }
                }
                return BehaveResult.Running;
            case BehaveResult.Success:
                this.Reset30(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Sets idx30 to 0 and resets both options.
    /// </summary>
    private void Reset30(Tree sender)
    {
        if (!this.rst30)
        {
            return;
        }
        this.idx30 = 0;
        this.Reset28(sender);
        this.Reset29(sender);
        this.rst30 = false;
    }
    /// <summary>
    /// Root node called by Tick: a sequence over Tick7, Tick25 and Tick30, driven by idx31. Each
    /// Success starts the next branch in the same call, so the tree finishes in one Tick unless
    /// some node below returns Running, as Tick16 does between its steps. Any Failure resets the
    /// whole tree through Reset31 and fails.
    /// </summary>
    private BehaveResult Tick31(Tree sender)
    {
        this.rst31 = true;
        this.SetActiveComponent(31);
        BehaveResult result;
        switch (this.idx31)
        {
            case 0:
                result = this.Tick7(sender);
                break;
            case 1:
                result = this.Tick25(sender);
                break;
            case 2:
                result = this.Tick30(sender);
                break;
            default:
                this.Reset31(sender);
                return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                // For example, Tick30 succeeds while idx31 is 2: idx31 becomes 3, Reset31 clears
                // the tree and Tick returns Success, so the following Tick starts again at Tick7.
                if (++this.idx31 >= 3)
                {
                    this.Reset31(sender);
                    return BehaveResult.Success;
                }
                else
                {
                    switch (idx31 - 1)
                    {
                        case 0:
                            return this.Tick31(sender);
                        case 1:
                            return this.Tick31(sender);
                        case 2:
                            return this.Tick31(sender);
                    }
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset31(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Top of the reset cascade, used by Reset and by the root on completion or failure; it reaches
    /// every node through the three branch resets.
    /// </summary>
    private void Reset31(Tree sender)
    {
        if (!this.rst31)
        {
            return;
        }
        this.idx31 = 0;
        this.Reset7(sender);
        this.Reset25(sender);
        this.Reset30(sender);
        // Cleared last, after the children, so a repeated call returns at the guard.
        this.rst31 = false;
    }
    /// <summary>
    /// rstN is true from the moment node N is entered until its Reset runs; each Reset method
    /// returns early while it is false.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    /// <summary>
    /// idxN is the child index a composite node resumes at. Its Reset sets it to 0, and a value at
    /// or past the child count makes the next tick report the node's finished result.
    /// </summary>
    private int idx3;
    private bool rst3;
    private bool rst4;
    private bool rst5;
    private int idx6;
    private bool rst6;
    private int idx7;
    private bool rst7;
    private bool rst8;
    private bool rst9;
    private bool rst10;
    private bool rst11;
    private bool rst12;
    private bool rst13;
    private bool rst14;
    private bool rst15;
    private int idx16;
    private bool rst16;
    private bool rst17;
    private bool rst18;
    private int idx19;
    private bool rst19;
    private bool rst20;
    private int idx21;
    private bool rst21;
    private int idx22;
    private bool rst22;
    private int idx23;
    private bool rst23;
    private bool rst24;
    private int idx25;
    private bool rst25;
    private bool rst26;
    private bool rst27;
    private int idx28;
    private bool rst28;
    private bool rst29;
    private int idx30;
    private bool rst30;
    private int idx31;
    private bool rst31;
}
