/*
 * Runs one behaviour tree on the Behave runtime. Tick drives root node 30, which walks a fixed
 * hierarchy of private TickN/ResetN method pairs, one pair per node; sequences and selectors keep
 * their position in idxN fields, so a child that returned Running is resumed on the next call.
 * Leaf nodes either tick a nested tree held in a refN field or call TickAgent on the sender tree
 * with an action ID, a string and a float. TickAgent and ResetAgent map each of the 46 supported
 * action IDs to per-action init, tick and reset delegates, which SetInitForward, SetTickForward,
 * SetResetForward and ReflectForwards fill in. When a delegate is missing, they fall back to the
 * sender's active agent. Reset must not run in the middle of a tick: if it is called while
 * TickActive is set, it only records a request, and Tick carries that request out after the root
 * returns.
 */
using System;
using Behave.Runtime;


public class BTSL0BehaveLibraryT14 : Behave.Runtime.Tree
{
    /// <summary>
    /// Each supported action has three delegate slots. SetInitForward fills the AIF slot, which
    /// TickAgent runs when it is called with init set. SetTickForward fills the ATF slot, which
    /// runs on every tick of the action. SetResetForward fills the ARF slot, which ResetAgent runs.
    /// A null slot is legal: TickAgent then skips the init step, and both TickAgent and ResetAgent
    /// fall back to the sender's active agent. ResetForwards walks all 138 slots at once.
    /// </summary>
    private Behave.Runtime.TickForward AIFAlertFriends;
    private Behave.Runtime.TickForward ATFAlertFriends;
    private Behave.Runtime.ResetForward ARFAlertFriends;
    private Behave.Runtime.TickForward AIFAnimateDead;
    private Behave.Runtime.TickForward ATFAnimateDead;
    private Behave.Runtime.ResetForward ARFAnimateDead;
    private Behave.Runtime.TickForward AIFCanSeePlayer;
    private Behave.Runtime.TickForward ATFCanSeePlayer;
    private Behave.Runtime.ResetForward ARFCanSeePlayer;
    private Behave.Runtime.TickForward AIFCleanUpDead;
    private Behave.Runtime.TickForward ATFCleanUpDead;
    private Behave.Runtime.ResetForward ARFCleanUpDead;
    private Behave.Runtime.TickForward AIFClearBlackboard;
    private Behave.Runtime.TickForward ATFClearBlackboard;
    private Behave.Runtime.ResetForward ARFClearBlackboard;
    private Behave.Runtime.TickForward AIFClearHits;
    private Behave.Runtime.TickForward ATFClearHits;
    private Behave.Runtime.ResetForward ARFClearHits;
    private Behave.Runtime.TickForward AIFDeadManualMobs;
    private Behave.Runtime.TickForward ATFDeadManualMobs;
    private Behave.Runtime.ResetForward ARFDeadManualMobs;
    private Behave.Runtime.TickForward AIFEnginePause;
    private Behave.Runtime.TickForward ATFEnginePause;
    private Behave.Runtime.ResetForward ARFEnginePause;
    private Behave.Runtime.TickForward AIFFailure;
    private Behave.Runtime.TickForward ATFFailure;
    private Behave.Runtime.ResetForward ARFFailure;
    private Behave.Runtime.TickForward AIFGetNearestWallTarget;
    private Behave.Runtime.TickForward ATFGetNearestWallTarget;
    private Behave.Runtime.ResetForward ARFGetNearestWallTarget;
    private Behave.Runtime.TickForward AIFHasField;
    private Behave.Runtime.TickForward ATFHasField;
    private Behave.Runtime.ResetForward ARFHasField;
    private Behave.Runtime.TickForward AIFIntervalSwitch;
    private Behave.Runtime.TickForward ATFIntervalSwitch;
    private Behave.Runtime.ResetForward ARFIntervalSwitch;
    private Behave.Runtime.TickForward AIFIsDead;
    private Behave.Runtime.TickForward ATFIsDead;
    private Behave.Runtime.ResetForward ARFIsDead;
    private Behave.Runtime.TickForward AIFIsFieldBool;
    private Behave.Runtime.TickForward ATFIsFieldBool;
    private Behave.Runtime.ResetForward ARFIsFieldBool;
    private Behave.Runtime.TickForward AIFIsPermBool;
    private Behave.Runtime.TickForward ATFIsPermBool;
    private Behave.Runtime.ResetForward ARFIsPermBool;
    private Behave.Runtime.TickForward AIFIsStunned;
    private Behave.Runtime.TickForward ATFIsStunned;
    private Behave.Runtime.ResetForward ARFIsStunned;
    private Behave.Runtime.TickForward AIFMagnetWall;
    private Behave.Runtime.TickForward ATFMagnetWall;
    private Behave.Runtime.ResetForward ARFMagnetWall;
    private Behave.Runtime.TickForward AIFPersistShake;
    private Behave.Runtime.TickForward ATFPersistShake;
    private Behave.Runtime.ResetForward ARFPersistShake;
    private Behave.Runtime.TickForward AIFPlaceOnWallTarget;
    private Behave.Runtime.TickForward ATFPlaceOnWallTarget;
    private Behave.Runtime.ResetForward ARFPlaceOnWallTarget;
    private Behave.Runtime.TickForward AIFPlayMobSound;
    private Behave.Runtime.TickForward ATFPlayMobSound;
    private Behave.Runtime.ResetForward ARFPlayMobSound;
    private Behave.Runtime.TickForward AIFPollMobHit;
    private Behave.Runtime.TickForward ATFPollMobHit;
    private Behave.Runtime.ResetForward ARFPollMobHit;
    private Behave.Runtime.TickForward AIFPollPlayer;
    private Behave.Runtime.TickForward ATFPollPlayer;
    private Behave.Runtime.ResetForward ARFPollPlayer;
    private Behave.Runtime.TickForward AIFPollPlayerCone;
    private Behave.Runtime.TickForward ATFPollPlayerCone;
    private Behave.Runtime.ResetForward ARFPollPlayerCone;
    private Behave.Runtime.TickForward AIFPutFieldBool;
    private Behave.Runtime.TickForward ATFPutFieldBool;
    private Behave.Runtime.ResetForward ARFPutFieldBool;
    private Behave.Runtime.TickForward AIFPutPermBool;
    private Behave.Runtime.TickForward ATFPutPermBool;
    private Behave.Runtime.ResetForward ARFPutPermBool;
    private Behave.Runtime.TickForward AIFRandomWait;
    private Behave.Runtime.TickForward ATFRandomWait;
    private Behave.Runtime.ResetForward ARFRandomWait;
    private Behave.Runtime.TickForward AIFRemoveField;
    private Behave.Runtime.TickForward ATFRemoveField;
    private Behave.Runtime.ResetForward ARFRemoveField;
    private Behave.Runtime.TickForward AIFRotateGunToTarget;
    private Behave.Runtime.TickForward ATFRotateGunToTarget;
    private Behave.Runtime.ResetForward ARFRotateGunToTarget;
    private Behave.Runtime.TickForward AIFRotateHullToTarget;
    private Behave.Runtime.TickForward ATFRotateHullToTarget;
    private Behave.Runtime.ResetForward ARFRotateHullToTarget;
    private Behave.Runtime.TickForward AIFRotateToNearestWall;
    private Behave.Runtime.TickForward ATFRotateToNearestWall;
    private Behave.Runtime.ResetForward ARFRotateToNearestWall;
    private Behave.Runtime.TickForward AIFRotateYToTarget;
    private Behave.Runtime.TickForward ATFRotateYToTarget;
    private Behave.Runtime.ResetForward ARFRotateYToTarget;
    private Behave.Runtime.TickForward AIFSetAlert;
    private Behave.Runtime.TickForward ATFSetAlert;
    private Behave.Runtime.ResetForward ARFSetAlert;
    private Behave.Runtime.TickForward AIFSetTargetAsPlayer;
    private Behave.Runtime.TickForward ATFSetTargetAsPlayer;
    private Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
    private Behave.Runtime.TickForward AIFSplode;
    private Behave.Runtime.TickForward ATFSplode;
    private Behave.Runtime.ResetForward ARFSplode;
    private Behave.Runtime.TickForward AIFStartShooting;
    private Behave.Runtime.TickForward ATFStartShooting;
    private Behave.Runtime.ResetForward ARFStartShooting;
    private Behave.Runtime.TickForward AIFStopBoosting;
    private Behave.Runtime.TickForward ATFStopBoosting;
    private Behave.Runtime.ResetForward ARFStopBoosting;
    private Behave.Runtime.TickForward AIFStopRotating;
    private Behave.Runtime.TickForward ATFStopRotating;
    private Behave.Runtime.ResetForward ARFStopRotating;
    private Behave.Runtime.TickForward AIFStopShooting;
    private Behave.Runtime.TickForward ATFStopShooting;
    private Behave.Runtime.ResetForward ARFStopShooting;
    private Behave.Runtime.TickForward AIFStopThrusting;
    private Behave.Runtime.TickForward ATFStopThrusting;
    private Behave.Runtime.ResetForward ARFStopThrusting;
    private Behave.Runtime.TickForward AIFSuccess;
    private Behave.Runtime.TickForward ATFSuccess;
    private Behave.Runtime.ResetForward ARFSuccess;
    private Behave.Runtime.TickForward AIFTargetDistanceGreaterThan;
    private Behave.Runtime.TickForward ATFTargetDistanceGreaterThan;
    private Behave.Runtime.ResetForward ARFTargetDistanceGreaterThan;
    private Behave.Runtime.TickForward AIFTargetInYAngle;
    private Behave.Runtime.TickForward ATFTargetInYAngle;
    private Behave.Runtime.ResetForward ARFTargetInYAngle;
    private Behave.Runtime.TickForward AIFToggleShields;
    private Behave.Runtime.TickForward ATFToggleShields;
    private Behave.Runtime.ResetForward ARFToggleShields;
    private Behave.Runtime.TickForward AIFToggleSounds;
    private Behave.Runtime.TickForward ATFToggleSounds;
    private Behave.Runtime.ResetForward ARFToggleSounds;
    private Behave.Runtime.TickForward AIFWait;
    private Behave.Runtime.TickForward ATFWait;
    private Behave.Runtime.ResetForward ARFWait;
    private Behave.Runtime.TickForward AIFWeaponTargetInAngle;
    private Behave.Runtime.TickForward ATFWeaponTargetInAngle;
    private Behave.Runtime.ResetForward ARFWeaponTargetInAngle;

