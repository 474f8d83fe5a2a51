/*
 * Runs one fixed behaviour tree for an agent, built from the nested methods Tick0 to Tick35, with
 * Tick35 as the root. Tick enters the root. Each composite node is a selector or a sequence that
 * walks its children with an idxN cursor, and each leaf either ticks a referenced subtree object
 * or dispatches an action id through sender.TickAgent. TickAgent then calls an init delegate, a
 * tick delegate or the agent itself. SetInitForward, SetTickForward and SetResetForward install
 * these delegates by id, and ReflectForwards binds them from a target object. Per-node rstN flags
 * let Reset cascade only into nodes that ran, and a Reset requested during a tick waits until that
 * tick has unwound.
 */
using Behave.Runtime;
using static BLSL0BehaveLibrary;


/// <summary>
/// All traversal state, meaning the cursors, the init flags, the rst flags and the referenced
/// subtree objects, lives in instance fields and not per agent. Ticks for different agents on one
/// instance would therefore share the same cursors. ActiveAgent, ActiveData, ActiveID and the
/// active parameters are set only for the length of a Tick, Reset, TickAgent or ResetAgent call and
/// are cleared or restored afterwards.
/// </summary>
public class BTSL0BehaveLibraryT13 : Tree
{
    /// <summary>
    /// Each supported action id has three optional delegates. The AIF delegate runs only on the
    /// init tick of an action, and a Failure from it ends that action. The ATF delegate replaces
    /// the agent's own Tick for the id, and the ARF delegate replaces the agent's Reset. A null
    /// field means TickAgent and ResetAgent fall back to sender.ActiveAgent.
    /// </summary>
    TickForward AIFAlertFriends;
    TickForward ATFAlertFriends;
    ResetForward ARFAlertFriends;
    TickForward AIFAnimateDead;
    TickForward ATFAnimateDead;
    ResetForward ARFAnimateDead;
    TickForward AIFCanSeePlayer;
    TickForward ATFCanSeePlayer;
    ResetForward ARFCanSeePlayer;
    /// <summary>
    /// Id 91 is routed to this group. Within this class only Tick20 dispatches it, passing
    /// "TestPhi" and 10.0.
    /// </summary>
    TickForward AIFCheckNearbyMobs;
    TickForward ATFCheckNearbyMobs;
    ResetForward ARFCheckNearbyMobs;
    /// <summary>
    /// Id 92 is routed to this group. Within this class only Tick19 dispatches it, passing
    /// "TestPhi,3" and 100.0.
    /// </summary>
    TickForward AIFCheckNearbyMobsLessThan;
    TickForward ATFCheckNearbyMobsLessThan;
    ResetForward ARFCheckNearbyMobsLessThan;
    TickForward AIFCleanUpDead;
    TickForward ATFCleanUpDead;
    ResetForward ARFCleanUpDead;
    TickForward AIFClearBlackboard;
    TickForward ATFClearBlackboard;
    ResetForward ARFClearBlackboard;
    TickForward AIFClearHits;
    TickForward ATFClearHits;
    ResetForward ARFClearHits;
    TickForward AIFDeadManualMobs;
    TickForward ATFDeadManualMobs;
    ResetForward ARFDeadManualMobs;
    /// <summary>
    /// Id 102 is routed to this group. Within this class only Tick22, the final step of sequence
    /// Tick23, dispatches it, passing "TestPhi" and 5.0.
    /// </summary>
    TickForward AIFDropMob;
    TickForward ATFDropMob;
    ResetForward ARFDropMob;
    TickForward AIFEnginePause;
    TickForward ATFEnginePause;
    ResetForward ARFEnginePause;
    TickForward AIFFailure;
    TickForward ATFFailure;
    ResetForward ARFFailure;
    TickForward AIFHasField;
    TickForward ATFHasField;
    ResetForward ARFHasField;
    TickForward AIFIsDead;
    TickForward ATFIsDead;
    ResetForward ARFIsDead;
    /// <summary>
    /// Id 123 is routed to this group. Tick5 and Tick14 dispatch it with "isWander" and the values
    /// 1.0 and 0.0, and Tick16 dispatches it with "droppedMob" and 0.0, so its delegates must
    /// handle both names.
    /// </summary>
    TickForward AIFIsFieldBool;
    TickForward ATFIsFieldBool;
    ResetForward ARFIsFieldBool;
    TickForward AIFIsStunned;
    TickForward ATFIsStunned;
    ResetForward ARFIsStunned;
    TickForward AIFPersistShake;
    TickForward ATFPersistShake;
    ResetForward ARFPersistShake;
    TickForward AIFPlayMobSound;
    TickForward ATFPlayMobSound;
    ResetForward ARFPlayMobSound;
    TickForward AIFPollMobHit;
    TickForward ATFPollMobHit;
    ResetForward ARFPollMobHit;
    TickForward AIFPollPlayer;
    TickForward ATFPollPlayer;
    ResetForward ARFPollPlayer;
    TickForward AIFPollPlayerCone;
    TickForward ATFPollPlayerCone;
    ResetForward ARFPollPlayerCone;
    TickForward AIFPreFire;
    TickForward ATFPreFire;
    ResetForward ARFPreFire;
    /// <summary>
    /// Id 140 is routed to this group. Tick9, Tick18, Tick27 and Tick28 dispatch it. They pair the
    /// names "isWander" and "droppedMob" with the values 0.0 or 1.0 that Tick5, Tick14 and Tick16
    /// later pass under id 123.
    /// </summary>
    TickForward AIFPutFieldBool;
    TickForward ATFPutFieldBool;
    ResetForward ARFPutFieldBool;
    TickForward AIFRandomWait;
    TickForward ATFRandomWait;
    ResetForward ARFRandomWait;
    TickForward AIFRemoveField;
    TickForward ATFRemoveField;
    ResetForward ARFRemoveField;
    TickForward AIFRotateToTarget;
    TickForward ATFRotateToTarget;
    ResetForward ARFRotateToTarget;
    TickForward AIFSetAlert;
    TickForward ATFSetAlert;
    ResetForward ARFSetAlert;
    TickForward AIFSetTargetAsPlayer;
    TickForward ATFSetTargetAsPlayer;
    ResetForward ARFSetTargetAsPlayer;
    TickForward AIFSetTargetAsRandomPathnode;
    TickForward ATFSetTargetAsRandomPathnode;
    ResetForward ARFSetTargetAsRandomPathnode;
    TickForward AIFSplode;
    TickForward ATFSplode;
    ResetForward ARFSplode;
    TickForward AIFStopBoosting;
    TickForward ATFStopBoosting;
    ResetForward ARFStopBoosting;
    TickForward AIFStopRotating;
    TickForward ATFStopRotating;
    ResetForward ARFStopRotating;
    TickForward AIFStopShooting;
    TickForward ATFStopShooting;
    ResetForward ARFStopShooting;
    /// <summary>
    /// Id 172 is routed to this group. Within this class only Tick15, the second step of sequence
    /// Tick32, dispatches it, with an empty string and 0.0.
    /// </summary>
    TickForward AIFStopThrusting;
    TickForward ATFStopThrusting;
    ResetForward ARFStopThrusting;
    /// <summary>
    /// Id 173 is routed to this group. Tick11, Tick24 and Tick30 dispatch it as the fallback child
    /// of selectors Tick12, Tick25 and Tick31, so its result decides whether those selectors can
    /// still succeed after their first child fails.
    /// </summary>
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
    TickForward AIFThrustToTarget;
    TickForward ATFThrustToTarget;
    ResetForward ARFThrustToTarget;
    /// <summary>
    /// Id 183 is routed to this group. Tick6 dispatches it with 1.0 and Tick17 with 0.0, both with
    /// an empty string.
    /// </summary>
    TickForward AIFToggleShields;
    TickForward ATFToggleShields;
    ResetForward ARFToggleShields;
    TickForward AIFToggleSounds;
    TickForward ATFToggleSounds;
    ResetForward ARFToggleSounds;
    /// <summary>
    /// Id 185 is routed to this group. Tick8 dispatches it with "wanderWait" and 6.0, and Tick26
    /// with "layWait" and 1.0. While it reports Running, the enclosing sequence stays on that step
    /// from tick to tick. The ids in sa that no node here dispatches are reached only through
    /// TickAgent calls made from outside this class.
    /// </summary>
    TickForward AIFWait;
    TickForward ATFWait;
    ResetForward ARFWait;
    /// <summary>
    /// rstN is set whenever node N is ticked and cleared by ResetN, and ResetN returns at once
    /// while the flag is false. A reset cascade therefore touches only the nodes that ran since
    /// their last reset. The index N is shared by the TickN/ResetN pair and by the component id
    /// that TickN passes to SetActiveComponent.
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
    bool rst10;
    bool rst11;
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
    bool rst22;
    bool rst23;
    bool rst24;
    bool rst25;
    bool rst26;
    bool rst27;
    bool rst28;
    bool rst29;
    bool rst30;
    bool rst31;
    bool rst32;
    bool rst33;
    bool rst34;
    bool rst35;
    /// <summary>
    /// This is the main constructor. It prepares the runtime, attaches the collection, and puts
    /// every tracking id at its idle value before Init(agent), so the base sees a tree that has not
    /// ticked yet. When reflectAgent is true, delegates are then bound from the agent by
    /// ReflectForwards. When it is false, every delegate stays null and each action falls through
    /// to the agent's own Tick and Reset until a forward is set by id.
    /// </summary>
    internal BTSL0BehaveLibraryT13(IAgent agent, ICollection collection, bool reflectAgent)
    {
        Core.Init();
        ActiveCollection = collection;
        ActiveContext = 85;
        // 188 serves as the idle action id here. TickAgent and ResetAgent write it back to
        // ActiveID when they finish, and Reset writes it back to LastTickedAction and LastTicked.
        int idleId = 188;
        LastTickedAction = idleId;
        LastTicked = idleId;
        ActiveID = idleId;
        // 189 is the idle value kept apart for LastTickedDecorator, and Reset restores this same
        // value.
        LastTickedDecorator = 189;
        // -1 lies outside the component ids 0 to 35 that the node methods pass to
        // SetActiveComponent, which marks that no node has been entered yet.
        ActiveComponent = -1;
        bool active = false;
        TickInit = active;
        TickActive = active;
        // Init receives the agent only after the idle ids and flags are in place. Reflection runs
        // after Init, so delegates it binds are stored into fields that are still null at this
        // point.
        Init(agent);
        // A null agent makes ReflectForwards a no-op, so construction still completes, with no
        // delegates bound.
        if (reflectAgent)
            ReflectForwards(agent);
    }

