/*
 * Drives one agent through a behaviour tree built on the Behave.Runtime Tree base class, at a
 * fixed frequency of 20 and with a data size of 748. The constructor sets the tree's bookkeeping
 * to fixed start values and calls Init on the agent, and optionally ReflectForwards. Tick and
 * Reset each bind the agent and data for one call, then hand off to Tick94 or Reset94. A Reset
 * that arrives during a tick is held as a request and run once that tick ends. SetActiveComponent
 * maps a component id to one of three held reference trees, or to none.
 */
using System;
using Behave.Runtime;



public partial class BTSL0BehaveLibraryT24 : Tree {
  /// <summary>
  /// Reference tree that SetActiveComponent selects for component id 0.
  /// </summary>
  private BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
  /// <summary>
  /// Each init flag starts true by its initializer, unlike the rst flags further down, which start
  /// false by language default.
  /// </summary>
  private bool init1 = true;
  private bool init2 = true;
  private bool init3 = true;
  private bool init5 = true;
  private bool init6 = true;
  private bool init7 = true;
  private bool init8 = true;
  private bool init9 = true;
  private bool init10 = true;
  private bool init11 = true;
  /// <summary>
  /// Reference tree that SetActiveComponent selects for component id 12.
  /// </summary>
  private BTSL0BehaveLibraryT67 ref12 = new BTSL0BehaveLibraryT67();
  private bool init13 = true;
  private bool init14 = true;
  private bool init15 = true;
  private bool init16 = true;
  /// <summary>
  /// One instance serves component ids 17, 19, 52, 67, 72 and 80 in SetActiveComponent, so any
  /// state it holds is shared across all six.
  /// </summary>
  private BTSL0BehaveLibraryT73 ref17 = new BTSL0BehaveLibraryT73();
  private bool init18 = true;
  private bool init20 = true;
  private bool init21 = true;
  private bool init22 = true;
  private bool init23 = true;
  private bool init25 = true;
  private bool init27 = true;
  private bool init28 = true;
  private bool init30 = true;
  private bool init31 = true;
  private bool init32 = true;
  private bool init33 = true;
  private bool init34 = true;
  private bool init35 = true;
  private bool init37 = true;
  private bool init38 = true;
  private bool init39 = true;
  private bool init40 = true;
  private bool init41 = true;
  private bool init43 = true;
  private bool init44 = true;
  private bool init45 = true;
  private bool init46 = true;
  private bool init47 = true;
  private bool init49 = true;
  private bool init50 = true;
  private bool init51 = true;
  private bool init53 = true;
  private bool init54 = true;
  private bool init55 = true;
  private bool init56 = true;
  private bool init58 = true;
  private bool init61 = true;
  private bool init62 = true;
  private bool init63 = true;
  private bool init64 = true;
  private bool init65 = true;
  private bool init66 = true;
  private bool init68 = true;
  private bool init69 = true;
  private bool init70 = true;
  private bool init71 = true;
  private bool init73 = true;
  private bool init74 = true;
  private bool init76 = true;
  private bool init77 = true;
  private bool init78 = true;
  private bool init79 = true;
  private bool init81 = true;
  private bool init82 = true;
  private bool init84 = true;
  private bool init85 = true;
  private bool init86 = true;
  private bool init88 = true;
  private bool init91 = true;
  
  
  