    /// <summary>
    /// Builds a tree bound to an agent and a collection. The order is fixed: the runtime core is
    /// initialised, the base state fields are seeded, Init(agent) runs, and only then, if
    /// reflectAgent is true, are forwards bound from the agent itself.
    /// </summary>
    internal BTSL0BehaveLibraryT14(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
    {
        Behave.Runtime.Core.Init();
        this.ActiveCollection = collection;
        // These starting markers are the same values Reset writes back at its end, so a freshly
        // built tree and a reset tree carry the same markers. 188 is one above the largest
        // supported action ID, 187 in sa. It is also the value TickAgent and ResetAgent leave in
        // ActiveID when they return.
        this.ActiveContext = 85;
        this.LastTickedAction = 188;
        this.LastTicked = 188;
        this.ActiveID = 188;
        this.LastTickedDecorator = 189;
        // -1 means no node has been entered yet. SetActiveComponent later stores the number of the
        // node being ticked, from 0 to 30.
        this.ActiveComponent = -1;
        this.TickInit = false;
        this.TickActive = false;
        this.Init(agent);
        // When reflectAgent is false, the agent's methods are not bound. Actions then run only
        // through forwards supplied with the Set...Forward methods, or through the fallback to the
        // agent's own Tick and Reset.
        if (reflectAgent)
        {
            this.ReflectForwards(agent);
        }
    }

    /// <summary>
    /// Overload that always binds forwards from the agent by passing true for reflectAgent.
    /// </summary>
    internal BTSL0BehaveLibraryT14(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection):this(agent, collection, true)
    {
    }
    /// <summary>
    /// There is one rst flag per node, 0 to 30. TickN sets its flag on every entry, and ResetN does
    /// its work only while the flag is set, then clears it. Resetting a node that was never ticked,
    /// or that already reset itself on completion, therefore does nothing and never resets its
    /// actions or nested trees a second time.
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
    /// The idx fields belong to composite nodes 12, 14, 18, 20, 21, 25, 26, 28, 29 and 30 and hold
    /// the position of the child being ticked. They persist between calls to Tick, so a child that
    /// returned Running is resumed rather than restarted. The matching ResetN puts them back to 0.
    /// </summary>
    private int idx12;
    private bool rst12;
    private bool rst13;
    private int idx14;
    private bool rst14;
    private bool rst15;
    private bool rst16;
    private bool rst17;
    private int idx18;
    private bool rst18;
    private bool rst19;
    private int idx20;
    private bool rst20;
    private int idx21;
    private bool rst21;
    private bool rst22;
    private bool rst23;
    private bool rst24;
    private int idx25;
    private bool rst25;
    private int idx26;
    private bool rst26;
    private bool rst27;
    private int idx28;
    private bool rst28;
    private int idx29;
    private bool rst29;
    private int idx30;
    private bool rst30;


    /// <summary>
    /// These nested trees serve as subtrees for nodes 0 to 5, 11, 13, 17 and 23. Each is created
    /// once with this tree and reused on every run. Nodes write parameters into their public fields
    /// just before each Tick.
    /// </summary>
    private BTSL0BehaveLibraryT58 ref0 = new BTSL0BehaveLibraryT58();


    private BTSL0BehaveLibraryT37 ref1 = new BTSL0BehaveLibraryT37();


    private BTSL0BehaveLibraryT57 ref2 = new BTSL0BehaveLibraryT57();


    private BTSL0BehaveLibraryT63 ref3 = new BTSL0BehaveLibraryT63();


    private BTSL0BehaveLibraryT55 ref4 = new BTSL0BehaveLibraryT55();


    private BTSL0BehaveLibraryT71 ref5 = new BTSL0BehaveLibraryT71();

    /// <summary>
    /// These flags belong to the action leaves (nodes 6 to 10, 15, 16, 19, 22 and 24) and tell
    /// TickAgent whether the next call starts the action afresh. They start true, so the first tick
    /// of each leaf runs the action's init forward.
    /// </summary>
    private bool init6 = true;

    private bool init7 = true;

    private bool init8 = true;

    private bool init9 = true;

    private bool init10 = true;


    /// <summary>
    /// ref11 is one instance shared by nodes 11, 13 and 23. Each of them writes c2p0 before ticking
    /// it, and a reset from any of them resets this same object.
    /// </summary>
    private BTSL0BehaveLibraryT54 ref11 = new BTSL0BehaveLibraryT54();

    private bool init15 = true;

    private bool init16 = true;


    /// <summary>
    /// ref17 is ticked only by node 17.
    /// </summary>
    private BTSL0BehaveLibraryT76 ref17 = new BTSL0BehaveLibraryT76();

    private bool init19 = true;


    private bool init22 = true;


    private bool init24 = true;

    /// <summary>
    /// Only initialises the runtime core. Unlike the agent overload, it does not set the collection
    /// or the starting markers, does not call Init and binds no forwards.
    /// </summary>
    internal BTSL0BehaveLibraryT14()
    {
        Behave.Runtime.Core.Init();
    }

    /// <summary>
    /// The 46 action IDs this tree can route, in ascending order. They are exactly the cases
    /// handled by TickAgent, ResetAgent and the three Set...Forward methods, and the IDs
    /// ReflectForwards binds. Those methods reject any other ID or ignore it.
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
            116,
            119,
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
            149,
            150,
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
            183,
            184,
            185,
            187};
    /// <summary>LibraryActions property</summary>
    /// <returns>type</returns> 
    public override System.Type LibraryActions
    {
        get
        {
            // Reports the ActionType type nested in BLSL0BehaveLibrary as the action set that the
            // IDs in sa belong to.
            return typeof(BLSL0BehaveLibrary.ActionType);
        }
    }
    /// <summary>SupportedActions property</summary>
    /// <returns>int[]</returns> 
    public override int[] SupportedActions
    {
        get
        {
            // Returns the shared static array itself, not a copy, so every instance reports the
            // same object.
            return BTSL0BehaveLibraryT14.sa;
        }
    }
    /// <summary>Frequency property</summary>
    /// <returns>float</returns> 
    public override float Frequency
    {
        get
        {
            // Constant 20 for every instance; nothing in this class reads it.
            return 20f;
        }
    }
    /// <summary>Name property</summary>
    /// <returns>string</returns> 
    public override string Name
    {
        get
        {
            // The same string is what ToString returns.
            return "SL0/0Mobs/014SliderMob";
        }
    }

    public override string ToString()
    {
        return this.Name;
    }
    /// <summary>DataSize property</summary>
    /// <returns>int</returns> 
    public override int DataSize
    {
        get
        {
            // Constant value reported to the runtime; nothing in this class reads it.
            return 1232;
        }
    }

