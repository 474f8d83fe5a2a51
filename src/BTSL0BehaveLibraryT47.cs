/// <summary>
/// A behaviour tree whose only node is action ID 122, wrapped in one outer component. Tick stores
/// the agent and data, then runs Tick1, which runs Tick0, which asks the sender's TickAgent to run
/// action 122. TickAgent calls a registered init forward only on the first tick of a run, then
/// calls a tick forward, or falls back to the agent's own Tick if none is set. Once the action
/// returns Success or Failure, the Reset methods cascade and restore the init and rst flags so the
/// next tick starts a new run. Forwards are set per ID through the Set*Forward methods or by
/// reflection on the agent, and ResetForwards clears the ones bound to a given target.
/// </summary>
public class BTSL0BehaveLibraryT47 : Behave.Runtime.Tree {
    private Behave.Runtime.TickForward AIFIsDead;
    private Behave.Runtime.TickForward ATFIsDead;
    private Behave.Runtime.ResetForward ARFIsDead;
    /// <summary>
    /// rst0 and rst1 record that components 0 and 1 were ticked since their last reset, so Reset0
    /// and Reset1 do nothing when there is nothing to undo.
    /// </summary>
    private bool rst0;
    private bool rst1;
    internal BTSL0BehaveLibraryT47(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) {
        init0 = true;
        Behave.Runtime.Core.Init();
        base.ActiveCollection = collection;
        base.ActiveContext = 85;
        int idleId = 188;
        base.LastTickedAction = idleId;
        base.LastTicked = idleId;
        base.ActiveID = idleId;
        base.LastTickedDecorator = 189;
        ActiveComponent = -1;
        bool inactive = false;
        base.TickInit = inactive;
        base.TickActive = inactive;
        base.Init(agent);
        // With reflectAgent true, which the two-argument constructor always passes, forwards for
        // action 122 are looked up on the agent under the name "IsDeadAction".
        if (reflectAgent) {
            ReflectForwards((object)agent);
        }
    }
    internal BTSL0BehaveLibraryT47(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true) {
    }
    /// <summary>
    /// init0 is passed as the init flag to TickAgent, and it stays false only while action 122
    /// keeps returning Running.
    /// </summary>
    private bool init0 = true;
    /// <summary>
    /// This constructor only initialises the core and sets no collection, agent or IDs.
    /// </summary>
    internal BTSL0BehaveLibraryT47() {
        Behave.Runtime.Core.Init();
    }
    /// <summary>
    /// sa holds the single action ID this tree supports, and SupportedActions returns it.
    /// </summary>
    private static int[] sa = new int[]{122};
    public override System.Type LibraryActions {
        get {
            return typeof(BLSL0BehaveLibrary.ActionType);
        }
    }
    public override int[] SupportedActions {
        get {
            return sa;
        }
    }
    public override float Frequency {
        get {
            return 1f;
        }
    }
    public override string Name {
        get {
            return "SL0/1Behaviours/Interrupt";
        }
    }
    public override string ToString() {
        return Name;
    }
    public override int DataSize {
        get {
            return 41;
        }
    }
    private void SetActiveComponent(int id) {
        ActiveComponent = id;
        ActiveReferenceTree = (Behave.Runtime.Tree)null;
    }
    /// <summary>
    /// Agent and data are set only for the duration of Tick1. Any Reset requested during the tick
    /// is deferred through ResetRequest and carried out here, after TickActive is false again.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        base.TickActive = true;
        base.ActiveAgent = agent;
        base.ActiveData = data;
        base.LastTickTime = Behave.Runtime.Resources.Time;
        Behave.Runtime.BehaveResult result = Tick1(sender);
        base.ActiveData = (object)null;
        base.ActiveAgent = (Behave.Runtime.IAgent)null;
        base.TickActive = false;
        if (base.ResetRequest) {
            Reset(agent, sender, data);
        }
        return result;
    }
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // A reset arriving mid-tick only records the request, because running it now would clear
        // state the tick is still using.
        if (base.TickActive) {
            base.ResetRequest = true;
            return;
        }
        base.ResetRequest = false;
        base.ActiveAgent = agent;
        base.ActiveData = data;
        Reset1(sender);
        base.ActiveData = (object)null;
        base.ActiveAgent = (Behave.Runtime.IAgent)null;
        int idleId = 188;
        base.LastTickedAction = idleId;
        base.LastTicked = idleId;
        base.LastTickedDecorator = 189;
        base.ActiveContext = 85;
    }
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
        base.ActiveID = id;
        base.TickInit = init;
        base.ActiveStringParameter = stringParameter;
        base.ActiveFloatParameter = floatParameter;
        if (id == 122) {
            // The init forward runs only on the first tick of a run. If it returns Failure, the
            // tick step is skipped and Failure is returned.
            if (init && AIFIsDead != null) {
                result = AIFIsDead(sender);
            }
            if (result != Behave.Runtime.BehaveResult.Failure) {
                if (ATFIsDead != null) {
                    result = ATFIsDead(sender);
                } else {
                    // Without a tick forward, the sender's active agent handles the tick itself.
                    result = sender.ActiveAgent.Tick(sender);
                }
            }
        } else {
            // Any ID other than 122 is logged and answered with Failure.
            Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id, new object[0]);
            result = Behave.Runtime.BehaveResult.Failure;
        }
        // The active ID and parameters are restored after every call, so values from this call do
        // not carry into the next one.
        base.ActiveID = 188;
        base.ActiveStringParameter = string.Empty;
        base.ActiveFloatParameter = 0f;
        return result;
    }
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        base.ActiveID = id;
        base.ActiveStringParameter = stringParameter;
        base.ActiveFloatParameter = floatParameter;
        if (id == 122) {
            // Like ticking, a reset falls back to the agent's own Reset when no reset forward is
            // registered.
            if (ARFIsDead != null) {
                ARFIsDead(sender);
            } else {
                sender.ActiveAgent.Reset(sender);
            }
        }
        base.ActiveID = 188;
        base.ActiveStringParameter = string.Empty;
        base.ActiveFloatParameter = 0f;
    }
    /// <summary>
    /// Each of the three setters accepts only ID 122, returns false for any other ID, and leaves
    /// its field unchanged in that case.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward) {
        if (id != 122) {
            return false;
        }
        AIFIsDead = forward;
        return true;
    }
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward) {
        if (id != 122) {
            return false;
        }
        ATFIsDead = forward;
        return true;
    }
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward) {
        if (id != 122) {
            return false;
        }
        ARFIsDead = forward;
        return true;
    }
    public override void ResetForwards(object target) {
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsDead, target);
    }
    public override void ReflectForwards(object target) {
        if (target != null) {
            base.ReflectForwards(target, 122, "IsDeadAction");
        }
    }
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender) {
        rst0 = true;
        SetActiveComponent(0);
        Behave.Runtime.BehaveResult result = sender.TickAgent(122, init0, sender, string.Empty, 0f);
        int actionId = 122;
        sender.LastTickedAction = actionId;
        sender.LastTicked = actionId;
        // For example, a Running result sets init0 to false, so the next tick continues without
        // calling the init forward. Success or Failure sets it back to true, and Reset0 sets it to
        // true as well.
        init0 = result != Behave.Runtime.BehaveResult.Running;
        switch (result) {
        case Behave.Runtime.BehaveResult.Success:
            Reset0(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset0(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset0(Behave.Runtime.Tree sender) {
        // This guard keeps ResetAgent from being called for an action that has not been ticked
        // since its last reset.
        if (!rst0) {
            return;
        }
        init0 = true;
        sender.ResetAgent(122, sender, string.Empty, 0f);
        rst0 = false;
    }
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender) {
        rst1 = true;
        SetActiveComponent(1);
        // Tick1 passes the child's result through unchanged. Only Success or Failure triggers
        // Reset1, and the Reset0 it calls is then a no-op because Tick0 has already reset.
        switch (Tick0(sender)) {
        case Behave.Runtime.BehaveResult.Success:
            Reset1(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset1(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset1(Behave.Runtime.Tree sender) {
        if (!rst1) {
            return;
        }
        // The child is reset before this component clears its own flag.
        Reset0(sender);
        rst1 = false;
    }
}
