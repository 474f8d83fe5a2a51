/// <summary>
/// Runs a two-step sequence for an agent: first the cohere-swarm action with a float parameter of
/// 100, then the separate-swarm action with 0.3. It reports Running until both succeed, and Failure
/// as soon as either fails. Tick wraps the evaluation in Tick2, which picks the current child by
/// idx2 and calls Tick0 or Tick1. Each of those goes through TickAgent, which calls the delegates
/// stored by the Set*Forward methods or ReflectForwards, or else the agent's own Tick. The rst,
/// init and idx fields carry progress between ticks, and the Reset methods clear them once a child
/// or the whole sequence ends.
/// </summary>
public class BTSL0BehaveLibraryT35 : Behave.Runtime.Tree {

    /// <summary>
    /// These action IDs are the switch keys in TickAgent, ResetAgent and the Set*Forward methods;
    /// any other ID is logged, ignored or rejected there.
    /// </summary>
    private const int CohereSwarmActionID = 97;
    private const int SeparateSwarmActionID = 154;
    /// <summary>
    /// EmptyNodeID marks that no node is active or last ticked; it is written back after each
    /// dispatch and on reset.
    /// </summary>
    private const int EmptyNodeID = 188;
    private const int EmptyDecoratorID = 189;

    #region Methods for Action nodes:
    /// <summary>
    /// Init, tick and reset delegates for each action. A null tick or reset delegate makes
    /// TickAgent or ResetAgent fall back to the agent's own Tick or Reset; a null init delegate is
    /// simply skipped.
    /// </summary>
    private Behave.Runtime.TickForward AIFCohereSwarm;
    private Behave.Runtime.TickForward ATFCohereSwarm;
    private Behave.Runtime.ResetForward ARFCohereSwarm;
    private Behave.Runtime.TickForward AIFSeparateSwarm;
    private Behave.Runtime.TickForward ATFSeparateSwarm;
    private Behave.Runtime.ResetForward ARFSeparateSwarm;
    #endregion

    #region Private Storage:
    /// <summary>
    /// Each rst flag records that its subtree has been ticked since its last reset, so its Reset
    /// method does work only then. idx2 is the sequence's current child, 0 or 1.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private int idx2;
    private bool rst2;
    /// <summary>
    /// Puts the tree in an idle state with no active node and both actions set to run their init
    /// step on their first tick, then initialises it with the agent. When reflectAgent is true,
    /// ReflectForwards binds the agent's matching methods as forwards.
    /// </summary>
    internal BTSL0BehaveLibraryT35(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) {
        init0 = true;
        init1 = true;
        Behave.Runtime.Core.Init();
        this.ActiveCollection = collection;
        this.ActiveContext = 85;
        int empty = EmptyNodeID;
        this.LastTickedAction = empty;
        this.LastTicked = empty;
        this.ActiveID = empty;
        this.LastTickedDecorator = EmptyDecoratorID;
        this.ActiveComponent = -1;
        bool active = false;
        this.TickInit = active;
        this.TickActive = active;
        this.Init(agent);
        if (reflectAgent) {
            this.ReflectForwards(agent);
        }
    }

    /// <summary>
    /// Same as the three-argument constructor with reflectAgent set to true.
    /// </summary>
    internal BTSL0BehaveLibraryT35(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true) {
    }
    #endregion
    private bool init0 = true;

    private bool init1 = true;

    /// <summary>
    /// Only initialises the runtime core; the tree state set by the other constructors is left at
    /// field defaults, with init0 and init1 true from their initialisers.
    /// </summary>
    internal BTSL0BehaveLibraryT35() {
        Behave.Runtime.Core.Init();
    }

    #region Supported Actions:
    /// <summary>
    /// SupportedActions returns this array itself rather than a copy, so every instance shares it.
    /// </summary>
    private static int[] sa = new int[] {
            CohereSwarmActionID,
            SeparateSwarmActionID};

    public override System.Type LibraryActions {
        get {
            return (typeof(BLSL0BehaveLibrary.ActionType));
        }
    }

    public override int[] SupportedActions {
        get {
            return (BTSL0BehaveLibraryT35.sa);
        }
    }

    public override float Frequency {
        get {
            return (1f);
        }
    }

    public override string Name {
        get {
            return "SL0/1Behaviours/Boids";
        }
    }

    public override string ToString() {
        return (Name);
    }
    #endregion

    public override int DataSize {
        get {
            return (50);
        }
    }

    /// <summary>
    /// Selects the child subtree index being evaluated and drops any reference tree left from an
    /// earlier component.
    /// </summary>
    private void SetActiveComponent(int id) {
        ActiveComponent = id;
        ActiveReferenceTree = null;
    }

