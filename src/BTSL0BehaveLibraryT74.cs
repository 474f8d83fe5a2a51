/*
 * Runs a behaviour tree for one agent through five steps in order: the PlayMobSound action, the
 * PreFire action, a loop, PreFire again, and finally an inverted run of a shared reference tree.
 * Each numbered TickN/ResetN pair is one node. A node's rstN flag marks that it has run since its
 * last reset, and a composite's idxN holds its current child, so a node that returns Running
 * resumes at the same child on the next tick. Leaf actions go through sender.TickAgent, which
 * calls an init forward, a tick forward, or the agent itself, chosen by action id. Forwards are
 * set by id through the Set*Forward methods or bound by name through ReflectForwards. A Reset
 * called during a tick is put off until Tick finishes.
 */
using System;

using Behave.Runtime;

public class BTSL0BehaveLibraryT74 : Behave.Runtime.Tree
{
  /// <summary>
  /// Float parameter that node 2 passes, with the string telegraphWait, to the Wait action (185)
  /// and to its reset. It is public so callers can change it, but Reset sets it back to 1f.
  /// </summary>
  public float c2p0= 1f;
  /// <summary>
  /// Per-node init flags. While a flag is true, that node's next TickAgent call passes init=true so
  /// the init forward runs. A node clears its flag while its action returns Running and sets it
  /// again when the node resets. Only the leaf action nodes 0, 1, 2, 5, 6, 7, 8, 10 and 14 have
  /// one.
  /// </summary>
  private bool init0 = true;
  private bool init1 = true;
  private bool init2 = true;
  /// <summary>
  /// One reference tree instance shared by nodes 3 and 15, so both tick and reset the same state.
  /// </summary>
  private BTSL0BehaveLibraryT47 ref3 = new BTSL0BehaveLibraryT47();
  private bool init5 = true;
  private bool init6 = true;
  private bool init7 = true;
  private bool init8 = true;
  private bool init10 = true;
  private bool init14 = true;

  // Forwards
  private Behave.Runtime.TickForward AIFIsDead;
  private Behave.Runtime.TickForward AIFPlayMobSound;
  private Behave.Runtime.TickForward AIFPreFire;
  private Behave.Runtime.TickForward AIFRotateToTarget;
  private Behave.Runtime.TickForward AIFSetTargetAsPlayer;
  private Behave.Runtime.TickForward AIFStopRotating;
  private Behave.Runtime.TickForward AIFStopThrusting;
  private Behave.Runtime.TickForward AIFTargetVisible;
  private Behave.Runtime.TickForward AIFWait;

  /// <summary>
  /// Tick forwards, one per supported action id like the init forwards above. When one is set,
  /// TickAgent returns its result instead of calling the agent's own Tick.
  /// </summary>
  private Behave.Runtime.TickForward ATFIsDead;
  private Behave.Runtime.TickForward ATFPlayMobSound;
  private Behave.Runtime.TickForward ATFPreFire;
  private Behave.Runtime.TickForward ATFRotateToTarget;
  private Behave.Runtime.TickForward ATFSetTargetAsPlayer;
  private Behave.Runtime.TickForward ATFStopRotating;
  private Behave.Runtime.TickForward ATFStopThrusting;
  private Behave.Runtime.TickForward ATFTargetVisible;
  private Behave.Runtime.TickForward ATFWait;

  /// <summary>
  /// Reset forwards. When one is set, ResetAgent calls it instead of the agent's own Reset.
  /// </summary>
  private Behave.Runtime.ResetForward ARFIsDead;
  private Behave.Runtime.ResetForward ARFPlayMobSound;
  private Behave.Runtime.ResetForward ARFPreFire;
  private Behave.Runtime.ResetForward ARFRotateToTarget;
  private Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
  private Behave.Runtime.ResetForward ARFStopRotating;
  private Behave.Runtime.ResetForward ARFStopThrusting;
  private Behave.Runtime.ResetForward ARFTargetVisible;
  private Behave.Runtime.ResetForward ARFWait;

  /// <summary>
  /// Default Constructor
  /// </summary>
  internal BTSL0BehaveLibraryT74(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) : base()
  {
    // Initialize core if needed
    Behave.Runtime.Core.Init();

    // Initialize
    this.ActiveCollection = collection;
    // Reset restores the same 85, 188 and 189. TickAgent and ResetAgent also put ActiveID back to
    // 188 after each call.
    this.ActiveContext = 85;
    this.LastTickedAction = 188;
    this.LastTicked = this.ActiveID = 188;
    this.LastTickedDecorator = 189;
    this.ActiveComponent = -1;
    // TickActive decides whether Reset runs at once or only records a request.
    this.TickInit = this.TickActive = false;

    // Init
    Init(agent);

    // Reflect agent (if applicable)
    if (reflectAgent)
    {
      // Binds forwards by looking up the named handlers on the agent. When reflectAgent is false
      // this is skipped, and any forward not set elsewhere stays null, so TickAgent and ResetAgent
      // fall back to the agent's own Tick and Reset for it.
      ReflectForwards(agent);
    }
  }