  /// <summary>
  /// Each action name gets two TickForward fields and one ResetForward field. This class never
  /// assigns them, so they start null. The first constructor passes the agent to ReflectForwards
  /// only when reflectAgent is true.
  /// </summary>
  private TickForward AIFActivateGenerators;
  private TickForward ATFActivateGenerators;
  private ResetForward ARFActivateGenerators;
  private TickForward AIFAnimateDead;
  private TickForward ATFAnimateDead;
  private ResetForward ARFAnimateDead;
  private TickForward AIFCleanUpDead;
  private TickForward ATFCleanUpDead;
  private ResetForward ARFCleanUpDead;
  private TickForward AIFDeadManualMobs;
  private TickForward ATFDeadManualMobs;
  private ResetForward ARFDeadManualMobs;
  private TickForward AIFDropMobUp;
  private TickForward ATFDropMobUp;
  private ResetForward ARFDropMobUp;
  private TickForward AIFEnginePause;
  private TickForward ATFEnginePause;
  private ResetForward ARFEnginePause;
  private TickForward AIFFieldFloatLessThan;
  private TickForward ATFFieldFloatLessThan;
  private ResetForward ARFFieldFloatLessThan;
  private TickForward AIFGatherGenerators;
  private TickForward ATFGatherGenerators;
  private ResetForward ARFGatherGenerators;
  private TickForward AIFGatherSwarm;
  private TickForward ATFGatherSwarm;
  private ResetForward ARFGatherSwarm;
  private TickForward AIFGeneratorsDead;
  private TickForward ATFGeneratorsDead;
  private ResetForward ARFGeneratorsDead;
  private TickForward AIFIncreaseFieldFloatBy;
  private TickForward ATFIncreaseFieldFloatBy;
  private ResetForward ARFIncreaseFieldFloatBy;
  private TickForward AIFInverseNormalizeHealthToField;
  private TickForward ATFInverseNormalizeHealthToField;
  private ResetForward ARFInverseNormalizeHealthToField;
  private TickForward AIFInvincible;
  private TickForward ATFInvincible;
  private ResetForward ARFInvincible;
  private TickForward AIFIsDead;
  private TickForward ATFIsDead;
  private ResetForward ARFIsDead;
  private TickForward AIFIsFieldBool;
  private TickForward ATFIsFieldBool;
  private ResetForward ARFIsFieldBool;
  private TickForward AIFPersistShake;
  private TickForward ATFPersistShake;
  private ResetForward ARFPersistShake;
  private TickForward AIFPlayMobSound;
  private TickForward ATFPlayMobSound;
  private ResetForward ARFPlayMobSound;
  private TickForward AIFPortalManualMobs;
  private TickForward ATFPortalManualMobs;
  private ResetForward ARFPortalManualMobs;
  private TickForward AIFPreFire;
  private TickForward ATFPreFire;
  private ResetForward ARFPreFire;
  private TickForward AIFPutFieldBool;
  private TickForward ATFPutFieldBool;
  private ResetForward ARFPutFieldBool;
  private TickForward AIFPutFieldFloat;
  private TickForward ATFPutFieldFloat;
  private ResetForward ARFPutFieldFloat;
  private TickForward AIFRandomWait;
  private TickForward ATFRandomWait;
  private ResetForward ARFRandomWait;
  private TickForward AIFReactorSound;
  private TickForward ATFReactorSound;
  private ResetForward ARFReactorSound;
  private TickForward AIFReleaseArmor;
  private TickForward ATFReleaseArmor;
  private ResetForward ARFReleaseArmor;
  private TickForward AIFRollHull;
  private TickForward ATFRollHull;
  private ResetForward ARFRollHull;
  private TickForward AIFRotateGunToTarget;
  private TickForward ATFRotateGunToTarget;
  private ResetForward ARFRotateGunToTarget;
  private TickForward AIFSetAlert;
  private TickForward ATFSetAlert;
  private ResetForward ARFSetAlert;
  private TickForward AIFSetTargetAsPlayer;
  private TickForward ATFSetTargetAsPlayer;
  private ResetForward ARFSetTargetAsPlayer;
  private TickForward AIFSpawnArmor;
  private TickForward ATFSpawnArmor;
  private ResetForward ARFSpawnArmor;
  private TickForward AIFSpawnEnemyPortal;
  private TickForward ATFSpawnEnemyPortal;
  private ResetForward ARFSpawnEnemyPortal;
  private TickForward AIFSpawnManualMobs;
  private TickForward ATFSpawnManualMobs;
  private ResetForward ARFSpawnManualMobs;
  private TickForward AIFSplode;
  private TickForward ATFSplode;
  private ResetForward ARFSplode;
  private TickForward AIFStartParticles;
  private TickForward ATFStartParticles;
  private ResetForward ARFStartParticles;
  private TickForward AIFStartShooting;
  private TickForward ATFStartShooting;
  private ResetForward ARFStartShooting;
  private TickForward AIFStopParticles;
  private TickForward ATFStopParticles;
  private ResetForward ARFStopParticles;
  private TickForward AIFSuccess;
  private TickForward ATFSuccess;
  private ResetForward ARFSuccess;
  private TickForward AIFSwarmDead;
  private TickForward ATFSwarmDead;
  private ResetForward ARFSwarmDead;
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
  /// Core.Init runs before any state is set. The context, last-ticked and decorator values set here
  /// are the same ones Reset restores, so a fresh tree and a reset tree agree on them.
  /// ActiveComponent starts at -1, which matches no case in SetActiveComponent.
  /// </summary>
  internal BTSL0BehaveLibraryT24(IAgent agent, ICollection collection, bool reflectAgent) {
    Core.Init();
    
    ActiveCollection = collection;
    ActiveContext = 85;
    // The chained assignment gives LastTickedAction, LastTicked and ActiveID the value 188.
    LastTickedAction = LastTicked = ActiveID = 188;
    LastTickedDecorator = 189;
    ActiveComponent = -1;
    TickInit = TickActive = false;
    
    // Init runs before ReflectForwards, so the reflection step sees an agent that has already been
    // through Init.
    Init(agent);
    if (reflectAgent) {
      ReflectForwards(agent);
    }
  }
  /// <summary>
  /// This overload always reflects the agent by passing true for reflectAgent.
  /// </summary>
  internal BTSL0BehaveLibraryT24(IAgent agent, ICollection collection) : this(agent, collection, true) { }
  /// <summary>
  /// Only calls Core.Init, and skips setting the collection, the context values, Init and
  /// reflection.
  /// </summary>
  internal BTSL0BehaveLibraryT24() {
    Core.Init();
  }
  
