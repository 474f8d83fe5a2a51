/*
 * Runs one mob behaviour tree as a fixed hierarchy of numbered nodes. The root Tick14 is a
 * sequence: subtree ref0, then the selector Tick13, which tries ref1, then ref2, then a sequence
 * of ref3, ref4 and a selector between two branches. Both branches open with action 123 on
 * "playerVisible": float 1.0 leads to ref6, float 0.0 leads to action 171. Per-node rst flags and
 * idx counters carry progress between ticks, and a reset requested during a tick waits until the
 * tick ends. Leaf actions go through TickAgent and ResetAgent, which route each id to optional
 * delegates, else to the agent.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Keeps all per-run state in instance fields, and these persist across calls. The rst flags mark
/// nodes that ran since their last reset, the idx counters hold each composite's current child
/// between ticks, and the init flags decide whether a leaf action gets an init call. The ref fields
/// are created with new for each instance, so every instance owns its own subtree objects.
/// </summary>
public class BTSL0BehaveLibraryT27 : Tree
{
   /// <summary>
   /// The AIF fields hold the delegates TickAgent calls only on init ticks, and the ATF fields the
   /// ones it calls on every tick. When an ATF field is null, the tick falls back to the sender's
   /// active agent.
   /// </summary>
   private TickForward AIFAlertFriends, ATFAlertFriends;
   /// <summary>
   /// The ARF fields hold the reset delegates ResetAgent calls. Each action name has exactly one
   /// AIF, ATF and ARF trio, reached through the numeric id used by every switch below.
   /// </summary>
   private ResetForward ARFAlertFriends;
   private TickForward AIFAnimateDead, ATFAnimateDead;
   private ResetForward ARFAnimateDead;
   private TickForward AIFCanSeePlayer, ATFCanSeePlayer;
   private ResetForward ARFCanSeePlayer;
   private TickForward AIFCleanUpDead, ATFCleanUpDead;
   private ResetForward ARFCleanUpDead;
   private TickForward AIFClearBlackboard, ATFClearBlackboard;
   private ResetForward ARFClearBlackboard;
   private TickForward AIFDeadManualMobs, ATFDeadManualMobs;
   private ResetForward ARFDeadManualMobs;
   private TickForward AIFEnginePause, ATFEnginePause;
   private ResetForward ARFEnginePause;
   private TickForward AIFFailure, ATFFailure;
   private ResetForward ARFFailure;
   private TickForward AIFGetNearestWallTarget, ATFGetNearestWallTarget;
   private ResetForward ARFGetNearestWallTarget;
   private TickForward AIFHasField, ATFHasField;
   private ResetForward ARFHasField;
   private TickForward AIFIntervalSwitch, ATFIntervalSwitch;
   private ResetForward ARFIntervalSwitch;
   private TickForward AIFIsDead, ATFIsDead;
   private ResetForward ARFIsDead;
   private TickForward AIFIsFieldBool, ATFIsFieldBool;
   private ResetForward ARFIsFieldBool;
   private TickForward AIFIsPermBool, ATFIsPermBool;
   private ResetForward ARFIsPermBool;
   private TickForward AIFPersistShake, ATFPersistShake;
   private ResetForward ARFPersistShake;
   private TickForward AIFPlaceOnWallTarget, ATFPlaceOnWallTarget;
   private ResetForward ARFPlaceOnWallTarget;
   private TickForward AIFPlayMobSound, ATFPlayMobSound;
   private ResetForward ARFPlayMobSound;
   private TickForward AIFPollMobHit, ATFPollMobHit;
   private ResetForward ARFPollMobHit;
   private TickForward AIFPollPlayer, ATFPollPlayer;
   private ResetForward ARFPollPlayer;
   private TickForward AIFPollPlayerCone, ATFPollPlayerCone;
   private ResetForward ARFPollPlayerCone;
   private TickForward AIFPutFieldBool, ATFPutFieldBool;
   private ResetForward ARFPutFieldBool;
   private TickForward AIFPutPermBool, ATFPutPermBool;
   private ResetForward ARFPutPermBool;
   private TickForward AIFRandomWait, ATFRandomWait;
   private ResetForward ARFRandomWait;
   private TickForward AIFRotateGunToTarget, ATFRotateGunToTarget;
   private ResetForward ARFRotateGunToTarget;
   private TickForward AIFRotateHullToTarget, ATFRotateHullToTarget;
   private ResetForward ARFRotateHullToTarget;
   private TickForward AIFSetAlert, ATFSetAlert;
   private ResetForward ARFSetAlert;
   private TickForward AIFSetTargetAsPlayer, ATFSetTargetAsPlayer;
   private ResetForward ARFSetTargetAsPlayer;
   private TickForward AIFSplode, ATFSplode;
   private ResetForward ARFSplode;
   private TickForward AIFStartShooting, ATFStartShooting;
   private ResetForward ARFStartShooting;
   private TickForward AIFStopBoosting, ATFStopBoosting;
   private ResetForward ARFStopBoosting;
   private TickForward AIFStopRotating, ATFStopRotating;
   private ResetForward ARFStopRotating;
   private TickForward AIFStopShooting, ATFStopShooting;
   private ResetForward ARFStopShooting;
   private TickForward AIFStopThrusting, ATFStopThrusting;
   private ResetForward ARFStopThrusting;
   private TickForward AIFSuccess, ATFSuccess;
   private ResetForward ARFSuccess;
   private TickForward AIFTargetDistanceGreaterThan, ATFTargetDistanceGreaterThan;
   private ResetForward ARFTargetDistanceGreaterThan;
   private TickForward AIFToggleShields, ATFToggleShields;
   private ResetForward ARFToggleShields;
   private TickForward AIFToggleSounds, ATFToggleSounds;
   private ResetForward ARFToggleSounds;
   private TickForward AIFWait, ATFWait;
   private ResetForward ARFWait;
   private TickForward AIFWeaponTargetInAngle, ATFWeaponTargetInAngle;
   private ResetForward ARFWeaponTargetInAngle;

   /// <summary>
   /// rstN becomes true when TickN runs and false when ResetN finishes. ResetN therefore does
   /// nothing for a node that has not run since its last reset, and no reset call reaches a subtree
   /// or action that never started.
   /// </summary>
   private bool rst0;
   private bool rst1;
   private bool rst2;
   private bool rst3;
   private bool rst4;
   private bool rst5;
   private bool rst6;
   /// <summary>
   /// idx7 is the child position in the two-child sequence Tick7: 0 for the field check, 1 for
   /// ref6. It survives between ticks, so a Running child is resumed rather than restarted, and
   /// Reset7 sets it back to 0.
   /// </summary>
   private int idx7;
   private bool rst7;
   private bool rst8;
   private bool rst9;
   /// <summary>
   /// Position in the sequence Tick10: 0 for the field check with 0.0, 1 for action 171.
   /// </summary>
   private int idx10;
   private bool rst10;
   /// <summary>
   /// Position in the selector Tick11: 0 for Tick7, 1 for Tick10. It advances only when the current
   /// option fails.
   /// </summary>
   private int idx11;
   private bool rst11;
   /// <summary>
   /// Position in the three-step sequence Tick12 over Tick3, Tick4 and Tick11.
   /// </summary>
   private int idx12;
   private bool rst12;
   /// <summary>
   /// Position in the three-option selector Tick13 over Tick1, Tick2 and Tick12.
   /// </summary>
   private int idx13;
   private bool rst13;
   /// <summary>
   /// Position in the root sequence Tick14: 0 while ref0 runs, 1 once ref0 has succeeded.
   /// </summary>
   private int idx14;
   private bool rst14;

   ///<summary>Initializes a new instance of the tree</summary> 
   internal BTSL0BehaveLibraryT27(IAgent agent, ICollection collection, bool reflectAgent) : base()
   {
      // Registers the subtree instances under their component numbers, matching the cases in
      // SetActiveComponent. Slot 5 is skipped because component 5 is a leaf action, not a subtree.
      // The ref fields already exist here because C# runs field initializers before the
      // constructor body, even though they are declared further down.
      SubTrees[0] = ref0;
      SubTrees[1] = ref1;
      SubTrees[2] = ref2;
      SubTrees[3] = ref3;
      SubTrees[4] = ref4;
      SubTrees[6] = ref6;
      // Core.Init is called before any of the state below is assigned. The parameterless
      // constructor makes the same call but stops there.
      Core.Init();
      // The collection is stored, and the starting ActiveContext, ActiveID, LastTicked and
      // LastTickedDecorator values are the same ones Reset restores. A newly built tree and a
      // reset tree therefore start from the same state.
      ActiveCollection = collection;
      ActiveContext = 85;
      LastTickedAction = LastTicked = ActiveID = 188;
      LastTickedDecorator = 189;
      // No component has been entered before the first tick; SetActiveComponent replaces the -1 as
      // soon as Tick14 runs.
      ActiveComponent = -1;
      // Both flags start false. TickActive is what makes Reset postpone itself, so if it stayed
      // true every later Reset would only be recorded as a request.
      TickInit = TickActive = false;
      // base.Init receives the agent only after the local state above is in place.
      base.Init(agent);
      // With reflectAgent true, the agent is passed to ReflectForwards, which hands each action id
      // and its name to the base overload. With false, every forward stays null, so TickAgent and
      // ResetAgent fall back to the agent's own Tick and Reset until a Set*Forward call fills
      // them.
      if(reflectAgent) ReflectForwards(agent);
   }
   /// <summary>
   /// Overload that always reflects forwards from the agent, by passing true to the full
   /// constructor.
   /// </summary>
   internal BTSL0BehaveLibraryT27(IAgent agent, ICollection collection) : this(agent, collection, true)
   {
   }

   // Trees
   private BTSL0BehaveLibraryT58 ref0 = new BTSL0BehaveLibraryT58();
   /// <summary>
   /// Together with ref0 just above, one instance of each referenced subtree, owned by this tree.
   /// Tick0 to Tick6, except Tick5, tick them and the matching Reset methods reset them; the
   /// constructor also lists them in SubTrees.
   /// </summary>
   private BTSL0BehaveLibraryT37 ref1 = new BTSL0BehaveLibraryT37();
   private BTSL0BehaveLibraryT57 ref2 = new BTSL0BehaveLibraryT57();
   private BTSL0BehaveLibraryT63 ref3 = new BTSL0BehaveLibraryT63();
   private BTSL0BehaveLibraryT55 ref4 = new BTSL0BehaveLibraryT55();
   /// <summary>
   /// init5, init8 and init9 start true, so the first tick of each leaf action passes init as true
   /// to TickAgent and its init delegate runs.
   /// </summary>
   private bool init5 = true;
   private BTSL0BehaveLibraryT50 ref6 = new BTSL0BehaveLibraryT50();
   /// <summary>
   /// init8 and init9 belong to the two leaf actions of the sequence Tick10 and follow the same
   /// rule as init5.
   /// </summary>
   private bool init8 = true;
   private bool init9 = true;

  /// <summary>
  /// Builds the tree without an agent or collection. Only Core.Init runs, so SubTrees,
  /// ActiveCollection and the starting context values are not assigned by this constructor.
  /// </summary>
  internal BTSL0BehaveLibraryT27() : base()
  {
    Core.Init();
  }

  /// <summary>
  /// The 39 action ids this tree handles, in ascending order. Each has a case in TickAgent,
  /// ResetAgent and the three Set*Forward switches, plus a line in ResetForwards and
  /// ReflectForwards, so adding an action means updating all of them together.
  /// </summary>
  private static int[] sa = new int[] { 88, 89, 90, 93, 94, 99, 105, 106, 114, 116, 119, 122, 123, 124, 131, 132, 133, 134, 135, 136, 140, 142, 143, 149, 150, 155, 156, 164, 167, 168, 170, 171, 172, 173, 176, 183, 184, 185, 187 };
  /// <summary>Provides access to the LibraryActions enum</summary> 
  public override Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
  /// <summary>Provides access to the supported actions</summary> 
  public override int[] SupportedActions { get { return sa; } }
  /// <summary>Provides access to the running frequency of the tree</summary> 
  public override float Frequency { get { return 20; } }
  /// <summary>Provides access to the name of the tree</summary> 
  public override string Name { get { return "SL0/0Mobs/027IonTurretMob"; } }
  /// <summary>Acts as a tostring, returning the name property</summary> 
  public override string ToString() { return Name; }
  /// <summary>Provides access to the data size value</summary> 
  public override int DataSize { get { return 1017; } }

  /// <summary>
  /// Records which node of this tree is being ticked and, when that node calls a subtree, points
  /// ActiveReferenceTree at it. Each TickN calls this with its own N on entry, so after a pass
  /// ActiveComponent holds the last node entered. For example, a pass that ends inside Tick9 leaves
  /// 9 and a null ActiveReferenceTree.
  /// </summary>
  private void SetActiveComponent(int id)
  {
    ActiveComponent = id;
    switch(id)
    {
      case 0 : ActiveReferenceTree = ref0; break;
      case 1 : ActiveReferenceTree = ref1; break;
      case 2 : ActiveReferenceTree = ref2; break;
      case 3 : ActiveReferenceTree = ref3; break;
      case 4 : ActiveReferenceTree = ref4; break;
      case 6 : ActiveReferenceTree = ref6; break;
      // Components 5 and 7 to 14 are leaf actions or composite nodes inside this tree, so they
      // clear the reference.
      default : ActiveReferenceTree = null; break;
    }
  }

   /// <summary>Tick callback for the SL0/0Mobs/027IonTurretMob MobBehaviorTree</summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
   {
      // TickActive stays true for the whole pass, so any Reset call made meanwhile is only
      // recorded in ResetRequest.
      TickActive = true;
      ActiveAgent = agent;
      ActiveData = data;
      // LastTickTime is stamped from Resources.Time before the hierarchy runs.
      LastTickTime = Resources.Time;
      // The whole hierarchy runs through the root node Tick14 with the caller's sender. Subtree
      // calls pass sender.ActiveAgent and sender.ActiveData onward, which are the values set just
      // above when the sender is this tree.
      BehaveResult result = Tick14(sender);
      // Agent and data are cleared after the pass, so this tree holds no reference to them between
      // ticks.
      ActiveData = null;
      ActiveAgent = null;
      TickActive = false;
      // A reset requested mid-pass runs here, after TickActive is false again; calling it before
      // that would only record the request again. The result computed before the reset is still
      // returned.
      if(ResetRequest) Reset(agent, sender, data);
      return result;
   }

   /// <summary>Reset callback for the SL0/0Mobs/027IonTurretMob MobBehaviorTree</summary>
   public override void Reset(IAgent agent, Tree sender, object data)
   {
      // While a pass is in progress the reset is postponed. Tick sees ResetRequest afterwards and
      // calls back in with its own agent, sender and data.
      if(TickActive)
      {
         ResetRequest = true;
         return;
      }
      // Clearing the request first means a postponed reset is carried out once and not repeated
      // after the next Tick.
      ResetRequest = false;
      ActiveAgent = agent;
      ActiveData = data;
      // Reset14 works down through every node that ran since its last reset, as marked by the rst
      // flags. It resets their subtrees and actions and sets all composite indices back to 0 on
      // the way.
      Reset14(sender);
      ActiveData = null;
      ActiveAgent = null;
      // Restores the same start values the constructor assigns, so the next Tick begins again at
      // the root.
      LastTickedAction = LastTicked = ActiveID = 188;
      LastTickedDecorator = 189;
      ActiveComponent = -1;
      ActiveContext = 85;
   }

   /// <summary>Provides generic access to the library tree actions, used by the behavior trees</summary> 
   public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
   {
      // Starts at Success so that, when no init delegate is set, the init step cannot block the
      // tick step below.
      BehaveResult result = BehaveResult.Success;
      // ActiveID, TickInit and the two parameters are set for the duration of the delegate or
      // agent call and cleared again after the switch.
      ActiveID = id;
      TickInit = init;
      ActiveStringParameter = stringParameter;
      ActiveFloatParameter = floatParameter;
      // Every case follows one pattern. On an init tick the init delegate runs first, and a
      // Failure from it ends the case with Failure, so the tick step does not run. Any other init
      // result is overwritten by the tick step, which runs the tick delegate or, when that is
      // null, the Tick of the sender's active agent. Example: id 123 with init true and an init
      // delegate returning Running still goes on to the tick delegate, and that delegate's result
      // is returned.
      switch (id)
      {
         // The case ids are the action numbers listed in sa, in the same order.
         case 88:
            if(init)
            {
               if(AIFAlertFriends != null) result = AIFAlertFriends(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFAlertFriends != null) result = ATFAlertFriends(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 89:
            if(init)
            {
               if(AIFAnimateDead != null) result = AIFAnimateDead(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFAnimateDead != null) result = ATFAnimateDead(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 90:
            if(init)
            {
               if(AIFCanSeePlayer != null) result = AIFCanSeePlayer(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFCanSeePlayer != null) result = ATFCanSeePlayer(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 93:
            if(init)
            {
               if(AIFCleanUpDead != null) result = AIFCleanUpDead(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFCleanUpDead != null) result = ATFCleanUpDead(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 94:
            if(init)
            {
               if(AIFClearBlackboard != null) result = AIFClearBlackboard(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFClearBlackboard != null) result = ATFClearBlackboard(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 99:
            if(init)
            {
               if(AIFDeadManualMobs != null) result = AIFDeadManualMobs(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFDeadManualMobs != null) result = ATFDeadManualMobs(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 105:
            if(init)
            {
               if(AIFEnginePause != null) result = AIFEnginePause(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFEnginePause != null) result = ATFEnginePause(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 106:
            if(init)
            {
               if(AIFFailure != null) result = AIFFailure(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFFailure != null) result = ATFFailure(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 114:
            if(init)
            {
               if(AIFGetNearestWallTarget != null) result = AIFGetNearestWallTarget(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFGetNearestWallTarget != null) result = ATFGetNearestWallTarget(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 116:
            if(init)
            {
               if(AIFHasField != null) result = AIFHasField(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFHasField != null) result = ATFHasField(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 119:
            if(init)
            {
               if(AIFIntervalSwitch != null) result = AIFIntervalSwitch(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFIntervalSwitch != null) result = ATFIntervalSwitch(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 122:
            if(init)
            {
               if(AIFIsDead != null) result = AIFIsDead(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFIsDead != null) result = ATFIsDead(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 123:
            if(init)
            {
               if(AIFIsFieldBool != null) result = AIFIsFieldBool(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFIsFieldBool != null) result = ATFIsFieldBool(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 124:
            if(init)
            {
               if(AIFIsPermBool != null) result = AIFIsPermBool(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFIsPermBool != null) result = ATFIsPermBool(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 131:
            if(init)
            {
               if(AIFPersistShake != null) result = AIFPersistShake(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFPersistShake != null) result = ATFPersistShake(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 132:
            if(init)
            {
               if(AIFPlaceOnWallTarget != null) result = AIFPlaceOnWallTarget(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFPlaceOnWallTarget != null) result = ATFPlaceOnWallTarget(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 133:
            if(init)
            {
               if(AIFPlayMobSound != null) result = AIFPlayMobSound(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFPlayMobSound != null) result = ATFPlayMobSound(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 134:
            if(init)
            {
               if(AIFPollMobHit != null) result = AIFPollMobHit(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFPollMobHit != null) result = ATFPollMobHit(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 135:
            if(init)
            {
               if(AIFPollPlayer != null) result = AIFPollPlayer(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFPollPlayer != null) result = ATFPollPlayer(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 136:
            if(init)
            {
               if(AIFPollPlayerCone != null) result = AIFPollPlayerCone(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFPollPlayerCone != null) result = ATFPollPlayerCone(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 140:
            if(init)
            {
               if(AIFPutFieldBool != null) result = AIFPutFieldBool(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFPutFieldBool != null) result = ATFPutFieldBool(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 142:
            if(init)
            {
               if(AIFPutPermBool != null) result = AIFPutPermBool(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFPutPermBool != null) result = ATFPutPermBool(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 143:
            if(init)
            {
               if(AIFRandomWait != null) result = AIFRandomWait(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFRandomWait != null) result = ATFRandomWait(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 149:
            if(init)
            {
               if(AIFRotateGunToTarget != null) result = AIFRotateGunToTarget(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFRotateGunToTarget != null) result = ATFRotateGunToTarget(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 150:
            if(init)
            {
               if(AIFRotateHullToTarget != null) result = AIFRotateHullToTarget(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFRotateHullToTarget != null) result = ATFRotateHullToTarget(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 155:
            if(init)
            {
               if(AIFSetAlert != null) result = AIFSetAlert(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFSetAlert != null) result = ATFSetAlert(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 156:
            if(init)
            {
               if(AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFSetTargetAsPlayer != null) result = ATFSetTargetAsPlayer(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 164:
            if(init)
            {
               if(AIFSplode != null) result = AIFSplode(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFSplode != null) result = ATFSplode(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 167:
            if(init)
            {
               if(AIFStartShooting != null) result = AIFStartShooting(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFStartShooting != null) result = ATFStartShooting(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 168:
            if(init)
            {
               if(AIFStopBoosting != null) result = AIFStopBoosting(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFStopBoosting != null) result = ATFStopBoosting(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 170:
            if(init)
            {
               if(AIFStopRotating != null) result = AIFStopRotating(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFStopRotating != null) result = ATFStopRotating(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 171:
            if(init)
            {
               if(AIFStopShooting != null) result = AIFStopShooting(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFStopShooting != null) result = ATFStopShooting(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 172:
            if(init)
            {
               if(AIFStopThrusting != null) result = AIFStopThrusting(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFStopThrusting != null) result = ATFStopThrusting(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 173:
            if(init)
            {
               if(AIFSuccess != null) result = AIFSuccess(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFSuccess != null) result = ATFSuccess(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 176:
            if(init)
            {
               if(AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFTargetDistanceGreaterThan != null) result = ATFTargetDistanceGreaterThan(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 183:
            if(init)
            {
               if(AIFToggleShields != null) result = AIFToggleShields(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFToggleShields != null) result = ATFToggleShields(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 184:
            if(init)
            {
               if(AIFToggleSounds != null) result = AIFToggleSounds(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFToggleSounds != null) result = ATFToggleSounds(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 185:
            if(init)
            {
               if(AIFWait != null) result = AIFWait(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFWait != null) result = ATFWait(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         case 187:
            if(init)
            {
               if(AIFWeaponTargetInAngle != null) result = AIFWeaponTargetInAngle(sender);
               if(result == BehaveResult.Failure) break;
            }
            if(ATFWeaponTargetInAngle != null) result = ATFWeaponTargetInAngle(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
         // An id outside that list is logged through Resources.LogError and answered with Failure,
         // which a sequence node treats as a failing child.
         default: Resources.LogError("Tree evaluation error: Invalid ID: "+id);
            result = BehaveResult.Failure;
            break;
      }
      // ActiveID goes back to 188, the value the constructor and Reset also assign, and the
      // parameters go back to empty and zero, so no stale arguments are left for the next call.
      ActiveID = 188;
      ActiveStringParameter = string.Empty;
      ActiveFloatParameter = 0;
      return result;
   }

   /// <summary>Provides generic access to the library reset actions, used by the behavior trees</summary> 
   public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
   {
      // Mirrors TickAgent for resets: the id and parameters are set during the call and cleared
      // afterwards.
      ActiveID = id;
      ActiveStringParameter = stringParameter;
      ActiveFloatParameter = floatParameter;
      // Each case calls the reset delegate if one is set, and otherwise the Reset of the sender's
      // active agent. Unlike TickAgent there is no init step and no result.
      switch (id)
      {
         case 88:
            if(ARFAlertFriends != null) ARFAlertFriends(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 89:
            if(ARFAnimateDead != null) ARFAnimateDead(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 90:
            if(ARFCanSeePlayer != null) ARFCanSeePlayer(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 93:
            if(ARFCleanUpDead != null) ARFCleanUpDead(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 94:
            if(ARFClearBlackboard != null) ARFClearBlackboard(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 99:
            if(ARFDeadManualMobs != null) ARFDeadManualMobs(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 105:
            if(ARFEnginePause != null) ARFEnginePause(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 106:
            if(ARFFailure != null) ARFFailure(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 114:
            if(ARFGetNearestWallTarget != null) ARFGetNearestWallTarget(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 116:
            if(ARFHasField != null) ARFHasField(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 119:
            if(ARFIntervalSwitch != null) ARFIntervalSwitch(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 122:
            if(ARFIsDead != null) ARFIsDead(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 123:
            if(ARFIsFieldBool != null) ARFIsFieldBool(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 124:
            if(ARFIsPermBool != null) ARFIsPermBool(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 131:
            if(ARFPersistShake != null) ARFPersistShake(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 132:
            if(ARFPlaceOnWallTarget != null) ARFPlaceOnWallTarget(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 133:
            if(ARFPlayMobSound != null) ARFPlayMobSound(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 134:
            if(ARFPollMobHit != null) ARFPollMobHit(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 135:
            if(ARFPollPlayer != null) ARFPollPlayer(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 136:
            if(ARFPollPlayerCone != null) ARFPollPlayerCone(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 140:
            if(ARFPutFieldBool != null) ARFPutFieldBool(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 142:
            if(ARFPutPermBool != null) ARFPutPermBool(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 143:
            if(ARFRandomWait != null) ARFRandomWait(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 149:
            if(ARFRotateGunToTarget != null) ARFRotateGunToTarget(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 150:
            if(ARFRotateHullToTarget != null) ARFRotateHullToTarget(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 155:
            if(ARFSetAlert != null) ARFSetAlert(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 156:
            if(ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 164:
            if(ARFSplode != null) ARFSplode(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 167:
            if(ARFStartShooting != null) ARFStartShooting(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 168:
            if(ARFStopBoosting != null) ARFStopBoosting(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 170:
            if(ARFStopRotating != null) ARFStopRotating(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 171:
            if(ARFStopShooting != null) ARFStopShooting(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 172:
            if(ARFStopThrusting != null) ARFStopThrusting(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 173:
            if(ARFSuccess != null) ARFSuccess(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 176:
            if(ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 183:
            if(ARFToggleShields != null) ARFToggleShields(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 184:
            if(ARFToggleSounds != null) ARFToggleSounds(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 185:
            if(ARFWait != null) ARFWait(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         case 187:
            if(ARFWeaponTargetInAngle != null) ARFWeaponTargetInAngle(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
         // Unknown ids are ignored here without a message, while TickAgent logs them.
         default: break;
      }
      ActiveID = 188;
      ActiveStringParameter = string.Empty;
      ActiveFloatParameter = 0;
   }

   /// <summary>Provides tick forward assignments</summary>
   public override bool SetInitForward(int id, TickForward forward)
   {
      // Stores the delegate TickAgent calls on init ticks for the given id; passing null clears
      // it, so the init step is skipped. Returns false and stores nothing when the id is not one
      // of the 39 in sa.
      switch(id)
      {
         case 88 : AIFAlertFriends = forward; break;
         case 89 : AIFAnimateDead = forward; break;
         case 90 : AIFCanSeePlayer = forward; break;
         case 93 : AIFCleanUpDead = forward; break;
         case 94 : AIFClearBlackboard = forward; break;
         case 99 : AIFDeadManualMobs = forward; break;
         case 105 : AIFEnginePause = forward; break;
         case 106 : AIFFailure = forward; break;
         case 114 : AIFGetNearestWallTarget = forward; break;
         case 116 : AIFHasField = forward; break;
         case 119 : AIFIntervalSwitch = forward; break;
         case 122 : AIFIsDead = forward; break;
         case 123 : AIFIsFieldBool = forward; break;
         case 124 : AIFIsPermBool = forward; break;
         case 131 : AIFPersistShake = forward; break;
         case 132 : AIFPlaceOnWallTarget = forward; break;
         case 133 : AIFPlayMobSound = forward; break;
         case 134 : AIFPollMobHit = forward; break;
         case 135 : AIFPollPlayer = forward; break;
         case 136 : AIFPollPlayerCone = forward; break;
         case 140 : AIFPutFieldBool = forward; break;
         case 142 : AIFPutPermBool = forward; break;
         case 143 : AIFRandomWait = forward; break;
         case 149 : AIFRotateGunToTarget = forward; break;
         case 150 : AIFRotateHullToTarget = forward; break;
         case 155 : AIFSetAlert = forward; break;
         case 156 : AIFSetTargetAsPlayer = forward; break;
         case 164 : AIFSplode = forward; break;
         case 167 : AIFStartShooting = forward; break;
         case 168 : AIFStopBoosting = forward; break;
         case 170 : AIFStopRotating = forward; break;
         case 171 : AIFStopShooting = forward; break;
         case 172 : AIFStopThrusting = forward; break;
         case 173 : AIFSuccess = forward; break;
         case 176 : AIFTargetDistanceGreaterThan = forward; break;
         case 183 : AIFToggleShields = forward; break;
         case 184 : AIFToggleSounds = forward; break;
         case 185 : AIFWait = forward; break;
         case 187 : AIFWeaponTargetInAngle = forward; break;
         default : return false;
      }
      return true;
   }

   /// <summary>Provides tick forward assignments</summary>
   public override bool SetTickForward(int id, TickForward forward)
   {
      // Same id mapping as SetInitForward, but for the per-tick delegate. A null here makes
      // TickAgent fall back to the sender's agent.
      switch(id)
      {
         case 88 : ATFAlertFriends = forward; break;
         case 89 : ATFAnimateDead = forward; break;
         case 90 : ATFCanSeePlayer = forward; break;
         case 93 : ATFCleanUpDead = forward; break;
         case 94 : ATFClearBlackboard = forward; break;
         case 99 : ATFDeadManualMobs = forward; break;
         case 105 : ATFEnginePause = forward; break;
         case 106 : ATFFailure = forward; break;
         case 114 : ATFGetNearestWallTarget = forward; break;
         case 116 : ATFHasField = forward; break;
         case 119 : ATFIntervalSwitch = forward; break;
         case 122 : ATFIsDead = forward; break;
         case 123 : ATFIsFieldBool = forward; break;
         case 124 : ATFIsPermBool = forward; break;
         case 131 : ATFPersistShake = forward; break;
         case 132 : ATFPlaceOnWallTarget = forward; break;
         case 133 : ATFPlayMobSound = forward; break;
         case 134 : ATFPollMobHit = forward; break;
         case 135 : ATFPollPlayer = forward; break;
         case 136 : ATFPollPlayerCone = forward; break;
         case 140 : ATFPutFieldBool = forward; break;
         case 142 : ATFPutPermBool = forward; break;
         case 143 : ATFRandomWait = forward; break;
         case 149 : ATFRotateGunToTarget = forward; break;
         case 150 : ATFRotateHullToTarget = forward; break;
         case 155 : ATFSetAlert = forward; break;
         case 156 : ATFSetTargetAsPlayer = forward; break;
         case 164 : ATFSplode = forward; break;
         case 167 : ATFStartShooting = forward; break;
         case 168 : ATFStopBoosting = forward; break;
         case 170 : ATFStopRotating = forward; break;
         case 171 : ATFStopShooting = forward; break;
         case 172 : ATFStopThrusting = forward; break;
         case 173 : ATFSuccess = forward; break;
         case 176 : ATFTargetDistanceGreaterThan = forward; break;
         case 183 : ATFToggleShields = forward; break;
         case 184 : ATFToggleSounds = forward; break;
         case 185 : ATFWait = forward; break;
         case 187 : ATFWeaponTargetInAngle = forward; break;
         default : return false;
      }
      return true;
   }

   /// <summary>Provides reset forward assignments</summary>
   public override bool SetResetForward(int id, ResetForward forward)
   {
      // Same id mapping again, for the reset delegate ResetAgent uses. Null restores the fallback
      // to the agent's Reset.
      switch(id)
      {
         case 88 : ARFAlertFriends = forward; break;
         case 89 : ARFAnimateDead = forward; break;
         case 90 : ARFCanSeePlayer = forward; break;
         case 93 : ARFCleanUpDead = forward; break;
         case 94 : ARFClearBlackboard = forward; break;
         case 99 : ARFDeadManualMobs = forward; break;
         case 105 : ARFEnginePause = forward; break;
         case 106 : ARFFailure = forward; break;
         case 114 : ARFGetNearestWallTarget = forward; break;
         case 116 : ARFHasField = forward; break;
         case 119 : ARFIntervalSwitch = forward; break;
         case 122 : ARFIsDead = forward; break;
         case 123 : ARFIsFieldBool = forward; break;
         case 124 : ARFIsPermBool = forward; break;
         case 131 : ARFPersistShake = forward; break;
         case 132 : ARFPlaceOnWallTarget = forward; break;
         case 133 : ARFPlayMobSound = forward; break;
         case 134 : ARFPollMobHit = forward; break;
         case 135 : ARFPollPlayer = forward; break;
         case 136 : ARFPollPlayerCone = forward; break;
         case 140 : ARFPutFieldBool = forward; break;
         case 142 : ARFPutPermBool = forward; break;
         case 143 : ARFRandomWait = forward; break;
         case 149 : ARFRotateGunToTarget = forward; break;
         case 150 : ARFRotateHullToTarget = forward; break;
         case 155 : ARFSetAlert = forward; break;
         case 156 : ARFSetTargetAsPlayer = forward; break;
         case 164 : ARFSplode = forward; break;
         case 167 : ARFStartShooting = forward; break;
         case 168 : ARFStopBoosting = forward; break;
         case 170 : ARFStopRotating = forward; break;
         case 171 : ARFStopShooting = forward; break;
         case 172 : ARFStopThrusting = forward; break;
         case 173 : ARFSuccess = forward; break;
         case 176 : ARFTargetDistanceGreaterThan = forward; break;
         case 183 : ARFToggleShields = forward; break;
         case 184 : ARFToggleSounds = forward; break;
         case 185 : ARFWait = forward; break;
         case 187 : ARFWeaponTargetInAngle = forward; break;
         default : return false;
      }
      return true;
   }

   /// <summary>Resets public tick and reset forwards</summary>
   public override void ResetForwards(object target)
   {
      // Passes each of the 117 delegate fields by reference to Resources.ClearDelegate with the
      // same target, three per action in init, tick, reset order. Any new action field must be
      // added here as well.
      Resources.ClearDelegate<TickForward>(ref AIFAlertFriends, target);
      Resources.ClearDelegate<TickForward>(ref ATFAlertFriends, target);
      Resources.ClearDelegate<ResetForward>(ref ARFAlertFriends, target);
      Resources.ClearDelegate<TickForward>(ref AIFAnimateDead, target);
      Resources.ClearDelegate<TickForward>(ref ATFAnimateDead, target);
      Resources.ClearDelegate<ResetForward>(ref ARFAnimateDead, target);
      Resources.ClearDelegate<TickForward>(ref AIFCanSeePlayer, target);
      Resources.ClearDelegate<TickForward>(ref ATFCanSeePlayer, target);
      Resources.ClearDelegate<ResetForward>(ref ARFCanSeePlayer, target);
      Resources.ClearDelegate<TickForward>(ref AIFCleanUpDead, target);
      Resources.ClearDelegate<TickForward>(ref ATFCleanUpDead, target);
      Resources.ClearDelegate<ResetForward>(ref ARFCleanUpDead, target);
      Resources.ClearDelegate<TickForward>(ref AIFClearBlackboard, target);
      Resources.ClearDelegate<TickForward>(ref ATFClearBlackboard, target);
      Resources.ClearDelegate<ResetForward>(ref ARFClearBlackboard, target);
      Resources.ClearDelegate<TickForward>(ref AIFDeadManualMobs, target);
      Resources.ClearDelegate<TickForward>(ref ATFDeadManualMobs, target);
      Resources.ClearDelegate<ResetForward>(ref ARFDeadManualMobs, target);
      Resources.ClearDelegate<TickForward>(ref AIFEnginePause, target);
      Resources.ClearDelegate<TickForward>(ref ATFEnginePause, target);
      Resources.ClearDelegate<ResetForward>(ref ARFEnginePause, target);
      Resources.ClearDelegate<TickForward>(ref AIFFailure, target);
      Resources.ClearDelegate<TickForward>(ref ATFFailure, target);
      Resources.ClearDelegate<ResetForward>(ref ARFFailure, target);
      Resources.ClearDelegate<TickForward>(ref AIFGetNearestWallTarget, target);
      Resources.ClearDelegate<TickForward>(ref ATFGetNearestWallTarget, target);
      Resources.ClearDelegate<ResetForward>(ref ARFGetNearestWallTarget, target);
      Resources.ClearDelegate<TickForward>(ref AIFHasField, target);
      Resources.ClearDelegate<TickForward>(ref ATFHasField, target);
      Resources.ClearDelegate<ResetForward>(ref ARFHasField, target);
      Resources.ClearDelegate<TickForward>(ref AIFIntervalSwitch, target);
      Resources.ClearDelegate<TickForward>(ref ATFIntervalSwitch, target);
      Resources.ClearDelegate<ResetForward>(ref ARFIntervalSwitch, target);
      Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);
      Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);
      Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);
      Resources.ClearDelegate<TickForward>(ref AIFIsFieldBool, target);
      Resources.ClearDelegate<TickForward>(ref ATFIsFieldBool, target);
      Resources.ClearDelegate<ResetForward>(ref ARFIsFieldBool, target);
      Resources.ClearDelegate<TickForward>(ref AIFIsPermBool, target);
      Resources.ClearDelegate<TickForward>(ref ATFIsPermBool, target);
      Resources.ClearDelegate<ResetForward>(ref ARFIsPermBool, target);
      Resources.ClearDelegate<TickForward>(ref AIFPersistShake, target);
      Resources.ClearDelegate<TickForward>(ref ATFPersistShake, target);
      Resources.ClearDelegate<ResetForward>(ref ARFPersistShake, target);
      Resources.ClearDelegate<TickForward>(ref AIFPlaceOnWallTarget, target);
      Resources.ClearDelegate<TickForward>(ref ATFPlaceOnWallTarget, target);
      Resources.ClearDelegate<ResetForward>(ref ARFPlaceOnWallTarget, target);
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
      Resources.ClearDelegate<TickForward>(ref AIFPutFieldBool, target);
      Resources.ClearDelegate<TickForward>(ref ATFPutFieldBool, target);
      Resources.ClearDelegate<ResetForward>(ref ARFPutFieldBool, target);
      Resources.ClearDelegate<TickForward>(ref AIFPutPermBool, target);
      Resources.ClearDelegate<TickForward>(ref ATFPutPermBool, target);
      Resources.ClearDelegate<ResetForward>(ref ARFPutPermBool, target);
      Resources.ClearDelegate<TickForward>(ref AIFRandomWait, target);
      Resources.ClearDelegate<TickForward>(ref ATFRandomWait, target);
      Resources.ClearDelegate<ResetForward>(ref ARFRandomWait, target);
      Resources.ClearDelegate<TickForward>(ref AIFRotateGunToTarget, target);
      Resources.ClearDelegate<TickForward>(ref ATFRotateGunToTarget, target);
      Resources.ClearDelegate<ResetForward>(ref ARFRotateGunToTarget, target);
      Resources.ClearDelegate<TickForward>(ref AIFRotateHullToTarget, target);
      Resources.ClearDelegate<TickForward>(ref ATFRotateHullToTarget, target);
      Resources.ClearDelegate<ResetForward>(ref ARFRotateHullToTarget, target);
      Resources.ClearDelegate<TickForward>(ref AIFSetAlert, target);
      Resources.ClearDelegate<TickForward>(ref ATFSetAlert, target);
      Resources.ClearDelegate<ResetForward>(ref ARFSetAlert, target);
      Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsPlayer, target);
      Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsPlayer, target);
      Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsPlayer, target);
      Resources.ClearDelegate<TickForward>(ref AIFSplode, target);
      Resources.ClearDelegate<TickForward>(ref ATFSplode, target);
      Resources.ClearDelegate<ResetForward>(ref ARFSplode, target);
      Resources.ClearDelegate<TickForward>(ref AIFStartShooting, target);
      Resources.ClearDelegate<TickForward>(ref ATFStartShooting, target);
      Resources.ClearDelegate<ResetForward>(ref ARFStartShooting, target);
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
      Resources.ClearDelegate<TickForward>(ref AIFToggleShields, target);
      Resources.ClearDelegate<TickForward>(ref ATFToggleShields, target);
      Resources.ClearDelegate<ResetForward>(ref ARFToggleShields, target);
      Resources.ClearDelegate<TickForward>(ref AIFToggleSounds, target);
      Resources.ClearDelegate<TickForward>(ref ATFToggleSounds, target);
      Resources.ClearDelegate<ResetForward>(ref ARFToggleSounds, target);
      Resources.ClearDelegate<TickForward>(ref AIFWait, target);
      Resources.ClearDelegate<TickForward>(ref ATFWait, target);
      Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
      Resources.ClearDelegate<TickForward>(ref AIFWeaponTargetInAngle, target);
      Resources.ClearDelegate<TickForward>(ref ATFWeaponTargetInAngle, target);
      Resources.ClearDelegate<ResetForward>(ref ARFWeaponTargetInAngle, target);
   }

   /// <summary>Reflects the tick and reset forwards using a target object</summary>
   public override void ReflectForwards(object target)
   {
      // A null target is ignored, and every forward stays as it was.
      if(target != null)
      {
         // Each call pairs an action id with the action's name followed by "Action". The base
         // overload receives both, so these ids must stay in step with the switch cases above.
         ReflectForwards(target, 88, "AlertFriendsAction");
         ReflectForwards(target, 89, "AnimateDeadAction");
         ReflectForwards(target, 90, "CanSeePlayerAction");
         ReflectForwards(target, 93, "CleanUpDeadAction");
         ReflectForwards(target, 94, "ClearBlackboardAction");
         ReflectForwards(target, 99, "DeadManualMobsAction");
         ReflectForwards(target, 105, "EnginePauseAction");
         ReflectForwards(target, 106, "FailureAction");
         ReflectForwards(target, 114, "GetNearestWallTargetAction");
         ReflectForwards(target, 116, "HasFieldAction");
         ReflectForwards(target, 119, "IntervalSwitchAction");
         ReflectForwards(target, 122, "IsDeadAction");
         ReflectForwards(target, 123, "IsFieldBoolAction");
         ReflectForwards(target, 124, "IsPermBoolAction");
         ReflectForwards(target, 131, "PersistShakeAction");
         ReflectForwards(target, 132, "PlaceOnWallTargetAction");
         ReflectForwards(target, 133, "PlayMobSoundAction");
         ReflectForwards(target, 134, "PollMobHitAction");
         ReflectForwards(target, 135, "PollPlayerAction");
         ReflectForwards(target, 136, "PollPlayerConeAction");
         ReflectForwards(target, 140, "PutFieldBoolAction");
         ReflectForwards(target, 142, "PutPermBoolAction");
         ReflectForwards(target, 143, "RandomWaitAction");
         ReflectForwards(target, 149, "RotateGunToTargetAction");
         ReflectForwards(target, 150, "RotateHullToTargetAction");
         ReflectForwards(target, 155, "SetAlertAction");
         ReflectForwards(target, 156, "SetTargetAsPlayerAction");
         ReflectForwards(target, 164, "SplodeAction");
         ReflectForwards(target, 167, "StartShootingAction");
         ReflectForwards(target, 168, "StopBoostingAction");
         ReflectForwards(target, 170, "StopRotatingAction");
         ReflectForwards(target, 171, "StopShootingAction");
         ReflectForwards(target, 172, "StopThrustingAction");
         ReflectForwards(target, 173, "SuccessAction");
         ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
         ReflectForwards(target, 183, "ToggleShieldsAction");
         ReflectForwards(target, 184, "ToggleSoundsAction");
         ReflectForwards(target, 185, "WaitAction");
         ReflectForwards(target, 187, "WeaponTargetInAngleAction");
      }
   }
  /// <summary>
  /// Leaf node 0 calls subtree ref0, the first step of the root sequence. Like the other subtree
  /// nodes it sets its rst flag, marks itself active, and resets the subtree as soon as it
  /// finishes, so a completed subtree starts fresh the next time it is reached.
  /// </summary>
  private BehaveResult Tick0(Tree sender)
  {
    rst0 = true;
    SetActiveComponent(0);
    // ref0's c3p0 is set to 2 before every tick, so the value is in place even after the subtree
    // has been reset.
    ref0.c3p0 = 2;
    // The subtree receives the sender's active agent and data, and sender is passed on unchanged.
    switch(ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
    {
     case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;
     case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
     // Running leaves ref0 and rst0 as they are, so the next pass continues the same subtree run.
     default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// The reset is forwarded only when ref0 has been ticked since the last reset. The flag is then
  /// cleared, so further resets from parent nodes do nothing.
  /// </summary>
  private void Reset0(Tree sender)
  {
    if(!rst0) return;
    ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
    rst0 = false;
  }

  /// <summary>
  /// First option of the selector Tick13. Its seven c parameters, strings included, are written
  /// before every tick, so any values left from an earlier run are replaced each time.
  /// </summary>
  private BehaveResult Tick1(Tree sender)
  {
    rst1 = true;
    SetActiveComponent(1);
    ref1.c4p0 = 0;
    ref1.c4p1 = "0";
    ref1.c8p0 = 0;
    ref1.c8p1 = "waitForDead,0";
    ref1.c13p0 = 0;
    ref1.c16p0 = 0;
    ref1.c11p0 = 0;
    // The subtree's result decides the selector: Failure lets Tick13 try ref2 next, and Success
    // ends Tick13 at once.
    switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
    {
     case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
     case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
     default: return BehaveResult.Running;
    }
  }
  private void Reset1(Tree sender)
  {
    if(!rst1) return;
    ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
    rst1 = false;
  }

  /// <summary>
  /// Second option of Tick13; it ticks ref2 without setting any parameters.
  /// </summary>
  private BehaveResult Tick2(Tree sender)
  {
    rst2 = true;
    SetActiveComponent(2);
    switch(ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
    {
     case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
     case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
     default: return BehaveResult.Running;
    }
  }
  private void Reset2(Tree sender)
  {
    if(!rst2) return;
    ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
    rst2 = false;
  }

  /// <summary>
  /// First step of the sequence Tick12; it ticks ref3 without setting any parameters.
  /// </summary>
  private BehaveResult Tick3(Tree sender)
  {
    rst3 = true;
    SetActiveComponent(3);
    switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
    {
     case BehaveResult.Success: Reset3(sender); return BehaveResult.Success;
     case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
     default: return BehaveResult.Running;
    }
  }
  private void Reset3(Tree sender)
  {
    if(!rst3) return;
    ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
    rst3 = false;
  }

  /// <summary>
  /// Second step of Tick12, reached only after ref3 has succeeded.
  /// </summary>
  private BehaveResult Tick4(Tree sender)
  {
    rst4 = true;
    SetActiveComponent(4);
    // c2p0 is given as the string "360.0", not a number, and is rewritten before each tick.
    ref4.c2p0 = "360.0";
    switch(ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
    {
     case BehaveResult.Success: Reset4(sender); return BehaveResult.Success;
     case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
     default: return BehaveResult.Running;
    }
  }
  private void Reset4(Tree sender)
  {
    if(!rst4) return;
    ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
    rst4 = false;
  }

  /// <summary>
  /// Leaf action node 5 asks the sender to run action 123, which in this tree's TickAgent is the
  /// IsFieldBool case, with string "playerVisible" and float 1.0. It is the first step of the
  /// sequence Tick7, so ref6 is reached only after this action succeeds.
  /// </summary>
  private BehaveResult Tick5(Tree sender)
  {
    rst5 = true;
    SetActiveComponent(5);
    // init5 decides whether this call is an init tick.
    BehaveResult result = sender.TickAgent(123, init5, sender, "playerVisible", 1.0f);
    // After the call returns, the sender's LastTickedAction and LastTicked both record action 123.
    sender.LastTickedAction = sender.LastTicked = 123;
    // Trace: init5 starts true. A Running result sets it false, so the next pass ticks without
    // init. Success or Failure sets it true again, and Reset5 below does the same.
    init5 = (result != BehaveResult.Running);
    switch(result)
    {
     case BehaveResult.Success: Reset5(sender); return BehaveResult.Success;
     case BehaveResult.Failure: Reset5(sender); return BehaveResult.Failure;
     default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Rearms the init flag and forwards the reset to action 123 with the same parameters used for
  /// ticking. Nothing happens when Tick5 has not run since the last reset.
  /// </summary>
  private void Reset5(Tree sender)
  {
    if(!rst5) return;
    init5 = true;
    sender.ResetAgent(123, sender, "playerVisible", 1.0f);
    rst5 = false;
  }

  /// <summary>
  /// Second step of Tick7: it runs subtree ref6 after the "playerVisible" check with 1.0 has
  /// succeeded.
  /// </summary>
  private BehaveResult Tick6(Tree sender)
  {
    rst6 = true;
    SetActiveComponent(6);
    switch(ref6.Tick(sender.ActiveAgent, sender, sender.ActiveData))
    {
     case BehaveResult.Success: Reset6(sender); return BehaveResult.Success;
     case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;
     default: return BehaveResult.Running;
    }
  }
  private void Reset6(Tree sender)
  {
    if(!rst6) return;
    ref6.Reset(sender.ActiveAgent, sender, sender.ActiveData);
    rst6 = false;
  }

  /// <summary>
  /// Sequence node 7 over Tick5 then Tick6. When a child succeeds, idx7 moves on and Tick7 is
  /// entered again at once, so the next child starts in the same pass. Failure of either child
  /// resets the node and fails it. Running returns Running and leaves idx7 unchanged.
  /// </summary>
  private BehaveResult Tick7(Tree sender)
  {
    rst7 = true;
    SetActiveComponent(7);
    switch(idx7)
    {
     // Trace: idx7 is 0 and Tick5 succeeds, so idx7 becomes 1, which is not yet 2. The inner
     // switch on idx7 - 1 = 0 enters Tick7 again, and this time it ticks Tick6. If Tick6 also
     // succeeds, idx7 reaches 2 and the node resets and succeeds.
     case 0: switch(Tick5(sender))
     {
       case BehaveResult.Success: if(++idx7 == 2) { Reset7(sender); return BehaveResult.Success; }
        switch(idx7 - 1)
        {
         case 0: return Tick7(sender);
         case 1: return Tick7(sender);
        }
        return BehaveResult.Running;
       // Failure resets idx7 and both children before it is reported, so the selector Tick11 can
       // try its next option from a clean state.
       case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
     } break;
     case 1: switch(Tick6(sender))
     {
       case BehaveResult.Success: if(++idx7 == 2) { Reset7(sender); return BehaveResult.Success; }
        switch(idx7 - 1)
        {
         case 0: return Tick7(sender);
         case 1: return Tick7(sender);
        }
        return BehaveResult.Running;
       case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
     } break;
     // An index at or beyond the child count is treated as a finished sequence, which resets and
     // succeeds.
     default: Reset7(sender); return BehaveResult.Success;
    }
    // Reached only when the ticked child returned Running, because both other results return
    // inside the inner switch.
    return BehaveResult.Running;
  }
  /// <summary>
  /// Resets Tick5's action and then subtree ref6, each guarded by its own rst flag, so only
  /// children that actually ran get a reset call.
  /// </summary>
  private void Reset7(Tree sender)
  {
    if(!rst7) return;
    idx7 = 0;
    Reset5(sender);
    Reset6(sender);
    rst7 = false;
  }

  /// <summary>
  /// Leaf action node 8 runs the same action 123 with the same field name as Tick5, but with float
  /// 0.0. It opens the second option of the selector, the sequence Tick10.
  /// </summary>
  private BehaveResult Tick8(Tree sender)
  {
    rst8 = true;
    SetActiveComponent(8);
    BehaveResult result = sender.TickAgent(123, init8, sender, "playerVisible", 0.0f);
    sender.LastTickedAction = sender.LastTicked = 123;
    // Same init rule as init5: false after Running, true after Success or Failure.
    init8 = (result != BehaveResult.Running);
    switch(result)
    {
     case BehaveResult.Success: Reset8(sender); return BehaveResult.Success;
     case BehaveResult.Failure: Reset8(sender); return BehaveResult.Failure;
     default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Rearms init8 and resets action 123 with the 0.0 parameter, only if Tick8 ran.
  /// </summary>
  private void Reset8(Tree sender)
  {
    if(!rst8) return;
    init8 = true;
    sender.ResetAgent(123, sender, "playerVisible", 0.0f);
    rst8 = false;
  }

  /// <summary>
  /// Leaf action node 9 runs action 171, the StopShooting case of TickAgent, with an empty string
  /// and 0.0. It is reached only after Tick8 succeeds.
  /// </summary>
  private BehaveResult Tick9(Tree sender)
  {
    rst9 = true;
    SetActiveComponent(9);
    BehaveResult result = sender.TickAgent(171, init9, sender, string.Empty, 0.0f);
    sender.LastTickedAction = sender.LastTicked = 171;
    init9 = (result != BehaveResult.Running);
    switch(result)
    {
     case BehaveResult.Success: Reset9(sender); return BehaveResult.Success;
     case BehaveResult.Failure: Reset9(sender); return BehaveResult.Failure;
     default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Rearms init9 and sends the reset for action 171 with the same empty parameters.
  /// </summary>
  private void Reset9(Tree sender)
  {
    if(!rst9) return;
    init9 = true;
    sender.ResetAgent(171, sender, string.Empty, 0.0f);
    rst9 = false;
  }

  /// <summary>
  /// Sequence node 10 over Tick8 then Tick9, built like Tick7: each success advances idx10 and
  /// enters the node again, Failure resets and fails, and Running waits.
  /// </summary>
  private BehaveResult Tick10(Tree sender)
  {
    rst10 = true;
    SetActiveComponent(10);
    switch(idx10)
    {
     case 0: switch(Tick8(sender))
     {
       // Example: Tick8 succeeds and idx10 goes to 1, so entering again ticks Tick9. When action
       // 171 succeeds, idx10 reaches 2 and Tick10 succeeds.
       case BehaveResult.Success: if(++idx10 == 2) { Reset10(sender); return BehaveResult.Success; }
        switch(idx10 - 1)
        {
         case 0: return Tick10(sender);
         case 1: return Tick10(sender);
        }
        return BehaveResult.Running;
       case BehaveResult.Failure: Reset10(sender); return BehaveResult.Failure;
     } break;
     case 1: switch(Tick9(sender))
     {
       case BehaveResult.Success: if(++idx10 == 2) { Reset10(sender); return BehaveResult.Success; }
        switch(idx10 - 1)
        {
         case 0: return Tick10(sender);
         case 1: return Tick10(sender);
        }
        return BehaveResult.Running;
       case BehaveResult.Failure: Reset10(sender); return BehaveResult.Failure;
     } break;
     default: Reset10(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  /// <summary>
  /// Resets idx10 and then both leaf actions, each only if it ran.
  /// </summary>
  private void Reset10(Tree sender)
  {
    if(!rst10) return;
    idx10 = 0;
    Reset8(sender);
    Reset9(sender);
    rst10 = false;
  }

  /// <summary>
  /// Selector node 11 over Tick7 then Tick10, the reverse of a sequence. Failure advances idx11 and
  /// enters the node again, Success resets and succeeds at once, and if both options fail the node
  /// fails.
  /// </summary>
  private BehaveResult Tick11(Tree sender)
  {
    rst11 = true;
    SetActiveComponent(11);
    switch(idx11)
    {
     case 0: switch(Tick7(sender))
     {
       // Trace: Tick7 fails because the check with 1.0 failed, and Tick7 has already reset itself.
       // idx11 becomes 1 and entering again ticks Tick10. If that also fails, idx11 reaches 2 and
       // the selector fails.
       case BehaveResult.Failure: if(++idx11 == 2) { Reset11(sender); return BehaveResult.Failure; }
        switch(idx11 - 1)
        {
         case 0: return Tick11(sender);
         case 1: return Tick11(sender);
        }
        return BehaveResult.Running;
       // Success of the first option means Tick10 is never ticked on this run.
       case BehaveResult.Success: Reset11(sender); return BehaveResult.Success;
     } break;
     case 1: switch(Tick10(sender))
     {
       case BehaveResult.Failure: if(++idx11 == 2) { Reset11(sender); return BehaveResult.Failure; }
        switch(idx11 - 1)
        {
         case 0: return Tick11(sender);
         case 1: return Tick11(sender);
        }
        return BehaveResult.Running;
       case BehaveResult.Success: Reset11(sender); return BehaveResult.Success;
     } break;
     // An index at or beyond the option count is treated as every option having failed.
     default: Reset11(sender); return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }
  /// <summary>
  /// Resets Tick7 before Tick10. Either call does nothing for a branch whose rst flag is already
  /// false.
  /// </summary>
  private void Reset11(Tree sender)
  {
    if(!rst11) return;
    idx11 = 0;
    Reset7(sender);
    Reset10(sender);
    rst11 = false;
  }

  /// <summary>
  /// Sequence node 12 with three steps: ref3, ref4, then the selector Tick11. It follows the same
  /// pattern as Tick7, with success advancing the index, but the end test is idx12 == 3.
  /// </summary>
  private BehaveResult Tick12(Tree sender)
  {
    rst12 = true;
    SetActiveComponent(12);
    switch(idx12)
    {
     case 0: switch(Tick3(sender))
     {
       // Example: Tick3 succeeds and idx12 becomes 1, so entering again ticks Tick4. If that
       // succeeds, idx12 becomes 2 and Tick11 runs. Running from Tick11 leaves idx12 at 2, so the
       // next pass goes straight to the selector without repeating ref3 and ref4.
       case BehaveResult.Success: if(++idx12 == 3) { Reset12(sender); return BehaveResult.Success; }
        switch(idx12 - 1)
        {
         case 0: return Tick12(sender);
         case 1: return Tick12(sender);
         case 2: return Tick12(sender);
        }
        return BehaveResult.Running;
       case BehaveResult.Failure: Reset12(sender); return BehaveResult.Failure;
     } break;
     case 1: switch(Tick4(sender))
     {
       case BehaveResult.Success: if(++idx12 == 3) { Reset12(sender); return BehaveResult.Success; }
        switch(idx12 - 1)
        {
         case 0: return Tick12(sender);
         case 1: return Tick12(sender);
         case 2: return Tick12(sender);
        }
        return BehaveResult.Running;
       case BehaveResult.Failure: Reset12(sender); return BehaveResult.Failure;
     } break;
     case 2: switch(Tick11(sender))
     {
       case BehaveResult.Success: if(++idx12 == 3) { Reset12(sender); return BehaveResult.Success; }
        switch(idx12 - 1)
        {
         case 0: return Tick12(sender);
         case 1: return Tick12(sender);
         case 2: return Tick12(sender);
        }
        return BehaveResult.Running;
       case BehaveResult.Failure: Reset12(sender); return BehaveResult.Failure;
     } break;
     // An index at or beyond three is treated as completed, which resets and succeeds.
     default: Reset12(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  /// <summary>
  /// Resets idx12 and then its three children in step order.
  /// </summary>
  private void Reset12(Tree sender)
  {
    if(!rst12) return;
    idx12 = 0;
    Reset3(sender);
    Reset4(sender);
    Reset11(sender);
    rst12 = false;
  }

  /// <summary>
  /// Selector node 13, the second step of the root. It tries ref1, then ref2, then the sequence
  /// Tick12, and moves on only when the current option fails.
  /// </summary>
  private BehaveResult Tick13(Tree sender)
  {
    rst13 = true;
    SetActiveComponent(13);
    switch(idx13)
    {
     case 0: switch(Tick1(sender))
     {
       // Trace: ref1 fails, so idx13 becomes 1 and ref2 is ticked in the same pass. If ref2 also
       // fails, idx13 becomes 2 and Tick12 runs. A failure there brings idx13 to 3, which resets
       // the node and fails it.
       case BehaveResult.Failure: if(++idx13 == 3) { Reset13(sender); return BehaveResult.Failure; }
        switch(idx13 - 1)
        {
         case 0: return Tick13(sender);
         case 1: return Tick13(sender);
         case 2: return Tick13(sender);
        }
        return BehaveResult.Running;
       // Any option that succeeds ends the selector with Success and resets all of it. Options
       // that never ran are skipped by their rst flags.
       case BehaveResult.Success: Reset13(sender); return BehaveResult.Success;
     } break;
     case 1: switch(Tick2(sender))
     {
       case BehaveResult.Failure: if(++idx13 == 3) { Reset13(sender); return BehaveResult.Failure; }
        switch(idx13 - 1)
        {
         case 0: return Tick13(sender);
         case 1: return Tick13(sender);
         case 2: return Tick13(sender);
        }
        return BehaveResult.Running;
       case BehaveResult.Success: Reset13(sender); return BehaveResult.Success;
     } break;
     case 2: switch(Tick12(sender))
     {
       case BehaveResult.Failure: if(++idx13 == 3) { Reset13(sender); return BehaveResult.Failure; }
        switch(idx13 - 1)
        {
         case 0: return Tick13(sender);
         case 1: return Tick13(sender);
         case 2: return Tick13(sender);
        }
        return BehaveResult.Running;
       case BehaveResult.Success: Reset13(sender); return BehaveResult.Success;
     } break;
     // An index at or beyond three is treated as every option having failed.
     default: Reset13(sender); return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }
  /// <summary>
  /// Resets idx13 and then ref1, ref2 and Tick12 in option order.
  /// </summary>
  private void Reset13(Tree sender)
  {
    if(!rst13) return;
    idx13 = 0;
    Reset1(sender);
    Reset2(sender);
    Reset12(sender);
    rst13 = false;
  }

  /// <summary>
  /// Root sequence node 14, entered by Tick: first subtree ref0, then the selector Tick13. Its
  /// result is what Tick returns to the caller.
  /// </summary>
  private BehaveResult Tick14(Tree sender)
  {
    rst14 = true;
    SetActiveComponent(14);
    switch(idx14)
    {
     case 0: switch(Tick0(sender))
     {
       // Trace: on the first pass idx14 is 0. ref0 succeeds, idx14 becomes 1, and entering again
       // ticks Tick13 in the same pass. If Tick13 is Running, later passes resume at idx14 = 1,
       // and ref0 is not ticked again until the root resets.
       case BehaveResult.Success: if(++idx14 == 2) { Reset14(sender); return BehaveResult.Success; }
        switch(idx14 - 1)
        {
         case 0: return Tick14(sender);
         case 1: return Tick14(sender);
        }
        return BehaveResult.Running;
       // A failing ref0 fails the whole tree at once, and Tick13 is not tried.
       case BehaveResult.Failure: Reset14(sender); return BehaveResult.Failure;
     } break;
     case 1: switch(Tick13(sender))
     {
       case BehaveResult.Success: if(++idx14 == 2) { Reset14(sender); return BehaveResult.Success; }
        switch(idx14 - 1)
        {
         case 0: return Tick14(sender);
         case 1: return Tick14(sender);
        }
        return BehaveResult.Running;
       case BehaveResult.Failure: Reset14(sender); return BehaveResult.Failure;
     } break;
     // An index at or beyond two is treated as completed, which resets and succeeds.
     default: Reset14(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  /// <summary>
  /// Called by Reset and whenever the root finishes. It works down through Reset0 and Reset13, and
  /// each level's rst flag keeps the reset from reaching nodes that have not run.
  /// </summary>
  private void Reset14(Tree sender)
  {
    if(!rst14) return;
    idx14 = 0;
    Reset0(sender);
    Reset13(sender);
    rst14 = false;
  }

}
