/*
 * Runs one fixed behaviour tree for an agent. Tick stores the agent and data and walks down from
 * root node Tick24 through numbered sequence and selector nodes, each keeping an idxN child
 * cursor, to leaves. Each leaf either ticks its own instance of a referenced tree (ref0 to ref20)
 * or sends an action ID through the sender's TickAgent. TickAgent and ResetAgent route each of the
 * 40 supported IDs to optional init, tick and reset delegates, falling back to the agent. The
 * Set...Forward, ReflectForwards and ResetForwards methods fill and clear those delegates, and
 * rstN flags keep the ResetN cascade to nodes that ran.
 */
using Behave.Runtime;

/// <summary>
/// Holds all progress for one run of the tree: every node's cursor and reset flag, the delegate
/// slots, and its own instances of the referenced subtrees. Two instances therefore never share
/// node progress.
/// </summary>
public class BTSL0BehaveLibraryT22 : Tree {
    /// <summary>
    /// Each supported action has three delegate slots. The AIF field runs when TickAgent is called
    /// with init true, the ATF field runs on every tick of the action, and the ARF field runs when
    /// it is reset. Any slot may be null: TickAgent then skips the init step or falls back to
    /// sender.ActiveAgent.Tick, and ResetAgent falls back to sender.ActiveAgent.Reset.
    /// </summary>
    private TickForward AIFAlertFriends;
    private TickForward ATFAlertFriends;
    private ResetForward ARFAlertFriends;
    private TickForward AIFAnimateDead;
    private TickForward ATFAnimateDead;
    private ResetForward ARFAnimateDead;
    private TickForward AIFCanSeePlayer;
    private TickForward ATFCanSeePlayer;
    private ResetForward ARFCanSeePlayer;
    private TickForward AIFCleanUpDead;
    private TickForward ATFCleanUpDead;
    private ResetForward ARFCleanUpDead;
    private TickForward AIFClearBlackboard;
    private TickForward ATFClearBlackboard;
    private ResetForward ARFClearBlackboard;
    private TickForward AIFClearHits;
    private TickForward ATFClearHits;
    private ResetForward ARFClearHits;
    private TickForward AIFDeadManualMobs;
    private TickForward ATFDeadManualMobs;
    private ResetForward ARFDeadManualMobs;
    private TickForward AIFEnginePause;
    private TickForward ATFEnginePause;
    private ResetForward ARFEnginePause;
    private TickForward AIFFailure;
    private TickForward ATFFailure;
    private ResetForward ARFFailure;
    private TickForward AIFGetNearestWallTarget;
    private TickForward ATFGetNearestWallTarget;
    private ResetForward ARFGetNearestWallTarget;
    private TickForward AIFIsDead;
    private TickForward ATFIsDead;
    private ResetForward ARFIsDead;
    private TickForward AIFIsFieldBool;
    private TickForward ATFIsFieldBool;
    private ResetForward ARFIsFieldBool;
    private TickForward AIFIsPermBool;
    private TickForward ATFIsPermBool;
    private ResetForward ARFIsPermBool;
    private TickForward AIFIsStunned;
    private TickForward ATFIsStunned;
    private ResetForward ARFIsStunned;
    private TickForward AIFMagnetWall;
    private TickForward ATFMagnetWall;
    private ResetForward ARFMagnetWall;
    private TickForward AIFPersistShake;
    private TickForward ATFPersistShake;
    private ResetForward ARFPersistShake;
    private TickForward AIFPlaceOnWallTarget;
    private TickForward ATFPlaceOnWallTarget;
    private ResetForward ARFPlaceOnWallTarget;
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
    private TickForward AIFPutPermBool;
    private TickForward ATFPutPermBool;
    private ResetForward ARFPutPermBool;
    private TickForward AIFRandomWait;
    private TickForward ATFRandomWait;
    private ResetForward ARFRandomWait;
    private TickForward AIFRemoveField;
    private TickForward ATFRemoveField;
    private ResetForward ARFRemoveField;
    private TickForward AIFRotateToNearestWall;
    private TickForward ATFRotateToNearestWall;
    private ResetForward ARFRotateToNearestWall;
    private TickForward AIFRotateYToTarget;
    private TickForward ATFRotateYToTarget;
    private ResetForward ARFRotateYToTarget;
    private TickForward AIFSetAlert;
    private TickForward ATFSetAlert;
    private ResetForward ARFSetAlert;
    private TickForward AIFSetTargetAsPlayer;
    private TickForward ATFSetTargetAsPlayer;
    private ResetForward ARFSetTargetAsPlayer;
    private TickForward AIFSplode;
    private TickForward ATFSplode;
    private ResetForward ARFSplode;
    private TickForward AIFStartShooting;
    private TickForward ATFStartShooting;
    private ResetForward ARFStartShooting;
    private TickForward AIFStopBoosting;
    private TickForward ATFStopBoosting;
    private ResetForward ARFStopBoosting;
    private TickForward AIFStopRotating;
    private TickForward ATFStopRotating;
    private ResetForward ARFStopRotating;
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
    private TickForward AIFTargetInYAngle;
    private TickForward ATFTargetInYAngle;
    private ResetForward ARFTargetInYAngle;
    private TickForward AIFToggleSounds;
    private TickForward ATFToggleSounds;
    private ResetForward ARFToggleSounds;
    private TickForward AIFWait;
    private TickForward ATFWait;
    private ResetForward ARFWait;
    /// <summary>
    /// rstN is set true each time node N is ticked and cleared by ResetN. ResetN returns at once
    /// while it is false, so resetting a branch only touches nodes that ran since their last reset,
    /// and a second reset in a row does nothing.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    private bool rst3;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    private bool rst7;
    private bool rst8;
    private bool rst9;
    private bool rst10;
    private bool rst11;
    /// <summary>
    /// idxN is the child cursor of composite node N: the index of the child to tick next. It is
    /// kept across ticks while that child returns Running and is set back to 0 by ResetN.
    /// </summary>
    private int idx12;
    private bool rst12;
    private bool rst13;
    /// <summary>
    /// Selectors 14, 19 and 23 advance their cursor when a child fails. Sequences 12, 15, 18, 21,
    /// 22 and 24 advance theirs when a child succeeds.
    /// </summary>
    private int idx14;
    private bool rst14;
    private int idx15;
    private bool rst15;
    private bool rst16;
    private bool rst17;
    private int idx18;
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
    private int idx24;
    private bool rst24;
    /// <summary>
    /// Builds a ready instance. It creates fresh subtrees and init flags, runs Core.Init, and
    /// stores the collection. It also sets the starting active context and last-ticked markers (85,
    /// 188, 189) that Reset later restores. ActiveComponent -1 means no node has been entered yet.
    /// Init(agent) runs before the optional ReflectForwards(agent). With reflectAgent false, every
    /// delegate slot stays null until a Set...Forward call fills it.
    /// </summary>
    internal BTSL0BehaveLibraryT22(IAgent agent, ICollection collection, bool reflectAgent) {
        // Every instance gets its own subtree objects, so ticking this tree never advances another
        // instance's subtrees.
        this.ref0 = new BTSL0BehaveLibraryT58();
        this.ref1 = new BTSL0BehaveLibraryT37();
        this.ref2 = new BTSL0BehaveLibraryT57();
        this.ref3 = new BTSL0BehaveLibraryT63();
        this.ref4 = new BTSL0BehaveLibraryT55();
        this.ref5 = new BTSL0BehaveLibraryT71();
        // initN true means the next TickAgent call for leaf N is a fresh start, so the action's
        // init delegate runs before its tick delegate.
        this.init6 = true;
        this.init7 = true;
        this.init8 = true;
        this.init9 = true;
        this.init10 = true;
        this.ref11 = new BTSL0BehaveLibraryT54();
        // Node 16 is the only leaf past node 10 that dispatches an action. Nodes 11, 13, 17 and 20
        // tick subtrees and the rest are composites, so they need no init flag.
        this.init16 = true;
        this.ref20 = new BTSL0BehaveLibraryT46();
        Core.Init();  
        ActiveCollection = collection;
        ActiveContext = 85;
        // ActiveID, LastTicked and LastTickedAction start at 188. TickAgent writes that same value
        // back to ActiveID after each dispatch, and Reset writes it back to the last-ticked
        // markers. LastTickedDecorator starts at 189 and ActiveContext at 85, matching what Reset
        // restores.
        LastTickedAction = LastTicked = ActiveID = 188;
        LastTickedDecorator = 189;
        ActiveComponent = -1;
        // Neither a tick nor an init is in progress after construction, so a Reset call made now
        // runs at once instead of being deferred.
        TickInit = TickActive = false;
        Init(agent);
        // With reflectAgent true, the agent object is passed to ReflectForwards, which binds the
        // 40 action names against it. The two-argument constructor below always takes this path.
        if (reflectAgent) {
            ReflectForwards(agent);
        }
    }
    
    /// <summary>
    /// Always reflects forwards from the agent by passing true to the main constructor.
    /// </summary>
    internal BTSL0BehaveLibraryT22(IAgent agent, ICollection collection) : this(agent, collection, true) {
    }
    
