/// <summary>
/// Runs a fixed behaviour tree: Tick walks private TickN methods from the root Tick7 down to leaf
/// actions, and each leaf calls sender.TickAgent or sender.ResetAgent with its action id. The root
/// is a sequence that first runs action 105 and then a selector. The selector tries a sequence of
/// action 156, an inverted action 176 check and action 184 with 1.0, and falls back to action 184
/// with 0.0. Each composite keeps its child cursor in an idx field and each node has an rst flag,
/// so a Running result resumes at the same child on the next Tick and ResetN only touches nodes
/// ticked since their last reset. A Reset requested during a Tick is deferred until that Tick ends.
/// </summary>
public class BTSL0BehaveLibraryT63 : Behave.Runtime.Tree {
  /// <summary>
  /// Each action id has three optional delegates: an AIF one run on the init tick, an ATF one run
  /// on every tick and an ARF one run on reset. A null ATF or ARF field makes TickAgent or
  /// ResetAgent fall back to the sender's ActiveAgent, while a null AIF field is simply skipped.
  /// </summary>
  private Behave.Runtime.TickForward AIFEnginePause;
  private Behave.Runtime.TickForward ATFEnginePause;
  private Behave.Runtime.ResetForward ARFEnginePause;
  private Behave.Runtime.TickForward AIFSetTargetAsPlayer;
  private Behave.Runtime.TickForward ATFSetTargetAsPlayer;
  private Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
  private Behave.Runtime.TickForward AIFTargetDistanceGreaterThan;
  private Behave.Runtime.TickForward ATFTargetDistanceGreaterThan;
  private Behave.Runtime.ResetForward ARFTargetDistanceGreaterThan;
  private Behave.Runtime.TickForward AIFToggleSounds;
  private Behave.Runtime.TickForward ATFToggleSounds;
  private Behave.Runtime.ResetForward ARFToggleSounds;
  /// <summary>
  /// An rst flag marks that node N has been ticked since its last reset, so ResetN returns at once
  /// for a node that never ran and does not reset its action twice.
  /// </summary>
  private bool rst0;
  private bool rst1;
  private bool rst2;
  private bool rst3;
  /// <summary>
  /// Child cursor of the sequence in Tick4; it stays put while a child is Running so the next tick
  /// resumes there, and Reset4 sets it back to 0.
  /// </summary>
  private int idx4;
  private bool rst4;
  private bool rst5;
  /// <summary>
  /// Child cursor of the selector in Tick6: 0 for the Tick4 sequence and 1 for the Tick5 fallback.
  /// </summary>
  private int idx6;
  private bool rst6;
  /// <summary>
  /// Child cursor of the root sequence: 0 while action 105 runs, 1 once it has succeeded and Tick6
  /// is in progress.
  /// </summary>
  private int idx7;
  private bool rst7;
  /// <summary>
  /// Sets the init flags, records the collection and the starting context, action and decorator
  /// ids, and runs the base Init with the agent. Then, only when reflectAgent is true, it passes
  /// the agent to ReflectForwards.
  /// </summary>
  internal BTSL0BehaveLibraryT63(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) : base() {
    init0 = true;
    init1 = true;
    init2 = true;
    init3 = true;
    init5 = true;
    Behave.Runtime.Core.Init();
    ActiveCollection = collection;
    ActiveContext = 85;
    LastTickedAction = LastTicked = ActiveID = 188;
    LastTickedDecorator = 189;
    ActiveComponent = -1;
    TickInit = TickActive = false;
    Init(agent);
    if (reflectAgent) ReflectForwards(agent);
  } //BTSL0BehaveLibraryT63

  /// <summary>
  /// Same as the three-argument constructor with reflectAgent set to true.
  /// </summary>
  internal BTSL0BehaveLibraryT63(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true) {
  } //BTSL0BehaveLibraryT63