    /// <summary>
    /// Publishes the agent, data and time only for the duration of Tick2, then clears them. While
    /// TickActive is true, a Reset call made from inside the tick only sets ResetRequest, and that
    /// request is carried out here after the tick returns, so state is not torn down
    /// mid-evaluation.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.TickActive = true;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        this.LastTickTime = Behave.Runtime.Resources.Time;
        Behave.Runtime.BehaveResult result = Tick2(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.TickActive = false;
        if (this.ResetRequest) {
            this.Reset(agent, sender, data);
        }
        return (result);
    }

    /// <summary>
    /// Resets subtree state through Reset2, then restores the last-ticked markers and the context
    /// to the values the constructor sets.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        if (this.TickActive) {
            this.ResetRequest = true;
            return;
        }
        this.ResetRequest = false;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        Reset2(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        int empty = EmptyNodeID;
        this.LastTickedAction = empty;
        this.LastTicked = empty;
        this.LastTickedDecorator = EmptyDecoratorID;
        this.ActiveContext = 85;
    }

    #region Methods for agents with actions:
    /// <summary>
    /// Dispatches an action by ID. When init is true the init forward runs first, and a Failure
    /// from it is returned without ticking. Otherwise the tick forward, or the agent's Tick when
    /// none is set, gives the result. ActiveID and the parameters are visible to those callees only
    /// during this call.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
        this.ActiveID = id;
        this.TickInit = init;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        switch (id) {
            case CohereSwarmActionID:
                if (init && (AIFCohereSwarm != null)) {
                    result = AIFCohereSwarm(sender);
                    if (result == Behave.Runtime.BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFCohereSwarm != null) {
                    result = ATFCohereSwarm(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case SeparateSwarmActionID:
                if (init && (AIFSeparateSwarm != null)) {
                    result = AIFSeparateSwarm(sender);
                    if (result == Behave.Runtime.BehaveResult.Failure) {
                        break;
                    }
                }
                if (ATFSeparateSwarm != null) {
                    result = ATFSeparateSwarm(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            // An unregistered ID is logged and treated as Failure, which makes the calling
            // sequence fail and reset.
            default:
                Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = Behave.Runtime.BehaveResult.Failure;
                break;
        }
        this.ActiveID = EmptyNodeID;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0;
        return (result);
    }

    /// <summary>
    /// Mirrors TickAgent for resetting, except that an unknown ID is silently ignored.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        this.ActiveID = id;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        switch (id) {
            case CohereSwarmActionID:
                if (ARFCohereSwarm != null) {
                    ARFCohereSwarm(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case SeparateSwarmActionID:
                if (ARFSeparateSwarm != null) {
                    ARFSeparateSwarm(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            default:
                break;
        }
        this.ActiveID = EmptyNodeID;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0;
    }

    /// <summary>
    /// Returns false without storing anything when the ID is not one of the two actions;
    /// SetTickForward and SetResetForward follow the same rule.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward) {
        switch (id) {
            case CohereSwarmActionID:
                AIFCohereSwarm = forward;
                break;
            case SeparateSwarmActionID:
                AIFSeparateSwarm = forward;
                break;
            default:
                return (false);
        }
        return (true);
    }

    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward) {
        switch (id) {
            case CohereSwarmActionID:
                ATFCohereSwarm = forward;
                break;
            case SeparateSwarmActionID:
                ATFSeparateSwarm = forward;
                break;
            default:
                return (false);
        }
        return (true);
    }

    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward) {
        switch (id) {
            case CohereSwarmActionID:
                ARFCohereSwarm = forward;
                break;
            case SeparateSwarmActionID:
                ARFSeparateSwarm = forward;
                break;
            default:
                return (false);
        }
        return (true);
    }

    /// <summary>
    /// Passes all six forward fields to Resources.ClearDelegate with the same target.
    /// </summary>
    public override void ResetForwards(object target) {
        Behave.Runtime.Resources.ClearDelegate(ref AIFCohereSwarm, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFCohereSwarm, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFCohereSwarm, target);
        Behave.Runtime.Resources.ClearDelegate(ref AIFSeparateSwarm, target);
        Behave.Runtime.Resources.ClearDelegate(ref ATFSeparateSwarm, target);
        Behave.Runtime.Resources.ClearDelegate(ref ARFSeparateSwarm, target);
    }

    /// <summary>
    /// Binds forwards for both IDs by their action names through the base overload; a null target
    /// binds nothing.
    /// </summary>
    public override void ReflectForwards(object target) {
        if (target != null) {
            ReflectForwards(target, CohereSwarmActionID, "CohereSwarmAction");
            ReflectForwards(target, SeparateSwarmActionID, "SeparateSwarmAction");
        }
    }
    #endregion

    #region Tick Methods for Subtrees:
    /// <summary>
    /// Ticks cohere with parameter 100. init0 becomes false while the result is Running, so the
    /// init forward runs only on the first tick of a run. For example, Running then Success calls
    /// init once, and the Success triggers Reset0, which makes init0 true again for the next run.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender) {
        rst0 = true;
        SetActiveComponent(0);
        Behave.Runtime.BehaveResult res = sender.TickAgent(CohereSwarmActionID, init0, sender, string.Empty, 100f);
        sender.LastTicked = sender.LastTickedAction = CohereSwarmActionID;
        init0 = (res != Behave.Runtime.BehaveResult.Running);
        switch (res) {
            case Behave.Runtime.BehaveResult.Success:
                Reset0(sender);
                return (Behave.Runtime.BehaveResult.Success);
            case Behave.Runtime.BehaveResult.Failure:
                Reset0(sender);
                return (Behave.Runtime.BehaveResult.Failure);
            default:
                return (Behave.Runtime.BehaveResult.Running);
        }
    }

    /// <summary>
    /// The rst0 guard means ResetAgent reaches the action only if it was ticked since the last
    /// reset, even though Reset2 calls this for both children.
    /// </summary>
    private void Reset0(Behave.Runtime.Tree sender) {
        if (!rst0) {
            return;
        }
        init0 = true;
        sender.ResetAgent(CohereSwarmActionID, sender, string.Empty, 100f);
        rst0 = false;
    }

    /// <summary>
    /// Same pattern as Tick0, for the separate action with parameter 0.3, using init1 and rst1.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender) {
        rst1 = true;
        SetActiveComponent(1);
        Behave.Runtime.BehaveResult res = sender.TickAgent(SeparateSwarmActionID, init1, sender, string.Empty, 0.3f);
        sender.LastTicked = sender.LastTickedAction = SeparateSwarmActionID;
        init1 = (res != Behave.Runtime.BehaveResult.Running);
        switch (res) {
            case Behave.Runtime.BehaveResult.Success:
                Reset1(sender);
                return (Behave.Runtime.BehaveResult.Success);
            case Behave.Runtime.BehaveResult.Failure:
                Reset1(sender);
                return (Behave.Runtime.BehaveResult.Failure);
            default:
                return (Behave.Runtime.BehaveResult.Running);
        }
    }

    private void Reset1(Behave.Runtime.Tree sender) {
        if (!rst1) {
            return;
        }
        init1 = true;
        sender.ResetAgent(SeparateSwarmActionID, sender, string.Empty, 0.3f);
        rst1 = false;
    }

    /// <summary>
    /// Sequence over Tick0 and Tick1, indexed by idx2. A child's Success advances idx2 but returns
    /// Running, so the next child first runs on the next tick. Example: cohere succeeds, giving
    /// idx2 = 1 and Running; then separate succeeds, giving idx2 = 2, Reset2 and Success. Any
    /// Failure resets and fails the whole sequence.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender) {
        rst2 = true;
        SetActiveComponent(2);
        Behave.Runtime.BehaveResult res;
        switch (idx2) {
            case 0:
                res = Tick0(sender);
                break;
            case 1:
                res = Tick1(sender);
                break;
            // An idx2 outside 0 and 1 is treated as finished: the sequence is reset and reports
            // Success.
            default:
                Reset2(sender);
                return (Behave.Runtime.BehaveResult.Success);
        }
        switch (res) {
            case Behave.Runtime.BehaveResult.Success:
                if (++idx2 >= 2) {
                    Reset2(sender);
                    return (Behave.Runtime.BehaveResult.Success);
                }
                return (Behave.Runtime.BehaveResult.Running);
            case Behave.Runtime.BehaveResult.Failure:
                Reset2(sender);
                return (Behave.Runtime.BehaveResult.Failure);
            default:
                return (Behave.Runtime.BehaveResult.Running);
        }
    }

    /// <summary>
    /// Returns idx2 to the first child and resets both children; skipped when nothing has been
    /// ticked since the last reset.
    /// </summary>
    private void Reset2(Behave.Runtime.Tree sender) {
        if (!rst2) {
            return;
        }
        idx2 = 0;
        this.Reset0(sender);
        this.Reset1(sender);
        rst2 = false;
    }
    #endregion
}