  /// <summary>
  /// Secondary Constructor
  /// </summary>
  internal BTSL0BehaveLibraryT74(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true)
  {
  }

  /// <summary>
  /// Data-only Constructor
  /// </summary>
  internal BTSL0BehaveLibraryT74()
  {
    // Initialize core if needed
    Behave.Runtime.Core.Init();
  }

  /// <summary>
  /// Action ids this tree can dispatch. TickAgent, ResetAgent and the three Set*Forward methods
  /// accept exactly these nine ids.
  /// </summary>
  private static int[] sa = new int[] { 122, 133, 139, 152, 156, 170, 172, 179, 185 };

  public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
  public override int[] SupportedActions { get { return sa; } }
  public override float Frequency { get { return 1f; } }
  public override string Name { get { return "SL0/1Behaviours/TelegraphAndTrack"; } }
  public override string ToString() { return Name; }
  public override int DataSize { get { return 150; } }

  /// <summary>
  /// Component Setup
  /// </summary>
  private void SetActiveComponent(int id)
  {
    // Set active component id
    ActiveComponent = id;

    // Assign active component
    switch (id)
    {
      // Nodes 3 and 15 both wrap ref3, so either one makes it the active reference tree, and every
      // other node clears it.
      case 3:
      {
        ActiveReferenceTree = ref3;
        break;
      }
      case 15:
      {
        ActiveReferenceTree = ref3;
        break;
      }
      default:
      {
        ActiveReferenceTree = null;
        break;
      }
    }
  }

  /// <summary>
  /// Main Evaluation
  /// </summary>
  public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
  {
    // Set agent, identify
    TickActive = true;
    // Nodes read the agent and data through sender.ActiveAgent and sender.ActiveData, so those
    // match the values stored here only when sender is this tree.
    ActiveAgent = agent;
    ActiveData = data;
    LastTickTime = Resources.Time;

    // Evaluate
    BehaveResult result = Tick16(sender);
    // The agent and data are cleared so nothing holds them between ticks. TickActive goes false
    // before the check below, so the deferred Reset really runs instead of only setting
    // ResetRequest again.
    ActiveData = null;
    ActiveAgent = null;
    TickActive = false;

    // Reset if required
    if(ResetRequest)
    {
      // A Reset called while Tick16 was running only set ResetRequest. It is carried out here,
      // after the result is known, and the tick still returns that result.
      Reset(agent, sender, data);
    }

    // Return result
    return result;
  }

  /// <summary>
  /// Reset
  /// </summary>
  public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
  {
    // During a tick, resetting now would change idx16, the init flags and other node state under
    // nodes still being evaluated. So only the request is recorded, and Tick performs it once
    // evaluation ends.
    if (TickActive)
    {
      ResetRequest = true;
      return;
    }
    else ResetRequest = false;

    // Set agent, identify
    ActiveAgent = agent;
    ActiveData = data;

    // Reset
    Reset16(sender);
    // Restores the bookkeeping values the constructor sets, and c2p0 back to 1f, so a value
    // written to c2p0 lasts only until the next completed reset.
    ActiveData = null;
    ActiveAgent = null;
    this.LastTickedAction = 188;
    this.LastTicked = 188;
    this.LastTickedDecorator = 189;
    this.ActiveContext = 85;
    c2p0= 1f;
  }

