/*
 * Runs one fixed behaviour tree over 25 numbered actions. Each action can be served by an init,
 * tick and reset delegate, or, where those are not bound, by the agent's own Tick and Reset. Tick
 * enters the root selector Tick27, which first tries the nested tree ref0 and otherwise walks the
 * sequence Tick26, whose last step is a selector over two sequences and a final action. Composites
 * keep their place in idx fields between calls, leaves keep init flags, and rst flags mark which
 * nodes have state to undo. Reset walks the same structure from Reset27 down, and is deferred to
 * the end of Tick if requested mid-tick.
 */
using Behave.Runtime;

/// <summary>
/// Derives from Behave.Runtime.Tree; the Active*, LastTicked*, TickInit and ResetRequest members
/// used throughout are not declared here, so they come from that base.
/// </summary>
public class BTSL0BehaveLibraryT1 : Behave.Runtime.Tree {
  /// <summary>
  /// Each supported action has three delegate fields. The AIF field runs when the action starts
  /// (init true). The ATF field runs on each tick in place of the agent's Tick. The ARF field runs
  /// on reset in place of the agent's Reset. A null field makes TickAgent or ResetAgent skip the
  /// init step or fall back to the agent.
  /// </summary>
  private Behave.Runtime.TickForward AIFAnimateDead;
  private Behave.Runtime.TickForward ATFAnimateDead;
  private Behave.Runtime.ResetForward ARFAnimateDead;
  private Behave.Runtime.TickForward AIFCleanUpDead;
  private Behave.Runtime.TickForward ATFCleanUpDead;
  private Behave.Runtime.ResetForward ARFCleanUpDead;
  private Behave.Runtime.TickForward AIFDeadManualMobs;
  private Behave.Runtime.TickForward ATFDeadManualMobs;
  private Behave.Runtime.ResetForward ARFDeadManualMobs;
  private Behave.Runtime.TickForward AIFEnginePause;
  private Behave.Runtime.TickForward ATFEnginePause;
  private Behave.Runtime.ResetForward ARFEnginePause;
  private Behave.Runtime.TickForward AIFFieldFloatLessThan;
  private Behave.Runtime.TickForward ATFFieldFloatLessThan;
  private Behave.Runtime.ResetForward ARFFieldFloatLessThan;
  private Behave.Runtime.TickForward AIFIncreaseFieldFloatBy;
  private Behave.Runtime.TickForward ATFIncreaseFieldFloatBy;
  private Behave.Runtime.ResetForward ARFIncreaseFieldFloatBy;
  private Behave.Runtime.TickForward AIFInverseNormalizeHealthToField;
  private Behave.Runtime.TickForward ATFInverseNormalizeHealthToField;
  private Behave.Runtime.ResetForward ARFInverseNormalizeHealthToField;
  private Behave.Runtime.TickForward AIFInvincible;
  private Behave.Runtime.TickForward ATFInvincible;
  private Behave.Runtime.ResetForward ARFInvincible;
  private Behave.Runtime.TickForward AIFIsDead;
  private Behave.Runtime.TickForward ATFIsDead;
  private Behave.Runtime.ResetForward ARFIsDead;
  private Behave.Runtime.TickForward AIFIsFieldBool;
  private Behave.Runtime.TickForward ATFIsFieldBool;
  private Behave.Runtime.ResetForward ARFIsFieldBool;
  private Behave.Runtime.TickForward AIFPersistShake;
  private Behave.Runtime.TickForward ATFPersistShake;
  private Behave.Runtime.ResetForward ARFPersistShake;
  private Behave.Runtime.TickForward AIFPlayMobSound;
  private Behave.Runtime.TickForward ATFPlayMobSound;
  private Behave.Runtime.ResetForward ARFPlayMobSound;
  private Behave.Runtime.TickForward AIFPreFire;
  private Behave.Runtime.TickForward ATFPreFire;
  private Behave.Runtime.ResetForward ARFPreFire;
  private Behave.Runtime.TickForward AIFPutFieldBool;
  private Behave.Runtime.TickForward ATFPutFieldBool;
  private Behave.Runtime.ResetForward ARFPutFieldBool;
  private Behave.Runtime.TickForward AIFPutFieldFloat;
  private Behave.Runtime.TickForward ATFPutFieldFloat;
  private Behave.Runtime.ResetForward ARFPutFieldFloat;
  private Behave.Runtime.TickForward AIFRandomWait;
  private Behave.Runtime.TickForward ATFRandomWait;
  private Behave.Runtime.ResetForward ARFRandomWait;
  private Behave.Runtime.TickForward AIFReactorSound;
  private Behave.Runtime.TickForward ATFReactorSound;
  private Behave.Runtime.ResetForward ARFReactorSound;
  private Behave.Runtime.TickForward AIFRollHull;
  private Behave.Runtime.TickForward ATFRollHull;
  private Behave.Runtime.ResetForward ARFRollHull;
  private Behave.Runtime.TickForward AIFRollWeapon;
  private Behave.Runtime.TickForward ATFRollWeapon;
  private Behave.Runtime.ResetForward ARFRollWeapon;
  private Behave.Runtime.TickForward AIFSetAlert;
  private Behave.Runtime.TickForward ATFSetAlert;
  private Behave.Runtime.ResetForward ARFSetAlert;
  private Behave.Runtime.TickForward AIFSplode;
  private Behave.Runtime.TickForward ATFSplode;
  private Behave.Runtime.ResetForward ARFSplode;
  private Behave.Runtime.TickForward AIFStartShooting;
  private Behave.Runtime.TickForward ATFStartShooting;
  private Behave.Runtime.ResetForward ARFStartShooting;
  private Behave.Runtime.TickForward AIFSuccess;
  private Behave.Runtime.TickForward ATFSuccess;
  private Behave.Runtime.ResetForward ARFSuccess;
  private Behave.Runtime.TickForward AIFToggleSounds;
  private Behave.Runtime.TickForward ATFToggleSounds;
  private Behave.Runtime.ResetForward ARFToggleSounds;
  private Behave.Runtime.TickForward AIFWait;
  private Behave.Runtime.TickForward ATFWait;
  private Behave.Runtime.ResetForward ARFWait;
  /// <summary>
  /// One rst flag per node Tick0 to Tick27. It is set whenever the node is ticked and cleared by
  /// its Reset method, so resetting a node that has not run since its last reset does nothing.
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
  private bool rst12;
  private bool rst13;
  private bool rst14;
  private bool rst15;
  /// <summary>
  /// Index of the child the sequence Tick16 is on. It is kept across ticks so a Running child is
  /// resumed rather than restarted, and Reset16 sets it back to 0.
  /// </summary>
  private int idx16;
  private bool rst16;
  private bool rst17;
  private bool rst18;
  private bool rst19;
  /// <summary>
  /// Child index of the two-step sequence Tick20; 0 means Tick18, 1 means Tick19.
  /// </summary>
  private int idx20;
  private bool rst20;
  private bool rst21;
  /// <summary>
  /// Child index of the selector Tick22, advanced on Failure rather than on Success.
  /// </summary>
  private int idx22;
  private bool rst22;
  /// <summary>
  /// Child index of the sequence Tick23.
  /// </summary>
  private int idx23;
  private bool rst23;
  private bool rst24;
  /// <summary>
  /// Child index of the selector Tick25, which has three options.
  /// </summary>
  private int idx25;
  private bool rst25;
  /// <summary>
  /// Child index of the sequence Tick26, which has eight steps.
  /// </summary>
  private int idx26;
  private bool rst26;
  /// <summary>
  /// Child index of the root selector Tick27; while it is 1, Tick0 is not re-run.
  /// </summary>
  private int idx27;
  private bool rst27;
  /// <summary>
  /// Sets up a tree bound to an agent and a collection. The state values written here are the same
  /// ones Reset writes back, so a reset tree starts out like a fresh one.
  /// </summary>
  internal BTSL0BehaveLibraryT1(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) 
  {
    Behave.Runtime.Core.Init();
    ActiveCollection = collection;
    ActiveContext = 85;
    // The chained assignment gives LastTickedAction, LastTicked and ActiveID the same value.
    // TickAgent and ResetAgent also restore ActiveID to it after each call.
    LastTickedAction = LastTicked = ActiveID = 188;
    LastTickedDecorator = 189;
    ActiveComponent = -1;
    TickInit = TickActive = false;
    Init(agent);
    
    // With reflectAgent false no delegates are bound. Every action then falls back to the agent's
    // Tick and Reset until a Set*Forward method or ReflectForwards is called.
    if (reflectAgent) 
    {
      ReflectForwards(agent);
    }
  }