    /// <summary>
    /// The two-argument form always asks for delegates to be reflected from the agent.
    /// </summary>
    internal BTSL0BehaveLibraryT13(IAgent agent, ICollection collection) : this(agent, collection, true) { }
    /// <summary>
    /// These are the referenced subtrees for nodes 0, 1, 2, 3, 4, 7 and 21. Field initializers run
    /// before the body of whichever constructor does not chain with this(...), so the objects exist
    /// for every instance, the parameterless one included. They are reused across ticks and cleared
    /// through ResetN, never replaced.
    /// </summary>
    BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
    BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
    BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
    BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
    BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();
    /// <summary>
    /// initN is true when the next TickAgent call for action node N should be an init tick. TickN
    /// clears it while the action reports Running and sets it again when the action completes, and
    /// ResetN sets it as well. Only action leaves have such a flag, which is why the numbering
    /// skips the subtree and composite nodes.
    /// </summary>
    bool init5 = true;
    bool init6 = true;
    BTSL0BehaveLibraryT60 ref7 = new BTSL0BehaveLibraryT60();
    bool init8 = true;
    bool init9 = true;
    bool init11 = true;
    bool init14 = true;
    bool init15 = true;
    bool init16 = true;
    bool init17 = true;
    bool init18 = true;
    bool init19 = true;
    bool init20 = true;
    BTSL0BehaveLibraryT73 ref21 = new BTSL0BehaveLibraryT73();
    bool init22 = true;
    bool init24 = true;
    bool init26 = true;
    bool init27 = true;
    bool init28 = true;
    bool init30 = true;
    /// <summary>
    /// The parameterless form only prepares the runtime. It does not call Init or ReflectForwards
    /// and leaves the collection and tracking ids at their field defaults, although the field
    /// initializers above still create the subtrees and set the init flags.
    /// </summary>
    internal BTSL0BehaveLibraryT13()
    {
        Core.Init();
    }
    /// <summary>
    /// These are the action ids this tree handles, in ascending order, 42 in all. They are exactly
    /// the ids with a case in TickAgent, ResetAgent and the three Set*Forward methods, and the ids
    /// named in ReflectForwards. The array is static and SupportedActions returns this same
    /// instance, so every instance and every caller shares one array.
    /// </summary>
    static int[] sa = new int[] {88, 89, 90, 91, 92, 93, 94, 95, 99, 102, 105, 106, 116, 122, 123, 126, 131, 133, 134, 135, 136, 139, 140, 143, 146, 152, 155, 156, 158, 164, 168, 170, 171, 172, 173, 176, 177, 179, 182, 183, 184, 185};
    public override System.Type LibraryActions
    {
        get
        {
            return typeof(ActionType);
        }
    }
    public override int[] SupportedActions
    {
        get
        {
            return sa;
        }
    }
    /// <summary>
    /// The tree reports a fixed rate of 20. Nothing in this class reads it, so pacing the Tick
    /// calls is left to whatever drives the tree.
    /// </summary>
    public override float Frequency
    {
        get
        {
            return 20f;
        }
    }
    public override string Name
    {
        get
        {
            return "SL0/0Mobs/013MotherMob";
        }
    }
    public override string ToString()
    {
        return Name;
    }
    /// <summary>
    /// The tree reports a fixed size to the base class. No member shown here reads it.
    /// </summary>
    public override int DataSize
    {
        get
        {
            return 1345;
        }
    }
    /// <summary>
    /// Records which node is being ticked. For the seven nodes backed by a referenced subtree (0,
    /// 1, 2, 3, 4, 7 and 21), it also exposes that subtree through ActiveReferenceTree. The node
    /// methods call it on entry, so after a frame ActiveComponent holds the last node entered, not
    /// the deepest one still running.
    /// </summary>
    void SetActiveComponent(int id)
    {
        ActiveComponent = id;
        switch (id)
        {
        case 0:
            ActiveReferenceTree = ref0;
            break;
        case 1:
            ActiveReferenceTree = ref1;
            break;
        case 2:
            ActiveReferenceTree = ref2;
            break;
        case 3:
            ActiveReferenceTree = ref3;
            break;
        case 4:
            ActiveReferenceTree = ref4;
            break;
        case 7:
            ActiveReferenceTree = ref7;
            break;
        case 21:
            ActiveReferenceTree = ref21;
            break;
        // Composite nodes and action leaves have no subtree, so entering any of them clears the
        // reference. For example, once Tick34 moves on from Tick4 to Tick33, ActiveReferenceTree
        // no longer points at ref4.
        default:
            ActiveReferenceTree = null;
            break;
        }
    }
    /// <summary>
    /// Entry point for one frame. It publishes the agent and data, stamps LastTickTime from
    /// Resources.Time, evaluates the root selector and clears the published fields again. A Reset
    /// that arrives while TickActive is true only raises ResetRequest. It runs here once the
    /// traversal has finished, so no node is torn down while a deeper frame of the same tick still
    /// uses it.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        LastTickTime = Resources.Time;
        // The root receives the caller's sender, not this instance. Leaves dispatch actions
        // through sender.TickAgent, and subtrees are ticked with sender.ActiveAgent and
        // sender.ActiveData, so when another tree drives this one, that tree's dispatch and agent
        // are the ones used.
        var result = Tick35(sender);
        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;
        // The deferred reset runs with the same agent, sender and data as the tick. The result
        // computed above is still returned, even though the node state has already been wiped.
        if (ResetRequest)
            Reset(agent, sender, data);
        return result;
    }
    /// <summary>
    /// Resets the whole tree by cascading from Reset35 through every node whose rst flag is set,
    /// then restores the idle tracking ids. When called during a tick it only sets ResetRequest and
    /// returns, and Tick calls it again after TickActive has been cleared.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // TickActive is true only inside Tick, and that includes delegates or agents that call
        // Reset from within an action's tick.
        if (TickActive)
        {
            ResetRequest = true;
            return;
        }
        // The request is cleared before the cascade, so a later tick can raise a new one.
        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;
        Reset35(sender);
        ActiveData = null;
        ActiveAgent = null;
        // These are the same idle values the constructor sets. ActiveComponent is not touched
        // here, so it keeps the id of the last node entered.
        int idleId = 188;
        LastTickedAction = idleId;
        LastTicked = idleId;
        LastTickedDecorator = 189;
        ActiveContext = 85;
    }
    /// <summary>
    /// Runs one action by id for a leaf node. On an init tick the AIF delegate runs first; a
    /// Failure from it ends the action with Failure, and any other result lets the tick go on. Then
    /// the ATF delegate, if one is set, produces the result; otherwise sender.ActiveAgent.Tick
    /// does. For example, for id 185 with init true, AIFWait returning Success and ATFWait null,
    /// the agent's Tick result is what the action returns.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        // The result starts as Success, so a missing AIF delegate counts as a passed init and does
        // not stop the tick.
        BehaveResult result = BehaveResult.Success;
        // The id, init flag and both parameters are stored on this tree before any delegate or
        // agent runs. They stay set for the whole call and are restored to idle values after the
        // switch.
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id)
        {
        case (88):
            // Every case follows the same pattern. The init delegate runs only when init is true,
            // and a Failure from it breaks out at once. A tick delegate overrides the agent;
            // without one the agent ticks. For example, if init is true and AIF returns Running,
            // that is not Failure, so ATF or the agent still runs and its result replaces Running.
            if (init) { if (AIFAlertFriends != null) result = AIFAlertFriends(sender); if (result == BehaveResult.Failure) break; }
            if (ATFAlertFriends != null) { result = ATFAlertFriends(sender); break; }
            // The agent is reached through sender, not through this tree's own ActiveAgent, so the
            // agent belongs to the tree that dispatched the action.
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (89):
            if (init) { if (AIFAnimateDead != null) result = AIFAnimateDead(sender); if (result == BehaveResult.Failure) break; }
            if (ATFAnimateDead != null) { result = ATFAnimateDead(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (90):
            if (init) { if (AIFCanSeePlayer != null) result = AIFCanSeePlayer(sender); if (result == BehaveResult.Failure) break; }
            if (ATFCanSeePlayer != null) { result = ATFCanSeePlayer(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (91):
            if (init) { if (AIFCheckNearbyMobs != null) result = AIFCheckNearbyMobs(sender); if (result == BehaveResult.Failure) break; }
            if (ATFCheckNearbyMobs != null) { result = ATFCheckNearbyMobs(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (92):
            if (init) { if (AIFCheckNearbyMobsLessThan != null) result = AIFCheckNearbyMobsLessThan(sender); if (result == BehaveResult.Failure) break; }
            if (ATFCheckNearbyMobsLessThan != null) { result = ATFCheckNearbyMobsLessThan(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (93):
            if (init) { if (AIFCleanUpDead != null) result = AIFCleanUpDead(sender); if (result == BehaveResult.Failure) break; }
            if (ATFCleanUpDead != null) { result = ATFCleanUpDead(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (94):
            if (init) { if (AIFClearBlackboard != null) result = AIFClearBlackboard(sender); if (result == BehaveResult.Failure) break; }
            if (ATFClearBlackboard != null) { result = ATFClearBlackboard(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (95):
            if (init) { if (AIFClearHits != null) result = AIFClearHits(sender); if (result == BehaveResult.Failure) break; }
            if (ATFClearHits != null) { result = ATFClearHits(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (99):
            if (init) { if (AIFDeadManualMobs != null) result = AIFDeadManualMobs(sender); if (result == BehaveResult.Failure) break; }
            if (ATFDeadManualMobs != null) { result = ATFDeadManualMobs(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (102):
            if (init) { if (AIFDropMob != null) result = AIFDropMob(sender); if (result == BehaveResult.Failure) break; }
            if (ATFDropMob != null) { result = ATFDropMob(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (105):
            if (init) { if (AIFEnginePause != null) result = AIFEnginePause(sender); if (result == BehaveResult.Failure) break; }
            if (ATFEnginePause != null) { result = ATFEnginePause(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (106):
            if (init) { if (AIFFailure != null) result = AIFFailure(sender); if (result == BehaveResult.Failure) break; }
            if (ATFFailure != null) { result = ATFFailure(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (131):
            if (init) { if (AIFPersistShake != null) result = AIFPersistShake(sender); if (result == BehaveResult.Failure) break; }
            if (ATFPersistShake != null) { result = ATFPersistShake(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (133):
            if (init) { if (AIFPlayMobSound != null) result = AIFPlayMobSound(sender); if (result == BehaveResult.Failure) break; }
            if (ATFPlayMobSound != null) { result = ATFPlayMobSound(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (134):
            if (init) { if (AIFPollMobHit != null) result = AIFPollMobHit(sender); if (result == BehaveResult.Failure) break; }
            if (ATFPollMobHit != null) { result = ATFPollMobHit(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (135):
            if (init) { if (AIFPollPlayer != null) result = AIFPollPlayer(sender); if (result == BehaveResult.Failure) break; }
            if (ATFPollPlayer != null) { result = ATFPollPlayer(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (136):
            if (init) { if (AIFPollPlayerCone != null) result = AIFPollPlayerCone(sender); if (result == BehaveResult.Failure) break; }
            if (ATFPollPlayerCone != null) { result = ATFPollPlayerCone(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (139):
            if (init) { if (AIFPreFire != null) result = AIFPreFire(sender); if (result == BehaveResult.Failure) break; }
            if (ATFPreFire != null) { result = ATFPreFire(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (140):
            if (init) { if (AIFPutFieldBool != null) result = AIFPutFieldBool(sender); if (result == BehaveResult.Failure) break; }
            if (ATFPutFieldBool != null) { result = ATFPutFieldBool(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (143):
            if (init) { if (AIFRandomWait != null) result = AIFRandomWait(sender); if (result == BehaveResult.Failure) break; }
            if (ATFRandomWait != null) { result = ATFRandomWait(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case (146):
            if (init) { if (AIFRemoveField != null) result = AIFRemoveField(sender); if (result == BehaveResult.Failure) break; }
            if (ATFRemoveField != null) { result = ATFRemoveField(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        // The cases for ids 116 to 126 and 152 onward follow the same three steps. Their order
        // within the switch has no effect on dispatch.
        case 116:
            if (init) { if (AIFHasField != null) result = AIFHasField(sender); if (result == BehaveResult.Failure) break; }
            if (ATFHasField != null) { result = ATFHasField(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 122:
            if (init) { if (AIFIsDead != null) result = AIFIsDead(sender); if (result == BehaveResult.Failure) break; }
            if (ATFIsDead != null) { result = ATFIsDead(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 123:
            if (init) { if (AIFIsFieldBool != null) result = AIFIsFieldBool(sender); if (result == BehaveResult.Failure) break; }
            if (ATFIsFieldBool != null) { result = ATFIsFieldBool(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 126:
            if (init) { if (AIFIsStunned != null) result = AIFIsStunned(sender); if (result == BehaveResult.Failure) break; }
            if (ATFIsStunned != null) { result = ATFIsStunned(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 152:
            if (init) { if (AIFRotateToTarget != null) result = AIFRotateToTarget(sender); if (result == BehaveResult.Failure) break; }
            if (ATFRotateToTarget != null) { result = ATFRotateToTarget(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 155:
            if (init) { if (AIFSetAlert != null) result = AIFSetAlert(sender); if (result == BehaveResult.Failure) break; }
            if (ATFSetAlert != null) { result = ATFSetAlert(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 156:
            if (init) { if (AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender); if (result == BehaveResult.Failure) break; }
            if (ATFSetTargetAsPlayer != null) { result = ATFSetTargetAsPlayer(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 158:
            if (init) { if (AIFSetTargetAsRandomPathnode != null) result = AIFSetTargetAsRandomPathnode(sender); if (result == BehaveResult.Failure) break; }
            if (ATFSetTargetAsRandomPathnode != null) { result = ATFSetTargetAsRandomPathnode(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 164:
            if (init) { if (AIFSplode != null) result = AIFSplode(sender); if (result == BehaveResult.Failure) break; }
            if (ATFSplode != null) { result = ATFSplode(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 168:
            if (init) { if (AIFStopBoosting != null) result = AIFStopBoosting(sender); if (result == BehaveResult.Failure) break; }
            if (ATFStopBoosting != null) { result = ATFStopBoosting(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 170:
            if (init) { if (AIFStopRotating != null) result = AIFStopRotating(sender); if (result == BehaveResult.Failure) break; }
            if (ATFStopRotating != null) { result = ATFStopRotating(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 171:
            if (init) { if (AIFStopShooting != null) result = AIFStopShooting(sender); if (result == BehaveResult.Failure) break; }
            if (ATFStopShooting != null) { result = ATFStopShooting(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 172:
            if (init) { if (AIFStopThrusting != null) result = AIFStopThrusting(sender); if (result == BehaveResult.Failure) break; }
            if (ATFStopThrusting != null) { result = ATFStopThrusting(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 173:
            if (init) { if (AIFSuccess != null) result = AIFSuccess(sender); if (result == BehaveResult.Failure) break; }
            if (ATFSuccess != null) { result = ATFSuccess(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 176:
            if (init) { if (AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender); if (result == BehaveResult.Failure) break; }
            if (ATFTargetDistanceGreaterThan != null) { result = ATFTargetDistanceGreaterThan(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 177:
            if (init) { if (AIFTargetInAngle != null) result = AIFTargetInAngle(sender); if (result == BehaveResult.Failure) break; }
            if (ATFTargetInAngle != null) { result = ATFTargetInAngle(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 179:
            if (init) { if (AIFTargetVisible != null) result = AIFTargetVisible(sender); if (result == BehaveResult.Failure) break; }
            if (ATFTargetVisible != null) { result = ATFTargetVisible(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 182:
            if (init) { if (AIFThrustToTarget != null) result = AIFThrustToTarget(sender); if (result == BehaveResult.Failure) break; }
            if (ATFThrustToTarget != null) { result = ATFThrustToTarget(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 183:
            if (init) { if (AIFToggleShields != null) result = AIFToggleShields(sender); if (result == BehaveResult.Failure) break; }
            if (ATFToggleShields != null) { result = ATFToggleShields(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 184:
            if (init) { if (AIFToggleSounds != null) result = AIFToggleSounds(sender); if (result == BehaveResult.Failure) break; }
            if (ATFToggleSounds != null) { result = ATFToggleSounds(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 185:
            if (init) { if (AIFWait != null) result = AIFWait(sender); if (result == BehaveResult.Failure) break; }
            if (ATFWait != null) { result = ATFWait(sender); break; }
            result = sender.ActiveAgent.Tick(sender);
            break;
        // An id not in sa ends here. The error is logged and the action fails, and the calling
        // node treats this Failure like any other, so a selector moves on and a sequence stops.
        default:
            Resources.LogError("Tree evaluation error: Invalid ID: " + id);
            result = BehaveResult.Failure;
            break;
        }
        // These values are restored on every path, the error path included, so between calls
        // ActiveID reads as the idle id and the parameters as empty string and zero.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
        return result;
    }
    /// <summary>
    /// Resets one action by id: the ARF delegate runs if it is set, otherwise
    /// sender.ActiveAgent.Reset. Unlike TickAgent this switch has no default case, so an unknown id
    /// does nothing beyond publishing and then restoring the active id and parameters.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id)
        {
        case (88):
            // The ARF delegate replaces the agent's Reset entirely, so the agent is not also reset
            // for that id.
            if (ARFAlertFriends != null) { ARFAlertFriends(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (89):
            if (ARFAnimateDead != null) { ARFAnimateDead(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (90):
            if (ARFCanSeePlayer != null) { ARFCanSeePlayer(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (91):
            if (ARFCheckNearbyMobs != null) { ARFCheckNearbyMobs(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (92):
            if (ARFCheckNearbyMobsLessThan != null) { ARFCheckNearbyMobsLessThan(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (93):
            if (ARFCleanUpDead != null) { ARFCleanUpDead(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (94):
            if (ARFClearBlackboard != null) { ARFClearBlackboard(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (95):
            if (ARFClearHits != null) { ARFClearHits(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (99):
            if (ARFDeadManualMobs != null) { ARFDeadManualMobs(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (102):
            if (ARFDropMob != null) { ARFDropMob(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (105):
            if (ARFEnginePause != null) { ARFEnginePause(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (106):
            if (ARFFailure != null) { ARFFailure(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (131):
            if (ARFPersistShake != null) { ARFPersistShake(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (133):
            if (ARFPlayMobSound != null) { ARFPlayMobSound(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (134):
            if (ARFPollMobHit != null) { ARFPollMobHit(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (135):
            if (ARFPollPlayer != null) { ARFPollPlayer(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (136):
            if (ARFPollPlayerCone != null) { ARFPollPlayerCone(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (139):
            if (ARFPreFire != null) { ARFPreFire(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (140):
            if (ARFPutFieldBool != null) { ARFPutFieldBool(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (143):
            if (ARFRandomWait != null) { ARFRandomWait(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case (146):
            if (ARFRemoveField != null) { ARFRemoveField(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 116:
            if (ARFHasField != null) { ARFHasField(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 122:
            if (ARFIsDead != null) { ARFIsDead(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 123:
            if (ARFIsFieldBool != null) { ARFIsFieldBool(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 126:
            if (ARFIsStunned != null) { ARFIsStunned(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 152:
            if (ARFRotateToTarget != null) { ARFRotateToTarget(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 155:
            if (ARFSetAlert != null) { ARFSetAlert(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 156:
            if (ARFSetTargetAsPlayer != null) { ARFSetTargetAsPlayer(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 158:
            if (ARFSetTargetAsRandomPathnode != null) { ARFSetTargetAsRandomPathnode(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 164:
            if (ARFSplode != null) { ARFSplode(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 168:
            if (ARFStopBoosting != null) { ARFStopBoosting(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 170:
            if (ARFStopRotating != null) { ARFStopRotating(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 171:
            if (ARFStopShooting != null) { ARFStopShooting(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 172:
            if (ARFStopThrusting != null) { ARFStopThrusting(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 173:
            if (ARFSuccess != null) { ARFSuccess(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 176:
            if (ARFTargetDistanceGreaterThan != null) { ARFTargetDistanceGreaterThan(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 177:
            if (ARFTargetInAngle != null) { ARFTargetInAngle(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 179:
            if (ARFTargetVisible != null) { ARFTargetVisible(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 182:
            if (ARFThrustToTarget != null) { ARFThrustToTarget(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 183:
            if (ARFToggleShields != null) { ARFToggleShields(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 184:
            if (ARFToggleSounds != null) { ARFToggleSounds(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        case 185:
            if (ARFWait != null) { ARFWait(sender); break; }
            sender.ActiveAgent.Reset(sender);
            break;
        }
        // This is the same idle restore as in TickAgent, and it runs for unknown ids too.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
    }
    /// <summary>
    /// Installs the init-tick delegate for one action id and replaces any earlier one. Passing null
    /// removes it, so TickAgent treats the init step as passed. Returns true when the id is in sa,
    /// and false without storing anything otherwise.
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward)
    {
        switch (id)
        {
        case (88): AIFAlertFriends = forward; break;
        case (89): AIFAnimateDead = forward; break;
        case (90): AIFCanSeePlayer = forward; break;
        case (91): AIFCheckNearbyMobs = forward; break;
        case (92): AIFCheckNearbyMobsLessThan = forward; break;
        case (93): AIFCleanUpDead = forward; break;
        case (94): AIFClearBlackboard = forward; break;
        case (95): AIFClearHits = forward; break;
        case (99): AIFDeadManualMobs = forward; break;
        case (102): AIFDropMob = forward; break;
        case (105): AIFEnginePause = forward; break;
        case (106): AIFFailure = forward; break;
        case (131): AIFPersistShake = forward; break;
        case (133): AIFPlayMobSound = forward; break;
        case (134): AIFPollMobHit = forward; break;
        case (135): AIFPollPlayer = forward; break;
        case (136): AIFPollPlayerCone = forward; break;
        case (139): AIFPreFire = forward; break;
        case (140): AIFPutFieldBool = forward; break;
        case (143): AIFRandomWait = forward; break;
        case (146): AIFRemoveField = forward; break;
        case 116:
            AIFHasField = forward;
            break;
        case 122:
            AIFIsDead = forward;
            break;
        case 123:
            AIFIsFieldBool = forward;
            break;
        case 126:
            AIFIsStunned = forward;
            break;
        case 152:
            AIFRotateToTarget = forward;
            break;
        case 155:
            AIFSetAlert = forward;
            break;
        case 156:
            AIFSetTargetAsPlayer = forward;
            break;
        case 158:
            AIFSetTargetAsRandomPathnode = forward;
            break;
        case 164:
            AIFSplode = forward;
            break;
        case 168:
            AIFStopBoosting = forward;
            break;
        case 170:
            AIFStopRotating = forward;
            break;
        case 171:
            AIFStopShooting = forward;
            break;
        case 172:
            AIFStopThrusting = forward;
            break;
        case 173:
            AIFSuccess = forward;
            break;
        case 176:
            AIFTargetDistanceGreaterThan = forward;
            break;
        case 177:
            AIFTargetInAngle = forward;
            break;
        case 179:
            AIFTargetVisible = forward;
            break;
        case 182:
            AIFThrustToTarget = forward;
            break;
        case 183:
            AIFToggleShields = forward;
            break;
        case 184:
            AIFToggleSounds = forward;
            break;
        case 185:
            AIFWait = forward;
            break;
        // An id with no field is reported through the false return value, so callers can tell that
        // nothing was stored.
        default:
            return false;
        }
        return true;
    }
    /// <summary>
    /// Installs the per-tick delegate for one id. Once it is set, TickAgent calls it instead of the
    /// agent's Tick on every tick of that action, init ticks included. It accepts the same ids and
    /// returns true or false on the same terms as SetInitForward.
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward)
    {
        switch (id)
        {
        case (88): ATFAlertFriends = forward; break;
        case (89): ATFAnimateDead = forward; break;
        case (90): ATFCanSeePlayer = forward; break;
        case (91): ATFCheckNearbyMobs = forward; break;
        case (92): ATFCheckNearbyMobsLessThan = forward; break;
        case (93): ATFCleanUpDead = forward; break;
        case (94): ATFClearBlackboard = forward; break;
        case (95): ATFClearHits = forward; break;
        case (99): ATFDeadManualMobs = forward; break;
        case (102): ATFDropMob = forward; break;
        case (105): ATFEnginePause = forward; break;
        case (106): ATFFailure = forward; break;
        case (131): ATFPersistShake = forward; break;
        case (133): ATFPlayMobSound = forward; break;
        case (134): ATFPollMobHit = forward; break;
        case (135): ATFPollPlayer = forward; break;
        case (136): ATFPollPlayerCone = forward; break;
        case (139): ATFPreFire = forward; break;
        case (140): ATFPutFieldBool = forward; break;
        case (143): ATFRandomWait = forward; break;
        case (146): ATFRemoveField = forward; break;
        case 116:
            ATFHasField = forward;
            break;
        case 122:
            ATFIsDead = forward;
            break;
        case 123:
            ATFIsFieldBool = forward;
            break;
        case 126:
            ATFIsStunned = forward;
            break;
        case 152:
            ATFRotateToTarget = forward;
            break;
        case 155:
            ATFSetAlert = forward;
            break;
        case 156:
            ATFSetTargetAsPlayer = forward;
            break;
        case 158:
            ATFSetTargetAsRandomPathnode = forward;
            break;
        case 164:
            ATFSplode = forward;
            break;
        case 168:
            ATFStopBoosting = forward;
            break;
        case 170:
            ATFStopRotating = forward;
            break;
        case 171:
            ATFStopShooting = forward;
            break;
        case 172:
            ATFStopThrusting = forward;
            break;
        case 173:
            ATFSuccess = forward;
            break;
        case 176:
            ATFTargetDistanceGreaterThan = forward;
            break;
        case 177:
            ATFTargetInAngle = forward;
            break;
        case 179:
            ATFTargetVisible = forward;
            break;
        case 182:
            ATFThrustToTarget = forward;
            break;
        case 183:
            ATFToggleShields = forward;
            break;
        case 184:
            ATFToggleSounds = forward;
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
    /// Installs the reset delegate for one id, which ResetAgent calls instead of the agent's Reset.
    /// It accepts the same 42 ids and returns false for any other id.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        switch (id)
        {
        case (88): ARFAlertFriends = forward; break;
        case (89): ARFAnimateDead = forward; break;
        case (90): ARFCanSeePlayer = forward; break;
        case (91): ARFCheckNearbyMobs = forward; break;
        case (92): ARFCheckNearbyMobsLessThan = forward; break;
        case (93): ARFCleanUpDead = forward; break;
        case (94): ARFClearBlackboard = forward; break;
        case (95): ARFClearHits = forward; break;
        case (99): ARFDeadManualMobs = forward; break;
        case (102): ARFDropMob = forward; break;
        case (105): ARFEnginePause = forward; break;
        case (106): ARFFailure = forward; break;
        case (131): ARFPersistShake = forward; break;
        case (133): ARFPlayMobSound = forward; break;
        case (134): ARFPollMobHit = forward; break;
        case (135): ARFPollPlayer = forward; break;
        case (136): ARFPollPlayerCone = forward; break;
        case (139): ARFPreFire = forward; break;
        case (140): ARFPutFieldBool = forward; break;
        case (143): ARFRandomWait = forward; break;
        case (146): ARFRemoveField = forward; break;
        case 116:
            ARFHasField = forward;
            break;
        case 122:
            ARFIsDead = forward;
            break;
        case 123:
            ARFIsFieldBool = forward;
            break;
        case 126:
            ARFIsStunned = forward;
            break;
        case 152:
            ARFRotateToTarget = forward;
            break;
        case 155:
            ARFSetAlert = forward;
            break;
        case 156:
            ARFSetTargetAsPlayer = forward;
            break;
        case 158:
            ARFSetTargetAsRandomPathnode = forward;
            break;
        case 164:
            ARFSplode = forward;
            break;
        case 168:
            ARFStopBoosting = forward;
            break;
        case 170:
            ARFStopRotating = forward;
            break;
        case 171:
            ARFStopShooting = forward;
            break;
        case 172:
            ARFStopThrusting = forward;
            break;
        case 173:
            ARFSuccess = forward;
            break;
        case 176:
            ARFTargetDistanceGreaterThan = forward;
            break;
        case 177:
            ARFTargetInAngle = forward;
            break;
        case 179:
            ARFTargetVisible = forward;
            break;
        case 182:
            ARFThrustToTarget = forward;
            break;
        case 183:
            ARFToggleShields = forward;
            break;
        case 184:
            ARFToggleSounds = forward;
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
    /// Passes each of the 126 delegate fields by reference to Resources.ClearDelegate together with
    /// target. Whatever that helper writes for target goes straight back into the field. The fields
    /// are visited per action in the order init, tick, reset.
    /// </summary>
    public override void ResetForwards(object target)
    {
        // Every supported id appears in three consecutive calls, one per delegate kind, so adding
        // an action id means adding three calls here as well.
        Resources.ClearDelegate<TickForward>(ref AIFAlertFriends, target);
        Resources.ClearDelegate<TickForward>(ref ATFAlertFriends, target);
        Resources.ClearDelegate<ResetForward>(ref ARFAlertFriends, target);
        Resources.ClearDelegate<TickForward>(ref AIFAnimateDead, target);
        Resources.ClearDelegate<TickForward>(ref ATFAnimateDead, target);
        Resources.ClearDelegate<ResetForward>(ref ARFAnimateDead, target);
        Resources.ClearDelegate<TickForward>(ref AIFCanSeePlayer, target);
        Resources.ClearDelegate<TickForward>(ref ATFCanSeePlayer, target);
        Resources.ClearDelegate<ResetForward>(ref ARFCanSeePlayer, target);
        Resources.ClearDelegate<TickForward>(ref AIFCheckNearbyMobs, target);
        Resources.ClearDelegate<TickForward>(ref ATFCheckNearbyMobs, target);
        Resources.ClearDelegate<ResetForward>(ref ARFCheckNearbyMobs, target);
        Resources.ClearDelegate<TickForward>(ref AIFCheckNearbyMobsLessThan, target);
        Resources.ClearDelegate<TickForward>(ref ATFCheckNearbyMobsLessThan, target);
        Resources.ClearDelegate<ResetForward>(ref ARFCheckNearbyMobsLessThan, target);
        Resources.ClearDelegate<TickForward>(ref AIFCleanUpDead, target);
        Resources.ClearDelegate<TickForward>(ref ATFCleanUpDead, target);
        Resources.ClearDelegate<ResetForward>(ref ARFCleanUpDead, target);
        Resources.ClearDelegate<TickForward>(ref AIFClearBlackboard, target);
        Resources.ClearDelegate<TickForward>(ref ATFClearBlackboard, target);
        Resources.ClearDelegate<ResetForward>(ref ARFClearBlackboard, target);
        Resources.ClearDelegate<TickForward>(ref AIFClearHits, target);
        Resources.ClearDelegate<TickForward>(ref ATFClearHits, target);
        Resources.ClearDelegate<ResetForward>(ref ARFClearHits, target);
        Resources.ClearDelegate<TickForward>(ref AIFDeadManualMobs, target);
        Resources.ClearDelegate<TickForward>(ref ATFDeadManualMobs, target);
        Resources.ClearDelegate<ResetForward>(ref ARFDeadManualMobs, target);
        Resources.ClearDelegate<TickForward>(ref AIFDropMob, target);
        Resources.ClearDelegate<TickForward>(ref ATFDropMob, target);
        Resources.ClearDelegate<ResetForward>(ref ARFDropMob, target);
        Resources.ClearDelegate<TickForward>(ref AIFEnginePause, target);
        Resources.ClearDelegate<TickForward>(ref ATFEnginePause, target);
        Resources.ClearDelegate<ResetForward>(ref ARFEnginePause, target);
        Resources.ClearDelegate<TickForward>(ref AIFFailure, target);
        Resources.ClearDelegate<TickForward>(ref ATFFailure, target);
        Resources.ClearDelegate<ResetForward>(ref ARFFailure, target);
        Resources.ClearDelegate<TickForward>(ref AIFHasField, target);
        Resources.ClearDelegate<TickForward>(ref ATFHasField, target);
        Resources.ClearDelegate<ResetForward>(ref ARFHasField, target);
        Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);
        Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);
        Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);
        Resources.ClearDelegate<TickForward>(ref AIFIsFieldBool, target);
        Resources.ClearDelegate<TickForward>(ref ATFIsFieldBool, target);
        Resources.ClearDelegate<ResetForward>(ref ARFIsFieldBool, target);
        Resources.ClearDelegate<TickForward>(ref AIFIsStunned, target);
        Resources.ClearDelegate<TickForward>(ref ATFIsStunned, target);
        Resources.ClearDelegate<ResetForward>(ref ARFIsStunned, target);
        Resources.ClearDelegate<TickForward>(ref AIFPersistShake, target);
        Resources.ClearDelegate<TickForward>(ref ATFPersistShake, target);
        Resources.ClearDelegate<ResetForward>(ref ARFPersistShake, target);
        Resources.ClearDelegate<TickForward>(ref AIFPlayMobSound, target);
        Resources.ClearDelegate<TickForward>(ref ATFPlayMobSound, target);
        Resources.ClearDelegate<ResetForward>(ref ARFPlayMobSound, target);
        Resources.ClearDelegate<TickForward>(ref AIFPollMobHit, target);
        Resources.ClearDelegate<TickForward>(ref ATFPollMobHit, target);
        Resources.ClearDelegate<ResetForward>(ref ARFPollMobHit, target);
        Resources.ClearDelegate<TickForward>(ref AIFPollPlayer, target);
        Resources.ClearDelegate<TickForward>(ref ATFPollPlayer, target);
        Resources.ClearDelegate<ResetForward>(ref ARFPollPlayer, target);
        Resources.ClearDelegate<TickForward>(ref AIFPollPlayerCone, target);
        Resources.ClearDelegate<TickForward>(ref ATFPollPlayerCone, target);
        Resources.ClearDelegate<ResetForward>(ref ARFPollPlayerCone, target);
        Resources.ClearDelegate<TickForward>(ref AIFPreFire, target);
        Resources.ClearDelegate<TickForward>(ref ATFPreFire, target);
        Resources.ClearDelegate<ResetForward>(ref ARFPreFire, target);
        Resources.ClearDelegate<TickForward>(ref AIFPutFieldBool, target);
        Resources.ClearDelegate<TickForward>(ref ATFPutFieldBool, target);
        Resources.ClearDelegate<ResetForward>(ref ARFPutFieldBool, target);
        Resources.ClearDelegate<TickForward>(ref AIFRandomWait, target);
        Resources.ClearDelegate<TickForward>(ref ATFRandomWait, target);
        Resources.ClearDelegate<ResetForward>(ref ARFRandomWait, target);
        Resources.ClearDelegate<TickForward>(ref AIFRemoveField, target);
        Resources.ClearDelegate<TickForward>(ref ATFRemoveField, target);
        Resources.ClearDelegate<ResetForward>(ref ARFRemoveField, target);
        Resources.ClearDelegate<TickForward>(ref AIFRotateToTarget, target);
        Resources.ClearDelegate<TickForward>(ref ATFRotateToTarget, target);
        Resources.ClearDelegate<ResetForward>(ref ARFRotateToTarget, target);
        Resources.ClearDelegate<TickForward>(ref AIFSetAlert, target);
        Resources.ClearDelegate<TickForward>(ref ATFSetAlert, target);
        Resources.ClearDelegate<ResetForward>(ref ARFSetAlert, target);
        Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsPlayer, target);
        Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsPlayer, target);
        Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsPlayer, target);
        Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsRandomPathnode, target);
        Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsRandomPathnode, target);
        Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsRandomPathnode, target);
        Resources.ClearDelegate<TickForward>(ref AIFSplode, target);
        Resources.ClearDelegate<TickForward>(ref ATFSplode, target);
        Resources.ClearDelegate<ResetForward>(ref ARFSplode, target);
        Resources.ClearDelegate<TickForward>(ref AIFStopBoosting, target);
        Resources.ClearDelegate<TickForward>(ref ATFStopBoosting, target);
        Resources.ClearDelegate<ResetForward>(ref ARFStopBoosting, target);
        Resources.ClearDelegate<TickForward>(ref AIFStopRotating, target);
        Resources.ClearDelegate<TickForward>(ref ATFStopRotating, target);
        Resources.ClearDelegate<ResetForward>(ref ARFStopRotating, target);
        Resources.ClearDelegate<TickForward>(ref AIFStopShooting, target);
        Resources.ClearDelegate<TickForward>(ref ATFStopShooting, target);
        Resources.ClearDelegate<ResetForward>(ref ARFStopShooting, target);
        Resources.ClearDelegate<TickForward>(ref AIFStopThrusting, target);
        Resources.ClearDelegate<TickForward>(ref ATFStopThrusting, target);
        Resources.ClearDelegate<ResetForward>(ref ARFStopThrusting, target);
        Resources.ClearDelegate<TickForward>(ref AIFSuccess, target);
        Resources.ClearDelegate<TickForward>(ref ATFSuccess, target);
        Resources.ClearDelegate<ResetForward>(ref ARFSuccess, target);
        Resources.ClearDelegate<TickForward>(ref AIFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate<TickForward>(ref ATFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate<ResetForward>(ref ARFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate<TickForward>(ref AIFTargetInAngle, target);
        Resources.ClearDelegate<TickForward>(ref ATFTargetInAngle, target);
        Resources.ClearDelegate<ResetForward>(ref ARFTargetInAngle, target);
        Resources.ClearDelegate<TickForward>(ref AIFTargetVisible, target);
        Resources.ClearDelegate<TickForward>(ref ATFTargetVisible, target);
        Resources.ClearDelegate<ResetForward>(ref ARFTargetVisible, target);
        Resources.ClearDelegate<TickForward>(ref AIFThrustToTarget, target);
        Resources.ClearDelegate<TickForward>(ref ATFThrustToTarget, target);
        Resources.ClearDelegate<ResetForward>(ref ARFThrustToTarget, target);
        Resources.ClearDelegate<TickForward>(ref AIFToggleShields, target);
        Resources.ClearDelegate<TickForward>(ref ATFToggleShields, target);
        Resources.ClearDelegate<ResetForward>(ref ARFToggleShields, target);
        Resources.ClearDelegate<TickForward>(ref AIFToggleSounds, target);
        Resources.ClearDelegate<TickForward>(ref ATFToggleSounds, target);
        Resources.ClearDelegate<ResetForward>(ref ARFToggleSounds, target);
        Resources.ClearDelegate<TickForward>(ref AIFWait, target);
        Resources.ClearDelegate<TickForward>(ref ATFWait, target);
        Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
}
    /// <summary>
    /// Asks the base class to bind delegates from target for each of the 42 action ids. Each id is
    /// paired with a name made of the action's name plus the suffix Action. The constructor runs
    /// this with the agent when reflectAgent is true.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target does nothing, so any delegates already installed by id stay in place.
        if (target != null)
        {
            base.ReflectForwards(target, 88, "AlertFriendsAction");
            base.ReflectForwards(target, 89, "AnimateDeadAction");
            base.ReflectForwards(target, 90, "CanSeePlayerAction");
            base.ReflectForwards(target, 91, "CheckNearbyMobsAction");
            base.ReflectForwards(target, 92, "CheckNearbyMobsLessThanAction");
            base.ReflectForwards(target, 93, "CleanUpDeadAction");
            base.ReflectForwards(target, 94, "ClearBlackboardAction");
            base.ReflectForwards(target, 95, "ClearHitsAction");
            base.ReflectForwards(target, 99, "DeadManualMobsAction");
            base.ReflectForwards(target, 102, "DropMobAction");
            base.ReflectForwards(target, 105, "EnginePauseAction");
            base.ReflectForwards(target, 106, "FailureAction");
            base.ReflectForwards(target, 116, "HasFieldAction");
            base.ReflectForwards(target, 122, "IsDeadAction");
            base.ReflectForwards(target, 123, "IsFieldBoolAction");
            base.ReflectForwards(target, 126, "IsStunnedAction");
            base.ReflectForwards(target, 131, "PersistShakeAction");
            base.ReflectForwards(target, 133, "PlayMobSoundAction");
            base.ReflectForwards(target, 134, "PollMobHitAction");
            base.ReflectForwards(target, 135, "PollPlayerAction");
            base.ReflectForwards(target, 136, "PollPlayerConeAction");
            base.ReflectForwards(target, 139, "PreFireAction");
            base.ReflectForwards(target, 140, "PutFieldBoolAction");
            base.ReflectForwards(target, 143, "RandomWaitAction");
            base.ReflectForwards(target, 146, "RemoveFieldAction");
            base.ReflectForwards(target, 152, "RotateToTargetAction");
            base.ReflectForwards(target, 155, "SetAlertAction");
            base.ReflectForwards(target, 156, "SetTargetAsPlayerAction");
            base.ReflectForwards(target, 158, "SetTargetAsRandomPathnodeAction");
            base.ReflectForwards(target, 164, "SplodeAction");
            base.ReflectForwards(target, 168, "StopBoostingAction");
            base.ReflectForwards(target, 170, "StopRotatingAction");
            base.ReflectForwards(target, 171, "StopShootingAction");
            base.ReflectForwards(target, 172, "StopThrustingAction");
            base.ReflectForwards(target, 173, "SuccessAction");
            base.ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
            base.ReflectForwards(target, 177, "TargetInAngleAction");
            base.ReflectForwards(target, 179, "TargetVisibleAction");
            base.ReflectForwards(target, 182, "ThrustToTargetAction");
            base.ReflectForwards(target, 183, "ToggleShieldsAction");
            base.ReflectForwards(target, 184, "ToggleSoundsAction");
            base.ReflectForwards(target, 185, "WaitAction");
        }
    }
    /// <summary>
    /// Leaf node 0 is the first choice of the root selector. It writes its fixed parameters into
    /// ref0 and ticks that subtree with the sender's agent and data. Success or Failure resets the
    /// subtree before the result is passed up, and Running leaves the subtree mid-run for the next
    /// frame.
    /// </summary>
    BehaveResult Tick0(Tree sender)
    {
        rst0 = true;
        SetActiveComponent(0);
        // The parameters are written on every tick rather than once, so any change made to these
        // ref0 fields between ticks is overwritten before ref0 next runs.
        ref0.c4p0 = 100.0f;
        ref0.c4p1 = "100";
        ref0.c8p0 = 4.0f;
        ref0.c8p1 = "waitForDead,0";
        ref0.c16p0 = 0.0f;
        ref0.c13p0 = 0.0f;
        ref0.c11p0 = 0.0f;
        // Only Success and Failure are matched. Any other result, such as Running, falls through
        // to return Running and leaves rst0 set, so a later Reset0 still reaches the subtree.
        switch(ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case BehaveResult.Success:
                Reset0(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset0(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets ref0 only if node 0 has ticked since its last reset, then clears the flag, so
    /// repeated cascades from Reset35 do not reset the subtree twice.
    /// </summary>
    void Reset0(Tree sender)
    {
        // The flag is false here right after Tick0 has already reset itself on Success or Failure,
        // so a cascade that follows does not reset ref0 a second time.
        if (!rst0)
            return;
        ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst0 = false;
    }
    /// <summary>
    /// Second choice of the root selector, tried only after Tick0 has failed in this run of the
    /// root. It ticks ref1 with no parameters written, and a definite result resets the subtree
    /// before the result goes up.
    /// </summary>
    BehaveResult Tick1(Tree sender)
    {
        rst1 = true;
        SetActiveComponent(1);
        switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case BehaveResult.Success:
                Reset1(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset1(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset1(Tree sender)
    {
        if (!rst1)
            return;
        ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst1 = false;
    }
    /// <summary>
    /// First step of the sequence Tick34. It ticks ref2 with no parameters, and a Failure here
    /// makes Tick34, and with it the root, fail.
    /// </summary>
    BehaveResult Tick2(Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);
        switch(ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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
    void Reset2(Tree sender)
    {
        if (!rst2)
            return;
        ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst2 = false;
    }
    /// <summary>
    /// Second step of Tick34. Before ref3 ticks, its parameter is written on every tick as the
    /// string "120.0", not as a float.
    /// </summary>
    BehaveResult Tick3(Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
        // The value goes in as text, so ref3 receives this string exactly as written.
        ref3.c2p0 = "120.0";
        switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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
    void Reset3(Tree sender)
    {
        if (!rst3)
            return;
        ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst3 = false;
    }
    /// <summary>
    /// Third step of Tick34. It ticks ref4 with no parameters; its Success hands control to
    /// selector Tick33, in the same tick.
    /// </summary>
    BehaveResult Tick4(Tree sender)
    {
        rst4 = true;
        SetActiveComponent(4);
        switch(ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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
    void Reset4(Tree sender)
    {
        if (!rst4)
            return;
        ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst4 = false;
    }
    /// <summary>
    /// This action leaf dispatches id 123 with "isWander" and 1.0 and is the first step of sequence
    /// Tick13. When sender is this tree, id 123 runs the IsFieldBool delegates. The current init5
    /// is passed so that only the first tick of a run counts as an init tick.
    /// </summary>
    BehaveResult Tick5(Tree sender)
    {
        rst5 = true;
        SetActiveComponent(5);
        // TickAgent is called on sender, so when another tree drives this one, that tree decides
        // how id 123 is handled.
        var tickResult = sender.TickAgent(123, init5, sender,"isWander", 1.0f);
        // The last ticked ids are recorded on sender after the call returns, whatever the result.
        sender.LastTickedAction = 123;
        sender.LastTicked = 123;
        // Running clears init5 so that the next tick continues the same run. Success or Failure
        // sets it back to true, and so does Reset5, so every new run begins with an init tick.
        init5 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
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
    /// <summary>
    /// Resets the action with the same id, string and value used to tick it, so the reset delegate
    /// or agent sees the same parameters as the tick did.
    /// </summary>
    void Reset5(Tree sender)
    {
        if (!rst5)
            return;
        // init5 is set before the reset call, so even if the reset delegate re-enters the tree,
        // the next run of this leaf starts with an init tick.
        init5 = true;
        sender.ResetAgent(123, sender, "isWander", 1.0f);
        rst5 = false;
    }
    /// <summary>
    /// Second step of Tick13. It dispatches id 183, routed to the ToggleShields delegates in this
    /// class, with an empty string and 1.0; Tick17 sends the same id with 0.0.
    /// </summary>
    BehaveResult Tick6(Tree sender)
    {
        rst6 = true;
        SetActiveComponent(6);
        var tickResult = sender.TickAgent(183, init6, sender,string.Empty, 1.0f);
        sender.LastTickedAction = 183;
        sender.LastTicked = 183;
        init6 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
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
    void Reset6(Tree sender)
    {
        if (!rst6)
            return;
        init6 = true;
        sender.ResetAgent(183, sender, string.Empty, 1.0f);
        rst6 = false;
    }
    /// <summary>
    /// Third step of Tick13. It sets ref7's parameter to 360.0 on each tick and then ticks that
    /// subtree; while ref7 is Running, Tick13's cursor stays at 2.
    /// </summary>
    BehaveResult Tick7(Tree sender)
    {
        rst7 = true;
        SetActiveComponent(7);
        ref7.c1p0 = 360.0f;
        switch(ref7.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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
    void Reset7(Tree sender)
    {
        if (!rst7)
            return;
        ref7.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst7 = false;
    }
    /// <summary>
    /// First step of sequence Tick10. It dispatches id 185, routed to the Wait delegates, with
    /// "wanderWait" and 6.0. While it reports Running, Tick10 keeps its cursor at 0 and returns
    /// Running on each frame.
    /// </summary>
    BehaveResult Tick8(Tree sender)
    {
        rst8 = true;
        SetActiveComponent(8);
        var tickResult = sender.TickAgent(185, init8, sender,"wanderWait", 6.0f);
        sender.LastTickedAction = 185;
        sender.LastTicked = 185;
        init8 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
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
    void Reset8(Tree sender)
    {
        if (!rst8)
            return;
        init8 = true;
        sender.ResetAgent(185, sender, "wanderWait", 6.0f);
        rst8 = false;
    }
    /// <summary>
    /// Second step of Tick10. It dispatches id 140, routed to the PutFieldBool delegates, with
    /// "isWander" and 0.0. Tick5 dispatches id 123 with the same name and 1.0, and Tick28
    /// dispatches id 140 with it and 1.0.
    /// </summary>
    BehaveResult Tick9(Tree sender)
    {
        rst9 = true;
        SetActiveComponent(9);
        var tickResult = sender.TickAgent(140, init9, sender,"isWander", 0.0f);
        sender.LastTickedAction = 140;
        sender.LastTicked = 140;
        init9 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
        {
            case BehaveResult.Success:
                Reset9(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset9(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset9(Tree sender)
    {
        if (!rst9)
            return;
        init9 = true;
        sender.ResetAgent(140, sender, "isWander", 0.0f);
        rst9 = false;
    }
    /// <summary>
    /// Cursor of sequence Tick10: the index, 0 or 1, of the child to tick next. It persists across
    /// ticks so that a Running child is resumed, and only Reset10 sets it back to 0.
    /// </summary>
    int idx10;
    /// <summary>
    /// A sequence: its children must succeed in order. When a child succeeds the cursor advances
    /// and the method calls itself to start the next child in the same tick. When the last child
    /// succeeds the node resets and succeeds, and any Failure resets and fails. For example, Tick8
    /// succeeds, idx10 becomes 1 and Tick9 runs at once; if Tick9 returns Running, Running goes up
    /// with idx10 still 1.
    /// </summary>
    BehaveResult Tick10(Tree sender)
    {
        rst10 = true;
        SetActiveComponent(10);
        switch (idx10)
        {
            case 0:
                switch(Tick8(sender))
                {
                    case BehaveResult.Success:
                        // Pre-increment: the cursor moves on before the check, so with two
                        // children the value 2 means the sequence is complete.
                        if (++idx10 >= 2)
                        {
                            Reset10(sender);
                            return BehaveResult.Success;
                        }
                        // The recursive call re-enters the switch with the advanced cursor. The
                        // two checks cover cursor values 0 and 1, so every success before the last
                        // one continues in the same tick.
                        if (idx10 - 1 == 0) return Tick10(sender);
                        if (idx10 - 1 == 1) return Tick10(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset10(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 1:
                switch(Tick9(sender))
                {
                    case BehaveResult.Success:
                        if (++idx10 >= 2)
                        {
                            Reset10(sender);
                            return BehaveResult.Success;
                        }
                        if (idx10 - 1 == 0) return Tick10(sender);
                        if (idx10 - 1 == 1) return Tick10(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset10(sender);
                        return BehaveResult.Failure;
                }
                break;
            // Reached only with a cursor outside 0 and 1, and treated as a completed sequence.
            default:
                Reset10(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the cursor and then each child. Each child's own rst flag decides whether anything is
    /// actually reset, so a child that never ticked is skipped.
    /// </summary>
    void Reset10(Tree sender)
    {
        if (!rst10)
            return;
        idx10 = 0;
        Reset8(sender);
        Reset9(sender);
        rst10 = false;
    }
    /// <summary>
    /// Second choice of selector Tick12. It dispatches id 173, routed to the Success delegates,
    /// with no parameters, and passes whatever the delegate or agent returns up unchanged.
    /// </summary>
    BehaveResult Tick11(Tree sender)
    {
        rst11 = true;
        SetActiveComponent(11);
        var tickResult = sender.TickAgent(173, init11, sender,string.Empty, 0.0f);
        sender.LastTickedAction = 173;
        sender.LastTicked = 173;
        init11 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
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
    void Reset11(Tree sender)
    {
        if (!rst11)
            return;
        init11 = true;
        sender.ResetAgent(173, sender, string.Empty, 0.0f);
        rst11 = false;
    }
    /// <summary>
    /// Cursor of selector Tick12, 0 or 1; it keeps a Running child current from frame to frame.
    /// </summary>
    int idx12;
    /// <summary>
    /// A selector: it tries its children in order until one succeeds. A Failure advances the cursor
    /// and tries the next child in the same tick, and a Success resets the node and succeeds. If
    /// both children fail, the node resets and fails. Here it tries the wait-then-write sequence
    /// Tick10 and falls back to Tick11.
    /// </summary>
    BehaveResult Tick12(Tree sender)
    {
        rst12 = true;
        SetActiveComponent(12);
        switch (idx12)
        {
            case 0:
                switch(Tick10(sender))
                {
                    // In a selector, Failure is what advances the cursor, so only Success ends the
                    // node early.
                    case BehaveResult.Failure:
                        if (++idx12 >= 2)
                        {
                            Reset12(sender);
                            return BehaveResult.Failure;
                        }
                        // The recursion starts the fallback child at once, so a failed Tick10 and
                        // the Tick11 attempt happen on the same frame.
                        if (idx12 - 1 == 0) return Tick12(sender);
                        if (idx12 - 1 == 1) return Tick12(sender);
                        break;
                    case BehaveResult.Success:
                        Reset12(sender);
                        return BehaveResult.Success;
                }
                break;
            case 1:
                switch(Tick11(sender))
                {
                    case BehaveResult.Failure:
                        if (++idx12 >= 2)
                        {
                            Reset12(sender);
                            return BehaveResult.Failure;
                        }
                        if (idx12 - 1 == 0) return Tick12(sender);
                        if (idx12 - 1 == 1) return Tick12(sender);
                        break;
                    case BehaveResult.Success:
                        Reset12(sender);
                        return BehaveResult.Success;
                }
                break;
            // Reached only with a cursor outside 0 and 1, and treated as every child having
            // failed.
            default:
                Reset12(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the cursor and then both children; Reset10 in turn resets the Wait and PutFieldBool
    /// leaves if they ran.
    /// </summary>
    void Reset12(Tree sender)
    {
        if (!rst12)
            return;
        idx12 = 0;
        Reset10(sender);
        Reset11(sender);
        rst12 = false;
    }
    /// <summary>
    /// Cursor of the four-step sequence Tick13, from 0 to 3.
    /// </summary>
    int idx13;
    /// <summary>
    /// First choice of selector Tick33, a sequence of Tick5, Tick6, Tick7 and Tick12. If Tick5
    /// fails on its first tick, Tick13 resets and fails, and Tick33 moves on to Tick32 in the same
    /// tick. If Tick7 returns Running, idx13 stays 2 and the next frame resumes at Tick7 without
    /// Tick5 or Tick6 running again.
    /// </summary>
    BehaveResult Tick13(Tree sender)
    {
        rst13 = true;
        SetActiveComponent(13);
        switch (idx13)
        {
            case 0:
                switch(Tick5(sender))
                {
                    case BehaveResult.Success:
                        if (++idx13 >= 4)
                        {
                            Reset13(sender);
                            return BehaveResult.Success;
                        }
                        // These four checks cover every value the cursor can have once advanced
                        // and below 4, so each success before the last starts the next child in
                        // the same tick.
                        if (idx13 - 1 == 0) return Tick13(sender);
                        if (idx13 - 1 == 1) return Tick13(sender);
                        if (idx13 - 1 == 2) return Tick13(sender);
                        if (idx13 - 1 == 3) return Tick13(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset13(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 1:
                switch(Tick6(sender))
                {
                    case BehaveResult.Success:
                        if (++idx13 >= 4)
                        {
                            Reset13(sender);
                            return BehaveResult.Success;
                        }
                        if (idx13 - 1 == 0) return Tick13(sender);
                        if (idx13 - 1 == 1) return Tick13(sender);
                        if (idx13 - 1 == 2) return Tick13(sender);
                        if (idx13 - 1 == 3) return Tick13(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset13(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 2:
                switch(Tick7(sender))
                {
                    case BehaveResult.Success:
                        if (++idx13 >= 4)
                        {
                            Reset13(sender);
                            return BehaveResult.Success;
                        }
                        if (idx13 - 1 == 0) return Tick13(sender);
                        if (idx13 - 1 == 1) return Tick13(sender);
                        if (idx13 - 1 == 2) return Tick13(sender);
                        if (idx13 - 1 == 3) return Tick13(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset13(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 3:
                switch(Tick12(sender))
                {
                    case BehaveResult.Success:
                        if (++idx13 >= 4)
                        {
                            Reset13(sender);
                            return BehaveResult.Success;
                        }
                        if (idx13 - 1 == 0) return Tick13(sender);
                        if (idx13 - 1 == 1) return Tick13(sender);
                        if (idx13 - 1 == 2) return Tick13(sender);
                        if (idx13 - 1 == 3) return Tick13(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset13(sender);
                        return BehaveResult.Failure;
                }
                break;
            default:
                Reset13(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Children are reset in the order 5, 6, 7, 12, and Reset12 goes on into Tick10, Tick11 and
    /// their leaves.
    /// </summary>
    void Reset13(Tree sender)
    {
        if (!rst13)
            return;
        idx13 = 0;
        Reset5(sender);
        Reset6(sender);
        Reset7(sender);
        Reset12(sender);
        rst13 = false;
    }
    /// <summary>
    /// First step of sequence Tick32. It dispatches the same id as Tick5, 123, with "isWander" but
    /// with 0.0 instead of 1.0.
    /// </summary>
    BehaveResult Tick14(Tree sender)
    {
        rst14 = true;
        SetActiveComponent(14);
        var tickResult = sender.TickAgent(123, init14, sender,"isWander", 0.0f);
        sender.LastTickedAction = 123;
        sender.LastTicked = 123;
        init14 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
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
    void Reset14(Tree sender)
    {
        if (!rst14)
            return;
        init14 = true;
        sender.ResetAgent(123, sender, "isWander", 0.0f);
        rst14 = false;
    }
    /// <summary>
    /// Second step of Tick32. It dispatches id 172, routed to the StopThrusting delegates, with an
    /// empty string and 0.0.
    /// </summary>
    BehaveResult Tick15(Tree sender)
    {
        rst15 = true;
        SetActiveComponent(15);
        var tickResult = sender.TickAgent(172, init15, sender,string.Empty, 0.0f);
        sender.LastTickedAction = 172;
        sender.LastTicked = 172;
        init15 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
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
    void Reset15(Tree sender)
    {
        if (!rst15)
            return;
        init15 = true;
        sender.ResetAgent(172, sender, string.Empty, 0.0f);
        rst15 = false;
    }
    /// <summary>
    /// First step of the seven-step sequence Tick23. It dispatches id 123 with "droppedMob" and
    /// 0.0, and a Failure here ends Tick23 at once, which lets selector Tick25 fall back to Tick24.
    /// </summary>
    BehaveResult Tick16(Tree sender)
    {
        rst16 = true;
        SetActiveComponent(16);
        var tickResult = sender.TickAgent(123, init16, sender,"droppedMob", 0.0f);
        sender.LastTickedAction = 123;
        sender.LastTicked = 123;
        init16 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
        {
            case BehaveResult.Success:
                Reset16(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset16(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset16(Tree sender)
    {
        if (!rst16)
            return;
        init16 = true;
        sender.ResetAgent(123, sender, "droppedMob", 0.0f);
        rst16 = false;
    }
    /// <summary>
    /// Second step of Tick23. It dispatches id 183 with an empty string and 0.0, where Tick6 uses
    /// 1.0 for the same id.
    /// </summary>
    BehaveResult Tick17(Tree sender)
    {
        rst17 = true;
        SetActiveComponent(17);
        var tickResult = sender.TickAgent(183, init17, sender,string.Empty, 0.0f);
        sender.LastTickedAction = 183;
        sender.LastTicked = 183;
        init17 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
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
    void Reset17(Tree sender)
    {
        if (!rst17)
            return;
        init17 = true;
        sender.ResetAgent(183, sender, string.Empty, 0.0f);
        rst17 = false;
    }
    /// <summary>
    /// Third step of Tick23. It dispatches id 140 with "droppedMob" and 1.0, and Tick27 later
    /// dispatches the same id and name with 0.0.
    /// </summary>
    BehaveResult Tick18(Tree sender)
    {
        rst18 = true;
        SetActiveComponent(18);
        var tickResult = sender.TickAgent(140, init18, sender,"droppedMob", 1.0f);
        sender.LastTickedAction = 140;
        sender.LastTicked = 140;
        init18 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
        {
            case BehaveResult.Success:
                Reset18(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset18(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset18(Tree sender)
    {
        if (!rst18)
            return;
        init18 = true;
        sender.ResetAgent(140, sender, "droppedMob", 1.0f);
        rst18 = false;
    }
    /// <summary>
    /// Fourth step of Tick23. It dispatches id 92, routed to the CheckNearbyMobsLessThan delegates,
    /// with "TestPhi,3" and 100.0, both passed through unchanged.
    /// </summary>
    BehaveResult Tick19(Tree sender)
    {
        rst19 = true;
        SetActiveComponent(19);
        var tickResult = sender.TickAgent(92, init19, sender,"TestPhi,3", 100.0f);
        sender.LastTickedAction = 92;
        sender.LastTicked = 92;
        init19 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
        {
            case BehaveResult.Success:
                Reset19(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset19(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset19(Tree sender)
    {
        if (!rst19)
            return;
        init19 = true;
        sender.ResetAgent(92, sender, "TestPhi,3", 100.0f);
        rst19 = false;
    }
    /// <summary>
    /// Fifth step of Tick23. It dispatches id 91, routed to the CheckNearbyMobs delegates, with
    /// "TestPhi" and 10.0.
    /// </summary>
    BehaveResult Tick20(Tree sender)
    {
        rst20 = true;
        SetActiveComponent(20);
        var tickResult = sender.TickAgent(91, init20, sender,"TestPhi", 10.0f);
        sender.LastTickedAction = 91;
        sender.LastTicked = 91;
        init20 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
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
    void Reset20(Tree sender)
    {
        if (!rst20)
            return;
        init20 = true;
        sender.ResetAgent(91, sender, "TestPhi", 10.0f);
        rst20 = false;
    }
    /// <summary>
    /// Sixth step of Tick23. It sets ref21's parameter to 2.0 on each tick and then ticks that
    /// subtree; while ref21 is Running, idx23 stays 5.
    /// </summary>
    BehaveResult Tick21(Tree sender)
    {
        rst21 = true;
        SetActiveComponent(21);
        ref21.c2p0 = 2.0f;
        switch(ref21.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case BehaveResult.Success:
                Reset21(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset21(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset21(Tree sender)
    {
        if (!rst21)
            return;
        ref21.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst21 = false;
    }
    /// <summary>
    /// Last step of Tick23. It dispatches id 102, routed to the DropMob delegates, with "TestPhi"
    /// and 5.0, and its Success makes the whole sequence succeed.
    /// </summary>
    BehaveResult Tick22(Tree sender)
    {
        rst22 = true;
        SetActiveComponent(22);
        var tickResult = sender.TickAgent(102, init22, sender,"TestPhi", 5.0f);
        sender.LastTickedAction = 102;
        sender.LastTicked = 102;
        init22 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
        {
            case BehaveResult.Success:
                Reset22(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset22(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset22(Tree sender)
    {
        if (!rst22)
            return;
        init22 = true;
        sender.ResetAgent(102, sender, "TestPhi", 5.0f);
        rst22 = false;
    }
    /// <summary>
    /// Cursor of the seven-step sequence Tick23, from 0 to 6.
    /// </summary>
    int idx23;
    /// <summary>
    /// A sequence of Tick16 through Tick22. Its same-tick continuation checks list only the cursor
    /// values 0, 1, 2, 5 and 6. For example, when Tick19 succeeds, idx23 becomes 4, so idx23 - 1 is
    /// 3 and no check matches. The switch breaks and Running is returned, and Tick20 starts on the
    /// next frame. The same happens when Tick20 succeeds, so Tick21 starts one frame later again.
    /// </summary>
    BehaveResult Tick23(Tree sender)
    {
        rst23 = true;
        SetActiveComponent(23);
        switch (idx23)
        {
            case 0:
                switch(Tick16(sender))
                {
                    case BehaveResult.Success:
                        if (++idx23 >= 7)
                        {
                            Reset23(sender);
                            return BehaveResult.Success;
                        }
                        if (idx23 - 1 == 0) return Tick23(sender);
                        if (idx23 - 1 == 1) return Tick23(sender);
                        if (idx23 - 1 == 2) return Tick23(sender);
                        // Cursor values 3 and 4 are not listed, so those two advances end the tick
                        // with Running instead of recursing, while the other advances recurse.
                        if (idx23 - 1 == 5) return Tick23(sender);
                        if (idx23 - 1 == 6) return Tick23(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset23(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 1:
                switch(Tick17(sender))
                {
                    case BehaveResult.Success:
                        if (++idx23 >= 7)
                        {
                            Reset23(sender);
                            return BehaveResult.Success;
                        }
                        if (idx23 - 1 == 0) return Tick23(sender);
                        if (idx23 - 1 == 1) return Tick23(sender);
                        if (idx23 - 1 == 2) return Tick23(sender);
                        if (idx23 - 1 == 5) return Tick23(sender);
                        if (idx23 - 1 == 6) return Tick23(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset23(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 2:
                switch(Tick18(sender))
                {
                    case BehaveResult.Success:
                        if (++idx23 >= 7)
                        {
                            Reset23(sender);
                            return BehaveResult.Success;
                        }
                        if (idx23 - 1 == 0) return Tick23(sender);
                        if (idx23 - 1 == 1) return Tick23(sender);
                        if (idx23 - 1 == 2) return Tick23(sender);
                        if (idx23 - 1 == 5) return Tick23(sender);
                        if (idx23 - 1 == 6) return Tick23(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset23(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 3:
                switch(Tick19(sender))
                {
                    case BehaveResult.Success:
                        if (++idx23 >= 7)
                        {
                            Reset23(sender);
                            return BehaveResult.Success;
                        }
                        if (idx23 - 1 == 0) return Tick23(sender);
                        if (idx23 - 1 == 1) return Tick23(sender);
                        if (idx23 - 1 == 2) return Tick23(sender);
                        if (idx23 - 1 == 5) return Tick23(sender);
                        if (idx23 - 1 == 6) return Tick23(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset23(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 4:
                switch(Tick20(sender))
                {
                    case BehaveResult.Success:
                        if (++idx23 >= 7)
                        {
                            Reset23(sender);
                            return BehaveResult.Success;
                        }
                        if (idx23 - 1 == 0) return Tick23(sender);
                        if (idx23 - 1 == 1) return Tick23(sender);
                        if (idx23 - 1 == 2) return Tick23(sender);
                        if (idx23 - 1 == 5) return Tick23(sender);
                        if (idx23 - 1 == 6) return Tick23(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset23(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 5:
                switch(Tick21(sender))
                {
                    case BehaveResult.Success:
                        if (++idx23 >= 7)
                        {
                            Reset23(sender);
                            return BehaveResult.Success;
                        }
                        if (idx23 - 1 == 0) return Tick23(sender);
                        if (idx23 - 1 == 1) return Tick23(sender);
                        if (idx23 - 1 == 2) return Tick23(sender);
                        if (idx23 - 1 == 5) return Tick23(sender);
                        if (idx23 - 1 == 6) return Tick23(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset23(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 6:
                switch(Tick22(sender))
                {
                    case BehaveResult.Success:
                        if (++idx23 >= 7)
                        {
                            Reset23(sender);
                            return BehaveResult.Success;
                        }
                        if (idx23 - 1 == 0) return Tick23(sender);
                        if (idx23 - 1 == 1) return Tick23(sender);
                        if (idx23 - 1 == 2) return Tick23(sender);
                        if (idx23 - 1 == 5) return Tick23(sender);
                        if (idx23 - 1 == 6) return Tick23(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset23(sender);
                        return BehaveResult.Failure;
                }
                break;
            default:
                Reset23(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the cursor and all seven children, each guarded by its own rst flag, in the order
    /// they tick.
    /// </summary>
    void Reset23(Tree sender)
    {
        if (!rst23)
            return;
        idx23 = 0;
        Reset16(sender);
        Reset17(sender);
        Reset18(sender);
        Reset19(sender);
        Reset20(sender);
        Reset21(sender);
        Reset22(sender);
        rst23 = false;
    }
    /// <summary>
    /// Fallback child of selector Tick25. It dispatches id 173, routed to the Success delegates,
    /// with no parameters.
    /// </summary>
    BehaveResult Tick24(Tree sender)
    {
        rst24 = true;
        SetActiveComponent(24);
        var tickResult = sender.TickAgent(173, init24, sender,string.Empty, 0.0f);
        sender.LastTickedAction = 173;
        sender.LastTicked = 173;
        init24 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
        {
            case BehaveResult.Success:
                Reset24(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset24(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset24(Tree sender)
    {
        if (!rst24)
            return;
        init24 = true;
        sender.ResetAgent(173, sender, string.Empty, 0.0f);
        rst24 = false;
    }
    /// <summary>
    /// Cursor of selector Tick25, 0 or 1.
    /// </summary>
    int idx25;
    /// <summary>
    /// A selector that is the third step of Tick32. It tries the seven-step sequence Tick23 and, if
    /// that fails, falls back to Tick24 in the same tick. For example, Tick16 fails on its first
    /// tick, Tick23 resets and fails, idx25 becomes 1, and Tick24's result becomes the result of
    /// this node.
    /// </summary>
    BehaveResult Tick25(Tree sender)
    {
        rst25 = true;
        SetActiveComponent(25);
        switch (idx25)
        {
            case 0:
                switch(Tick23(sender))
                {
                    case BehaveResult.Failure:
                        if (++idx25 >= 2)
                        {
                            Reset25(sender);
                            return BehaveResult.Failure;
                        }
                        if (idx25 - 1 == 0) return Tick25(sender);
                        if (idx25 - 1 == 1) return Tick25(sender);
                        break;
                    case BehaveResult.Success:
                        Reset25(sender);
                        return BehaveResult.Success;
                }
                break;
            case 1:
                switch(Tick24(sender))
                {
                    case BehaveResult.Failure:
                        if (++idx25 >= 2)
                        {
                            Reset25(sender);
                            return BehaveResult.Failure;
                        }
                        if (idx25 - 1 == 0) return Tick25(sender);
                        if (idx25 - 1 == 1) return Tick25(sender);
                        break;
                    case BehaveResult.Success:
                        Reset25(sender);
                        return BehaveResult.Success;
                }
                break;
            default:
                Reset25(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the cursor, then Tick23 with its seven leaves and Tick24.
    /// </summary>
    void Reset25(Tree sender)
    {
        if (!rst25)
            return;
        idx25 = 0;
        Reset23(sender);
        Reset24(sender);
        rst25 = false;
    }
    /// <summary>
    /// First step of sequence Tick29. It dispatches id 185, routed to the Wait delegates, with
    /// "layWait" and 1.0, and holds the sequence while it reports Running.
    /// </summary>
    BehaveResult Tick26(Tree sender)
    {
        rst26 = true;
        SetActiveComponent(26);
        var tickResult = sender.TickAgent(185, init26, sender,"layWait", 1.0f);
        sender.LastTickedAction = 185;
        sender.LastTicked = 185;
        init26 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
        {
            case BehaveResult.Success:
                Reset26(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset26(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset26(Tree sender)
    {
        if (!rst26)
            return;
        init26 = true;
        sender.ResetAgent(185, sender, "layWait", 1.0f);
        rst26 = false;
    }
    /// <summary>
    /// Second step of Tick29. It dispatches id 140 with "droppedMob" and 0.0, where Tick18 uses
    /// 1.0.
    /// </summary>
    BehaveResult Tick27(Tree sender)
    {
        rst27 = true;
        SetActiveComponent(27);
        var tickResult = sender.TickAgent(140, init27, sender,"droppedMob", 0.0f);
        sender.LastTickedAction = 140;
        sender.LastTicked = 140;
        init27 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
        {
            case BehaveResult.Success:
                Reset27(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset27(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset27(Tree sender)
    {
        if (!rst27)
            return;
        init27 = true;
        sender.ResetAgent(140, sender, "droppedMob", 0.0f);
        rst27 = false;
    }
    /// <summary>
    /// Last step of Tick29. It dispatches id 140 with "isWander" and 1.0; Tick5 dispatches id 123
    /// with the same name and the same value.
    /// </summary>
    BehaveResult Tick28(Tree sender)
    {
        rst28 = true;
        SetActiveComponent(28);
        var tickResult = sender.TickAgent(140, init28, sender,"isWander", 1.0f);
        sender.LastTickedAction = 140;
        sender.LastTicked = 140;
        init28 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
        {
            case BehaveResult.Success:
                Reset28(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset28(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset28(Tree sender)
    {
        if (!rst28)
            return;
        init28 = true;
        sender.ResetAgent(140, sender, "isWander", 1.0f);
        rst28 = false;
    }
    /// <summary>
    /// Cursor of the three-step sequence Tick29, from 0 to 2.
    /// </summary>
    int idx29;
    /// <summary>
    /// A sequence of Tick26, Tick27 and Tick28. Every success before the last recurses, so once the
    /// wait in Tick26 returns Success, both writes are dispatched on that same frame.
    /// </summary>
    BehaveResult Tick29(Tree sender)
    {
        rst29 = true;
        SetActiveComponent(29);
        switch (idx29)
        {
            case 0:
                switch(Tick26(sender))
                {
                    case BehaveResult.Success:
                        if (++idx29 >= 3)
                        {
                            Reset29(sender);
                            return BehaveResult.Success;
                        }
                        if (idx29 - 1 == 0) return Tick29(sender);
                        if (idx29 - 1 == 1) return Tick29(sender);
                        if (idx29 - 1 == 2) return Tick29(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset29(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 1:
                switch(Tick27(sender))
                {
                    case BehaveResult.Success:
                        if (++idx29 >= 3)
                        {
                            Reset29(sender);
                            return BehaveResult.Success;
                        }
                        if (idx29 - 1 == 0) return Tick29(sender);
                        if (idx29 - 1 == 1) return Tick29(sender);
                        if (idx29 - 1 == 2) return Tick29(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset29(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 2:
                switch(Tick28(sender))
                {
                    case BehaveResult.Success:
                        if (++idx29 >= 3)
                        {
                            Reset29(sender);
                            return BehaveResult.Success;
                        }
                        if (idx29 - 1 == 0) return Tick29(sender);
                        if (idx29 - 1 == 1) return Tick29(sender);
                        if (idx29 - 1 == 2) return Tick29(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset29(sender);
                        return BehaveResult.Failure;
                }
                break;
            default:
                Reset29(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the cursor and the three leaves, each guarded by its own flag.
    /// </summary>
    void Reset29(Tree sender)
    {
        if (!rst29)
            return;
        idx29 = 0;
        Reset26(sender);
        Reset27(sender);
        Reset28(sender);
        rst29 = false;
    }
    /// <summary>
    /// Fallback child of selector Tick31. It dispatches id 173 with no parameters.
    /// </summary>
    BehaveResult Tick30(Tree sender)
    {
        rst30 = true;
        SetActiveComponent(30);
        var tickResult = sender.TickAgent(173, init30, sender,string.Empty, 0.0f);
        sender.LastTickedAction = 173;
        sender.LastTicked = 173;
        init30 = tickResult == BehaveResult.Running ? false : true;
        switch (tickResult)
        {
            case BehaveResult.Success:
                Reset30(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset30(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset30(Tree sender)
    {
        if (!rst30)
            return;
        init30 = true;
        sender.ResetAgent(173, sender, string.Empty, 0.0f);
        rst30 = false;
    }
    /// <summary>
    /// Cursor of selector Tick31, 0 or 1.
    /// </summary>
    int idx31;
    /// <summary>
    /// A selector that is the fourth step of Tick32. It tries the wait-and-write sequence Tick29,
    /// then Tick30 in the same tick if that fails.
    /// </summary>
    BehaveResult Tick31(Tree sender)
    {
        rst31 = true;
        SetActiveComponent(31);
        switch (idx31)
        {
            case 0:
                switch(Tick29(sender))
                {
                    case BehaveResult.Failure:
                        if (++idx31 >= 2)
                        {
                            Reset31(sender);
                            return BehaveResult.Failure;
                        }
                        if (idx31 - 1 == 0) return Tick31(sender);
                        if (idx31 - 1 == 1) return Tick31(sender);
                        break;
                    case BehaveResult.Success:
                        Reset31(sender);
                        return BehaveResult.Success;
                }
                break;
            case 1:
                switch(Tick30(sender))
                {
                    case BehaveResult.Failure:
                        if (++idx31 >= 2)
                        {
                            Reset31(sender);
                            return BehaveResult.Failure;
                        }
                        if (idx31 - 1 == 0) return Tick31(sender);
                        if (idx31 - 1 == 1) return Tick31(sender);
                        break;
                    case BehaveResult.Success:
                        Reset31(sender);
                        return BehaveResult.Success;
                }
                break;
            default:
                Reset31(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset31(Tree sender)
    {
        if (!rst31)
            return;
        idx31 = 0;
        Reset29(sender);
        Reset30(sender);
        rst31 = false;
    }
    /// <summary>
    /// Cursor of the four-step sequence Tick32, from 0 to 3.
    /// </summary>
    int idx32;
    /// <summary>
    /// Second choice of selector Tick33, a sequence of Tick14, Tick15, Tick25 and Tick31. Tick25
    /// and Tick31 are both selectors whose fallback leaf dispatches id 173, so whether they can
    /// fail depends on what that action returns.
    /// </summary>
    BehaveResult Tick32(Tree sender)
    {
        rst32 = true;
        SetActiveComponent(32);
        switch (idx32)
        {
            case 0:
                switch(Tick14(sender))
                {
                    case BehaveResult.Success:
                        if (++idx32 >= 4)
                        {
                            Reset32(sender);
                            return BehaveResult.Success;
                        }
                        if (idx32 - 1 == 0) return Tick32(sender);
                        if (idx32 - 1 == 1) return Tick32(sender);
                        if (idx32 - 1 == 2) return Tick32(sender);
                        if (idx32 - 1 == 3) return Tick32(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset32(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 1:
                switch(Tick15(sender))
                {
                    case BehaveResult.Success:
                        if (++idx32 >= 4)
                        {
                            Reset32(sender);
                            return BehaveResult.Success;
                        }
                        if (idx32 - 1 == 0) return Tick32(sender);
                        if (idx32 - 1 == 1) return Tick32(sender);
                        if (idx32 - 1 == 2) return Tick32(sender);
                        if (idx32 - 1 == 3) return Tick32(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset32(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 2:
                switch(Tick25(sender))
                {
                    case BehaveResult.Success:
                        if (++idx32 >= 4)
                        {
                            Reset32(sender);
                            return BehaveResult.Success;
                        }
                        if (idx32 - 1 == 0) return Tick32(sender);
                        if (idx32 - 1 == 1) return Tick32(sender);
                        if (idx32 - 1 == 2) return Tick32(sender);
                        if (idx32 - 1 == 3) return Tick32(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset32(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 3:
                switch(Tick31(sender))
                {
                    case BehaveResult.Success:
                        if (++idx32 >= 4)
                        {
                            Reset32(sender);
                            return BehaveResult.Success;
                        }
                        if (idx32 - 1 == 0) return Tick32(sender);
                        if (idx32 - 1 == 1) return Tick32(sender);
                        if (idx32 - 1 == 2) return Tick32(sender);
                        if (idx32 - 1 == 3) return Tick32(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset32(sender);
                        return BehaveResult.Failure;
                }
                break;
            default:
                Reset32(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the cursor, then the two leaves and the two nested selectors, which go on into the
    /// Tick23 and Tick29 sequences.
    /// </summary>
    void Reset32(Tree sender)
    {
        if (!rst32)
            return;
        idx32 = 0;
        Reset14(sender);
        Reset15(sender);
        Reset25(sender);
        Reset31(sender);
        rst32 = false;
    }
    /// <summary>
    /// Cursor of selector Tick33, 0 or 1.
    /// </summary>
    int idx33;
    /// <summary>
    /// A selector that is the last step of sequence Tick34. It runs Tick13 and, if Tick13 fails,
    /// Tick32 in the same tick. Because the cursor persists, a Running Tick32 is resumed on the
    /// next frame without Tick13 being checked again.
    /// </summary>
    BehaveResult Tick33(Tree sender)
    {
        rst33 = true;
        SetActiveComponent(33);
        switch (idx33)
        {
            case 0:
                switch(Tick13(sender))
                {
                    case BehaveResult.Failure:
                        if (++idx33 >= 2)
                        {
                            Reset33(sender);
                            return BehaveResult.Failure;
                        }
                        if (idx33 - 1 == 0) return Tick33(sender);
                        if (idx33 - 1 == 1) return Tick33(sender);
                        break;
                    case BehaveResult.Success:
                        Reset33(sender);
                        return BehaveResult.Success;
                }
                break;
            case 1:
                switch(Tick32(sender))
                {
                    case BehaveResult.Failure:
                        if (++idx33 >= 2)
                        {
                            Reset33(sender);
                            return BehaveResult.Failure;
                        }
                        if (idx33 - 1 == 0) return Tick33(sender);
                        if (idx33 - 1 == 1) return Tick33(sender);
                        break;
                    case BehaveResult.Success:
                        Reset33(sender);
                        return BehaveResult.Success;
                }
                break;
            default:
                Reset33(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the cursor and both branches; each cascades into its own leaves and nested
    /// composites.
    /// </summary>
    void Reset33(Tree sender)
    {
        if (!rst33)
            return;
        idx33 = 0;
        Reset13(sender);
        Reset32(sender);
        rst33 = false;
    }
    /// <summary>
    /// Cursor of the four-step sequence Tick34, from 0 to 3.
    /// </summary>
    int idx34;
    /// <summary>
    /// Third choice of the root, a sequence of the subtrees ref2, ref3 and ref4 followed by
    /// selector Tick33. A Failure from any step resets this node and returns Failure to the root,
    /// which then resets and fails as well, since Tick34 is its last child.
    /// </summary>
    BehaveResult Tick34(Tree sender)
    {
        rst34 = true;
        SetActiveComponent(34);
        switch (idx34)
        {
            case 0:
                switch(Tick2(sender))
                {
                    case BehaveResult.Success:
                        if (++idx34 >= 4)
                        {
                            Reset34(sender);
                            return BehaveResult.Success;
                        }
                        if (idx34 - 1 == 0) return Tick34(sender);
                        if (idx34 - 1 == 1) return Tick34(sender);
                        if (idx34 - 1 == 2) return Tick34(sender);
                        if (idx34 - 1 == 3) return Tick34(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset34(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 1:
                switch(Tick3(sender))
                {
                    case BehaveResult.Success:
                        if (++idx34 >= 4)
                        {
                            Reset34(sender);
                            return BehaveResult.Success;
                        }
                        if (idx34 - 1 == 0) return Tick34(sender);
                        if (idx34 - 1 == 1) return Tick34(sender);
                        if (idx34 - 1 == 2) return Tick34(sender);
                        if (idx34 - 1 == 3) return Tick34(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset34(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 2:
                switch(Tick4(sender))
                {
                    case BehaveResult.Success:
                        if (++idx34 >= 4)
                        {
                            Reset34(sender);
                            return BehaveResult.Success;
                        }
                        if (idx34 - 1 == 0) return Tick34(sender);
                        if (idx34 - 1 == 1) return Tick34(sender);
                        if (idx34 - 1 == 2) return Tick34(sender);
                        if (idx34 - 1 == 3) return Tick34(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset34(sender);
                        return BehaveResult.Failure;
                }
                break;
            case 3:
                switch(Tick33(sender))
                {
                    case BehaveResult.Success:
                        if (++idx34 >= 4)
                        {
                            Reset34(sender);
                            return BehaveResult.Success;
                        }
                        if (idx34 - 1 == 0) return Tick34(sender);
                        if (idx34 - 1 == 1) return Tick34(sender);
                        if (idx34 - 1 == 2) return Tick34(sender);
                        if (idx34 - 1 == 3) return Tick34(sender);
                        break;
                    case BehaveResult.Failure:
                        Reset34(sender);
                        return BehaveResult.Failure;
                }
                break;
            default:
                Reset34(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the cursor, the three subtree nodes and Tick33; the subtree nodes reset their ref
    /// objects only if they ticked.
    /// </summary>
    void Reset34(Tree sender)
    {
        if (!rst34)
            return;
        idx34 = 0;
        Reset2(sender);
        Reset3(sender);
        Reset4(sender);
        Reset33(sender);
        rst34 = false;
    }
    /// <summary>
    /// Root cursor, from 0 to 2: which of Tick0, Tick1 and Tick34 the next frame resumes.
    /// </summary>
    int idx35;
    /// <summary>
    /// The root selector: ref0's subtree, then ref1's, then the sequence Tick34. For example, Tick0
    /// fails, idx35 becomes 1 and Tick1 runs in the same tick. If Tick1 returns Running, the frame
    /// ends Running with idx35 at 1, and the next frame starts at Tick1, not at Tick0. Only a
    /// Success, or the failure of all three children, resets the tree back to Tick0.
    /// </summary>
    BehaveResult Tick35(Tree sender)
    {
        rst35 = true;
        SetActiveComponent(35);
        switch (idx35)
        {
            case 0:
                switch(Tick0(sender))
                {
                    case BehaveResult.Failure:
                        if (++idx35 >= 3)
                        {
                            Reset35(sender);
                            return BehaveResult.Failure;
                        }
                        // Each failure before the last child moves on within the same tick, so one
                        // frame can try all three choices.
                        if (idx35 - 1 == 0) return Tick35(sender);
                        if (idx35 - 1 == 1) return Tick35(sender);
                        if (idx35 - 1 == 2) return Tick35(sender);
                        break;
                    case BehaveResult.Success:
                        Reset35(sender);
                        return BehaveResult.Success;
                }
                break;
            case 1:
                switch(Tick1(sender))
                {
                    case BehaveResult.Failure:
                        if (++idx35 >= 3)
                        {
                            Reset35(sender);
                            return BehaveResult.Failure;
                        }
                        if (idx35 - 1 == 0) return Tick35(sender);
                        if (idx35 - 1 == 1) return Tick35(sender);
                        if (idx35 - 1 == 2) return Tick35(sender);
                        break;
                    case BehaveResult.Success:
                        Reset35(sender);
                        return BehaveResult.Success;
                }
                break;
            case 2:
                switch(Tick34(sender))
                {
                    case BehaveResult.Failure:
                        if (++idx35 >= 3)
                        {
                            Reset35(sender);
                            return BehaveResult.Failure;
                        }
                        if (idx35 - 1 == 0) return Tick35(sender);
                        if (idx35 - 1 == 1) return Tick35(sender);
                        if (idx35 - 1 == 2) return Tick35(sender);
                        break;
                    case BehaveResult.Success:
                        Reset35(sender);
                        return BehaveResult.Success;
                }
                break;
            // Reached only with a cursor outside 0 to 2, and treated as every choice having
            // failed.
            default:
                Reset35(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Top of the reset cascade that Reset calls. It resets the root cursor and the three children,
    /// which recurse into every node that has ticked since its last reset.
    /// </summary>
    void Reset35(Tree sender)
    {
        if (!rst35)
            return;
        idx35 = 0;
        Reset0(sender);
        Reset1(sender);
        Reset34(sender);
        rst35 = false;
    }
}