  /// <summary>
  /// Evaluate agent leaf node given id and user-defined parameters
  /// </summary>
  public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
  {
    // Starting at Success means a missing init forward counts as passing, so the tick forward or
    // the agent still runs.
    Behave.Runtime.BehaveResult result = BehaveResult.Success;
    // ActiveID, TickInit and both parameters are set on this tree so a forward or the agent can
    // read them during the call. They are cleared again afterwards.
    ActiveID = id;
    TickInit = init;
    ActiveStringParameter = stringParameter;
    ActiveFloatParameter = floatParameter;

    switch (id)
    {
      case 122:
      {
        // The init forward runs only on the first tick of a node, meaning the tick after that node
        // last ended or was reset. If the init forward returns Failure, the tick forward is
        // skipped this tick and init stays true for the next one.
        if (init)
        {
          if(AIFIsDead != null)
          {
            result = AIFIsDead(sender);
          }
          if(result == BehaveResult.Failure)
          {
            break;
          }
        }
        
        if(ATFIsDead != null)
        {
          result = ATFIsDead(sender);
          break;
        }

        // With no tick forward for this id, the agent on sender ticks the action itself. If an
        // init forward ran and did not fail, its result is replaced by this one, just as a tick
        // forward's result would replace it.
        result = sender.ActiveAgent.Tick(sender);
        break;
      }
      // Every remaining case follows the same steps as 122 and differs only in which forward
      // fields it reads.
      case 133:
      {
        if (init)
        {
          if(AIFPlayMobSound != null)
          {
            result = AIFPlayMobSound(sender);
          }
          if(result == BehaveResult.Failure)
          {
            break;
          }
        }
        
        if(ATFPlayMobSound != null)
        {
          result = ATFPlayMobSound(sender);
          break;
        }

        result = sender.ActiveAgent.Tick(sender);
        break;
      }
      case 139:
      {
        if (init)
        {
          if(AIFPreFire != null)
          {
            result = AIFPreFire(sender);
          }
          if(result == BehaveResult.Failure)
          {
            break;
          }
        }
        
        if(ATFPreFire != null)
        {
          result = ATFPreFire(sender);
          break;
        }

        result = sender.ActiveAgent.Tick(sender);
        break;
      }
      case 152:
      {
        if (init)
        {
          if(AIFRotateToTarget != null)
          {
            result = AIFRotateToTarget(sender);
          }
          if(result == BehaveResult.Failure)
          {
            break;
          }
        }
        
        if(ATFRotateToTarget != null)
        {
          result = ATFRotateToTarget(sender);
          break;
        }

        result = sender.ActiveAgent.Tick(sender);
        break;
      }
      case 156:
      {
        if (init)
        {
          if(AIFSetTargetAsPlayer != null)
          {
            result = AIFSetTargetAsPlayer(sender);
          }
          if(result == BehaveResult.Failure)
          {
            break;
          }
        }
        
        if(ATFSetTargetAsPlayer != null)
        {
          result = ATFSetTargetAsPlayer(sender);
          break;
        }

        result = sender.ActiveAgent.Tick(sender);
        break;
      }
      case 170:
      {
        if (init)
        {
          if(AIFStopRotating != null)
          {
            result = AIFStopRotating(sender);
          }
          if(result == BehaveResult.Failure)
          {
            break;
          }
        }
        
        if(ATFStopRotating != null)
        {
          result = ATFStopRotating(sender);
          break;
        }

        result = sender.ActiveAgent.Tick(sender);
        break;
      }
      case 172:
      {
        if (init)
        {
          if(AIFStopThrusting != null)
          {
            result = AIFStopThrusting(sender);
          }
          if(result == BehaveResult.Failure)
          {
            break;
          }
        }
        
        if(ATFStopThrusting != null)
        {
          result = ATFStopThrusting(sender);
          break;
        }

        result = sender.ActiveAgent.Tick(sender);
        break;
      }
      case 179:
      {
        if (init)
        {
          if(AIFTargetVisible != null)
          {
            result = AIFTargetVisible(sender);
          }
          if(result == BehaveResult.Failure)
          {
            break;
          }
        }
        
        if(ATFTargetVisible != null)
        {
          result = ATFTargetVisible(sender);
          break;
        }

        result = sender.ActiveAgent.Tick(sender);
        break;
      }
      case 185:
      {
        if (init)
        {
          if(AIFWait != null)
          {
            result = AIFWait(sender);
          }
          if(result == BehaveResult.Failure)
          {
            break;
          }
        }
        
        if(ATFWait != null)
        {
          result = ATFWait(sender);
          break;
        }

        result = sender.ActiveAgent.Tick(sender);
        break;
      }
      default:
      {
        // An id outside the supported set logs an error and returns Failure, so the calling node
        // resets.
        Resources.LogError("Tree evaluation error: Invalid ID: " + id);
        result = BehaveResult.Failure;
        break;
      }
    }
    // ActiveID goes back to the value it holds between calls, and the parameters are cleared. This
    // also happens after a failing or unknown id.
    ActiveID = 188;
    ActiveStringParameter = string.Empty;
    ActiveFloatParameter = 0f;
    return result;
  }

