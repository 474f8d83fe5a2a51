/*
 * Runs one behaviour tree for an agent, and Tick enters its root node, Tick24. Each TickN/ResetN
 * pair is one node of three kinds: a composite that keeps its current child in idxN, a leaf that
 * passes an action ID, a string and a float to sender.TickAgent, or a wrapper that ticks a nested
 * tree held in refN. TickAgent and ResetAgent send each action ID to optional init, tick and reset
 * delegates, which the three Set...Forward methods or ReflectForwards bind. When a delegate is
 * missing, the agent's own Tick or Reset runs instead. Node state survives between ticks, so a
 * Running node resumes where it stopped. A Reset asked for during a tick waits until the tick
 * ends.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;
using Object = System.Object;

/// <summary>
/// The tree's shape is the call nesting from Tick24 down to the leaves. To change the structure,
/// edit both the TickN method that chooses children and the matching ResetN method that clears
/// them.
/// </summary>
public class BTSL0BehaveLibraryT8 : Tree {
    /// <summary>
    /// Init delegate for action 88. TickAgent calls it only when its init argument is true, and
    /// always before the tick step. A Failure from it ends the action at once. When it is null, the
    /// action has no init step.
    /// </summary>
    private TickForward AIFAlertFriends;
    /// <summary>
    /// Tick delegate for action 88. When it is set, TickAgent returns its result. When it is null,
    /// the agent's own Tick runs instead.
    /// </summary>
    private TickForward ATFAlertFriends;
    /// <summary>
    /// Reset delegate for action 88, which ResetAgent calls in place of the agent's Reset. The same
    /// AIF/ATF/ARF triple repeats for every action ID listed in sa, 46 triples in all.
    /// </summary>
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
    private TickForward AIFClearPath;
    private TickForward ATFClearPath;
    private ResetForward ARFClearPath;
    private TickForward AIFDeadManualMobs;
    private TickForward ATFDeadManualMobs;
    private ResetForward ARFDeadManualMobs;
    private TickForward AIFEnginePause;
    private TickForward ATFEnginePause;
    private ResetForward ARFEnginePause;
    /// <summary>
    /// Failure and Success are ordinary actions here, with IDs 106 and 173. Their result comes from
    /// whatever delegate or agent handles them, just as for any other action.
    /// </summary>
    private TickForward AIFFailure;
    private TickForward ATFFailure;
    private ResetForward ARFFailure;
    private TickForward AIFHasField;
    private TickForward ATFHasField;
    private ResetForward ARFHasField;
    private TickForward AIFHasPath;
    private TickForward ATFHasPath;
    private ResetForward ARFHasPath;
    private TickForward AIFIsDead;
    private TickForward ATFIsDead;
    private ResetForward ARFIsDead;
    private TickForward AIFIsFieldBool;
    private TickForward ATFIsFieldBool;
    private ResetForward ARFIsFieldBool;
    private TickForward AIFIsStunned;
    private TickForward ATFIsStunned;
    private ResetForward ARFIsStunned;
    private TickForward AIFNextPathTarget;
    private TickForward ATFNextPathTarget;
    private ResetForward ARFNextPathTarget;
    private TickForward AIFPathCompleted;
    private TickForward ATFPathCompleted;
    private ResetForward ARFPathCompleted;
    private TickForward AIFPathToTarget;
    private TickForward ATFPathToTarget;
    private ResetForward ARFPathToTarget;
    private TickForward AIFPersistShake;
    private TickForward ATFPersistShake;
    private ResetForward ARFPersistShake;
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
    private TickForward AIFPreFire;
    private TickForward ATFPreFire;
    private ResetForward ARFPreFire;
    private TickForward AIFPutFieldBool;
    private TickForward ATFPutFieldBool;
    private ResetForward ARFPutFieldBool;
    private TickForward AIFRandomWait;
    private TickForward ATFRandomWait;
    private ResetForward ARFRandomWait;
    private TickForward AIFRemoveField;
    private TickForward ATFRemoveField;
    private ResetForward ARFRemoveField;
    private TickForward AIFRotateToTarget;
    private TickForward ATFRotateToTarget;
    private ResetForward ARFRotateToTarget;
    private TickForward AIFSetAlert;
    private TickForward ATFSetAlert;
    private ResetForward ARFSetAlert;
    private TickForward AIFSetTargetAsPlayer;
    private TickForward ATFSetTargetAsPlayer;
    private ResetForward ARFSetTargetAsPlayer;
    private TickForward AIFSetTargetAsRandomPathnode;
    private TickForward ATFSetTargetAsRandomPathnode;
    private ResetForward ARFSetTargetAsRandomPathnode;
    private TickForward AIFSplode;
    private TickForward ATFSplode;
    private ResetForward ARFSplode;
    private TickForward AIFStartBoosting;
    private TickForward ATFStartBoosting;
    private ResetForward ARFStartBoosting;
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
    private TickForward AIFSuicide;
    private TickForward ATFSuicide;
    private ResetForward ARFSuicide;
    private TickForward AIFTargetDistanceGreaterThan;
    private TickForward ATFTargetDistanceGreaterThan;
    private ResetForward ARFTargetDistanceGreaterThan;
    private TickForward AIFTargetInAngle;
    private TickForward ATFTargetInAngle;
    private ResetForward ARFTargetInAngle;
    private TickForward AIFTargetVisible;
    private TickForward ATFTargetVisible;
    private ResetForward ARFTargetVisible;
    private TickForward AIFThrustToTarget;
    private TickForward ATFThrustToTarget;
    private ResetForward ARFThrustToTarget;
    private TickForward AIFToggleShields;
    private TickForward ATFToggleShields;
    private ResetForward ARFToggleShields;
    private TickForward AIFToggleSounds;
    private TickForward ATFToggleSounds;
    private ResetForward ARFToggleSounds;
    private TickForward AIFWait;
    private TickForward ATFWait;
    private ResetForward ARFWait;
    /// <summary>
    /// Builds a ready tree. It creates the nested trees, marks every leaf as needing its init step,
    /// sets the idle markers that Reset also restores, and calls Init with the agent. When
    /// reflectAgent is true, it then passes the agent to ReflectForwards.
    /// </summary>
    internal BTSL0BehaveLibraryT8(IAgent agent, ICollection collection, bool reflectAgent) {
        // These are the nested trees used by the wrapper nodes Tick0 to Tick4, Tick9, Tick15 and
        // Tick20. SetActiveComponent maps the same component numbers to these fields.
        ref0 = new BTSL0BehaveLibraryT37();
        ref1 = new BTSL0BehaveLibraryT57();
        ref2 = new BTSL0BehaveLibraryT63();
        ref3 = new BTSL0BehaveLibraryT55();
        ref4 = new BTSL0BehaveLibraryT71();
        // A true initN tells that leaf's next TickAgent call to run the init step. A leaf sets its
        // flag false only while its action is Running.
        init5 = true;
        init6 = true;
        init7 = true;
        init8 = true;
        ref9 = new BTSL0BehaveLibraryT51();
        init11 = true;
        init12 = true;
        init13 = true;
        init14 = true;
        ref15 = new BTSL0BehaveLibraryT40();
        init19 = true;
        ref20 = new BTSL0BehaveLibraryT60();
        // Calls the runtime's Init first, as the parameterless constructor also does.
        Behave.Runtime.Core.Init();
        // Keeps the collection passed by the caller on the tree.
        this.ActiveCollection = collection;
        // 85 is the same context value that Reset restores. The only other write in this class is
        // in Tick8, which puts 83 on the sender's context.
        ActiveContext = 85;
        // 188 is the idle ID. TickAgent and ResetAgent set ActiveID back to it after every call,
        // and Reset sets all three fields to it.
        LastTickedAction = 
            LastTicked =
                ActiveID = 188;
        // Same value that Reset restores. 189 is not one of the action IDs in sa.
        LastTickedDecorator = 189;
        // -1 matches no node number passed to SetActiveComponent here (those run from 0 to 24), so
        // it marks that no node has run yet.
        ActiveComponent = -1;
        // Both flags start false. Tick sets TickActive only for the length of one walk.
        TickInit = TickActive = false;
        // Init runs with the agent before ReflectForwards binds any delegate.
        Init(agent);
        // With reflectAgent false, no delegate is bound. Every action then falls back to the
        // agent's own Tick and Reset until a Set...Forward method or ReflectForwards is called.
        if (reflectAgent) {
            ReflectForwards(agent);
        }
    }
    /// <summary>
    /// Shorthand that always reflects the agent's forwards.
    /// </summary>
    internal BTSL0BehaveLibraryT8(IAgent agent, ICollection collection)
    : this(agent, collection, true) { }
    /// <summary>
    /// Field initializers run before any constructor body. These instances and true flags therefore
    /// exist even when the parameterless constructor is used.
    /// </summary>
    BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
    BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
    BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
    BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
    BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();
    /// <summary>
    /// There is one init flag per leaf node number: 5, 6, 7, 8, 11, 12, 13, 14 and 19.
    /// </summary>
    Boolean init5 = true;
    Boolean init6 = true;
    Boolean init7 = true;
    Boolean init8 = true;
    BTSL0BehaveLibraryT51 ref9 = new BTSL0BehaveLibraryT51();
    Boolean init11 = true;
    Boolean init12 = true;
    Boolean init13 = true;
    Boolean init14 = true;
    BTSL0BehaveLibraryT40 ref15 = new BTSL0BehaveLibraryT40();
    Boolean init19 = true;
    BTSL0BehaveLibraryT60 ref20 = new BTSL0BehaveLibraryT60();
    /// <summary>
    /// Only calls the runtime Init. No collection, agent, Init call or forwards are set, and
    /// ActiveID and the other markers keep their default field values.
    /// </summary>
    internal BTSL0BehaveLibraryT8() {
        Behave.Runtime.Core.Init();
    }
    /// <summary>
    /// Action IDs this tree handles, in ascending order. The same 46 IDs appear as cases in
    /// TickAgent, ResetAgent and the three Set...Forward methods, and as calls in ReflectForwards.
    /// All of these places must change together.
    /// </summary>
    static int[] sa = {
        88, 89, 90, 93, 94, 
        95, 96, 99, 105, 106, 
        116, 117, 122, 123, 126, 
        128, 129, 130, 131, 133, 
        134, 135, 136, 139, 140, 
        143, 146, 152, 155, 156, 
        158, 164, 165, 168, 170, 
        171, 172, 173, 174, 176, 
        177, 179, 182, 183, 184, 
        185
    };
    /// <summary>
    /// Reports the ActionType type of BLSL0BehaveLibrary as this tree's action library.
    /// </summary>
    public override Type LibraryActions {
        get { 
            return typeof(BLSL0BehaveLibrary.ActionType);
        }
    }
    /// <summary>
    /// Returns sa, the same static array for every instance.
    /// </summary>
    public override int[] SupportedActions {
        get { 
            return sa;
        }
    }
    /// <summary>
    /// A fixed value of 20 for every instance. Nothing in this class reads it.
    /// </summary>
    public override float Frequency {
        get { 
            return 20;
        }
    }
    /// <summary>
    /// Fixed tree name, also returned by ToString.
    /// </summary>
    public override String Name {
        get { 
            return "SL0/0Mobs/008KamikazeMob";
        }
    }
    public override String ToString() {
        return Name;
    }
    /// <summary>
    /// Fixed constant. Nothing in this class reads it.
    /// </summary>
    public override int DataSize {
        get { 
            return 2026;
        }
    }
    /// <summary>
    /// Records which node is running. Every TickN calls this on entry with its own number, so after
    /// a walk ActiveComponent holds the last node entered. Only wrapper nodes 0 to 4, 9, 15 and 20
    /// get a nested tree in ActiveReferenceTree.
    /// </summary>
    void SetActiveComponent(int id) {
        ActiveComponent = id;
        switch (id) {
            case 0 :
                ActiveReferenceTree = ref0;
                break;
            case 1 :
                ActiveReferenceTree = ref1;
                break;
            case 2 :
                ActiveReferenceTree = ref2;
                break;
            case 3 :
                ActiveReferenceTree = ref3;
                break;
            case 4 :
                ActiveReferenceTree = ref4;
                break;
            case 9 :
                ActiveReferenceTree = ref9;
                break;
            case 15 :
                ActiveReferenceTree = ref15;
                break;
            case 20 :
                ActiveReferenceTree = ref20;
                break;
            // Leaves and composites own no nested tree. A reference left by an earlier wrapper is
            // therefore replaced with null here.
            default :
                ActiveReferenceTree = null;
                break;
        }
    }
    /// <summary>
    /// Walks the tree once from the root. The result is whatever Tick24 returns: Success, Failure
    /// or Running. The agent and data are held on the tree only during the walk. Leaves and
    /// wrappers read them through sender.ActiveAgent and sender.ActiveData.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, Object data) {
        // While TickActive is true, Reset only records a request instead of clearing node state
        // under the running walk.
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        // Stamps the tick with the runtime's current time before any node runs.
        LastTickTime = Behave.Runtime.Resources.Time;
        // Tick24 is the root. The sender passed in here is handed down unchanged to every node and
        // used for every TickAgent and ResetAgent call.
        BehaveResult treeResult = Tick24(sender);
        // Cleared before any deferred reset, so no agent or data stay on the tree between ticks.
        // Reset sets them again for its own pass.
        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;
        // A Reset asked for during the walk runs now, after the walk has unwound, with the same
        // agent, sender and data. Example: an action calls Reset mid-tick, so Reset only sets
        // ResetRequest. Tick24 then finishes and returns Running. This reset clears every node,
        // and Running is still returned. If the root had already succeeded, Reset24 had already
        // run, so only the idle markers change.
        if (ResetRequest) {
            Reset(agent, sender, data);
        }
        return treeResult;
    }
    /// <summary>
    /// Clears the state of every node that has run, by way of the root's Reset24. It then restores
    /// the idle markers that the constructor set.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, Object data) {
        // Called while a walk is under way. Clearing idxN and rstN now would change nodes still on
        // the call stack, so the reset is deferred and Tick performs it when the walk ends.
        if (TickActive) {
            ResetRequest = true;
            return;
        }
        // Clears the request first, so a reset triggered from Tick is not repeated on later ticks.
        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;
        // Reset24 cascades down the tree. Each composite calls its children's Reset methods, and
        // each one acts only if its rstN flag shows that it ran since the last reset.
        Reset24(sender);
        ActiveData = null;
        ActiveAgent = null;
        // Same idle values the constructor sets, so a reset tree looks like a new one to anything
        // reading these fields.
        LastTickedAction = 
            LastTicked =
                ActiveID = 188;
        LastTickedDecorator = 189;
        ActiveContext = 85;
    }
    /// <summary>
    /// Runs one action for a leaf node and returns the handler's result, or Failure for an unknown
    /// ID. The ID picks the action. Init is true on the first tick since the action last finished
    /// or was reset. The string and float parameters are published on the tree for the handler to
    /// read.
    /// </summary>
    public override BehaveResult TickAgent(int id, Boolean init, Tree sender, String stringParameter, Single floatParameter) {
        // Starts at Success so that, when init is true but no init delegate is bound, the Failure
        // check below passes and the tick step still runs.
        BehaveResult result = BehaveResult.Success;
        // ActiveID, TickInit and the two parameters stay set only for this call, while the handler
        // runs.
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        // Every case follows the same order: the optional init delegate, then the tick delegate if
        // bound, else the agent's Tick. Example with ID 183, init true and only ATFToggleShields
        // bound: the init delegate is null, so result stays Success, and ATFToggleShields runs and
        // its result is returned.
        switch (id) {
            // Of the 46 cases, only IDs 96, 123, 168, 171 and 183 are ticked by leaves in this
            // class. The other cases serve any other caller of TickAgent on this tree.
            case 88 :
                // The init step runs only on a leaf's first tick. A leaf whose action returned
                // Running passes false next time and goes straight to the tick step.
                if (init) {
                    if (AIFAlertFriends != null) {
                        result = AIFAlertFriends(sender);
                    }
                    // A failing init ends the action, and neither the tick delegate nor the
                    // agent's Tick is called. Running or Success from the init step does not stop
                    // the action, and the tick step overwrites that value.
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                // A bound tick delegate replaces the agent's own Tick entirely, and its result is
                // the action's result.
                if (ATFAlertFriends != null) {
                    result = ATFAlertFriends(sender);
                    break;
                }
                // Fallback when no tick delegate is bound. The agent attached to the sender
                // handles the action and receives the sender. The ID and parameters were stored on
                // this tree just above.
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 89 :
                if (init) {
                    if (AIFAnimateDead != null) {
                        result = AIFAnimateDead(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFAnimateDead != null) {
                    result = ATFAnimateDead(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 90 :
                if (init) {
                    if (AIFCanSeePlayer != null) {
                        result = AIFCanSeePlayer(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFCanSeePlayer != null) {
                    result = ATFCanSeePlayer(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 93 :
                if (init) {
                    if (AIFCleanUpDead != null) {
                        result = AIFCleanUpDead(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFCleanUpDead != null) {
                    result = ATFCleanUpDead(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 94 :
                if (init) {
                    if (AIFClearBlackboard != null) {
                        result = AIFClearBlackboard(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFClearBlackboard != null) {
                    result = ATFClearBlackboard(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 95 :
                if (init) {
                    if (AIFClearHits != null) {
                        result = AIFClearHits(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFClearHits != null) {
                    result = ATFClearHits(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            // ClearPath action, ticked by leaf Tick8 with the string path and float 0.
            case 96 :
                if (init) {
                    if (AIFClearPath != null) {
                        result = AIFClearPath(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFClearPath != null) {
                    result = ATFClearPath(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 99 :
                if (init) {
                    if (AIFDeadManualMobs != null) {
                        result = AIFDeadManualMobs(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFDeadManualMobs != null) {
                    result = ATFDeadManualMobs(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 105 :
                if (init) {
                    if (AIFEnginePause != null) {
                        result = AIFEnginePause(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFEnginePause != null) {
                    result = ATFEnginePause(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 106 :
                if (init) {
                    if (AIFFailure != null) {
                        result = AIFFailure(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFFailure != null) {
                    result = ATFFailure(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 116 :
                if (init) {
                    if (AIFHasField != null) {
                        result = AIFHasField(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFHasField != null) {
                    result = ATFHasField(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 117 :
                if (init) {
                    if (AIFHasPath != null) {
                        result = AIFHasPath(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFHasPath != null) {
                    result = ATFHasPath(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 122 :
                if (init) {
                    if (AIFIsDead != null) {
                        result = AIFIsDead(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFIsDead != null) {
                    result = ATFIsDead(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            // IsFieldBool action, used by four leaves: Tick5 and Tick19 with alerted, and Tick6
            // and Tick11 with playerVisible. Each of these passes a float of 1 or 0.
            case 123 :
                if (init) {
                    if (AIFIsFieldBool != null) {
                        result = AIFIsFieldBool(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFIsFieldBool != null) {
                    result = ATFIsFieldBool(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 126 :
                if (init) {
                    if (AIFIsStunned != null) {
                        result = AIFIsStunned(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFIsStunned != null) {
                    result = ATFIsStunned(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 128 :
                if (init) {
                    if (AIFNextPathTarget != null) {
                        result = AIFNextPathTarget(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFNextPathTarget != null) {
                    result = ATFNextPathTarget(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 129 :
                if (init) {
                    if (AIFPathCompleted != null) {
                        result = AIFPathCompleted(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFPathCompleted != null) {
                    result = ATFPathCompleted(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 130 :
                if (init) {
                    if (AIFPathToTarget != null) {
                        result = AIFPathToTarget(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFPathToTarget != null) {
                    result = ATFPathToTarget(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 131 :
                if (init) {
                    if (AIFPersistShake != null) {
                        result = AIFPersistShake(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFPersistShake != null) {
                    result = ATFPersistShake(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 133 :
                if (init) {
                    if (AIFPlayMobSound != null) {
                        result = AIFPlayMobSound(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFPlayMobSound != null) {
                    result = ATFPlayMobSound(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 134 :
                if (init) {
                    if (AIFPollMobHit != null) {
                        result = AIFPollMobHit(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFPollMobHit != null) {
                    result = ATFPollMobHit(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 135 :
                if (init) {
                    if (AIFPollPlayer != null) {
                        result = AIFPollPlayer(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFPollPlayer != null) {
                    result = ATFPollPlayer(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 136 :
                if (init) {
                    if (AIFPollPlayerCone != null) {
                        result = AIFPollPlayerCone(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFPollPlayerCone != null) {
                    result = ATFPollPlayerCone(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 139 :
                if (init) {
                    if (AIFPreFire != null) {
                        result = AIFPreFire(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFPreFire != null) {
                    result = ATFPreFire(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 140 :
                if (init) {
                    if (AIFPutFieldBool != null) {
                        result = AIFPutFieldBool(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFPutFieldBool != null) {
                    result = ATFPutFieldBool(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 143 :
                if (init) {
                    if (AIFRandomWait != null) {
                        result = AIFRandomWait(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFRandomWait != null) {
                    result = ATFRandomWait(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 146 :
                if (init) {
                    if (AIFRemoveField != null) {
                        result = AIFRemoveField(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFRemoveField != null) {
                    result = ATFRemoveField(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 152 :
                if (init) {
                    if (AIFRotateToTarget != null) {
                        result = AIFRotateToTarget(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFRotateToTarget != null) {
                    result = ATFRotateToTarget(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 155 :
                if (init) {
                    if (AIFSetAlert != null) {
                        result = AIFSetAlert(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFSetAlert != null) {
                    result = ATFSetAlert(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 156 :
                if (init) {
                    if (AIFSetTargetAsPlayer != null) {
                        result = AIFSetTargetAsPlayer(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFSetTargetAsPlayer != null) {
                    result = ATFSetTargetAsPlayer(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 158 :
                if (init) {
                    if (AIFSetTargetAsRandomPathnode != null) {
                        result = AIFSetTargetAsRandomPathnode(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFSetTargetAsRandomPathnode != null) {
                    result = ATFSetTargetAsRandomPathnode(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 164 :
                if (init) {
                    if (AIFSplode != null) {
                        result = AIFSplode(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFSplode != null) {
                    result = ATFSplode(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 165 :
                if (init) {
                    if (AIFStartBoosting != null) {
                        result = AIFStartBoosting(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFStartBoosting != null) {
                    result = ATFStartBoosting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            // StopBoosting action, ticked by leaf Tick14 with the string boosting.
            case 168 :
                if (init) {
                    if (AIFStopBoosting != null) {
                        result = AIFStopBoosting(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFStopBoosting != null) {
                    result = ATFStopBoosting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 170 :
                if (init) {
                    if (AIFStopRotating != null) {
                        result = AIFStopRotating(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFStopRotating != null) {
                    result = ATFStopRotating(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            // StopShooting action, ticked by leaf Tick13 with an empty string.
            case 171 :
                if (init) {
                    if (AIFStopShooting != null) {
                        result = AIFStopShooting(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFStopShooting != null) {
                    result = ATFStopShooting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 172 :
                if (init) {
                    if (AIFStopThrusting != null) {
                        result = AIFStopThrusting(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFStopThrusting != null) {
                    result = ATFStopThrusting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 173 :
                if (init) {
                    if (AIFSuccess != null) {
                        result = AIFSuccess(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFSuccess != null) {
                    result = ATFSuccess(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 174 :
                if (init) {
                    if (AIFSuicide != null) {
                        result = AIFSuicide(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFSuicide != null) {
                    result = ATFSuicide(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 176 :
                if (init) {
                    if (AIFTargetDistanceGreaterThan != null) {
                        result = AIFTargetDistanceGreaterThan(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFTargetDistanceGreaterThan != null) {
                    result = ATFTargetDistanceGreaterThan(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 177 :
                if (init) {
                    if (AIFTargetInAngle != null) {
                        result = AIFTargetInAngle(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFTargetInAngle != null) {
                    result = ATFTargetInAngle(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 179 :
                if (init) {
                    if (AIFTargetVisible != null) {
                        result = AIFTargetVisible(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFTargetVisible != null) {
                    result = ATFTargetVisible(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 182 :
                if (init) {
                    if (AIFThrustToTarget != null) {
                        result = AIFThrustToTarget(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFThrustToTarget != null) {
                    result = ATFThrustToTarget(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            // ToggleShields action, ticked by leaf Tick7 with float 1 and by leaf Tick12 with
            // float 0.
            case 183 :
                if (init) {
                    if (AIFToggleShields != null) {
                        result = AIFToggleShields(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFToggleShields != null) {
                    result = ATFToggleShields(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 184 :
                if (init) {
                    if (AIFToggleSounds != null) {
                        result = AIFToggleSounds(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFToggleSounds != null) {
                    result = ATFToggleSounds(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 185 :
                if (init) {
                    if (AIFWait != null) {
                        result = AIFWait(sender);
                    }
                    if (result == BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFWait != null) {
                    result = ATFWait(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            // An ID outside sa is logged and returns Failure, so a mismatch between a leaf and
            // this switch shows up as a failed action.
            default :
                Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
        }
        // Restores the idle markers, so a later reader never sees the parameters of an action that
        // has finished.
        ActiveID = 188;
        ActiveStringParameter = String.Empty;
        ActiveFloatParameter = 0;
        return result;
    }
    /// <summary>
    /// Resets one action for a leaf node, using the bound reset delegate if present and otherwise
    /// the agent's own Reset. Unlike TickAgent, it takes no init argument and returns no result.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, String stringParameter, Single floatParameter) {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        // Example: Reset8 calls this with ID 96 and the string path. With ARFClearPath null,
        // sender.ActiveAgent.Reset runs instead.
        switch (id) {
            case 88 :
                if (ARFAlertFriends != null) {
                    ARFAlertFriends(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 89 :
                if (ARFAnimateDead != null) {
                    ARFAnimateDead(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 90 :
                if (ARFCanSeePlayer != null) {
                    ARFCanSeePlayer(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 93 :
                if (ARFCleanUpDead != null) {
                    ARFCleanUpDead(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 94 :
                if (ARFClearBlackboard != null) {
                    ARFClearBlackboard(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 95 :
                if (ARFClearHits != null) {
                    ARFClearHits(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 96 :
                if (ARFClearPath != null) {
                    ARFClearPath(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 99 :
                if (ARFDeadManualMobs != null) {
                    ARFDeadManualMobs(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 105 :
                if (ARFEnginePause != null) {
                    ARFEnginePause(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 106 :
                if (ARFFailure != null) {
                    ARFFailure(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 116 :
                if (ARFHasField != null) {
                    ARFHasField(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 117 :
                if (ARFHasPath != null) {
                    ARFHasPath(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 122 :
                if (ARFIsDead != null) {
                    ARFIsDead(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 123 :
                if (ARFIsFieldBool != null) {
                    ARFIsFieldBool(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 126 :
                if (ARFIsStunned != null) {
                    ARFIsStunned(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 128 :
                if (ARFNextPathTarget != null) {
                    ARFNextPathTarget(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 129 :
                if (ARFPathCompleted != null) {
                    ARFPathCompleted(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 130 :
                if (ARFPathToTarget != null) {
                    ARFPathToTarget(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 131 :
                if (ARFPersistShake != null) {
                    ARFPersistShake(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 133 :
                if (ARFPlayMobSound != null) {
                    ARFPlayMobSound(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 134 :
                if (ARFPollMobHit != null) {
                    ARFPollMobHit(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 135 :
                if (ARFPollPlayer != null) {
                    ARFPollPlayer(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 136 :
                if (ARFPollPlayerCone != null) {
                    ARFPollPlayerCone(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 139 :
                if (ARFPreFire != null) {
                    ARFPreFire(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 140 :
                if (ARFPutFieldBool != null) {
                    ARFPutFieldBool(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 143 :
                if (ARFRandomWait != null) {
                    ARFRandomWait(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 146 :
                if (ARFRemoveField != null) {
                    ARFRemoveField(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 152 :
                if (ARFRotateToTarget != null) {
                    ARFRotateToTarget(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 155 :
                if (ARFSetAlert != null) {
                    ARFSetAlert(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 156 :
                if (ARFSetTargetAsPlayer != null) {
                    ARFSetTargetAsPlayer(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 158 :
                if (ARFSetTargetAsRandomPathnode != null) {
                    ARFSetTargetAsRandomPathnode(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 164 :
                if (ARFSplode != null) {
                    ARFSplode(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 165 :
                if (ARFStartBoosting != null) {
                    ARFStartBoosting(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 168 :
                if (ARFStopBoosting != null) {
                    ARFStopBoosting(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 170 :
                if (ARFStopRotating != null) {
                    ARFStopRotating(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 171 :
                if (ARFStopShooting != null) {
                    ARFStopShooting(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 172 :
                if (ARFStopThrusting != null) {
                    ARFStopThrusting(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 173 :
                if (ARFSuccess != null) {
                    ARFSuccess(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 174 :
                if (ARFSuicide != null) {
                    ARFSuicide(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 176 :
                if (ARFTargetDistanceGreaterThan != null) {
                    ARFTargetDistanceGreaterThan(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 177 :
                if (ARFTargetInAngle != null) {
                    ARFTargetInAngle(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 179 :
                if (ARFTargetVisible != null) {
                    ARFTargetVisible(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 182 :
                if (ARFThrustToTarget != null) {
                    ARFThrustToTarget(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 183 :
                if (ARFToggleShields != null) {
                    ARFToggleShields(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 184 :
                if (ARFToggleSounds != null) {
                    ARFToggleSounds(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 185 :
                if (ARFWait != null) {
                    ARFWait(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            // An unknown ID is ignored silently, with no log entry, unlike in TickAgent. Only the
            // markers below are restored.
            default :
                break;
        }
        // Same cleanup as at the end of TickAgent.
        ActiveID = 188;
        ActiveStringParameter = String.Empty;
        ActiveFloatParameter = 0;
    }
    /// <summary>
    /// Binds the init delegate for one action, or unbinds it when forward is null. Returns true
    /// when the ID belongs to this tree and false otherwise. A later binding replaces an earlier
    /// one for the same ID.
    /// </summary>
    public override Boolean SetInitForward(int id, TickForward forward) {
        switch (id) {
            case 88 :
                AIFAlertFriends = forward;
                break;
            case 89 :
                AIFAnimateDead = forward;
                break;
            case 90 :
                AIFCanSeePlayer = forward;
                break;
            case 93 :
                AIFCleanUpDead = forward;
                break;
            case 94 :
                AIFClearBlackboard = forward;
                break;
            case 95 :
                AIFClearHits = forward;
                break;
            case 96 :
                AIFClearPath = forward;
                break;
            case 99 :
                AIFDeadManualMobs = forward;
                break;
            case 105 :
                AIFEnginePause = forward;
                break;
            case 106 :
                AIFFailure = forward;
                break;
            case 116 :
                AIFHasField = forward;
                break;
            case 117 :
                AIFHasPath = forward;
                break;
            case 122 :
                AIFIsDead = forward;
                break;
            case 123 :
                AIFIsFieldBool = forward;
                break;
            case 126 :
                AIFIsStunned = forward;
                break;
            case 128 :
                AIFNextPathTarget = forward;
                break;
            case 129 :
                AIFPathCompleted = forward;
                break;
            case 130 :
                AIFPathToTarget = forward;
                break;
            case 131 :
                AIFPersistShake = forward;
                break;
            case 133 :
                AIFPlayMobSound = forward;
                break;
            case 134 :
                AIFPollMobHit = forward;
                break;
            case 135 :
                AIFPollPlayer = forward;
                break;
            case 136 :
                AIFPollPlayerCone = forward;
                break;
            case 139 :
                AIFPreFire = forward;
                break;
            case 140 :
                AIFPutFieldBool = forward;
                break;
            case 143 :
                AIFRandomWait = forward;
                break;
            case 146 :
                AIFRemoveField = forward;
                break;
            case 152 :
                AIFRotateToTarget = forward;
                break;
            case 155 :
                AIFSetAlert = forward;
                break;
            case 156 :
                AIFSetTargetAsPlayer = forward;
                break;
            case 158 :
                AIFSetTargetAsRandomPathnode = forward;
                break;
            case 164 :
                AIFSplode = forward;
                break;
            case 165 :
                AIFStartBoosting = forward;
                break;
            case 168 :
                AIFStopBoosting = forward;
                break;
            case 170 :
                AIFStopRotating = forward;
                break;
            case 171 :
                AIFStopShooting = forward;
                break;
            case 172 :
                AIFStopThrusting = forward;
                break;
            case 173 :
                AIFSuccess = forward;
                break;
            case 174 :
                AIFSuicide = forward;
                break;
            case 176 :
                AIFTargetDistanceGreaterThan = forward;
                break;
            case 177 :
                AIFTargetInAngle = forward;
                break;
            case 179 :
                AIFTargetVisible = forward;
                break;
            case 182 :
                AIFThrustToTarget = forward;
                break;
            case 183 :
                AIFToggleShields = forward;
                break;
            case 184 :
                AIFToggleSounds = forward;
                break;
            case 185 :
                AIFWait = forward;
                break;
            // IDs outside sa leave every field unchanged.
            default :
                return false;
        }
        return true;
    }
    /// <summary>
    /// Binds the tick delegate for one action, with the same return rule and null handling as
    /// SetInitForward. Once a delegate is bound, TickAgent no longer calls the agent's own Tick for
    /// that ID.
    /// </summary>
    public override Boolean SetTickForward(int id, TickForward forward) {
        switch (id) {
            case 88 :
                ATFAlertFriends = forward;
                break;
            case 89 :
                ATFAnimateDead = forward;
                break;
            case 90 :
                ATFCanSeePlayer = forward;
                break;
            case 93 :
                ATFCleanUpDead = forward;
                break;
            case 94 :
                ATFClearBlackboard = forward;
                break;
            case 95 :
                ATFClearHits = forward;
                break;
            case 96 :
                ATFClearPath = forward;
                break;
            case 99 :
                ATFDeadManualMobs = forward;
                break;
            case 105 :
                ATFEnginePause = forward;
                break;
            case 106 :
                ATFFailure = forward;
                break;
            case 116 :
                ATFHasField = forward;
                break;
            case 117 :
                ATFHasPath = forward;
                break;
            case 122 :
                ATFIsDead = forward;
                break;
            case 123 :
                ATFIsFieldBool = forward;
                break;
            case 126 :
                ATFIsStunned = forward;
                break;
            case 128 :
                ATFNextPathTarget = forward;
                break;
            case 129 :
                ATFPathCompleted = forward;
                break;
            case 130 :
                ATFPathToTarget = forward;
                break;
            case 131 :
                ATFPersistShake = forward;
                break;
            case 133 :
                ATFPlayMobSound = forward;
                break;
            case 134 :
                ATFPollMobHit = forward;
                break;
            case 135 :
                ATFPollPlayer = forward;
                break;
            case 136 :
                ATFPollPlayerCone = forward;
                break;
            case 139 :
                ATFPreFire = forward;
                break;
            case 140 :
                ATFPutFieldBool = forward;
                break;
            case 143 :
                ATFRandomWait = forward;
                break;
            case 146 :
                ATFRemoveField = forward;
                break;
            case 152 :
                ATFRotateToTarget = forward;
                break;
            case 155 :
                ATFSetAlert = forward;
                break;
            case 156 :
                ATFSetTargetAsPlayer = forward;
                break;
            case 158 :
                ATFSetTargetAsRandomPathnode = forward;
                break;
            case 164 :
                ATFSplode = forward;
                break;
            case 165 :
                ATFStartBoosting = forward;
                break;
            case 168 :
                ATFStopBoosting = forward;
                break;
            case 170 :
                ATFStopRotating = forward;
                break;
            case 171 :
                ATFStopShooting = forward;
                break;
            case 172 :
                ATFStopThrusting = forward;
                break;
            case 173 :
                ATFSuccess = forward;
                break;
            case 174 :
                ATFSuicide = forward;
                break;
            case 176 :
                ATFTargetDistanceGreaterThan = forward;
                break;
            case 177 :
                ATFTargetInAngle = forward;
                break;
            case 179 :
                ATFTargetVisible = forward;
                break;
            case 182 :
                ATFThrustToTarget = forward;
                break;
            case 183 :
                ATFToggleShields = forward;
                break;
            case 184 :
                ATFToggleSounds = forward;
                break;
            case 185 :
                ATFWait = forward;
                break;
            default :
                return false;
        }
        return true;
    }
    /// <summary>
    /// Binds the reset delegate for one action, which ResetAgent then calls instead of the agent's
    /// Reset. Returns false for IDs this tree does not handle.
    /// </summary>
    public override Boolean SetResetForward(int id, ResetForward forward) {
        switch (id) {
            case 88 :
                ARFAlertFriends = forward;
                break;
            case 89 :
                ARFAnimateDead = forward;
                break;
            case 90 :
                ARFCanSeePlayer = forward;
                break;
            case 93 :
                ARFCleanUpDead = forward;
                break;
            case 94 :
                ARFClearBlackboard = forward;
                break;
            case 95 :
                ARFClearHits = forward;
                break;
            case 96 :
                ARFClearPath = forward;
                break;
            case 99 :
                ARFDeadManualMobs = forward;
                break;
            case 105 :
                ARFEnginePause = forward;
                break;
            case 106 :
                ARFFailure = forward;
                break;
            case 116 :
                ARFHasField = forward;
                break;
            case 117 :
                ARFHasPath = forward;
                break;
            case 122 :
                ARFIsDead = forward;
                break;
            case 123 :
                ARFIsFieldBool = forward;
                break;
            case 126 :
                ARFIsStunned = forward;
                break;
            case 128 :
                ARFNextPathTarget = forward;
                break;
            case 129 :
                ARFPathCompleted = forward;
                break;
            case 130 :
                ARFPathToTarget = forward;
                break;
            case 131 :
                ARFPersistShake = forward;
                break;
            case 133 :
                ARFPlayMobSound = forward;
                break;
            case 134 :
                ARFPollMobHit = forward;
                break;
            case 135 :
                ARFPollPlayer = forward;
                break;
            case 136 :
                ARFPollPlayerCone = forward;
                break;
            case 139 :
                ARFPreFire = forward;
                break;
            case 140 :
                ARFPutFieldBool = forward;
                break;
            case 143 :
                ARFRandomWait = forward;
                break;
            case 146 :
                ARFRemoveField = forward;
                break;
            case 152 :
                ARFRotateToTarget = forward;
                break;
            case 155 :
                ARFSetAlert = forward;
                break;
            case 156 :
                ARFSetTargetAsPlayer = forward;
                break;
            case 158 :
                ARFSetTargetAsRandomPathnode = forward;
                break;
            case 164 :
                ARFSplode = forward;
                break;
            case 165 :
                ARFStartBoosting = forward;
                break;
            case 168 :
                ARFStopBoosting = forward;
                break;
            case 170 :
                ARFStopRotating = forward;
                break;
            case 171 :
                ARFStopShooting = forward;
                break;
            case 172 :
                ARFStopThrusting = forward;
                break;
            case 173 :
                ARFSuccess = forward;
                break;
            case 174 :
                ARFSuicide = forward;
                break;
            case 176 :
                ARFTargetDistanceGreaterThan = forward;
                break;
            case 177 :
                ARFTargetInAngle = forward;
                break;
            case 179 :
                ARFTargetVisible = forward;
                break;
            case 182 :
                ARFThrustToTarget = forward;
                break;
            case 183 :
                ARFToggleShields = forward;
                break;
            case 184 :
                ARFToggleSounds = forward;
                break;
            case 185 :
                ARFWait = forward;
                break;
            default :
                return false;
        }
        return true;
    }
    /// <summary>
    /// Passes each of the 138 delegate fields by reference, together with the target, to
    /// Resources.ClearDelegate. That helper can therefore replace a field's value in place. The
    /// order follows the field declarations.
    /// </summary>
    public override void ResetForwards(object target) {
        Behave.Runtime.Resources.ClearDelegate(ref AIFAlertFriends, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFAlertFriends, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFAlertFriends, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFAnimateDead, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFAnimateDead, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFAnimateDead, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFCanSeePlayer, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFCanSeePlayer, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFCanSeePlayer, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFCleanUpDead, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFCleanUpDead, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFCleanUpDead, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFClearBlackboard, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFClearBlackboard, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFClearBlackboard, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFClearHits, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFClearHits, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFClearHits, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFClearPath, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFClearPath, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFClearPath, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFDeadManualMobs, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFDeadManualMobs, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFDeadManualMobs, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFFailure, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFFailure, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFFailure, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFHasField, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFHasField, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFHasField, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFHasPath, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFHasPath, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFHasPath, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFIsStunned, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFIsStunned, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFIsStunned, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFNextPathTarget, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFNextPathTarget, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFNextPathTarget, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFPathCompleted, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFPathCompleted, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFPathCompleted, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFPathToTarget, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFPathToTarget, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFPathToTarget, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFPersistShake, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFPersistShake, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFPersistShake, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFPollMobHit, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFPollMobHit, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFPollMobHit, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFPollPlayer, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFPollPlayer, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFPollPlayer, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFPollPlayerCone, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFPollPlayerCone, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFPollPlayerCone, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFRandomWait, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFRandomWait, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFRandomWait, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFRemoveField, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFRemoveField, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFRemoveField, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFRotateToTarget, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFRotateToTarget, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFRotateToTarget, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFSetTargetAsRandomPathnode, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFSetTargetAsRandomPathnode, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFSetTargetAsRandomPathnode, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFSplode, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFSplode, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFSplode, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFStartBoosting, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFStartBoosting, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFStartBoosting, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFStopShooting, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFStopShooting, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFStopShooting, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFSuicide, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFSuicide, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFSuicide, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFTargetVisible, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFTargetVisible, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFTargetVisible, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFThrustToTarget, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFThrustToTarget, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFThrustToTarget, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFToggleSounds, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFToggleSounds, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFToggleSounds, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFWait, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFWait, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFWait, target);
    }
    /// <summary>
    /// Binds delegates for every supported action in one pass. For each action it gives the
    /// three-argument ReflectForwards overload the target, the action ID, and the action name
    /// followed by Action.
    /// </summary>
    public override void ReflectForwards(object target) {
        // A null target binds nothing and leaves existing delegates as they are.
        if (target != null) {
            // Each ID here must match the TickAgent case of the same name. A different pairing
            // would bind one action's handlers to another ID.
            ReflectForwards(target, 88, "AlertFriendsAction");
            ReflectForwards(target, 89, "AnimateDeadAction");
            ReflectForwards(target, 90, "CanSeePlayerAction");
            ReflectForwards(target, 93, "CleanUpDeadAction");
            ReflectForwards(target, 94, "ClearBlackboardAction");
            ReflectForwards(target, 95, "ClearHitsAction");
            ReflectForwards(target, 96, "ClearPathAction");
            ReflectForwards(target, 99, "DeadManualMobsAction");
            ReflectForwards(target, 105, "EnginePauseAction");
            ReflectForwards(target, 106, "FailureAction");
            ReflectForwards(target, 116, "HasFieldAction");
            ReflectForwards(target, 117, "HasPathAction");
            ReflectForwards(target, 122, "IsDeadAction");
            ReflectForwards(target, 123, "IsFieldBoolAction");
            ReflectForwards(target, 126, "IsStunnedAction");
            ReflectForwards(target, 128, "NextPathTargetAction");
            ReflectForwards(target, 129, "PathCompletedAction");
            ReflectForwards(target, 130, "PathToTargetAction");
            ReflectForwards(target, 131, "PersistShakeAction");
            ReflectForwards(target, 133, "PlayMobSoundAction");
            ReflectForwards(target, 134, "PollMobHitAction");
            ReflectForwards(target, 135, "PollPlayerAction");
            ReflectForwards(target, 136, "PollPlayerConeAction");
            ReflectForwards(target, 139, "PreFireAction");
            ReflectForwards(target, 140, "PutFieldBoolAction");
            ReflectForwards(target, 143, "RandomWaitAction");
            ReflectForwards(target, 146, "RemoveFieldAction");
            ReflectForwards(target, 152, "RotateToTargetAction");
            ReflectForwards(target, 155, "SetAlertAction");
            ReflectForwards(target, 156, "SetTargetAsPlayerAction");
            ReflectForwards(target, 158, "SetTargetAsRandomPathnodeAction");
            ReflectForwards(target, 164, "SplodeAction");
            ReflectForwards(target, 165, "StartBoostingAction");
            ReflectForwards(target, 168, "StopBoostingAction");
            ReflectForwards(target, 170, "StopRotatingAction");
            ReflectForwards(target, 171, "StopShootingAction");
            ReflectForwards(target, 172, "StopThrustingAction");
            ReflectForwards(target, 173, "SuccessAction");
            ReflectForwards(target, 174, "SuicideAction");
            ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
            ReflectForwards(target, 177, "TargetInAngleAction");
            ReflectForwards(target, 179, "TargetVisibleAction");
            ReflectForwards(target, 182, "ThrustToTargetAction");
            ReflectForwards(target, 183, "ToggleShieldsAction");
            ReflectForwards(target, 184, "ToggleSoundsAction");
            ReflectForwards(target, 185, "WaitAction");
        }
    }
    /// <summary>
    /// Set when Tick0 runs and cleared by Reset0, so Reset0 resets ref0 only if it was ticked since
    /// the last reset. Every rstN field below works the same way.
    /// </summary>
    Boolean rst0;
    /// <summary>
    /// Wrapper node for the nested tree ref0, and the root's first option. It writes parameter
    /// fields on ref0, then ticks it. Success or Failure resets ref0 and is passed up. Any other
    /// result is reported as Running, and ref0 keeps its state for the next tick.
    /// </summary>
    BehaveResult Tick0(Tree sender) {
        rst0 = true;
        SetActiveComponent(0);
        // The parameters are rewritten on every tick, including ticks that resume ref0 while it is
        // Running. Any change ref0 makes to them therefore lasts only until the next tick.
        ref0.c4p0 = 2000f;
        ref0.c4p1 = "0";
        ref0.c8p0 = 0f;
        ref0.c16p0 = 0f;
        ref0.c8p1 = "waitForDead,0";
        ref0.c13p0 = 0f;
        ref0.c11p0 = 0f;
        // ref0 is ticked with the sender's agent and data, not with this tree's own fields.
        switch (ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success :
                Reset0(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset0(sender);
                return BehaveResult.Failure;
        }
        // Any result other than Success or Failure is returned as Running, without a reset.
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets ref0 only if Tick0 ran since the last reset. Calling this twice in a row resets ref0
    /// once.
    /// </summary>
    void Reset0(Tree sender) {
        if (!rst0) {
            return;
        }
        // Uses the sender's agent and data, the same way Tick0 ticked ref0.
        ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        // Cleared after the reset, so a second call before the next Tick0 does nothing.
        rst0 = false;
    }
    Boolean rst1;
    /// <summary>
    /// Wrapper node for ref1 and the root's second option, tried after Tick0 fails. It sets no
    /// parameters and otherwise works like Tick0.
    /// </summary>
    BehaveResult Tick1(Tree sender) {
        rst1 = true;
        SetActiveComponent(1);
        switch (ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success :
                Reset1(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset1(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset1(Tree sender) {
        if (!rst1) {
            return;
        }
        ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst1 = false;
    }
    Boolean rst2;
    /// <summary>
    /// Wrapper node for ref2, the first step of sequence Tick23. No parameters are set.
    /// </summary>
    BehaveResult Tick2(Tree sender) {
        rst2 = true;
        SetActiveComponent(2);
        switch (ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success :
                Reset2(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset2(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset2(Tree sender) {
        if (!rst2) {
            return;
        }
        ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst2 = false;
    }
    Boolean rst3;
    /// <summary>
    /// Wrapper node for ref3, the second step of Tick23. It runs only after Tick2 has succeeded.
    /// </summary>
    BehaveResult Tick3(Tree sender) {
        rst3 = true;
        SetActiveComponent(3);
        // This parameter is a string, not a float, and it is rewritten before each tick of ref3.
        ref3.c2p0 = "120.0";
        switch (ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success :
                Reset3(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset3(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset3(Tree sender) {
        if (!rst3) {
            return;
        }
        ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst3 = false;
    }
    Boolean rst4;
    /// <summary>
    /// Wrapper node for ref4, the third step of Tick23. No parameters are set.
    /// </summary>
    BehaveResult Tick4(Tree sender) {
        rst4 = true;
        SetActiveComponent(4);
        switch (ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success :
                Reset4(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset4(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset4(Tree sender) {
        if (!rst4) {
            return;
        }
        ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst4 = false;
    }
    Boolean rst5;
    /// <summary>
    /// Leaf node running action 123 with the string alerted and float 1, the first step of sequence
    /// Tick18. It passes init5 to TickAgent and records in init5 whether the action is still
    /// running. When the action finishes, it resets the action through ResetAgent.
    /// </summary>
    BehaveResult Tick5(Tree sender) {
        rst5 = true;
        SetActiveComponent(5);
        // The call goes through sender, so the sender's delegates and agent handle the action.
        BehaveResult treeResult = sender.TickAgent(123, init5, sender, "alerted", 1f);
        // Useful to store last ticked in previous function
        // AND in this one
        // The action ID is stored into both the sender's LastTickedAction and its LastTicked, and
        // it has to match the ID passed to TickAgent just above. If the two IDs drift apart,
        // anything that reads the last-ticked fields will report the wrong action.
        sender.LastTickedAction = sender.LastTicked = 123;
        // init5 becomes false only on Running, so the next tick continues the action without its
        // init step. Success or Failure makes it true again. Example: results Running, Running,
        // Success mean the three calls passed init as true, false, false.
        init5 = treeResult != BehaveResult.Running;
        switch (treeResult) {
            case BehaveResult.Success :
                Reset5(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset5(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Restores init5 and asks the sender to reset action 123 with the same parameters the tick
    /// used. Skipped when Tick5 has not run since the last reset.
    /// </summary>
    void Reset5(Tree sender) {
        if (!rst5) {
            return;
        }
        // Set before ResetAgent, so the next tick after a reset runs the init step even if the
        // action had been Running.
        init5 = true;
        sender.ResetAgent(123, sender, "alerted", 1f);
        rst5 = false;
    }
    Boolean rst6;
    /// <summary>
    /// Leaf node running action 123 with the string playerVisible and float 1, the first step of
    /// sequence Tick10. Same pattern as Tick5.
    /// </summary>
    BehaveResult Tick6(Tree sender) {
        rst6 = true;
        SetActiveComponent(6);
        // A Failure here ends sequence Tick10 before any of its later steps runs.
        BehaveResult treeResult = sender.TickAgent(123, init6, sender, "playerVisible", 1f);
        // Useful to store last ticked in previous function
        // AND in this one
        sender.LastTickedAction = sender.LastTicked = 123;
        init6 = treeResult != BehaveResult.Running;
        switch (treeResult) {
            case BehaveResult.Success :
                Reset6(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset6(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset6(Tree sender) {
        if (!rst6) {
            return;
        }
        init6 = true;
        sender.ResetAgent(123, sender, "playerVisible", 1f);
        rst6 = false;
    }
    Boolean rst7;
    /// <summary>
    /// Leaf node running action 183 with an empty string and float 1, the second step of Tick10.
    /// </summary>
    BehaveResult Tick7(Tree sender) {
        rst7 = true;
        SetActiveComponent(7);
        BehaveResult treeResult = sender.TickAgent(183, init7, sender, String.Empty, 1f);
        // Useful to store last ticked in previous function
        // AND in this one
        sender.LastTickedAction = sender.LastTicked = 183;
        // Same init rule as Tick5: false only while the action is Running.
        init7 = treeResult != BehaveResult.Running;
        switch (treeResult) {
            case BehaveResult.Success :
                Reset7(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset7(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset7(Tree sender) {
        if (!rst7) {
            return;
        }
        init7 = true;
        sender.ResetAgent(183, sender, String.Empty, 1f);
        rst7 = false;
    }
    Boolean rst8;
    /// <summary>
    /// Leaf node running action 96 with the string path and float 0, the third step of Tick10.
    /// </summary>
    BehaveResult Tick8(Tree sender) {
        rst8 = true;
        SetActiveComponent(8);
        // Sets the sender's context to 83 before the action runs. Neither Tick8 nor Reset8 sets it
        // back. Reset writes 85 only to this tree's own field.
        sender.ActiveContext = 83;
        BehaveResult treeResult = sender.TickAgent(96, init8, sender, "path", 0f);
        // Useful to store last ticked in previous function
        // AND in this one
        sender.LastTickedAction = sender.LastTicked = 96;
        // While this stays false, each new tick of Tick10 resumes here with idx10 at 2.
        init8 = treeResult != BehaveResult.Running;
        switch (treeResult) {
            case BehaveResult.Success :
                Reset8(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset8(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset8(Tree sender) {
        if (!rst8) {
            return;
        }
        init8 = true;
        sender.ResetAgent(96, sender, "path", 0f);
        rst8 = false;
    }
    Boolean rst9;
    /// <summary>
    /// Wrapper node for ref9, the last step of sequence Tick10.
    /// </summary>
    BehaveResult Tick9(Tree sender) {
        rst9 = true;
        SetActiveComponent(9);
        switch (ref9.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success :
                Reset9(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset9(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset9(Tree sender) {
        if (!rst9) {
            return;
        }
        ref9.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst9 = false;
    }
    /// <summary>
    /// Index of the child Tick10 runs next. It is kept between ticks, so a Running child is resumed
    /// first on the next tick. Only Reset10 sets it back to 0.
    /// </summary>
    Int32 idx10;
    Boolean rst10;
    /// <summary>
    /// Sequence over Tick6, Tick7, Tick8 and Tick9. A Success moves on to the next child within the
    /// same tick, and the first Failure fails the whole sequence. A Running child makes the
    /// sequence Running. It succeeds only when all four children have succeeded.
    /// </summary>
    BehaveResult Tick10(Tree sender) {
        rst10 = true;
        SetActiveComponent(10);
        BehaveResult result;
        // Example: Tick6 succeeds, so idx10 becomes 1 and Tick10 calls itself. Tick7 succeeds and
        // idx10 becomes 2. Tick8 returns Running, so Tick10 returns Running with idx10 at 2, and
        // the next tick starts at Tick8.
        switch (idx10) {
            case 0 :
                result = Tick6(sender);
                break;
            case 1 :
                result = Tick7(sender);
                break;
            case 2 :
                result = Tick8(sender);
                break;
            case 3 :
                result = Tick9(sender);
                break;
            // Reached only with idx10 out of range, in which case the sequence resets and reports
            // Success.
            default :
                Reset10(sender);
                return BehaveResult.Success;
        }
        switch (result) {
            case BehaveResult.Success :
                // Moves past the child that just succeeded.
                idx10 = (idx10 + 1);
                // The index is 4 only after the fourth child succeeds, and then the sequence
                // resets and succeeds.
                if (idx10 >= 4) {
                    Reset10(sender);
                    return BehaveResult.Success;
                }
                // Every case calls Tick10 again, so the next child runs in this same tick. The
                // recursion depth is at most the number of children.
                switch (idx10 - 1) {
                    case 0 :
                        return Tick10(sender);
                    case 1 :
                        return Tick10(sender);
                    case 2 :
                        return Tick10(sender);
                    case 3 :
                        return Tick10(sender);
                }
                // Unreachable - Happy compiler
                return BehaveResult.Running;
            // A failing child fails the sequence at once and resets every child that ran.
            case BehaveResult.Failure :
                Reset10(sender);
                return BehaveResult.Failure;
        }
        // Running leaves idx10 untouched, so the same child is resumed.
        return BehaveResult.Running;
    }
    /// <summary>
    /// Sets the index back to 0 and resets every child. Each child reset does nothing unless that
    /// child ran.
    /// </summary>
    void Reset10(Tree sender) {
        if (!rst10) {
            return;
        }
        // Zeroed before the child resets, so the sequence restarts at Tick6 on its next tick.
        idx10 = 0;
        Reset6(sender);
        Reset7(sender);
        Reset8(sender);
        Reset9(sender);
        rst10 = false;
    }
    Boolean rst11;
    /// <summary>
    /// Leaf node running action 123 with the string playerVisible and float 0, the first step of
    /// sequence Tick16. It differs from Tick6 only in the float.
    /// </summary>
    BehaveResult Tick11(Tree sender) {
        rst11 = true;
        SetActiveComponent(11);
        BehaveResult treeResult = sender.TickAgent(123, init11, sender, "playerVisible", 0f);
        // Useful to store last ticked in previous function
        // AND in this one
        sender.LastTickedAction = sender.LastTicked = 123;
        // Same init rule as Tick5, applied to init11.
        init11 = treeResult != BehaveResult.Running;
        switch (treeResult) {
            case BehaveResult.Success :
                Reset11(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset11(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset11(Tree sender) {
        if (!rst11) {
            return;
        }
        init11 = true;
        sender.ResetAgent(123, sender, "playerVisible", 0f);
        rst11 = false;
    }
    Boolean rst12;
    /// <summary>
    /// Leaf node running action 183 with an empty string and float 0, the second step of Tick16. It
    /// differs from Tick7 only in the float.
    /// </summary>
    BehaveResult Tick12(Tree sender) {
        rst12 = true;
        SetActiveComponent(12);
        BehaveResult treeResult = sender.TickAgent(183, init12, sender, String.Empty, 0f);
        // Useful to store last ticked in previous function
        // AND in this one
        sender.LastTickedAction = sender.LastTicked = 183;
        init12 = treeResult != BehaveResult.Running;
        switch (treeResult) {
            case BehaveResult.Success :
                Reset12(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset12(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset12(Tree sender) {
        if (!rst12) {
            return;
        }
        init12 = true;
        sender.ResetAgent(183, sender, String.Empty, 0f);
        rst12 = false;
    }
    Boolean rst13;
    /// <summary>
    /// Leaf node running action 171 with an empty string and float 0, the third step of Tick16.
    /// </summary>
    BehaveResult Tick13(Tree sender) {
        rst13 = true;
        SetActiveComponent(13);
        BehaveResult treeResult = sender.TickAgent(171, init13, sender, String.Empty, 0f);
        // Useful to store last ticked in previous function
        // AND in this one
        sender.LastTickedAction = sender.LastTicked = 171;
        // Same init rule as Tick5, applied to init13.
        init13 = treeResult != BehaveResult.Running;
        switch (treeResult) {
            case BehaveResult.Success :
                Reset13(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset13(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset13(Tree sender) {
        if (!rst13) {
            return;
        }
        init13 = true;
        sender.ResetAgent(171, sender, String.Empty, 0f);
        rst13 = false;
    }
    Boolean rst14;
    /// <summary>
    /// Leaf node running action 168 with the string boosting and float 0, the fourth step of
    /// Tick16.
    /// </summary>
    BehaveResult Tick14(Tree sender) {
        rst14 = true;
        SetActiveComponent(14);
        BehaveResult treeResult = sender.TickAgent(168, init14, sender, "boosting", 0f);
        // Useful to store last ticked in previous function
        // AND in this one
        sender.LastTickedAction = sender.LastTicked = 168;
        // Same init rule as Tick5, applied to init14.
        init14 = treeResult != BehaveResult.Running;
        switch (treeResult) {
            case BehaveResult.Success :
                Reset14(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset14(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset14(Tree sender) {
        if (!rst14) {
            return;
        }
        init14 = true;
        sender.ResetAgent(168, sender, "boosting", 0f);
        rst14 = false;
    }
    Boolean rst15;
    /// <summary>
    /// Wrapper node for ref15, the last step of Tick16. It runs only after the four leaves before
    /// it succeed.
    /// </summary>
    BehaveResult Tick15(Tree sender) {
        rst15 = true;
        SetActiveComponent(15);
        switch (ref15.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success :
                Reset15(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset15(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset15(Tree sender) {
        if (!rst15) {
            return;
        }
        ref15.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst15 = false;
    }
    Int32 idx16;
    Boolean rst16;
    /// <summary>
    /// Sequence over Tick11 to Tick15, with the same rules as Tick10. It has five children, so it
    /// succeeds once idx16 reaches 5.
    /// </summary>
    BehaveResult Tick16(Tree sender) {
        rst16 = true;
        SetActiveComponent(16);
        BehaveResult result;
        switch (idx16) {
            case 0 :
                result = Tick11(sender);
                break;
            case 1 :
                result = Tick12(sender);
                break;
            case 2 :
                result = Tick13(sender);
                break;
            case 3 :
                result = Tick14(sender);
                break;
            case 4 :
                result = Tick15(sender);
                break;
            default :
                // Out-of-range index: the sequence resets and reports Success, as in Tick10.
                Reset16(sender);
                return BehaveResult.Success;
        }
        switch (result) {
            case BehaveResult.Success :
                idx16 = (idx16 + 1);
                // The index reaches 5 only after Tick15 succeeds.
                if (idx16 >= 5) {
                    Reset16(sender);
                    return BehaveResult.Success;
                }
                // Every case calls Tick16 again, so the next child runs within this tick.
                switch (idx16 - 1) {
                    case 0 :
                        return Tick16(sender);
                    case 1 :
                        return Tick16(sender);
                    case 2 :
                        return Tick16(sender);
                    case 3 :
                        return Tick16(sender);
                    case 4 :
                        return Tick16(sender);
                }
                // Unreachable - Happy compiler
                return BehaveResult.Running;
            // The first failing child fails Tick16, which in turn lets selector Tick17 report
            // Failure.
            case BehaveResult.Failure :
                Reset16(sender);
                return BehaveResult.Failure;
        }
        // Running keeps idx16, so the child that was running resumes on the next tick.
        return BehaveResult.Running;
    }
    void Reset16(Tree sender) {
        if (!rst16) {
            return;
        }
        idx16 = 0;
        Reset11(sender);
        Reset12(sender);
        Reset13(sender);
        Reset14(sender);
        Reset15(sender);
        rst16 = false;
    }
    Int32 idx17;
    Boolean rst17;
    /// <summary>
    /// Selector over Tick10 and Tick16. The first child to succeed makes it succeed. A Failure
    /// moves on to the next child within the same tick, and it fails only when both children fail.
    /// Running keeps idx17, so a Running Tick16 is resumed on the next tick without trying Tick10
    /// again.
    /// </summary>
    BehaveResult Tick17(Tree sender) {
        rst17 = true;
        SetActiveComponent(17);
        BehaveResult result;
        switch (idx17) {
            case 0 :
                result = Tick10(sender);
                break;
            case 1 :
                result = Tick16(sender);
                break;
            // An out-of-range index is treated as if all children had failed.
            default :
                Reset17(sender);
                return BehaveResult.Failure;
        }
        switch (result) {
            case BehaveResult.Failure :
                // Moves to the next option after a failure. Example: Tick10 fails, so idx17
                // becomes 1 and Tick17 calls itself to try Tick16 at once. If Tick16 also fails,
                // idx17 is 2, and the selector resets and fails.
                idx17 = (idx17 + 1);
                if (idx17 >= 2) {
                    Reset17(sender);
                    return BehaveResult.Failure;
                }
                switch (idx17 - 1) {
                    case 0 :
                        return Tick17(sender);
                    case 1 :
                        return Tick17(sender);
                }
                // Unreachable - Happy compiler
                return BehaveResult.Running;
            // One succeeding child is enough. The selector resets, so its next tick starts again
            // at Tick10.
            case BehaveResult.Success :
                Reset17(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets both sequences under it, and each of them resets its own children.
    /// </summary>
    void Reset17(Tree sender) {
        if (!rst17) {
            return;
        }
        idx17 = 0;
        Reset10(sender);
        Reset16(sender);
        rst17 = false;
    }
    Int32 idx18;
    Boolean rst18;
    /// <summary>
    /// Sequence of two steps: leaf Tick5, then selector Tick17. Tick17 runs only after Tick5
    /// succeeds, so a Failure from Tick5 fails Tick18 without touching Tick17.
    /// </summary>
    BehaveResult Tick18(Tree sender) {
        rst18 = true;
        SetActiveComponent(18);
        BehaveResult result;
        switch (idx18) {
            case 0 :
                result = Tick5(sender);
                break;
            case 1 :
                result = Tick17(sender);
                break;
            default :
                Reset18(sender);
                return BehaveResult.Success;
        }
        // Tick5 succeeding moves the index to 1, and Tick18 calls itself to enter Tick17 in the
        // same tick.
        switch (result) {
            case BehaveResult.Success :
                idx18 = (idx18 + 1);
                if (idx18 >= 2) {
                    Reset18(sender);
                    return BehaveResult.Success;
                }
                switch (idx18 - 1) {
                    case 0 :
                        return Tick18(sender);
                    case 1 :
                        return Tick18(sender);
                }
                // Unreachable - Happy compiler
                return BehaveResult.Running;
            // A Failure from either step fails Tick18, and selector Tick22 then tries Tick21.
            case BehaveResult.Failure :
                Reset18(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset18(Tree sender) {
        if (!rst18) {
            return;
        }
        idx18 = 0;
        Reset5(sender);
        Reset17(sender);
        rst18 = false;
    }
    Boolean rst19;
    /// <summary>
    /// Leaf node running action 123 with the string alerted and float 0, the first step of Tick21.
    /// It differs from Tick5 only in the float.
    /// </summary>
    BehaveResult Tick19(Tree sender) {
        rst19 = true;
        SetActiveComponent(19);
        BehaveResult treeResult = sender.TickAgent(123, init19, sender, "alerted", 0f);
        // Useful to store last ticked in previous function
        // AND in this one
        // Both sender fields record the same action. See the note on Tick5.
        sender.LastTickedAction = sender.LastTicked = 123;
        // Same init rule as Tick5, applied to init19.
        init19 = treeResult != BehaveResult.Running;
        switch (treeResult) {
            case BehaveResult.Success :
                Reset19(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset19(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset19(Tree sender) {
        if (!rst19) {
            return;
        }
        init19 = true;
        // Resets action 123 with the same alerted and float 0 parameters the tick used.
        sender.ResetAgent(123, sender, "alerted", 0f);
        rst19 = false;
    }
    Boolean rst20;
    /// <summary>
    /// Wrapper node for ref20, the second step of Tick21.
    /// </summary>
    BehaveResult Tick20(Tree sender) {
        rst20 = true;
        SetActiveComponent(20);
        // Written before every tick of ref20, as in Tick0.
        ref20.c1p0 = 100f;
        switch (ref20.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success :
                Reset20(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure :
                Reset20(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset20(Tree sender) {
        if (!rst20) {
            return;
        }
        ref20.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst20 = false;
    }
    Int32 idx21;
    Boolean rst21;
    /// <summary>
    /// Sequence of leaf Tick19 followed by wrapper Tick20. Both must succeed for Tick21 to succeed.
    /// </summary>
    BehaveResult Tick21(Tree sender) {
        rst21 = true;
        SetActiveComponent(21);
        BehaveResult result;
        switch (idx21) {
            case 0 :
                result = Tick19(sender);
                break;
            case 1 :
                result = Tick20(sender);
                break;
            default :
                Reset21(sender);
                return BehaveResult.Success;
        }
        // Tick19 must succeed before ref20 is ticked at all.
        switch (result) {
            case BehaveResult.Success :
                idx21 = (idx21 + 1);
                if (idx21 >= 2) {
                    Reset21(sender);
                    return BehaveResult.Success;
                }
                switch (idx21 - 1) {
                    case 0 :
                        return Tick21(sender);
                    case 1 :
                        return Tick21(sender);
                }
                // Unreachable - Happy compiler
                return BehaveResult.Running;
            // Either step failing fails Tick21, and since Tick22 has no option after it, Tick22
            // fails too.
            case BehaveResult.Failure :
                Reset21(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset21(Tree sender) {
        if (!rst21) {
            return;
        }
        idx21 = 0;
        Reset19(sender);
        Reset20(sender);
        rst21 = false;
    }
    Int32 idx22;
    Boolean rst22;
    /// <summary>
    /// Selector between two sequences: Tick18 first, then Tick21 only after Tick18 fails. Both
    /// sequences start with action 123 on alerted, with float 1 in Tick18 and float 0 in Tick21.
    /// </summary>
    BehaveResult Tick22(Tree sender) {
        rst22 = true;
        SetActiveComponent(22);
        BehaveResult result;
        switch (idx22) {
            case 0 :
                result = Tick18(sender);
                break;
            case 1 :
                result = Tick21(sender);
                break;
            default :
                Reset22(sender);
                return BehaveResult.Failure;
        }
        // Only a Failure advances this selector. A Running Tick18 is resumed on the next tick, and
        // Tick21 is not tried in the meantime.
        switch (result) {
            case BehaveResult.Failure :
                idx22 = (idx22 + 1);
                if (idx22 >= 2) {
                    Reset22(sender);
                    return BehaveResult.Failure;
                }
                switch (idx22 - 1) {
                    case 0 :
                        return Tick22(sender);
                    case 1 :
                        return Tick22(sender);
                }
                // Unreachable - Happy compiler
                return BehaveResult.Running;
            // Either sequence succeeding ends the selector with Success and resets both branches.
            case BehaveResult.Success :
                Reset22(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    void Reset22(Tree sender) {
        if (!rst22) {
            return;
        }
        idx22 = 0;
        // Resets Tick18's branch first, then Tick21's, each only as far as its nodes ran.
        Reset18(sender);
        Reset21(sender);
        rst22 = false;
    }
    Int32 idx23;
    Boolean rst23;
    /// <summary>
    /// Sequence of the wrappers Tick2, Tick3 and Tick4 followed by selector Tick22. It is the
    /// root's third option, tried after Tick0 and Tick1 fail.
    /// </summary>
    BehaveResult Tick23(Tree sender) {
        rst23 = true;
        SetActiveComponent(23);
        BehaveResult result;
        switch (idx23) {
            case 0 :
                result = Tick2(sender);
                break;
            case 1 :
                result = Tick3(sender);
                break;
            case 2 :
                result = Tick4(sender);
                break;
            case 3 :
                result = Tick22(sender);
                break;
            default :
                Reset23(sender);
                return BehaveResult.Success;
        }
        // Each Success advances to the next step within the same tick, so all four steps can
        // finish in one walk.
        switch (result) {
            case BehaveResult.Success :
                idx23 = (idx23 + 1);
                if (idx23 >= 4) {
                    Reset23(sender);
                    return BehaveResult.Success;
                }
                // Every case calls Tick23 again to run the next step now.
                switch (idx23 - 1) {
                    case 0 :
                        return Tick23(sender);
                    case 1 :
                        return Tick23(sender);
                    case 2 :
                        return Tick23(sender);
                    case 3 :
                        return Tick23(sender);
                }
                // Unreachable - Happy compiler
                return BehaveResult.Running;
            // A Failure at any step fails Tick23, and with it the root, since Tick23 is the root's
            // last option.
            case BehaveResult.Failure :
                Reset23(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset23(Tree sender) {
        if (!rst23) {
            return;
        }
        // Zeroed first, then each child's reset runs, so the next walk of this branch starts at
        // Tick2.
        idx23 = 0;
        Reset2(sender);
        Reset3(sender);
        Reset4(sender);
        Reset22(sender);
        rst23 = false;
    }
    Int32 idx24;
    Boolean rst24;
    /// <summary>
    /// Root node, called only from Tick in this class. Selector over Tick0, Tick1 and Tick23: each
    /// failure moves to the next option in the same tick. The first Success ends the walk with
    /// Success and resets the whole tree, and three failures give Failure. A Running child keeps
    /// idx24. Example: Tick0 fails and Tick1 returns Running, so the next tick starts at Tick1, not
    /// Tick0.
    /// </summary>
    BehaveResult Tick24(Tree sender) {
        rst24 = true;
        SetActiveComponent(24);
        BehaveResult result;
        // idx24 persists across Tick calls, so this switch picks up wherever the previous walk
        // stopped.
        switch (idx24) {
            case 0 :
                result = Tick0(sender);
                break;
            case 1 :
                result = Tick1(sender);
                break;
            case 2 :
                result = Tick23(sender);
                break;
            default :
                Reset24(sender);
                return BehaveResult.Failure;
        }
        switch (result) {
            // A failing child moves the root on to its next option. Reaching 3 means Tick0, Tick1
            // and Tick23 have all failed.
            case BehaveResult.Failure :
                idx24 = (idx24 + 1);
                if (idx24 >= 3) {
                    Reset24(sender);
                    return BehaveResult.Failure;
                }
                // Every case calls Tick24 again, so the next option is tried in this same walk.
                switch (idx24 - 1) {
                    case 0 :
                        return Tick24(sender);
                    case 1 :
                        return Tick24(sender);
                    case 2 :
                        return Tick24(sender);
                }
                // Unreachable - Happy compiler
                return BehaveResult.Running;
            // Success at the root resets every node that ran, so the next walk starts from Tick0
            // with fresh state.
            case BehaveResult.Success :
                Reset24(sender);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Reached from Reset, and from Tick24 itself on Success or Failure. It resets the nested trees
    /// ref0 and ref1 and the whole Tick23 branch, each only where its rst flag is set.
    /// </summary>
    void Reset24(Tree sender) {
        if (!rst24) {
            return;
        }
        // Sets the root back to its first option, Tick0.
        idx24 = 0;
        Reset0(sender);
        Reset1(sender);
        Reset23(sender);
        rst24 = false;
    }
}