  /// <summary>
  /// An init flag is true when the next TickAgent call for that leaf must be an init call; TickN
  /// clears it while the action reports Running and ResetN sets it back.
  /// </summary>
  private bool init0 = true;
  private bool init1 = true;
  private bool init2 = true;
  private bool init3 = true;
  public override System.Type LibraryActions {
    get {
      return typeof(BLSL0BehaveLibrary.ActionType);
    }
  }

  private bool init5 = true;
  /// <summary>
  /// Only runs Core.Init, leaving collection, context and agent unset; the field initializers still
  /// make every init flag true.
  /// </summary>
  internal BTSL0BehaveLibraryT63() : base() {
    Behave.Runtime.Core.Init();
  } //BTSL0BehaveLibraryT63

  /// <summary>
  /// The action ids this tree dispatches. TickAgent, ResetAgent and the three Set*Forward methods
  /// switch on exactly these four, so they must change together.
  /// </summary>
  private static int[] sa = new int[] {
    105,
    156,
    176,
    184
  };
  public override int[] SupportedActions {
    get {
      return sa;
    }
  }

  public override float Frequency {
    get {
      return 1.0f;
    }
  }

  public override string Name {
    get {
      return "SL0/1Behaviours/Setup";
    }
  }

  public override string ToString() {
    return Name;
  } //ToString

  public override int DataSize {
    get {
      return 72;
    }
  }

  /// <summary>
  /// Called at the start of every TickN with its node number N, clearing ActiveReferenceTree each
  /// time.
  /// </summary>
  private void SetActiveComponent(int id) {
    ActiveComponent = id;
    ActiveReferenceTree = null;
  } //SetActiveComponent

