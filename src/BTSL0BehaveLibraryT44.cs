/// <summary>
/// Runs seven agent actions one after another as a sequence, by id in the order 171, 172, 168, 170,
/// 105, 184, 94, and reports Success only after all of them succeed. Tick prepares the active agent
/// and data and calls Tick7, which picks the current child Tick0 to Tick6 from idx7. Each child
/// calls TickAgent on the sender tree with its action id, and TickAgent calls a stored delegate for
/// that id or falls back to the agent's own Tick or Reset. State shared across ticks sits in idx7,
/// the init flags and the rst flags, so a child that returns Running is resumed on the next Tick
/// rather than restarted. A Reset that arrives while a Tick is in progress is only flagged and then
/// carried out once that Tick has finished.
/// </summary>
public class BTSL0BehaveLibraryT44 : Behave.Runtime.Tree
{
  /// <summary>
  /// Builds the tree for a given agent and collection. Core.Init runs before any base state is
  /// touched. The context, last-ticked and decorator markers get the same values that Reset
  /// restores later, so a new tree and a freshly reset tree look alike. base.Init(agent) runs
  /// before ReflectForwards, and delegates are filled from the agent only when reflectAgent is
  /// true.
  /// </summary>
  internal BTSL0BehaveLibraryT44(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
  {
    init0 = true;
    init1 = true;
    init2 = true;
    init3 = true;
    init4 = true;
    init5 = true;
    init6 = true;
    Behave.Runtime.Core.Init();
    base.ActiveCollection = collection;
    base.ActiveContext = 85;
    int lastTicked = 188;
    base.LastTickedAction = lastTicked;
    base.LastTicked = lastTicked;
    base.ActiveID = lastTicked;
    base.LastTickedDecorator = 189;
    ActiveComponent = -1;
    bool tickFlag = false;
    base.TickInit = tickFlag;
    base.TickActive = tickFlag;
    base.Init(agent);
    if (reflectAgent) ReflectForwards((object)agent);
  }
  /// <summary>
  /// Same as the three-argument constructor, with reflectAgent set to true, so the agent's
  /// delegates are always looked up.
  /// </summary>
  internal BTSL0BehaveLibraryT44(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true) { }
  /// <summary>
  /// One flag per child Tick0 to Tick6, sent as the init argument of TickAgent. True means the next
  /// call to that child is a fresh start. A child clears its flag while its action returns Running
  /// and sets it again when it is reset.
  /// </summary>
  private bool init0 = true;
  private bool init1 = true;
  private bool init2 = true;
  private bool init3 = true;
  private bool init4 = true;
  private bool init5 = true;
  private bool init6 = true;
  /// <summary>
  /// Only calls Core.Init: no agent, collection or markers are set and nothing is reflected, so
  /// every delegate stays null until one of the Set*Forward methods or ReflectForwards fills it.
  /// </summary>
  internal BTSL0BehaveLibraryT44()
  {
    Behave.Runtime.Core.Init();
  }
  /// <summary>
  /// Each action id has three delegate fields. The AIF one is called only on a fresh start, the ATF
  /// one on each tick and the ARF one on reset. When a field is null, TickAgent and ResetAgent use
  /// the agent's Tick or Reset instead.
  /// </summary>
  private Behave.Runtime.TickForward AIFClearBlackboard;
  private Behave.Runtime.TickForward ATFClearBlackboard;
  private Behave.Runtime.ResetForward ARFClearBlackboard;
  private Behave.Runtime.TickForward AIFEnginePause;
  private Behave.Runtime.TickForward ATFEnginePause;
  private Behave.Runtime.ResetForward ARFEnginePause;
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
  private Behave.Runtime.TickForward AIFToggleSounds;
  private Behave.Runtime.TickForward ATFToggleSounds;
  private Behave.Runtime.ResetForward ARFToggleSounds;
  public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
  /// <summary>
  /// These seven ids are the only ones handled by TickAgent, ResetAgent and the Set*Forward
  /// methods. A new action must be added to all of them and to this array.
  /// </summary>
  public override int[] SupportedActions { get { return sa; } }
  private static int[] sa = new int[7]{94, 105, 168, 170, 171, 172, 184};
  public override float Frequency { get { return (float)1; } }
  public override string Name { get { return "SL0/1Behaviours/Idle"; } }
  public override string ToString() { return Name; }
  public override int DataSize { get { return 75; } }
  /// <summary>
  /// Records which component index is being evaluated: 0 to 6 for the children, 7 for the sequence.
  /// It also clears ActiveReferenceTree. After a child finishes, ActiveComponent keeps that child's
  /// index until something else is ticked.
  /// </summary>
  private void SetActiveComponent(int id)
  {
    ActiveComponent = id;
    ActiveReferenceTree = (Behave.Runtime.Tree)null;
  }
  /// <summary>
  /// Entry point for one evaluation. TickActive stays true for the whole of Tick7, so a Reset
  /// called from inside an action only sets ResetRequest. The deferred reset then runs after the
  /// agent and data have been cleared, and the result from before that reset is still returned.
  /// </summary>
  public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
  {
    base.TickActive = true;
    base.ActiveAgent = agent;
    base.ActiveData = data;
    // Stamped on each Tick, before any child runs.
    base.LastTickTime = Behave.Runtime.Resources.Time;
    Behave.Runtime.BehaveResult result = Tick7(sender);
    base.ActiveData = (object)null;
    base.ActiveAgent = (Behave.Runtime.IAgent)null;
    base.TickActive = false;
    if (base.ResetRequest)
    {
      Reset(agent, sender, data);
    }
    return result;
  }
  /// <summary>
  /// While a Tick is running, this only records the request and Tick performs it afterwards.
  /// Otherwise Reset7 clears the sequence position and resets any child ticked since the last
  /// reset. The markers are then restored to the constructor's values. ActiveID is left as it is.
  /// </summary>
  public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
  {
    if (base.TickActive)
    {
      base.ResetRequest = true;
      return;
    }
    base.ResetRequest = false;
    base.ActiveAgent = agent;
    base.ActiveData = data;
    Reset7(sender);
    base.ActiveData = (object)null;
    base.ActiveAgent = (Behave.Runtime.IAgent)null;
    int lastTicked = 188;
    base.LastTickedAction = lastTicked;
    base.LastTicked = lastTicked;
    base.LastTickedDecorator = 189;
    base.ActiveContext = 85;
  }
  /// <summary>
  /// Runs one action for a child. The string and float parameters are placed on the tree only for
  /// the length of the call, and are then returned to marker 188, an empty string and zero. For an
  /// id on a fresh start (init true), the AIF delegate runs first if one is set, and a Failure from
  /// it ends the call before any tick. With no AIF delegate, the result stays Success, so the tick
  /// goes ahead. Example: id 171 with init true and both delegates null returns whatever
  /// sender.ActiveAgent.Tick returns.
  /// </summary>
  public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
  {
    Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
    base.ActiveID = id;
    base.TickInit = init;
    base.ActiveStringParameter = stringParameter;
    base.ActiveFloatParameter = floatParameter;
    switch (id)
    {
      case 94:
        if (init)
        {
          if (AIFClearBlackboard != null)
          {
            result = AIFClearBlackboard(sender);
          }
          if (result == Behave.Runtime.BehaveResult.Failure)
          {
            break;
          }
        }
        if (ATFClearBlackboard != null)
        {
          result = ATFClearBlackboard(sender);
        }
        else
        {
          // The fallback uses the agent of the tree passed as sender, not this tree's own
          // ActiveAgent.
          result = sender.ActiveAgent.Tick(sender);
        }
        break;
      case 105:
        if (init)
        {
          if (AIFEnginePause != null)
          {
            result = AIFEnginePause(sender);
          }
          if (result == Behave.Runtime.BehaveResult.Failure)
          {
            break;
          }
        }
        if (ATFEnginePause != null)
        {
          result = ATFEnginePause(sender);
        }
        else
        {
          result = sender.ActiveAgent.Tick(sender);
        }
        break;
      case 168:
        if (init)
        {
          if (AIFStopBoosting != null)
          {
            result = AIFStopBoosting(sender);
          }
          if (result == Behave.Runtime.BehaveResult.Failure)
          {
            break;
          }
        }
        if (ATFStopBoosting != null)
        {
          result = ATFStopBoosting(sender);
        }
        else
        {
          result = sender.ActiveAgent.Tick(sender);
        }
        break;
      case 170:
        if (init)
        {
          if (AIFStopRotating != null)
          {
            result = AIFStopRotating(sender);
          }
          if (result == Behave.Runtime.BehaveResult.Failure)
          {
            break;
          }
        }
        if (ATFStopRotating != null)
        {
          result = ATFStopRotating(sender);
        }
        else
        {
          result = sender.ActiveAgent.Tick(sender);
        }
        break;
      case 171:
        if (init)
        {
          if (AIFStopShooting != null)
          {
            result = AIFStopShooting(sender);
          }
          if (result == Behave.Runtime.BehaveResult.Failure)
          {
            break;
          }
        }
        if (ATFStopShooting != null)
        {
          result = ATFStopShooting(sender);
        }
        else
        {
          result = sender.ActiveAgent.Tick(sender);
        }
        break;
      case 172:
        if (init)
        {
          if (AIFStopThrusting != null)
          {
            result = AIFStopThrusting(sender);
          }
          if (result == Behave.Runtime.BehaveResult.Failure)
          {
            break;
          }
        }
        if (ATFStopThrusting != null)
        {
          result = ATFStopThrusting(sender);
        }
        else
        {
          result = sender.ActiveAgent.Tick(sender);
        }
        break;
      case 184:
        if (init)
        {
          if (AIFToggleSounds != null)
          {
            result = AIFToggleSounds(sender);
          }
          if (result == Behave.Runtime.BehaveResult.Failure)
          {
            break;
          }
        }
        if (ATFToggleSounds != null)
        {
          result = ATFToggleSounds(sender);
        }
        else
        {
          result = sender.ActiveAgent.Tick(sender);
        }
        break;
      default:
        // An id outside the supported list is logged and reported as Failure. The parameters are
        // still restored below.
        Behave.Runtime.Resources.LogError(string.Concat("Tree evaluation error: Invalid ID: ", id), new object[0]);
        result = Behave.Runtime.BehaveResult.Failure;
        break;
    }
    base.ActiveID = 188;
    base.ActiveStringParameter = string.Empty;
    base.ActiveFloatParameter = (float)0;
    return result;
  }
  /// <summary>
  /// Mirrors TickAgent for resets: the ARF delegate runs if set, or else the sender's agent Reset.
  /// An unknown id does nothing here and logs nothing, but ActiveID and the parameters are still
  /// restored.
  /// </summary>
  public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
  {
    base.ActiveID = id;
    base.ActiveStringParameter = stringParameter;
    base.ActiveFloatParameter = floatParameter;
    switch (id)
    {
      case 94:
        if (ARFClearBlackboard != null)
        {
          ARFClearBlackboard(sender);
        }
        else
        {
          sender.ActiveAgent.Reset(sender);
        }
        break;
      case 105:
        if (ARFEnginePause != null)
        {
          ARFEnginePause(sender);
        }
        else
        {
          sender.ActiveAgent.Reset(sender);
        }
        break;
      case 168:
        if (ARFStopBoosting != null)
        {
          ARFStopBoosting(sender);
        }
        else
        {
          sender.ActiveAgent.Reset(sender);
        }
        break;
      case 170:
        if (ARFStopRotating != null)
        {
          ARFStopRotating(sender);
        }
        else
        {
          sender.ActiveAgent.Reset(sender);
        }
        break;
      case 171:
        if (ARFStopShooting != null)
        {
          ARFStopShooting(sender);
        }
        else
        {
          sender.ActiveAgent.Reset(sender);
        }
        break;
      case 172:
        if (ARFStopThrusting != null)
        {
          ARFStopThrusting(sender);
        }
        else
        {
          sender.ActiveAgent.Reset(sender);
        }
        break;
      case 184:
        if (ARFToggleSounds != null)
        {
          ARFToggleSounds(sender);
        }
        else
        {
          sender.ActiveAgent.Reset(sender);
        }
        break;
    }
    base.ActiveID = 188;
    base.ActiveStringParameter = string.Empty;
    base.ActiveFloatParameter = (float)0;
  }
  /// <summary>
  /// Stores the delegate called on a fresh start for the given action id and returns true. For an
  /// unsupported id it stores nothing and returns false. Passing null for a supported id makes
  /// TickAgent skip that step.
  /// </summary>
  public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
  {
    switch (id)
    {
      case 94:
        AIFClearBlackboard = forward;
        return true;
      case 105:
        AIFEnginePause = forward;
        return true;
      case 168:
        AIFStopBoosting = forward;
        return true;
      case 170:
        AIFStopRotating = forward;
        return true;
      case 171:
        AIFStopShooting = forward;
        return true;
      case 172:
        AIFStopThrusting = forward;
        return true;
      case 184:
        AIFToggleSounds = forward;
        return true;
      default:
        return false;
    }
  }
  /// <summary>
  /// Like SetInitForward, but stores the delegate that TickAgent calls on each tick for the id,
  /// taking the place of the agent's Tick.
  /// </summary>
  public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
  {
    switch (id)
    {
      case 94:
        ATFClearBlackboard = forward;
        return true;
      case 105:
        ATFEnginePause = forward;
        return true;
      case 168:
        ATFStopBoosting = forward;
        return true;
      case 170:
        ATFStopRotating = forward;
        return true;
      case 171:
        ATFStopShooting = forward;
        return true;
      case 172:
        ATFStopThrusting = forward;
        return true;
      case 184:
        ATFToggleSounds = forward;
        return true;
      default:
        return false;
    }
  }
  /// <summary>
  /// Like SetInitForward, but stores the delegate that ResetAgent calls for the id, taking the
  /// place of the agent's Reset.
  /// </summary>
  public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
  {
    switch (id)
    {
      case 94:
        ARFClearBlackboard = forward;
        return true;
      case 105:
        ARFEnginePause = forward;
        return true;
      case 168:
        ARFStopBoosting = forward;
        return true;
      case 170:
        ARFStopRotating = forward;
        return true;
      case 171:
        ARFStopShooting = forward;
        return true;
      case 172:
        ARFStopThrusting = forward;
        return true;
      case 184:
        ARFToggleSounds = forward;
        return true;
      default:
        return false;
    }
  }
  /// <summary>
  /// Passes each of the 21 delegate fields by reference to Resources.ClearDelegate along with
  /// target, so every field is handled against that same target.
  /// </summary>
  public override void ResetForwards(object target)
  {
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFClearBlackboard, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFClearBlackboard, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFClearBlackboard, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFEnginePause, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFEnginePause, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFEnginePause, target);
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
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleSounds, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleSounds, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleSounds, target);
  }
  /// <summary>
  /// Does nothing for a null target. Otherwise it asks the base class to look up a forward on
  /// target for each of the seven ids, paired with the name string shown. The constructor calls
  /// this with the agent.
  /// </summary>
  public override void ReflectForwards(object target)
  {
    if (target != null)
    {
      base.ReflectForwards(target, 94, "ClearBlackboardAction");
      base.ReflectForwards(target, 105, "EnginePauseAction");
      base.ReflectForwards(target, 168, "StopBoostingAction");
      base.ReflectForwards(target, 170, "StopRotatingAction");
      base.ReflectForwards(target, 171, "StopShootingAction");
      base.ReflectForwards(target, 172, "StopThrustingAction");
      base.ReflectForwards(target, 184, "ToggleSoundsAction");
    }
  }
  /// <summary>
  /// Set whenever Tick0 runs, so Reset0 calls ResetAgent only for an action ticked since its last
  /// reset. The other rst flags play the same part for their own children.
  /// </summary>
  private bool rst0;
  /// <summary>
  /// First child: ticks action 171 with no parameters. The id is recorded as the last ticked action
  /// on the sender tree. A Success or Failure result resets the child at once, setting init0 back
  /// to true for the next run. Example: Running leaves init0 false, so the next Tick continues the
  /// action without calling its AIF delegate.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
  {
    rst0 = true;
    SetActiveComponent(0);
    Behave.Runtime.BehaveResult result = sender.TickAgent(171, init0, sender, "", (float)0);
    int actionId = 171;
    sender.LastTickedAction = actionId;
    sender.LastTicked = actionId;
    // Holding init false during Running makes the resumed call skip the start-up step.
    init0 = result != Behave.Runtime.BehaveResult.Running;
    switch (result)
    {
      case Behave.Runtime.BehaveResult.Success:
        Reset0(sender);
        return Behave.Runtime.BehaveResult.Success;
      case Behave.Runtime.BehaveResult.Failure:
        Reset0(sender);
        return Behave.Runtime.BehaveResult.Failure;
      default:
        return Behave.Runtime.BehaveResult.Running;
    }
  }
  /// <summary>
  /// Guarded by rst0, so calling it twice, or calling it before any tick, sends no extra
  /// ResetAgent. It passes the same id and parameters that Tick0 used.
  /// </summary>
  private void Reset0(Behave.Runtime.Tree sender)
  {
    if (!rst0)
    {
      return;
    }
    init0 = true;
    sender.ResetAgent(171, sender, "", (float)0);
    rst0 = false;
  }
  private bool rst1;
  /// <summary>
  /// Second child, action 172. It follows the same pattern as Tick0, using init1 and rst1.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
  {
    rst1 = true;
    SetActiveComponent(1);
    Behave.Runtime.BehaveResult result = sender.TickAgent(172, init1, sender, "", (float)0);
    int actionId = 172;
    sender.LastTickedAction = actionId;
    sender.LastTicked = actionId;
    init1 = result != Behave.Runtime.BehaveResult.Running;
    switch (result)
    {
      case Behave.Runtime.BehaveResult.Success:
        Reset1(sender);
        return Behave.Runtime.BehaveResult.Success;
      case Behave.Runtime.BehaveResult.Failure:
        Reset1(sender);
        return Behave.Runtime.BehaveResult.Failure;
      default:
        return Behave.Runtime.BehaveResult.Running;
    }
  }
  private void Reset1(Behave.Runtime.Tree sender)
  {
    if (!rst1)
    {
      return;
    }
    init1 = true;
    sender.ResetAgent(172, sender, "", (float)0);
    rst1 = false;
  }
  private bool rst2;
  /// <summary>
  /// Third child, action 168. It passes the string parameter "boosting", which TickAgent exposes as
  /// ActiveStringParameter for the length of the call.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
  {
    rst2 = true;
    SetActiveComponent(2);
    Behave.Runtime.BehaveResult result = sender.TickAgent(168, init2, sender, "boosting", (float)0);
    int actionId = 168;
    sender.LastTickedAction = actionId;
    sender.LastTicked = actionId;
    init2 = result != Behave.Runtime.BehaveResult.Running;
    switch (result)
    {
      case Behave.Runtime.BehaveResult.Success:
        Reset2(sender);
        return Behave.Runtime.BehaveResult.Success;
      case Behave.Runtime.BehaveResult.Failure:
        Reset2(sender);
        return Behave.Runtime.BehaveResult.Failure;
      default:
        return Behave.Runtime.BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets with the same "boosting" parameter that Tick2 used, so the reset sees what the tick
  /// saw.
  /// </summary>
  private void Reset2(Behave.Runtime.Tree sender)
  {
    if (!rst2)
    {
      return;
    }
    init2 = true;
    sender.ResetAgent(168, sender, "boosting", (float)0);
    rst2 = false;
  }
  private bool rst3;
  /// <summary>
  /// Fourth child, action 170, with no parameters. It follows the same pattern as Tick0.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
  {
    rst3 = true;
    SetActiveComponent(3);
    Behave.Runtime.BehaveResult result = sender.TickAgent(170, init3, sender, "", (float)0);
    int actionId = 170;
    sender.LastTickedAction = actionId;
    sender.LastTicked = actionId;
    init3 = result != Behave.Runtime.BehaveResult.Running;
    switch (result)
    {
      case Behave.Runtime.BehaveResult.Success:
        Reset3(sender);
        return Behave.Runtime.BehaveResult.Success;
      case Behave.Runtime.BehaveResult.Failure:
        Reset3(sender);
        return Behave.Runtime.BehaveResult.Failure;
      default:
        return Behave.Runtime.BehaveResult.Running;
    }
  }
  private void Reset3(Behave.Runtime.Tree sender)
  {
    if (!rst3)
    {
      return;
    }
    init3 = true;
    sender.ResetAgent(170, sender, "", (float)0);
    rst3 = false;
  }
  private bool rst4;
  /// <summary>
  /// Fifth child, action 105. It passes a float parameter of 1 instead of 0, and Reset4 sends the
  /// same value.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
  {
    rst4 = true;
    SetActiveComponent(4);
    Behave.Runtime.BehaveResult result = sender.TickAgent(105, init4, sender, "", (float)1);
    int actionId = 105;
    sender.LastTickedAction = actionId;
    sender.LastTicked = actionId;
    init4 = result != Behave.Runtime.BehaveResult.Running;
    switch (result)
    {
      case Behave.Runtime.BehaveResult.Success:
        Reset4(sender);
        return Behave.Runtime.BehaveResult.Success;
      case Behave.Runtime.BehaveResult.Failure:
        Reset4(sender);
        return Behave.Runtime.BehaveResult.Failure;
      default:
        return Behave.Runtime.BehaveResult.Running;
    }
  }
  private void Reset4(Behave.Runtime.Tree sender)
  {
    if (!rst4)
    {
      return;
    }
    init4 = true;
    sender.ResetAgent(105, sender, "", (float)1);
    rst4 = false;
  }
  private bool rst5;
  /// <summary>
  /// Sixth child, action 184, with no parameters.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
  {
    rst5 = true;
    SetActiveComponent(5);
    Behave.Runtime.BehaveResult result = sender.TickAgent(184, init5, sender, "", (float)0);
    int actionId = 184;
    sender.LastTickedAction = actionId;
    sender.LastTicked = actionId;
    init5 = result != Behave.Runtime.BehaveResult.Running;
    switch (result)
    {
      case Behave.Runtime.BehaveResult.Success:
        Reset5(sender);
        return Behave.Runtime.BehaveResult.Success;
      case Behave.Runtime.BehaveResult.Failure:
        Reset5(sender);
        return Behave.Runtime.BehaveResult.Failure;
      default:
        return Behave.Runtime.BehaveResult.Running;
    }
  }
  private void Reset5(Behave.Runtime.Tree sender)
  {
    if (!rst5)
    {
      return;
    }
    init5 = true;
    sender.ResetAgent(184, sender, "", (float)0);
    rst5 = false;
  }
  private bool rst6;
  /// <summary>
  /// Last child, action 94, with no parameters. Its Success completes the whole sequence.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
  {
    rst6 = true;
    SetActiveComponent(6);
    Behave.Runtime.BehaveResult result = sender.TickAgent(94, init6, sender, "", (float)0);
    int actionId = 94;
    sender.LastTickedAction = actionId;
    sender.LastTicked = actionId;
    init6 = result != Behave.Runtime.BehaveResult.Running;
    switch (result)
    {
      case Behave.Runtime.BehaveResult.Success:
        Reset6(sender);
        return Behave.Runtime.BehaveResult.Success;
      case Behave.Runtime.BehaveResult.Failure:
        Reset6(sender);
        return Behave.Runtime.BehaveResult.Failure;
      default:
        return Behave.Runtime.BehaveResult.Running;
    }
  }
  private void Reset6(Behave.Runtime.Tree sender)
  {
    if (!rst6)
    {
      return;
    }
    init6 = true;
    sender.ResetAgent(94, sender, "", (float)0);
    rst6 = false;
  }
  /// <summary>
  /// Index of the child to run next, from 0 to 6. It persists across Tick calls, so a child that is
  /// Running is resumed and the earlier children are not run again. Only Reset7 sets it back to 0.
  /// </summary>
  private int idx7;
  private bool rst7;
  /// <summary>
  /// Sequence logic. The child at idx7 runs. On Success the index moves forward and Tick7 calls
  /// itself, so later children run within the same Tick until one returns Running or Failure, or
  /// all seven succeed. Example: children 0 and 1 succeed and child 2 returns Running, so idx7
  /// stays 2, the result is Running, and the next Tick starts at Tick2. Any Failure resets the
  /// sequence and returns Failure, and the next Tick starts again at child 0.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
  {
    rst7 = true;
    SetActiveComponent(7);
    Behave.Runtime.BehaveResult result;
    switch (idx7)
    {
      case 0:
        result = Tick0(sender);
        break;
      case 1:
        result = Tick1(sender);
        break;
      case 2:
        result = Tick2(sender);
        break;
      case 3:
        result = Tick3(sender);
        break;
      case 4:
        result = Tick4(sender);
        break;
      case 5:
        result = Tick5(sender);
        break;
      case 6:
        result = Tick6(sender);
        break;
      default:
        // An index outside 0 to 6 is treated as an already finished sequence: it is reset and
        // Success is returned.
        Reset7(sender);
        return Behave.Runtime.BehaveResult.Success;
    }
    switch (result)
    {
      case Behave.Runtime.BehaveResult.Success:
        idx7 = idx7 + 1;
        // All seven succeeded. Each child has already reset itself, so Reset7 here only puts idx7
        // back to 0 and clears rst7.
        if (idx7 >= 7)
        {
          Reset7(sender);
          return Behave.Runtime.BehaveResult.Success;
        }
        // With idx7 between 1 and 6 at this point, one of these checks matches, and the next child
        // is ticked in the same call.
        if (idx7 - 1 == 0)
        {
          return Tick7(sender);
        }
        if (idx7 - 1 == 1)
        {
          return Tick7(sender);
        }
        if (idx7 - 1 == 2)
        {
          return Tick7(sender);
        }
        if (idx7 - 1 == 3)
        {
          return Tick7(sender);
        }
        if (idx7 - 1 == 4)
        {
          return Tick7(sender);
        }
        if (idx7 - 1 == 5)
        {
          return Tick7(sender);
        }
        if (idx7 - 1 == 6)
        {
          return Tick7(sender);
        }
        return Behave.Runtime.BehaveResult.Running;
      case Behave.Runtime.BehaveResult.Failure:
        Reset7(sender);
        return Behave.Runtime.BehaveResult.Failure;
      default:
        return Behave.Runtime.BehaveResult.Running;
    }
  }
  /// <summary>
  /// Guarded by rst7, so it runs only if the sequence was ticked since its last reset. It rewinds
  /// to child 0 and calls each child's reset in order. Each of those acts only if that child was
  /// ticked and has not yet reset itself, so only an action left Running, or one never completed,
  /// gets a ResetAgent call.
  /// </summary>
  private void Reset7(Behave.Runtime.Tree sender)
  {
    if (!rst7)
    {
      return;
    }
    idx7 = 0;
    Reset0(sender);
    Reset1(sender);
    Reset2(sender);
    Reset3(sender);
    Reset4(sender);
    Reset5(sender);
    Reset6(sender);
    rst7 = false;
  }
}
