/// <summary>
/// Runs one behaviour tree for an agent. Tick enters the root node Tick36, which walks nested
/// selector and sequence nodes down to leaf actions and to the nested trees held in the ref fields,
/// and returns Success, Failure or Running. Each leaf calls TickAgent or ResetAgent on the sender
/// tree with an action ID, and those switches send the ID to an init, tick or reset forward, or to
/// the agent's own Tick or Reset when the forward is null. Forwards are filled by the Set*Forward
/// methods or ReflectForwards and are cleared by ResetForwards. Per-node state lives in the idx,
/// init and rst fields, so a Running branch resumes at the same child on the next Tick. A Reset
/// asked for during a Tick is held back until that Tick ends.
/// </summary>
public class BTSL0BehaveLibraryT34 : Behave.Runtime.Tree {
    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFAlertFriends,
        ///<summary>Generated external action method. </summary>
        ATFAlertFriends;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFAlertFriends;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFAnimateDead,
        ///<summary>Generated external action method. </summary>
        ATFAnimateDead;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFAnimateDead;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFCanSeePlayer,
        ///<summary>Generated external action method. </summary>
        ATFCanSeePlayer;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFCanSeePlayer;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFCheckNearbyMobs,
        ///<summary>Generated external action method. </summary>
        ATFCheckNearbyMobs;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFCheckNearbyMobs;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFCleanUpDead,
        ///<summary>Generated external action method. </summary>
        ATFCleanUpDead;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFCleanUpDead;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFClearBlackboard,
        ///<summary>Generated external action method. </summary>
        ATFClearBlackboard;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFClearBlackboard;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFClearHits,
        ///<summary>Generated external action method. </summary>
        ATFClearHits;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFClearHits;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFClearPath,
        ///<summary>Generated external action method. </summary>
        ATFClearPath;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFClearPath;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFDeadManualMobs,
        ///<summary>Generated external action method. </summary>
        ATFDeadManualMobs;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFDeadManualMobs;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFDropMob,
        ///<summary>Generated external action method. </summary>
        ATFDropMob;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFDropMob;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFEnginePause,
        ///<summary>Generated external action method. </summary>
        ATFEnginePause;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFEnginePause;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFFailure,
        ///<summary>Generated external action method. </summary>
        ATFFailure;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFFailure;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFHasField,
        ///<summary>Generated external action method. </summary>
        ATFHasField;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFHasField;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFHasPath,
        ///<summary>Generated external action method. </summary>
        ATFHasPath;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFHasPath;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFIsDead,
        ///<summary>Generated external action method. </summary>
        ATFIsDead;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFIsDead;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFIsFieldBool,
        ///<summary>Generated external action method. </summary>
        ATFIsFieldBool;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFIsFieldBool;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFIsStunned,
        ///<summary>Generated external action method. </summary>
        ATFIsStunned;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFIsStunned;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFNextPathTarget,
        ///<summary>Generated external action method. </summary>
        ATFNextPathTarget;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFNextPathTarget;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFPathCompleted,
        ///<summary>Generated external action method. </summary>
        ATFPathCompleted;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFPathCompleted;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFPathToTarget,
        ///<summary>Generated external action method. </summary>
        ATFPathToTarget;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFPathToTarget;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFPersistShake,
        ///<summary>Generated external action method. </summary>
        ATFPersistShake;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFPersistShake;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFPlayMobSound,
        ///<summary>Generated external action method. </summary>
        ATFPlayMobSound;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFPlayMobSound;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFPollMobHit,
        ///<summary>Generated external action method. </summary>
        ATFPollMobHit;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFPollMobHit;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFPollPlayer,
        ///<summary>Generated external action method. </summary>
        ATFPollPlayer;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFPollPlayer;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFPollPlayerCone,
        ///<summary>Generated external action method. </summary>
        ATFPollPlayerCone;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFPollPlayerCone;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFPreFire,
        ///<summary>Generated external action method. </summary>
        ATFPreFire;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFPreFire;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFPutFieldBool,
        ///<summary>Generated external action method. </summary>
        ATFPutFieldBool;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFPutFieldBool;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFRandomWait,
        ///<summary>Generated external action method. </summary>
        ATFRandomWait;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFRandomWait;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFRemoveField,
        ///<summary>Generated external action method. </summary>
        ATFRemoveField;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFRemoveField;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFRotateToTarget,
        ///<summary>Generated external action method. </summary>
        ATFRotateToTarget;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFRotateToTarget;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFSetAlert,
        ///<summary>Generated external action method. </summary>
        ATFSetAlert;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFSetAlert;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFSetTargetAsPlayer,
        ///<summary>Generated external action method. </summary>
        ATFSetTargetAsPlayer;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFSetTargetAsPlayer;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFSetTargetAsRandomCover,
        ///<summary>Generated external action method. </summary>
        ATFSetTargetAsRandomCover;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFSetTargetAsRandomCover;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFSetTargetAsRandomPathnode,
        ///<summary>Generated external action method. </summary>
        ATFSetTargetAsRandomPathnode;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFSetTargetAsRandomPathnode;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFSplode,
        ///<summary>Generated external action method. </summary>
        ATFSplode;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFSplode;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFStopBoosting,
        ///<summary>Generated external action method. </summary>
        ATFStopBoosting;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFStopBoosting;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFStopRotating,
        ///<summary>Generated external action method. </summary>
        ATFStopRotating;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFStopRotating;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFStopShooting,
        ///<summary>Generated external action method. </summary>
        ATFStopShooting;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFStopShooting;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFStopThrusting,
        ///<summary>Generated external action method. </summary>
        ATFStopThrusting;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFStopThrusting;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFSuccess,
        ///<summary>Generated external action method. </summary>
        ATFSuccess;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFSuccess;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFTargetDistanceGreaterThan,
        ///<summary>Generated external action method. </summary>
        ATFTargetDistanceGreaterThan;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFTargetDistanceGreaterThan;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFTargetInAngle,
        ///<summary>Generated external action method. </summary>
        ATFTargetInAngle;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFTargetInAngle;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.TickForward AIFTargetVisible,
        ///<summary>Generated external action method. </summary>
        ATFTargetVisible;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFTargetVisible;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFThrustToTarget,
        ///<summary>Generated external action method. </summary>
        ATFThrustToTarget;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFThrustToTarget;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFToggleShields,
        ///<summary>Generated external action method. </summary>
        ATFToggleShields;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFToggleShields;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFToggleSounds,
        ///<summary>Generated external action method. </summary>
        ATFToggleSounds;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFToggleSounds;

    ///<summary>Generated component. Return type: Behave.Runtime.BehaveResult</summary>
    Behave.Runtime.TickForward AIFWait,
        ///<summary>Generated external action method. </summary>
        ATFWait;

    ///<summary>Generated external action method. </summary>
    Behave.Runtime.ResetForward ARFWait;

    /// <summary>
    /// One flag per node, 0 to 36. Each node's Tick method sets its flag on entry and its Reset
    /// method clears it. Every Reset method returns at once while its flag is false, so resetting a
    /// parent only reaches children that ran since their last reset. An idle leaf therefore never
    /// triggers a ResetAgent call, and a nested tree that was not entered is never reset.
    /// </summary>
    private bool rst0, rst1, rst2, rst3, rst4, rst5, rst6, rst7, rst8, rst9, rst10, rst11, rst12, rst13, rst14, rst15, rst16, rst17, rst18, rst19, rst20, rst21, rst22, rst23, rst24, rst25, rst26, rst27, rst28, rst29, rst30, rst31, rst32, rst33, rst34, rst35, rst36;
    /// <summary>
    /// Child cursor of each selector and sequence node, named by node number: the index of the
    /// child to tick next. It keeps its value while that child returns Running. It goes up by one
    /// when the child ends with the result that makes the node go on, and the node's Reset sets it
    /// back to 0. Because an int field starts at 0, a new instance begins every composite at its
    /// first child.
    /// </summary>
    private int idx9, idx12, idx14, idx15, idx24, idx26, idx30, idx32, idx33, idx34, idx35, idx36;

    ///<summary>Constructor with parameters.</summary>
    ///<param name="agent">Reference behavior agent.</param>
    ///<param name="collection">Reference behavior collection.</param>
    ///<param name="reflectAgent">If true, auto-forwards will be set from the agent's methods.</param>
    internal BTSL0BehaveLibraryT34(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) {
        // Runs before any base property is set, and the empty constructor makes the same call, so
        // the runtime core is prepared whichever constructor builds the tree.
        Behave.Runtime.Core.Init();
        // Only this constructor stores a collection. An instance built with the empty constructor
        // keeps whatever the base class holds by default.
        base.ActiveCollection = collection;
        // Reset writes the same constant back, so a reset tree reports the same context it had
        // right after construction.
        base.ActiveContext = 85;
        // 188 serves as the idle action ID. TickAgent and ResetAgent put ActiveID back to 188
        // before they return, and Reset writes it into LastTickedAction and LastTicked again.
        int id = 188;
        ///<summary>Index of the most recently ticked action.</summary>
        base.LastTickedAction = id;
        // ActiveID gets the idle value here as well. Reset leaves ActiveID alone because TickAgent
        // and ResetAgent already restore it on every return.
        base.LastTicked = base.ActiveID = id;
        // Reset pairs 189 with 188 in the same way, so a change to either constant has to be made
        // here and in Reset together.
        base.LastTickedDecorator = 189;
        // -1 matches none of the node numbers 0 to 36, so no component counts as active before the
        // first Tick. SetActiveComponent overwrites the value each time a node is entered.
        ActiveComponent = -1;
        ///<summary>Returns true if the tree is currently being tick-evaluated.</summary>
        base.TickInit = base.TickActive = false;
        // base.Init runs after collection, context and idle IDs are in place and before
        // ReflectForwards, so any binding from the agent happens on a tree that is already set up.
        base.Init(agent);
        // When reflectAgent is false, every forward stays null until a Set*Forward call assigns
        // one. TickAgent then skips the init step, and each action falls back to the agent's own
        // Tick and Reset.
        if (reflectAgent) ReflectForwards(agent);
    }

    ///<summary>Constructor with parameters. Reflects the agent by default.</summary>
    ///<param name="agent">Reference behavior agent.</param>
    ///<param name="collection">Reference behavior collection.</param>
    internal BTSL0BehaveLibraryT34(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true) {
    }