  /// <summary>
  /// Reset agent leaf node given id and user-defined parameters
  /// </summary>
  public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
  {
    // Unlike TickAgent there is no default case. An unknown id changes only ActiveID and the
    // parameters, and logs nothing.
    ActiveID = id;
    ActiveStringParameter = stringParameter;
    ActiveFloatParameter = floatParameter;

    switch (id)
    {
      case 122:
      {
        if(ARFIsDead != null)
        {
          ARFIsDead(sender);
          break;
        }

        // With no reset forward, the agent on sender resets the action itself. Each case below
        // does the same for its own id.
        sender.ActiveAgent.Reset(sender);
        break;
      }
      case 133:
      {
        if(ARFPlayMobSound != null)
        {
          ARFPlayMobSound(sender);
          break;
        }

        sender.ActiveAgent.Reset(sender);
        break;
      }
      case 139:
      {
        if(ARFPreFire != null)
        {
          ARFPreFire(sender);
          break;
        }

        sender.ActiveAgent.Reset(sender);
        break;
      }
      case 152:
      {
        if(ARFRotateToTarget != null)
        {
          ARFRotateToTarget(sender);
          break;
        }

        sender.ActiveAgent.Reset(sender);
        break;
      }
      case 156:
      {
        if(ARFSetTargetAsPlayer != null)
        {
          ARFSetTargetAsPlayer(sender);
          break;
        }

        sender.ActiveAgent.Reset(sender);
        break;
      }
      case 170:
      {
        if(ARFStopRotating != null)
        {
          ARFStopRotating(sender);
          break;
        }

        sender.ActiveAgent.Reset(sender);
        break;
      }
      case 172:
      {
        if(ARFStopThrusting != null)
        {
          ARFStopThrusting(sender);
          break;
        }

        sender.ActiveAgent.Reset(sender);
        break;
      }
      case 179:
      {
        if(ARFTargetVisible != null)
        {
          ARFTargetVisible(sender);
          break;
        }

        sender.ActiveAgent.Reset(sender);
        break;
      }
      case 185:
      {
        if(ARFWait != null)
        {
          ARFWait(sender);
          break;
        }

        sender.ActiveAgent.Reset(sender);
        break;
      }
    }
    ActiveID = 188;
    ActiveStringParameter = string.Empty;
    ActiveFloatParameter = 0f;
  }

  /// <summary>
  /// Sets the agent init forward function for the given id
  /// </summary>
  /// <returns>
  ///   <c>true</c> if successful.
  /// <summary>
  public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
  {
    // An id outside the nine supported ones returns false and leaves every forward unchanged.
    // Passing null for a supported id clears its init forward, so TickAgent skips the init step
    // for it.
    switch (id)
    {
      case 122:
      {
        AIFIsDead = forward;
        break;
      }
      case 133:
      {
        AIFPlayMobSound = forward;
        break;
      }
      case 139:
      {
        AIFPreFire = forward;
        break;
      }
      case 152:
      {
        AIFRotateToTarget = forward;
        break;
      }
      case 156:
      {
        AIFSetTargetAsPlayer = forward;
        break;
      }
      case 170:
      {
        AIFStopRotating = forward;
        break;
      }
      case 172:
      {
        AIFStopThrusting = forward;
        break;
      }
      case 179:
      {
        AIFTargetVisible = forward;
        break;
      }
      case 185:
      {
        AIFWait = forward;
        break;
      }
      default:
      {
        return false;
      }
    }
    return true;
  }
  /// <summary>
  /// Sets the agent tick forward function for the given id
  /// </summary>
  /// <returns>
  ///   <c>true</c> if successful.
  /// <summary>
  public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
  {
    // Unknown ids return false. A null forward makes TickAgent fall back to the agent's own Tick
    // for that id.
    switch (id)
    {
      case 122:
      {
        ATFIsDead = forward;
        break;
      }
      case 133:
      {
        ATFPlayMobSound = forward;
        break;
      }
      case 139:
      {
        ATFPreFire = forward;
        break;
      }
      case 152:
      {
        ATFRotateToTarget = forward;
        break;
      }
      case 156:
      {
        ATFSetTargetAsPlayer = forward;
        break;
      }
      case 170:
      {
        ATFStopRotating = forward;
        break;
      }
      case 172:
      {
        ATFStopThrusting = forward;
        break;
      }
      case 179:
      {
        ATFTargetVisible = forward;
        break;
      }
      case 185:
      {
        ATFWait = forward;
        break;
      }
      default:
      {
        return false;
      }
    }
    return true;
  }
  /// <summary>
  /// Sets the agent reset forward function for the given id
  /// </summary>
  /// <returns>
  ///   <c>true</c> if successful.
  /// <summary>
  public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
  {
    // Unknown ids return false. A null forward makes ResetAgent fall back to the agent's own Reset
    // for that id.
    switch (id)
    {
      case 122:
      {
        ARFIsDead = forward;
        break;
      }
      case 133:
      {
        ARFPlayMobSound = forward;
        break;
      }
      case 139:
      {
        ARFPreFire = forward;
        break;
      }
      case 152:
      {
        ARFRotateToTarget = forward;
        break;
      }
      case 156:
      {
        ARFSetTargetAsPlayer = forward;
        break;
      }
      case 170:
      {
        ARFStopRotating = forward;
        break;
      }
      case 172:
      {
        ARFStopThrusting = forward;
        break;
      }
      case 179:
      {
        ARFTargetVisible = forward;
        break;
      }
      case 185:
      {
        ARFWait = forward;
        break;
      }
      default:
      {
        return false;
      }
    }
    return true;
  }

