/*
 * Runs a fixed three-step behaviour sequence for one agent: action 114 with "wall" and 100, then
 * action 151 with "wall" and 60, then action 127 with c2p0 and 2. Tick enters the sequence in
 * Tick3, which runs one child per call and moves to the next child only after the current one
 * succeeds. Each child calls back into TickAgent and ResetAgent with its action id. Those methods
 * route the call to a delegate registered for that id, or to the agent's own Tick or Reset when no
 * delegate is set. A Reset requested while a tick is in progress is held until Tick returns.
 */
using Behave.Runtime;

public class BTSL0BehaveLibraryT54 : Tree
{
  /// <summary>
  /// Each action id has three delegates: one run on the first tick of a child, one on every tick,
  /// and one on reset; a null delegate means the agent's own Tick or Reset handles that call.
  /// </summary>
  private TickForward AIFGetNearestWallTarget;
  private TickForward ATFGetNearestWallTarget;
  private ResetForward ARFGetNearestWallTarget;
  private TickForward AIFMagnetWall;
  private TickForward ATFMagnetWall;
  private ResetForward ARFMagnetWall;
  private TickForward AIFRotateToNearestWall;
  private TickForward ATFRotateToNearestWall;
  private ResetForward ARFRotateToNearestWall;
  /// <summary>
  /// Each rst flag records that its node has run since its last reset, so the matching Reset method
  /// only resets agents that actually ran.
  /// </summary>
  private bool rst0;
  private bool rst1;
  private bool rst2;
  /// <summary>
  /// Index of the sequence child to run next, from 0 to 2; it reaches 3 only at the moment the
  /// whole sequence succeeds.
  /// </summary>
  private int idx3;
  private bool rst3;
  /// <summary>
  /// Sets the same idle ids, context and parameter value that Reset later restores, then calls
  /// Init(agent), and binds forwards from the agent by reflection when reflectAgent is true.
  /// </summary>
  internal BTSL0BehaveLibraryT54(IAgent agent, ICollection collection, bool reflectAgent)
  {
    c2p0 = "player";
    init0 = true;
    init1 = true;
    init2 = true;
    Behave.Runtime.Core.Init();
    ActiveCollection = collection;
    ActiveContext = 85;
    int idleId = 188;
    LastTickedAction = idleId;
    LastTicked = idleId;
    ActiveID = idleId;
    LastTickedDecorator = 189;
    ActiveComponent = -1;
    bool inactive = false;
    TickInit = inactive;
    TickActive = inactive;
    Init(agent);
    if (reflectAgent) ReflectForwards(agent);
  }
  /// <summary>
  /// With this overload, forwards are always reflected from the agent.
  /// </summary>
  internal BTSL0BehaveLibraryT54(IAgent agent, ICollection collection) : this(agent, collection, true) {}
  /// <summary>
  /// String parameter passed to action 127; Reset restores it to "player".
  /// </summary>
  public string c2p0 = "player";
  /// <summary>
  /// True means the child's next tick is its first, so TickAgent also runs that child's init
  /// delegate; each flag is cleared while its child is Running.
  /// </summary>
  private bool init0 = true;
  private bool init1 = true;
  private bool init2 = true;
  /// <summary>
  /// Creates the tree without an agent or collection; only the runtime core is initialised.
  /// </summary>
  internal BTSL0BehaveLibraryT54()
  {
    Behave.Runtime.Core.Init();
  }
  /// <summary>
  /// Ids of the actions this tree dispatches, matching the cases in TickAgent, ResetAgent and the
  /// Set*Forward methods.
  /// </summary>
  private static int[] sa = new int[] { 114, 127, 151 };
  public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
  public override int[] SupportedActions { get { return sa; } }
  public override float Frequency { get { return 1.0f; } }
  public override string Name { get { return "SL0/1Behaviours/MagnetWall"; } }
  public override string ToString() { return Name; }
  public override int DataSize { get { return 55; } }
  private void SetActiveComponent(int id)
  {
    ActiveComponent = id;
    ActiveReferenceTree = null;
  }
  /// <summary>
  /// TickActive stays true for the whole tick, so any Reset called during it is deferred and then
  /// run here after the active agent and data are cleared.
  /// </summary>
  public override BehaveResult Tick(IAgent agent, Tree sender, object data)
  {
    TickActive = true;
    ActiveAgent = agent;
    ActiveData = data;
    LastTickTime = Resources.Time;
    BehaveResult result = Tick3(sender);
    ActiveData = null;
    ActiveAgent = null;
    TickActive = false;
    if (ResetRequest) Reset(agent, sender, data);
    return result;
  }
  public override void Reset(IAgent agent, Tree sender, object data)
  {
    // Called during a tick, Reset only records the request; Tick performs the reset once it
    // finishes.
    if (TickActive) { ResetRequest = true; return; }
    ResetRequest = false;
    ActiveAgent = agent;
    ActiveData = data;
    Reset3(sender);
    ActiveData = null;
    ActiveAgent = null;
    int idleId = 188;
    LastTickedAction = idleId;
    LastTicked = idleId;
    LastTickedDecorator = 189;
    ActiveContext = 85;
    c2p0 = "player";
  }
  /// <summary>
  /// On a first tick (init true), the init delegate runs, and the tick step follows in the same
  /// call unless the init delegate returns Failure. For example, with id 127 and AIFMagnetWall
  /// returning Running, ATFMagnetWall also runs. If AIFMagnetWall is null, result stays Success and
  /// the tick step still runs.
  /// </summary>
  public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
  {
    BehaveResult result = BehaveResult.Success;
    ActiveID = id;
    TickInit = init;
    ActiveStringParameter = stringParameter;
    ActiveFloatParameter = floatParameter;
    switch(id)
    {
    case 114:
      if (init)
      {
        if (AIFGetNearestWallTarget != null) result = AIFGetNearestWallTarget(sender);
        if (result == BehaveResult.Failure) break;
      }
      if (ATFGetNearestWallTarget != null) result = ATFGetNearestWallTarget(sender);
      else result = sender.ActiveAgent.Tick(sender);
      break;
    case 127:
      if (init)
      {
        if (AIFMagnetWall != null) result = AIFMagnetWall(sender);
        if (result == BehaveResult.Failure) break;
      }
      if (ATFMagnetWall != null) result = ATFMagnetWall(sender);
      else result = sender.ActiveAgent.Tick(sender);
      break;
    case 151:
      if (init)
      {
        if (AIFRotateToNearestWall != null) result = AIFRotateToNearestWall(sender);
        if (result == BehaveResult.Failure) break;
      }
      if (ATFRotateToNearestWall != null) result = ATFRotateToNearestWall(sender);
      else result = sender.ActiveAgent.Tick(sender);
      break;
    default:
      // An id outside the supported set is logged and fails the tick.
      Resources.LogError("Tree evaluation error: Invalid ID: " + id);
      result = BehaveResult.Failure;
      break;
    }
    // Restores the idle id and clears the parameters, so they are only visible while a call is
    // being dispatched.
    ActiveID = 188;
    ActiveStringParameter = string.Empty;
    ActiveFloatParameter = 0f;
    return result;
  }
  /// <summary>
  /// Unsupported ids fall through the switch and are ignored without logging.
  /// </summary>
  public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
  {
    ActiveID = id;
    ActiveStringParameter = stringParameter;
    ActiveFloatParameter = floatParameter;
    switch(id)
    {
    case 114:
      if (ARFGetNearestWallTarget != null) ARFGetNearestWallTarget(sender);
      else sender.ActiveAgent.Reset(sender);
      break;
    case 127:
      if (ARFMagnetWall != null) ARFMagnetWall(sender);
      else sender.ActiveAgent.Reset(sender);
      break;
    case 151:
      if (ARFRotateToNearestWall != null) ARFRotateToNearestWall(sender);
      else sender.ActiveAgent.Reset(sender);
      break;
    }
    ActiveID = 188;
    ActiveStringParameter = string.Empty;
    ActiveFloatParameter = 0f;
  }
  /// <summary>
  /// Returns false for an id this tree does not support, and true once the delegate is stored.
  /// </summary>
  public override bool SetInitForward(int id, TickForward forward)
  {
    switch(id)
    {
    case 114:
      AIFGetNearestWallTarget = forward;
      break;
    case 127:
      AIFMagnetWall = forward;
      break;
    case 151:
      AIFRotateToNearestWall = forward;
      break;
    default:
      return false;
    }
    return true;
  }
  public override bool SetTickForward(int id, TickForward forward)
  {
    switch(id)
    {
    case 114:
      ATFGetNearestWallTarget = forward;
      break;
    case 127:
      ATFMagnetWall = forward;
      break;
    case 151:
      ATFRotateToNearestWall = forward;
      break;
    default:
      return false;
    }
    return true;
  }
  public override bool SetResetForward(int id, ResetForward forward)
  {
    switch(id)
    {
    case 114:
      ARFGetNearestWallTarget = forward;
      break;
    case 127:
      ARFMagnetWall = forward;
      break;
    case 151:
      ARFRotateToNearestWall = forward;
      break;
    default:
      return false;
    }
    return true;
  }
  /// <summary>
  /// Clears every forward delegate that Resources.ClearDelegate matches against target.
  /// </summary>
  public override void ResetForwards(object target)
  {
    Resources.ClearDelegate(ref AIFGetNearestWallTarget, target);
    Resources.ClearDelegate(ref ATFGetNearestWallTarget, target);
    Resources.ClearDelegate(ref ARFGetNearestWallTarget, target);
    Resources.ClearDelegate(ref AIFMagnetWall, target);
    Resources.ClearDelegate(ref ATFMagnetWall, target);
    Resources.ClearDelegate(ref ARFMagnetWall, target);
    Resources.ClearDelegate(ref AIFRotateToNearestWall, target);
    Resources.ClearDelegate(ref ATFRotateToNearestWall, target);
    Resources.ClearDelegate(ref ARFRotateToNearestWall, target);
  }
  public override void ReflectForwards(object target)
  {
    // Hands the base class one method name for each supported action id; a null target leaves all
    // forwards as they are.
    if (target != null)
    {
      base.ReflectForwards(target, 114, "GetNearestWallTargetAction");
      base.ReflectForwards(target, 127, "MagnetWallAction");
      base.ReflectForwards(target, 151, "RotateToNearestWallAction");
    }
  }
  /// <summary>
  /// Runs action 114 as a leaf. On Success or Failure the leaf resets itself, so init0 is true
  /// again for its next run; while Running, init0 is false so later ticks skip the init delegate.
  /// </summary>
  private BehaveResult Tick0(Tree sender) {
    rst0 = true;
    SetActiveComponent(0);
    BehaveResult result = sender.TickAgent(114, init0, sender, "wall", 100f);
    sender.LastTickedAction = 114;
    sender.LastTicked = 114;
    init0 = result != BehaveResult.Running;
    switch (result) {
    case BehaveResult.Success:
      Reset0(sender);
      return BehaveResult.Success;
    case BehaveResult.Failure:
      Reset0(sender);
      return BehaveResult.Failure;
    default:
      return BehaveResult.Running;
    }
  }
  private void Reset0(Tree sender) {
    // Skips the agent reset when this leaf has not run since its last reset.
    if (!rst0) return;
    init0 = true;
    sender.ResetAgent(114, sender, "wall", 100f);
    rst0 = false;
  }
  private BehaveResult Tick1(Tree sender) {
    rst1 = true;
    SetActiveComponent(1);
    BehaveResult result = sender.TickAgent(151, init1, sender, "wall", 60f);
    sender.LastTickedAction = 151;
    sender.LastTicked = 151;
    init1 = result != BehaveResult.Running;
    switch (result) {
    case BehaveResult.Success:
      Reset1(sender);
      return BehaveResult.Success;
    case BehaveResult.Failure:
      Reset1(sender);
      return BehaveResult.Failure;
    default:
      return BehaveResult.Running;
    }
  }
  private void Reset1(Tree sender) {
    if (!rst1) return;
    init1 = true;
    sender.ResetAgent(151, sender, "wall", 60f);
    rst1 = false;
  }
  private BehaveResult Tick2(Tree sender) {
    rst2 = true;
    SetActiveComponent(2);
    // Uses the current c2p0 value rather than a literal, and Reset2 passes the same value.
    BehaveResult result = sender.TickAgent(127, init2, sender, c2p0, 2f);
    sender.LastTickedAction = 127;
    sender.LastTicked = 127;
    init2 = result != BehaveResult.Running;
    switch (result) {
    case BehaveResult.Success:
      Reset2(sender);
      return BehaveResult.Success;
    case BehaveResult.Failure:
      Reset2(sender);
      return BehaveResult.Failure;
    default:
      return BehaveResult.Running;
    }
  }
  private void Reset2(Tree sender) {
    if (!rst2) return;
    init2 = true;
    sender.ResetAgent(127, sender, c2p0, 2f);
    rst2 = false;
  }
  /// <summary>
  /// Sequence node. Tracing one run: with idx3 at 0, Tick0 succeeds, idx3 becomes 1 and the node
  /// reports Running. The next two ticks run Tick1 and then Tick2. When Tick2 succeeds, idx3
  /// becomes 3, the node resets and returns Success, so a full pass takes at least three Tick
  /// calls.
  /// </summary>
  private BehaveResult Tick3(Tree sender) {
    rst3 = true;
    SetActiveComponent(3);
    BehaveResult result;
    switch (idx3) {
    case 0:
      result = Tick0(sender);
      break;
    case 1:
      result = Tick1(sender);
      break;
    case 2:
      result = Tick2(sender);
      break;
    // An index outside 0 to 2 resets the sequence and reports Success without running any child.
    default:
      Reset3(sender);
      return BehaveResult.Success;
    }
    switch (result) {
    case BehaveResult.Success:
      idx3 = idx3 + 1;
      if (idx3 >= 3) {
        Reset3(sender);
        return BehaveResult.Success;
      }
      return BehaveResult.Running;
    // A failing child resets the whole sequence, so the next Tick starts again at action 114.
    case BehaveResult.Failure:
      Reset3(sender);
      return BehaveResult.Failure;
    default:
      return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Sets idx3 back to 0 and resets all three children; each child reset only reaches its agent if
  /// that child has run.
  /// </summary>
  private void Reset3(Tree sender) {
    if (!rst3) return;
    idx3 = 0;
    Reset0(sender);
    Reset1(sender);
    Reset2(sender);
    rst3 = false;
  }
}