    /// <summary>
    /// Nested trees, one for each custom component node (0, 1, 2, 3, 4, 7, 8 and 22). Field
    /// initialisers create them with parameterless constructors whichever constructor of this class
    /// runs. Each one is ticked and reset only by its own TickN and ResetN pair, and is exposed
    /// through ActiveReferenceTree after its node is entered.
    /// </summary>
    private BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
    /// <summary>
    /// ref1 backs node 1, the second child of the root selector Tick36. It is ticked only after
    /// node 0 fails in the same pass, and Tick1 pushes no parameters into it.
    /// </summary>
    private BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
    /// <summary>
    /// ref2 backs node 2, the first step of sequence Tick35. If it fails, Tick35 fails, and because
    /// Tick35 is the last child of the root selector, the root then fails too.
    /// </summary>
    private BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
    /// <summary>
    /// ref3 backs node 3. Tick3 writes the string "120.0" into its c2p0 field before each tick.
    /// </summary>
    private BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
    /// <summary>
    /// ref4 backs node 4, the third step of Tick35. It must succeed before selector Tick34 is
    /// reached.
    /// </summary>
    private BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();
    /// <summary>
    /// Init flags for leaves 5 and 6. Each starts true and is handed to TickAgent, which runs the
    /// init forward only while the flag is true. The flag drops to false while the action keeps
    /// returning Running, so a long action is initialised once and not on every tick.
    /// </summary>
    private bool init5 = true, init6 = true;
    /// <summary>
    /// ref7 and ref8 are the two alternatives of selector Tick9. ref8 is ticked only when ref7 ends
    /// in Failure.
    /// </summary>
    private BTSL0BehaveLibraryT39 ref7 = new BTSL0BehaveLibraryT39();
    /// <summary>
    /// ref8 backs node 8. Tick8 sets its c1p0 field to 100 before each tick.
    /// </summary>
    private BTSL0BehaveLibraryT60 ref8 = new BTSL0BehaveLibraryT60();
    /// <summary>
    /// Init flags for leaves 10 to 21. The matching Reset method puts each back to true, so a leaf
    /// entered again after a reset always gets its init pass.
    /// </summary>
    private bool init10 = true, init11 = true, init13 = true, init16 = true, init17 = true, init18 = true, init19 = true, init20 = true, init21 = true;
    /// <summary>
    /// ref22 backs node 22, the fifth step of sequence Tick24. Tick22 sets its c2p0 field to 1
    /// before each tick.
    /// </summary>
    private BTSL0BehaveLibraryT73 ref22 = new BTSL0BehaveLibraryT73();
    /// <summary>
    /// Init flags for the remaining leaves 23 to 31. They follow the same rule as the fields above:
    /// true until the leaf returns Running, and true again after its Reset.
    /// </summary>
    private bool init23 = true, init25 = true, init27 = true, init28 = true, init29 = true, init31 = true;

    // Empty constructor
    internal BTSL0BehaveLibraryT34() {
        // Only the core is prepared here. No collection, context, agent or forwards are set, and
        // base.Init is not called. A tree built this way takes its agent and data from the sender
        // passed to Tick, and its leaves dispatch through that sender's TickAgent.
        Behave.Runtime.Core.Init();
    }

    /// <summary>
    /// IDs of the 47 actions this tree handles, in ascending order. They are exactly the IDs that
    /// have a case in TickAgent, ResetAgent, the three Set*Forward methods and ReflectForwards, so
    /// adding or removing an action means changing all of these and ResetForwards together.
    /// </summary>
    private static int[] sa = new int[] { 88, 89, 90, 91, 93, 94, 95, 96, 99, 102, 105, 106, 116, 117, 122, 123, 126, 128, 129, 130, 131, 133, 134, 135, 136, 139, 140, 143, 146, 152, 155, 156, 157, 158, 164, 168, 170, 171, 172, 173, 176, 177, 179, 182, 183, 184, 185 };

    ///<summary>Returns the type of the collection's actions enumerator.</summary>
    public override System.Type LibraryActions {
        // Returns the Type of the nested ActionType enum of BLSL0BehaveLibrary, the same value for
        // every instance.
        get { return typeof(BLSL0BehaveLibrary.ActionType); }
    }

    public override int[] SupportedActions {
        // Every caller and every instance gets the same static array object; it is not copied on
        // each access.
        get { return sa; }
    }

    public override float Frequency {
        // The value is fixed at 20 for every instance, and nothing in this class reads it.
        get { return 20f; }
    }

    public override string Name {
        // The same string for every instance. ToString returns it as well, so logs and debugger
        // views show this name and not the type name.
        get { return "SL0/0Mobs/034MineLayerMobElite"; }
    }

    public override string ToString() {
        return Name;
    }

    public override int DataSize {
        // The value is the constant 1635 for every instance, and this class does not read it.
        get { return 1635; }
    }

    // Reference tree from component ID
    private void SetActiveComponent(int id) {
        // Records the number of the node being entered, whatever its kind. After a child returns,
        // its parent does not call this method again unless it re-enters itself, so
        // ActiveComponent names the node most recently entered, which is often the deepest one.
        ActiveComponent = id;
        // Only the eight custom component nodes own a nested tree. Composite and leaf nodes take
        // the default case, which sets ActiveReferenceTree to null. After a nested tree's node
        // returns, ActiveReferenceTree keeps pointing at that tree until another node is entered.
        // For example, if node 0 returns Running, ref0 stays active once the tick is over.
        switch (id) {
            case 0: ActiveReferenceTree = ref0; break;
            case 1: ActiveReferenceTree = ref1; break;
            case 2: ActiveReferenceTree = ref2; break;
            case 3: ActiveReferenceTree = ref3; break;
            case 4: ActiveReferenceTree = ref4; break;
            case 7: ActiveReferenceTree = ref7; break;
            case 8: ActiveReferenceTree = ref8; break;
            case 22: ActiveReferenceTree = ref22; break;
            default: ActiveReferenceTree = null; break;
        }
    }