  /// <summary>
  /// Holds 40 action ids. SupportedActions returns this same static array on every call, so a
  /// change to its contents is seen by every instance.
  /// </summary>
  private static int[] sa = new int[] { 87, 89, 93, 99, 104, 105, 107, 109, 110, 112, 118, 120, 121, 122, 123, 131, 133, 137, 139, 140, 141, 143, 144, 145, 147, 149, 155, 156, 160, 161, 162, 164, 166, 167, 169, 173, 175, 183, 184, 185 };

  public override Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
  
  public override System.Int32[] SupportedActions { get { return sa; } }
    
  /// <summary>
  /// This is a constant, so every instance reports the same frequency.
  /// </summary>
  public override float Frequency { get { return 20f; } }
  
  public override string Name { get { return "SL0/0Mobs/024FinalReactorMob"; } }
  
  public override string ToString() { return Name; }
  
  public override int DataSize { get { return 748; } }
  
  
  
  
  
  
  
  
  
  /// <summary>
  /// Stores the id and then picks the reference tree for it. For example, id 52 selects ref17, id
  /// 12 selects ref12, and id 5 falls to the default case, which sets ActiveReferenceTree to null.
  /// Ids 17 and 19 share one case label, while 52, 67, 72 and 80 have separate cases that select
  /// the same ref17.
  /// </summary>
  private void SetActiveComponent(int id) {
    ActiveComponent = id;
    switch (id) {
      case 17:
      case 19:
        ActiveReferenceTree = ref17;
        break;
      case 0:
        ActiveReferenceTree = ref0;
        break;
      case 12:
        ActiveReferenceTree = ref12;
        break;
      case 52:
        ActiveReferenceTree = ref17;
        break;
      case 67:
        ActiveReferenceTree = ref17;
        break;
      case 72:
        ActiveReferenceTree = ref17;
        break;
      case 80:
        ActiveReferenceTree = ref17;
        break;
      default:
        ActiveReferenceTree = null;
        break;
    }
  }