    /// <summary>
    /// ref0 is the subtree ticked by node 0, the first step of root sequence 24.
    /// SetActiveComponent(0) publishes it as ActiveReferenceTree.
    /// </summary>
    private BTSL0BehaveLibraryT58 ref0 = new BTSL0BehaveLibraryT58();
    
    /// <summary>
    /// ref1 is ticked by node 1, the first choice of selector 23. Tick1 writes seven parameters
    /// into it before every tick.
    /// </summary>
    private BTSL0BehaveLibraryT37 ref1 = new BTSL0BehaveLibraryT37();
    
    /// <summary>
    /// ref2 is ticked by node 2, the second choice of selector 23. It is reached only after node 1
    /// fails.
    /// </summary>
    private BTSL0BehaveLibraryT57 ref2 = new BTSL0BehaveLibraryT57();
    
    /// <summary>
    /// ref3, ref4 and ref5 are ticked in turn by nodes 3, 4 and 5, the first three steps of
    /// sequence 22.
    /// </summary>
    private BTSL0BehaveLibraryT63 ref3 = new BTSL0BehaveLibraryT63();
    
    /// <summary>
    /// ref4 receives its c2p0 as a string from Tick4 before each tick.
    /// </summary>
    private BTSL0BehaveLibraryT55 ref4 = new BTSL0BehaveLibraryT55();
    
    /// <summary>
    /// ref5 is ticked by node 5. Its success moves sequence 22 on to node 21.
    /// </summary>
    private BTSL0BehaveLibraryT71 ref5 = new BTSL0BehaveLibraryT71();
    
    private bool init6 = true;
    
    private bool init7 = true;
    
    private bool init8 = true;
    
    private bool init9 = true;
    
    private bool init10 = true;
    
    /// <summary>
    /// ref11 is one instance shared by nodes 11, 13 and 17, and SetActiveComponent maps all three
    /// IDs to it. Each of those nodes writes c2p0 just before ticking it, so the value the subtree
    /// sees always comes from the node ticking it now.
    /// </summary>
    private BTSL0BehaveLibraryT54 ref11 = new BTSL0BehaveLibraryT54();
    
    /// <summary>
    /// init16 is the fresh-start flag for leaf 16, the second place action 123 is dispatched (node
    /// 6 is the other). Each leaf keeps its own flag, so the two calls never share init state.
    /// </summary>
    private bool init16 = true;
    
    /// <summary>
    /// ref20 is ticked by node 20, the last step of sequence 21. c1p0 and c8p0 are written into it
    /// before each tick.
    /// </summary>
    private BTSL0BehaveLibraryT46 ref20 = new BTSL0BehaveLibraryT46();
    
    /// <summary>
    /// Only Core.Init runs here. The collection, active context, last-ticked markers and
    /// ActiveComponent are not assigned, and neither Init nor ReflectForwards is called. The field
    /// initializers still create the subtrees and set the init flags.
    /// </summary>
    internal BTSL0BehaveLibraryT22() : base() {
        Core.Init();
    }
    
    /// <summary>
    /// The 40 action IDs this tree can dispatch, in ascending order. They are exactly the IDs
    /// handled by TickAgent, ResetAgent, the three Set...Forward methods and ReflectForwards, so
    /// adding an action means updating every one of those together.
    /// </summary>
    private static int[] sa = new int[] {
            88,
            89,
            90,
            93,
            94,
            95,
            99,
            105,
            106,
            114,
            122,
            123,
            124,
            126,
            127,
            131,
            132,
            133,
            134,
            135,
            136,
            140,
            142,
            143,
            146,
            151,
            153,
            155,
            156,
            164,
            167,
            168,
            170,
            171,
            172,
            173,
            176,
            178,
            184,
            185};
    
    /// <summary>
    /// The action enum type whose values the IDs in sa refer to.
    /// </summary>
    public override System.Type LibraryActions {
        get {
            return typeof(BLSL0BehaveLibrary.ActionType);
        }
    }
    
    /// <summary>
    /// Returns the same static array object on every call; all instances share it.
    /// </summary>
    public override int[] SupportedActions {
        get {
            return BTSL0BehaveLibraryT22.sa;
        }
    }
    
    /// <summary>
    /// A fixed value read through the base class; no code in this class reads it.
    /// </summary>
    public override float Frequency {
        get {
            return 20F;
        }
    }
    
    /// <summary>
    /// A path-style tree name, also returned by ToString.
    /// </summary>
    public override string Name {
        get {
            return "SL0/0Mobs/022IonSliderMob";
        }
    }
    
    public override string ToString() {
        return this.Name;
    }
    
    /// <summary>
    /// A fixed size reported through the base class; no code in this class reads it.
    /// </summary>
    public override int DataSize {
        get {
            return 1129;
        }
    }
    
    /// <summary>
    /// Records the node being entered in ActiveComponent. For nodes that tick a subtree, it also
    /// publishes that subtree as ActiveReferenceTree. Nodes 13 and 17 map to ref11, like node 11,
    /// because they tick the same instance. The value left behind is that of the last node entered
    /// during the walk, so after node 6 runs, ActiveReferenceTree is null until a subtree node is
    /// entered again.
    /// </summary>
    private void SetActiveComponent(int id) {
        this.ActiveComponent = id;
        switch (id) {
            case 0:
                this.ActiveReferenceTree = this.ref0;
                break;
            case 1:
                this.ActiveReferenceTree = this.ref1;
                break;
            case 2:
                this.ActiveReferenceTree = this.ref2;
                break;
            case 3:
                this.ActiveReferenceTree = this.ref3;
                break;
            case 4:
                this.ActiveReferenceTree = this.ref4;
                break;
            case 5:
                this.ActiveReferenceTree = this.ref5;
                break;
            case 11:
                this.ActiveReferenceTree = this.ref11;
                break;
            case 13:
                this.ActiveReferenceTree = this.ref11;
                break;
            case 17:
                this.ActiveReferenceTree = this.ref11;
                break;
            case 20:
                this.ActiveReferenceTree = this.ref20;
                break;
            // Every composite and action leaf ID lands here, so while such a node is active no
            // reference tree is exposed.
            default:
                this.ActiveReferenceTree = null;
                break;
        }
    }
    