    ///<summary>The main entry method of the tree.</summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Set before any node runs, so that a Reset call arriving during this tick, for instance
        // from an action forward, becomes a held-back request and does not clear nodes that are in
        // the middle of being evaluated.
        base.TickActive = true;
        // Agent and data are held on the tree only while Tick36 runs and are set back to null
        // right after it, so they read null between ticks.
        base.ActiveAgent = agent;
        base.ActiveData = data;
        ///<summary>Read-only time of the last Tick call.</summary>
        base.LastTickTime = Behave.Runtime.Resources.Time;
        // Tick36 is the root selector, and its result is what the caller receives, even if a
        // held-back reset runs afterwards.
        Behave.Runtime.BehaveResult r = Tick36(sender);
        base.ActiveData = null;
        base.ActiveAgent = null;
        // Cleared before ResetRequest is checked. Reset returns early while TickActive is true, so
        // this order is what lets the held-back reset actually run here.
        base.TickActive = false;
        // Evaluates a self reset if requested
        if (base.ResetRequest) Reset(agent, sender, data);
        // The result computed before any held-back reset is returned as it was. A reset requested
        // during a Running pass clears the node state, but the caller still sees Running for this
        // tick.
        return r;
    }

    ///<summary>The main reset method of the tree.</summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Delays a reset request if we are currently Ticking
        if (base.TickActive) {
            // Only the request is recorded. Tick checks ResetRequest once the root has returned
            // and calls Reset again after TickActive has been cleared.
            base.ResetRequest = true;
            return;
        }
        // Cleared first so that the request which brought Tick here is used up. Without this,
        // every later Tick would find the flag still set and reset the tree again.
        base.ResetRequest = false;
        // The caller's agent and data are exposed on this tree while the nodes reset and are
        // cleared right after Reset36, the same way Tick does it.
        base.ActiveAgent = agent;
        base.ActiveData = data;
        // Reset36 does nothing if the root has not run since its last reset. Otherwise it goes
        // down through every child Reset whose rst flag is set, clearing cursors and init flags
        // and resetting nested trees and actions.
        Reset36(sender);
        base.ActiveData = null;
        base.ActiveAgent = null;
        // Restores the idle markers that the constructor sets. After a reset, LastTickedAction,
        // LastTicked, LastTickedDecorator and ActiveContext read as they did right after
        // construction.
        int id = 188;
        ///<summary>Index of the most recently ticked action.</summary>
        base.LastTickedAction = id;
        base.LastTicked = id;
        base.LastTickedDecorator = 189;
        base.ActiveContext = 85;
    }

    ///<summary>Method that is called by the collection seeded instances.</summary>
    ///<param name="id">ID of the current action to tick.</param>
    ///<param name="init">True if the action's internal state is initialized.</param>
    ///<param name="sender">Reference tree of the current execution context.</param>
    ///<param name="stringParameter">String property passed from the collection.</param>
    ///<param name="floatParameter">Float property passed from the collection.</param>
    ///<returns>Behave.Runtime.BehaveResult</returns>
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        // br starts as Success so that an init pass with no init forward bound does not count as a
        // failure and the tick step still runs.
        Behave.Runtime.BehaveResult br = Behave.Runtime.BehaveResult.Success;
        // The ID and both parameters are published on this tree for the duration of the call, so
        // forwards and the agent can read them. They are put back to idle values at the end.
        base.ActiveID = id;
        // TickInit mirrors the init argument. It is true on the first call after a leaf starts or
        // is reset, and false while that leaf's action keeps returning Running.
        base.TickInit = init;
        base.ActiveStringParameter = stringParameter;
        base.ActiveFloatParameter = floatParameter;
        // Every case follows the same two steps. On an init call the init forward runs first if
        // one is bound. Then the tick forward runs, or, when it is null, the agent's own Tick with
        // the sender tree.
        switch (id) {
            // No leaf in this class passes 88, so this case is reached only when TickAgent is
            // called from outside the leaves shown here.
            case 88:
                if (init) {
                    if (AIFAlertFriends != null) br = AIFAlertFriends(sender);
                    // A Failure from the init forward ends the case at once: the tick step is
                    // skipped and Failure is returned. Success or Running from init falls through,
                    // but the tick step's result then replaces br, so the init result itself is
                    // never returned.
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                // Every action whose tick forward is null falls back to the same agent Tick call.
                // In that call, the ID and parameters published above are what tell one action
                // from another.
                if (ATFAlertFriends != null) br = ATFAlertFriends(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 89:
                if (init) {
                    if (AIFAnimateDead != null) br = AIFAnimateDead(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFAnimateDead != null) br = ATFAnimateDead(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 90:
                if (init) {
                    if (AIFCanSeePlayer != null) br = AIFCanSeePlayer(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFCanSeePlayer != null) br = ATFCanSeePlayer(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            // ID 91 is ticked by leaf Tick21 with "EliteProximityMine" and 10, and by no other
            // leaf in this class.
            case 91:
                if (init) {
                    if (AIFCheckNearbyMobs != null) br = AIFCheckNearbyMobs(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFCheckNearbyMobs != null) br = ATFCheckNearbyMobs(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 93:
                if (init) {
                    if (AIFCleanUpDead != null) br = AIFCleanUpDead(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFCleanUpDead != null) br = ATFCleanUpDead(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 94:
                if (init) {
                    if (AIFClearBlackboard != null) br = AIFClearBlackboard(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFClearBlackboard != null) br = ATFClearBlackboard(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 95:
                if (init) {
                    if (AIFClearHits != null) br = AIFClearHits(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFClearHits != null) br = ATFClearHits(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 96:
                if (init) {
                    if (AIFClearPath != null) br = AIFClearPath(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFClearPath != null) br = ATFClearPath(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 99:
                if (init) {
                    if (AIFDeadManualMobs != null) br = AIFDeadManualMobs(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFDeadManualMobs != null) br = ATFDeadManualMobs(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            // ID 102 is ticked only by leaf Tick23, with "EliteProximityMine" and 5.
            case 102:
                if (init) {
                    if (AIFDropMob != null) br = AIFDropMob(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFDropMob != null) br = ATFDropMob(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 105:
                if (init) {
                    if (AIFEnginePause != null) br = AIFEnginePause(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFEnginePause != null) br = ATFEnginePause(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 106:
                if (init) {
                    if (AIFFailure != null) br = AIFFailure(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFFailure != null) br = ATFFailure(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 116:
                if (init) {
                    if (AIFHasField != null) br = AIFHasField(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFHasField != null) br = ATFHasField(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 117:
                if (init) {
                    if (AIFHasPath != null) br = AIFHasPath(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFHasPath != null) br = ATFHasPath(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 122:
                if (init) {
                    if (AIFIsDead != null) br = AIFIsDead(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFIsDead != null) br = ATFIsDead(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            // Three leaves use ID 123: Tick5 with isWander and 1, Tick16 with isWander and 0, and
            // Tick18 with droppedMine and 0. All three share the same delegates, so only the
            // published parameters differ between them.
            case 123:
                if (init) {
                    if (AIFIsFieldBool != null) br = AIFIsFieldBool(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFIsFieldBool != null) br = ATFIsFieldBool(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 126:
                if (init) {
                    if (AIFIsStunned != null) br = AIFIsStunned(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFIsStunned != null) br = ATFIsStunned(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 128:
                if (init) {
                    if (AIFNextPathTarget != null) br = AIFNextPathTarget(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFNextPathTarget != null) br = ATFNextPathTarget(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 129:
                if (init) {
                    if (AIFPathCompleted != null) br = AIFPathCompleted(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFPathCompleted != null) br = ATFPathCompleted(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 130:
                if (init) {
                    if (AIFPathToTarget != null) br = AIFPathToTarget(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFPathToTarget != null) br = ATFPathToTarget(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 131:
                if (init) {
                    if (AIFPersistShake != null) br = AIFPersistShake(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFPersistShake != null) br = ATFPersistShake(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 133:
                if (init) {
                    if (AIFPlayMobSound != null) br = AIFPlayMobSound(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFPlayMobSound != null) br = ATFPlayMobSound(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 134:
                if (init) {
                    if (AIFPollMobHit != null) br = AIFPollMobHit(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFPollMobHit != null) br = ATFPollMobHit(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 135:
                if (init) {
                    if (AIFPollPlayer != null) br = AIFPollPlayer(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFPollPlayer != null) br = ATFPollPlayer(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 136:
                if (init) {
                    if (AIFPollPlayerCone != null) br = AIFPollPlayerCone(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFPollPlayerCone != null) br = ATFPollPlayerCone(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 139:
                if (init) {
                    if (AIFPreFire != null) br = AIFPreFire(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFPreFire != null) br = ATFPreFire(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            // Four leaves use ID 140: Tick11 writes isWander with 0, Tick20 droppedMine with 1,
            // Tick28 droppedMine with 0 and Tick29 isWander with 1.
            case 140:
                if (init) {
                    if (AIFPutFieldBool != null) br = AIFPutFieldBool(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFPutFieldBool != null) br = ATFPutFieldBool(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 143:
                if (init) {
                    if (AIFRandomWait != null) br = AIFRandomWait(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFRandomWait != null) br = ATFRandomWait(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 146:
                if (init) {
                    if (AIFRemoveField != null) br = AIFRemoveField(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFRemoveField != null) br = ATFRemoveField(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 152:
                if (init) {
                    if (AIFRotateToTarget != null) br = AIFRotateToTarget(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFRotateToTarget != null) br = ATFRotateToTarget(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 155:
                if (init) {
                    if (AIFSetAlert != null) br = AIFSetAlert(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFSetAlert != null) br = ATFSetAlert(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 156:
                if (init) {
                    if (AIFSetTargetAsPlayer != null) br = AIFSetTargetAsPlayer(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFSetTargetAsPlayer != null) br = ATFSetTargetAsPlayer(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 157:
                if (init) {
                    if (AIFSetTargetAsRandomCover != null) br = AIFSetTargetAsRandomCover(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFSetTargetAsRandomCover != null) br = ATFSetTargetAsRandomCover(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 158:
                if (init) {
                    if (AIFSetTargetAsRandomPathnode != null) br = AIFSetTargetAsRandomPathnode(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFSetTargetAsRandomPathnode != null) br = ATFSetTargetAsRandomPathnode(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 164:
                if (init) {
                    if (AIFSplode != null) br = AIFSplode(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFSplode != null) br = ATFSplode(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 168:
                if (init) {
                    if (AIFStopBoosting != null) br = AIFStopBoosting(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFStopBoosting != null) br = ATFStopBoosting(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 170:
                if (init) {
                    if (AIFStopRotating != null) br = AIFStopRotating(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFStopRotating != null) br = ATFStopRotating(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 171:
                if (init) {
                    if (AIFStopShooting != null) br = AIFStopShooting(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFStopShooting != null) br = ATFStopShooting(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            // ID 172 is ticked only by Tick17, with an empty string and 0.
            case 172:
                if (init) {
                    if (AIFStopThrusting != null) br = AIFStopThrusting(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFStopThrusting != null) br = ATFStopThrusting(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            // ID 173 is the fallback child of three selectors, through Tick13, Tick25 and Tick31,
            // each time with an empty string and 0.
            case 173:
                if (init) {
                    if (AIFSuccess != null) br = AIFSuccess(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFSuccess != null) br = ATFSuccess(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 176:
                if (init) {
                    if (AIFTargetDistanceGreaterThan != null) br = AIFTargetDistanceGreaterThan(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFTargetDistanceGreaterThan != null) br = ATFTargetDistanceGreaterThan(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 177:
                if (init) {
                    if (AIFTargetInAngle != null) br = AIFTargetInAngle(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFTargetInAngle != null) br = ATFTargetInAngle(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 179:
                if (init) {
                    if (AIFTargetVisible != null) br = AIFTargetVisible(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFTargetVisible != null) br = ATFTargetVisible(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 182:
                if (init) {
                    if (AIFThrustToTarget != null) br = AIFThrustToTarget(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFThrustToTarget != null) br = ATFThrustToTarget(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            // ID 183 is ticked by Tick6 with float 1 and by Tick19 with float 0, both with an
            // empty string.
            case 183:
                if (init) {
                    if (AIFToggleShields != null) br = AIFToggleShields(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFToggleShields != null) br = ATFToggleShields(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            case 184:
                if (init) {
                    if (AIFToggleSounds != null) br = AIFToggleSounds(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFToggleSounds != null) br = ATFToggleSounds(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            // ID 185 is ticked by Tick10 with wanderWait and 6 and by Tick27 with layWait and 1.
            case 185:
                if (init) {
                    if (AIFWait != null) br = AIFWait(sender);
                    if (br == Behave.Runtime.BehaveResult.Failure) break;
                }
                if (ATFWait != null) br = ATFWait(sender);
                else br = sender.ActiveAgent.Tick(sender);
                break;
            // An ID outside the 47 cases logs an error and returns Failure. No forward and no
            // agent call runs, so the calling leaf fails its parent like any failed action.
            default: Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                br = Behave.Runtime.BehaveResult.Failure;
                break;
        }
        // Restored after every call, the error path included, so whenever no action is being
        // ticked, ActiveID reads 188 and the parameters read as an empty string and 0.
        base.ActiveID = 188;
        base.ActiveStringParameter = string.Empty;
        base.ActiveFloatParameter = 0f;
        return br;
    }

    ///<summary>Method that is called by the collection instances.</summary>
    ///<param name="id">ID of the current action to reset.</param>
    ///<param name="sender">Reference tree of the current execution context.</param>
    ///<param name="stringParameter">String property passed from the collection.</param>
    ///<param name="floatParameter">Float property passed from the collection.</param>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        // Publishes the ID and parameters the same way TickAgent does. Each leaf passes the same
        // string and float to its reset call as to its tick call, so a reset forward sees the
        // values the action ran with.
        base.ActiveID = id;
        base.ActiveStringParameter = stringParameter;
        base.ActiveFloatParameter = floatParameter;
        // A reset has no init step. Each case calls the reset forward, or the agent's own Reset
        // with the sender when none is bound.
        switch (id) {
            case 88:
                if (ARFAlertFriends != null) ARFAlertFriends(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 89:
                if (ARFAnimateDead != null) ARFAnimateDead(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 90:
                if (ARFCanSeePlayer != null) ARFCanSeePlayer(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 91:
                if (ARFCheckNearbyMobs != null) ARFCheckNearbyMobs(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 93:
                if (ARFCleanUpDead != null) ARFCleanUpDead(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 94:
                if (ARFClearBlackboard != null) ARFClearBlackboard(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 95:
                if (ARFClearHits != null) ARFClearHits(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 96:
                if (ARFClearPath != null) ARFClearPath(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 99:
                if (ARFDeadManualMobs != null) ARFDeadManualMobs(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 102:
                if (ARFDropMob != null) ARFDropMob(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 105:
                if (ARFEnginePause != null) ARFEnginePause(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 106:
                if (ARFFailure != null) ARFFailure(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 116:
                if (ARFHasField != null) ARFHasField(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 117:
                if (ARFHasPath != null) ARFHasPath(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 122:
                if (ARFIsDead != null) ARFIsDead(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            // Reached from Reset5, Reset16 and Reset18, and only when the matching leaf has run
            // since its last reset, because each of those methods checks its rst flag first.
            case 123:
                if (ARFIsFieldBool != null) ARFIsFieldBool(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 126:
                if (ARFIsStunned != null) ARFIsStunned(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 128:
                if (ARFNextPathTarget != null) ARFNextPathTarget(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 129:
                if (ARFPathCompleted != null) ARFPathCompleted(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 130:
                if (ARFPathToTarget != null) ARFPathToTarget(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 131:
                if (ARFPersistShake != null) ARFPersistShake(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 133:
                if (ARFPlayMobSound != null) ARFPlayMobSound(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 134:
                if (ARFPollMobHit != null) ARFPollMobHit(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 135:
                if (ARFPollPlayer != null) ARFPollPlayer(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 136:
                if (ARFPollPlayerCone != null) ARFPollPlayerCone(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 139:
                if (ARFPreFire != null) ARFPreFire(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            // Reached from Reset11, Reset20, Reset28 and Reset29 with the same key and value each
            // leaf ticked with.
            case 140:
                if (ARFPutFieldBool != null) ARFPutFieldBool(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 143:
                if (ARFRandomWait != null) ARFRandomWait(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 146:
                if (ARFRemoveField != null) ARFRemoveField(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 152:
                if (ARFRotateToTarget != null) ARFRotateToTarget(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 155:
                if (ARFSetAlert != null) ARFSetAlert(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 156:
                if (ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 157:
                if (ARFSetTargetAsRandomCover != null) ARFSetTargetAsRandomCover(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 158:
                if (ARFSetTargetAsRandomPathnode != null) ARFSetTargetAsRandomPathnode(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 164:
                if (ARFSplode != null) ARFSplode(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 168:
                if (ARFStopBoosting != null) ARFStopBoosting(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 170:
                if (ARFStopRotating != null) ARFStopRotating(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 171:
                if (ARFStopShooting != null) ARFStopShooting(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 172:
                if (ARFStopThrusting != null) ARFStopThrusting(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            // Reached from the reset of each fallback leaf, nodes 13, 25 and 31.
            case 173:
                if (ARFSuccess != null) ARFSuccess(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 176:
                if (ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 177:
                if (ARFTargetInAngle != null) ARFTargetInAngle(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 179:
                if (ARFTargetVisible != null) ARFTargetVisible(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 182:
                if (ARFThrustToTarget != null) ARFThrustToTarget(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            // Reached from Reset6 with float 1 and from Reset19 with float 0.
            case 183:
                if (ARFToggleShields != null) ARFToggleShields(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 184:
                if (ARFToggleSounds != null) ARFToggleSounds(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            // Reached from Reset10 and Reset27. A wait that is interrupted by a reset higher up
            // gets this call even though it never returned Success or Failure.
            case 185:
                if (ARFWait != null) ARFWait(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
        }
        // There is no default case, so an unknown ID is ignored without any log, unlike in
        // TickAgent. Only these idle values are restored.
        base.ActiveID = 188;
        base.ActiveStringParameter = string.Empty;
        base.ActiveFloatParameter = 0f;
    }

    ///<summary>Sets the ID collection evaluation forward in InitRun mode.</summary>
    ///<param name="id">Action direct ID.</param>
    ///<param name="forward">Delegate assigned as the forward.</param>
    ///<returns>True if successful.</returns>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward) {
        // Assignment replaces any delegate already stored for the ID rather than adding to it.
        // Passing null removes the init step, and TickAgent then goes straight to the tick step
        // for that action.
        switch (id) {
            // Each case writes the AIF field that the matching case of TickAgent reads on init
            // calls. The ID-to-field mapping has to stay the same in both places.
            case 88: AIFAlertFriends = forward;
                break;
            case 89: AIFAnimateDead = forward;
                break;
            case 90: AIFCanSeePlayer = forward;
                break;
            case 91: AIFCheckNearbyMobs = forward;
                break;
            case 93: AIFCleanUpDead = forward;
                break;
            case 94: AIFClearBlackboard = forward;
                break;
            case 95: AIFClearHits = forward;
                break;
            case 96: AIFClearPath = forward;
                break;
            case 99: AIFDeadManualMobs = forward;
                break;
            case 102: AIFDropMob = forward;
                break;
            case 105: AIFEnginePause = forward;
                break;
            case 106: AIFFailure = forward;
                break;
            case 116: AIFHasField = forward;
                break;
            case 117: AIFHasPath = forward;
                break;
            case 122: AIFIsDead = forward;
                break;
            case 123: AIFIsFieldBool = forward;
                break;
            case 126: AIFIsStunned = forward;
                break;
            case 128: AIFNextPathTarget = forward;
                break;
            case 129: AIFPathCompleted = forward;
                break;
            case 130: AIFPathToTarget = forward;
                break;
            case 131: AIFPersistShake = forward;
                break;
            case 133: AIFPlayMobSound = forward;
                break;
            case 134: AIFPollMobHit = forward;
                break;
            case 135: AIFPollPlayer = forward;
                break;
            case 136: AIFPollPlayerCone = forward;
                break;
            case 139: AIFPreFire = forward;
                break;
            case 140: AIFPutFieldBool = forward;
                break;
            case 143: AIFRandomWait = forward;
                break;
            case 146: AIFRemoveField = forward;
                break;
            case 152: AIFRotateToTarget = forward;
                break;
            case 155: AIFSetAlert = forward;
                break;
            case 156: AIFSetTargetAsPlayer = forward;
                break;
            case 157: AIFSetTargetAsRandomCover = forward;
                break;
            case 158: AIFSetTargetAsRandomPathnode = forward;
                break;
            case 164: AIFSplode = forward;
                break;
            case 168: AIFStopBoosting = forward;
                break;
            case 170: AIFStopRotating = forward;
                break;
            case 171: AIFStopShooting = forward;
                break;
            case 172: AIFStopThrusting = forward;
                break;
            case 173: AIFSuccess = forward;
                break;
            case 176: AIFTargetDistanceGreaterThan = forward;
                break;
            case 177: AIFTargetInAngle = forward;
                break;
            case 179: AIFTargetVisible = forward;
                break;
            case 182: AIFThrustToTarget = forward;
                break;
            case 183: AIFToggleShields = forward;
                break;
            case 184: AIFToggleSounds = forward;
                break;
            case 185: AIFWait = forward;
                break;
            // An unknown ID changes nothing and returns false. True means the field for that ID
            // was written.
            default: return false;
        }
        return true;
    }

    ///<summary>Sets the ID collection evaluation forward.</summary>
    ///<param name="id">Action direct ID.</param>
    ///<param name="forward">Delegate assigned as the forward.</param>
    ///<returns>True if successful.</returns>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward) {
        // Assigning an ATF field replaces the fallback to the agent's Tick for that ID, and
        // setting it back to null restores that fallback.
        switch (id) {
            // The mapping here must match TickAgent's, or a forward set for one ID would run when
            // another ID is ticked.
            case 88: ATFAlertFriends = forward;
                break;
            case 89: ATFAnimateDead = forward;
                break;
            case 90: ATFCanSeePlayer = forward;
                break;
            case 91: ATFCheckNearbyMobs = forward;
                break;
            case 93: ATFCleanUpDead = forward;
                break;
            case 94: ATFClearBlackboard = forward;
                break;
            case 95: ATFClearHits = forward;
                break;
            case 96: ATFClearPath = forward;
                break;
            case 99: ATFDeadManualMobs = forward;
                break;
            case 102: ATFDropMob = forward;
                break;
            case 105: ATFEnginePause = forward;
                break;
            case 106: ATFFailure = forward;
                break;
            case 116: ATFHasField = forward;
                break;
            case 117: ATFHasPath = forward;
                break;
            case 122: ATFIsDead = forward;
                break;
            case 123: ATFIsFieldBool = forward;
                break;
            case 126: ATFIsStunned = forward;
                break;
            case 128: ATFNextPathTarget = forward;
                break;
            case 129: ATFPathCompleted = forward;
                break;
            case 130: ATFPathToTarget = forward;
                break;
            case 131: ATFPersistShake = forward;
                break;
            case 133: ATFPlayMobSound = forward;
                break;
            case 134: ATFPollMobHit = forward;
                break;
            case 135: ATFPollPlayer = forward;
                break;
            case 136: ATFPollPlayerCone = forward;
                break;
            case 139: ATFPreFire = forward;
                break;
            case 140: ATFPutFieldBool = forward;
                break;
            case 143: ATFRandomWait = forward;
                break;
            case 146: ATFRemoveField = forward;
                break;
            case 152: ATFRotateToTarget = forward;
                break;
            case 155: ATFSetAlert = forward;
                break;
            case 156: ATFSetTargetAsPlayer = forward;
                break;
            case 157: ATFSetTargetAsRandomCover = forward;
                break;
            case 158: ATFSetTargetAsRandomPathnode = forward;
                break;
            case 164: ATFSplode = forward;
                break;
            case 168: ATFStopBoosting = forward;
                break;
            case 170: ATFStopRotating = forward;
                break;
            case 171: ATFStopShooting = forward;
                break;
            case 172: ATFStopThrusting = forward;
                break;
            case 173: ATFSuccess = forward;
                break;
            case 176: ATFTargetDistanceGreaterThan = forward;
                break;
            case 177: ATFTargetInAngle = forward;
                break;
            case 179: ATFTargetVisible = forward;
                break;
            case 182: ATFThrustToTarget = forward;
                break;
            case 183: ATFToggleShields = forward;
                break;
            case 184: ATFToggleSounds = forward;
                break;
            case 185: ATFWait = forward;
                break;
            // Unknown IDs change nothing and report false, the same as in SetInitForward.
            default: return false;
        }
        return true;
    }

    ///<summary>Sets the ID collection reset forward.</summary>
    ///<param name="id">Action direct ID.</param>
    ///<param name="forward">Delegate assigned as the forward.</param>
    ///<returns>True if successful.</returns>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward) {
        // Assigning an ARF field replaces the fallback to the agent's Reset in ResetAgent, and
        // null restores that fallback.
        switch (id) {
            case 88: ARFAlertFriends = forward;
                break;
            case 89: ARFAnimateDead = forward;
                break;
            case 90: ARFCanSeePlayer = forward;
                break;
            case 91: ARFCheckNearbyMobs = forward;
                break;
            case 93: ARFCleanUpDead = forward;
                break;
            case 94: ARFClearBlackboard = forward;
                break;
            case 95: ARFClearHits = forward;
                break;
            case 96: ARFClearPath = forward;
                break;
            case 99: ARFDeadManualMobs = forward;
                break;
            case 102: ARFDropMob = forward;
                break;
            case 105: ARFEnginePause = forward;
                break;
            case 106: ARFFailure = forward;
                break;
            case 116: ARFHasField = forward;
                break;
            case 117: ARFHasPath = forward;
                break;
            case 122: ARFIsDead = forward;
                break;
            case 123: ARFIsFieldBool = forward;
                break;
            case 126: ARFIsStunned = forward;
                break;
            case 128: ARFNextPathTarget = forward;
                break;
            case 129: ARFPathCompleted = forward;
                break;
            case 130: ARFPathToTarget = forward;
                break;
            case 131: ARFPersistShake = forward;
                break;
            case 133: ARFPlayMobSound = forward;
                break;
            case 134: ARFPollMobHit = forward;
                break;
            case 135: ARFPollPlayer = forward;
                break;
            case 136: ARFPollPlayerCone = forward;
                break;
            case 139: ARFPreFire = forward;
                break;
            case 140: ARFPutFieldBool = forward;
                break;
            case 143: ARFRandomWait = forward;
                break;
            case 146: ARFRemoveField = forward;
                break;
            case 152: ARFRotateToTarget = forward;
                break;
            case 155: ARFSetAlert = forward;
                break;
            case 156: ARFSetTargetAsPlayer = forward;
                break;
            case 157: ARFSetTargetAsRandomCover = forward;
                break;
            case 158: ARFSetTargetAsRandomPathnode = forward;
                break;
            case 164: ARFSplode = forward;
                break;
            case 168: ARFStopBoosting = forward;
                break;
            case 170: ARFStopRotating = forward;
                break;
            case 171: ARFStopShooting = forward;
                break;
            case 172: ARFStopThrusting = forward;
                break;
            case 173: ARFSuccess = forward;
                break;
            case 176: ARFTargetDistanceGreaterThan = forward;
                break;
            case 177: ARFTargetInAngle = forward;
                break;
            case 179: ARFTargetVisible = forward;
                break;
            case 182: ARFThrustToTarget = forward;
                break;
            case 183: ARFToggleShields = forward;
                break;
            case 184: ARFToggleSounds = forward;
                break;
            case 185: ARFWait = forward;
                break;
            // Unknown IDs change nothing and report false.
            default: return false;
        }
        return true;
    }

    ///<summary>Removes all attached delegate forwards.</summary>
    ///<param name="target">Agent instance delegate scope, or static scope if null.</param>
    public override void ResetForwards(object target) {
        // Removes all attached delegates from the forward methods
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFAlertFriends, target);
        // Each field is passed by ref, so ClearDelegate can store a new value into that very
        // field. Three calls per action cover the init, tick and reset forwards, 141 calls for the
        // 47 actions.
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFAlertFriends, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFAlertFriends, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFAnimateDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFAnimateDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFAnimateDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFCanSeePlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFCanSeePlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFCanSeePlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFCheckNearbyMobs, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFCheckNearbyMobs, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFCheckNearbyMobs, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFCleanUpDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFCleanUpDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFCleanUpDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFClearBlackboard, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFClearBlackboard, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFClearBlackboard, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFClearHits, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFClearHits, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFClearHits, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFClearPath, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFClearPath, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFClearPath, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFDeadManualMobs, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFDeadManualMobs, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDeadManualMobs, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFDropMob, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFDropMob, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDropMob, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFFailure, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFFailure, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFFailure, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFHasField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFHasField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFHasField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFHasPath, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFHasPath, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFHasPath, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsStunned, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsStunned, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsStunned, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFNextPathTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFNextPathTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFNextPathTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPathCompleted, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPathCompleted, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPathCompleted, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPathToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPathToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPathToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPersistShake, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPersistShake, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPersistShake, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPollMobHit, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPollMobHit, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPollMobHit, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPollPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPollPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPollPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPollPlayerCone, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPollPlayerCone, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPollPlayerCone, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRandomWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRandomWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRandomWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRemoveField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRemoveField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRemoveField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRotateToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRotateToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRotateToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsRandomCover, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsRandomCover, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsRandomCover, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsRandomPathnode, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsRandomPathnode, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsRandomPathnode, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSplode, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSplode, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSplode, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetVisible, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetVisible, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetVisible, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFThrustToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFThrustToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFThrustToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleSounds, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleSounds, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleSounds, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWait, target);
        // Last of the 141 calls. An action added to sa and the switches needs its three fields
        // cleared here as well, or its delegates remain after ResetForwards.
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWait, target);
    }

    ///<summary>Reflects matching IDs found in the referenced target with the collection.</summary>
    ///<param name="target">Delegate scope instance.</param>
    public override void ReflectForwards(object target) {
        // A null target skips the whole method, so no forward is bound and none already set is
        // touched.
        if (target != null) {
            // Reflect the agent's methods to automatically assign forward delegates
            base.ReflectForwards(target, 88, "AlertFriendsAction");
            // Each call pairs an action ID with a method name made of the action name and the
            // suffix Action, in the same ascending order as sa. Whenever a forward for an ID is
            // left null, TickAgent and ResetAgent fall back to the agent's Tick and Reset.
            base.ReflectForwards(target, 89, "AnimateDeadAction");
            base.ReflectForwards(target, 90, "CanSeePlayerAction");
            base.ReflectForwards(target, 91, "CheckNearbyMobsAction");
            base.ReflectForwards(target, 93, "CleanUpDeadAction");
            base.ReflectForwards(target, 94, "ClearBlackboardAction");
            base.ReflectForwards(target, 95, "ClearHitsAction");
            base.ReflectForwards(target, 96, "ClearPathAction");
            base.ReflectForwards(target, 99, "DeadManualMobsAction");
            base.ReflectForwards(target, 102, "DropMobAction");
            base.ReflectForwards(target, 105, "EnginePauseAction");
            base.ReflectForwards(target, 106, "FailureAction");
            base.ReflectForwards(target, 116, "HasFieldAction");
            base.ReflectForwards(target, 117, "HasPathAction");
            base.ReflectForwards(target, 122, "IsDeadAction");
            base.ReflectForwards(target, 123, "IsFieldBoolAction");
            base.ReflectForwards(target, 126, "IsStunnedAction");
            base.ReflectForwards(target, 128, "NextPathTargetAction");
            base.ReflectForwards(target, 129, "PathCompletedAction");
            base.ReflectForwards(target, 130, "PathToTargetAction");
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
            base.ReflectForwards(target, 157, "SetTargetAsRandomCoverAction");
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
            // Last of the 47 pairs, matching the final entry of sa.
            base.ReflectForwards(target, 185, "WaitAction");
        }
    }

    //<summary>(0-0) Custom component: BTSL0BehaveLibraryT37</summary>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender) {
        // Marks node 0 as having run, so Reset0, and through it the root's reset, will reach ref0
        // later.
        rst0 = true;
        // Makes ref0 the active reference tree for the rest of this call and for after it returns,
        // until another node is entered.
        SetActiveComponent(0);
        // ref0's parameters are written on every tick, before ref0.Tick runs. ref0 therefore
        // always runs with these values, and any change made to them elsewhere lasts only until
        // node 0 is ticked again.
        ref0.c4p0 = 2000f;
        ref0.c4p1 = "2000";
        ref0.c8p0 = 1.5f;
        ref0.c8p1 = "waitForDead,0";
        ref0.c11p0 = 0f;
        ref0.c13p0 = 0f;
        ref0.c16p0 = 0f;
        // ref0 receives the sender's agent and data and the sender itself, so the nested tree
        // works through the same sender as this one and not through this instance.
        switch(ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case Behave.Runtime.BehaveResult.Success:
                // Success and Failure both reset ref0 at once, so the next time node 0 is entered,
                // ref0 starts from its own beginning. Running leaves ref0's state alone so that it
                // resumes.
                Reset0(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset0(sender);
                return Behave.Runtime.BehaveResult.Failure;
            // Any result other than Success or Failure is passed up as Running.
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(0-0) Custom component: BTSL0BehaveLibraryT37</summary>
    private void Reset0(Behave.Runtime.Tree sender) {
        // Skips the nested reset when node 0 has not been ticked since its last reset.
        if (!rst0) return;
        ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        // Cleared after ref0.Reset, so a second call to Reset0 before node 0 runs again does
        // nothing.
        rst0 = false;
    }

    //<summary>(1-0) Custom component: BTSL0BehaveLibraryT57</summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender) {
        // Node 1 is reached only after node 0 fails, because the root selector tries its children
        // in order.
        rst1 = true;
        SetActiveComponent(1);
        // Nothing is written into ref1 before it is ticked; it runs on its own defaults and the
        // shared sender.
        switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset1(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset1(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(1-0) Custom component: BTSL0BehaveLibraryT57</summary>
    private void Reset1(Behave.Runtime.Tree sender) {
        // Same guard as Reset0: ref1 is reset only if node 1 ran since its last reset.
        if (!rst1) return;
        ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst1 = false;
    }

    //<summary>(2-0) Custom component: BTSL0BehaveLibraryT63</summary>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender) {
        // Node 2 is the first step of sequence Tick35, which the root reaches only after nodes 0
        // and 1 have both failed.
        rst2 = true;
        SetActiveComponent(2);
        // A Failure here ends sequence Tick35, and with it the root selector, in the same tick.
        switch(ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset2(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset2(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(2-0) Custom component: BTSL0BehaveLibraryT63</summary>
    private void Reset2(Behave.Runtime.Tree sender) {
        // Reached through Reset35, or directly after ref2 returns Success or Failure.
        if (!rst2) return;
        ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst2 = false;
    }

    //<summary>(3-0) Custom component: BTSL0BehaveLibraryT55</summary>
    private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender) {
        rst3 = true;
        SetActiveComponent(3);
        // The value is the string "120.0", not a float, and it is assigned again on every tick
        // before ref3 runs.
        ref3.c2p0 = "120.0";
        switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset3(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset3(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(3-0) Custom component: BTSL0BehaveLibraryT55</summary>
    private void Reset3(Behave.Runtime.Tree sender) {
        // Resets ref3 only when node 3 ran since its last reset.
        if (!rst3) return;
        ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst3 = false;
    }

    //<summary>(4-0) Custom component: BTSL0BehaveLibraryT71</summary>
    private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender) {
        rst4 = true;
        SetActiveComponent(4);
        // Node 4 must succeed before Tick35 moves on to selector Tick34 in the same tick.
        switch(ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset4(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset4(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(4-0) Custom component: BTSL0BehaveLibraryT71</summary>
    private void Reset4(Behave.Runtime.Tree sender) {
        // Resets ref4 only when node 4 ran since its last reset.
        if (!rst4) return;
        ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst4 = false;
    }

    //<summary>(5-0) Standard Leaf Action: BehaveLibrary.dll -&gt; IsFieldBoolAction</summary>
    private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender) {
        rst5 = true;
        // Node 5 has no nested tree, so entering it clears ActiveReferenceTree.
        SetActiveComponent(5);
        // Dispatches through sender, which need not be this instance, so the forwards of whichever
        // tree was passed in handle the call. init5 decides whether the init forward runs, and
        // isWander and 1 are published as the parameters.
        Behave.Runtime.BehaveResult br = sender.TickAgent(123, init5, sender, "isWander", 1f);
        // Both markers on the sender are set to the action ID after the call returns, so they name
        // this leaf's action even if the action changed them while it ran.
        sender.LastTickedAction = sender.LastTicked = 123;
        // init5 becomes false only while the action returns Running, so the next tick continues
        // the same run without a new init. Success or Failure leads to Reset5, which sets it true
        // again anyway.
        init5 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset5(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset5(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(5-0) Standard Leaf Action: BehaveLibrary.dll -&gt; IsFieldBoolAction</summary>
    private void Reset5(Behave.Runtime.Tree sender) {
        if (!rst5) return;
        init5 = true;
        // Reset uses the same ID and parameters as the tick call, so the reset forward or the
        // agent's Reset sees matching values.
        sender.ResetAgent(123, sender, "isWander", 1f);
        rst5 = false;
    }

    //<summary>(6-0) Standard Leaf Action: BehaveLibrary.dll -&gt; ToggleShieldsAction</summary>
    private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender) {
        rst6 = true;
        SetActiveComponent(6);
        // The shield action 183 is called with an empty string and 1 here. Node 19 calls the same
        // ID with 0.
        Behave.Runtime.BehaveResult br = sender.TickAgent(183, init6, sender, "", 1f);
        sender.LastTickedAction = sender.LastTicked = 183;
        // Same init rule as node 5: the flag only drops while the action reports Running.
        init6 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset6(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset6(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(6-0) Standard Leaf Action: BehaveLibrary.dll -&gt; ToggleShieldsAction</summary>
    private void Reset6(Behave.Runtime.Tree sender) {
        if (!rst6) return;
        init6 = true;
        // Called with the same empty string and 1 that Tick6 used.
        sender.ResetAgent(183, sender, "", 1f);
        rst6 = false;
    }

    //<summary>(7-0) Custom component: BTSL0BehaveLibraryT39</summary>
    private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender) {
        rst7 = true;
        SetActiveComponent(7);
        // First alternative of selector Tick9; node 8 is tried only if this returns Failure.
        switch(ref7.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset7(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset7(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(7-0) Custom component: BTSL0BehaveLibraryT39</summary>
    private void Reset7(Behave.Runtime.Tree sender) {
        // Resets ref7 only when node 7 ran since its last reset.
        if (!rst7) return;
        ref7.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst7 = false;
    }

    //<summary>(8-0) Custom component: BTSL0BehaveLibraryT60</summary>
    private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender) {
        rst8 = true;
        SetActiveComponent(8);
        // c1p0 is set to 100 before each tick of ref8.
        ref8.c1p0 = 100f;
        switch(ref8.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset8(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset8(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(8-0) Custom component: BTSL0BehaveLibraryT60</summary>
    private void Reset8(Behave.Runtime.Tree sender) {
        // Resets ref8 only when node 8 ran since its last reset.
        if (!rst8) return;
        ref8.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst8 = false;
    }

    //<summary>(9-0) Selector Node</summary>
    private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender) {
        // Selector with two children, nodes 7 and 8, tried in order until one of them does not
        // fail.
        rst9 = true;
        SetActiveComponent(9);
        Behave.Runtime.BehaveResult br;
        // idx9 picks the child to resume: 0 for node 7 and 1 for node 8. The default case handles
        // an index already past the end and reports Failure after resetting.
        switch(idx9) {
            case 0: br = Tick7(sender); break;
            case 1: br = Tick8(sender); break;
            default: Reset9(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (br) {
            // A failed child moves idx9 on. Once node 8 has also failed, idx9 reaches 2 and the
            // selector resets and fails. Otherwise the method re-enters itself so the next child
            // starts in the same tick. For example, node 7 fails, idx9 becomes 1, idx9-1 is 0, and
            // Tick9 at once ticks node 8.
            case Behave.Runtime.BehaveResult.Failure: if (++idx9 >= 2) {
                    Reset9(sender); return Behave.Runtime.BehaveResult.Failure;
                } else if (idx9-1 == 0) return Tick9(sender);
                else if (idx9-1 == 1) return Tick9(sender);
                // Kept as the fallback for an index with no matching branch above.
                return Behave.Runtime.BehaveResult.Running;
            // The first child that succeeds ends the selector with Success and resets it, so the
            // next entry begins again at node 7.
            case Behave.Runtime.BehaveResult.Success: Reset9(sender); return Behave.Runtime.BehaveResult.Success;
            // Running keeps idx9 as it is, so the same child is ticked again on the next pass.
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(9-0) Selector Node</summary>
    private void Reset9(Behave.Runtime.Tree sender) {
        if (!rst9) return;
        // The cursor is cleared first, then both children are reset. Each child's own rst check
        // skips the one that did not run.
        idx9 = 0;
        Reset7(sender); Reset8(sender);
        rst9 = false;
    }

    //<summary>(10-0) Standard Leaf Action: BehaveLibrary.dll -&gt; WaitAction</summary>
    private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender) {
        rst10 = true;
        SetActiveComponent(10);
        // The wait action 185 runs with wanderWait and 6 as the first step of sequence Tick12.
        // Node 27 uses the same ID with layWait and 1.
        Behave.Runtime.BehaveResult br = sender.TickAgent(185, init10, sender, "wanderWait", 6f);
        sender.LastTickedAction = sender.LastTicked = 185;
        // While the wait reports Running, init10 stays false, so later ticks continue the same
        // wait and do not start it over.
        init10 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset10(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset10(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(10-0) Standard Leaf Action: BehaveLibrary.dll -&gt; WaitAction</summary>
    private void Reset10(Behave.Runtime.Tree sender) {
        if (!rst10) return;
        init10 = true;
        // Resetting an unfinished wait also goes through ResetAgent, with wanderWait and 6.
        sender.ResetAgent(185, sender, "wanderWait", 6f);
        rst10 = false;
    }

    //<summary>(11-0) Standard Leaf Action: BehaveLibrary.dll -&gt; PutFieldBoolAction</summary>
    private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender) {
        rst11 = true;
        SetActiveComponent(11);
        // Action 140 writes isWander with 0 once the wait before it has succeeded.
        Behave.Runtime.BehaveResult br = sender.TickAgent(140, init11, sender, "isWander", 0f);
        sender.LastTickedAction = sender.LastTicked = 140;
        init11 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset11(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset11(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(11-0) Standard Leaf Action: BehaveLibrary.dll -&gt; PutFieldBoolAction</summary>
    private void Reset11(Behave.Runtime.Tree sender) {
        if (!rst11) return;
        init11 = true;
        // Reset with the same isWander and 0 that Tick11 used.
        sender.ResetAgent(140, sender, "isWander", 0f);
        rst11 = false;
    }

    //<summary>(12-0) Sequence Node</summary>
    private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender) {
        rst12 = true;
        SetActiveComponent(12);
        Behave.Runtime.BehaveResult br;
        // Two steps: the wait at node 10, then node 11, which writes isWander.
        switch(idx12) {
            case 0: br = Tick10(sender); break;
            case 1: br = Tick11(sender); break;
            default: Reset12(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (br) {
            // Success moves the sequence on. When the wait succeeds, idx12 becomes 1 and the
            // method re-enters to run node 11 in the same tick. When node 11 succeeds, idx12
            // reaches 2, and the sequence resets and succeeds.
            case Behave.Runtime.BehaveResult.Success: if (++idx12 >= 2) {
                    Reset12(sender); return Behave.Runtime.BehaveResult.Success;
                } else if (idx12-1 == 0) return Tick12(sender);
                else if (idx12-1 == 1) return Tick12(sender);
                return Behave.Runtime.BehaveResult.Running;
            // Any failing step fails the whole sequence and resets it, so a later entry begins
            // with the wait again.
            case Behave.Runtime.BehaveResult.Failure: Reset12(sender); return Behave.Runtime.BehaveResult.Failure;
            // Running, for example while the wait lasts, keeps idx12, so the next tick resumes at
            // the same step.
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(12-0) Sequence Node</summary>
    private void Reset12(Behave.Runtime.Tree sender) {
        if (!rst12) return;
        // Clears the cursor and both steps. A half-finished wait is reset through Reset10 only if
        // node 10 has run.
        idx12 = 0;
        Reset10(sender); Reset11(sender);
        rst12 = false;
    }

    //<summary>(13-0) Standard Leaf Action: BehaveLibrary.dll -&gt; SuccessAction</summary>
    private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender) {
        rst13 = true;
        SetActiveComponent(13);
        // Action 173 with empty parameters acts as the fallback of selector Tick14.
        Behave.Runtime.BehaveResult br = sender.TickAgent(173, init13, sender, "", 0f);
        sender.LastTickedAction = sender.LastTicked = 173;
        init13 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset13(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset13(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(13-0) Standard Leaf Action: BehaveLibrary.dll -&gt; SuccessAction</summary>
    private void Reset13(Behave.Runtime.Tree sender) {
        if (!rst13) return;
        init13 = true;
        // Reset with the same empty parameters used on tick.
        sender.ResetAgent(173, sender, "", 0f);
        rst13 = false;
    }

    //<summary>(14-0) Selector Node</summary>
    private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender) {
        rst14 = true;
        SetActiveComponent(14);
        Behave.Runtime.BehaveResult br;
        // Child 0 is sequence Tick12 and child 1 is the fallback leaf, node 13.
        switch(idx14) {
            case 0: br = Tick12(sender); break;
            case 1: br = Tick13(sender); break;
            default: Reset14(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (br) {
            // If sequence Tick12 fails, idx14 becomes 1 and node 13 runs in the same tick. The
            // selector fails only if node 13 fails as well.
            case Behave.Runtime.BehaveResult.Failure: if (++idx14 >= 2) {
                    Reset14(sender); return Behave.Runtime.BehaveResult.Failure;
                } else if (idx14-1 == 0) return Tick14(sender);
                else if (idx14-1 == 1) return Tick14(sender);
                return Behave.Runtime.BehaveResult.Running;
            // Success from either child resets the selector, so the next entry starts again with
            // sequence Tick12.
            case Behave.Runtime.BehaveResult.Success: Reset14(sender); return Behave.Runtime.BehaveResult.Success;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(14-0) Selector Node</summary>
    private void Reset14(Behave.Runtime.Tree sender) {
        if (!rst14) return;
        // Clears the cursor, then resets sequence Tick12 and leaf 13. Each returns at once if it
        // did not run.
        idx14 = 0;
        Reset12(sender); Reset13(sender);
        rst14 = false;
    }

    //<summary>(15-0) Sequence Node</summary>
    private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender) {
        rst15 = true;
        SetActiveComponent(15);
        Behave.Runtime.BehaveResult br;
        // Four steps in order: the isWander check at node 5, the shield call at node 6, selector
        // Tick9 and selector Tick14.
        switch(idx15) {
            case 0: br = Tick5(sender); break;
            case 1: br = Tick6(sender); break;
            case 2: br = Tick9(sender); break;
            case 3: br = Tick14(sender); break;
            default: Reset15(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (br) {
            // Success moves on and re-enters for the next step in the same tick. After the fourth
            // step succeeds, idx15 reaches 4 and the sequence resets and succeeds.
            case Behave.Runtime.BehaveResult.Success: if (++idx15 >= 4) {
                    Reset15(sender); return Behave.Runtime.BehaveResult.Success;
                } else if (idx15-1 == 0) return Tick15(sender);
                else if (idx15-1 == 1) return Tick15(sender);
                else if (idx15-1 == 2) return Tick15(sender);
                else if (idx15-1 == 3) return Tick15(sender);
                return Behave.Runtime.BehaveResult.Running;
            // A failing step, for example the isWander check at node 5, fails this sequence.
            // Selector Tick34 then moves on to sequence Tick33 in the same tick.
            case Behave.Runtime.BehaveResult.Failure: Reset15(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(15-0) Sequence Node</summary>
    private void Reset15(Behave.Runtime.Tree sender) {
        if (!rst15) return;
        idx15 = 0;
        // Children are reset in order, and those that did not run return at once.
        Reset5(sender); Reset6(sender); Reset9(sender); Reset14(sender);
        rst15 = false;
    }

    //<summary>(16-0) Standard Leaf Action: BehaveLibrary.dll -&gt; IsFieldBoolAction</summary>
    private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender) {
        rst16 = true;
        SetActiveComponent(16);
        // Same action as node 5 but with float 0 for isWander. This is the entry check of sequence
        // Tick33, which is reached only after Tick15 has failed.
        Behave.Runtime.BehaveResult br = sender.TickAgent(123, init16, sender, "isWander", 0f);
        sender.LastTickedAction = sender.LastTicked = 123;
        init16 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset16(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset16(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(16-0) Standard Leaf Action: BehaveLibrary.dll -&gt; IsFieldBoolAction</summary>
    private void Reset16(Behave.Runtime.Tree sender) {
        if (!rst16) return;
        init16 = true;
        // Reset with isWander and 0, matching Tick16.
        sender.ResetAgent(123, sender, "isWander", 0f);
        rst16 = false;
    }

    //<summary>(17-0) Standard Leaf Action: BehaveLibrary.dll -&gt; StopThrustingAction</summary>
    private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender) {
        rst17 = true;
        SetActiveComponent(17);
        // Action 172 is called with an empty string and 0, right after the isWander check at node
        // 16 succeeds.
        Behave.Runtime.BehaveResult br = sender.TickAgent(172, init17, sender, "", 0f);
        sender.LastTickedAction = sender.LastTicked = 172;
        init17 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset17(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset17(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(17-0) Standard Leaf Action: BehaveLibrary.dll -&gt; StopThrustingAction</summary>
    private void Reset17(Behave.Runtime.Tree sender) {
        if (!rst17) return;
        init17 = true;
        // Reset with the same empty parameters used on tick.
        sender.ResetAgent(172, sender, "", 0f);
        rst17 = false;
    }

    //<summary>(18-0) Standard Leaf Action: BehaveLibrary.dll -&gt; IsFieldBoolAction</summary>
    private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender) {
        rst18 = true;
        SetActiveComponent(18);
        // Action 123 on droppedMine with 0 is the first check of sequence Tick24. If it fails,
        // selector Tick26 falls back to node 25.
        Behave.Runtime.BehaveResult br = sender.TickAgent(123, init18, sender, "droppedMine", 0f);
        sender.LastTickedAction = sender.LastTicked = 123;
        init18 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset18(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset18(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(18-0) Standard Leaf Action: BehaveLibrary.dll -&gt; IsFieldBoolAction</summary>
    private void Reset18(Behave.Runtime.Tree sender) {
        if (!rst18) return;
        init18 = true;
        // Reset with droppedMine and 0, matching Tick18.
        sender.ResetAgent(123, sender, "droppedMine", 0f);
        rst18 = false;
    }

    //<summary>(19-0) Standard Leaf Action: BehaveLibrary.dll -&gt; ToggleShieldsAction</summary>
    private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender) {
        rst19 = true;
        SetActiveComponent(19);
        // The shield action 183 is called with 0 here, where node 6 passes 1.
        Behave.Runtime.BehaveResult br = sender.TickAgent(183, init19, sender, "", 0f);
        sender.LastTickedAction = sender.LastTicked = 183;
        init19 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset19(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset19(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(19-0) Standard Leaf Action: BehaveLibrary.dll -&gt; ToggleShieldsAction</summary>
    private void Reset19(Behave.Runtime.Tree sender) {
        if (!rst19) return;
        init19 = true;
        // Reset with the same empty string and 0 that Tick19 used.
        sender.ResetAgent(183, sender, "", 0f);
        rst19 = false;
    }

    //<summary>(20-0) Standard Leaf Action: BehaveLibrary.dll -&gt; PutFieldBoolAction</summary>
    private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender) {
        rst20 = true;
        SetActiveComponent(20);
        // Writes droppedMine with 1 through action 140. Node 18 checks the same key with 0, and
        // node 28 later writes it back to 0.
        Behave.Runtime.BehaveResult br = sender.TickAgent(140, init20, sender, "droppedMine", 1f);
        sender.LastTickedAction = sender.LastTicked = 140;
        init20 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset20(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset20(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(20-0) Standard Leaf Action: BehaveLibrary.dll -&gt; PutFieldBoolAction</summary>
    private void Reset20(Behave.Runtime.Tree sender) {
        if (!rst20) return;
        init20 = true;
        // Reset with droppedMine and 1, matching Tick20.
        sender.ResetAgent(140, sender, "droppedMine", 1f);
        rst20 = false;
    }

    //<summary>(21-0) Standard Leaf Action: BehaveLibrary.dll -&gt; CheckNearbyMobsAction</summary>
    private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender) {
        rst21 = true;
        SetActiveComponent(21);
        // Action 91 is called with EliteProximityMine and 10. Its result decides whether sequence
        // Tick24 goes on to node 22.
        Behave.Runtime.BehaveResult br = sender.TickAgent(91, init21, sender, "EliteProximityMine", 10f);
        sender.LastTickedAction = sender.LastTicked = 91;
        init21 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset21(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset21(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(21-0) Standard Leaf Action: BehaveLibrary.dll -&gt; CheckNearbyMobsAction</summary>
    private void Reset21(Behave.Runtime.Tree sender) {
        if (!rst21) return;
        init21 = true;
        // Reset with the same key and value as the tick call.
        sender.ResetAgent(91, sender, "EliteProximityMine", 10f);
        rst21 = false;
    }

    //<summary>(22-0) Custom component: BTSL0BehaveLibraryT73</summary>
    private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender) {
        rst22 = true;
        SetActiveComponent(22);
        // c2p0 of ref22 is set to 1 before each tick.
        ref22.c2p0 = 1f;
        switch(ref22.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset22(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset22(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(22-0) Custom component: BTSL0BehaveLibraryT73</summary>
    private void Reset22(Behave.Runtime.Tree sender) {
        if (!rst22) return;
        // Resets ref22 only when node 22 ran since its last reset.
        ref22.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst22 = false;
    }

    //<summary>(23-0) Standard Leaf Action: BehaveLibrary.dll -&gt; DropMobAction</summary>
    private Behave.Runtime.BehaveResult Tick23(Behave.Runtime.Tree sender) {
        rst23 = true;
        SetActiveComponent(23);
        // Action 102 is called with EliteProximityMine and 5 as the last step of sequence Tick24.
        Behave.Runtime.BehaveResult br = sender.TickAgent(102, init23, sender, "EliteProximityMine", 5f);
        sender.LastTickedAction = sender.LastTicked = 102;
        init23 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset23(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset23(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(23-0) Standard Leaf Action: BehaveLibrary.dll -&gt; DropMobAction</summary>
    private void Reset23(Behave.Runtime.Tree sender) {
        if (!rst23) return;
        init23 = true;
        // Reset with the same key and value as the tick call.
        sender.ResetAgent(102, sender, "EliteProximityMine", 5f);
        rst23 = false;
    }

    //<summary>(24-0) Sequence Node</summary>
    private Behave.Runtime.BehaveResult Tick24(Behave.Runtime.Tree sender) {
        rst24 = true;
        SetActiveComponent(24);
        Behave.Runtime.BehaveResult br;
        // Six steps: nodes 18, 19, 20 and 21, the nested tree of node 22, and node 23.
        switch(idx24) {
            case 0: br = Tick18(sender); break;
            case 1: br = Tick19(sender); break;
            case 2: br = Tick20(sender); break;
            case 3: br = Tick21(sender); break;
            case 4: br = Tick22(sender); break;
            case 5: br = Tick23(sender); break;
            default: Reset24(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (br) {
            // After a step succeeds, idx24 is incremented, and for the branches listed the method
            // re-enters so the next step runs in the same tick. After node 23 succeeds, idx24
            // reaches 6 and the sequence resets and succeeds.
            case Behave.Runtime.BehaveResult.Success: if (++idx24 >= 6) {
                    Reset24(sender); return Behave.Runtime.BehaveResult.Success;
                } else if (idx24-1 == 0) return Tick24(sender);
                else if (idx24-1 == 1) return Tick24(sender);
                else if (idx24-1 == 2) return Tick24(sender);
                else if (idx24-1 == 4) return Tick24(sender);
                else if (idx24-1 == 5) return Tick24(sender);
                // Reached when node 21 succeeds: idx24 becomes 4 and none of the branches above
                // matches. Running is returned, and node 22 starts on the next Tick rather than in
                // this one.
                return Behave.Runtime.BehaveResult.Running;
            // A failing step resets all six children that ran and fails the sequence, so selector
            // Tick26 falls back to node 25.
            case Behave.Runtime.BehaveResult.Failure: Reset24(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(24-0) Sequence Node</summary>
    private void Reset24(Behave.Runtime.Tree sender) {
        if (!rst24) return;
        idx24 = 0;
        // All six children are reset. Only those that ran since their last reset do any work.
        Reset18(sender); Reset19(sender); Reset20(sender); Reset21(sender); Reset22(sender); Reset23(sender);
        rst24 = false;
    }

    //<summary>(25-0) Standard Leaf Action: BehaveLibrary.dll -&gt; SuccessAction</summary>
    private Behave.Runtime.BehaveResult Tick25(Behave.Runtime.Tree sender) {
        rst25 = true;
        SetActiveComponent(25);
        // Action 173 with empty parameters is the fallback of selector Tick26.
        Behave.Runtime.BehaveResult br = sender.TickAgent(173, init25, sender, "", 0f);
        sender.LastTickedAction = sender.LastTicked = 173;
        init25 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset25(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset25(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(25-0) Standard Leaf Action: BehaveLibrary.dll -&gt; SuccessAction</summary>
    private void Reset25(Behave.Runtime.Tree sender) {
        if (!rst25) return;
        init25 = true;
        // Reset with the same empty parameters used on tick.
        sender.ResetAgent(173, sender, "", 0f);
        rst25 = false;
    }

    //<summary>(26-0) Selector Node</summary>
    private Behave.Runtime.BehaveResult Tick26(Behave.Runtime.Tree sender) {
        rst26 = true;
        SetActiveComponent(26);
        Behave.Runtime.BehaveResult br;
        // Child 0 is sequence Tick24 and child 1 is the fallback leaf, node 25.
        switch(idx26) {
            case 0: br = Tick24(sender); break;
            case 1: br = Tick25(sender); break;
            default: Reset26(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (br) {
            // If sequence Tick24 fails, for example at its first droppedMine check, idx26 becomes
            // 1 and node 25 runs in the same tick.
            case Behave.Runtime.BehaveResult.Failure: if (++idx26 >= 2) {
                    Reset26(sender); return Behave.Runtime.BehaveResult.Failure;
                } else if (idx26-1 == 0) return Tick26(sender);
                else if (idx26-1 == 1) return Tick26(sender);
                return Behave.Runtime.BehaveResult.Running;
            // Success from either child resets the selector and lets sequence Tick33 move on to
            // selector Tick32.
            case Behave.Runtime.BehaveResult.Success: Reset26(sender); return Behave.Runtime.BehaveResult.Success;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(26-0) Selector Node</summary>
    private void Reset26(Behave.Runtime.Tree sender) {
        if (!rst26) return;
        // Clears the cursor and resets both children where they ran.
        idx26 = 0;
        Reset24(sender); Reset25(sender);
        rst26 = false;
    }

    //<summary>(27-0) Standard Leaf Action: BehaveLibrary.dll -&gt; WaitAction</summary>
    private Behave.Runtime.BehaveResult Tick27(Behave.Runtime.Tree sender) {
        rst27 = true;
        SetActiveComponent(27);
        // The wait action 185 runs with layWait and 1 as the first step of sequence Tick30.
        Behave.Runtime.BehaveResult br = sender.TickAgent(185, init27, sender, "layWait", 1f);
        sender.LastTickedAction = sender.LastTicked = 185;
        init27 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset27(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset27(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(27-0) Standard Leaf Action: BehaveLibrary.dll -&gt; WaitAction</summary>
    private void Reset27(Behave.Runtime.Tree sender) {
        if (!rst27) return;
        init27 = true;
        // An unfinished wait is reset with the same layWait and 1.
        sender.ResetAgent(185, sender, "layWait", 1f);
        rst27 = false;
    }

    //<summary>(28-0) Standard Leaf Action: BehaveLibrary.dll -&gt; PutFieldBoolAction</summary>
    private Behave.Runtime.BehaveResult Tick28(Behave.Runtime.Tree sender) {
        rst28 = true;
        SetActiveComponent(28);
        // Writes droppedMine with 0, the value node 18 checks for, once the wait before it has
        // succeeded.
        Behave.Runtime.BehaveResult br = sender.TickAgent(140, init28, sender, "droppedMine", 0f);
        sender.LastTickedAction = sender.LastTicked = 140;
        init28 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset28(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset28(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(28-0) Standard Leaf Action: BehaveLibrary.dll -&gt; PutFieldBoolAction</summary>
    private void Reset28(Behave.Runtime.Tree sender) {
        if (!rst28) return;
        init28 = true;
        // Reset with droppedMine and 0, matching Tick28.
        sender.ResetAgent(140, sender, "droppedMine", 0f);
        rst28 = false;
    }

    //<summary>(29-0) Standard Leaf Action: BehaveLibrary.dll -&gt; PutFieldBoolAction</summary>
    private Behave.Runtime.BehaveResult Tick29(Behave.Runtime.Tree sender) {
        rst29 = true;
        SetActiveComponent(29);
        // Writes isWander with 1, the value node 5 checks for, where node 16 checks for 0.
        Behave.Runtime.BehaveResult br = sender.TickAgent(140, init29, sender, "isWander", 1f);
        sender.LastTickedAction = sender.LastTicked = 140;
        init29 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset29(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset29(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(29-0) Standard Leaf Action: BehaveLibrary.dll -&gt; PutFieldBoolAction</summary>
    private void Reset29(Behave.Runtime.Tree sender) {
        if (!rst29) return;
        init29 = true;
        // Reset with isWander and 1, matching Tick29.
        sender.ResetAgent(140, sender, "isWander", 1f);
        rst29 = false;
    }

    //<summary>(30-0) Sequence Node</summary>
    private Behave.Runtime.BehaveResult Tick30(Behave.Runtime.Tree sender) {
        rst30 = true;
        SetActiveComponent(30);
        Behave.Runtime.BehaveResult br;
        // Three steps: the wait at node 27, then the two field writes at nodes 28 and 29.
        switch(idx30) {
            case 0: br = Tick27(sender); break;
            case 1: br = Tick28(sender); break;
            case 2: br = Tick29(sender); break;
            default: Reset30(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (br) {
            // Success moves on and re-enters for the next step in the same tick. After node 29
            // succeeds, idx30 reaches 3 and the sequence resets and succeeds.
            case Behave.Runtime.BehaveResult.Success: if (++idx30 >= 3) {
                    Reset30(sender); return Behave.Runtime.BehaveResult.Success;
                } else if (idx30-1 == 0) return Tick30(sender);
                else if (idx30-1 == 1) return Tick30(sender);
                else if (idx30-1 == 2) return Tick30(sender);
                return Behave.Runtime.BehaveResult.Running;
            // A failing step fails the sequence, and selector Tick32 falls back to node 31 in the
            // same tick.
            case Behave.Runtime.BehaveResult.Failure: Reset30(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(30-0) Sequence Node</summary>
    private void Reset30(Behave.Runtime.Tree sender) {
        if (!rst30) return;
        // Clears the cursor, then resets the three steps where they ran.
        idx30 = 0;
        Reset27(sender); Reset28(sender); Reset29(sender);
        rst30 = false;
    }

    //<summary>(31-0) Standard Leaf Action: BehaveLibrary.dll -&gt; SuccessAction</summary>
    private Behave.Runtime.BehaveResult Tick31(Behave.Runtime.Tree sender) {
        rst31 = true;
        SetActiveComponent(31);
        // Action 173 with empty parameters is the fallback of selector Tick32.
        Behave.Runtime.BehaveResult br = sender.TickAgent(173, init31, sender, "", 0f);
        sender.LastTickedAction = sender.LastTicked = 173;
        init31 = (br != Behave.Runtime.BehaveResult.Running);
        switch (br) {
            case Behave.Runtime.BehaveResult.Success:
                Reset31(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset31(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(31-0) Standard Leaf Action: BehaveLibrary.dll -&gt; SuccessAction</summary>
    private void Reset31(Behave.Runtime.Tree sender) {
        if (!rst31) return;
        init31 = true;
        // Reset with the same empty parameters used on tick.
        sender.ResetAgent(173, sender, "", 0f);
        rst31 = false;
    }

    //<summary>(32-0) Selector Node</summary>
    private Behave.Runtime.BehaveResult Tick32(Behave.Runtime.Tree sender) {
        rst32 = true;
        SetActiveComponent(32);
        Behave.Runtime.BehaveResult br;
        // Child 0 is sequence Tick30 and child 1 is the fallback leaf, node 31.
        switch(idx32) {
            case 0: br = Tick30(sender); break;
            case 1: br = Tick31(sender); break;
            default: Reset32(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (br) {
            // If sequence Tick30 fails, idx32 becomes 1 and node 31 runs at once. The selector
            // fails only if both children fail.
            case Behave.Runtime.BehaveResult.Failure: if (++idx32 >= 2) {
                    Reset32(sender); return Behave.Runtime.BehaveResult.Failure;
                } else if (idx32-1 == 0) return Tick32(sender);
                else if (idx32-1 == 1) return Tick32(sender);
                return Behave.Runtime.BehaveResult.Running;
            // Success from either child resets the selector, and sequence Tick33 then completes
            // its last step.
            case Behave.Runtime.BehaveResult.Success: Reset32(sender); return Behave.Runtime.BehaveResult.Success;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(32-0) Selector Node</summary>
    private void Reset32(Behave.Runtime.Tree sender) {
        if (!rst32) return;
        // Clears the cursor and resets both children where they ran.
        idx32 = 0;
        Reset30(sender); Reset31(sender);
        rst32 = false;
    }

    //<summary>(33-0) Sequence Node</summary>
    private Behave.Runtime.BehaveResult Tick33(Behave.Runtime.Tree sender) {
        rst33 = true;
        SetActiveComponent(33);
        Behave.Runtime.BehaveResult br;
        // Four steps: the isWander check with 0 at node 16, node 17, selector Tick26 and selector
        // Tick32.
        switch(idx33) {
            case 0: br = Tick16(sender); break;
            case 1: br = Tick17(sender); break;
            case 2: br = Tick26(sender); break;
            case 3: br = Tick32(sender); break;
            default: Reset33(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (br) {
            // Success moves on and re-enters for the next step in the same tick. After the fourth
            // step succeeds, idx33 reaches 4 and the sequence resets and succeeds.
            case Behave.Runtime.BehaveResult.Success: if (++idx33 >= 4) {
                    Reset33(sender); return Behave.Runtime.BehaveResult.Success;
                } else if (idx33-1 == 0) return Tick33(sender);
                else if (idx33-1 == 1) return Tick33(sender);
                else if (idx33-1 == 2) return Tick33(sender);
                else if (idx33-1 == 3) return Tick33(sender);
                return Behave.Runtime.BehaveResult.Running;
            // A failing step, such as node 16 when its check fails, resets the sequence and fails
            // it, and selector Tick34 then fails too.
            case Behave.Runtime.BehaveResult.Failure: Reset33(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(33-0) Sequence Node</summary>
    private void Reset33(Behave.Runtime.Tree sender) {
        if (!rst33) return;
        idx33 = 0;
        // Resets the four children in order where they ran.
        Reset16(sender); Reset17(sender); Reset26(sender); Reset32(sender);
        rst33 = false;
    }

    //<summary>(34-0) Selector Node</summary>
    private Behave.Runtime.BehaveResult Tick34(Behave.Runtime.Tree sender) {
        rst34 = true;
        SetActiveComponent(34);
        Behave.Runtime.BehaveResult br;
        // Tries sequence Tick15 first and falls back to sequence Tick33. Node 5 passes isWander
        // with 1 and node 16 passes it with 0, so the two branches begin by checking the same key
        // with opposite values.
        switch(idx34) {
            case 0: br = Tick15(sender); break;
            case 1: br = Tick33(sender); break;
            default: Reset34(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (br) {
            // If Tick15 fails, idx34 becomes 1 and Tick33 runs in the same tick. Only when both
            // fail does idx34 reach 2 and the selector fail.
            case Behave.Runtime.BehaveResult.Failure: if (++idx34 >= 2) {
                    Reset34(sender); return Behave.Runtime.BehaveResult.Failure;
                } else if (idx34-1 == 0) return Tick34(sender);
                else if (idx34-1 == 1) return Tick34(sender);
                return Behave.Runtime.BehaveResult.Running;
            // Success from either branch resets the selector, so the next entry tries Tick15 first
            // again.
            case Behave.Runtime.BehaveResult.Success: Reset34(sender);
                return Behave.Runtime.BehaveResult.Success;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(34-0) Selector Node</summary>
    private void Reset34(Behave.Runtime.Tree sender) {
        if (!rst34) return;
        // Clears the cursor and resets both branch sequences where they ran.
        idx34 = 0;
        Reset15(sender); Reset33(sender);
        rst34 = false;
    }

    //<summary>(35-0) Sequence Node</summary>
    private Behave.Runtime.BehaveResult Tick35(Behave.Runtime.Tree sender) {
        rst35 = true;
        SetActiveComponent(35);
        Behave.Runtime.BehaveResult br;
        // The nested trees of nodes 2, 3 and 4 must each succeed, in that order, before selector
        // Tick34 is reached.
        switch(idx35) {
            case 0: br = Tick2(sender); break;
            case 1: br = Tick3(sender); break;
            case 2: br = Tick4(sender); break;
            case 3: br = Tick34(sender); break;
            default: Reset35(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (br) {
            // Success moves on and re-enters for the next step in the same tick. After Tick34
            // succeeds, idx35 reaches 4 and the sequence resets and succeeds.
            case Behave.Runtime.BehaveResult.Success: if (++idx35 >= 4) {
                    Reset35(sender); return Behave.Runtime.BehaveResult.Success;
                } else if (idx35-1 == 0) return Tick35(sender);
                else if (idx35-1 == 1) return Tick35(sender);
                else if (idx35-1 == 2) return Tick35(sender);
                else if (idx35-1 == 3) return Tick35(sender);
                return Behave.Runtime.BehaveResult.Running;
            // Any failing step resets the sequence and fails it. As the last child of the root
            // selector, this makes the root fail as well.
            case Behave.Runtime.BehaveResult.Failure: Reset35(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(35-0) Sequence Node</summary>
    private void Reset35(Behave.Runtime.Tree sender) {
        if (!rst35) return;
        idx35 = 0;
        // Resets nodes 2, 3 and 4 and selector Tick34 where they ran.
        Reset2(sender); Reset3(sender); Reset4(sender); Reset34(sender);
        rst35 = false;
    }

    //<summary>(36-0) Root Component: BTSL0BehaveLibraryT34</summary>
    private Behave.Runtime.BehaveResult Tick36(Behave.Runtime.Tree sender) {
        // Marks the root as run, so Reset36 will go down into the tree later.
        rst36 = true;
        SetActiveComponent(36);
        Behave.Runtime.BehaveResult br;
        // The root is a selector over node 0, node 1 and sequence Tick35. idx36 keeps its value
        // between calls to Tick, so a child that returned Running is resumed on the next Tick and
        // the root does not start over.
        switch(idx36) {
            case 0: br = Tick0(sender); break;
            case 1: br = Tick1(sender); break;
            case 2: br = Tick35(sender); break;
            default: Reset36(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (br) {
            // For example, node 0 fails, so idx36 becomes 1 and Tick36 re-enters to tick node 1 at
            // once. If node 1 also fails, idx36 becomes 2 and Tick35 runs. Only when Tick35 fails
            // too does idx36 reach 3 and the root reset and fail.
            case Behave.Runtime.BehaveResult.Failure: if (++idx36 >= 3) {
                    Reset36(sender); return Behave.Runtime.BehaveResult.Failure;
                } else if (idx36-1 == 0) return Tick36(sender);
                else if (idx36-1 == 1) return Tick36(sender);
                else if (idx36-1 == 2) return Tick36(sender);
                return Behave.Runtime.BehaveResult.Running;
            // Success from any child resets the whole tree through Reset36, so the next Tick
            // starts again at node 0.
            case Behave.Runtime.BehaveResult.Success: Reset36(sender);
                return Behave.Runtime.BehaveResult.Success;
            // Running leaves idx36 and every node state below it as they are for the next Tick.
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    //<summary>(36-0) Root Component: BTSL0BehaveLibraryT34</summary>
    private void Reset36(Behave.Runtime.Tree sender) {
        if (!rst36) return;
        // Clearing idx36 and resetting nodes 0, 1 and 35 reaches every node that has run, because
        // each composite's Reset passes on to its own children, covering all node numbers 0 to 36.
        idx36 = 0;
        Reset0(sender); Reset1(sender); Reset35(sender);
        rst36 = false;
    }
}
