/*
 * Runs one behaviour tree on the Behave runtime. Tick enters a fixed hierarchy of Tick0 to Tick34
 * methods. Each composite keeps its current child in an idx field, and each leaf either ticks a
 * nested object held in a ref field or dispatches an action ID through the sender's TickAgent.
 * TickAgent and ResetAgent map each of 43 action IDs to optional delegates set by SetInitForward,
 * SetTickForward, SetResetForward or ReflectForwards, and fall back to the active agent's own Tick
 * or Reset when a delegate is null. Per-node rst flags record which nodes ran since their last
 * reset, so the Reset chain from Reset34 only acts on those, and a Reset called while Tick is
 * running is carried out when Tick finishes.
 */
using System;

/// <summary>
/// The tree's shape, read off the Tick methods: Tick34 tries ref0, then ref1, then the sequence
/// Tick33. Tick33 runs ref2, ref3 and ref4 and then the selector Tick32. Tick32 tries the Tick12
/// branch first: IsFieldBool 'isMining' with 0, ToggleShields with 1, then Wait followed by
/// PutFieldBool, or else ref10. Only then does it try the Tick31 branch: IsFieldBool 'isMining'
/// with 1, then the selector Tick30, which runs Tick18 or else Tick29. Running anywhere keeps every
/// index, so the next Tick resumes at the same leaf.
/// </summary>
public class BTSL0BehaveLibraryT9 : global::Behave.Runtime.Tree {
    public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
    /// <summary>
    /// Each action has three forwards. TickAgent calls the first TickForward of a pair only when
    /// its init argument is true, and a Failure from it skips the second. The second TickForward
    /// runs on every tick, and the ResetForward runs from ResetAgent. A null second TickForward or
    /// ResetForward hands that step to sender.ActiveAgent, while a null first one simply lets the
    /// tick go on to the second.
    /// </summary>
    global::Behave.Runtime.TickForward AIFAlertFriends, ATFAlertFriends;
    global::Behave.Runtime.ResetForward ARFAlertFriends;
    global::Behave.Runtime.TickForward AIFAnimateDead, ATFAnimateDead;
    global::Behave.Runtime.ResetForward ARFAnimateDead;
    global::Behave.Runtime.TickForward AIFCanSeePlayer, ATFCanSeePlayer;
    global::Behave.Runtime.ResetForward ARFCanSeePlayer;
    global::Behave.Runtime.TickForward AIFCleanUpDead, ATFCleanUpDead;
    global::Behave.Runtime.ResetForward ARFCleanUpDead;
    global::Behave.Runtime.TickForward AIFClearBlackboard, ATFClearBlackboard;
    global::Behave.Runtime.ResetForward ARFClearBlackboard;
    global::Behave.Runtime.TickForward AIFClearHits, ATFClearHits;
    global::Behave.Runtime.ResetForward ARFClearHits;
    global::Behave.Runtime.TickForward AIFDeadManualMobs, ATFDeadManualMobs;
    global::Behave.Runtime.ResetForward ARFDeadManualMobs;
    global::Behave.Runtime.TickForward AIFEnginePause, ATFEnginePause;
    global::Behave.Runtime.ResetForward ARFEnginePause;
    global::Behave.Runtime.TickForward AIFFailure, ATFFailure;
    global::Behave.Runtime.ResetForward ARFFailure;
    global::Behave.Runtime.TickForward AIFGetNearestWallTarget, ATFGetNearestWallTarget;
    global::Behave.Runtime.ResetForward ARFGetNearestWallTarget;
    global::Behave.Runtime.TickForward AIFHasField, ATFHasField;
    global::Behave.Runtime.ResetForward ARFHasField;
    global::Behave.Runtime.TickForward AIFIntervalSwitch, ATFIntervalSwitch;
    global::Behave.Runtime.ResetForward ARFIntervalSwitch;
    global::Behave.Runtime.TickForward AIFIsDead, ATFIsDead;
    global::Behave.Runtime.ResetForward ARFIsDead;
    global::Behave.Runtime.TickForward AIFIsFieldBool, ATFIsFieldBool;
    global::Behave.Runtime.ResetForward ARFIsFieldBool;
    global::Behave.Runtime.TickForward AIFIsStunned, ATFIsStunned;
    global::Behave.Runtime.ResetForward ARFIsStunned;
    global::Behave.Runtime.TickForward AIFPersistShake, ATFPersistShake;
    global::Behave.Runtime.ResetForward ARFPersistShake;
    global::Behave.Runtime.TickForward AIFPlayMobSound, ATFPlayMobSound;
    global::Behave.Runtime.ResetForward ARFPlayMobSound;
    global::Behave.Runtime.TickForward AIFPollMobHit, ATFPollMobHit;
    global::Behave.Runtime.ResetForward ARFPollMobHit;
    global::Behave.Runtime.TickForward AIFPollPlayer, ATFPollPlayer;
    global::Behave.Runtime.ResetForward ARFPollPlayer;
    global::Behave.Runtime.TickForward AIFPollPlayerCone, ATFPollPlayerCone;
    global::Behave.Runtime.ResetForward ARFPollPlayerCone;
    global::Behave.Runtime.TickForward AIFPutFieldBool, ATFPutFieldBool;
    global::Behave.Runtime.ResetForward ARFPutFieldBool;
    global::Behave.Runtime.TickForward AIFRandomWait, ATFRandomWait;
    global::Behave.Runtime.ResetForward ARFRandomWait;
    global::Behave.Runtime.TickForward AIFRemoveField, ATFRemoveField;
    global::Behave.Runtime.ResetForward ARFRemoveField;
    global::Behave.Runtime.TickForward AIFRotateToTarget, ATFRotateToTarget;
    global::Behave.Runtime.ResetForward ARFRotateToTarget;
    global::Behave.Runtime.TickForward AIFSetAlert, ATFSetAlert;
    global::Behave.Runtime.ResetForward ARFSetAlert;
    global::Behave.Runtime.TickForward AIFSetTargetAsPlayer, ATFSetTargetAsPlayer;
    global::Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
    global::Behave.Runtime.TickForward AIFSetTargetAsRandomPathnode, ATFSetTargetAsRandomPathnode;
    global::Behave.Runtime.ResetForward ARFSetTargetAsRandomPathnode;
    global::Behave.Runtime.TickForward AIFSplode, ATFSplode;
    global::Behave.Runtime.ResetForward ARFSplode;
    global::Behave.Runtime.TickForward AIFStartShooting, ATFStartShooting;
    global::Behave.Runtime.ResetForward ARFStartShooting;
    global::Behave.Runtime.TickForward AIFStopBoosting, ATFStopBoosting;
    global::Behave.Runtime.ResetForward ARFStopBoosting;
    global::Behave.Runtime.TickForward AIFStopRotating, ATFStopRotating;
    global::Behave.Runtime.ResetForward ARFStopRotating;
    global::Behave.Runtime.TickForward AIFStopShooting, ATFStopShooting;
    global::Behave.Runtime.ResetForward ARFStopShooting;
    global::Behave.Runtime.TickForward AIFStopThrusting, ATFStopThrusting;
    global::Behave.Runtime.ResetForward ARFStopThrusting;
    global::Behave.Runtime.TickForward AIFSuccess, ATFSuccess;
    global::Behave.Runtime.ResetForward ARFSuccess;
    global::Behave.Runtime.TickForward AIFTargetDistanceGreaterThan, ATFTargetDistanceGreaterThan;
    global::Behave.Runtime.ResetForward ARFTargetDistanceGreaterThan;
    global::Behave.Runtime.TickForward AIFTargetInAngle, ATFTargetInAngle;
    global::Behave.Runtime.ResetForward ARFTargetInAngle;
    global::Behave.Runtime.TickForward AIFTargetVisible, ATFTargetVisible;
    global::Behave.Runtime.ResetForward ARFTargetVisible;
    global::Behave.Runtime.TickForward AIFThrustToTarget, ATFThrustToTarget;
    global::Behave.Runtime.ResetForward ARFThrustToTarget;
    global::Behave.Runtime.TickForward AIFToggleShields, ATFToggleShields;
    global::Behave.Runtime.ResetForward ARFToggleShields;
    global::Behave.Runtime.TickForward AIFToggleSounds, ATFToggleSounds;
    global::Behave.Runtime.ResetForward ARFToggleSounds;
    global::Behave.Runtime.TickForward AIFWait, ATFWait;
    global::Behave.Runtime.ResetForward ARFWait;
    global::Behave.Runtime.TickForward AIFWallTargetToTarget, ATFWallTargetToTarget;
    global::Behave.Runtime.ResetForward ARFWallTargetToTarget;
    global::Behave.Runtime.TickForward AIFWeaponTargetInAngle, ATFWeaponTargetInAngle;
    global::Behave.Runtime.ResetForward ARFWeaponTargetInAngle;
    /// <summary>
    /// Nested objects ticked as whole components by Tick0 to Tick4. Each is created per instance of
    /// this tree, so their running state belongs to this instance alone. They receive the same
    /// agent, sender and data as the leaf that ticks them, and SetActiveComponent publishes the
    /// current one as ActiveReferenceTree.
    /// </summary>
    BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
    BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
    BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
    BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
    BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();
    /// <summary>
    /// A true rst flag means the matching node was ticked since its last reset. Every TickN sets it
    /// first, and ResetN returns at once when it is false, so a reset cascade skips nodes that
    /// never ran. Example: if Tick34 finished on ref0, Reset34 still calls Reset1 and Reset33, but
    /// both return immediately.
    /// </summary>
    bool rst0;
    bool rst1;
    bool rst2;
    bool rst3;
    bool rst4;
    bool rst5;
    /// <summary>
    /// The init flags start true, so the first tick of each leaf reaches TickAgent as an init tick.
    /// A leaf keeps its flag true after any finished result and false while the action reports
    /// Running, so the init forward runs once per run of the action.
    /// </summary>
    bool init5 = true;
    bool rst6;
    bool init6 = true;
    bool rst7;
    bool init7 = true;
    bool rst8;
    bool init8 = true;
    bool rst9;
    /// <summary>
    /// The idx fields hold the position of the child a composite is on. They start at 0 and advance
    /// only when a child ends with the result that lets the composite go on. They return to 0 in
    /// the composite's reset, and Running never moves them.
    /// </summary>
    int idx9;
    bool rst10;
    /// <summary>
    /// Ticked by Tick10 as the fallback of the Tick11 selector, only after Tick9 has failed.
    /// </summary>
    BTSL0BehaveLibraryT60 ref10 = new BTSL0BehaveLibraryT60();
    bool rst11;
    int idx11;
    bool rst12;
    int idx12;
    bool rst13;
    bool init13 = true;
    bool rst14;
    bool init14 = true;
    bool rst15;
    bool init15 = true;
    bool rst16;
    bool init16 = true;
    bool rst17;
    bool init17 = true;
    bool rst18;
    int idx18;
    bool rst19;
    bool init19 = true;
    bool rst20;
    /// <summary>
    /// ref20 and ref21 are the second and third steps of the Tick29 sequence. Both get the
    /// 'wallTarget' string written into them before every tick.
    /// </summary>
    BTSL0BehaveLibraryT62 ref20 = new BTSL0BehaveLibraryT62();
    bool rst21;
    BTSL0BehaveLibraryT64 ref21 = new BTSL0BehaveLibraryT64();
    bool rst22;
    bool init22 = true;
    bool rst23;
    bool init23 = true;
    bool rst24;
    bool init24 = true;
    bool rst25;
    bool init25 = true;
    bool rst26;
    int idx26;
    bool rst27;
    bool init27 = true;
    bool rst28;
    int idx28;
    bool rst29;
    int idx29;
    bool rst30;
    int idx30;
    bool rst31;
    int idx31;
    bool rst32;
    int idx32;
    bool rst33;
    int idx33;
    bool rst34;
    int idx34;
    /// <summary>
    /// Main constructor. Core.Init runs first, then the collection and the starting values of the
    /// bookkeeping fields are set, and then the base Init receives the agent. Only after that, and
    /// only when reflectAgent is true, are forwards bound from the agent by name.
    /// </summary>
    internal BTSL0BehaveLibraryT9(global::Behave.Runtime.IAgent agent, global::Behave.Runtime.ICollection collection, bool reflectAgent) {
        global::Behave.Runtime.Core.Init();
        ActiveCollection = collection;
        // The values 85, 188 and 189 are the same ones Reset writes back, and 188 is also what
        // TickAgent and ResetAgent leave in ActiveID after every dispatch. A freshly built tree
        // therefore reads the same in these fields as one that has just been reset.
        ActiveContext = 85;
        LastTickedAction = LastTicked = ActiveID = 188;
        LastTickedDecorator = 189;
        // -1 matches no component. The first Tick replaces it through SetActiveComponent(34).
        ActiveComponent = -1;
        // Reset relies on TickActive being false to run at once instead of deferring, so it must
        // start false.
        TickInit = TickActive = false;
        Init(agent);
        // Binding runs after Init(agent). When reflectAgent is false the constructor binds
        // nothing, and until a Set...Forward call fills a field, TickAgent sends that action to
        // the agent's own Tick.
        if (reflectAgent) ReflectForwards(agent);
    }
    /// <summary>
    /// Overload that always reflects forwards from the agent.
    /// </summary>
    internal BTSL0BehaveLibraryT9(global::Behave.Runtime.IAgent agent, global::Behave.Runtime.ICollection collection) : this(agent, collection, true) { }
    /// <summary>
    /// Runs only Core.Init. The collection, context and ID fields are not set, the base Init is
    /// skipped and no forwards are bound, so all of these keep their defaults until set elsewhere.
    /// </summary>
    internal BTSL0BehaveLibraryT9() {
        global::Behave.Runtime.Core.Init();
    }
    /// <summary>
    /// The 43 action IDs this tree answers for, in ascending order. Each appears exactly once as a
    /// case in TickAgent, ResetAgent, SetInitForward, SetTickForward and SetResetForward, and once
    /// in ReflectForwards, so adding an action means touching all of these. Because the array is
    /// static, every instance shares it, and SupportedActions returns this same array.
    /// </summary>
    static int[] sa = new int[]{
    88, 89, 90, 93, 94, 95, 99, 105, 106, 114, 
    116, 119, 122, 123, 126, 131, 133, 134, 135, 136, 
    140, 143, 146, 152, 155, 156, 158, 164, 167, 168, 
    170, 171, 172, 173, 176, 177, 179, 182, 183, 184, 
    185, 186, 187};
    public override int[] SupportedActions { get { return sa; } }
    /// <summary>
    /// A fixed value of 20 read through the Tree base type; the tick and reset paths here never
    /// read it.
    /// </summary>
    public override float Frequency { get { return 20f; } }
    /// <summary>
    /// ToString returns Name, so converting a tree to a string shows this path-like text.
    /// </summary>
    public override string Name { get { return "SL0/0Mobs/009MinerMob"; } }
    public override string ToString() { return Name; }
    public override int DataSize { get { return 1408; } }
    /// <summary>
    /// Records which node is being ticked. Every TickN calls this with its own N, so after nested
    /// calls the fields show the innermost node entered most recently, not the one now returning.
    /// Only IDs 0 to 4, 10, 20 and 21 own a nested object; for these ActiveReferenceTree points at
    /// it, and for every other ID it is set to null. Example: Tick33 sets 33, then Tick2 sets 2 and
    /// ref2; if ref2 returns Running, the fields stay at 2 and ref2 until the next tick.
    /// </summary>
    void SetActiveComponent(int id) {
        ActiveComponent = id;
        switch (id) {
        case 0: ActiveReferenceTree = ref0; break;
        case 1: ActiveReferenceTree = ref1; break;
        case 2: ActiveReferenceTree = ref2; break;
        case 3: ActiveReferenceTree = ref3; break;
        case 4: ActiveReferenceTree = ref4; break;
        case 10: ActiveReferenceTree = ref10; break;
        case 20: ActiveReferenceTree = ref20; break;
        case 21: ActiveReferenceTree = ref21; break;
        default: ActiveReferenceTree = null; break;
        }
    }
    /// <summary>
    /// Entry point for one tick of the whole tree. The agent and data are published for the length
    /// of the walk and cleared afterwards, and TickActive brackets the walk so that a Reset
    /// arriving from inside it is deferred.
    /// </summary>
    public override global::Behave.Runtime.BehaveResult Tick(global::Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        TickActive = true;
        // Only this tree's ActiveAgent and ActiveData are set here. The nodes read
        // sender.ActiveAgent and sender.ActiveData, so they see these values when the caller
        // passes this tree as sender.
        ActiveAgent = agent;
        ActiveData = data;
        // The time is taken once per tick from the runtime, before any node runs.
        LastTickTime = global::Behave.Runtime.Resources.Time;
        // Tick34 is the root. By the time it returns Success or Failure it has already reset the
        // whole tree, while Running keeps every idx and init flag for the next call.
        global::Behave.Runtime.BehaveResult result = Tick34(sender);
        ActiveData = null;
        ActiveAgent = null;
        // TickActive must be false before the deferred reset below. Otherwise Reset would only set
        // ResetRequest again and the request would be carried over to the next tick.
        TickActive = false;
        // Carries out a Reset that arrived during the walk, with the agent, sender and data of
        // this tick. The result computed before that reset is still the one returned.
        if (ResetRequest) Reset(agent, sender, data);
        return result;
    }
    /// <summary>
    /// Rewinds the tree through Reset34, which acts only on nodes whose rst flag is set and sends
    /// each ticked action to ResetAgent on the sender.
    /// </summary>
    public override void Reset(global::Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // When called while Tick is on the stack, the reset is only noted, and Tick performs it
        // after the walk, so the idx and init flags of running nodes are not cleared under them.
        if (TickActive) { ResetRequest = true; return; }
        ResetRequest = false;
        // Reset34 and the leaf resets read sender.ActiveAgent and sender.ActiveData, so when this
        // tree is its own sender these must be published here just as Tick does.
        ActiveAgent = agent;
        ActiveData = data;
        Reset34(sender);
        ActiveData = null;
        ActiveAgent = null;
        // Restores the same markers the constructor sets. ActiveComponent is left at whichever
        // node was entered last.
        LastTickedAction = LastTicked = 188;
        LastTickedDecorator = 189;
        ActiveContext = 85;
    }
    /// <summary>
    /// Dispatches one action by ID. On an init tick the action's first forward may veto it: a
    /// Failure from that forward is returned at once and the per-tick forward is skipped. Any other
    /// result, or no first forward at all, lets the per-tick forward run, and its result is
    /// returned. Without a per-tick forward, the sender's agent is ticked instead. Example: init is
    /// true, the first forward returns Running and the per-tick forward returns Success, so the
    /// call returns Success.
    /// </summary>
    public override global::Behave.Runtime.BehaveResult TickAgent(int id, bool init, global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        // Success is the starting value so that, when no init forward runs, the Failure test after
        // it cannot stop the tick.
        global::Behave.Runtime.BehaveResult r = global::Behave.Runtime.BehaveResult.Success;
        // ActiveID, TickInit and both parameters are set on this tree only for the length of the
        // dispatch. A forward can therefore read which action it serves and with which string and
        // float; all of them are cleared after the switch.
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id) {
        case 88:
            if (init)
                if (AIFAlertFriends != null)
                    r = AIFAlertFriends(sender);
            // Only a Failure from the init forward stops the action. Running or Success from it
            // both fall through to the per-tick call, whose result then replaces r.
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            // Without a per-tick forward, the sender's agent is ticked with the sender, and its
            // result becomes this action's result.
            if (ATFAlertFriends != null)
                r = ATFAlertFriends(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 89:
            if (init)
                if (AIFAnimateDead != null)
                    r = AIFAnimateDead(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFAnimateDead != null)
                r = ATFAnimateDead(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 90:
            if (init)
                if (AIFCanSeePlayer != null)
                    r = AIFCanSeePlayer(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFCanSeePlayer != null)
                r = ATFCanSeePlayer(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 93:
            if (init)
                if (AIFCleanUpDead != null)
                    r = AIFCleanUpDead(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFCleanUpDead != null)
                r = ATFCleanUpDead(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 94:
            if (init)
                if (AIFClearBlackboard != null)
                    r = AIFClearBlackboard(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFClearBlackboard != null)
                r = ATFClearBlackboard(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 95:
            if (init)
                if (AIFClearHits != null)
                    r = AIFClearHits(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFClearHits != null)
                r = ATFClearHits(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 99:
            if (init)
                if (AIFDeadManualMobs != null)
                    r = AIFDeadManualMobs(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFDeadManualMobs != null)
                r = ATFDeadManualMobs(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 105:
            if (init)
                if (AIFEnginePause != null)
                    r = AIFEnginePause(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFEnginePause != null)
                r = ATFEnginePause(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 106:
            if (init)
                if (AIFFailure != null)
                    r = AIFFailure(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFFailure != null)
                r = ATFFailure(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        // Only Tick16 dispatches here, with 'wall' and 200. Its Success makes Tick18 return
        // Running once before Tick17 runs.
        case 114:
            if (init)
                if (AIFGetNearestWallTarget != null)
                    r = AIFGetNearestWallTarget(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFGetNearestWallTarget != null)
                r = ATFGetNearestWallTarget(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        // Tick14 and Tick19 both dispatch here with 'wallTarget'. Tick14 inverts the result and
        // Tick19 passes it through, so for the same outcome only one of Tick18 and Tick29 gets
        // past its first step.
        case 116:
            if (init)
                if (AIFHasField != null)
                    r = AIFHasField(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFHasField != null)
                r = ATFHasField(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 119:
            if (init)
                if (AIFIntervalSwitch != null)
                    r = AIFIntervalSwitch(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFIntervalSwitch != null)
                r = ATFIntervalSwitch(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 122:
            if (init)
                if (AIFIsDead != null)
                    r = AIFIsDead(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFIsDead != null)
                r = ATFIsDead(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        // Reached from Tick5 with 'isMining' and 0, and from Tick13 with 'isMining' and 1, when
        // this tree is the sender. The two leaves differ only in the float, which the forward sees
        // as ActiveFloatParameter.
        case 123:
            if (init)
                if (AIFIsFieldBool != null)
                    r = AIFIsFieldBool(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFIsFieldBool != null)
                r = ATFIsFieldBool(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 126:
            if (init)
                if (AIFIsStunned != null)
                    r = AIFIsStunned(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFIsStunned != null)
                r = ATFIsStunned(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 131:
            if (init)
                if (AIFPersistShake != null)
                    r = AIFPersistShake(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFPersistShake != null)
                r = ATFPersistShake(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 133:
            if (init)
                if (AIFPlayMobSound != null)
                    r = AIFPlayMobSound(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFPlayMobSound != null)
                r = ATFPlayMobSound(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 134:
            if (init)
                if (AIFPollMobHit != null)
                    r = AIFPollMobHit(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFPollMobHit != null)
                r = ATFPollMobHit(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 135:
            if (init)
                if (AIFPollPlayer != null)
                    r = AIFPollPlayer(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFPollPlayer != null)
                r = ATFPollPlayer(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 136:
            if (init)
                if (AIFPollPlayerCone != null)
                    r = AIFPollPlayerCone(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFPollPlayerCone != null)
                r = ATFPollPlayerCone(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        // Tick8 sends 'isMining' with 1, and Tick25 sends 'isMining' with 0.
        case 140:
            if (init)
                if (AIFPutFieldBool != null)
                    r = AIFPutFieldBool(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFPutFieldBool != null)
                r = ATFPutFieldBool(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 143:
            if (init)
                if (AIFRandomWait != null)
                    r = AIFRandomWait(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFRandomWait != null)
                r = ATFRandomWait(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        // Tick24 dispatches here with 'wallTarget' as the third step of Tick26.
        case 146:
            if (init)
                if (AIFRemoveField != null)
                    r = AIFRemoveField(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFRemoveField != null)
                r = ATFRemoveField(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 152:
            if (init)
                if (AIFRotateToTarget != null)
                    r = AIFRotateToTarget(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFRotateToTarget != null)
                r = ATFRotateToTarget(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 155:
            if (init)
                if (AIFSetAlert != null)
                    r = AIFSetAlert(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFSetAlert != null)
                r = ATFSetAlert(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 156:
            if (init)
                if (AIFSetTargetAsPlayer != null)
                    r = AIFSetTargetAsPlayer(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFSetTargetAsPlayer != null)
                r = ATFSetTargetAsPlayer(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 158:
            if (init)
                if (AIFSetTargetAsRandomPathnode != null)
                    r = AIFSetTargetAsRandomPathnode(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFSetTargetAsRandomPathnode != null)
                r = ATFSetTargetAsRandomPathnode(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 164:
            if (init)
                if (AIFSplode != null)
                    r = AIFSplode(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFSplode != null)
                r = ATFSplode(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 167:
            if (init)
                if (AIFStartShooting != null)
                    r = AIFStartShooting(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFStartShooting != null)
                r = ATFStartShooting(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 168:
            if (init)
                if (AIFStopBoosting != null)
                    r = AIFStopBoosting(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFStopBoosting != null)
                r = ATFStopBoosting(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 170:
            if (init)
                if (AIFStopRotating != null)
                    r = AIFStopRotating(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFStopRotating != null)
                r = ATFStopRotating(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        // Tick23 dispatches here with an empty string and 0, as the second step of the Tick26
        // sequence.
        case 171:
            if (init)
                if (AIFStopShooting != null)
                    r = AIFStopShooting(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFStopShooting != null)
                r = ATFStopShooting(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 172:
            if (init)
                if (AIFStopThrusting != null)
                    r = AIFStopThrusting(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFStopThrusting != null)
                r = ATFStopThrusting(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        // Tick27 dispatches here with no parameters. Its result is what the Tick28 selector
        // returns whenever Tick26 has failed.
        case 173:
            if (init)
                if (AIFSuccess != null)
                    r = AIFSuccess(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFSuccess != null)
                r = ATFSuccess(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 176:
            if (init)
                if (AIFTargetDistanceGreaterThan != null)
                    r = AIFTargetDistanceGreaterThan(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFTargetDistanceGreaterThan != null)
                r = ATFTargetDistanceGreaterThan(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 177:
            if (init)
                if (AIFTargetInAngle != null)
                    r = AIFTargetInAngle(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFTargetInAngle != null)
                r = ATFTargetInAngle(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 179:
            if (init)
                if (AIFTargetVisible != null)
                    r = AIFTargetVisible(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFTargetVisible != null)
                r = ATFTargetVisible(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 182:
            if (init)
                if (AIFThrustToTarget != null)
                    r = AIFThrustToTarget(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFThrustToTarget != null)
                r = ATFThrustToTarget(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        // Tick6 dispatches here with float 1 and Tick15 with float 0, both with an empty string.
        case 183:
            if (init)
                if (AIFToggleShields != null)
                    r = AIFToggleShields(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFToggleShields != null)
                r = ATFToggleShields(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 184:
            if (init)
                if (AIFToggleSounds != null)
                    r = AIFToggleSounds(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFToggleSounds != null)
                r = ATFToggleSounds(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        // Tick7 ('wanderWait', 8) and Tick22 ('miningWait', 8) both land here. Because init7 and
        // init22 stay false while the action is Running, the init forward runs once at the start
        // of each run, and only the per-tick forward runs after that.
        case 185:
            if (init)
                if (AIFWait != null)
                    r = AIFWait(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFWait != null)
                r = ATFWait(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        // Only Tick17 reaches this case, with the comma-joined 'wall,wallTarget' as its single
        // string parameter.
        case 186:
            if (init)
                if (AIFWallTargetToTarget != null)
                    r = AIFWallTargetToTarget(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFWallTargetToTarget != null)
                r = ATFWallTargetToTarget(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        case 187:
            if (init)
                if (AIFWeaponTargetInAngle != null)
                    r = AIFWeaponTargetInAngle(sender);
            if (r == global::Behave.Runtime.BehaveResult.Failure) break;
            if (ATFWeaponTargetInAngle != null)
                r = ATFWeaponTargetInAngle(sender);
            else
                r = sender.ActiveAgent.Tick(sender);
            break;
        default:
            // An ID outside the 43 cases is logged and treated as Failure, so the enclosing
            // composite reacts to it as to any failed action.
            Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + (id), new object[0]);
            r = global::Behave.Runtime.BehaveResult.Failure;
            break;
        }
        // Runs after every dispatch, the invalid-ID path included, so between actions ActiveID
        // holds the same value the constructor sets.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;
        return r;
    }
    /// <summary>
    /// Reset counterpart of TickAgent: the ID's reset forward runs if bound, otherwise the sender's
    /// agent is reset with the sender. There is no default case, so an unknown ID only sets and
    /// then clears ActiveID and the parameters, without logging.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        // A reset forward can read the ID and the same string and float the leaf ticked with,
        // since each ResetN passes the parameters its TickN used.
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch(id) {
        case 88:
            if (ARFAlertFriends != null)
                ARFAlertFriends(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 89:
            if (ARFAnimateDead != null)
                ARFAnimateDead(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 90:
            if (ARFCanSeePlayer != null)
                ARFCanSeePlayer(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 93:
            if (ARFCleanUpDead != null)
                ARFCleanUpDead(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 94:
            if (ARFClearBlackboard != null)
                ARFClearBlackboard(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 95:
            if (ARFClearHits != null)
                ARFClearHits(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 99:
            if (ARFDeadManualMobs != null)
                ARFDeadManualMobs(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 105:
            if (ARFEnginePause != null)
                ARFEnginePause(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 106:
            if (ARFFailure != null)
                ARFFailure(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 114:
            if (ARFGetNearestWallTarget != null)
                ARFGetNearestWallTarget(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 116:
            if (ARFHasField != null)
                ARFHasField(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 119:
            if (ARFIntervalSwitch != null)
                ARFIntervalSwitch(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 122:
            if (ARFIsDead != null)
                ARFIsDead(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        // Reset5 and Reset13 reach this case with 'isMining', passing 0 and 1 respectively to
        // match their ticks.
        case 123:
            if (ARFIsFieldBool != null)
                ARFIsFieldBool(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 126:
            if (ARFIsStunned != null)
                ARFIsStunned(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 131:
            if (ARFPersistShake != null)
                ARFPersistShake(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 133:
            if (ARFPlayMobSound != null)
                ARFPlayMobSound(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 134:
            if (ARFPollMobHit != null)
                ARFPollMobHit(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 135:
            if (ARFPollPlayer != null)
                ARFPollPlayer(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 136:
            if (ARFPollPlayerCone != null)
                ARFPollPlayerCone(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 140:
            if (ARFPutFieldBool != null)
                ARFPutFieldBool(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 143:
            if (ARFRandomWait != null)
                ARFRandomWait(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 146:
            if (ARFRemoveField != null)
                ARFRemoveField(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 152:
            if (ARFRotateToTarget != null)
                ARFRotateToTarget(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 155:
            if (ARFSetAlert != null)
                ARFSetAlert(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 156:
            if (ARFSetTargetAsPlayer != null)
                ARFSetTargetAsPlayer(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 158:
            if (ARFSetTargetAsRandomPathnode != null)
                ARFSetTargetAsRandomPathnode(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 164:
            if (ARFSplode != null)
                ARFSplode(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 167:
            if (ARFStartShooting != null)
                ARFStartShooting(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 168:
            if (ARFStopBoosting != null)
                ARFStopBoosting(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 170:
            if (ARFStopRotating != null)
                ARFStopRotating(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 171:
            if (ARFStopShooting != null)
                ARFStopShooting(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 172:
            if (ARFStopThrusting != null)
                ARFStopThrusting(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 173:
            if (ARFSuccess != null)
                ARFSuccess(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 176:
            if (ARFTargetDistanceGreaterThan != null)
                ARFTargetDistanceGreaterThan(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 177:
            if (ARFTargetInAngle != null)
                ARFTargetInAngle(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 179:
            if (ARFTargetVisible != null)
                ARFTargetVisible(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 182:
            if (ARFThrustToTarget != null)
                ARFThrustToTarget(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 183:
            if (ARFToggleShields != null)
                ARFToggleShields(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 184:
            if (ARFToggleSounds != null)
                ARFToggleSounds(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        // Reset7 and Reset22 land here. A wait cut short by a parent's reset gets this call even
        // while it was still Running, because its rst flag stays set during Running.
        case 185:
            if (ARFWait != null)
                ARFWait(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 186:
            if (ARFWallTargetToTarget != null)
                ARFWallTargetToTarget(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        case 187:
            if (ARFWeaponTargetInAngle != null)
                ARFWeaponTargetInAngle(sender);
            else
                sender.ActiveAgent.Reset(sender);
            break;
        }
        // Same cleanup as in TickAgent, so ActiveID returns to the constructor's value after a
        // reset as well.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;
    }
    /// <summary>
    /// Binds or replaces the init forward for one action ID and returns true. An ID outside the 43
    /// returns false and changes nothing. Passing null removes the binding, after which init ticks
    /// go straight to the per-tick step.
    /// </summary>
    public override bool SetInitForward(int id, global::Behave.Runtime.TickForward forward) {
        switch(id) {
        case 88: AIFAlertFriends = forward; break;
        case 89: AIFAnimateDead = forward; break;
        case 90: AIFCanSeePlayer = forward; break;
        case 93: AIFCleanUpDead = forward; break;
        case 94: AIFClearBlackboard = forward; break;
        case 95: AIFClearHits = forward; break;
        case 99: AIFDeadManualMobs = forward; break;
        case 105: AIFEnginePause = forward; break;
        case 106: AIFFailure = forward; break;
        case 114: AIFGetNearestWallTarget = forward; break;
        case 116: AIFHasField = forward; break;
        case 119: AIFIntervalSwitch = forward; break;
        case 122: AIFIsDead = forward; break;
        case 123: AIFIsFieldBool = forward; break;
        case 126: AIFIsStunned = forward; break;
        case 131: AIFPersistShake = forward; break;
        case 133: AIFPlayMobSound = forward; break;
        case 134: AIFPollMobHit = forward; break;
        case 135: AIFPollPlayer = forward; break;
        case 136: AIFPollPlayerCone = forward; break;
        case 140: AIFPutFieldBool = forward; break;
        case 143: AIFRandomWait = forward; break;
        case 146: AIFRemoveField = forward; break;
        case 152: AIFRotateToTarget = forward; break;
        case 155: AIFSetAlert = forward; break;
        case 156: AIFSetTargetAsPlayer = forward; break;
        case 158: AIFSetTargetAsRandomPathnode = forward; break;
        case 164: AIFSplode = forward; break;
        case 167: AIFStartShooting = forward; break;
        case 168: AIFStopBoosting = forward; break;
        case 170: AIFStopRotating = forward; break;
        case 171: AIFStopShooting = forward; break;
        case 172: AIFStopThrusting = forward; break;
        case 173: AIFSuccess = forward; break;
        case 176: AIFTargetDistanceGreaterThan = forward; break;
        case 177: AIFTargetInAngle = forward; break;
        case 179: AIFTargetVisible = forward; break;
        case 182: AIFThrustToTarget = forward; break;
        case 183: AIFToggleShields = forward; break;
        case 184: AIFToggleSounds = forward; break;
        case 185: AIFWait = forward; break;
        case 186: AIFWallTargetToTarget = forward; break;
        case 187: AIFWeaponTargetInAngle = forward; break;
        default:
            return false;
        }
        return true;
    }
    /// <summary>
    /// Same mapping for the per-tick forwards. A null forward makes TickAgent fall back to
    /// sender.ActiveAgent.Tick for that ID.
    /// </summary>
    public override bool SetTickForward(int id, global::Behave.Runtime.TickForward forward) {
        switch(id) {
        case 88: ATFAlertFriends = forward; break;
        case 89: ATFAnimateDead = forward; break;
        case 90: ATFCanSeePlayer = forward; break;
        case 93: ATFCleanUpDead = forward; break;
        case 94: ATFClearBlackboard = forward; break;
        case 95: ATFClearHits = forward; break;
        case 99: ATFDeadManualMobs = forward; break;
        case 105: ATFEnginePause = forward; break;
        case 106: ATFFailure = forward; break;
        case 114: ATFGetNearestWallTarget = forward; break;
        case 116: ATFHasField = forward; break;
        case 119: ATFIntervalSwitch = forward; break;
        case 122: ATFIsDead = forward; break;
        case 123: ATFIsFieldBool = forward; break;
        case 126: ATFIsStunned = forward; break;
        case 131: ATFPersistShake = forward; break;
        case 133: ATFPlayMobSound = forward; break;
        case 134: ATFPollMobHit = forward; break;
        case 135: ATFPollPlayer = forward; break;
        case 136: ATFPollPlayerCone = forward; break;
        case 140: ATFPutFieldBool = forward; break;
        case 143: ATFRandomWait = forward; break;
        case 146: ATFRemoveField = forward; break;
        case 152: ATFRotateToTarget = forward; break;
        case 155: ATFSetAlert = forward; break;
        case 156: ATFSetTargetAsPlayer = forward; break;
        case 158: ATFSetTargetAsRandomPathnode = forward; break;
        case 164: ATFSplode = forward; break;
        case 167: ATFStartShooting = forward; break;
        case 168: ATFStopBoosting = forward; break;
        case 170: ATFStopRotating = forward; break;
        case 171: ATFStopShooting = forward; break;
        case 172: ATFStopThrusting = forward; break;
        case 173: ATFSuccess = forward; break;
        case 176: ATFTargetDistanceGreaterThan = forward; break;
        case 177: ATFTargetInAngle = forward; break;
        case 179: ATFTargetVisible = forward; break;
        case 182: ATFThrustToTarget = forward; break;
        case 183: ATFToggleShields = forward; break;
        case 184: ATFToggleSounds = forward; break;
        case 185: ATFWait = forward; break;
        case 186: ATFWallTargetToTarget = forward; break;
        case 187: ATFWeaponTargetInAngle = forward; break;
        default:
            return false;
        }
        return true;
    }
    /// <summary>
    /// Same mapping for the reset forwards. A null forward makes ResetAgent fall back to
    /// sender.ActiveAgent.Reset for that ID.
    /// </summary>
    public override bool SetResetForward(int id, global::Behave.Runtime.ResetForward forward) {
        switch(id) {
        case 88: ARFAlertFriends = forward; break;
        case 89: ARFAnimateDead = forward; break;
        case 90: ARFCanSeePlayer = forward; break;
        case 93: ARFCleanUpDead = forward; break;
        case 94: ARFClearBlackboard = forward; break;
        case 95: ARFClearHits = forward; break;
        case 99: ARFDeadManualMobs = forward; break;
        case 105: ARFEnginePause = forward; break;
        case 106: ARFFailure = forward; break;
        case 114: ARFGetNearestWallTarget = forward; break;
        case 116: ARFHasField = forward; break;
        case 119: ARFIntervalSwitch = forward; break;
        case 122: ARFIsDead = forward; break;
        case 123: ARFIsFieldBool = forward; break;
        case 126: ARFIsStunned = forward; break;
        case 131: ARFPersistShake = forward; break;
        case 133: ARFPlayMobSound = forward; break;
        case 134: ARFPollMobHit = forward; break;
        case 135: ARFPollPlayer = forward; break;
        case 136: ARFPollPlayerCone = forward; break;
        case 140: ARFPutFieldBool = forward; break;
        case 143: ARFRandomWait = forward; break;
        case 146: ARFRemoveField = forward; break;
        case 152: ARFRotateToTarget = forward; break;
        case 155: ARFSetAlert = forward; break;
        case 156: ARFSetTargetAsPlayer = forward; break;
        case 158: ARFSetTargetAsRandomPathnode = forward; break;
        case 164: ARFSplode = forward; break;
        case 167: ARFStartShooting = forward; break;
        case 168: ARFStopBoosting = forward; break;
        case 170: ARFStopRotating = forward; break;
        case 171: ARFStopShooting = forward; break;
        case 172: ARFStopThrusting = forward; break;
        case 173: ARFSuccess = forward; break;
        case 176: ARFTargetDistanceGreaterThan = forward; break;
        case 177: ARFTargetInAngle = forward; break;
        case 179: ARFTargetVisible = forward; break;
        case 182: ARFThrustToTarget = forward; break;
        case 183: ARFToggleShields = forward; break;
        case 184: ARFToggleSounds = forward; break;
        case 185: ARFWait = forward; break;
        case 186: ARFWallTargetToTarget = forward; break;
        case 187: ARFWeaponTargetInAngle = forward; break;
        default:
            return false;
        }
        return true;
    }
    /// <summary>
    /// Hands each of the 129 forward fields by reference to Resources.ClearDelegate, together with
    /// target, so that call may replace any of them. Any field left null afterwards makes TickAgent
    /// and ResetAgent fall back to the agent for its ID. The three fields of one action are passed
    /// in init, tick, reset order, and the actions follow the order of sa.
    /// </summary>
    public override void ResetForwards(object target) {
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFAlertFriends, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFAlertFriends, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFAlertFriends, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFAnimateDead, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFAnimateDead, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFAnimateDead, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFCanSeePlayer, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFCanSeePlayer, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFCanSeePlayer, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFCleanUpDead, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFCleanUpDead, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFCleanUpDead, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFClearBlackboard, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFClearBlackboard, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFClearBlackboard, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFClearHits, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFClearHits, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFClearHits, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFDeadManualMobs, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFDeadManualMobs, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFDeadManualMobs, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFEnginePause, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFEnginePause, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFEnginePause, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFFailure, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFFailure, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFFailure, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFGetNearestWallTarget, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFGetNearestWallTarget, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFGetNearestWallTarget, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFHasField, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFHasField, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFHasField, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFIntervalSwitch, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFIntervalSwitch, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFIntervalSwitch, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFIsDead, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFIsDead, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFIsDead, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFIsFieldBool, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFIsFieldBool, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFIsFieldBool, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFIsStunned, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFIsStunned, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFIsStunned, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFPersistShake, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFPersistShake, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFPersistShake, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFPlayMobSound, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFPlayMobSound, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFPlayMobSound, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFPollMobHit, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFPollMobHit, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFPollMobHit, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFPollPlayer, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFPollPlayer, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFPollPlayer, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFPollPlayerCone, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFPollPlayerCone, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFPollPlayerCone, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFPutFieldBool, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFPutFieldBool, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFPutFieldBool, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFRandomWait, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFRandomWait, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFRandomWait, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFRemoveField, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFRemoveField, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFRemoveField, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFRotateToTarget, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFRotateToTarget, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFRotateToTarget, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFSetAlert, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFSetAlert, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFSetAlert, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFSetTargetAsRandomPathnode, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFSetTargetAsRandomPathnode, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFSetTargetAsRandomPathnode, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFSplode, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFSplode, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFSplode, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFStartShooting, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFStartShooting, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFStartShooting, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFStopBoosting, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFStopBoosting, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFStopBoosting, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFStopRotating, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFStopRotating, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFStopRotating, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFStopShooting, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFStopShooting, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFStopShooting, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFStopThrusting, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFStopThrusting, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFStopThrusting, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFSuccess, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFSuccess, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFSuccess, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFTargetDistanceGreaterThan, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFTargetDistanceGreaterThan, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFTargetDistanceGreaterThan, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFTargetInAngle, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFTargetInAngle, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFTargetInAngle, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFTargetVisible, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFTargetVisible, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFTargetVisible, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFThrustToTarget, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFThrustToTarget, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFThrustToTarget, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFToggleShields, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFToggleShields, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFToggleShields, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFToggleSounds, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFToggleSounds, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFToggleSounds, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFWait, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFWait, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFWait, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFWallTargetToTarget, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFWallTargetToTarget, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFWallTargetToTarget, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref AIFWeaponTargetInAngle, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ATFWeaponTargetInAngle, target);
        global::Behave.Runtime.Resources.ClearDelegate(ref ARFWeaponTargetInAngle, target);
    }
    /// <summary>
    /// Pairs each of the 43 IDs with a name string and passes both, with target, to the base
    /// ReflectForwards. A null target is ignored entirely. Each name is the action's field suffix
    /// followed by 'Action', so the IDs and names here must stay in step with the switch cases.
    /// </summary>
    public override void ReflectForwards(object target) {
        if (target != null) {
            base.ReflectForwards(target, 88, "AlertFriendsAction");
            base.ReflectForwards(target, 89, "AnimateDeadAction");
            base.ReflectForwards(target, 90, "CanSeePlayerAction");
            base.ReflectForwards(target, 93, "CleanUpDeadAction");
            base.ReflectForwards(target, 94, "ClearBlackboardAction");
            base.ReflectForwards(target, 95, "ClearHitsAction");
            base.ReflectForwards(target, 99, "DeadManualMobsAction");
            base.ReflectForwards(target, 105, "EnginePauseAction");
            base.ReflectForwards(target, 106, "FailureAction");
            base.ReflectForwards(target, 114, "GetNearestWallTargetAction");
            base.ReflectForwards(target, 116, "HasFieldAction");
            base.ReflectForwards(target, 119, "IntervalSwitchAction");
            base.ReflectForwards(target, 122, "IsDeadAction");
            base.ReflectForwards(target, 123, "IsFieldBoolAction");
            base.ReflectForwards(target, 126, "IsStunnedAction");
            base.ReflectForwards(target, 131, "PersistShakeAction");
            base.ReflectForwards(target, 133, "PlayMobSoundAction");
            base.ReflectForwards(target, 134, "PollMobHitAction");
            base.ReflectForwards(target, 135, "PollPlayerAction");
            base.ReflectForwards(target, 136, "PollPlayerConeAction");
            base.ReflectForwards(target, 140, "PutFieldBoolAction");
            base.ReflectForwards(target, 143, "RandomWaitAction");
            base.ReflectForwards(target, 146, "RemoveFieldAction");
            base.ReflectForwards(target, 152, "RotateToTargetAction");
            base.ReflectForwards(target, 155, "SetAlertAction");
            base.ReflectForwards(target, 156, "SetTargetAsPlayerAction");
            base.ReflectForwards(target, 158, "SetTargetAsRandomPathnodeAction");
            base.ReflectForwards(target, 164, "SplodeAction");
            base.ReflectForwards(target, 167, "StartShootingAction");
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
            base.ReflectForwards(target, 186, "WallTargetToTargetAction");
            base.ReflectForwards(target, 187, "WeaponTargetInAngleAction");
        }
    }
    /// <summary>
    /// First child of the root selector. It rewrites seven parameters on ref0, then ticks ref0 with
    /// the sender's agent and data. A finished ref0 is reset at once; Running leaves it as is, and
    /// the root comes back to it on the next Tick because idx34 stays at 0.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick0 (global::Behave.Runtime.Tree sender) {
        rst0 = true;
        SetActiveComponent(0);
        // These assignments run on every tick, not once, so anything ref0 writes into these fields
        // is overwritten the next time through.
        ref0.c4p0 = 2000f;
        ref0.c4p1 = "2000";
        ref0.c8p0 = 1.5f;
        ref0.c16p0 = 0f;
        ref0.c8p1 = "waitForDead,0";
        ref0.c13p0 = 0f;
        ref0.c11p0 = 0f;
        switch (ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
        // Resetting before returning rewinds a finished ref0 even though the parent moves on. The
        // rst0 guard then stops Reset34 from resetting it a second time.
        case global::Behave.Runtime.BehaveResult.Success: Reset0(sender); return global::Behave.Runtime.BehaveResult.Success;
        case global::Behave.Runtime.BehaveResult.Failure: Reset0(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Resets ref0 only if Tick0 ran since the last reset, so repeated calls from the cascade do
    /// nothing.
    /// </summary>
    void Reset0(Behave.Runtime.Tree sender) {
        if (!rst0) return;
        ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst0 = false;
    }
    /// <summary>
    /// Second child of the root selector, ticked only after Tick0 has returned Failure. ref1 gets
    /// no parameters from this tree.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick1 (global::Behave.Runtime.Tree sender) {
        rst1 = true;
        SetActiveComponent(1);
        switch (ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
        case global::Behave.Runtime.BehaveResult.Success: Reset1(sender); return global::Behave.Runtime.BehaveResult.Success;
        case global::Behave.Runtime.BehaveResult.Failure: Reset1(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset1(Behave.Runtime.Tree sender) {
        if (!rst1) return;
        ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst1 = false;
    }
    /// <summary>
    /// First step of the Tick33 sequence. A Failure here makes Tick33 fail, and since Tick33 is the
    /// last child of the root selector, the whole tree fails and resets.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick2 (global::Behave.Runtime.Tree sender) {
        rst2 = true;
        SetActiveComponent(2);
        switch (ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
        case global::Behave.Runtime.BehaveResult.Success: Reset2(sender); return global::Behave.Runtime.BehaveResult.Success;
        case global::Behave.Runtime.BehaveResult.Failure: Reset2(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset2(Behave.Runtime.Tree sender) {
        if (!rst2) return;
        ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst2 = false;
    }
    /// <summary>
    /// Second step of Tick33. Like Tick0, it rewrites the string parameter of ref3 on each tick
    /// before ticking it.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick3 (global::Behave.Runtime.Tree sender) {
        rst3 = true;
        SetActiveComponent(3);
        ref3.c2p0 = "120.0";
        switch (ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
        case global::Behave.Runtime.BehaveResult.Success: Reset3(sender); return global::Behave.Runtime.BehaveResult.Success;
        case global::Behave.Runtime.BehaveResult.Failure: Reset3(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset3(Behave.Runtime.Tree sender) {
        if (!rst3) return;
        ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst3 = false;
    }
    /// <summary>
    /// Third step of Tick33, ticked without parameters. Only after it succeeds does the Tick32
    /// selector run.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick4 (global::Behave.Runtime.Tree sender) {
        rst4 = true;
        SetActiveComponent(4);
        switch (ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
        case global::Behave.Runtime.BehaveResult.Success: Reset4(sender); return global::Behave.Runtime.BehaveResult.Success;
        case global::Behave.Runtime.BehaveResult.Failure: Reset4(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset4(Behave.Runtime.Tree sender) {
        if (!rst4) return;
        ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst4 = false;
    }
    /// <summary>
    /// Leaf pattern shared by Tick5 to Tick8, Tick13 to Tick17, Tick19 and Tick22 to Tick27:
    /// dispatch one action ID through sender.TickAgent, mark it as last ticked on the sender, and
    /// keep the init flag true only when the action finished. Example: the first call passes init
    /// true and gets Running, so init5 becomes false; the next call passes false and gets Success,
    /// so init5 is true again and Reset5 runs.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick5 (global::Behave.Runtime.Tree sender) {
        rst5 = true;
        SetActiveComponent(5);
        global::Behave.Runtime.BehaveResult result;
            // The action goes to the sender's TickAgent, so when a different tree is passed as
            // sender, that tree's forwards serve this leaf.
            result = sender.TickAgent(123, init5, sender, "isMining", 0f);
            // Recorded on the sender, not on this tree, before the result is examined.
            sender.LastTickedAction = sender.LastTicked = 123;
            // Running is the only result that clears the flag. Success and Failure set it back,
            // and Reset5 sets it true again anyway.
            init5 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset5(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset5(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Gives the action its reset call with the same string and float it was ticked with, and makes
    /// the leaf's next tick an init tick.
    /// </summary>
    void Reset5(Behave.Runtime.Tree sender) {
        if (!rst5) return;
        init5 = true;
        sender.ResetAgent(123, sender, "isMining", 0f);
        rst5 = false;
    }
    /// <summary>
    /// Second step of Tick12, reached only after the IsFieldBool dispatch in Tick5 succeeds. It
    /// sends ID 183 with float 1, while Tick15 uses the same ID with 0.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick6 (global::Behave.Runtime.Tree sender) {
        rst6 = true;
        SetActiveComponent(6);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(183, init6, sender, string.Empty, 1f);
            sender.LastTickedAction = sender.LastTicked = 183;
            init6 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset6(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset6(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset6(Behave.Runtime.Tree sender) {
        if (!rst6) return;
        init6 = true;
        sender.ResetAgent(183, sender, string.Empty, 1f);
        rst6 = false;
    }
    /// <summary>
    /// First step of Tick9. While the action reports Running, the whole tree returns Running from
    /// here, and idx9, idx11, idx12, idx32, idx33 and idx34 stay put, so the next Tick comes
    /// straight back to this leaf.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick7 (global::Behave.Runtime.Tree sender) {
        rst7 = true;
        SetActiveComponent(7);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(185, init7, sender, "wanderWait", 8f);
            sender.LastTickedAction = sender.LastTicked = 185;
            init7 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset7(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset7(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset7(Behave.Runtime.Tree sender) {
        if (!rst7) return;
        init7 = true;
        sender.ResetAgent(185, sender, "wanderWait", 8f);
        rst7 = false;
    }
    /// <summary>
    /// Runs after Tick7 succeeds. Its Success completes Tick9, which makes Tick11 succeed without
    /// trying Tick10, and that success carries up through Tick12, Tick32, Tick33 and the root.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick8 (global::Behave.Runtime.Tree sender) {
        rst8 = true;
        SetActiveComponent(8);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(140, init8, sender, "isMining", 1f);
            sender.LastTickedAction = sender.LastTicked = 140;
            init8 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset8(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset8(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset8(Behave.Runtime.Tree sender) {
        if (!rst8) return;
        init8 = true;
        sender.ResetAgent(140, sender, "isMining", 1f);
        rst8 = false;
    }
    /// <summary>
    /// Sequence over Tick7 and Tick8. It advances on Success, stops with Failure at the first
    /// failing child, and returns Running without moving idx9. After a Success it calls itself
    /// again in the same tick, so both children can finish within one Tick of the tree.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick9 (global::Behave.Runtime.Tree sender) {
        rst9 = true;
        SetActiveComponent(9);
        global::Behave.Runtime.BehaveResult result;
        switch (idx9) {
        case 0: result = Tick7(sender); break;
        case 1: result = Tick8(sender); break;
        default: Reset9(sender); return global::Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
        case global::Behave.Runtime.BehaveResult.Success:
            // The increment happens before the bound check. idx9 becomes 1 after Tick7 and the
            // recursion ticks Tick8; it becomes 2 after Tick8, which ends the sequence with
            // Success and resets it.
            if (++idx9 >= 2) { Reset9(sender); return global::Behave.Runtime.BehaveResult.Success; }
            return Tick9(sender);
        case global::Behave.Runtime.BehaveResult.Failure: Reset9(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Rewinds the sequence and passes the reset on to both children; each child acts only if it
    /// was ticked since its own last reset.
    /// </summary>
    void Reset9(Behave.Runtime.Tree sender) {
        if (!rst9) return;
        idx9 = 0;
        Reset7(sender);
        Reset8(sender);
        rst9 = false;
    }
    /// <summary>
    /// Fallback of the Tick11 selector. ref10 gets the float 100 written into it before each tick.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick10 (global::Behave.Runtime.Tree sender) {
        rst10 = true;
        SetActiveComponent(10);
        ref10.c1p0 = 100f;
        switch (ref10.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
        case global::Behave.Runtime.BehaveResult.Success: Reset10(sender); return global::Behave.Runtime.BehaveResult.Success;
        case global::Behave.Runtime.BehaveResult.Failure: Reset10(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset10(Behave.Runtime.Tree sender) {
        if (!rst10) return;
        ref10.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst10 = false;
    }
    /// <summary>
    /// Selector over Tick9 and Tick10. A Failure moves on to the next child at once in the same
    /// tick, the first Success ends it, and Failure from both children ends it as Failure.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick11 (global::Behave.Runtime.Tree sender) {
        rst11 = true;
        SetActiveComponent(11);
        global::Behave.Runtime.BehaveResult result;
        switch (idx11) {
        case 0: result = Tick9(sender); break;
        case 1: result = Tick10(sender); break;
        default: Reset11(sender); return global::Behave.Runtime.BehaveResult.Failure;
        }
        switch (result) {
        case global::Behave.Runtime.BehaveResult.Failure:
            // Example: Tick9 fails, so idx11 becomes 1 and Tick10 is ticked right away. If Tick10
            // also fails, idx11 becomes 2 and Tick11 resets and fails.
            if (++idx11 >= 2) { Reset11(sender); return global::Behave.Runtime.BehaveResult.Failure; }
            return Tick11(sender);
        case global::Behave.Runtime.BehaveResult.Success: Reset11(sender); return global::Behave.Runtime.BehaveResult.Success;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset11(Behave.Runtime.Tree sender) {
        if (!rst11) return;
        idx11 = 0;
        Reset9(sender);
        Reset10(sender);
        rst11 = false;
    }
    /// <summary>
    /// Three-step sequence: the IsFieldBool dispatch with 0 in Tick5, ID 183 with 1 in Tick6, then
    /// the Tick11 selector. A Failure of Tick5 makes Tick12 fail, and the Tick32 selector then
    /// moves on to Tick31 in the same tick.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick12 (global::Behave.Runtime.Tree sender) {
        rst12 = true;
        SetActiveComponent(12);
        global::Behave.Runtime.BehaveResult result;
        switch (idx12) {
        case 0: result = Tick5(sender); break;
        case 1: result = Tick6(sender); break;
        case 2: result = Tick11(sender); break;
        default: Reset12(sender); return global::Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
        case global::Behave.Runtime.BehaveResult.Success:
            if (++idx12 >= 3) { Reset12(sender); return global::Behave.Runtime.BehaveResult.Success; }
            return Tick12(sender);
        case global::Behave.Runtime.BehaveResult.Failure: Reset12(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Resets the three children in order. Reset11 in turn reaches Reset9 and Reset10, and through
    /// them the leaf resets, so one call rewinds every ticked node of this branch.
    /// </summary>
    void Reset12(Behave.Runtime.Tree sender) {
        if (!rst12) return;
        idx12 = 0;
        Reset5(sender);
        Reset6(sender);
        Reset11(sender);
        rst12 = false;
    }
    /// <summary>
    /// First step of Tick31. It dispatches the same ID and string as Tick5 but with float 1, so the
    /// two branches of Tick32 differ at their first step only in the float passed.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick13 (global::Behave.Runtime.Tree sender) {
        rst13 = true;
        SetActiveComponent(13);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(123, init13, sender, "isMining", 1f);
            sender.LastTickedAction = sender.LastTicked = 123;
            init13 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset13(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset13(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset13(Behave.Runtime.Tree sender) {
        if (!rst13) return;
        init13 = true;
        sender.ResetAgent(123, sender, "isMining", 1f);
        rst13 = false;
    }
    /// <summary>
    /// Inverted leaf: Success from the HasField dispatch becomes Failure, Failure becomes Success,
    /// and Running passes through unchanged. Both finished outcomes still reset the leaf, so its
    /// next tick is an init tick either way.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick14 (global::Behave.Runtime.Tree sender) {
        rst14 = true;
        SetActiveComponent(14);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(116, init14, sender, "wallTarget", 0f);
            sender.LastTickedAction = sender.LastTicked = 116;
            init14 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            // Example: the action succeeds for 'wallTarget', so Tick14 returns Failure, Tick18
            // fails, and Tick30 moves on to Tick29, whose Tick19 dispatches the same check without
            // inversion.
            case global::Behave.Runtime.BehaveResult.Success: Reset14(sender); return global::Behave.Runtime.BehaveResult.Failure;
            case global::Behave.Runtime.BehaveResult.Failure: Reset14(sender); return global::Behave.Runtime.BehaveResult.Success;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset14(Behave.Runtime.Tree sender) {
        if (!rst14) return;
        init14 = true;
        sender.ResetAgent(116, sender, "wallTarget", 0f);
        rst14 = false;
    }
    /// <summary>
    /// Second step of Tick18: ID 183 with float 0, the counterpart of Tick6, which passes 1.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick15 (global::Behave.Runtime.Tree sender) {
        rst15 = true;
        SetActiveComponent(15);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(183, init15, sender, string.Empty, 0f);
            sender.LastTickedAction = sender.LastTicked = 183;
            init15 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset15(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset15(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset15(Behave.Runtime.Tree sender) {
        if (!rst15) return;
        init15 = true;
        sender.ResetAgent(183, sender, string.Empty, 0f);
        rst15 = false;
    }
    /// <summary>
    /// Third step of Tick18, dispatching ID 114 with 'wall' and 200. Tick18 pauses for one tick
    /// after this leaf succeeds.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick16 (global::Behave.Runtime.Tree sender) {
        rst16 = true;
        SetActiveComponent(16);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(114, init16, sender, "wall", 200f);
            sender.LastTickedAction = sender.LastTicked = 114;
            init16 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset16(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset16(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset16(Behave.Runtime.Tree sender) {
        if (!rst16) return;
        init16 = true;
        sender.ResetAgent(114, sender, "wall", 200f);
        rst16 = false;
    }
    /// <summary>
    /// Last step of Tick18, first ticked on the call after Tick16 succeeded. Its Success completes
    /// Tick18 and Tick30, and up the chain the whole tree, which then resets.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick17 (global::Behave.Runtime.Tree sender) {
        rst17 = true;
        SetActiveComponent(17);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(186, init17, sender, "wall,wallTarget", 0f);
            sender.LastTickedAction = sender.LastTicked = 186;
            init17 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset17(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset17(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset17(Behave.Runtime.Tree sender) {
        if (!rst17) return;
        init17 = true;
        sender.ResetAgent(186, sender, "wall,wallTarget", 0f);
        rst17 = false;
    }
    /// <summary>
    /// Four-step sequence like Tick9, with one difference: when Tick16 succeeds, it returns Running
    /// instead of moving straight on, so Tick17 is first ticked on the following Tick.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick18 (global::Behave.Runtime.Tree sender) {
        rst18 = true;
        SetActiveComponent(18);
        global::Behave.Runtime.BehaveResult result;
        switch (idx18) {
        case 0: result = Tick14(sender); break;
        case 1: result = Tick15(sender); break;
        case 2: result = Tick16(sender); break;
        case 3: result = Tick17(sender); break;
        default: Reset18(sender); return global::Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
        case global::Behave.Runtime.BehaveResult.Success:
            if (++idx18 >= 4) { Reset18(sender); return global::Behave.Runtime.BehaveResult.Success; }
            // Example: Tick14, Tick15 and Tick16 all succeed in one tick, so idx18 goes to 1, 2
            // and 3, and at 3 this returns Running. On the next tick idx18 is still 3, so the
            // switch above ticks Tick17 directly without repeating the first three steps.
            if (idx18 == 3) return global::Behave.Runtime.BehaveResult.Running;
            return Tick18(sender);
        case global::Behave.Runtime.BehaveResult.Failure: Reset18(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Resets all four children and rewinds idx18, including from the paused state at 3.
    /// </summary>
    void Reset18(Behave.Runtime.Tree sender) {
        if (!rst18) return;
        idx18 = 0;
        Reset14(sender);
        Reset15(sender);
        Reset16(sender);
        Reset17(sender);
        rst18 = false;
    }
    /// <summary>
    /// First step of Tick29. It sends the same ID 116 and 'wallTarget' as Tick14 but passes the
    /// result through, so Tick29 only continues when the action succeeds.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick19 (global::Behave.Runtime.Tree sender) {
        rst19 = true;
        SetActiveComponent(19);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(116, init19, sender, "wallTarget", 0f);
            sender.LastTickedAction = sender.LastTicked = 116;
            init19 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset19(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset19(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset19(Behave.Runtime.Tree sender) {
        if (!rst19) return;
        init19 = true;
        sender.ResetAgent(116, sender, "wallTarget", 0f);
        rst19 = false;
    }
    /// <summary>
    /// Second step of Tick29. It writes 'wallTarget' into five string parameters of ref20 and the
    /// floats 60, 20 and 60 into three more, all rewritten before every tick.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick20 (global::Behave.Runtime.Tree sender) {
        rst20 = true;
        SetActiveComponent(20);
        ref20.c0p0 = "wallTarget";
        ref20.c1p0 = "wallTarget";
        ref20.c1p1 = 60f;
        ref20.c2p0 = "wallTarget";
        ref20.c2p1 = 20f;
        ref20.c3p0 = "wallTarget";
        ref20.c3p1 = 60f;
        ref20.c4p0 = "wallTarget";
        switch (ref20.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
        case global::Behave.Runtime.BehaveResult.Success: Reset20(sender); return global::Behave.Runtime.BehaveResult.Success;
        case global::Behave.Runtime.BehaveResult.Failure: Reset20(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset20(Behave.Runtime.Tree sender) {
        if (!rst20) return;
        ref20.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst20 = false;
    }
    /// <summary>
    /// Third step of Tick29. ref21 gets 'wallTarget' twice and the floats 10 and -1 before each
    /// tick, and only after it succeeds does the Tick28 selector run.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick21 (global::Behave.Runtime.Tree sender) {
        rst21 = true;
        SetActiveComponent(21);
        ref21.c0p0 = "wallTarget";
        ref21.c3p0 = 10f;
        ref21.c3p1 = "wallTarget";
        ref21.c1p0 = -1f;
        switch (ref21.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
        case global::Behave.Runtime.BehaveResult.Success: Reset21(sender); return global::Behave.Runtime.BehaveResult.Success;
        case global::Behave.Runtime.BehaveResult.Failure: Reset21(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset21(Behave.Runtime.Tree sender) {
        if (!rst21) return;
        ref21.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst21 = false;
    }
    /// <summary>
    /// First step of Tick26, the counterpart of Tick7, with 'miningWait' and 8. While it is
    /// Running, the whole tree stays on this leaf.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick22 (global::Behave.Runtime.Tree sender) {
        rst22 = true;
        SetActiveComponent(22);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(185, init22, sender, "miningWait", 8f);
            sender.LastTickedAction = sender.LastTicked = 185;
            init22 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset22(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset22(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset22(Behave.Runtime.Tree sender) {
        if (!rst22) return;
        init22 = true;
        sender.ResetAgent(185, sender, "miningWait", 8f);
        rst22 = false;
    }
    /// <summary>
    /// Runs once Tick22 succeeds, dispatching ID 171 with no string and float 0.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick23 (global::Behave.Runtime.Tree sender) {
        rst23 = true;
        SetActiveComponent(23);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(171, init23, sender, string.Empty, 0f);
            sender.LastTickedAction = sender.LastTicked = 171;
            init23 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset23(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset23(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset23(Behave.Runtime.Tree sender) {
        if (!rst23) return;
        init23 = true;
        sender.ResetAgent(171, sender, string.Empty, 0f);
        rst23 = false;
    }
    /// <summary>
    /// Third step of Tick26: ID 146 with the same 'wallTarget' string that Tick14 and Tick19 check.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick24 (global::Behave.Runtime.Tree sender) {
        rst24 = true;
        SetActiveComponent(24);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(146, init24, sender, "wallTarget", 0f);
            sender.LastTickedAction = sender.LastTicked = 146;
            init24 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset24(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset24(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset24(Behave.Runtime.Tree sender) {
        if (!rst24) return;
        init24 = true;
        sender.ResetAgent(146, sender, "wallTarget", 0f);
        rst24 = false;
    }
    /// <summary>
    /// Last step of Tick26: ID 140 with 'isMining' and 0, the opposite float to Tick8, which passes
    /// 1.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick25 (global::Behave.Runtime.Tree sender) {
        rst25 = true;
        SetActiveComponent(25);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(140, init25, sender, "isMining", 0f);
            sender.LastTickedAction = sender.LastTicked = 140;
            init25 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset25(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset25(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset25(Behave.Runtime.Tree sender) {
        if (!rst25) return;
        init25 = true;
        sender.ResetAgent(140, sender, "isMining", 0f);
        rst25 = false;
    }
    /// <summary>
    /// Four-step sequence over Tick22 to Tick25 with no pause between steps. Successive successes
    /// are ticked in the same call through the recursion below.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick26 (global::Behave.Runtime.Tree sender) {
        rst26 = true;
        SetActiveComponent(26);
        global::Behave.Runtime.BehaveResult result;
        switch (idx26) {
        case 0: result = Tick22(sender); break;
        case 1: result = Tick23(sender); break;
        case 2: result = Tick24(sender); break;
        case 3: result = Tick25(sender); break;
        default: Reset26(sender); return global::Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
        case global::Behave.Runtime.BehaveResult.Success:
            if (++idx26 >= 4) { Reset26(sender); return global::Behave.Runtime.BehaveResult.Success; }
            // Each recursive call re-enters with idx26 one higher, so at most four nested calls
            // happen in one tick.
            return Tick26(sender);
        case global::Behave.Runtime.BehaveResult.Failure: Reset26(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset26(Behave.Runtime.Tree sender) {
        if (!rst26) return;
        idx26 = 0;
        Reset22(sender);
        Reset23(sender);
        Reset24(sender);
        Reset25(sender);
        rst26 = false;
    }
    /// <summary>
    /// Fallback of Tick28: ID 173 with no parameters, ticked only after Tick26 has failed.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick27 (global::Behave.Runtime.Tree sender) {
        rst27 = true;
        SetActiveComponent(27);
        global::Behave.Runtime.BehaveResult result;
            result = sender.TickAgent(173, init27, sender, string.Empty, 0f);
            sender.LastTickedAction = sender.LastTicked = 173;
            init27 = result != global::Behave.Runtime.BehaveResult.Running;
        switch(result) {
            case global::Behave.Runtime.BehaveResult.Success: Reset27(sender); return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure: Reset27(sender); return global::Behave.Runtime.BehaveResult.Failure;
            default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset27(Behave.Runtime.Tree sender) {
        if (!rst27) return;
        init27 = true;
        sender.ResetAgent(173, sender, string.Empty, 0f);
        rst27 = false;
    }
    /// <summary>
    /// Selector of Tick26, then Tick27. A Running from Tick26 keeps idx28 at 0, so Tick27 is not
    /// consulted while the wait in Tick22 or any later step is still running.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick28 (global::Behave.Runtime.Tree sender) {
        rst28 = true;
        SetActiveComponent(28);
        global::Behave.Runtime.BehaveResult result;
        switch (idx28) {
        case 0: result = Tick26(sender); break;
        case 1: result = Tick27(sender); break;
        default: Reset28(sender); return global::Behave.Runtime.BehaveResult.Failure;
        }
        switch (result) {
        case global::Behave.Runtime.BehaveResult.Failure:
            if (++idx28 >= 2) { Reset28(sender); return global::Behave.Runtime.BehaveResult.Failure; }
            return Tick28(sender);
        case global::Behave.Runtime.BehaveResult.Success: Reset28(sender); return global::Behave.Runtime.BehaveResult.Success;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset28(Behave.Runtime.Tree sender) {
        if (!rst28) return;
        idx28 = 0;
        Reset26(sender);
        Reset27(sender);
        rst28 = false;
    }
    /// <summary>
    /// Sequence of Tick19, Tick20, Tick21 and Tick28. A Running in any step stops the walk here,
    /// and the next Tick resumes at that same step without checking Tick19 again.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick29 (global::Behave.Runtime.Tree sender) {
        rst29 = true;
        SetActiveComponent(29);
        global::Behave.Runtime.BehaveResult result;
        switch (idx29) {
        case 0: result = Tick19(sender); break;
        case 1: result = Tick20(sender); break;
        case 2: result = Tick21(sender); break;
        case 3: result = Tick28(sender); break;
        default: Reset29(sender); return global::Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
        case global::Behave.Runtime.BehaveResult.Success:
            if (++idx29 >= 4) { Reset29(sender); return global::Behave.Runtime.BehaveResult.Success; }
            return Tick29(sender);
        case global::Behave.Runtime.BehaveResult.Failure: Reset29(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset29(Behave.Runtime.Tree sender) {
        if (!rst29) return;
        idx29 = 0;
        Reset19(sender);
        Reset20(sender);
        Reset21(sender);
        Reset28(sender);
        rst29 = false;
    }
    /// <summary>
    /// Selector of Tick18, then Tick29. Tick18 starts with the inverted check and Tick29 with the
    /// plain one, so one action outcome sends the walk into one branch or the other. A Tick18 that
    /// fails later, at Tick15, Tick16 or Tick17, also falls through to Tick29 in the same tick.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick30 (global::Behave.Runtime.Tree sender) {
        rst30 = true;
        SetActiveComponent(30);
        global::Behave.Runtime.BehaveResult result;
        switch (idx30) {
        case 0: result = Tick18(sender); break;
        case 1: result = Tick29(sender); break;
        default: Reset30(sender); return global::Behave.Runtime.BehaveResult.Failure;
        }
        switch (result) {
        case global::Behave.Runtime.BehaveResult.Failure:
            if (++idx30 >= 2) { Reset30(sender); return global::Behave.Runtime.BehaveResult.Failure; }
            return Tick30(sender);
        case global::Behave.Runtime.BehaveResult.Success: Reset30(sender); return global::Behave.Runtime.BehaveResult.Success;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset30(Behave.Runtime.Tree sender) {
        if (!rst30) return;
        idx30 = 0;
        Reset18(sender);
        Reset29(sender);
        rst30 = false;
    }
    /// <summary>
    /// Second branch of Tick32. Tick13 must succeed before Tick30 is ticked. A Failure of Tick13
    /// makes Tick31, Tick32 and then Tick33 fail, and because Tick33 is the last root child, the
    /// tree fails.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick31 (global::Behave.Runtime.Tree sender) {
        rst31 = true;
        SetActiveComponent(31);
        global::Behave.Runtime.BehaveResult result;
        switch (idx31) {
        case 0: result = Tick13(sender); break;
        case 1: result = Tick30(sender); break;
        default: Reset31(sender); return global::Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
        case global::Behave.Runtime.BehaveResult.Success:
            if (++idx31 >= 2) { Reset31(sender); return global::Behave.Runtime.BehaveResult.Success; }
            return Tick31(sender);
        case global::Behave.Runtime.BehaveResult.Failure: Reset31(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset31(Behave.Runtime.Tree sender) {
        if (!rst31) return;
        idx31 = 0;
        Reset13(sender);
        Reset30(sender);
        rst31 = false;
    }
    /// <summary>
    /// Selector over the two branches: Tick12 first, and Tick31 only when Tick12 fails. A Running
    /// in Tick12 keeps idx32 at 0, so Tick31 is not tried during it.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick32 (global::Behave.Runtime.Tree sender) {
        rst32 = true;
        SetActiveComponent(32);
        global::Behave.Runtime.BehaveResult result;
        switch (idx32) {
        case 0: result = Tick12(sender); break;
        case 1: result = Tick31(sender); break;
        default: Reset32(sender); return global::Behave.Runtime.BehaveResult.Failure;
        }
        switch (result) {
        case global::Behave.Runtime.BehaveResult.Failure:
            if (++idx32 >= 2) { Reset32(sender); return global::Behave.Runtime.BehaveResult.Failure; }
            return Tick32(sender);
        case global::Behave.Runtime.BehaveResult.Success: Reset32(sender); return global::Behave.Runtime.BehaveResult.Success;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset32(Behave.Runtime.Tree sender) {
        if (!rst32) return;
        idx32 = 0;
        Reset12(sender);
        Reset31(sender);
        rst32 = false;
    }
    /// <summary>
    /// Last child of the root: the sequence ref2, ref3, ref4, Tick32. All four must succeed for the
    /// root to succeed through this branch.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick33 (global::Behave.Runtime.Tree sender) {
        rst33 = true;
        SetActiveComponent(33);
        global::Behave.Runtime.BehaveResult result;
        switch (idx33) {
        case 0: result = Tick2(sender); break;
        case 1: result = Tick3(sender); break;
        case 2: result = Tick4(sender); break;
        case 3: result = Tick32(sender); break;
        default: Reset33(sender); return global::Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
        case global::Behave.Runtime.BehaveResult.Success:
            if (++idx33 >= 4) { Reset33(sender); return global::Behave.Runtime.BehaveResult.Success; }
            return Tick33(sender);
        case global::Behave.Runtime.BehaveResult.Failure: Reset33(sender); return global::Behave.Runtime.BehaveResult.Failure;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset33(Behave.Runtime.Tree sender) {
        if (!rst33) return;
        idx33 = 0;
        Reset2(sender);
        Reset3(sender);
        Reset4(sender);
        Reset32(sender);
        rst33 = false;
    }
    /// <summary>
    /// Root selector called by Tick: ref0, then ref1, then Tick33. The first Success makes the tree
    /// succeed and resets it, so the following Tick starts again at ref0. While any child is
    /// Running, idx34 pins the walk to that child and earlier children are not ticked again.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick34 (global::Behave.Runtime.Tree sender) {
        rst34 = true;
        SetActiveComponent(34);
        global::Behave.Runtime.BehaveResult result;
        switch (idx34) {
        case 0: result = Tick0(sender); break;
        case 1: result = Tick1(sender); break;
        case 2: result = Tick33(sender); break;
        default: Reset34(sender); return global::Behave.Runtime.BehaveResult.Failure;
        }
        switch (result) {
        case global::Behave.Runtime.BehaveResult.Failure:
            // Example: ref0 and ref1 both fail in one tick, so idx34 goes to 1 and then 2, and
            // Tick33 is ticked in that same call. If it fails too, idx34 reaches 3 and the tree
            // resets and fails.
            if (++idx34 >= 3) { Reset34(sender); return global::Behave.Runtime.BehaveResult.Failure; }
            return Tick34(sender);
        case global::Behave.Runtime.BehaveResult.Success: Reset34(sender); return global::Behave.Runtime.BehaveResult.Success;
        default: return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Top of the reset cascade used by Reset. It rewinds idx34 and forwards the reset to the three
    /// root children, each of which goes further down only if it ran.
    /// </summary>
    void Reset34(Behave.Runtime.Tree sender) {
        if (!rst34) return;
        idx34 = 0;
        Reset0(sender);
        Reset1(sender);
        Reset33(sender);
        rst34 = false;
    }
}