    /// <summary>
    /// Entry point for one tick. TickActive stays true for the whole walk, so a Reset requested by
    /// anything the walk calls only sets ResetRequest. That reset then runs right after the walk
    /// with the same agent, sender and data, and the walk's result is still returned. For example,
    /// if a forward calls Reset while the root returns Running, every cursor is rewound yet Running
    /// is returned to the caller.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data) {
        this.TickActive = true;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        this.LastTickTime = Resources.Time;
        // Tick24 receives sender, not this. Every node below therefore reads sender.ActiveAgent
        // and sender.ActiveData and dispatches actions through sender.TickAgent.
        BehaveResult result = this.Tick24(sender);
        // Cleared after the walk, so between ticks this tree keeps no reference to the agent or
        // the data.
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.TickActive = false;
        // Runs only after TickActive has dropped to false, so Reset does not defer itself a second
        // time.
        if (this.ResetRequest) {
            this.Reset(agent, sender, data);
        }
        return result;
    }
    
    /// <summary>
    /// Rewinds the whole tree through Reset24, which cascades only into nodes whose rstN flag is
    /// set. It then restores the last-ticked markers and active context to their constructor
    /// values. During a tick the call only sets ResetRequest and returns, and Tick performs the
    /// reset once the walk ends.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data) {
        if (this.TickActive) {
            this.ResetRequest = true;
            return;
        }
        // Cleared before the walk, so the deferred reset happens once. A Reset called from inside
        // this walk runs at once, because TickActive is false here.
        this.ResetRequest = false;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        // Agent and data are stored around the walk. When sender is this tree, leaf resets that
        // fall back to sender.ActiveAgent.Reset then find the agent.
        this.Reset24(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        // Same values the constructor set, so after a reset the markers look as they did before
        // the first tick.
        this.LastTickedAction = this.LastTicked = 188;
        this.LastTickedDecorator = 189;
        this.ActiveContext = 85;
    }
    
    /// <summary>
    /// Dispatches one action by ID. It first stores the ID and both parameters on the tree so the
    /// delegates and the agent can read them. With init true the action's init delegate runs first,
    /// and only a Failure from it ends the call, skipping the tick step. Otherwise the tick
    /// delegate supplies the result, or sender.ActiveAgent.Tick does when that slot is null.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter) {
        // Starting at Success lets a missing init delegate count as a pass, so the tick step runs.
        BehaveResult result = BehaveResult.Success;
        this.ActiveID = id;
        this.TickInit = init;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        // IDs 122 and above are matched directly. The ten lower IDs (88 to 114) are matched by the
        // nested switch under default, and any other ID is logged and fails.
        switch (id) {
            // Example: node 6 calls with 123, init true, "alerted" and 1. With AIFIsFieldBool
            // null, the result stays Success and ATFIsFieldBool decides. If that slot is also
            // null, sender.ActiveAgent.Tick runs while ActiveStringParameter is "alerted" and
            // ActiveFloatParameter is 1.
            case 122:
                if (init) {
                    if (null != this.AIFIsDead) {
                        result = this.AIFIsDead(sender);
                    }
                    // Only Failure ends the action here. An init result of Running or Success is
                    // overwritten by the tick step below; every case follows this pattern.
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFIsDead) {
                    result = this.ATFIsDead(sender);
                } else {
                    // Fallback when no tick delegate is bound: the sender's agent is ticked
                    // directly and its result is returned.
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            // Among this tree's own nodes, action 123 is dispatched by nodes 6 and 16, both with
            // "alerted", using float 1 and 0 respectively.
            case 123:
                if (init) {
                    if (null != this.AIFIsFieldBool) {
                        result = this.AIFIsFieldBool(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFIsFieldBool) {
                    result = this.ATFIsFieldBool(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 124:
                if (init) {
                    if (null != this.AIFIsPermBool) {
                        result = this.AIFIsPermBool(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFIsPermBool) {
                    result = this.ATFIsPermBool(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 126:
                if (init) {
                    if (null != this.AIFIsStunned) {
                        result = this.AIFIsStunned(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFIsStunned) {
                    result = this.ATFIsStunned(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 127:
                if (init) {
                    if (null != this.AIFMagnetWall) {
                        result = this.AIFMagnetWall(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFMagnetWall) {
                    result = this.ATFMagnetWall(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 131:
                if (init) {
                    if (null != this.AIFPersistShake) {
                        result = this.AIFPersistShake(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFPersistShake) {
                    result = this.ATFPersistShake(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 132:
                if (init) {
                    if (null != this.AIFPlaceOnWallTarget) {
                        result = this.AIFPlaceOnWallTarget(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFPlaceOnWallTarget) {
                    result = this.ATFPlaceOnWallTarget(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 133:
                if (init) {
                    if (null != this.AIFPlayMobSound) {
                        result = this.AIFPlayMobSound(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFPlayMobSound) {
                    result = this.ATFPlayMobSound(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 134:
                if (init) {
                    if (null != this.AIFPollMobHit) {
                        result = this.AIFPollMobHit(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFPollMobHit) {
                    result = this.ATFPollMobHit(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 135:
                if (init) {
                    if (null != this.AIFPollPlayer) {
                        result = this.AIFPollPlayer(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFPollPlayer) {
                    result = this.ATFPollPlayer(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 136:
                if (init) {
                    if (null != this.AIFPollPlayerCone) {
                        result = this.AIFPollPlayerCone(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFPollPlayerCone) {
                    result = this.ATFPollPlayerCone(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 140:
                if (init) {
                    if (null != this.AIFPutFieldBool) {
                        result = this.AIFPutFieldBool(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFPutFieldBool) {
                    result = this.ATFPutFieldBool(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 142:
                if (init) {
                    if (null != this.AIFPutPermBool) {
                        result = this.AIFPutPermBool(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFPutPermBool) {
                    result = this.ATFPutPermBool(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 143:
                if (init) {
                    if (null != this.AIFRandomWait) {
                        result = this.AIFRandomWait(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFRandomWait) {
                    result = this.ATFRandomWait(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 146:
                if (init) {
                    if (null != this.AIFRemoveField) {
                        result = this.AIFRemoveField(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFRemoveField) {
                    result = this.ATFRemoveField(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 151:
                if (init) {
                    if (null != this.AIFRotateToNearestWall) {
                        result = this.AIFRotateToNearestWall(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFRotateToNearestWall) {
                    result = this.ATFRotateToNearestWall(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            // Among this tree's own nodes, only node 8 dispatches action 153, with "player" and
            // 60.
            case 153:
                if (init) {
                    if (null != this.AIFRotateYToTarget) {
                        result = this.AIFRotateYToTarget(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFRotateYToTarget) {
                    result = this.ATFRotateYToTarget(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 155:
                if (init) {
                    if (null != this.AIFSetAlert) {
                        result = this.AIFSetAlert(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFSetAlert) {
                    result = this.ATFSetAlert(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            // Among this tree's own nodes, only node 7 dispatches action 156, with "player" and 0.
            case 156:
                if (init) {
                    if (null != this.AIFSetTargetAsPlayer) {
                        result = this.AIFSetTargetAsPlayer(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFSetTargetAsPlayer) {
                    result = this.ATFSetTargetAsPlayer(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 164:
                if (init) {
                    if (null != this.AIFSplode) {
                        result = this.AIFSplode(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFSplode) {
                    result = this.ATFSplode(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 167:
                if (init) {
                    if (null != this.AIFStartShooting) {
                        result = this.AIFStartShooting(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFStartShooting) {
                    result = this.ATFStartShooting(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 168:
                if (init) {
                    if (null != this.AIFStopBoosting) {
                        result = this.AIFStopBoosting(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFStopBoosting) {
                    result = this.ATFStopBoosting(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 170:
                if (init) {
                    if (null != this.AIFStopRotating) {
                        result = this.AIFStopRotating(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFStopRotating) {
                    result = this.ATFStopRotating(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 171:
                if (init) {
                    if (null != this.AIFStopShooting) {
                        result = this.AIFStopShooting(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFStopShooting) {
                    result = this.ATFStopShooting(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 172:
                if (init) {
                    if (null != this.AIFStopThrusting) {
                        result = this.AIFStopThrusting(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFStopThrusting) {
                    result = this.ATFStopThrusting(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 173:
                if (init) {
                    if (null != this.AIFSuccess) {
                        result = this.AIFSuccess(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFSuccess) {
                    result = this.ATFSuccess(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            // Among this tree's own nodes, only node 10 dispatches action 176, with "player" and
            // 0.
            case 176:
                if (init) {
                    if (null != this.AIFTargetDistanceGreaterThan) {
                        result = this.AIFTargetDistanceGreaterThan(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFTargetDistanceGreaterThan) {
                    result = this.ATFTargetDistanceGreaterThan(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            // Among this tree's own nodes, only node 9 dispatches action 178, with "player" and
            // 20.
            case 178:
                if (init) {
                    if (null != this.AIFTargetInYAngle) {
                        result = this.AIFTargetInYAngle(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFTargetInYAngle) {
                    result = this.ATFTargetInYAngle(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 184:
                if (init) {
                    if (null != this.AIFToggleSounds) {
                        result = this.AIFToggleSounds(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFToggleSounds) {
                    result = this.ATFToggleSounds(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 185:
                if (init) {
                    if (null != this.AIFWait) {
                        result = this.AIFWait(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (null != this.ATFWait) {
                    result = this.ATFWait(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            default:
                // Second-level match for IDs 88 to 114. None of this tree's own nodes dispatches
                // them; they run only when a caller passes those IDs in.
                switch (id) {
                    case 88:
                        if (init) {
                            if (null != this.AIFAlertFriends) {
                                result = this.AIFAlertFriends(sender);
                            }
                            if (result == BehaveResult.Failure) {
                                break;
                            }
                        }
                        if (null != this.ATFAlertFriends) {
                            result = this.ATFAlertFriends(sender);
                        } else {
                            result = sender.ActiveAgent.Tick(sender);
                        }
                        break;
                    case 89:
                        if (init) {
                            if (null != this.AIFAnimateDead) {
                                result = this.AIFAnimateDead(sender);
                            }
                            if (result == BehaveResult.Failure) {
                                break;
                            }
                        }
                        if (null != this.ATFAnimateDead) {
                            result = this.ATFAnimateDead(sender);
                        } else {
                            result = sender.ActiveAgent.Tick(sender);
                        }
                        break;
                    case 90:
                        if (init) {
                            if (null != this.AIFCanSeePlayer) {
                                result = this.AIFCanSeePlayer(sender);
                            }
                            if (result == BehaveResult.Failure) {
                                break;
                            }
                        }
                        if (null != this.ATFCanSeePlayer) {
                            result = this.ATFCanSeePlayer(sender);
                        } else {
                            result = sender.ActiveAgent.Tick(sender);
                        }
                        break;
                    case 93:
                        if (init) {
                            if (null != this.AIFCleanUpDead) {
                                result = this.AIFCleanUpDead(sender);
                            }
                            if (result == BehaveResult.Failure) {
                                break;
                            }
                        }
                        if (null != this.ATFCleanUpDead) {
                            result = this.ATFCleanUpDead(sender);
                        } else {
                            result = sender.ActiveAgent.Tick(sender);
                        }
                        break;
                    case 94:
                        if (init) {
                            if (null != this.AIFClearBlackboard) {
                                result = this.AIFClearBlackboard(sender);
                            }
                            if (result == BehaveResult.Failure) {
                                break;
                            }
                        }
                        if (null != this.ATFClearBlackboard) {
                            result = this.ATFClearBlackboard(sender);
                        } else {
                            result = sender.ActiveAgent.Tick(sender);
                        }
                        break;
                    case 95:
                        if (init) {
                            if (null != this.AIFClearHits) {
                                result = this.AIFClearHits(sender);
                            }
                            if (result == BehaveResult.Failure) {
                                break;
                            }
                        }
                        if (null != this.ATFClearHits) {
                            result = this.ATFClearHits(sender);
                        } else {
                            result = sender.ActiveAgent.Tick(sender);
                        }
                        break;
                    case 99:
                        if (init) {
                            if (null != this.AIFDeadManualMobs) {
                                result = this.AIFDeadManualMobs(sender);
                            }
                            if (result == BehaveResult.Failure) {
                                break;
                            }
                        }
                        if (null != this.ATFDeadManualMobs) {
                            result = this.ATFDeadManualMobs(sender);
                        } else {
                            result = sender.ActiveAgent.Tick(sender);
                        }
                        break;
                    case 105:
                        if (init) {
                            if (null != this.AIFEnginePause) {
                                result = this.AIFEnginePause(sender);
                            }
                            if (result == BehaveResult.Failure) {
                                break;
                            }
                        }
                        if (null != this.ATFEnginePause) {
                            result = this.ATFEnginePause(sender);
                        } else {
                            result = sender.ActiveAgent.Tick(sender);
                        }
                        break;
                    case 106:
                        if (init) {
                            if (null != this.AIFFailure) {
                                result = this.AIFFailure(sender);
                            }
                            if (result == BehaveResult.Failure) {
                                break;
                            }
                        }
                        if (null != this.ATFFailure) {
                            result = this.ATFFailure(sender);
                        } else {
                            result = sender.ActiveAgent.Tick(sender);
                        }
                        break;
                    case 114:
                        if (init) {
                            if (null != this.AIFGetNearestWallTarget) {
                                result = this.AIFGetNearestWallTarget(sender);
                            }
                            if (result == BehaveResult.Failure) {
                                break;
                            }
                        }
                        if (null != this.ATFGetNearestWallTarget) {
                            result = this.ATFGetNearestWallTarget(sender);
                        } else {
                            result = sender.ActiveAgent.Tick(sender);
                        }
                        break;
                    default:
                        // An unknown ID is logged and answered with Failure, so the calling
                        // composite treats it like a failed action.
                        Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                        result = BehaveResult.Failure;
                        break;
                }
                break;
        }
        // Restored after every path, including the Failure paths, so ActiveID and the parameters
        // hold their dispatch values only while a delegate or the agent is running.
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0F;
        return result;
    }
    
    /// <summary>
    /// Resets one action by ID. The ID and both parameters are stored for the duration, as in
    /// TickAgent. The action's reset delegate runs if bound, otherwise
    /// sender.ActiveAgent.Reset(sender). Unlike TickAgent, an unknown ID is ignored: nothing is
    /// logged and nothing is called.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter) {
        this.ActiveID = id;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        switch (id) {
            case 122:
                // The break inside the if skips the agent fallback, so a bound reset delegate
                // replaces the agent's own reset instead of running alongside it.
                if (null != this.ARFIsDead) {
                    this.ARFIsDead(sender);
                    break;
                }
                // Reached only when no reset delegate is bound for this ID.
                sender.ActiveAgent.Reset(sender);
                break;
            case 123:
                if (null != this.ARFIsFieldBool) {
                    this.ARFIsFieldBool(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 124:
                if (null != this.ARFIsPermBool) {
                    this.ARFIsPermBool(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 126:
                if (null != this.ARFIsStunned) {
                    this.ARFIsStunned(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 127:
                if (null != this.ARFMagnetWall) {
                    this.ARFMagnetWall(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 131:
                if (null != this.ARFPersistShake) {
                    this.ARFPersistShake(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 132:
                if (null != this.ARFPlaceOnWallTarget) {
                    this.ARFPlaceOnWallTarget(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 133:
                if (null != this.ARFPlayMobSound) {
                    this.ARFPlayMobSound(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 134:
                if (null != this.ARFPollMobHit) {
                    this.ARFPollMobHit(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 135:
                if (null != this.ARFPollPlayer) {
                    this.ARFPollPlayer(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 136:
                if (null != this.ARFPollPlayerCone) {
                    this.ARFPollPlayerCone(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 140:
                if (null != this.ARFPutFieldBool) {
                    this.ARFPutFieldBool(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 142:
                if (null != this.ARFPutPermBool) {
                    this.ARFPutPermBool(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 143:
                if (null != this.ARFRandomWait) {
                    this.ARFRandomWait(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 146:
                if (null != this.ARFRemoveField) {
                    this.ARFRemoveField(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 151:
                if (null != this.ARFRotateToNearestWall) {
                    this.ARFRotateToNearestWall(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 153:
                if (null != this.ARFRotateYToTarget) {
                    this.ARFRotateYToTarget(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 155:
                if (null != this.ARFSetAlert) {
                    this.ARFSetAlert(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 156:
                if (null != this.ARFSetTargetAsPlayer) {
                    this.ARFSetTargetAsPlayer(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 164:
                if (null != this.ARFSplode) {
                    this.ARFSplode(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 167:
                if (null != this.ARFStartShooting) {
                    this.ARFStartShooting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 168:
                if (null != this.ARFStopBoosting) {
                    this.ARFStopBoosting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 170:
                if (null != this.ARFStopRotating) {
                    this.ARFStopRotating(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 171:
                if (null != this.ARFStopShooting) {
                    this.ARFStopShooting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 172:
                if (null != this.ARFStopThrusting) {
                    this.ARFStopThrusting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 173:
                if (null != this.ARFSuccess) {
                    this.ARFSuccess(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 176:
                if (null != this.ARFTargetDistanceGreaterThan) {
                    this.ARFTargetDistanceGreaterThan(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 178:
                if (null != this.ARFTargetInYAngle) {
                    this.ARFTargetInYAngle(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 184:
                if (null != this.ARFToggleSounds) {
                    this.ARFToggleSounds(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 185:
                if (null != this.ARFWait) {
                    this.ARFWait(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            default:
                // Second-level match for IDs 88 to 114, mirroring TickAgent.
                switch (id) {
                    case 88:
                        if (null != this.ARFAlertFriends) {
                            this.ARFAlertFriends(sender);
                            break;
                        }
                        sender.ActiveAgent.Reset(sender);
                        break;
                    case 89:
                        if (null != this.ARFAnimateDead) {
                            this.ARFAnimateDead(sender);
                            break;
                        }
                        sender.ActiveAgent.Reset(sender);
                        break;
                    case 90:
                        if (null != this.ARFCanSeePlayer) {
                            this.ARFCanSeePlayer(sender);
                            break;
                        }
                        sender.ActiveAgent.Reset(sender);
                        break;
                    case 93:
                        if (null != this.ARFCleanUpDead) {
                            this.ARFCleanUpDead(sender);
                            break;
                        }
                        sender.ActiveAgent.Reset(sender);
                        break;
                    case 94:
                        if (null != this.ARFClearBlackboard) {
                            this.ARFClearBlackboard(sender);
                            break;
                        }
                        sender.ActiveAgent.Reset(sender);
                        break;
                    case 95:
                        if (null != this.ARFClearHits) {
                            this.ARFClearHits(sender);
                            break;
                        }
                        sender.ActiveAgent.Reset(sender);
                        break;
                    case 99:
                        if (null != this.ARFDeadManualMobs) {
                            this.ARFDeadManualMobs(sender);
                            break;
                        }
                        sender.ActiveAgent.Reset(sender);
                        break;
                    case 105:
                        if (null != this.ARFEnginePause) {
                            this.ARFEnginePause(sender);
                            break;
                        }
                        sender.ActiveAgent.Reset(sender);
                        break;
                    case 106:
                        if (null != this.ARFFailure) {
                            this.ARFFailure(sender);
                            break;
                        }
                        sender.ActiveAgent.Reset(sender);
                        break;
                    case 114:
                        if (null != this.ARFGetNearestWallTarget) {
                            this.ARFGetNearestWallTarget(sender);
                            break;
                        }
                        sender.ActiveAgent.Reset(sender);
                        break;
                    // An unknown ID falls through with no effect; the ID and parameters are still
                    // cleared below.
                    default:
                        break;
                }
                break;
        }
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0F;
    }
    
    /// <summary>
    /// Stores or replaces the init delegate for one action ID and returns true. An ID outside the
    /// 40 supported ones returns false and changes nothing. Passing null clears the slot, after
    /// which TickAgent skips the init step for that action.
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward) {
        switch (id) {
            case 122:
                this.AIFIsDead = forward;
                break;
            case 123:
                this.AIFIsFieldBool = forward;
                break;
            case 124:
                this.AIFIsPermBool = forward;
                break;
            case 126:
                this.AIFIsStunned = forward;
                break;
            case 127:
                this.AIFMagnetWall = forward;
                break;
            case 131:
                this.AIFPersistShake = forward;
                break;
            case 132:
                this.AIFPlaceOnWallTarget = forward;
                break;
            case 133:
                this.AIFPlayMobSound = forward;
                break;
            case 134:
                this.AIFPollMobHit = forward;
                break;
            case 135:
                this.AIFPollPlayer = forward;
                break;
            case 136:
                this.AIFPollPlayerCone = forward;
                break;
            case 140:
                this.AIFPutFieldBool = forward;
                break;
            case 142:
                this.AIFPutPermBool = forward;
                break;
            case 143:
                this.AIFRandomWait = forward;
                break;
            case 146:
                this.AIFRemoveField = forward;
                break;
            case 151:
                this.AIFRotateToNearestWall = forward;
                break;
            case 153:
                this.AIFRotateYToTarget = forward;
                break;
            case 155:
                this.AIFSetAlert = forward;
                break;
            case 156:
                this.AIFSetTargetAsPlayer = forward;
                break;
            case 164:
                this.AIFSplode = forward;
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
            case 178:
                this.AIFTargetInYAngle = forward;
                break;
            case 184:
                this.AIFToggleSounds = forward;
                break;
            case 185:
                this.AIFWait = forward;
                break;
            default:
                // The ten lowest IDs are matched here; reaching the inner default means the ID is
                // not supported.
                switch (id) {
                    case 88:
                        this.AIFAlertFriends = forward;
                        break;
                    case 89:
                        this.AIFAnimateDead = forward;
                        break;
                    case 90:
                        this.AIFCanSeePlayer = forward;
                        break;
                    case 93:
                        this.AIFCleanUpDead = forward;
                        break;
                    case 94:
                        this.AIFClearBlackboard = forward;
                        break;
                    case 95:
                        this.AIFClearHits = forward;
                        break;
                    case 99:
                        this.AIFDeadManualMobs = forward;
                        break;
                    case 105:
                        this.AIFEnginePause = forward;
                        break;
                    case 106:
                        this.AIFFailure = forward;
                        break;
                    case 114:
                        this.AIFGetNearestWallTarget = forward;
                        break;
                    default:
                        // Returning from inside the nested switch bypasses the final return true,
                        // so only an unmatched ID reports false.
                        return false;
                }
                break;
        }
        return true;
    }
    
    /// <summary>
    /// Uses the same ID mapping as SetInitForward, for the per-tick delegate. A null slot makes
    /// TickAgent fall back to sender.ActiveAgent.Tick.
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward) {
        switch (id) {
            case 122:
                this.ATFIsDead = forward;
                break;
            case 123:
                this.ATFIsFieldBool = forward;
                break;
            case 124:
                this.ATFIsPermBool = forward;
                break;
            case 126:
                this.ATFIsStunned = forward;
                break;
            case 127:
                this.ATFMagnetWall = forward;
                break;
            case 131:
                this.ATFPersistShake = forward;
                break;
            case 132:
                this.ATFPlaceOnWallTarget = forward;
                break;
            case 133:
                this.ATFPlayMobSound = forward;
                break;
            case 134:
                this.ATFPollMobHit = forward;
                break;
            case 135:
                this.ATFPollPlayer = forward;
                break;
            case 136:
                this.ATFPollPlayerCone = forward;
                break;
            case 140:
                this.ATFPutFieldBool = forward;
                break;
            case 142:
                this.ATFPutPermBool = forward;
                break;
            case 143:
                this.ATFRandomWait = forward;
                break;
            case 146:
                this.ATFRemoveField = forward;
                break;
            case 151:
                this.ATFRotateToNearestWall = forward;
                break;
            case 153:
                this.ATFRotateYToTarget = forward;
                break;
            case 155:
                this.ATFSetAlert = forward;
                break;
            case 156:
                this.ATFSetTargetAsPlayer = forward;
                break;
            case 164:
                this.ATFSplode = forward;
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
            case 178:
                this.ATFTargetInYAngle = forward;
                break;
            case 184:
                this.ATFToggleSounds = forward;
                break;
            case 185:
                this.ATFWait = forward;
                break;
            default:
                switch (id) {
                    case 88:
                        this.ATFAlertFriends = forward;
                        break;
                    case 89:
                        this.ATFAnimateDead = forward;
                        break;
                    case 90:
                        this.ATFCanSeePlayer = forward;
                        break;
                    case 93:
                        this.ATFCleanUpDead = forward;
                        break;
                    case 94:
                        this.ATFClearBlackboard = forward;
                        break;
                    case 95:
                        this.ATFClearHits = forward;
                        break;
                    case 99:
                        this.ATFDeadManualMobs = forward;
                        break;
                    case 105:
                        this.ATFEnginePause = forward;
                        break;
                    case 106:
                        this.ATFFailure = forward;
                        break;
                    case 114:
                        this.ATFGetNearestWallTarget = forward;
                        break;
                    default:
                        return false;
                }
                break;
        }
        return true;
    }
    
    /// <summary>
    /// Uses the same mapping for reset delegates. A null slot makes ResetAgent fall back to
    /// sender.ActiveAgent.Reset.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward) {
        switch (id) {
            case 122:
                this.ARFIsDead = forward;
                break;
            case 123:
                this.ARFIsFieldBool = forward;
                break;
            case 124:
                this.ARFIsPermBool = forward;
                break;
            case 126:
                this.ARFIsStunned = forward;
                break;
            case 127:
                this.ARFMagnetWall = forward;
                break;
            case 131:
                this.ARFPersistShake = forward;
                break;
            case 132:
                this.ARFPlaceOnWallTarget = forward;
                break;
            case 133:
                this.ARFPlayMobSound = forward;
                break;
            case 134:
                this.ARFPollMobHit = forward;
                break;
            case 135:
                this.ARFPollPlayer = forward;
                break;
            case 136:
                this.ARFPollPlayerCone = forward;
                break;
            case 140:
                this.ARFPutFieldBool = forward;
                break;
            case 142:
                this.ARFPutPermBool = forward;
                break;
            case 143:
                this.ARFRandomWait = forward;
                break;
            case 146:
                this.ARFRemoveField = forward;
                break;
            case 151:
                this.ARFRotateToNearestWall = forward;
                break;
            case 153:
                this.ARFRotateYToTarget = forward;
                break;
            case 155:
                this.ARFSetAlert = forward;
                break;
            case 156:
                this.ARFSetTargetAsPlayer = forward;
                break;
            case 164:
                this.ARFSplode = forward;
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
            case 178:
                this.ARFTargetInYAngle = forward;
                break;
            case 184:
                this.ARFToggleSounds = forward;
                break;
            case 185:
                this.ARFWait = forward;
                break;
            default:
                switch (id) {
                    case 88:
                        this.ARFAlertFriends = forward;
                        break;
                    case 89:
                        this.ARFAnimateDead = forward;
                        break;
                    case 90:
                        this.ARFCanSeePlayer = forward;
                        break;
                    case 93:
                        this.ARFCleanUpDead = forward;
                        break;
                    case 94:
                        this.ARFClearBlackboard = forward;
                        break;
                    case 95:
                        this.ARFClearHits = forward;
                        break;
                    case 99:
                        this.ARFDeadManualMobs = forward;
                        break;
                    case 105:
                        this.ARFEnginePause = forward;
                        break;
                    case 106:
                        this.ARFFailure = forward;
                        break;
                    case 114:
                        this.ARFGetNearestWallTarget = forward;
                        break;
                    default:
                        return false;
                }
                break;
        }
        return true;
    }
    
    /// <summary>
    /// Passes every one of the 120 delegate fields by reference to Resources.ClearDelegate together
    /// with target. This covers the init, tick and reset slot of all 40 actions, in the order the
    /// fields are declared. Slots added for a new action have to be listed here as well.
    /// </summary>
    public override void ResetForwards(object target) {
        Resources.ClearDelegate<TickForward>(ref this.AIFAlertFriends, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFAlertFriends, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFAlertFriends, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFAnimateDead, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFAnimateDead, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFAnimateDead, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFCanSeePlayer, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFCanSeePlayer, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFCanSeePlayer, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFCleanUpDead, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFCleanUpDead, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFCleanUpDead, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFClearBlackboard, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFClearBlackboard, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFClearBlackboard, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFClearHits, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFClearHits, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFClearHits, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFDeadManualMobs, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFDeadManualMobs, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFDeadManualMobs, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFEnginePause, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFEnginePause, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFEnginePause, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFFailure, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFFailure, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFFailure, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFGetNearestWallTarget, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFGetNearestWallTarget, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFGetNearestWallTarget, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFIsDead, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFIsDead, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFIsDead, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFIsFieldBool, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFIsFieldBool, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFIsFieldBool, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFIsPermBool, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFIsPermBool, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFIsPermBool, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFIsStunned, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFIsStunned, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFIsStunned, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFMagnetWall, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFMagnetWall, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFMagnetWall, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFPersistShake, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFPersistShake, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFPersistShake, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFPlaceOnWallTarget, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFPlaceOnWallTarget, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFPlaceOnWallTarget, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFPlayMobSound, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFPlayMobSound, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFPlayMobSound, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFPollMobHit, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFPollMobHit, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFPollMobHit, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFPollPlayer, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFPollPlayer, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFPollPlayer, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFPollPlayerCone, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFPollPlayerCone, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFPollPlayerCone, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFPutFieldBool, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFPutFieldBool, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFPutFieldBool, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFPutPermBool, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFPutPermBool, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFPutPermBool, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFRandomWait, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFRandomWait, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFRandomWait, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFRemoveField, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFRemoveField, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFRemoveField, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFRotateToNearestWall, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFRotateToNearestWall, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFRotateToNearestWall, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFRotateYToTarget, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFRotateYToTarget, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFRotateYToTarget, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFSetAlert, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFSetAlert, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFSetAlert, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFSetTargetAsPlayer, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFSetTargetAsPlayer, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFSetTargetAsPlayer, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFSplode, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFSplode, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFSplode, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFStartShooting, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFStartShooting, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFStartShooting, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFStopBoosting, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFStopBoosting, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFStopBoosting, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFStopRotating, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFStopRotating, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFStopRotating, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFStopShooting, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFStopShooting, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFStopShooting, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFStopThrusting, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFStopThrusting, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFStopThrusting, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFSuccess, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFSuccess, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFSuccess, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFTargetInYAngle, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFTargetInYAngle, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFTargetInYAngle, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFToggleSounds, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFToggleSounds, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFToggleSounds, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFWait, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFWait, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFWait, target);
    }
    
    /// <summary>
    /// Binds delegates by name from target. Each of the 40 IDs is handed to the base class with a
    /// name string. A null target does nothing and leaves every slot as it was. The constructor
    /// calls this with the agent when reflectAgent is true.
    /// </summary>
    public override void ReflectForwards(object target) {
        if (null != target) {
            // The ID and name pairs must stay in step with sa and with the cases of the dispatch
            // and Set...Forward methods.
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
            base.ReflectForwards(target, 122, "IsDeadAction");
            base.ReflectForwards(target, 123, "IsFieldBoolAction");
            base.ReflectForwards(target, 124, "IsPermBoolAction");
            base.ReflectForwards(target, 126, "IsStunnedAction");
            base.ReflectForwards(target, 127, "MagnetWallAction");
            base.ReflectForwards(target, 131, "PersistShakeAction");
            base.ReflectForwards(target, 132, "PlaceOnWallTargetAction");
            base.ReflectForwards(target, 133, "PlayMobSoundAction");
            base.ReflectForwards(target, 134, "PollMobHitAction");
            base.ReflectForwards(target, 135, "PollPlayerAction");
            base.ReflectForwards(target, 136, "PollPlayerConeAction");
            base.ReflectForwards(target, 140, "PutFieldBoolAction");
            base.ReflectForwards(target, 142, "PutPermBoolAction");
            base.ReflectForwards(target, 143, "RandomWaitAction");
            base.ReflectForwards(target, 146, "RemoveFieldAction");
            base.ReflectForwards(target, 151, "RotateToNearestWallAction");
            base.ReflectForwards(target, 153, "RotateYToTargetAction");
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
            base.ReflectForwards(target, 178, "TargetInYAngleAction");
            base.ReflectForwards(target, 184, "ToggleSoundsAction");
            base.ReflectForwards(target, 185, "WaitAction");
        }
    }
    
    /// <summary>
    /// Node 0, the first step of root sequence 24. It ticks ref0 with c3p0 set to 5, using the
    /// sender's agent and data. A finished result resets ref0 through Reset0 before it is returned,
    /// so the next run starts the subtree over. Running is passed up without a reset, so ref0
    /// resumes on the next tick.
    /// </summary>
    private BehaveResult Tick0(Tree sender) {
        this.rst0 = true;
        this.SetActiveComponent(0);
        // Written on every tick rather than once, so the subtree sees this value on each tick.
        this.ref0.c3p0 = 5F;
        switch (this.ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success:
                this.Reset0(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset0(sender);
                return BehaveResult.Failure;
            default:
                // Every result other than Success or Failure is reported as Running, and ref0
                // keeps its progress.
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets ref0 only if node 0 ticked since the last reset. rst0 then drops to false, so a
    /// repeated call does nothing.
    /// </summary>
    private void Reset0(Tree sender) {
        if ((false == this.rst0)) {
            return;
        }
        ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst0 = false;
    }
    
    /// <summary>
    /// Node 1, the first choice of selector 23. It writes seven parameters into ref1 before each
    /// tick, then handles the result as node 0 does. If ref1 fails, selector 23 moves straight on
    /// to node 2 in the same tick.
    /// </summary>
    private BehaveResult Tick1(Tree sender) {
        this.rst1 = true;
        this.SetActiveComponent(1);
        this.ref1.c4p0 = 0F;
        this.ref1.c4p1 = "0";
        this.ref1.c8p0 = 1.5F;
        this.ref1.c8p1 = "waitForDead,0";
        this.ref1.c13p0 = 0F;
        this.ref1.c16p0 = 0F;
        this.ref1.c11p0 = 0F;
        switch (this.ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success:
                this.Reset1(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset1(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset1(Tree sender) {
        if ((false == this.rst1)) {
            return;
        }
        ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst1 = false;
    }
    
    /// <summary>
    /// Node 2, the second choice of selector 23. It ticks ref2 with no parameters and is reached
    /// only after node 1 failed.
    /// </summary>
    private BehaveResult Tick2(Tree sender) {
        this.rst2 = true;
        this.SetActiveComponent(2);
        switch (this.ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success:
                this.Reset2(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset2(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset2(Tree sender) {
        if ((false == this.rst2)) {
            return;
        }
        ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst2 = false;
    }
    
    /// <summary>
    /// Node 3, the first step of sequence 22, which is the third choice of selector 23. It ticks
    /// ref3 with no parameters.
    /// </summary>
    private BehaveResult Tick3(Tree sender) {
        this.rst3 = true;
        this.SetActiveComponent(3);
        switch (this.ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success:
                this.Reset3(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset3(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset3(Tree sender) {
        if ((false == this.rst3)) {
            return;
        }
        ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst3 = false;
    }
    
    /// <summary>
    /// Node 4 sets ref4's c2p0 as text before each tick, then handles the result like the other
    /// subtree nodes.
    /// </summary>
    private BehaveResult Tick4(Tree sender) {
        this.rst4 = true;
        this.SetActiveComponent(4);
        this.ref4.c2p0 = "360.0";
        switch (this.ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success:
                this.Reset4(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset4(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset4(Tree sender) {
        if ((false == this.rst4)) {
            return;
        }
        ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst4 = false;
    }
    
    /// <summary>
    /// Node 5, the third step of sequence 22. It ticks ref5 without parameters, and its Success
    /// lets sequence 22 go on to node 21 in the same tick.
    /// </summary>
    private BehaveResult Tick5(Tree sender) {
        this.rst5 = true;
        this.SetActiveComponent(5);
        switch (this.ref5.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success:
                this.Reset5(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset5(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset5(Tree sender) {
        if ((false == this.rst5)) {
            return;
        }
        ref5.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst5 = false;
    }
    
    /// <summary>
    /// Node 6, the first step of sequence 15. It dispatches action 123 with "alerted" and 1,
    /// passing init6 so the init delegate runs only at the start of a run. init6 is false while the
    /// action returns Running and true once it finishes. For example, Running, Running, Success
    /// passes init true, false, false, and the next run starts with true again.
    /// </summary>
    private BehaveResult Tick6(Tree sender) {
        this.rst6 = true;
        this.SetActiveComponent(6);
        // The call goes through sender, so sender's delegate slots handle the action. When sender
        // is this tree, that means this instance's own TickAgent.
        BehaveResult result = sender.TickAgent(123, this.init6, sender, "alerted", 1F);
        // Marks 123 as both the last ticked node and the last action; Reset puts both back to 188.
        sender.LastTickedAction = sender.LastTicked = 123;
        this.init6 = (result != BehaveResult.Running);
        switch (result) {
            case BehaveResult.Success:
                this.Reset6(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset6(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Marks the next dispatch as a fresh start, then resets action 123 with the same parameters
    /// used to tick it. The reset delegate or agent therefore sees what the tick saw. Guarded by
    /// rst6, so it runs only after node 6 ticked.
    /// </summary>
    private void Reset6(Tree sender) {
        if ((false == this.rst6)) {
            return;
        }
        this.init6 = true;
        sender.ResetAgent(123, sender, "alerted", 1F);
        this.rst6 = false;
    }
    
    /// <summary>
    /// Node 7 dispatches action 156 with "player" and 0, using the same init handling as node 6.
    /// When node 6 succeeds, node 7 runs in the same tick, because sequence 15 recurses after its
    /// first and second children.
    /// </summary>
    private BehaveResult Tick7(Tree sender) {
        this.rst7 = true;
        this.SetActiveComponent(7);
        BehaveResult result = sender.TickAgent(156, this.init7, sender, "player", 0F);
        sender.LastTickedAction = sender.LastTicked = 156;
        this.init7 = (result != BehaveResult.Running);
        switch (result) {
            case BehaveResult.Success:
                this.Reset7(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset7(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset7(Tree sender) {
        if ((false == this.rst7)) {
            return;
        }
        this.init7 = true;
        sender.ResetAgent(156, sender, "player", 0F);
        this.rst7 = false;
    }
    
    /// <summary>
    /// Node 8 dispatches action 153 with "player" and 60. Its Success moves sequence 15's cursor to
    /// 3 and returns Running, so selector 14 is first ticked on the following tick.
    /// </summary>
    private BehaveResult Tick8(Tree sender) {
        this.rst8 = true;
        this.SetActiveComponent(8);
        BehaveResult result = sender.TickAgent(153, this.init8, sender, "player", 60F);
        sender.LastTickedAction = sender.LastTicked = 153;
        this.init8 = (result != BehaveResult.Running);
        switch (result) {
            case BehaveResult.Success:
                this.Reset8(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset8(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset8(Tree sender) {
        if ((false == this.rst8)) {
            return;
        }
        this.init8 = true;
        sender.ResetAgent(153, sender, "player", 60F);
        this.rst8 = false;
    }
    
    /// <summary>
    /// Node 9, the first step of sequence 12, dispatches action 178 with "player" and 20. A Failure
    /// here fails sequence 12, which lets selector 14 fall through to node 13.
    /// </summary>
    private BehaveResult Tick9(Tree sender) {
        this.rst9 = true;
        this.SetActiveComponent(9);
        BehaveResult result = sender.TickAgent(178, this.init9, sender, "player", 20F);
        sender.LastTickedAction = sender.LastTicked = 178;
        this.init9 = (result != BehaveResult.Running);
        switch (result) {
            case BehaveResult.Success:
                this.Reset9(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset9(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset9(Tree sender) {
        if ((false == this.rst9)) {
            return;
        }
        this.init9 = true;
        sender.ResetAgent(178, sender, "player", 20F);
        this.rst9 = false;
    }
    
    /// <summary>
    /// Node 10 dispatches action 176 with "player" and 0. It runs on a later tick than node 9,
    /// because sequence 12 returns Running after each successful child.
    /// </summary>
    private BehaveResult Tick10(Tree sender) {
        this.rst10 = true;
        this.SetActiveComponent(10);
        BehaveResult result = sender.TickAgent(176, this.init10, sender, "player", 0F);
        sender.LastTickedAction = sender.LastTicked = 176;
        this.init10 = (result != BehaveResult.Running);
        switch (result) {
            case BehaveResult.Success:
                this.Reset10(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset10(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset10(Tree sender) {
        if ((false == this.rst10)) {
            return;
        }
        this.init10 = true;
        sender.ResetAgent(176, sender, "player", 0F);
        this.rst10 = false;
    }
    
    /// <summary>
    /// Node 11, the last step of sequence 12, sets ref11's c2p0 to "player" and ticks the shared
    /// ref11. Writing it on every tick matters because nodes 13 and 17 put a different value into
    /// the same field.
    /// </summary>
    private BehaveResult Tick11(Tree sender) {
        this.rst11 = true;
        this.SetActiveComponent(11);
        this.ref11.c2p0 = "player";
        switch (this.ref11.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success:
                this.Reset11(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset11(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets the single ref11 instance that nodes 11, 13 and 17 share; rst11 only records whether
    /// node 11 itself ran.
    /// </summary>
    private void Reset11(Tree sender) {
        if ((false == this.rst11)) {
            return;
        }
        ref11.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst11 = false;
    }
    
    /// <summary>
    /// Node 12, a sequence over nodes 9, 10 and 11. A child's Success advances idx12 and returns
    /// Running without ticking the next child, so the three steps take at least three ticks. Trace:
    /// tick 1, node 9 succeeds and idx becomes 1; tick 2, node 10 succeeds and idx becomes 2; tick
    /// 3, node 11 succeeds, idx reaches 3, and the sequence resets and succeeds.
    /// </summary>
    private BehaveResult Tick12(Tree sender) {
        this.rst12 = true;
        this.SetActiveComponent(12);
        BehaveResult result;
        switch (this.idx12) {
            case 0:
                result = this.Tick9(sender);
                break;
            case 1:
                result = this.Tick10(sender);
                break;
            case 2:
                result = this.Tick11(sender);
                break;
            // A cursor past the last child resets the sequence and reports Success, as if every
            // step had finished.
            default:
                this.Reset12(sender);
                return BehaveResult.Success;
        }
        switch (result) {
            case BehaveResult.Success:
                // Unlike sequences 15, 18, 21, 22 and 24, no recursion follows, so the next child
                // waits for the next tick.
                this.idx12 = (this.idx12 + 1);
                if ((this.idx12 >= 3)) {
                    this.Reset12(sender);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset12(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Puts the cursor back to 0 and resets all three children. Each child reset is guarded by its
    /// own flag, so only the children that ran do anything.
    /// </summary>
    private void Reset12(Tree sender) {
        if ((false == this.rst12)) {
            return;
        }
        this.idx12 = 0;
        this.Reset9(sender);
        this.Reset10(sender);
        this.Reset11(sender);
        this.rst12 = false;
    }
    
    /// <summary>
    /// Node 13, the fallback choice of selector 14, ticks ref11 with c2p0 set to string.Empty
    /// instead of "player". It runs only after sequence 12 failed, and that failure has already
    /// reset any progress node 11 made in ref11.
    /// </summary>
    private BehaveResult Tick13(Tree sender) {
        this.rst13 = true;
        this.SetActiveComponent(13);
        this.ref11.c2p0 = string.Empty;
        switch (this.ref11.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success:
                this.Reset13(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset13(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets the shared ref11 if node 13 ran. Nodes 11 and 17 keep separate flags for the same
    /// instance.
    /// </summary>
    private void Reset13(Tree sender) {
        if ((false == this.rst13)) {
            return;
        }
        ref11.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst13 = false;
    }
    
    /// <summary>
    /// Node 14, a selector over sequence 12 and node 13. After the first child fails it recurses at
    /// once, so node 13 is tried in the same tick. If both fail, the selector resets and fails,
    /// which fails sequence 15. Any Success resets it and succeeds. A cursor past the end resets
    /// and fails.
    /// </summary>
    private BehaveResult Tick14(Tree sender) {
        this.rst14 = true;
        this.SetActiveComponent(14);
        BehaveResult result;
        switch (this.idx14) {
            case 0:
                result = this.Tick12(sender);
                break;
            case 1:
                result = this.Tick13(sender);
                break;
            default:
                this.Reset14(sender);
                return BehaveResult.Failure;
        }
        switch (result) {
            case BehaveResult.Failure:
                this.idx14 = (this.idx14 + 1);
                if ((this.idx14 >= 2)) {
                    this.Reset14(sender);
                    return BehaveResult.Failure;
                }
                // True only when idx14 has just become 1; the value 2 already returned above.
                if ((0 == (this.idx14 - 1))) {
                    return this.Tick14(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Success:
                this.Reset14(sender);
                return BehaveResult.Success;
            default:
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Rewinds the cursor and resets both choices; Reset12 cascades into nodes 9, 10 and 11.
    /// </summary>
    private void Reset14(Tree sender) {
        if ((false == this.rst14)) {
            return;
        }
        this.idx14 = 0;
        this.Reset12(sender);
        this.Reset13(sender);
        this.rst14 = false;
    }
    
    /// <summary>
    /// Node 15, a sequence over nodes 6, 7, 8 and selector 14. Nodes 6, 7 and 8 can all run in one
    /// tick, but after node 8 it returns Running and waits a tick. When all four succeed it resets
    /// and succeeds. Any Failure resets it and fails, letting selector 19 try sequence 18 in the
    /// same tick.
    /// </summary>
    private BehaveResult Tick15(Tree sender) {
        this.rst15 = true;
        this.SetActiveComponent(15);
        BehaveResult result;
        switch (this.idx15) {
            case 0:
                result = this.Tick6(sender);
                break;
            case 1:
                result = this.Tick7(sender);
                break;
            case 2:
                result = this.Tick8(sender);
                break;
            case 3:
                result = this.Tick14(sender);
                break;
            default:
                this.Reset15(sender);
                return BehaveResult.Success;
        }
        switch (result) {
            case BehaveResult.Success:
                this.idx15 = (this.idx15 + 1);
                if ((this.idx15 >= 4)) {
                    this.Reset15(sender);
                    return BehaveResult.Success;
                }
                // idx15 - 1 is the index of the child that just succeeded. Indexes 0 and 1
                // recurse; index 2 does not.
                if ((0 == (this.idx15 - 1))) {
                    return this.Tick15(sender);
                }
                if ((1 == (this.idx15 - 1))) {
                    return this.Tick15(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset15(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Rewinds the cursor and resets nodes 6, 7, 8 and the whole of selector 14 below them.
    /// </summary>
    private void Reset15(Tree sender) {
        if ((false == this.rst15)) {
            return;
        }
        this.idx15 = 0;
        this.Reset6(sender);
        this.Reset7(sender);
        this.Reset8(sender);
        this.Reset14(sender);
        this.rst15 = false;
    }
    
    /// <summary>
    /// Node 16, the first step of sequence 18, dispatches action 123 like node 6, but with 0
    /// instead of 1 as the float parameter and with its own init16 flag.
    /// </summary>
    private BehaveResult Tick16(Tree sender) {
        this.rst16 = true;
        this.SetActiveComponent(16);
        BehaveResult result = sender.TickAgent(123, this.init16, sender, "alerted", 0F);
        sender.LastTickedAction = sender.LastTicked = 123;
        this.init16 = (result != BehaveResult.Running);
        switch (result) {
            case BehaveResult.Success:
                this.Reset16(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset16(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset16(Tree sender) {
        if ((false == this.rst16)) {
            return;
        }
        this.init16 = true;
        sender.ResetAgent(123, sender, "alerted", 0F);
        this.rst16 = false;
    }
    
    /// <summary>
    /// Node 17, the second step of sequence 18, ticks the shared ref11 with c2p0 set to
    /// string.Empty, the same value node 13 writes.
    /// </summary>
    private BehaveResult Tick17(Tree sender) {
        this.rst17 = true;
        this.SetActiveComponent(17);
        this.ref11.c2p0 = string.Empty;
        switch (this.ref11.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success:
                this.Reset17(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset17(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset17(Tree sender) {
        if ((false == this.rst17)) {
            return;
        }
        ref11.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst17 = false;
    }
    
    /// <summary>
    /// Node 18, a sequence over nodes 16 and 17. After node 16 succeeds it recurses, so node 17
    /// runs in the same tick. It is reached only when sequence 15 failed, as the second choice of
    /// selector 19.
    /// </summary>
    private BehaveResult Tick18(Tree sender) {
        this.rst18 = true;
        this.SetActiveComponent(18);
        BehaveResult result;
        switch (this.idx18) {
            case 0:
                result = this.Tick16(sender);
                break;
            case 1:
                result = this.Tick17(sender);
                break;
            default:
                this.Reset18(sender);
                return BehaveResult.Success;
        }
        switch (result) {
            case BehaveResult.Success:
                this.idx18 = (this.idx18 + 1);
                if ((this.idx18 >= 2)) {
                    this.Reset18(sender);
                    return BehaveResult.Success;
                }
                if ((0 == (this.idx18 - 1))) {
                    return this.Tick18(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset18(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset18(Tree sender) {
        if ((false == this.rst18)) {
            return;
        }
        this.idx18 = 0;
        this.Reset16(sender);
        this.Reset17(sender);
        this.rst18 = false;
    }
    
    /// <summary>
    /// Node 19, a selector that tries sequence 15 first and, if that fails, sequence 18 in the same
    /// tick. Its Success lets sequence 21 go on to node 20. If both fail, the Failure passes up
    /// through sequences 21 and 22 to selector 23, which has no choice left, so the root fails.
    /// </summary>
    private BehaveResult Tick19(Tree sender) {
        this.rst19 = true;
        this.SetActiveComponent(19);
        BehaveResult result;
        switch (this.idx19) {
            case 0:
                result = this.Tick15(sender);
                break;
            case 1:
                result = this.Tick18(sender);
                break;
            default:
                this.Reset19(sender);
                return BehaveResult.Failure;
        }
        switch (result) {
            case BehaveResult.Failure:
                this.idx19 = (this.idx19 + 1);
                if ((this.idx19 >= 2)) {
                    this.Reset19(sender);
                    return BehaveResult.Failure;
                }
                // Recurses only after the first failure; a second failure already returned above.
                if ((0 == (this.idx19 - 1))) {
                    return this.Tick19(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Success:
                this.Reset19(sender);
                return BehaveResult.Success;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset19(Tree sender) {
        if ((false == this.rst19)) {
            return;
        }
        this.idx19 = 0;
        this.Reset15(sender);
        this.Reset18(sender);
        this.rst19 = false;
    }
    
    /// <summary>
    /// Node 20, the last step of sequence 21, ticks ref20 with c1p0 3 and c8p0 5 written before
    /// each tick.
    /// </summary>
    private BehaveResult Tick20(Tree sender) {
        this.rst20 = true;
        this.SetActiveComponent(20);
        this.ref20.c1p0 = 3F;
        this.ref20.c8p0 = 5F;
        switch (this.ref20.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success:
                this.Reset20(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset20(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset20(Tree sender) {
        if ((false == this.rst20)) {
            return;
        }
        ref20.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst20 = false;
    }
    
    /// <summary>
    /// Node 21, a sequence of selector 19 then node 20. Recursing after selector 19 succeeds lets
    /// node 20 run in the same tick. A Failure from either resets the sequence and fails it.
    /// </summary>
    private BehaveResult Tick21(Tree sender) {
        this.rst21 = true;
        this.SetActiveComponent(21);
        BehaveResult result;
        switch (this.idx21) {
            case 0:
                result = this.Tick19(sender);
                break;
            case 1:
                result = this.Tick20(sender);
                break;
            default:
                this.Reset21(sender);
                return BehaveResult.Success;
        }
        switch (result) {
            case BehaveResult.Success:
                this.idx21 = (this.idx21 + 1);
                if ((this.idx21 >= 2)) {
                    this.Reset21(sender);
                    return BehaveResult.Success;
                }
                if ((0 == (this.idx21 - 1))) {
                    return this.Tick21(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset21(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset21(Tree sender) {
        if ((false == this.rst21)) {
            return;
        }
        this.idx21 = 0;
        this.Reset19(sender);
        this.Reset20(sender);
        this.rst21 = false;
    }
    
    /// <summary>
    /// Node 22, a sequence over nodes 3, 4, 5 and 21, and the third choice of selector 23. It
    /// recurses after each of its first three children succeeds, so on a tick where they all finish
    /// the walk reaches node 21 without waiting. A Failure anywhere resets it and fails, and
    /// Running keeps the cursor.
    /// </summary>
    private BehaveResult Tick22(Tree sender) {
        this.rst22 = true;
        this.SetActiveComponent(22);
        BehaveResult result;
        switch (this.idx22) {
            case 0:
                result = this.Tick3(sender);
                break;
            case 1:
                result = this.Tick4(sender);
                break;
            case 2:
                result = this.Tick5(sender);
                break;
            case 3:
                result = this.Tick21(sender);
                break;
            default:
                this.Reset22(sender);
                return BehaveResult.Success;
        }
        switch (result) {
            case BehaveResult.Success:
                this.idx22 = (this.idx22 + 1);
                if ((this.idx22 >= 4)) {
                    this.Reset22(sender);
                    return BehaveResult.Success;
                }
                if ((0 == (this.idx22 - 1))) {
                    return this.Tick22(sender);
                }
                if ((1 == (this.idx22 - 1))) {
                    return this.Tick22(sender);
                }
                if ((2 == (this.idx22 - 1))) {
                    return this.Tick22(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset22(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Rewinds node 22 and cascades into nodes 3, 4, 5 and the whole branch under node 21.
    /// </summary>
    private void Reset22(Tree sender) {
        if ((false == this.rst22)) {
            return;
        }
        this.idx22 = 0;
        this.Reset3(sender);
        this.Reset4(sender);
        this.Reset5(sender);
        this.Reset21(sender);
        this.rst22 = false;
    }
    
    /// <summary>
    /// Node 23, a selector over node 1, node 2 and sequence 22, tried in that order within one tick
    /// while they fail. The first Success resets the selector and succeeds, which lets root
    /// sequence 24 finish. If all three fail, it resets and fails. Running from any choice keeps
    /// idx23, so that choice resumes on the next tick.
    /// </summary>
    private BehaveResult Tick23(Tree sender) {
        this.rst23 = true;
        this.SetActiveComponent(23);
        BehaveResult result;
        switch (this.idx23) {
            case 0:
                result = this.Tick1(sender);
                break;
            case 1:
                result = this.Tick2(sender);
                break;
            case 2:
                result = this.Tick22(sender);
                break;
            default:
                this.Reset23(sender);
                return BehaveResult.Failure;
        }
        switch (result) {
            case BehaveResult.Failure:
                this.idx23 = (this.idx23 + 1);
                if ((this.idx23 >= 3)) {
                    this.Reset23(sender);
                    return BehaveResult.Failure;
                }
                // Recursion follows the first and second failures; after the third, the check
                // above has already returned Failure.
                if ((0 == (this.idx23 - 1))) {
                    return this.Tick23(sender);
                }
                if ((1 == (this.idx23 - 1))) {
                    return this.Tick23(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Success:
                this.Reset23(sender);
                return BehaveResult.Success;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset23(Tree sender) {
        if ((false == this.rst23)) {
            return;
        }
        this.idx23 = 0;
        this.Reset1(sender);
        this.Reset2(sender);
        this.Reset22(sender);
        this.rst23 = false;
    }
    
    /// <summary>
    /// Root node 24, called by Tick: a sequence of node 0 then selector 23. Trace: if ref0
    /// succeeds, Reset0 runs, idx24 becomes 1 and the method recurses into node 23 in the same
    /// tick. If node 23 returns Running, the next tick resumes there without re-running node 0.
    /// When node 23 succeeds, the root resets and returns Success, and the next tick starts over at
    /// node 0.
    /// </summary>
    private BehaveResult Tick24(Tree sender) {
        this.rst24 = true;
        this.SetActiveComponent(24);
        BehaveResult result;
        switch (this.idx24) {
            case 0:
                result = this.Tick0(sender);
                break;
            case 1:
                result = this.Tick23(sender);
                break;
            default:
                this.Reset24(sender);
                return BehaveResult.Success;
        }
        switch (result) {
            case BehaveResult.Success:
                this.idx24 = (this.idx24 + 1);
                if ((this.idx24 >= 2)) {
                    this.Reset24(sender);
                    return BehaveResult.Success;
                }
                if ((0 == (this.idx24 - 1))) {
                    return this.Tick24(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset24(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Called by Reset and by Tick24 when the root finishes. It rewinds the root cursor and
    /// cascades into node 0 and selector 23, whose own resets reach every node that ran.
    /// </summary>
    private void Reset24(Tree sender) {
        if ((false == this.rst24)) {
            return;
        }
        this.idx24 = 0;
        this.Reset0(sender);
        this.Reset23(sender);
        this.rst24 = false;
    }
}