  /// <summary>
  /// Publishes agent and data on the tree for the duration of the walk from Tick7, then clears
  /// them. A Reset that arrived while TickActive was true is carried out here after the walk, with
  /// the same agent, sender and data.
  /// </summary>
  public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
    TickActive = true;
    ActiveAgent = agent;
    ActiveData = data;
    LastTickTime = Behave.Runtime.Resources.Time;
    var result = Tick7(sender);
    ActiveData = null;
    ActiveAgent = null;
    TickActive = false;
    if (ResetRequest) Reset(agent, sender, data);
    return result;
  } //Tick

  public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
    // A reset issued from inside a tick is only flagged, because resetting nodes mid-walk would
    // clear the cursors and flags that the running TickN frames still use; Tick performs the reset
    // afterwards.
    if (TickActive) {
      ResetRequest = true;
      return;
    }
    ResetRequest = false;
    ActiveAgent = agent;
    ActiveData = data;
    Reset7(sender);
    ActiveData = null;
    ActiveAgent = null;
    // After the reset, the last-ticked ids and the context go back to the values the constructor
    // set.
    LastTickedAction = LastTicked = 188;
    LastTickedDecorator = 189;
    ActiveContext = 85;
  } //Reset

  /// <summary>
  /// Dispatches one leaf tick by action id. On an init tick the AIF delegate runs first, and a
  /// Failure from it skips the tick step; with no AIF delegate the result stays Success and the
  /// tick step runs. The tick step uses the ATF delegate or else sender.ActiveAgent.Tick. Example:
  /// for id 176 with init true, an AIF that returns Running and a null ATF, the agent's Tick
  /// decides the result.
  /// </summary>
  public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
    var result = Behave.Runtime.BehaveResult.Success;
    ActiveID = id;
    TickInit = init;
    ActiveStringParameter = stringParameter;
    ActiveFloatParameter = floatParameter;
    switch (id) {
      case 105:
        if (init) {
          if (AIFEnginePause != null) result = AIFEnginePause(sender);
          if (result == Behave.Runtime.BehaveResult.Failure) break;
        }
        if (ATFEnginePause != null) {
          result = ATFEnginePause(sender);
        } else {
          result = sender.ActiveAgent.Tick(sender);
        }
        break;
      case 156:
        if (init) {
          if (AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender);
          if (result == Behave.Runtime.BehaveResult.Failure) break;
        }
        if (ATFSetTargetAsPlayer != null) {
          result = ATFSetTargetAsPlayer(sender);
        } else {
          result = sender.ActiveAgent.Tick(sender);
        }
        break;
      case 176:
        if (init) {
          if (AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender);
          if (result == Behave.Runtime.BehaveResult.Failure) break;
        }
        if (ATFTargetDistanceGreaterThan != null) {
          result = ATFTargetDistanceGreaterThan(sender);
        } else {
          result = sender.ActiveAgent.Tick(sender);
        }
        break;
      case 184:
        if (init) {
          if (AIFToggleSounds != null) result = AIFToggleSounds(sender);
          if (result == Behave.Runtime.BehaveResult.Failure) break;
        }
        if (ATFToggleSounds != null) {
          result = ATFToggleSounds(sender);
        } else {
          result = sender.ActiveAgent.Tick(sender);
        }
        break;
      // Ids outside the four supported ones are logged and reported as Failure.
      default:
        Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
        result = Behave.Runtime.BehaveResult.Failure;
        break;
    }
    // The active id and parameters are cleared after each call, so they are only meaningful while
    // a leaf is being ticked.
    ActiveID = 188;
    ActiveStringParameter = string.Empty;
    ActiveFloatParameter = 0.0f;
    return result;
  } //TickAgent

  /// <summary>
  /// Mirror of TickAgent for resets, using the ARF delegate or else sender.ActiveAgent.Reset. An
  /// unknown id falls through the switch with no error and no reset.
  /// </summary>
  public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
    ActiveID = id;
    ActiveStringParameter = stringParameter;
    ActiveFloatParameter = floatParameter;
    switch (id) {
      case 105:
        if (ARFEnginePause != null) {
          ARFEnginePause(sender);
        } else {
          sender.ActiveAgent.Reset(sender);
        }
        break;
      case 156:
        if (ARFSetTargetAsPlayer != null) {
          ARFSetTargetAsPlayer(sender);
        } else {
          sender.ActiveAgent.Reset(sender);
        }
        break;
      case 176:
        if (ARFTargetDistanceGreaterThan != null) {
          ARFTargetDistanceGreaterThan(sender);
        } else {
          sender.ActiveAgent.Reset(sender);
        }
        break;
      case 184:
        if (ARFToggleSounds != null) {
          ARFToggleSounds(sender);
        } else {
          sender.ActiveAgent.Reset(sender);
        }
        break;
    }
    ActiveID = 188;
    ActiveStringParameter = string.Empty;
    ActiveFloatParameter = 0.0f;
  } //ResetAgent

  /// <summary>
  /// Stores the delegate in the slot for that id and returns true, or returns false for an id this
  /// tree does not support. Passing null empties the slot, so TickAgent then skips the init step
  /// for that id.
  /// </summary>
  public override bool SetInitForward(int id, Behave.Runtime.TickForward forward) {
    switch (id) {
      case 105:
        AIFEnginePause = forward;
        break;
      case 156:
        AIFSetTargetAsPlayer = forward;
        break;
      case 176:
        AIFTargetDistanceGreaterThan = forward;
        break;
      case 184:
        AIFToggleSounds = forward;
        break;
      default:
        return false;
    }
    return true;
  } //SetInitForward

  /// <summary>
  /// Same contract as SetInitForward, for the per-tick slots; a null slot sends ticks to
  /// sender.ActiveAgent.Tick.
  /// </summary>
  public override bool SetTickForward(int id, Behave.Runtime.TickForward forward) {
    switch (id) {
      case 105:
        ATFEnginePause = forward;
        break;
      case 156:
        ATFSetTargetAsPlayer = forward;
        break;
      case 176:
        ATFTargetDistanceGreaterThan = forward;
        break;
      case 184:
        ATFToggleSounds = forward;
        break;
      default:
        return false;
    }
    return true;
  } //SetTickForward

  /// <summary>
  /// Same contract, for the reset slots; a null slot sends resets to sender.ActiveAgent.Reset.
  /// </summary>
  public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward) {
    switch (id) {
      case 105:
        ARFEnginePause = forward;
        break;
      case 156:
        ARFSetTargetAsPlayer = forward;
        break;
      case 176:
        ARFTargetDistanceGreaterThan = forward;
        break;
      case 184:
        ARFToggleSounds = forward;
        break;
      default:
        return false;
    }
    return true;
  } //SetResetForward

  /// <summary>
  /// Hands all twelve delegate fields, each with target, to Resources.ClearDelegate; a new action
  /// needs its three fields added here as well.
  /// </summary>
  public override void ResetForwards(object target) {
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFEnginePause, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFEnginePause, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFEnginePause, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsPlayer, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsPlayer, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsPlayer, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetDistanceGreaterThan, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetDistanceGreaterThan, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetDistanceGreaterThan, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleSounds, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleSounds, target);
    Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleSounds, target);
  } //ResetForwards

  /// <summary>
  /// For a non-null target, calls the base ReflectForwards once per supported id with that action's
  /// name; a null target is ignored.
  /// </summary>
  public override void ReflectForwards(object target) {
    if (target != null) {
      ReflectForwards(target, 105, "EnginePauseAction");
      ReflectForwards(target, 156, "SetTargetAsPlayerAction");
      ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
      ReflectForwards(target, 184, "ToggleSoundsAction");
    }
  } //ReflectForwards

  /// <summary>
  /// Leaf for action 105 with no parameters. A Running result keeps init0 false so the next tick
  /// continues the action. Success or Failure resets the leaf, so a later run starts with an init
  /// tick again.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender) {
    rst0 = true;
    SetActiveComponent(0);
    var result = sender.TickAgent(105, init0, sender, string.Empty, 0.0f);
    sender.LastTickedAction = sender.LastTicked = 105;
    init0 = result != Behave.Runtime.BehaveResult.Running;
    switch (result) {
      case Behave.Runtime.BehaveResult.Success:
        Reset0(sender);
        return Behave.Runtime.BehaveResult.Success;      case Behave.Runtime.BehaveResult.Failure:
        Reset0(sender);
        return Behave.Runtime.BehaveResult.Failure;    }
    return Behave.Runtime.BehaveResult.Running;
  } //Tick0

  private void Reset0(Behave.Runtime.Tree sender) {
    if (!rst0) return;
    init0 = true;
    sender.ResetAgent(105, sender, string.Empty, 0.0f);
    rst0 = false;
  } //Reset0

  /// <summary>
  /// Leaf for action 156 with the string parameter enginePlayer, with the same Running and reset
  /// handling as Tick0.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender) {
    rst1 = true;
    SetActiveComponent(1);
    var result = sender.TickAgent(156, init1, sender, "enginePlayer", 0.0f);
    sender.LastTickedAction = sender.LastTicked = 156;
    init1 = result != Behave.Runtime.BehaveResult.Running;
    switch (result) {
      case Behave.Runtime.BehaveResult.Success:
        Reset1(sender);
        return Behave.Runtime.BehaveResult.Success;      case Behave.Runtime.BehaveResult.Failure:
        Reset1(sender);
        return Behave.Runtime.BehaveResult.Failure;    }
    return Behave.Runtime.BehaveResult.Running;
  } //Tick1

  private void Reset1(Behave.Runtime.Tree sender) {
    if (!rst1) return;
    init1 = true;
    sender.ResetAgent(156, sender, "enginePlayer", 0.0f);
    rst1 = false;
  } //Reset1

  /// <summary>
  /// Leaf for action 176 with enginePlayer and 50, with its result inverted. If the action returns
  /// Success, this node returns Failure, which fails the Tick4 sequence and makes the Tick6
  /// selector try Tick5. A Failure from the action lets the sequence go on to Tick3. Running passes
  /// through unchanged.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender) {
    rst2 = true;
    SetActiveComponent(2);
    var result = sender.TickAgent(176, init2, sender, "enginePlayer", 50.0f);
    sender.LastTickedAction = sender.LastTicked = 176;
    init2 = result != Behave.Runtime.BehaveResult.Running;
    switch (result) {
      case Behave.Runtime.BehaveResult.Success:
        Reset2(sender);
        return Behave.Runtime.BehaveResult.Failure;      case Behave.Runtime.BehaveResult.Failure:
        Reset2(sender);
        return Behave.Runtime.BehaveResult.Success;    }
    return Behave.Runtime.BehaveResult.Running;
  } //Tick2

  private void Reset2(Behave.Runtime.Tree sender) {
    if (!rst2) return;
    init2 = true;
    sender.ResetAgent(176, sender, "enginePlayer", 50.0f);
    rst2 = false;
  } //Reset2

  /// <summary>
  /// Leaf for action 184 with float parameter 1.0, the last step of the Tick4 sequence.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender) {
    rst3 = true;
    SetActiveComponent(3);
    var result = sender.TickAgent(184, init3, sender, string.Empty, 1.0f);
    sender.LastTickedAction = sender.LastTicked = 184;
    init3 = result != Behave.Runtime.BehaveResult.Running;
    switch (result) {
      case Behave.Runtime.BehaveResult.Success:
        Reset3(sender);
        return Behave.Runtime.BehaveResult.Success;      case Behave.Runtime.BehaveResult.Failure:
        Reset3(sender);
        return Behave.Runtime.BehaveResult.Failure;    }
    return Behave.Runtime.BehaveResult.Running;
  } //Tick3

  private void Reset3(Behave.Runtime.Tree sender) {
    if (!rst3) return;
    init3 = true;
    sender.ResetAgent(184, sender, string.Empty, 1.0f);
    rst3 = false;
  } //Reset3

  /// <summary>
  /// Sequence over Tick1, Tick2 and Tick3. A Success advances idx4 and ticks the next child in the
  /// same frame by calling Tick4 again. Failure resets the whole sequence and fails, while Running
  /// keeps idx4 so the next tick resumes that child. Example: Tick1 succeeds, idx4 becomes 1, the
  /// recursive call runs Tick2, which returns Running, and Running is returned up.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender) {
    rst4 = true;
    SetActiveComponent(4);
    Behave.Runtime.BehaveResult result;
    switch (idx4) {
      case 0:
        result = Tick1(sender);
        break;
      case 1:
        result = Tick2(sender);
        break;
      case 2:
        result = Tick3(sender);
        break;

      default:
        Reset4(sender);
        return Behave.Runtime.BehaveResult.Success;
    }
    int next;
    switch (result) {
      case Behave.Runtime.BehaveResult.Success:
        idx4 = next = idx4 + 1;
        // After the third success idx4 reaches 3, so the sequence resets and succeeds.
        if (next >= 3) {
          Reset4(sender);
          return Behave.Runtime.BehaveResult.Success;
        }
        // Every case re-enters Tick4, which picks the child from the new idx4.
        switch (idx4 - 1) {
          case 0:
            return Tick4(sender);
          case 1:
            return Tick4(sender);
          case 2:
            return Tick4(sender);
        }
        break;      case Behave.Runtime.BehaveResult.Failure:
        Reset4(sender);
        return Behave.Runtime.BehaveResult.Failure;    }
    return Behave.Runtime.BehaveResult.Running;
  } //Tick4

  /// <summary>
  /// Puts the cursor back at the first child and resets each child; a child's own rst flag makes
  /// its reset a no-op if that child never ran.
  /// </summary>
  private void Reset4(Behave.Runtime.Tree sender) {
    if (!rst4) return;
    idx4 = 0;
    Reset1(sender);
    Reset2(sender);
    Reset3(sender);
    rst4 = false;
  } //Reset4

  /// <summary>
  /// Fallback leaf: action 184 again, here with float parameter 0.0 and with init5 and rst5 state
  /// separate from Tick3.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender) {
    rst5 = true;
    SetActiveComponent(5);
    var result = sender.TickAgent(184, init5, sender, string.Empty, 0.0f);
    sender.LastTickedAction = sender.LastTicked = 184;
    init5 = result != Behave.Runtime.BehaveResult.Running;
    switch (result) {
      case Behave.Runtime.BehaveResult.Success:
        Reset5(sender);
        return Behave.Runtime.BehaveResult.Success;      case Behave.Runtime.BehaveResult.Failure:
        Reset5(sender);
        return Behave.Runtime.BehaveResult.Failure;    }
    return Behave.Runtime.BehaveResult.Running;
  } //Tick5

  private void Reset5(Behave.Runtime.Tree sender) {
    if (!rst5) return;
    init5 = true;
    sender.ResetAgent(184, sender, string.Empty, 0.0f);
    rst5 = false;
  } //Reset5

  /// <summary>
  /// Selector over the Tick4 sequence and the Tick5 leaf. Success from either child succeeds, and
  /// Failure moves on to the next child in the same frame. Failure from both children resets the
  /// selector and fails. Running keeps idx6, so the same child resumes on the next tick.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender) {
    rst6 = true;
    SetActiveComponent(6);
    Behave.Runtime.BehaveResult result;
    switch (idx6) {
      case 0:
        result = Tick4(sender);
        break;
      case 1:
        result = Tick5(sender);
        break;

      default:
        Reset6(sender);
        return Behave.Runtime.BehaveResult.Failure;
    }
    int next;
    switch (result) {
      case Behave.Runtime.BehaveResult.Failure:
        idx6 = next = idx6 + 1;
        if (next >= 2) {
          Reset6(sender);
          return Behave.Runtime.BehaveResult.Failure;
        }
        switch (idx6 - 1) {
          case 0:
            return Tick6(sender);
          case 1:
            return Tick6(sender);
        }
        break;      case Behave.Runtime.BehaveResult.Success:
        Reset6(sender);
        return Behave.Runtime.BehaveResult.Success;    }
    return Behave.Runtime.BehaveResult.Running;
  } //Tick6

  /// <summary>
  /// Resets both children; Reset4 in turn resets its three leaves.
  /// </summary>
  private void Reset6(Behave.Runtime.Tree sender) {
    if (!rst6) return;
    idx6 = 0;
    Reset4(sender);
    Reset5(sender);
    rst6 = false;
  } //Reset6

  /// <summary>
  /// Root sequence: action 105 through Tick0 first, then the selector Tick6. The second success
  /// resets the root and returns Success, and a Failure from either child resets and fails.
  /// Example: Tick0 succeeds, idx7 becomes 1 and Tick7 recurses into Tick6 in the same frame; if
  /// Tick6 returns Running, the next Tick starts directly at Tick6 without rerunning action 105.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender) {
    rst7 = true;
    SetActiveComponent(7);
    Behave.Runtime.BehaveResult result;
    switch (idx7) {
      case 0:
        result = Tick0(sender);
        break;
      case 1:
        result = Tick6(sender);
        break;

      default:
        Reset7(sender);
        return Behave.Runtime.BehaveResult.Success;
    }
    int next;
    switch (result) {
      case Behave.Runtime.BehaveResult.Success:
        idx7 = next = idx7 + 1;
        if (next >= 2) {
          Reset7(sender);
          return Behave.Runtime.BehaveResult.Success;
        }
        switch (idx7 - 1) {
          case 0:
            return Tick7(sender);
          case 1:
            return Tick7(sender);
        }
        break;      case Behave.Runtime.BehaveResult.Failure:
        Reset7(sender);
        return Behave.Runtime.BehaveResult.Failure;    }
    return Behave.Runtime.BehaveResult.Running;
  } //Tick7

  /// <summary>
  /// Resets the tree from the root down: the cursor goes back to action 105, and each node that ran
  /// since its last reset has its state and action reset.
  /// </summary>
  private void Reset7(Behave.Runtime.Tree sender) {
    if (!rst7) return;
    idx7 = 0;
    Reset0(sender);
    Reset6(sender);
    rst7 = false;
  } //Reset7
}