  /// <summary>
  /// Resets all forwards from a target object
  /// </summary>
  public override void ResetForwards(object target)
  {
    // Each of the 27 forward fields, three per action id, is passed by reference to
    // Resources.ClearDelegate together with target, so the helper can replace the field itself.
    Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);
    Resources.ClearDelegate<TickForward>(ref AIFPlayMobSound, target);
    Resources.ClearDelegate<TickForward>(ref ATFPlayMobSound, target);
    Resources.ClearDelegate<ResetForward>(ref ARFPlayMobSound, target);
    Resources.ClearDelegate<TickForward>(ref AIFPreFire, target);
    Resources.ClearDelegate<TickForward>(ref ATFPreFire, target);
    Resources.ClearDelegate<ResetForward>(ref ARFPreFire, target);
    Resources.ClearDelegate<TickForward>(ref AIFRotateToTarget, target);
    Resources.ClearDelegate<TickForward>(ref ATFRotateToTarget, target);
    Resources.ClearDelegate<ResetForward>(ref ARFRotateToTarget, target);
    Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsPlayer, target);
    Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsPlayer, target);
    Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsPlayer, target);
    Resources.ClearDelegate<TickForward>(ref AIFStopRotating, target);
    Resources.ClearDelegate<TickForward>(ref ATFStopRotating, target);
    Resources.ClearDelegate<ResetForward>(ref ARFStopRotating, target);
    Resources.ClearDelegate<TickForward>(ref AIFStopThrusting, target);
    Resources.ClearDelegate<TickForward>(ref ATFStopThrusting, target);
    Resources.ClearDelegate<ResetForward>(ref ARFStopThrusting, target);
    Resources.ClearDelegate<TickForward>(ref AIFTargetVisible, target);
    Resources.ClearDelegate<TickForward>(ref ATFTargetVisible, target);
    Resources.ClearDelegate<ResetForward>(ref ARFTargetVisible, target);
    Resources.ClearDelegate<TickForward>(ref AIFWait, target);
    Resources.ClearDelegate<TickForward>(ref ATFWait, target);
    Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
  }

  /// <summary>
  /// Reassigns all forwards to an agent using reflection
  /// </summary>
  public override void ReflectForwards(object target)
  {
    // A null target binds nothing. Otherwise the base class binds each of the nine ids from the
    // handler name given next to it.
    if (target != null)
    {
      base.ReflectForwards(target, 122, "IsDeadAction");
      base.ReflectForwards(target, 133, "PlayMobSoundAction");
      base.ReflectForwards(target, 139, "PreFireAction");
      base.ReflectForwards(target, 152, "RotateToTargetAction");
      base.ReflectForwards(target, 156, "SetTargetAsPlayerAction");
      base.ReflectForwards(target, 170, "StopRotatingAction");
      base.ReflectForwards(target, 172, "StopThrustingAction");
      base.ReflectForwards(target, 179, "TargetVisibleAction");
      base.ReflectForwards(target, 185, "WaitAction");
    }
  }

  #region Action Evaluation and Reset

  private bool rst0 = false;
  private BehaveResult Tick0(Tree sender)
  {
    // Marking the node as run is what lets Reset0 skip the ResetAgent call for a node that never
    // started.
    rst0 = true;
    SetActiveComponent(0);
    // Node 0 calls PlayMobSound (133) with float parameter 2f. Like every action node it
    // dispatches through sender, so sender's forwards and LastTicked fields are used.
    BehaveResult result = sender.TickAgent(133, init0, sender, string.Empty, 2f);
    sender.LastTickedAction = 133;
    sender.LastTicked = 133;
    // Trace: the first tick passes init=true. If the action returns Running, init0 becomes false
    // and later ticks skip the init forward. On Success or Failure, Reset0 sets it true again for
    // the next run.
    init0 = result != BehaveResult.Running;
    switch(result)
    {
      case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
      case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset0(Tree sender)
  {
    // The guard keeps a reset of an unticked node from calling ResetAgent. After a reset, the next
    // tick starts again with init=true.
    if(!rst0) return;
    init0 = true;
    sender.ResetAgent(133, sender, string.Empty, 2f);
    rst0 = false;
  }
  private bool rst1 = false;
  private BehaveResult Tick1(Tree sender)
  {
    rst1 = true;
    SetActiveComponent(1);
    // Node 1 uses the same PreFire action (139) as node 14, but passes 1f where node 14 passes 0f.
    BehaveResult result = sender.TickAgent(139, init1, sender, string.Empty, 1f);
    sender.LastTickedAction = 139;
    sender.LastTicked = 139;
    init1 = result != BehaveResult.Running;
    switch(result)
    {
      case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
      case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset1(Tree sender)
  {
    if(!rst1) return;
    init1 = true;
    sender.ResetAgent(139, sender, string.Empty, 1f);
    rst1 = false;
  }

  #endregion

  #region Action Evaluation and Reset

  private bool rst2 = false;
  private BehaveResult Tick2(Tree sender)
  {
    rst2 = true;
    SetActiveComponent(2);
    // The Wait action gets the string telegraphWait and the current c2p0.
    BehaveResult result = sender.TickAgent(185, init2, sender, "telegraphWait", c2p0);
    sender.LastTickedAction = 185;
    sender.LastTicked = 185;
    init2 = result != BehaveResult.Running;
    switch(result)
    {
      case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
      case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset2(Tree sender)
  {
    if(!rst2) return;
    init2 = true;
    sender.ResetAgent(185, sender, "telegraphWait", c2p0);
    rst2 = false;
  }

  #endregion

  #region Reference Tree Evaluation and Reset

  private bool rst3 = false;
  private BehaveResult Tick3(Tree sender)
  {
    rst3 = true;
    SetActiveComponent(3);
    // Ticks the shared ref3 with sender's agent and data and passes its result through unchanged.
    // Node 15 inverts the same tree.
    switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
    {
      case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
      case BehaveResult.Success: Reset3(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset3(Tree sender)
  {
    if(!rst3) return;
    // This resets the one ref3 instance, so node 15 sees the cleared state as well.
    ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
    rst3 = false;
  }

  #endregion

  #region Inline (1..n) Evaluation and Reset

  private int idx4 = 0;
  private bool rst4 = false;
  /// <summary>
  /// Tries node 2, then node 3, and inverts the outcome: the first child to succeed makes this node
  /// fail, and if both fail it succeeds. Example: Wait fails, so idx4 becomes 1 and node 3 is
  /// ticked in the same call; ref3 fails too, idx4 reaches 2, and the node returns Success.
  /// </summary>
  private BehaveResult Tick4(Tree sender)
  {
    rst4 = true;
    SetActiveComponent(4);
    BehaveResult result;
    switch(idx4)
    {
      // An idx4 past the last child is treated as all children having failed.
      default: Reset4(sender); return BehaveResult.Success;
      case 0: result = Tick2(sender); break;
      case 1: result = Tick3(sender); break;
    }
    switch(result)
    {
      case BehaveResult.Failure: if(++idx4 >= 2) { Reset4(sender); return BehaveResult.Success; }
        switch(idx4)
        {
          // Recursing starts the next child within the same tick instead of waiting for the next
          // one.
          case 1: return Tick4(sender);
          case 2: return Tick4(sender);
        }
        break;
      // A child success ends the node at once with Failure, which is what lets the loop in node 13
      // stop.
      case BehaveResult.Success: Reset4(sender); return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }
  private void Reset4(Tree sender)
  {
    if(!rst4) return;
    // Returning idx4 to 0 means the next check starts again with the Wait action.
    idx4 = 0;
    Reset2(sender);
    Reset3(sender);
    rst4 = false;
  }

  #endregion

  #region Action Evaluation and Reset

  private bool rst5 = false;
  private BehaveResult Tick5(Tree sender)
  {
    rst5 = true;
    SetActiveComponent(5);
    BehaveResult result = sender.TickAgent(172, init5, sender, string.Empty, 0f);
    sender.LastTickedAction = 172;
    sender.LastTicked = 172;
    init5 = result != BehaveResult.Running;
    switch(result)
    {
      case BehaveResult.Failure: Reset5(sender); return BehaveResult.Failure;
      case BehaveResult.Success: Reset5(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset5(Tree sender)
  {
    if(!rst5) return;
    init5 = true;
    sender.ResetAgent(172, sender, string.Empty, 0f);
    rst5 = false;
  }
  private bool rst6 = false;
  private BehaveResult Tick6(Tree sender)
  {
    rst6 = true;
    SetActiveComponent(6);
    // SetTargetAsPlayer gets the string player. Nodes 7 and 8 pass the same string to
    // TargetVisible and RotateToTarget.
    BehaveResult result = sender.TickAgent(156, init6, sender, "player", 0f);
    sender.LastTickedAction = 156;
    sender.LastTicked = 156;
    init6 = result != BehaveResult.Running;
    switch(result)
    {
      case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;
      case BehaveResult.Success: Reset6(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset6(Tree sender)
  {
    if(!rst6) return;
    init6 = true;
    sender.ResetAgent(156, sender, "player", 0f);
    rst6 = false;
  }
  private bool rst7 = false;
  private BehaveResult Tick7(Tree sender)
  {
    rst7 = true;
    SetActiveComponent(7);
    BehaveResult result = sender.TickAgent(179, init7, sender, "player", 0f);
    sender.LastTickedAction = 179;
    sender.LastTicked = 179;
    init7 = result != BehaveResult.Running;
    switch(result)
    {
      case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
      case BehaveResult.Success: Reset7(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset7(Tree sender)
  {
    if(!rst7) return;
    init7 = true;
    sender.ResetAgent(179, sender, "player", 0f);
    rst7 = false;
  }
  private bool rst8 = false;
  private BehaveResult Tick8(Tree sender)
  {
    rst8 = true;
    SetActiveComponent(8);
    // RotateToTarget gets the string player and 60f.
    BehaveResult result = sender.TickAgent(152, init8, sender, "player", 60f);
    sender.LastTickedAction = 152;
    sender.LastTicked = 152;
    init8 = result != BehaveResult.Running;
    switch(result)
    {
      case BehaveResult.Failure: Reset8(sender); return BehaveResult.Failure;
      case BehaveResult.Success: Reset8(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset8(Tree sender)
  {
    if(!rst8) return;
    init8 = true;
    sender.ResetAgent(152, sender, "player", 60f);
    rst8 = false;
  }

  #endregion

  #region Inline Sequence (1..n) Evaluation and Reset

  private int idx9 = 0;
  private bool rst9 = false;
  /// <summary>
  /// Sequence of node 7, then node 8. A failure in either fails it, and it succeeds once both have
  /// succeeded.
  /// </summary>
  private BehaveResult Tick9(Tree sender)
  {
    rst9 = true;
    SetActiveComponent(9);
    BehaveResult result;
    switch(idx9)
    {
      default: Reset9(sender); return BehaveResult.Success;
      case 0: result = Tick7(sender); break;
      case 1: result = Tick8(sender); break;
    }
    switch(result)
    {
      // There is no recursion here. After node 7 succeeds this returns Running, and node 8 is
      // first ticked on the next call.
      case BehaveResult.Success: if(++idx9 >= 2) { Reset9(sender); return BehaveResult.Success; }
        break;
      case BehaveResult.Failure: Reset9(sender); return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }
  private void Reset9(Tree sender)
  {
    if(!rst9) return;
    idx9 = 0;
    Reset7(sender);
    Reset8(sender);
    rst9 = false;
  }

  #endregion

  #region Action Evaluation and Reset

  private bool rst10 = false;
  private BehaveResult Tick10(Tree sender)
  {
    rst10 = true;
    SetActiveComponent(10);
    BehaveResult result = sender.TickAgent(170, init10, sender, string.Empty, 0f);
    sender.LastTickedAction = 170;
    sender.LastTicked = 170;
    init10 = result != BehaveResult.Running;
    switch(result)
    {
      case BehaveResult.Failure: Reset10(sender); return BehaveResult.Failure;
      case BehaveResult.Success: Reset10(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset10(Tree sender)
  {
    if(!rst10) return;
    init10 = true;
    sender.ResetAgent(170, sender, string.Empty, 0f);
    rst10 = false;
  }

  #endregion

  #region Inline Selector (1..n) Evaluation and Reset

  private int idx11 = 0;
  private bool rst11 = false;
  /// <summary>
  /// Selector over node 9 and node 10: the first success makes it succeed, and it fails only when
  /// both fail. Example: TargetVisible fails, so node 9 fails, idx11 becomes 1, and StopRotating
  /// runs in the same call.
  /// </summary>
  private BehaveResult Tick11(Tree sender)
  {
    rst11 = true;
    SetActiveComponent(11);
    BehaveResult result;
    switch(idx11)
    {
      // An idx11 past both children means every child failed.
      default: Reset11(sender); return BehaveResult.Failure;
      case 0: result = Tick9(sender); break;
      case 1: result = Tick10(sender); break;
    }
    switch(result)
    {
      case BehaveResult.Failure: if(++idx11 >= 2) { Reset11(sender); return BehaveResult.Failure; }
        switch(idx11)
        {
          case 1: return Tick11(sender);
          case 2: return Tick11(sender);
        }
        break;
      case BehaveResult.Success: Reset11(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset11(Tree sender)
  {
    if(!rst11) return;
    idx11 = 0;
    Reset9(sender);
    Reset10(sender);
    rst11 = false;
  }

  #endregion

  #region Inline Sequence (1..n) Evaluation and Reset

  private int idx12 = 0;
  private bool rst12 = false;
  /// <summary>
  /// Sequence of nodes 5, 6 and 11. After each child succeeds it recurses to start the next child
  /// in the same tick, and it fails as soon as any child fails.
  /// </summary>
  private BehaveResult Tick12(Tree sender)
  {
    rst12 = true;
    SetActiveComponent(12);
    BehaveResult result;
    switch(idx12)
    {
      default: Reset12(sender); return BehaveResult.Success;
      case 0: result = Tick5(sender); break;
      case 1: result = Tick6(sender); break;
      case 2: result = Tick11(sender); break;
    }
    switch(result)
    {
      case BehaveResult.Success: if(++idx12 >= 3) { Reset12(sender); return BehaveResult.Success; }
        switch(idx12)
        {
          case 1: return Tick12(sender);
          case 2: return Tick12(sender);
          case 3: return Tick12(sender);
        }
        break;
      case BehaveResult.Failure: Reset12(sender); return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }
  private void Reset12(Tree sender)
  {
    if(!rst12) return;
    idx12 = 0;
    Reset5(sender);
    Reset6(sender);
    Reset11(sender);
    rst12 = false;
  }

  #endregion

  #region Loop Evaluation and Reset

  private bool rst13 = false;
  /// <summary>
  /// Loop. While node 12 is Running its result is returned as is. Once node 12 finishes it is
  /// reset, and node 4's outcome decides whether to go round again.
  /// </summary>
  private BehaveResult Tick13(Tree sender)
  {
    rst13 = true;
    SetActiveComponent(13);
    BehaveResult result = Tick12(sender);
    switch(result)
    {
      case BehaveResult.Success: Reset12(sender); break;
      case BehaveResult.Failure: Reset12(sender); break;
      default: return result;
    }
    // Node 4 succeeds only when both Wait and ref3 fail. The loop then resets itself and returns
    // Running, so node 12 starts over on the next tick. If node 4 is Running, node 12 is ticked
    // again from its first child on the next call, before node 4 is reached.
    switch(Tick4(sender))
    {
      case BehaveResult.Success: Reset13(sender); return BehaveResult.Running;
      case BehaveResult.Running: return BehaveResult.Running;
    }
    // Node 4 failed, meaning Wait or ref3 succeeded. The loop ends with node 12's last result, so
    // a failed pass through node 12 makes node 16 fail.
    Reset13(sender);
    return result;
  }
  private void Reset13(Tree sender)
  {
    if(!rst13) return;
    // Resets both node 12 and node 4, so the loop's next run starts each from its first child.
    Reset12(sender);
    Reset4(sender);
    rst13 = false;
  }

  #endregion

  #region Action Evaluation and Reset

  private bool rst14 = false;
  private BehaveResult Tick14(Tree sender)
  {
    rst14 = true;
    SetActiveComponent(14);
    // The second PreFire call, here with 0f.
    BehaveResult result = sender.TickAgent(139, init14, sender, string.Empty, 0f);
    sender.LastTickedAction = 139;
    sender.LastTicked = 139;
    init14 = result != BehaveResult.Running;
    switch(result)
    {
      case BehaveResult.Failure: Reset14(sender); return BehaveResult.Failure;
      case BehaveResult.Success: Reset14(sender); return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset14(Tree sender)
  {
    if(!rst14) return;
    init14 = true;
    sender.ResetAgent(139, sender, string.Empty, 0f);
    rst14 = false;
  }

  #endregion

  #region Reference Tree Eval and Reset

  private bool rst15 = false;
  private BehaveResult Tick15(Tree sender)
  {
    rst15 = true;
    SetActiveComponent(15);
    // Inverts ref3: its failure becomes Success and its success becomes Failure. As the last child
    // of node 16, this is the only way the tree as a whole can succeed.
    switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
    {
      case BehaveResult.Failure: Reset15(sender); return BehaveResult.Success;
      case BehaveResult.Success: Reset15(sender); return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }
  private void Reset15(Tree sender)
  {
    if(!rst15) return;
    ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
    rst15 = false;
  }

  #endregion

  #region Inline Sequence (1..n) Evaluation and Reset

  private int idx16 = 0;
  private bool rst16 = false;
  /// <summary>
  /// Root sequence that Tick runs: nodes 0, 1, 13, 14 and 15 in order. A failure anywhere resets
  /// the whole tree and returns Failure, and success of the fifth child resets it and returns
  /// Success.
  /// </summary>
  private BehaveResult Tick16(Tree sender)
  {
    rst16 = true;
    SetActiveComponent(16);
    BehaveResult result;
    switch(idx16)
    {
      default: Reset16(sender); return BehaveResult.Success;
      case 0: result = Tick0(sender); break;
      case 1: result = Tick1(sender); break;
      case 2: result = Tick13(sender); break;
      case 3: result = Tick14(sender); break;
      case 4: result = Tick15(sender); break;
    }
    switch(result)
    {
      // For idx16 from 2 to 4 the next child starts in the same tick. idx16 1 has no case, so
      // after node 0 succeeds the tick returns Running and node 1 starts on the next one. Example:
      // PlayMobSound succeeds and Running is returned; next tick PreFire succeeds and node 13
      // starts at once.
      case BehaveResult.Success: if(++idx16 >= 5) { Reset16(sender); return BehaveResult.Success; }
        switch(idx16)
        {
          case 2: return Tick16(sender);
          case 3: return Tick16(sender);
          case 4: return Tick16(sender);
          case 5: return Tick16(sender);
        }
        break;
      case BehaveResult.Failure: Reset16(sender); return BehaveResult.Failure;
    }
    return BehaveResult.Running;
  }
  private void Reset16(Tree sender)
  {
    if(!rst16) return;
    // Every child's reset is called, but each ResetN returns early unless its node has run since
    // its last reset. So only nodes that actually started call ResetAgent or ref3.Reset.
    idx16 = 0;
    Reset0(sender);
    Reset1(sender);
    Reset13(sender);
    Reset14(sender);
    Reset15(sender);
    rst16 = false;
  }

  #endregion
}