  /// <summary>
  /// This form always binds forwards from the agent by passing true.
  /// </summary>
  internal BTSL0BehaveLibraryT1(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : 
      this(agent, collection, true) 
  {}

  /// <summary>
  /// Nested tree ticked by Tick0. This initializer creates it once per instance, and Tick0 writes
  /// fresh parameters into it on every call.
  /// </summary>
  private BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
  /// <summary>
  /// Leaf init flags start true, so the first TickAgent call for each leaf runs its init step. A
  /// leaf sets its flag false while its action is Running, and sets it true again when the action
  /// completes or is reset. Tick0, Tick13 and the composites have no init field because they do not
  /// call TickAgent.
  /// </summary>
  private bool init1 = true;
  private bool init2 = true;
  private bool init3 = true;
  private bool init4 = true;
  private bool init5 = true;
  private bool init6 = true;
  private bool init7 = true;
  private bool init8 = true;
  private bool init9 = true;
  private bool init10 = true;
  private bool init11 = true;
  private bool init12 = true;
  /// <summary>
  /// Second nested tree, ticked by Tick13 with c2p0 set to 2 on each call.
  /// </summary>
  private BTSL0BehaveLibraryT73 ref13 = new BTSL0BehaveLibraryT73();
  private bool init14 = true;
  private bool init15 = true;
  private bool init17 = true;
  private bool init18 = true;
  private bool init19 = true;
  private bool init21 = true;
  private bool init24 = true;

  /// <summary>
  /// Only Core.Init runs here, so agent, collection and the state values stay at their defaults.
  /// The ref0 and ref13 field initializers still run.
  /// </summary>
  internal BTSL0BehaveLibraryT1() 
  { 
    Behave.Runtime.Core.Init(); 
  }
  
  /// <summary>
  /// The 25 action ids this tree dispatches. TickAgent, ResetAgent, the three Set*Forward methods
  /// and ReflectForwards each handle exactly these ids. A new action needs an entry here and a case
  /// in each of them.
  /// </summary>
  private static int[] sa = new int[]
    { 89, 93, 99, 105, 107, 118, 120, 121, 122, 123, 131, 133, 139, 140, 141, 143, 144, 147, 148, 155, 164, 167, 173, 184, 
185 };
  public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } } 
  public override int[] SupportedActions { get { return sa; } }
  public override float Frequency { get { return 20.0f; } }
  /// <summary>
  /// Path-style tree name, also returned by ToString.
  /// </summary>
  public override string Name { get { return @"SL0/0Mobs/001ReactorMob"; } }
  public override string ToString() { return Name; }

  public override int DataSize { get { return 436; } }
  
  /// <summary> Sets the Active Reference Tree </summary>
  /// <param name='id'> The component Checksum ID  </param>
  private void SetActiveComponent(int id) 
  {
    ActiveComponent = id;
    // Only components 0 and 13 own a nested tree. ActiveReferenceTree is therefore non-null only
    // when Tick0 or Tick13 made the latest call, and every other id clears it.
    switch(id) 
    {
      case 0: 
      ActiveReferenceTree = ref0;
      break;
      case 13: 
      ActiveReferenceTree = ref13;
      break;
      default:
      ActiveReferenceTree = null;
      break;
    }
  }

  /// <summary> Evaluates the behaviour tree </summary>
  /// <param name='agent'> the owner of the tree </param>
  /// <param name='sender'> the instance of the tree </param>
  /// <param name='data'> user data structure </param>
  /// <returns> result of the evaluation </returns>
  public override BehaveResult Tick(IAgent agent, Tree sender, object data) // BTSL0BehaveLibraryT1
  {
    // TickActive stays true for the whole evaluation. A Reset call arriving from an action or
    // forward during it is then deferred instead of tearing down nodes that are still being
    // evaluated.
    TickActive = true;
    ActiveAgent = agent;
    ActiveData = data;
    // The timestamp is taken once per tree tick, before any node runs.
    LastTickTime = Behave.Runtime.Resources.Time;
    // All evaluation starts at the root selector; the composite index fields decide which child
    // actually runs.
    BehaveResult result = Tick27(sender);
    // Agent and data are cleared after evaluation, so they are only valid during this call. The
    // fallback path in TickAgent reads sender.ActiveAgent and depends on this window.
    ActiveData = null;
    ActiveAgent = null;
    TickActive = false;
    // apply external reset
    if (ResetRequest) Reset(agent, sender, data);
    return result;
  }
  
  /// <summary> Resets the behaviour tree </summary>
  /// <param name='agent'> the owner of the tree </param>
  /// <param name='sender'> the instance of the tree </param>
  /// <param name='data'> user data structure </param>
  public override void Reset(IAgent agent, Tree sender, object data) // BTSL0BehaveLibraryT1
  {
    // Called during a tick, Reset only records the request; Tick applies it when evaluation ends.
    if (TickActive) 
    { 
      ResetRequest = true; 
      return; 
    }

    ResetRequest = false;
    ActiveAgent = agent;
    ActiveData = data;
    // Reset27 cascades down the whole tree. Each node's rst guard means only nodes ticked since
    // their last reset call ResetAgent or reset a nested tree.
    Reset27(sender);
    ActiveData = null;
    ActiveAgent = null;
    // Restores the same values the full constructor sets.
    LastTickedAction = LastTicked = ActiveID = 188;
    LastTickedDecorator = 189;
    ActiveContext = 85;
  }

  /// <summary> Evaluates a sub-tree action </summary>
  /// <param name='id'> The instance ID to evaluate </param>
  /// <param name='init'> Flags initialise phase </param>
  /// <param name='sender'> the instance owner </param>
  /// <param name='stringParameter'> Immediate action string </param>
  /// <param name='floatParameter'> Immediate action float </param>
  /// <returns> result of the evaluation </returns>
  public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter,
                                         float floatParameter) // BTSL0BehaveLibraryT1
  {
    // Starts as Success, so when no init forward is bound the init step counts as passing.
    BehaveResult result = BehaveResult.Success;
    // The id and both parameters are published on the tree for the duration of the call because
    // forwards receive only the tree. They are cleared again at the end.
    ActiveID = id;
    TickInit = init;
    ActiveStringParameter = stringParameter;
    ActiveFloatParameter = floatParameter;
    // Every case has the same shape; case 131 is described here and applies to all of them.
    switch(id) 
    {
      case 131:
      // On init the init forward runs first. Failure ends the case and is returned without
      // ticking. Success or Running falls through to the tick step, whose result replaces the init
      // result.
      if (init) 
      {
        if (AIFPersistShake != null) 
        {
          result = AIFPersistShake(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      // A bound tick forward decides the result, and the agent is not ticked.
      if (ATFPersistShake != null) 
      {
        result = ATFPersistShake(sender);
        break;
      }
      // Without a tick forward the agent's own Tick handles the action. ActiveID and the
      // parameters set above are how it can tell which action it is serving.
      result = sender.ActiveAgent.Tick(sender);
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
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 139:
      if (init) 
      {
        if (AIFPreFire != null) 
        {
          result = AIFPreFire(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFPreFire != null) 
      {
        result = ATFPreFire(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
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
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 141:
      if (init) 
      {
        if (AIFPutFieldFloat != null) 
        {
          result = AIFPutFieldFloat(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFPutFieldFloat != null) 
      {
        result = ATFPutFieldFloat(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 143:
      if (init) 
      {
        if (AIFRandomWait != null) 
        {
          result = AIFRandomWait(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFRandomWait != null) 
      {
        result = ATFRandomWait(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 144:
      if (init) 
      {
        if (AIFReactorSound != null) 
        {
          result = AIFReactorSound(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFReactorSound != null) 
      {
        result = ATFReactorSound(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 147:
      if (init) 
      {
        if (AIFRollHull != null) 
        {
          result = AIFRollHull(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFRollHull != null) 
      {
        result = ATFRollHull(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 148:
      if (init) 
      {
        if (AIFRollWeapon != null) 
        {
          result = AIFRollWeapon(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFRollWeapon != null) 
      {
        result = ATFRollWeapon(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      // Cases are matched by value, so their order has no effect.
      case 118:
      if (init) 
      {
        if (AIFIncreaseFieldFloatBy != null) 
        {
          result = AIFIncreaseFieldFloatBy(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFIncreaseFieldFloatBy != null) 
      {
        result = ATFIncreaseFieldFloatBy(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 120:
      if (init) 
      {
        if (AIFInverseNormalizeHealthToField != null) 
        {
          result = AIFInverseNormalizeHealthToField(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFInverseNormalizeHealthToField != null) 
      {
        result = ATFInverseNormalizeHealthToField(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 121:
      if (init) 
      {
        if (AIFInvincible != null) 
        {
          result = AIFInvincible(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFInvincible != null) 
      {
        result = ATFInvincible(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 122:
      if (init) 
      {
        if (AIFIsDead != null) 
        {
          result = AIFIsDead(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFIsDead != null) 
      {
        result = ATFIsDead(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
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
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 164:
      if (init) 
      {
        if (AIFSplode != null) 
        {
          result = AIFSplode(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFSplode != null) 
      {
        result = ATFSplode(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 167:
      if (init) 
      {
        if (AIFStartShooting != null) 
        {
          result = AIFStartShooting(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFStartShooting != null) 
      {
        result = ATFStartShooting(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 105:
      if (init) 
      {
        if (AIFEnginePause != null) 
        {
          result = AIFEnginePause(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFEnginePause != null) 
      {
        result = ATFEnginePause(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 107:
      if (init) 
      {
        if (AIFFieldFloatLessThan != null) 
        {
          result = AIFFieldFloatLessThan(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFFieldFloatLessThan != null) 
      {
        result = ATFFieldFloatLessThan(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 184:
      if (init) 
      {
        if (AIFToggleSounds != null) 
        {
          result = AIFToggleSounds(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFToggleSounds != null) 
      {
        result = ATFToggleSounds(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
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
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 89:
      if (init) 
      {
        if (AIFAnimateDead != null) 
        {
          result = AIFAnimateDead(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFAnimateDead != null) 
      {
        result = ATFAnimateDead(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 93:
      if (init) 
      {
        if (AIFCleanUpDead != null) 
        {
          result = AIFCleanUpDead(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFCleanUpDead != null) 
      {
        result = ATFCleanUpDead(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      case 99:
      if (init) 
      {
        if (AIFDeadManualMobs != null) 
        {
          result = AIFDeadManualMobs(sender);
        }
        if (result == BehaveResult.Failure) 
        {
          break;
        }
      }
      if (ATFDeadManualMobs != null) 
      {
        result = ATFDeadManualMobs(sender);
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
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
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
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
        break;
      }
      result = sender.ActiveAgent.Tick(sender);
      break;
      default:
      // An id outside sa logs an error and fails the calling leaf instead of throwing.
      Resources.LogError("Tree evaluation error: Invalid ID: " + id);
      result = BehaveResult.Failure;
      break;
    }
    // Restored after every id, including an invalid one, so the id and parameters of one action
    // are not left in place for the next.
    ActiveID = 188;
    ActiveStringParameter = string.Empty;
    ActiveFloatParameter = 0.0f;
    return result;
  }

  /// <summary> Resets a sub-tree component </summary>
  /// <param name='id'> The instance ID to reset </param>
  /// <param name='sender'> the owner of the instance </param>
  /// <param name='stringParameter'> Immediate action string </param>
  /// <param name='floatParameter'> Immediate action float </param>
  public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter) // BTSL0BehaveLibraryT1
  {
    // Publishes the id and parameters as TickAgent does, so a reset forward or the agent's Reset
    // sees which action is being reset.
    ActiveID = id;
    ActiveStringParameter = stringParameter;
    ActiveFloatParameter = floatParameter;
    // There is no default case, so an unknown id does nothing beyond setting and restoring these
    // values.
    switch(id) 
    {
      case 131:
      if (ARFPersistShake != null) 
      {
        ARFPersistShake(sender);
        break;
      }
      // Without a reset forward the agent's own Reset is called. This reads sender.ActiveAgent,
      // which Reset sets before starting its cascade and Tick sets before evaluating.
      sender.ActiveAgent.Reset(sender);
      break;
      case 133:
      if (ARFPlayMobSound != null) 
      {
        ARFPlayMobSound(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 139:
      if (ARFPreFire != null) 
      {
        ARFPreFire(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 140:
      if (ARFPutFieldBool != null) 
      {
        ARFPutFieldBool(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 141:
      if (ARFPutFieldFloat != null) 
      {
        ARFPutFieldFloat(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 143:
      if (ARFRandomWait != null) 
      {
        ARFRandomWait(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 144:
      if (ARFReactorSound != null) 
      {
        ARFReactorSound(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 147:
      if (ARFRollHull != null) 
      {
        ARFRollHull(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 148:
      if (ARFRollWeapon != null) 
      {
        ARFRollWeapon(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 118:
      if (ARFIncreaseFieldFloatBy != null) 
      {
        ARFIncreaseFieldFloatBy(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 120:
      if (ARFInverseNormalizeHealthToField != null) 
      {
        ARFInverseNormalizeHealthToField(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 121:
      if (ARFInvincible != null) 
      {
        ARFInvincible(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 122:
      if (ARFIsDead != null) 
      {
        ARFIsDead(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 123:
      if (ARFIsFieldBool != null) 
      {
        ARFIsFieldBool(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 164:
      if (ARFSplode != null) 
      {
        ARFSplode(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 167:
      if (ARFStartShooting != null) 
      {
        ARFStartShooting(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 105:
      if (ARFEnginePause != null) 
      {
        ARFEnginePause(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 107:
      if (ARFFieldFloatLessThan != null) 
      {
        ARFFieldFloatLessThan(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 184:
      if (ARFToggleSounds != null) 
      {
        ARFToggleSounds(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 185:
      if (ARFWait != null) 
      {
        ARFWait(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 89:
      if (ARFAnimateDead != null) 
      {
        ARFAnimateDead(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 93:
      if (ARFCleanUpDead != null) 
      {
        ARFCleanUpDead(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 99:
      if (ARFDeadManualMobs != null) 
      {
        ARFDeadManualMobs(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 155:
      if (ARFSetAlert != null) 
      {
        ARFSetAlert(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
      case 173:
      if (ARFSuccess != null) 
      {
        ARFSuccess(sender);
        break;
      }
      sender.ActiveAgent.Reset(sender);
      break;
    }
    ActiveID = 188;
    ActiveStringParameter = string.Empty;
    ActiveFloatParameter = 0.0f;
  }

  /// <summary> Sets the Initialise Forward of an Action </summary>
  /// <param name='id'> The checksum ID of the action </param>
  /// <param name='forward'> The external method </param>
  /// <returns> true if the ID of the action was found </returns>
  public override bool SetInitForward(int id, TickForward forward) // BTSL0BehaveLibraryT1
  {
    // Passing null for a known id clears that init forward, after which TickAgent skips the init
    // step for that id.
    switch(id) 
    {
      case 131:
      AIFPersistShake = forward;
      break;
      case 133:
      AIFPlayMobSound = forward;
      break;
      case 139:
      AIFPreFire = forward;
      break;
      case 140:
      AIFPutFieldBool = forward;
      break;
      case 141:
      AIFPutFieldFloat = forward;
      break;
      case 143:
      AIFRandomWait = forward;
      break;
      case 144:
      AIFReactorSound = forward;
      break;
      case 147:
      AIFRollHull = forward;
      break;
      case 148:
      AIFRollWeapon = forward;
      break;
      case 118:
      AIFIncreaseFieldFloatBy = forward;
      break;
      case 120:
      AIFInverseNormalizeHealthToField = forward;
      break;
      case 121:
      AIFInvincible = forward;
      break;
      case 122:
      AIFIsDead = forward;
      break;
      case 123:
      AIFIsFieldBool = forward;
      break;
      case 164:
      AIFSplode = forward;
      break;
      case 167:
      AIFStartShooting = forward;
      break;
      case 105:
      AIFEnginePause = forward;
      break;
      case 107:
      AIFFieldFloatLessThan = forward;
      break;
      case 184:
      AIFToggleSounds = forward;
      break;
      case 185:
      AIFWait = forward;
      break;
      case 89:
      AIFAnimateDead = forward;
      break;
      case 93:
      AIFCleanUpDead = forward;
      break;
      case 99:
      AIFDeadManualMobs = forward;
      break;
      case 155:
      AIFSetAlert = forward;
      break;
      case 173:
      AIFSuccess = forward;
      break;
      // Unknown ids leave every field unchanged and report false.
      default:
      return false;
    }
    return true;
  }
  
  /// <summary> Sets the Tick Forward of an Action </summary>
  /// <param name='id'> The checksum ID of the action </param>
  /// <param name='forward'> The external method </param>
  /// <returns> true if the ID of the action was found </returns>
  public override bool SetTickForward(int id, TickForward forward) // BTSL0BehaveLibraryT1
  {
    // A null tick forward makes TickAgent fall back to the agent's Tick for that id.
    switch(id) 
    {
      case 131:
      ATFPersistShake = forward;
      break;
      case 133:
      ATFPlayMobSound = forward;
      break;
      case 139:
      ATFPreFire = forward;
      break;
      case 140:
      ATFPutFieldBool = forward;
      break;
      case 141:
      ATFPutFieldFloat = forward;
      break;
      case 143:
      ATFRandomWait = forward;
      break;
      case 144:
      ATFReactorSound = forward;
      break;
      case 147:
      ATFRollHull = forward;
      break;
      case 148:
      ATFRollWeapon = forward;
      break;
      case 118:
      ATFIncreaseFieldFloatBy = forward;
      break;
      case 120:
      ATFInverseNormalizeHealthToField = forward;
      break;
      case 121:
      ATFInvincible = forward;
      break;
      case 122:
      ATFIsDead = forward;
      break;
      case 123:
      ATFIsFieldBool = forward;
      break;
      case 164:
      ATFSplode = forward;
      break;
      case 167:
      ATFStartShooting = forward;
      break;
      case 105:
      ATFEnginePause = forward;
      break;
      case 107:
      ATFFieldFloatLessThan = forward;
      break;
      case 184:
      ATFToggleSounds = forward;
      break;
      case 185:
      ATFWait = forward;
      break;
      case 89:
      ATFAnimateDead = forward;
      break;
      case 93:
      ATFCleanUpDead = forward;
      break;
      case 99:
      ATFDeadManualMobs = forward;
      break;
      case 155:
      ATFSetAlert = forward;
      break;
      case 173:
      ATFSuccess = forward;
      break;
      default:
      return false;
    }
    return true;
  }

  /// <summary> Sets the Reset Forward of an Action </summary>
  /// <param name='id'> The checksum ID of the action </param>
  /// <param name='forward'> The external method </param>
  /// <returns> true if the ID of the action was found </returns>
  public override bool SetResetForward(int id, ResetForward forward)  // BTSL0BehaveLibraryT1
  {
    // A null reset forward makes ResetAgent fall back to the agent's Reset for that id.
    switch(id) 
    {
      case 131:
      ARFPersistShake = forward;
      break;
      case 133:
      ARFPlayMobSound = forward;
      break;
      case 139:
      ARFPreFire = forward;
      break;
      case 140:
      ARFPutFieldBool = forward;
      break;
      case 141:
      ARFPutFieldFloat = forward;
      break;
      case 143:
      ARFRandomWait = forward;
      break;
      case 144:
      ARFReactorSound = forward;
      break;
      case 147:
      ARFRollHull = forward;
      break;
      case 148:
      ARFRollWeapon = forward;
      break;
      case 118:
      ARFIncreaseFieldFloatBy = forward;
      break;
      case 120:
      ARFInverseNormalizeHealthToField = forward;
      break;
      case 121:
      ARFInvincible = forward;
      break;
      case 122:
      ARFIsDead = forward;
      break;
      case 123:
      ARFIsFieldBool = forward;
      break;
      case 164:
      ARFSplode = forward;
      break;
      case 167:
      ARFStartShooting = forward;
      break;
      case 105:
      ARFEnginePause = forward;
      break;
      case 107:
      ARFFieldFloatLessThan = forward;
      break;
      case 184:
      ARFToggleSounds = forward;
      break;
      case 185:
      ARFWait = forward;
      break;
      case 89:
      ARFAnimateDead = forward;
      break;
      case 93:
      ARFCleanUpDead = forward;
      break;
      case 99:
      ARFDeadManualMobs = forward;
      break;
      case 155:
      ARFSetAlert = forward;
      break;
      case 173:
      ARFSuccess = forward;
      break;
      default:
      return false;
    }
    return true;
  }

  /// <summary> Flush the delegate pointers </summary>
  /// <param name='target'> Optional target that will only flush if it matches </param>
  public override void ResetForwards(object target) 
  { 
    // Visits all 75 delegate fields, three for each supported action.
    Behave.Runtime.Resources.ClearDelegate(ref AIFAnimateDead, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFAnimateDead, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFAnimateDead, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFCleanUpDead, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFCleanUpDead, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFCleanUpDead, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFDeadManualMobs, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFDeadManualMobs, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFDeadManualMobs, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFEnginePause, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFEnginePause, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFEnginePause, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFFieldFloatLessThan, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFFieldFloatLessThan, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFFieldFloatLessThan, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFIncreaseFieldFloatBy, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFIncreaseFieldFloatBy, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFIncreaseFieldFloatBy, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFInverseNormalizeHealthToField, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFInverseNormalizeHealthToField, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFInverseNormalizeHealthToField, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFInvincible, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFInvincible, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFInvincible, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFIsDead, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFIsDead, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFIsDead, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFIsFieldBool, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFIsFieldBool, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFIsFieldBool, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFPersistShake, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFPersistShake, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFPersistShake, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFPlayMobSound, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFPlayMobSound, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFPlayMobSound, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFPreFire, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFPreFire, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFPreFire, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFPutFieldBool, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFPutFieldBool, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFPutFieldBool, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFPutFieldFloat, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFPutFieldFloat, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFPutFieldFloat, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFRandomWait, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFRandomWait, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFRandomWait, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFReactorSound, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFReactorSound, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFReactorSound, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFRollHull, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFRollHull, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFRollHull, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFRollWeapon, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFRollWeapon, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFRollWeapon, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFSetAlert, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFSetAlert, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFSetAlert, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFSplode, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFSplode, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFSplode, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFStartShooting, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFStartShooting, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFStartShooting, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFSuccess, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFSuccess, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFSuccess, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFToggleSounds, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFToggleSounds, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFToggleSounds, target); 
    Behave.Runtime.Resources.ClearDelegate(ref AIFWait, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ATFWait, target); 
    Behave.Runtime.Resources.ClearDelegate(ref ARFWait, target); 
  }

  /// <summary> Rebinds the Delegates to an Instance Using Reflection </summary>
  /// <param name='target'> Instance that the Forwards are attached to </param>
  public override void ReflectForwards(object target) 
  {
    // A null target binds nothing and leaves existing forwards as they are.
    if (target == null) { return; } 
    // Each of the 25 supported ids is passed once, with a name ending in Action, to the
    // three-argument overload.
    ReflectForwards(target, 89, "AnimateDeadAction");
    ReflectForwards(target, 93, "CleanUpDeadAction");
    ReflectForwards(target, 99, "DeadManualMobsAction");
    ReflectForwards(target, 105, "EnginePauseAction");
    ReflectForwards(target, 107, "FieldFloatLessThanAction");
    ReflectForwards(target, 118, "IncreaseFieldFloatByAction");
    ReflectForwards(target, 120, "InverseNormalizeHealthToFieldAction");
    ReflectForwards(target, 121, "InvincibleAction");
    ReflectForwards(target, 122, "IsDeadAction");
    ReflectForwards(target, 123, "IsFieldBoolAction");
    ReflectForwards(target, 131, "PersistShakeAction");
    ReflectForwards(target, 133, "PlayMobSoundAction");
    ReflectForwards(target, 139, "PreFireAction");
    ReflectForwards(target, 140, "PutFieldBoolAction");
    ReflectForwards(target, 141, "PutFieldFloatAction");
    ReflectForwards(target, 143, "RandomWaitAction");
    ReflectForwards(target, 144, "ReactorSoundAction");
    ReflectForwards(target, 147, "RollHullAction");
    ReflectForwards(target, 148, "RollWeaponAction");
    ReflectForwards(target, 155, "SetAlertAction");
    ReflectForwards(target, 164, "SplodeAction");
    ReflectForwards(target, 167, "StartShootingAction");
    ReflectForwards(target, 173, "SuccessAction");
    ReflectForwards(target, 184, "ToggleSoundsAction");
    ReflectForwards(target, 185, "WaitAction");
  }

    
  /// <summary>
  /// First option of the root selector; it runs the nested tree ref0. Success or Failure resets
  /// ref0 before being passed up, and any other result is reported as Running.
  /// </summary>
  private BehaveResult Tick0(Tree sender)
  {
    rst0 = true;
    SetActiveComponent(0);
    // These values are written on every call, before ref0 ticks, so the nested tree sees the same
    // configuration even after a reset.
    ref0.c4p0 = 2000f;
    ref0.c4p1 = "2000";
    ref0.c8p0 = 3f;
    ref0.c16p0 = 2f;
    ref0.c8p1 = "waitForDead,3";
    ref0.c13p0 = -0.5f;
    ref0.c11p0 = 0f;
    // ref0 is ticked with this tree's agent and data, which relies on Tick having set them.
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

  private void Reset0(Tree sender) 
  {
    // The guard resets ref0 at most once per run of Tick0.
    if (!rst0) return;
    ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
    rst0 = false;
  }
    
  /// <summary>
  /// First step of sequence Tick26: action 120 with "rollSpeed" and 280. Every leaf follows this
  /// pattern, so it is spelled out here.
  /// </summary>
  private BehaveResult Tick1(Tree sender) // InverseNormalizeHealthToFieldAction
  {
    // Marks the node as having state to undo before the action runs.
    rst1 = true;
    SetActiveComponent(1);
    // init1 is true on the first call and after each completion, and false while the action is
    // still Running.
    BehaveResult result = sender.TickAgent(120, init1, sender, "rollSpeed", 280f);
    // Recorded on the sender whatever the result.
    sender.LastTickedAction = sender.LastTicked = 120; 
    // For example, Running on the first tick leaves init1 false, so the next tick skips the init
    // forward. Success or Failure then makes it true again, and Reset1 also sets it true.
    init1 = !(result == BehaveResult.Running);
    switch(result) 
    {
      case BehaveResult.Success:
        // Completion resets the leaf at once, so ResetAgent runs for the action after every
        // Success or Failure, not only on an external reset.
        Reset1(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        Reset1(sender);
        return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }

  private void Reset1(Tree sender) 
  {
    if (!rst1) return;
    // init1 is set true before ResetAgent, so a later tick starts the action over with its init
    // step.
    init1 = true;
    // The reset call passes the same id and parameters as the tick call; keep the two in step when
    // changing either.
    sender.ResetAgent(120, sender, "rollSpeed", 280f);
    rst1 = false;
  }
    
  /// <summary>
  /// Step two of Tick26: action 118 with "rollSpeed" and 20.
  /// </summary>
  private BehaveResult Tick2(Tree sender) // IncreaseFieldFloatByAction
  {
    rst2 = true;
    SetActiveComponent(2);
    BehaveResult result = sender.TickAgent(118, init2, sender, "rollSpeed", 20f);
    sender.LastTickedAction = sender.LastTicked = 118; 
    init2 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset2(Tree sender) 
  {
    if (!rst2) return;
    init2 = true;
    sender.ResetAgent(118, sender, "rollSpeed", 20f);
    rst2 = false;
  }
    
  /// <summary>
  /// Step three: action 147 with "rollSpeed" and 1.
  /// </summary>
  private BehaveResult Tick3(Tree sender) // RollHullAction
  {
    rst3 = true;
    SetActiveComponent(3);
    BehaveResult result = sender.TickAgent(147, init3, sender, "rollSpeed", 1f);
    sender.LastTickedAction = sender.LastTicked = 147; 
    init3 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset3(Tree sender) 
  {
    if (!rst3) return;
    init3 = true;
    sender.ResetAgent(147, sender, "rollSpeed", 1f);
    rst3 = false;
  }
    
  /// <summary>
  /// Step four: action 120 again, now with "health" and 1. It shares the id with Tick1 but has its
  /// own init4 and rst4, so the two uses keep separate state.
  /// </summary>
  private BehaveResult Tick4(Tree sender) // InverseNormalizeHealthToFieldAction
  {
    rst4 = true;
    SetActiveComponent(4);
    BehaveResult result = sender.TickAgent(120, init4, sender, "health", 1f);
    sender.LastTickedAction = sender.LastTicked = 120; 
    init4 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset4(Tree sender) 
  {
    if (!rst4) return;
    init4 = true;
    sender.ResetAgent(120, sender, "health", 1f);
    rst4 = false;
  }
    
  /// <summary>
  /// Step five: action 141 with "weaponRollSpeed" and 120.
  /// </summary>
  private BehaveResult Tick5(Tree sender) // PutFieldFloatAction
  {
    rst5 = true;
    SetActiveComponent(5);
    BehaveResult result = sender.TickAgent(141, init5, sender, "weaponRollSpeed", 120f);
    sender.LastTickedAction = sender.LastTicked = 141; 
    init5 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset5(Tree sender) 
  {
    if (!rst5) return;
    init5 = true;
    sender.ResetAgent(141, sender, "weaponRollSpeed", 120f);
    rst5 = false;
  }
    
  /// <summary>
  /// Step six: action 148 with "weaponRollSpeed" and 1.
  /// </summary>
  private BehaveResult Tick6(Tree sender) // RollWeaponAction
  {
    rst6 = true;
    SetActiveComponent(6);
    BehaveResult result = sender.TickAgent(148, init6, sender, "weaponRollSpeed", 1f);
    sender.LastTickedAction = sender.LastTicked = 148; 
    init6 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset6(Tree sender) 
  {
    if (!rst6) return;
    init6 = true;
    sender.ResetAgent(148, sender, "weaponRollSpeed", 1f);
    rst6 = false;
  }
    
  /// <summary>
  /// Step seven: action 144 with "rollSpeed" and 300. It is the last leaf before selector Tick25.
  /// </summary>
  private BehaveResult Tick7(Tree sender) // ReactorSoundAction
  {
    rst7 = true;
    SetActiveComponent(7);
    BehaveResult result = sender.TickAgent(144, init7, sender, "rollSpeed", 300f);
    sender.LastTickedAction = sender.LastTicked = 144; 
    init7 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset7(Tree sender) 
  {
    if (!rst7) return;
    init7 = true;
    sender.ResetAgent(144, sender, "rollSpeed", 300f);
    rst7 = false;
  }
    
  /// <summary>
  /// First child of sequence Tick16: action 123 with "phaseTwo" and 0. Tick17 uses the same action
  /// and field with 1.
  /// </summary>
  private BehaveResult Tick8(Tree sender) // IsFieldBoolAction
  {
    rst8 = true;
    SetActiveComponent(8);
    BehaveResult result = sender.TickAgent(123, init8, sender, "phaseTwo", 0f);
    sender.LastTickedAction = sender.LastTicked = 123; 
    init8 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset8(Tree sender) 
  {
    if (!rst8) return;
    init8 = true;
    sender.ResetAgent(123, sender, "phaseTwo", 0f);
    rst8 = false;
  }
    
  /// <summary>
  /// Action 107 with "health" and 0.15, wrapped so that its outcome is inverted.
  /// </summary>
  private BehaveResult Tick9(Tree sender) // FieldFloatLessThanAction
  {
    rst9 = true;
    SetActiveComponent(9);
    BehaveResult result = sender.TickAgent(107, init9, sender, "health", 0.15f);
    sender.LastTickedAction = sender.LastTicked = 107; 
    init9 = !(result == BehaveResult.Running);
    switch(result) 
    {
      // The outcome is inverted: Success from the action becomes Failure for Tick16, and Failure
      // becomes Success. Tick16 therefore moves past this step only when action 107 fails, and
      // Running passes through unchanged.
      case BehaveResult.Success:
        Reset9(sender);
        return BehaveResult.Failure;
      case BehaveResult.Failure:
        Reset9(sender);
        return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }

  private void Reset9(Tree sender) 
  {
    if (!rst9) return;
    init9 = true;
    sender.ResetAgent(107, sender, "health", 0.15f);
    rst9 = false;
  }
    
  /// <summary>
  /// Action 140 with "phaseTwo" and 1, the same field name that Tick8 and Tick17 pass to action
  /// 123.
  /// </summary>
  private BehaveResult Tick10(Tree sender) // PutFieldBoolAction
  {
    rst10 = true;
    SetActiveComponent(10);
    BehaveResult result = sender.TickAgent(140, init10, sender, "phaseTwo", 1f);
    sender.LastTickedAction = sender.LastTicked = 140; 
    init10 = !(result == BehaveResult.Running);
    switch(result) 
    {
      case BehaveResult.Success:
        Reset10(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        Reset10(sender);
        return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }

  private void Reset10(Tree sender) 
  {
    if (!rst10) return;
    init10 = true;
    sender.ResetAgent(140, sender, "phaseTwo", 1f);
    rst10 = false;
  }
    
  /// <summary>
  /// Action 131 with an empty string and 0.5.
  /// </summary>
  private BehaveResult Tick11(Tree sender) // PersistShakeAction
  {
    rst11 = true;
    SetActiveComponent(11);
    BehaveResult result = sender.TickAgent(131, init11, sender, string.Empty, 0.5f);
    sender.LastTickedAction = sender.LastTicked = 131; 
    init11 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset11(Tree sender) 
  {
    if (!rst11) return;
    init11 = true;
    sender.ResetAgent(131, sender, string.Empty, 0.5f);
    rst11 = false;
  }
    
  /// <summary>
  /// Action 121 with 1. Tick14, later in the same sequence, calls it with 0, and each has its own
  /// init flag.
  /// </summary>
  private BehaveResult Tick12(Tree sender) // InvincibleAction
  {
    rst12 = true;
    SetActiveComponent(12);
    BehaveResult result = sender.TickAgent(121, init12, sender, string.Empty, 1f);
    sender.LastTickedAction = sender.LastTicked = 121; 
    init12 = !(result == BehaveResult.Running);
    switch(result) 
    {
      case BehaveResult.Success:
        Reset12(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        Reset12(sender);
        return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }

  private void Reset12(Tree sender) 
  {
    if (!rst12) return;
    init12 = true;
    sender.ResetAgent(121, sender, string.Empty, 1f);
    rst12 = false;
  }
    
  /// <summary>
  /// Runs nested tree ref13 with c2p0 set to 2 on every call. SetActiveComponent(13) makes ref13
  /// the ActiveReferenceTree while it runs, and Success or Failure resets ref13 before being passed
  /// up.
  /// </summary>
  private BehaveResult Tick13(Tree sender)
  {
    rst13 = true;
    SetActiveComponent(13);
    ref13.c2p0 = 2f;
    switch(ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData)) 
    {
      case BehaveResult.Success:
        Reset13(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        Reset13(sender);
        return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }

  private void Reset13(Tree sender) 
  {
    if (!rst13) return;
    ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
    rst13 = false;
  }
    
  /// <summary>
  /// Action 121 again, now with 0.
  /// </summary>
  private BehaveResult Tick14(Tree sender) // InvincibleAction
  {
    rst14 = true;
    SetActiveComponent(14);
    BehaveResult result = sender.TickAgent(121, init14, sender, string.Empty, 0f);
    sender.LastTickedAction = sender.LastTicked = 121; 
    init14 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset14(Tree sender) 
  {
    if (!rst14) return;
    init14 = true;
    sender.ResetAgent(121, sender, string.Empty, 0f);
    rst14 = false;
  }
    
  /// <summary>
  /// Last child of Tick16: action 167 with an empty string and 0.
  /// </summary>
  private BehaveResult Tick15(Tree sender) // StartShootingAction
  {
    rst15 = true;
    SetActiveComponent(15);
    BehaveResult result = sender.TickAgent(167, init15, sender, string.Empty, 0f);
    sender.LastTickedAction = sender.LastTicked = 167; 
    init15 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset15(Tree sender) 
  {
    if (!rst15) return;
    init15 = true;
    sender.ResetAgent(167, sender, string.Empty, 0f);
    rst15 = false;
  }
    
  /// <summary>
  /// Sequence over Tick8 to Tick15. Each Success moves to the next child in the same call, and a
  /// Running child ends the call and is resumed next tick. Any Failure resets every child and fails
  /// the sequence.
  /// </summary>
  private BehaveResult Tick16(Tree sender) // Sequence
  {
    rst16 = true;
    SetActiveComponent(16);
    BehaveResult result;
    switch(idx16) 
    {
      case 0: result = Tick8(sender); break;
      case 1: result = Tick9(sender); break;
      case 2: result = Tick10(sender); break;
      case 3: result = Tick11(sender); break;
      case 4: result = Tick12(sender); break;
      case 5: result = Tick13(sender); break;
      case 6: result = Tick14(sender); break;
      case 7: result = Tick15(sender); break;
      // An index past the last child means the sequence has already finished, so it resets and
      // succeeds.
      default: Reset16(sender); return BehaveResult.Success;
    }
    switch(result) 
    {
      case BehaveResult.Success:
        // With 8 children, an index of 8 after the increment means every child succeeded.
        if (++idx16 >= 8) 
        { 
          Reset16(sender);
          return BehaveResult.Success; 
        }
        // Any index still in range re-enters Tick16, which ticks the next child now rather than on
        // the next tree tick. For example, if Tick8 succeeds and Tick9 returns Running, one call
        // runs both and idx16 stays 1 for the next tick.
        if (idx16 == 0) { return Tick16(sender); } 
        if (idx16 == 1) { return Tick16(sender); } 
        if (idx16 == 2) { return Tick16(sender); } 
        if (idx16 == 3) { return Tick16(sender); } 
        if (idx16 == 4) { return Tick16(sender); } 
        if (idx16 == 5) { return Tick16(sender); } 
        if (idx16 == 6) { return Tick16(sender); } 
        if (idx16 == 7) { return Tick16(sender); } 
        return BehaveResult.Running;
      case BehaveResult.Failure:
        // Failure resets the whole sequence, so idx16 goes back to 0 and the next attempt starts
        // again at Tick8.
        Reset16(sender);
        return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }

  private void Reset16(Tree sender) 
  {
    if (!rst16) return;
    // The index is cleared before the children are reset. Each child's own rst guard skips
    // children not ticked since their last reset.
    idx16 = 0;
    Reset8(sender);
    Reset9(sender);
    Reset10(sender);
    Reset11(sender);
    Reset12(sender);
    Reset13(sender);
    Reset14(sender);
    Reset15(sender);
    rst16 = false;
  }
    
  /// <summary>
  /// First child of sequence Tick23: action 123 with "phaseTwo" and 1.
  /// </summary>
  private BehaveResult Tick17(Tree sender) // IsFieldBoolAction
  {
    rst17 = true;
    SetActiveComponent(17);
    BehaveResult result = sender.TickAgent(123, init17, sender, "phaseTwo", 1f);
    sender.LastTickedAction = sender.LastTicked = 123; 
    init17 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset17(Tree sender) 
  {
    if (!rst17) return;
    init17 = true;
    sender.ResetAgent(123, sender, "phaseTwo", 1f);
    rst17 = false;
  }
    
  private BehaveResult Tick18(Tree sender) // RandomWaitAction
  {
    rst18 = true;
    SetActiveComponent(18);
    // The comma-separated string is passed unchanged through ActiveStringParameter; this tree does
    // not split it.
    BehaveResult result = sender.TickAgent(143, init18, sender, @"phaseTwoExplode,0.1", 0.4f);
    sender.LastTickedAction = sender.LastTicked = 143; 
    init18 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset18(Tree sender) 
  {
    if (!rst18) return;
    init18 = true;
    sender.ResetAgent(143, sender, @"phaseTwoExplode,0.1", 0.4f);
    rst18 = false;
  }
    
  /// <summary>
  /// Action 164 with an empty string and 0.75. It runs only after Tick18 succeeds.
  /// </summary>
  private BehaveResult Tick19(Tree sender) // SplodeAction
  {
    rst19 = true;
    SetActiveComponent(19);
    BehaveResult result = sender.TickAgent(164, init19, sender, string.Empty, 0.75f);
    sender.LastTickedAction = sender.LastTicked = 164; 
    init19 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset19(Tree sender) 
  {
    if (!rst19) return;
    init19 = true;
    sender.ResetAgent(164, sender, string.Empty, 0.75f);
    rst19 = false;
  }
    
  /// <summary>
  /// Two-step sequence, Tick18 then Tick19, with the same advance, resume and reset rules as
  /// Tick16.
  /// </summary>
  private BehaveResult Tick20(Tree sender) // Sequence
  {
    rst20 = true;
    SetActiveComponent(20);
    BehaveResult result;
    switch(idx20) 
    {
      case 0: result = Tick18(sender); break;
      case 1: result = Tick19(sender); break;
      default: Reset20(sender); return BehaveResult.Success;
    }
    switch(result) 
    {
      case BehaveResult.Success:
        if (++idx20 >= 2) 
        { 
          Reset20(sender);
          return BehaveResult.Success; 
        }
        if (idx20 == 0) { return Tick20(sender); } 
        if (idx20 == 1) { return Tick20(sender); } 
        return BehaveResult.Running;
      case BehaveResult.Failure:
        Reset20(sender);
        return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }

  private void Reset20(Tree sender) 
  {
    if (!rst20) return;
    idx20 = 0;
    Reset18(sender);
    Reset19(sender);
    rst20 = false;
  }
    
  /// <summary>
  /// Action 173 with an empty string and 0. It is the fallback when sequence Tick20 fails.
  /// </summary>
  private BehaveResult Tick21(Tree sender) // SuccessAction
  {
    rst21 = true;
    SetActiveComponent(21);
    BehaveResult result = sender.TickAgent(173, init21, sender, string.Empty, 0f);
    sender.LastTickedAction = sender.LastTicked = 173; 
    init21 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset21(Tree sender) 
  {
    if (!rst21) return;
    init21 = true;
    sender.ResetAgent(173, sender, string.Empty, 0f);
    rst21 = false;
  }
    
  /// <summary>
  /// Selector over Tick20 and Tick21. Failure moves to the next child in the same call, and Success
  /// resets and succeeds. A Running child is resumed next tick, and the selector fails only when
  /// both children fail.
  /// </summary>
  private BehaveResult Tick22(Tree sender) // Selector
  {
    rst22 = true;
    SetActiveComponent(22);
    BehaveResult result;
    switch(idx22) 
    {
      case 0: result = Tick20(sender); break;
      case 1: result = Tick21(sender); break;
      // An index past both children means every option has already failed.
      default: Reset22(sender); return BehaveResult.Failure;
    }
    switch(result) 
    {
      case BehaveResult.Failure:
        // For example, Tick20 fails, idx22 becomes 1 and Tick21 is ticked in the same call. If
        // Tick21 also fails, idx22 reaches 2 and the selector resets and fails.
        if (++idx22 >= 2) 
        { 
          Reset22(sender);
          return BehaveResult.Failure; 
        }
        if (idx22 == 0) { return Tick22(sender); } 
        if (idx22 == 1) { return Tick22(sender); } 
        return BehaveResult.Running;
      case BehaveResult.Success:
        Reset22(sender);
        return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }

  private void Reset22(Tree sender) 
  {
    if (!rst22) return;
    idx22 = 0;
    Reset20(sender);
    Reset21(sender);
    rst22 = false;
  }
    
  /// <summary>
  /// Sequence in which Tick17 must succeed before selector Tick22 runs. If either fails, Tick23
  /// fails and Tick25 moves on to Tick24.
  /// </summary>
  private BehaveResult Tick23(Tree sender) // Sequence
  {
    rst23 = true;
    SetActiveComponent(23);
    BehaveResult result;
    switch(idx23) 
    {
      case 0: result = Tick17(sender); break;
      case 1: result = Tick22(sender); break;
      default: Reset23(sender); return BehaveResult.Success;
    }
    switch(result) 
    {
      case BehaveResult.Success:
        if (++idx23 >= 2) 
        { 
          Reset23(sender);
          return BehaveResult.Success; 
        }
        if (idx23 == 0) { return Tick23(sender); } 
        if (idx23 == 1) { return Tick23(sender); } 
        return BehaveResult.Running;
      case BehaveResult.Failure:
        Reset23(sender);
        return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }

  private void Reset23(Tree sender) 
  {
    if (!rst23) return;
    idx23 = 0;
    Reset17(sender);
    Reset22(sender);
    rst23 = false;
  }
    
  /// <summary>
  /// Action 173 again, with its own init24. It is the last option of selector Tick25, so if it
  /// fails Tick25 fails.
  /// </summary>
  private BehaveResult Tick24(Tree sender) // SuccessAction
  {
    rst24 = true;
    SetActiveComponent(24);
    BehaveResult result = sender.TickAgent(173, init24, sender, string.Empty, 0f);
    sender.LastTickedAction = sender.LastTicked = 173; 
    init24 = !(result == BehaveResult.Running);
    switch(result) 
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

  private void Reset24(Tree sender) 
  {
    if (!rst24) return;
    init24 = true;
    sender.ResetAgent(173, sender, string.Empty, 0f);
    rst24 = false;
  }
    
  /// <summary>
  /// Final step of Tick26: a selector over sequence Tick16, sequence Tick23 and leaf Tick24, tried
  /// in turn until one does not fail.
  /// </summary>
  private BehaveResult Tick25(Tree sender) // Selector
  {
    rst25 = true;
    SetActiveComponent(25);
    BehaveResult result;
    switch(idx25) 
    {
      case 0: result = Tick16(sender); break;
      case 1: result = Tick23(sender); break;
      case 2: result = Tick24(sender); break;
      // Reached only when all three options have failed.
      default: Reset25(sender); return BehaveResult.Failure;
    }
    switch(result) 
    {
      case BehaveResult.Failure:
        if (++idx25 >= 3) 
        { 
          Reset25(sender);
          return BehaveResult.Failure; 
        }
        if (idx25 == 0) { return Tick25(sender); } 
        if (idx25 == 1) { return Tick25(sender); } 
        if (idx25 == 2) { return Tick25(sender); } 
        return BehaveResult.Running;
      case BehaveResult.Success:
        // Success of any option resets the selector, so its next run starts from Tick16 again.
        Reset25(sender);
        return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }

  private void Reset25(Tree sender) 
  {
    if (!rst25) return;
    idx25 = 0;
    // Resetting the selector also resets both sequences, and their own children through their
    // Reset methods.
    Reset16(sender);
    Reset23(sender);
    Reset24(sender);
    rst25 = false;
  }
    
  /// <summary>
  /// Sequence over Tick1 to Tick7 and then selector Tick25. It is the second option of the root and
  /// runs only after Tick0 fails.
  /// </summary>
  private BehaveResult Tick26(Tree sender) // Sequence
  {
    rst26 = true;
    SetActiveComponent(26);
    BehaveResult result;
    switch(idx26) 
    {
      case 0: result = Tick1(sender); break;
      case 1: result = Tick2(sender); break;
      case 2: result = Tick3(sender); break;
      case 3: result = Tick4(sender); break;
      case 4: result = Tick5(sender); break;
      case 5: result = Tick6(sender); break;
      case 6: result = Tick7(sender); break;
      // The selector is the last step, so once the seven leaves succeed, Tick26 succeeds exactly
      // when Tick25 does.
      case 7: result = Tick25(sender); break;
      default: Reset26(sender); return BehaveResult.Success;
    }
    switch(result) 
    {
      case BehaveResult.Success:
        if (++idx26 >= 8) 
        { 
          Reset26(sender);
          return BehaveResult.Success; 
        }
        // As in Tick16, steps that complete at once are chained within one call. When nothing
        // returns Running, a single call runs all seven leaves and then Tick25.
        if (idx26 == 0) { return Tick26(sender); } 
        if (idx26 == 1) { return Tick26(sender); } 
        if (idx26 == 2) { return Tick26(sender); } 
        if (idx26 == 3) { return Tick26(sender); } 
        if (idx26 == 4) { return Tick26(sender); } 
        if (idx26 == 5) { return Tick26(sender); } 
        if (idx26 == 6) { return Tick26(sender); } 
        if (idx26 == 7) { return Tick26(sender); } 
        return BehaveResult.Running;
      case BehaveResult.Failure:
        Reset26(sender);
        return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }

  private void Reset26(Tree sender) 
  {
    if (!rst26) return;
    // The index is zeroed first, so the next tick starts again at Tick1 after Tick1 to Tick7 and
    // Tick25 are reset.
    idx26 = 0;
    Reset1(sender);
    Reset2(sender);
    Reset3(sender);
    Reset4(sender);
    Reset5(sender);
    Reset6(sender);
    Reset7(sender);
    Reset25(sender);
    rst26 = false;
  }
    
  /// <summary>
  /// Root selector that tries Tick0 first and then Tick26. If Tick0 fails, Tick26 runs in the same
  /// call.
  /// </summary>
  private BehaveResult Tick27(Tree sender) // Selector
  {
    rst27 = true;
    SetActiveComponent(27);
    BehaveResult result;
    switch(idx27) 
    {
      case 0: result = Tick0(sender); break;
      case 1: result = Tick26(sender); break;
      default: Reset27(sender); return BehaveResult.Failure;
    }
    // While Tick26 is Running, idx27 stays 1. Later ticks then resume Tick26 directly and do not
    // re-run Tick0 until Tick26 completes and Reset27 zeroes the index.
    switch(result) 
    {
      case BehaveResult.Failure:
        if (++idx27 >= 2) 
        { 
          Reset27(sender);
          return BehaveResult.Failure; 
        }
        if (idx27 == 0) { return Tick27(sender); } 
        if (idx27 == 1) { return Tick27(sender); } 
        return BehaveResult.Running;
      // Success from either option resets the root, so the next Tick starts with Tick0 again.
      case BehaveResult.Success:
        Reset27(sender);
        return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }

  /// <summary>
  /// Start of the reset cascade from Reset; it reaches every node through Reset0 and Reset26.
  /// </summary>
  private void Reset27(Tree sender) 
  {
    if (!rst27) return;
    idx27 = 0;
    Reset0(sender);
    Reset26(sender);
    rst27 = false;
  }
    
}