    /// <summary>
    /// Records which node is being entered and, for nodes that wrap a nested tree, which tree that
    /// is. Every TickN calls this first, and nothing restores the previous value when a child
    /// returns. After a tick, ActiveComponent therefore names the last node entered, not the root.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        this.ActiveComponent = id;
        switch (id)
        {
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
        // Nodes 13 and 23 reuse the nested tree of node 11, so all three report ref11 here.
        case 13:
            this.ActiveReferenceTree = this.ref11;
            break;
        case 17:
            this.ActiveReferenceTree = this.ref17;
            break;
        case 23:
            this.ActiveReferenceTree = this.ref11;
            break;
        default:
            // Composite and action-leaf nodes have no nested tree, so the active reference is
            // cleared for them. For example, root ID 30 yields null.
            this.ActiveReferenceTree = null;
            break;
        }
    }
    /// <summary>Evaluates the tree.      </summary>
    /// <param name="agent">The agent provided.</param>
    /// <param name="sender">Tree which is sending the call, if any.</param>
    /// <param name="data">Data for the tree to use</param>
    /// <returns>Evaluation result, BehaveResult</returns> 
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // TickActive stays raised for the whole evaluation. A Reset issued from inside a forward
        // or a nested tree is then deferred instead of resetting nodes the root is still walking.
        this.TickActive = true;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        // Stamped once per call with the runtime clock, before any node runs.
        this.LastTickTime = Behave.Runtime.Resources.Time;
        // The whole evaluation is delegated to root node 30. The sender passed in is handed down
        // unchanged, and leaf nodes route their actions through it rather than through this tree.
        Behave.Runtime.BehaveResult result = this.Tick30(sender);
        // Agent and data are cleared as soon as the root returns, so they are set only while the
        // tick runs.
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.TickActive = false;
        // A Reset requested during the tick is carried out here, after TickActive was lowered,
        // with the same agent, sender and data. The result computed before the reset is still the
        // one returned.
        if (this.ResetRequest)
        {
            this.Reset(agent, sender, data);
        }
        return result;
    }

    /// <summary>Resets the tree.      </summary>
    /// <param name="agent">The agent provided.</param>
    /// <param name="sender">Tree which is sending the call, if any.</param>
    /// <param name="data">Data for the tree to use</param>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // When called while a tick is in progress, Reset only records the request and returns;
        // Tick performs it once the root has finished.
        if (this.TickActive)
        {
            this.ResetRequest = true;
            return;
        }
        // The request is cleared before the reset pass, so the next Tick does not run the same
        // reset again.
        this.ResetRequest = false;
        // Agent and data are set only for the duration of the reset pass, as Tick does for the
        // tick.
        this.ActiveAgent = agent;
        this.ActiveData = data;
        // Reset30 walks down through every node whose rst flag is set, rewinding idx fields to 0
        // and re-arming init flags, so the next Tick starts again at node 0.
        this.Reset30(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        // Puts the last-ticked markers and context back to the constructor's starting values;
        // ActiveID is left to TickAgent and ResetAgent.
        this.LastTickedAction = 188;
        this.LastTicked = 188;
        this.LastTickedDecorator = 189;
        this.ActiveContext = 85;
    }

    /// <summary>Ticks an agent node      </summary>
    /// <param name="id">Agent node's ID.</param>
    /// <param name="init">init, bool</param>
    /// <param name="sender">Behavior tree which is sending the call</param>
    /// <returns>Evaluation result, BehaveResult</returns> 
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        // Success is the starting value, so an action with no init forward passes straight on to
        // its tick step.
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
        // ID, init flag and both parameters are stored on the tree while this call runs and
        // restored at the end of the method.
        this.ActiveID = id;
        this.TickInit = init;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        // Every case follows the same pattern. When init is set, the init forward runs first, and
        // a Failure from it ends the case with Failure. Otherwise the tick forward decides the
        // result, or, if none is bound, the sender's active agent is ticked instead.
        switch (id)
        {
        case 88:
            if (init)
            {
                // Without an init forward, result stays Success, so the tick step still runs.
                if (this.AIFAlertFriends != null)
                {
                    result = this.AIFAlertFriends(sender);
                }
                // Only Failure stops here; Success or Running from the init forward is overwritten
                // by the tick step. Example: the init forward returns Failure, so ATFAlertFriends
                // is never called and TickAgent returns Failure.
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFAlertFriends != null)
            {
                result = this.ATFAlertFriends(sender);
            }
            else
            {
                // Fallback when no tick forward is bound: the agent of sender, not of this tree,
                // is ticked, and its result becomes the result of this action.
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 89:
            if (init)
            {
                if (this.AIFAnimateDead != null)
                {
                    result = this.AIFAnimateDead(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFAnimateDead != null)
            {
                result = this.ATFAnimateDead(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 90:
            if (init)
            {
                if (this.AIFCanSeePlayer != null)
                {
                    result = this.AIFCanSeePlayer(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFCanSeePlayer != null)
            {
                result = this.ATFCanSeePlayer(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 93:
            if (init)
            {
                if (this.AIFCleanUpDead != null)
                {
                    result = this.AIFCleanUpDead(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFCleanUpDead != null)
            {
                result = this.ATFCleanUpDead(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 94:
            if (init)
            {
                if (this.AIFClearBlackboard != null)
                {
                    result = this.AIFClearBlackboard(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFClearBlackboard != null)
            {
                result = this.ATFClearBlackboard(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 95:
            if (init)
            {
                if (this.AIFClearHits != null)
                {
                    result = this.AIFClearHits(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFClearHits != null)
            {
                result = this.ATFClearHits(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 99:
            if (init)
            {
                if (this.AIFDeadManualMobs != null)
                {
                    result = this.AIFDeadManualMobs(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFDeadManualMobs != null)
            {
                result = this.ATFDeadManualMobs(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 105:
            if (init)
            {
                if (this.AIFEnginePause != null)
                {
                    result = this.AIFEnginePause(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFEnginePause != null)
            {
                result = this.ATFEnginePause(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 106:
            if (init)
            {
                if (this.AIFFailure != null)
                {
                    result = this.AIFFailure(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFFailure != null)
            {
                result = this.ATFFailure(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 114:
            if (init)
            {
                if (this.AIFGetNearestWallTarget != null)
                {
                    result = this.AIFGetNearestWallTarget(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFGetNearestWallTarget != null)
            {
                result = this.ATFGetNearestWallTarget(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 116:
            if (init)
            {
                if (this.AIFHasField != null)
                {
                    result = this.AIFHasField(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFHasField != null)
            {
                result = this.ATFHasField(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 119:
            if (init)
            {
                if (this.AIFIntervalSwitch != null)
                {
                    result = this.AIFIntervalSwitch(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFIntervalSwitch != null)
            {
                result = this.ATFIntervalSwitch(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 122:
            if (init)
            {
                if (this.AIFIsDead != null)
                {
                    result = this.AIFIsDead(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFIsDead != null)
            {
                result = this.ATFIsDead(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        // Nodes 6, 15 and 22 send ID 123 here through sender.TickAgent, with the parameter pairs
        // "alerted" and 1, "playerVisible" and 1, and "alerted" and 0.
        case 123:
            if (init)
            {
                if (this.AIFIsFieldBool != null)
                {
                    result = this.AIFIsFieldBool(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFIsFieldBool != null)
            {
                result = this.ATFIsFieldBool(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 124:
            if (init)
            {
                if (this.AIFIsPermBool != null)
                {
                    result = this.AIFIsPermBool(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFIsPermBool != null)
            {
                result = this.ATFIsPermBool(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 126:
            if (init)
            {
                if (this.AIFIsStunned != null)
                {
                    result = this.AIFIsStunned(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFIsStunned != null)
            {
                result = this.ATFIsStunned(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 127:
            if (init)
            {
                if (this.AIFMagnetWall != null)
                {
                    result = this.AIFMagnetWall(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFMagnetWall != null)
            {
                result = this.ATFMagnetWall(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 131:
            if (init)
            {
                if (this.AIFPersistShake != null)
                {
                    result = this.AIFPersistShake(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFPersistShake != null)
            {
                result = this.ATFPersistShake(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 132:
            if (init)
            {
                if (this.AIFPlaceOnWallTarget != null)
                {
                    result = this.AIFPlaceOnWallTarget(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFPlaceOnWallTarget != null)
            {
                result = this.ATFPlaceOnWallTarget(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 133:
            if (init)
            {
                if (this.AIFPlayMobSound != null)
                {
                    result = this.AIFPlayMobSound(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFPlayMobSound != null)
            {
                result = this.ATFPlayMobSound(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 134:
            if (init)
            {
                if (this.AIFPollMobHit != null)
                {
                    result = this.AIFPollMobHit(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFPollMobHit != null)
            {
                result = this.ATFPollMobHit(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 135:
            if (init)
            {
                if (this.AIFPollPlayer != null)
                {
                    result = this.AIFPollPlayer(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFPollPlayer != null)
            {
                result = this.ATFPollPlayer(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 136:
            if (init)
            {
                if (this.AIFPollPlayerCone != null)
                {
                    result = this.AIFPollPlayerCone(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFPollPlayerCone != null)
            {
                result = this.ATFPollPlayerCone(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 140:
            if (init)
            {
                if (this.AIFPutFieldBool != null)
                {
                    result = this.AIFPutFieldBool(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFPutFieldBool != null)
            {
                result = this.ATFPutFieldBool(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 142:
            if (init)
            {
                if (this.AIFPutPermBool != null)
                {
                    result = this.AIFPutPermBool(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFPutPermBool != null)
            {
                result = this.ATFPutPermBool(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 143:
            if (init)
            {
                if (this.AIFRandomWait != null)
                {
                    result = this.AIFRandomWait(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFRandomWait != null)
            {
                result = this.ATFRandomWait(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 146:
            if (init)
            {
                if (this.AIFRemoveField != null)
                {
                    result = this.AIFRemoveField(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFRemoveField != null)
            {
                result = this.ATFRemoveField(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 149:
            if (init)
            {
                if (this.AIFRotateGunToTarget != null)
                {
                    result = this.AIFRotateGunToTarget(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFRotateGunToTarget != null)
            {
                result = this.ATFRotateGunToTarget(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 150:
            if (init)
            {
                if (this.AIFRotateHullToTarget != null)
                {
                    result = this.AIFRotateHullToTarget(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFRotateHullToTarget != null)
            {
                result = this.ATFRotateHullToTarget(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 151:
            if (init)
            {
                if (this.AIFRotateToNearestWall != null)
                {
                    result = this.AIFRotateToNearestWall(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFRotateToNearestWall != null)
            {
                result = this.ATFRotateToNearestWall(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        // Node 8 sends ID 153 with "player" and 60.
        case 153:
            if (init)
            {
                if (this.AIFRotateYToTarget != null)
                {
                    result = this.AIFRotateYToTarget(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFRotateYToTarget != null)
            {
                result = this.ATFRotateYToTarget(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 155:
            if (init)
            {
                if (this.AIFSetAlert != null)
                {
                    result = this.AIFSetAlert(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFSetAlert != null)
            {
                result = this.ATFSetAlert(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        // Node 7 sends ID 156 with "player" and 0.
        case 156:
            if (init)
            {
                if (this.AIFSetTargetAsPlayer != null)
                {
                    result = this.AIFSetTargetAsPlayer(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFSetTargetAsPlayer != null)
            {
                result = this.ATFSetTargetAsPlayer(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 164:
            if (init)
            {
                if (this.AIFSplode != null)
                {
                    result = this.AIFSplode(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFSplode != null)
            {
                result = this.ATFSplode(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 167:
            if (init)
            {
                if (this.AIFStartShooting != null)
                {
                    result = this.AIFStartShooting(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFStartShooting != null)
            {
                result = this.ATFStartShooting(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 168:
            if (init)
            {
                if (this.AIFStopBoosting != null)
                {
                    result = this.AIFStopBoosting(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFStopBoosting != null)
            {
                result = this.ATFStopBoosting(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 170:
            if (init)
            {
                if (this.AIFStopRotating != null)
                {
                    result = this.AIFStopRotating(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFStopRotating != null)
            {
                result = this.ATFStopRotating(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        // Nodes 19 and 24 send ID 171, both with an empty string and 0.
        case 171:
            if (init)
            {
                if (this.AIFStopShooting != null)
                {
                    result = this.AIFStopShooting(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFStopShooting != null)
            {
                result = this.ATFStopShooting(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 172:
            if (init)
            {
                if (this.AIFStopThrusting != null)
                {
                    result = this.AIFStopThrusting(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFStopThrusting != null)
            {
                result = this.ATFStopThrusting(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 173:
            if (init)
            {
                if (this.AIFSuccess != null)
                {
                    result = this.AIFSuccess(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFSuccess != null)
            {
                result = this.ATFSuccess(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        // Nodes 10 and 16 send ID 176 with "player" and 20 or 80. Node 16 inverts the result it
        // gets back.
        case 176:
            if (init)
            {
                if (this.AIFTargetDistanceGreaterThan != null)
                {
                    result = this.AIFTargetDistanceGreaterThan(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFTargetDistanceGreaterThan != null)
            {
                result = this.ATFTargetDistanceGreaterThan(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        // Node 9 sends ID 178 with "player" and 20.
        case 178:
            if (init)
            {
                if (this.AIFTargetInYAngle != null)
                {
                    result = this.AIFTargetInYAngle(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFTargetInYAngle != null)
            {
                result = this.ATFTargetInYAngle(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 183:
            if (init)
            {
                if (this.AIFToggleShields != null)
                {
                    result = this.AIFToggleShields(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFToggleShields != null)
            {
                result = this.ATFToggleShields(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 184:
            if (init)
            {
                if (this.AIFToggleSounds != null)
                {
                    result = this.AIFToggleSounds(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFToggleSounds != null)
            {
                result = this.ATFToggleSounds(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 185:
            if (init)
            {
                if (this.AIFWait != null)
                {
                    result = this.AIFWait(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFWait != null)
            {
                result = this.ATFWait(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        case 187:
            if (init)
            {
                if (this.AIFWeaponTargetInAngle != null)
                {
                    result = this.AIFWeaponTargetInAngle(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (this.ATFWeaponTargetInAngle != null)
            {
                result = this.ATFWeaponTargetInAngle(sender);
            }
            else
            {
                result = sender.ActiveAgent.Tick(sender);
            }
            break;
        // An ID outside sa runs nothing, logs the ID and fails. For example, TickAgent(100, ...)
        // returns Failure because 100 has no case.
        default:
            Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
            result = Behave.Runtime.BehaveResult.Failure;
            break;
        }
        // This cleanup runs on every path, including the early breaks and the error case. ActiveID
        // therefore always goes back to 188, and the parameters to an empty string and 0.
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0f;
        return result;
    }



    /// <summary>ResetAgent is called when a tree node is reset.      </summary>
    /// <param name="id">ID of the agent node.</param>
    /// <param name="sender">Behavior tree which is sending the call.</param>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        // Stores the ID and parameters the node passes in, which are the same values it used for
        // the matching tick.
        this.ActiveID = id;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        // Same routing as TickAgent, without the init step: the bound reset forward runs if there
        // is one, and otherwise the sender's active agent is reset.
        switch (id)
        {
        case 88:
            if (this.ARFAlertFriends != null)
            {
                this.ARFAlertFriends(sender);
            }
            else
            {
                // Fallback reset goes to the sender's active agent, mirroring the tick fallback.
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 89:
            if (this.ARFAnimateDead != null)
            {
                this.ARFAnimateDead(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 90:
            if (this.ARFCanSeePlayer != null)
            {
                this.ARFCanSeePlayer(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 93:
            if (this.ARFCleanUpDead != null)
            {
                this.ARFCleanUpDead(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 94:
            if (this.ARFClearBlackboard != null)
            {
                this.ARFClearBlackboard(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 95:
            if (this.ARFClearHits != null)
            {
                this.ARFClearHits(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 99:
            if (this.ARFDeadManualMobs != null)
            {
                this.ARFDeadManualMobs(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 105:
            if (this.ARFEnginePause != null)
            {
                this.ARFEnginePause(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 106:
            if (this.ARFFailure != null)
            {
                this.ARFFailure(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 114:
            if (this.ARFGetNearestWallTarget != null)
            {
                this.ARFGetNearestWallTarget(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 116:
            if (this.ARFHasField != null)
            {
                this.ARFHasField(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 119:
            if (this.ARFIntervalSwitch != null)
            {
                this.ARFIntervalSwitch(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 122:
            if (this.ARFIsDead != null)
            {
                this.ARFIsDead(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        // Nodes 6, 15 and 22 reset ID 123 here through sender.ResetAgent, each with its own string
        // and float.
        case 123:
            if (this.ARFIsFieldBool != null)
            {
                this.ARFIsFieldBool(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 124:
            if (this.ARFIsPermBool != null)
            {
                this.ARFIsPermBool(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 126:
            if (this.ARFIsStunned != null)
            {
                this.ARFIsStunned(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 127:
            if (this.ARFMagnetWall != null)
            {
                this.ARFMagnetWall(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 131:
            if (this.ARFPersistShake != null)
            {
                this.ARFPersistShake(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 132:
            if (this.ARFPlaceOnWallTarget != null)
            {
                this.ARFPlaceOnWallTarget(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 133:
            if (this.ARFPlayMobSound != null)
            {
                this.ARFPlayMobSound(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 134:
            if (this.ARFPollMobHit != null)
            {
                this.ARFPollMobHit(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 135:
            if (this.ARFPollPlayer != null)
            {
                this.ARFPollPlayer(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 136:
            if (this.ARFPollPlayerCone != null)
            {
                this.ARFPollPlayerCone(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 140:
            if (this.ARFPutFieldBool != null)
            {
                this.ARFPutFieldBool(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 142:
            if (this.ARFPutPermBool != null)
            {
                this.ARFPutPermBool(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 143:
            if (this.ARFRandomWait != null)
            {
                this.ARFRandomWait(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 146:
            if (this.ARFRemoveField != null)
            {
                this.ARFRemoveField(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 149:
            if (this.ARFRotateGunToTarget != null)
            {
                this.ARFRotateGunToTarget(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 150:
            if (this.ARFRotateHullToTarget != null)
            {
                this.ARFRotateHullToTarget(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 151:
            if (this.ARFRotateToNearestWall != null)
            {
                this.ARFRotateToNearestWall(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 153:
            if (this.ARFRotateYToTarget != null)
            {
                this.ARFRotateYToTarget(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 155:
            if (this.ARFSetAlert != null)
            {
                this.ARFSetAlert(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 156:
            if (this.ARFSetTargetAsPlayer != null)
            {
                this.ARFSetTargetAsPlayer(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 164:
            if (this.ARFSplode != null)
            {
                this.ARFSplode(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 167:
            if (this.ARFStartShooting != null)
            {
                this.ARFStartShooting(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 168:
            if (this.ARFStopBoosting != null)
            {
                this.ARFStopBoosting(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 170:
            if (this.ARFStopRotating != null)
            {
                this.ARFStopRotating(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 171:
            if (this.ARFStopShooting != null)
            {
                this.ARFStopShooting(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 172:
            if (this.ARFStopThrusting != null)
            {
                this.ARFStopThrusting(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 173:
            if (this.ARFSuccess != null)
            {
                this.ARFSuccess(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        // Nodes 10 and 16 reset ID 176 here, with the floats 20 and 80.
        case 176:
            if (this.ARFTargetDistanceGreaterThan != null)
            {
                this.ARFTargetDistanceGreaterThan(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 178:
            if (this.ARFTargetInYAngle != null)
            {
                this.ARFTargetInYAngle(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 183:
            if (this.ARFToggleShields != null)
            {
                this.ARFToggleShields(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 184:
            if (this.ARFToggleSounds != null)
            {
                this.ARFToggleSounds(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 185:
            if (this.ARFWait != null)
            {
                this.ARFWait(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 187:
            if (this.ARFWeaponTargetInAngle != null)
            {
                this.ARFWeaponTargetInAngle(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        }
        // There is no default case, so an unsupported ID is ignored without a log entry, unlike in
        // TickAgent. ActiveID and the parameters are still restored.
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0f;
    }

    /// <summary>Sets init forwards.      </summary>
    /// <param name="id">The action node's id.</param>
    /// <param name="forward">Forward function.</param>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
    {
        // A later call for the same ID replaces the stored delegate rather than adding to it.
        // Passing null unbinds it, and TickAgent then skips the init step for that action.
        switch (id)
        {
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
        case 116:
            this.AIFHasField = forward;
            break;
        case 119:
            this.AIFIntervalSwitch = forward;
            break;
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
        case 149:
            this.AIFRotateGunToTarget = forward;
            break;
        case 150:
            this.AIFRotateHullToTarget = forward;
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
        case 183:
            this.AIFToggleShields = forward;
            break;
        case 184:
            this.AIFToggleSounds = forward;
            break;
        case 185:
            this.AIFWait = forward;
            break;
        case 187:
            this.AIFWeaponTargetInAngle = forward;
            break;
        default:
            // An unsupported ID changes nothing and reports false, so callers can tell whether
            // this tree handles the action.
            return false;
        }
        return true;
    }

    /// <summary>Sets tick forwards.      </summary>
    /// <param name="id">The action node's id.</param>
    /// <param name="forward">Forward function.</param>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
    {
        // Same ID table as SetInitForward. Setting a tick forward to null makes TickAgent fall
        // back to ticking the sender's active agent.
        switch (id)
        {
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
        case 116:
            this.ATFHasField = forward;
            break;
        case 119:
            this.ATFIntervalSwitch = forward;
            break;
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
        case 149:
            this.ATFRotateGunToTarget = forward;
            break;
        case 150:
            this.ATFRotateHullToTarget = forward;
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
        case 183:
            this.ATFToggleShields = forward;
            break;
        case 184:
            this.ATFToggleSounds = forward;
            break;
        case 185:
            this.ATFWait = forward;
            break;
        case 187:
            this.ATFWeaponTargetInAngle = forward;
            break;
        default:
            // Returns false for any ID outside sa.
            return false;
        }
        return true;
    }

    /// <summary>Sets reset forwards.      </summary>
    /// <param name="id">The action node's id.</param>
    /// <param name="forward">Forward function.</param>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
    {
        // Same ID table again. A null reset forward makes ResetAgent reset the sender's active
        // agent instead.
        switch (id)
        {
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
        case 116:
            this.ARFHasField = forward;
            break;
        case 119:
            this.ARFIntervalSwitch = forward;
            break;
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
        case 149:
            this.ARFRotateGunToTarget = forward;
            break;
        case 150:
            this.ARFRotateHullToTarget = forward;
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
        case 183:
            this.ARFToggleShields = forward;
            break;
        case 184:
            this.ARFToggleSounds = forward;
            break;
        case 185:
            this.ARFWait = forward;
            break;
        case 187:
            this.ARFWeaponTargetInAngle = forward;
            break;
        default:
            return false;
        }
        return true;
    }

    /// <summary>Resets all forwards.      </summary>
    /// <param name="target">Target object's forwards to clear.</param>
    public override void ResetForwards(object target)
    {
        // Each of the 138 delegate fields is passed by reference, together with target, to
        // Resources.ClearDelegate, so the call can replace the field itself. The init, tick and
        // reset slots of every supported action are covered, in declaration order.
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFAlertFriends, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFAlertFriends, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFAlertFriends, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFAnimateDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFAnimateDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFAnimateDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFCanSeePlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFCanSeePlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFCanSeePlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFCleanUpDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFCleanUpDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFCleanUpDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFClearBlackboard, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFClearBlackboard, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFClearBlackboard, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFClearHits, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFClearHits, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFClearHits, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFDeadManualMobs, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFDeadManualMobs, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFDeadManualMobs, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFFailure, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFFailure, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFFailure, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFGetNearestWallTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFGetNearestWallTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFGetNearestWallTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFHasField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFHasField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFHasField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIntervalSwitch, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIntervalSwitch, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIntervalSwitch, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIsPermBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIsPermBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIsPermBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIsStunned, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIsStunned, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIsStunned, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFMagnetWall, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFMagnetWall, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFMagnetWall, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPersistShake, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPersistShake, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPersistShake, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPlaceOnWallTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPlaceOnWallTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPlaceOnWallTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPollMobHit, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPollMobHit, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPollMobHit, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPollPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPollPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPollPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPollPlayerCone, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPollPlayerCone, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPollPlayerCone, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPutPermBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPutPermBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPutPermBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFRandomWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFRandomWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFRandomWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFRemoveField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFRemoveField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFRemoveField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFRotateGunToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFRotateGunToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFRotateGunToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFRotateHullToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFRotateHullToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFRotateHullToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFRotateToNearestWall, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFRotateToNearestWall, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFRotateToNearestWall, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFRotateYToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFRotateYToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFRotateYToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFSplode, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFSplode, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFSplode, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStartShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStartShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStartShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStopShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStopShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStopShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFTargetInYAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFTargetInYAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFTargetInYAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFToggleSounds, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFToggleSounds, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFToggleSounds, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFWeaponTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFWeaponTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFWeaponTargetInAngle, target);
    }

    /// <summary>Reflects the action forwards of the target object.      </summary>
    /// <param name="target">Target object.</param>
    public override void ReflectForwards(object target)
    {
        // A null target binds nothing and leaves the existing forwards as they are.
        if (target != null)
        {
            // For each supported ID, the base class is asked to bind forwards from target, given
            // the action's name with an Action suffix. The agent constructor takes this path when
            // reflectAgent is true.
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
            base.ReflectForwards(target, 149, "RotateGunToTargetAction");
            base.ReflectForwards(target, 150, "RotateHullToTargetAction");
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
            base.ReflectForwards(target, 183, "ToggleShieldsAction");
            base.ReflectForwards(target, 184, "ToggleSoundsAction");
            base.ReflectForwards(target, 185, "WaitAction");
            base.ReflectForwards(target, 187, "WeaponTargetInAngleAction");
        }
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
    {
        // Node 0 is the first child of the root sequence and wraps nested tree ref0. Raising rst0
        // on every entry tells Reset0 there is something to reset.
        this.rst0 = true;
        // Publishes node 0 and ref0 as the active component and reference tree before the nested
        // tree runs.
        this.SetActiveComponent(0);
        // c3p0 is written before every tick, so a value the nested tree changed during an earlier
        // run is replaced with 5.
        this.ref0.c3p0 = 5f;
        // The nested tree runs with sender's agent and data and receives sender as its own sender.
        switch (this.ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
        case Behave.Runtime.BehaveResult.Success:
            // On a finished result the subtree is reset at once, so the next run of node 0 starts
            // it from scratch. Success and Failure are passed up unchanged.
            this.Reset0(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset0(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            // Running leaves ref0 mid-run. The root keeps idx30 at 0 and ticks node 0 again on the
            // next call.
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets ref0 only if node 0 was entered since the last reset. Clearing rst0 afterwards makes
    /// repeated calls do nothing, such as the one from Reset30 after node 0 has already reset
    /// itself.
    /// </summary>
    private void Reset0(Behave.Runtime.Tree sender)
    {
        if (!this.rst0)
        {
            return;
        }
        this.ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst0 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
    {
        // Node 1 is the first option of selector 29 and wraps ref1. If it fails, the selector
        // moves on to node 2 in the same tick.
        this.rst1 = true;
        this.SetActiveComponent(1);
        // Seven parameter fields of ref1 are assigned on every tick, before it runs. String values
        // such as "waitForDead,0" are passed through as they are and not interpreted here.
        this.ref1.c4p0 = 0f;
        this.ref1.c4p1 = "0";
        this.ref1.c8p0 = 1.50f;
        this.ref1.c8p1 = "waitForDead,0";
        this.ref1.c16p0 = 0f;
        this.ref1.c13p0 = 0f;
        this.ref1.c11p0 = 0f;
        // Results are handled as in node 0: a finished result resets ref1 and is passed up, and
        // Running keeps ref1 mid-run.
        switch (this.ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset1(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset1(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets ref1 only if node 1 was entered since the last reset.
    /// </summary>
    private void Reset1(Behave.Runtime.Tree sender)
    {
        if (!this.rst1)
        {
            return;
        }
        this.ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst1 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
    {
        // Node 2 is the second option of selector 29 and ticks ref2 without setting any
        // parameters.
        this.rst2 = true;
        this.SetActiveComponent(2);
        // Reached in the same tick as a failing node 1, because selector 29 re-enters itself after
        // each Failure.
        switch (this.ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset2(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset2(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets ref2 only if node 2 was entered since the last reset.
    /// </summary>
    private void Reset2(Behave.Runtime.Tree sender)
    {
        if (!this.rst2)
        {
            return;
        }
        this.ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst2 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
    {
        // Node 3 begins sequence 28 and wraps ref3 without parameters. A Failure here fails the
        // whole sequence and with it the last option of selector 29.
        this.rst3 = true;
        this.SetActiveComponent(3);
        switch (this.ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset3(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset3(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets ref3 only if node 3 ran since the previous reset.
    /// </summary>
    private void Reset3(Behave.Runtime.Tree sender)
    {
        if (!this.rst3)
        {
            return;
        }
        this.ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst3 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
    {
        // Node 4 is the second step of sequence 28 and runs only after node 3 succeeded.
        this.rst4 = true;
        this.SetActiveComponent(4);
        // c2p0 receives the string "360.0", not a number; any parsing is left to the nested tree.
        this.ref4.c2p0 = "360.0";
        switch (this.ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset4(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset4(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets ref4 only if node 4 was entered since the last reset.
    /// </summary>
    private void Reset4(Behave.Runtime.Tree sender)
    {
        if (!this.rst4)
        {
            return;
        }
        this.ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst4 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
    {
        // Node 5 is the third step of sequence 28 and wraps ref5 without parameters. Its Success
        // leads straight into node 27 in the same tick.
        this.rst5 = true;
        this.SetActiveComponent(5);
        switch (this.ref5.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset5(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset5(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets ref5 only if node 5 was entered since the last reset.
    /// </summary>
    private void Reset5(Behave.Runtime.Tree sender)
    {
        if (!this.rst5)
        {
            return;
        }
        this.ref5.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst5 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
    {
        // Node 6 is an action leaf and the first step of sequence 21. It has no nested tree, so
        // SetActiveComponent clears ActiveReferenceTree.
        this.rst6 = true;
        this.SetActiveComponent(6);
        // Runs action 123 through sender's TickAgent with "alerted" and 1. init6 is true on the
        // first call after a start or a reset, which makes TickAgent run the init forward before
        // the tick forward.
        Behave.Runtime.BehaveResult result = sender.TickAgent(123, this.init6, sender, "alerted", 1f);
        {
            // Records on sender, not on this tree, that action 123 was the last one ticked.
            Behave.Runtime.Tree local = sender;
            local.LastTickedAction = 123;
            local.LastTicked = 123;
        }
        // Running turns init6 off, so the next tick continues the action without re-initialising
        // it. Success or Failure turns it back on, so a later run starts afresh. Example: the
        // results Running, Running, Success give init values of true, false and false for the
        // three calls, and true afterwards.
        this.init6 = result != Behave.Runtime.BehaveResult.Running;
        // Finished results reset the node, which reissues ResetAgent for action 123, and are
        // passed up unchanged.
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset6(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset6(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets action 123 only if node 6 was entered since the last reset.
    /// </summary>
    private void Reset6(Behave.Runtime.Tree sender)
    {
        if (!this.rst6)
        {
            return;
        }
        // init6 is raised before the action is reset, so a node interrupted while Running is
        // initialised again on its next tick.
        this.init6 = true;
        // ResetAgent receives the same ID and parameters as the tick.
        sender.ResetAgent(123, sender, "alerted", 1f);
        this.rst6 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
    {
        // Node 7 is the second step of sequence 21 and is entered in the same tick as a succeeding
        // node 6.
        this.rst7 = true;
        this.SetActiveComponent(7);
        // Runs action 156 through sender with "player" and 0. init7 is handled exactly as init6 is
        // for node 6.
        Behave.Runtime.BehaveResult result = sender.TickAgent(156, this.init7, sender, "player", 0f);
        {
            Behave.Runtime.Tree local = sender;
            local.LastTickedAction = 156;
            local.LastTicked = 156;
        }
        this.init7 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset7(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset7(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Re-arms init7 and resets action 156 with the tick's parameters, but only if node 7 ran.
    /// </summary>
    private void Reset7(Behave.Runtime.Tree sender)
    {
        if (!this.rst7)
        {
            return;
        }
        this.init7 = true;
        sender.ResetAgent(156, sender, "player", 0f);
        this.rst7 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
    {
        // Node 8 is the third step of sequence 21. Its Success does not lead into node 14 in the
        // same tick: sequence 21 returns Running after this child and continues on the next call.
        this.rst8 = true;
        this.SetActiveComponent(8);
        // Action 153 with "player" and 60, through sender.
        Behave.Runtime.BehaveResult result = sender.TickAgent(153, this.init8, sender, "player", 60f);
        {
            Behave.Runtime.Tree local = sender;
            local.LastTickedAction = 153;
            local.LastTicked = 153;
        }
        this.init8 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset8(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset8(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Re-arms init8 and resets action 153, only after node 8 ran.
    /// </summary>
    private void Reset8(Behave.Runtime.Tree sender)
    {
        if (!this.rst8)
        {
            return;
        }
        this.init8 = true;
        sender.ResetAgent(153, sender, "player", 60f);
        this.rst8 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
    {
        // Node 9 is the first step of sequence 12, which is itself the first option of selector
        // 14.
        this.rst9 = true;
        this.SetActiveComponent(9);
        // Action 178 with "player" and 20. If it fails, sequence 12 fails, and selector 14 falls
        // back to node 13 in the same tick.
        Behave.Runtime.BehaveResult result = sender.TickAgent(178, this.init9, sender, "player", 20f);
        {
            Behave.Runtime.Tree local = sender;
            local.LastTickedAction = 178;
            local.LastTicked = 178;
        }
        this.init9 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset9(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset9(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets action 178 and re-arms init9, only after node 9 ran.
    /// </summary>
    private void Reset9(Behave.Runtime.Tree sender)
    {
        if (!this.rst9)
        {
            return;
        }
        this.init9 = true;
        sender.ResetAgent(178, sender, "player", 20f);
        this.rst9 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
    {
        // Node 10 is the second step of sequence 12. It is reached one tick after node 9
        // succeeded, because sequence 12 returns Running between its steps.
        this.rst10 = true;
        this.SetActiveComponent(10);
        // Action 176 with "player" and 20. Node 16 uses the same ID with 80 and inverts the
        // result.
        Behave.Runtime.BehaveResult result = sender.TickAgent(176, this.init10, sender, "player", 20f);
        {
            Behave.Runtime.Tree local = sender;
            local.LastTickedAction = 176;
            local.LastTicked = 176;
        }
        this.init10 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset10(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset10(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets action 176 with the float 20 and re-arms init10, only after node 10 ran.
    /// </summary>
    private void Reset10(Behave.Runtime.Tree sender)
    {
        if (!this.rst10)
        {
            return;
        }
        this.init10 = true;
        sender.ResetAgent(176, sender, "player", 20f);
        this.rst10 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
    {
        // Node 11 is the last step of sequence 12 and wraps the shared ref11.
        this.rst11 = true;
        this.SetActiveComponent(11);
        // ref11 is shared with nodes 13 and 23, which set c2p0 to an empty string, so node 11
        // writes "player" back on every tick.
        this.ref11.c2p0 = "player";
        // Success here completes sequence 12 and thereby selector 14. Sequence 21 then moves on to
        // node 20 in the same tick.
        switch (this.ref11.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset11(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset11(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets the shared ref11, so it also resets any state nodes 13 or 23 left in that object. The
    /// only guard is rst11.
    /// </summary>
    private void Reset11(Behave.Runtime.Tree sender)
    {
        if (!this.rst11)
        {
            return;
        }
        this.ref11.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst11 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender)
    {
        // Node 12 is a sequence over nodes 9, 10 and 11 and serves as the first option of selector
        // 14.
        this.rst12 = true;
        this.SetActiveComponent(12);
        Behave.Runtime.BehaveResult result;
        // idx12 picks the child to tick. It survives between calls, so a child that returned
        // Running is resumed.
        switch (this.idx12)
        {
        case 0:
            result = this.Tick9(sender);
            break;
        case 1:
            result = this.Tick10(sender);
            break;
        case 2:
            result = this.Tick11(sender);
            break;
        // Reached only if idx12 is 3 or more on entry; the node then resets and reports Success.
        default:
            this.Reset12(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            // After a child succeeds the index advances. Reaching 3 means all three children
            // succeeded, so the node resets and succeeds.
            if (++this.idx12 >= 3)
            {
                this.Reset12(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            // Only a finished child 2 would re-enter at once, and that case is already handled by
            // the check above. So after node 9 or node 10 succeeds, the sequence returns Running,
            // and the next child starts on the following Tick call. Trace: tick 1, node 9
            // succeeds, idx12 becomes 1, Running; tick 2, node 10 succeeds, idx12 becomes 2,
            // Running; tick 3, node 11 succeeds, idx12 becomes 3, Success.
            switch (this.idx12 - 1)
            {
            case 2:
                return this.Tick12(sender);
            }
            return Behave.Runtime.BehaveResult.Running;
        // Any child failure fails the sequence at once and rewinds it to node 9.
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset12(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Rewinds the sequence to node 9 and resets all three children. Children that already finished
    /// have reset themselves and cleared their flags, so only a child left Running is actually
    /// reset.
    /// </summary>
    private void Reset12(Behave.Runtime.Tree sender)
    {
        if (!this.rst12)
        {
            return;
        }
        this.idx12 = 0;
        this.Reset9(sender);
        this.Reset10(sender);
        this.Reset11(sender);
        this.rst12 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
    {
        // Node 13 is the fallback option of selector 14. It ticks the same ref11 as node 11, with
        // c2p0 set to an empty string.
        this.rst13 = true;
        this.SetActiveComponent(13);
        // Overwrites the "player" value node 11 may have left in the shared field.
        this.ref11.c2p0 = string.Empty;
        switch (this.ref11.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset13(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset13(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets the shared ref11, guarded by rst13.
    /// </summary>
    private void Reset13(Behave.Runtime.Tree sender)
    {
        if (!this.rst13)
        {
            return;
        }
        this.ref11.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst13 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
    {
        // Node 14 is a selector that tries sequence 12 first and falls back to node 13. It is the
        // fourth step of sequence 21.
        this.rst14 = true;
        this.SetActiveComponent(14);
        Behave.Runtime.BehaveResult result;
        // idx14 remembers between calls which option is being tried.
        switch (this.idx14)
        {
        case 0:
            result = this.Tick12(sender);
            break;
        case 1:
            result = this.Tick13(sender);
            break;
        // Reached only when idx14 is already past both options; the selector then resets and
        // fails.
        default:
            this.Reset14(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Failure:
            // A failing option moves the selector on. When both options have failed, idx14 is 2,
            // and the selector resets and fails.
            if (++this.idx14 >= 2)
            {
                this.Reset14(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            // After a failure the selector re-enters itself at once, so node 13 is tried in the
            // same tick in which sequence 12 failed. Trace: node 9 fails, so sequence 12 fails,
            // idx14 becomes 1, and the recursive call ticks node 13.
            switch (this.idx14 - 1)
            {
            case 0:
                return this.Tick14(sender);
            case 1:
                return this.Tick14(sender);
            }
            return Behave.Runtime.BehaveResult.Running;
        // The first option that succeeds ends the selector with Success and rewinds it.
        case Behave.Runtime.BehaveResult.Success:
            this.Reset14(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Rewinds to option 0 and resets both options through their own guards.
    /// </summary>
    private void Reset14(Behave.Runtime.Tree sender)
    {
        if (!this.rst14)
        {
            return;
        }
        this.idx14 = 0;
        this.Reset12(sender);
        this.Reset13(sender);
        this.rst14 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender)
    {
        // Node 15 is the first step of sequence 18, which is the first option of selector 20.
        this.rst15 = true;
        this.SetActiveComponent(15);
        // Action 123 again, this time with "playerVisible" and 1. init15 is separate from the
        // flags of nodes 6 and 22, so each use of action 123 keeps its own start state.
        Behave.Runtime.BehaveResult result = sender.TickAgent(123, this.init15, sender, "playerVisible", 1f);
        {
            Behave.Runtime.Tree local = sender;
            local.LastTickedAction = 123;
            local.LastTicked = 123;
        }
        this.init15 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset15(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset15(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Re-arms init15 and resets action 123 with "playerVisible", only after node 15 ran.
    /// </summary>
    private void Reset15(Behave.Runtime.Tree sender)
    {
        if (!this.rst15)
        {
            return;
        }
        this.init15 = true;
        sender.ResetAgent(123, sender, "playerVisible", 1f);
        this.rst15 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender)
    {
        // Node 16 inverts the result of action 176 and is the second step of sequence 18.
        this.rst16 = true;
        this.SetActiveComponent(16);
        // Action 176 with "player" and 80.
        Behave.Runtime.BehaveResult result = sender.TickAgent(176, this.init16, sender, "player", 80f);
        {
            Behave.Runtime.Tree local = sender;
            local.LastTickedAction = 176;
            local.LastTicked = 176;
        }
        this.init16 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset16(sender);
            // The action's Success is reported as Failure. This fails sequence 18 and makes
            // selector 20 try node 19 in the same tick.
            return Behave.Runtime.BehaveResult.Failure;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset16(sender);
            // The action's Failure is reported as Success, so sequence 18 goes on to node 17, but
            // only on the next Tick call.
            return Behave.Runtime.BehaveResult.Success;
        default:
            // Running is passed up without inversion, and the action keeps running.
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Re-arms init16 and resets action 176 with the float 80, only after node 16 ran.
    /// </summary>
    private void Reset16(Behave.Runtime.Tree sender)
    {
        if (!this.rst16)
        {
            return;
        }
        this.init16 = true;
        sender.ResetAgent(176, sender, "player", 80f);
        this.rst16 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender)
    {
        // Node 17 is the last step of sequence 18 and wraps ref17 without parameters.
        this.rst17 = true;
        this.SetActiveComponent(17);
        switch (this.ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset17(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset17(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets ref17 only if node 17 was entered since the last reset.
    /// </summary>
    private void Reset17(Behave.Runtime.Tree sender)
    {
        if (!this.rst17)
        {
            return;
        }
        this.ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst17 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender)
    {
        // Node 18 is a sequence over nodes 15, 16 and 17.
        this.rst18 = true;
        this.SetActiveComponent(18);
        Behave.Runtime.BehaveResult result;
        // idx18 survives between calls, so a Running child is resumed.
        switch (this.idx18)
        {
        case 0:
            result = this.Tick15(sender);
            break;
        case 1:
            result = this.Tick16(sender);
            break;
        case 2:
            result = this.Tick17(sender);
            break;
        default:
            this.Reset18(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            // Three successes in a row complete the sequence, which then resets and succeeds.
            if (++this.idx18 >= 3)
            {
                this.Reset18(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            // When node 15 succeeds, node 16 runs in the same tick. When node 16 succeeds, the
            // sequence returns Running, and node 17 starts on the next call.
            switch (this.idx18 - 1)
            {
            case 0:
                return this.Tick18(sender);
            case 2:
                return this.Tick18(sender);
            }
            return Behave.Runtime.BehaveResult.Running;
        // Any failing child fails the sequence and rewinds it. This includes node 16 when its
        // action succeeds.
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset18(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Rewinds to node 15 and resets the three children through their own guards.
    /// </summary>
    private void Reset18(Behave.Runtime.Tree sender)
    {
        if (!this.rst18)
        {
            return;
        }
        this.idx18 = 0;
        this.Reset15(sender);
        this.Reset16(sender);
        this.Reset17(sender);
        this.rst18 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender)
    {
        // Node 19 is the fallback option of selector 20 and runs action 171 with an empty string
        // and 0.
        this.rst19 = true;
        this.SetActiveComponent(19);
        // Reached in the same tick in which sequence 18 failed.
        Behave.Runtime.BehaveResult result = sender.TickAgent(171, this.init19, sender, string.Empty, 0f);
        {
            Behave.Runtime.Tree local = sender;
            local.LastTickedAction = 171;
            local.LastTicked = 171;
        }
        this.init19 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset19(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset19(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Re-arms init19 and resets action 171, only after node 19 ran.
    /// </summary>
    private void Reset19(Behave.Runtime.Tree sender)
    {
        if (!this.rst19)
        {
            return;
        }
        this.init19 = true;
        sender.ResetAgent(171, sender, string.Empty, 0f);
        this.rst19 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender)
    {
        // Node 20 is a selector that tries sequence 18 first and node 19 if that fails. It is the
        // fifth and last step of sequence 21.
        this.rst20 = true;
        this.SetActiveComponent(20);
        Behave.Runtime.BehaveResult result;
        switch (this.idx20)
        {
        case 0:
            result = this.Tick18(sender);
            break;
        case 1:
            result = this.Tick19(sender);
            break;
        default:
            this.Reset20(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
        // A failed option advances idx20, and the selector then re-enters itself, so the next
        // option runs in the same tick. If both options fail, the selector fails.
        case Behave.Runtime.BehaveResult.Failure:
            if (++this.idx20 >= 2)
            {
                this.Reset20(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            switch (this.idx20 - 1)
            {
            case 0:
                return this.Tick20(sender);
            case 1:
                return this.Tick20(sender);
            }
            return Behave.Runtime.BehaveResult.Running;
        // The first successful option ends the selector with Success and rewinds it.
        case Behave.Runtime.BehaveResult.Success:
            this.Reset20(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Rewinds to option 0 and resets sequence 18 and node 19.
    /// </summary>
    private void Reset20(Behave.Runtime.Tree sender)
    {
        if (!this.rst20)
        {
            return;
        }
        this.idx20 = 0;
        this.Reset18(sender);
        this.Reset19(sender);
        this.rst20 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender)
    {
        // Node 21 is a five-step sequence: nodes 6, 7 and 8, then selectors 14 and 20. It is the
        // first option of selector 26.
        this.rst21 = true;
        this.SetActiveComponent(21);
        Behave.Runtime.BehaveResult result;
        switch (this.idx21)
        {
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
        case 4:
            result = this.Tick20(sender);
            break;
        default:
            this.Reset21(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
        // Each success advances idx21; the fifth success completes the sequence.
        case Behave.Runtime.BehaveResult.Success:
            if (++this.idx21 >= 5)
            {
                this.Reset21(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            // Nodes 6 and 7 lead straight into the next step. After node 8 succeeds, the sequence
            // returns Running, and node 14 is ticked on the next call. After node 14 succeeds,
            // node 20 runs at once. Trace: tick 1 runs nodes 6, 7 and 8, each with Success, so
            // idx21 becomes 3 and the sequence returns Running; tick 2 starts at node 14.
            switch (this.idx21 - 1)
            {
            case 0:
                return this.Tick21(sender);
            case 1:
                return this.Tick21(sender);
            case 3:
                return this.Tick21(sender);
            case 4:
                return this.Tick21(sender);
            }
            return Behave.Runtime.BehaveResult.Running;
        // Any failed step fails the sequence, which lets selector 26 fall back to sequence 25.
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset21(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    private void Reset21(Behave.Runtime.Tree sender)
    {
        if (!this.rst21)
        {
            return;
        }
        // Rewinds to node 6 and resets all five children; their own guards skip any child that was
        // never entered.
        this.idx21 = 0;
        this.Reset6(sender);
        this.Reset7(sender);
        this.Reset8(sender);
        this.Reset14(sender);
        this.Reset20(sender);
        this.rst21 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender)
    {
        // Node 22 is the first step of sequence 25, the fallback option of selector 26.
        this.rst22 = true;
        this.SetActiveComponent(22);
        // Action 123 with "alerted" and 0: the same ID and string as node 6, but a float of 0
        // instead of 1.
        Behave.Runtime.BehaveResult result = sender.TickAgent(123, this.init22, sender, "alerted", 0f);
        {
            Behave.Runtime.Tree local = sender;
            local.LastTickedAction = 123;
            local.LastTicked = 123;
        }
        this.init22 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset22(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset22(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Re-arms init22 and resets action 123 with "alerted" and 0, only after node 22 ran.
    /// </summary>
    private void Reset22(Behave.Runtime.Tree sender)
    {
        if (!this.rst22)
        {
            return;
        }
        this.init22 = true;
        sender.ResetAgent(123, sender, "alerted", 0f);
        this.rst22 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick23(Behave.Runtime.Tree sender)
    {
        // Node 23 ticks the shared ref11 with an empty c2p0, as node 13 does.
        this.rst23 = true;
        this.SetActiveComponent(23);
        this.ref11.c2p0 = string.Empty;
        switch (this.ref11.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset23(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset23(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets the shared ref11, guarded by rst23.
    /// </summary>
    private void Reset23(Behave.Runtime.Tree sender)
    {
        if (!this.rst23)
        {
            return;
        }
        this.ref11.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst23 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick24(Behave.Runtime.Tree sender)
    {
        // Node 24 is the last step of sequence 25 and runs action 171 with an empty string and 0,
        // as node 19 does, but with its own init flag.
        this.rst24 = true;
        this.SetActiveComponent(24);
        Behave.Runtime.BehaveResult result = sender.TickAgent(171, this.init24, sender, string.Empty, 0f);
        {
            Behave.Runtime.Tree local = sender;
            local.LastTickedAction = 171;
            local.LastTicked = 171;
        }
        this.init24 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset24(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset24(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Re-arms init24 and resets action 171, only after node 24 ran.
    /// </summary>
    private void Reset24(Behave.Runtime.Tree sender)
    {
        if (!this.rst24)
        {
            return;
        }
        this.init24 = true;
        sender.ResetAgent(171, sender, string.Empty, 0f);
        this.rst24 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick25(Behave.Runtime.Tree sender)
    {
        // Node 25 is a sequence over nodes 22, 23 and 24.
        this.rst25 = true;
        this.SetActiveComponent(25);
        Behave.Runtime.BehaveResult result;
        switch (this.idx25)
        {
        case 0:
            result = this.Tick22(sender);
            break;
        case 1:
            result = this.Tick23(sender);
            break;
        case 2:
            result = this.Tick24(sender);
            break;
        default:
            this.Reset25(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            if (++this.idx25 >= 3)
            {
                this.Reset25(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            // Every completed step re-enters the sequence at once, so all three steps can finish
            // in a single tick; only a Running child makes the sequence return Running.
            switch (this.idx25 - 1)
            {
            case 0:
                return this.Tick25(sender);
            case 1:
                return this.Tick25(sender);
            case 2:
                return this.Tick25(sender);
            }
            return Behave.Runtime.BehaveResult.Running;
        // A failing step fails the sequence and rewinds it to node 22.
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset25(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Rewinds to node 22 and resets the three children through their own guards.
    /// </summary>
    private void Reset25(Behave.Runtime.Tree sender)
    {
        if (!this.rst25)
        {
            return;
        }
        this.idx25 = 0;
        this.Reset22(sender);
        this.Reset23(sender);
        this.Reset24(sender);
        this.rst25 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick26(Behave.Runtime.Tree sender)
    {
        // Node 26 is a selector that tries sequence 21 first and then sequence 25.
        this.rst26 = true;
        this.SetActiveComponent(26);
        Behave.Runtime.BehaveResult result;
        switch (this.idx26)
        {
        case 0:
            result = this.Tick21(sender);
            break;
        case 1:
            result = this.Tick25(sender);
            break;
        default:
            this.Reset26(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
        // When sequence 21 fails, sequence 25 is tried in the same tick; if both fail, the
        // selector fails.
        case Behave.Runtime.BehaveResult.Failure:
            if (++this.idx26 >= 2)
            {
                this.Reset26(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            switch (this.idx26 - 1)
            {
            case 0:
                return this.Tick26(sender);
            case 1:
                return this.Tick26(sender);
            }
            return Behave.Runtime.BehaveResult.Running;
        // Either sequence succeeding ends the selector with Success and rewinds it.
        case Behave.Runtime.BehaveResult.Success:
            this.Reset26(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Rewinds to option 0 and resets sequences 21 and 25.
    /// </summary>
    private void Reset26(Behave.Runtime.Tree sender)
    {
        if (!this.rst26)
        {
            return;
        }
        this.idx26 = 0;
        this.Reset21(sender);
        this.Reset25(sender);
        this.rst26 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick27(Behave.Runtime.Tree sender)
    {
        // Node 27 only wraps node 26 and passes its result through. It is the last step of
        // sequence 28.
        this.rst27 = true;
        this.SetActiveComponent(27);
        switch (this.Tick26(sender))
        {
        case Behave.Runtime.BehaveResult.Success:
            this.Reset27(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset27(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets node 26 through that node's own guard.
    /// </summary>
    private void Reset27(Behave.Runtime.Tree sender)
    {
        if (!this.rst27)
        {
            return;
        }
        this.Reset26(sender);
        this.rst27 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick28(Behave.Runtime.Tree sender)
    {
        // Node 28 is a sequence over nodes 3, 4, 5 and 27 and is the last option of selector 29.
        this.rst28 = true;
        this.SetActiveComponent(28);
        Behave.Runtime.BehaveResult result;
        switch (this.idx28)
        {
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
            result = this.Tick27(sender);
            break;
        default:
            this.Reset28(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            if (++this.idx28 >= 4)
            {
                this.Reset28(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            // Every completed step re-enters the sequence at once, so nodes 3, 4, 5 and 27 can all
            // finish in one tick.
            switch (this.idx28 - 1)
            {
            case 0:
                return this.Tick28(sender);
            case 1:
                return this.Tick28(sender);
            case 2:
                return this.Tick28(sender);
            case 3:
                return this.Tick28(sender);
            }
            return Behave.Runtime.BehaveResult.Running;
        // A failing step fails the sequence, and with it selector 29, since node 28 is its last
        // option.
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset28(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Rewinds to node 3 and resets the four children through their own guards.
    /// </summary>
    private void Reset28(Behave.Runtime.Tree sender)
    {
        if (!this.rst28)
        {
            return;
        }
        this.idx28 = 0;
        this.Reset3(sender);
        this.Reset4(sender);
        this.Reset5(sender);
        this.Reset27(sender);
        this.rst28 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick29(Behave.Runtime.Tree sender)
    {
        // Node 29 is a selector over node 1, node 2 and sequence 28, and is the second step of the
        // root sequence.
        this.rst29 = true;
        this.SetActiveComponent(29);
        Behave.Runtime.BehaveResult result;
        switch (this.idx29)
        {
        case 0:
            result = this.Tick1(sender);
            break;
        case 1:
            result = this.Tick2(sender);
            break;
        case 2:
            result = this.Tick28(sender);
            break;
        default:
            this.Reset29(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Failure:
            if (++this.idx29 >= 3)
            {
                this.Reset29(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            // A failed option advances idx29, and the selector re-enters itself, so all three
            // options can be tried in one tick. When the third option also fails, idx29 is 3 and
            // the selector fails.
            switch (this.idx29 - 1)
            {
            case 0:
                return this.Tick29(sender);
            case 1:
                return this.Tick29(sender);
            case 2:
                return this.Tick29(sender);
            }
            return Behave.Runtime.BehaveResult.Running;
        // The first option that succeeds ends the selector with Success, which lets the root
        // succeed.
        case Behave.Runtime.BehaveResult.Success:
            this.Reset29(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Rewinds to node 1 and resets node 1, node 2 and sequence 28.
    /// </summary>
    private void Reset29(Behave.Runtime.Tree sender)
    {
        if (!this.rst29)
        {
            return;
        }
        this.idx29 = 0;
        this.Reset1(sender);
        this.Reset2(sender);
        this.Reset28(sender);
        this.rst29 = false;
        return;
    }

    /// <summary>Evaluate tree</summary>
    /// <param name="sender">Tree which is sending the call.</param>
    private Behave.Runtime.BehaveResult Tick30(Behave.Runtime.Tree sender)
    {
        // Node 30 is the root: a sequence that runs node 0 and then selector 29.
        this.rst30 = true;
        this.SetActiveComponent(30);
        Behave.Runtime.BehaveResult result;
        switch (this.idx30)
        {
        case 0:
            result = this.Tick0(sender);
            break;
        case 1:
            result = this.Tick29(sender);
            break;
        default:
            // Reached only when idx30 is already 2 or more on entry; the root then resets and
            // reports Success.
            this.Reset30(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
            if (++this.idx30 >= 2)
            {
                this.Reset30(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            // After node 0 succeeds, the root re-enters itself and ticks node 29 in the same call.
            // Trace: idx30 is 0 and node 0 succeeds, so idx30 becomes 1 and the recursive call
            // ticks node 29. If node 29 succeeds, idx30 reaches 2, and the root resets and returns
            // Success. If node 29 returns Running, idx30 stays 1, and the next Tick resumes at
            // node 29 without running node 0 again.
            switch (this.idx30 - 1)
            {
            case 0:
                return this.Tick30(sender);
            case 1:
                return this.Tick30(sender);
            }
            return Behave.Runtime.BehaveResult.Running;
        // A failure of node 0 or node 29 fails the whole tree and rewinds it, so the next Tick
        // starts again at node 0.
        case Behave.Runtime.BehaveResult.Failure:
            this.Reset30(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    private void Reset30(Behave.Runtime.Tree sender)
    {
        if (!this.rst30)
        {
            return;
        }
        // Entry point of the reset pass started by Reset. It rewinds the root and resets node 0
        // and selector 29, which recurse through every node whose flag is set.
        this.idx30 = 0;
        this.Reset0(sender);
        this.Reset29(sender);
        this.rst30 = false;
        return;
    }
}