  /// <summary>
  /// Sets TickActive first, so a Reset made during Tick94 is only recorded and not run halfway
  /// through. LastTickTime takes Resources.Time before the body runs.
  /// </summary>
  public override BehaveResult Tick(IAgent agent, Tree sender, object data) {
    TickActive = true;
    ActiveAgent = agent;
    ActiveData = data;
    LastTickTime = Resources.Time;
    BehaveResult result = Tick94(sender);
    
    // Clears the agent and data before any deferred reset, so nothing holds them after the call.
    // Reset then sets its own agent and data.
    ActiveData = null;
    ActiveAgent = null;
    TickActive = false;
    // TickActive has already been set to false at this point. Without that, the Reset below would
    // only set ResetRequest again and return. The result from Tick94 is returned even when a reset
    // follows.
    if (ResetRequest) {
      Reset(agent, sender, data);
    }
    return result;
  }

  /// <summary>
  /// When called while a tick is in progress, this sets ResetRequest and returns, and Tick performs
  /// the reset after its body finishes. Otherwise it clears the request, binds the agent and data,
  /// and runs Reset94.
  /// </summary>
  public override void Reset(IAgent agent, Tree sender, object data) {
    if (TickActive) {
      ResetRequest = true;
      return;
    }
    // The request is cleared before Reset94 runs, so a reset completed here is not repeated by a
    // later Tick.
    ResetRequest = false;
    ActiveAgent = agent;
    ActiveData = data;
    Reset94(sender);
    
    ActiveData = null;
    ActiveAgent = null;
    
    // Restores the same 188, 189 and 85 values the first constructor sets. ActiveID and
    // ActiveComponent are not touched here.
    LastTickedAction = LastTicked = 188;
    LastTickedDecorator = 189;
    ActiveContext = 85;
  }
  /// <summary>
  /// The rst flags start false and the idx counters start 0 by language default. None of them is
  /// read or written in the methods of this class.
  /// </summary>
  private bool rst0;
  private bool rst1;
  private bool rst2;
  private bool rst3;
  private int idx4;
  private bool rst4;
  private bool rst5;
  private bool rst6;
  private bool rst7;
  private bool rst8;
  private bool rst9;
  private bool rst10;
  private bool rst11;
  private bool rst12;
  private bool rst13;
  private bool rst14;
  private bool rst15;
  private bool rst16;
  private bool rst17;
  private bool rst18;
  private bool rst19;
  private bool rst20;
  private bool rst21;
  private bool rst22;
  private bool rst23;
  private int idx24;
  private bool rst24;
  private bool rst25;
  private int idx26;
  private bool rst26;
  private bool rst27;
  private bool rst28;
  private int idx29;
  private bool rst29;
  private bool rst30;
  private bool rst31;
  private bool rst32;
  private bool rst33;
  private bool rst34;
  private bool rst35;
  private int idx36;
  private bool rst36;
  private bool rst37;
  private bool rst38;
  private bool rst39;
  private bool rst40;
  private bool rst41;
  private int idx42;
  private bool rst42;
  private bool rst43;
  private bool rst44;
  private bool rst45;
  private bool rst46;
  private bool rst47;
  private int idx48;
  private bool rst48;
  private bool rst49;
  private bool rst50;
  private bool rst51;
  private bool rst52;
  private bool rst53;
  private bool rst54;
  private bool rst55;
  private bool rst56;
  private int idx57;
  private bool rst57;
  private bool rst58;
  private int idx59;
  private bool rst59;
  private int idx60;
  private bool rst60;
  private bool rst61;
  private bool rst62;
  private bool rst63;
  private bool rst64;
  private bool rst65;
  private bool rst66;
  private bool rst67;
  private bool rst68;
  private bool rst69;
  private bool rst70;
  private bool rst71;
  private bool rst72;
  private bool rst73;
  private bool rst74;
  private int idx75;
  private bool rst75;
  private bool rst76;
  private bool rst77;
  private bool rst78;
  private bool rst79;
  private bool rst80;
  private bool rst81;
  private bool rst82;
  private int idx83;
  private bool rst83;
  private bool rst84;
  private bool rst85;
  private bool rst86;
  private int idx87;
  private bool rst87;
  private bool rst88;
  private int idx89;
  private bool rst89;
  private int idx90;
  private bool rst90;
  private bool rst91;
  private int idx92;
  private bool rst92;
  private int idx93;
  private bool rst93;
  private int idx94;
  private bool rst94;
}
