/*
 * Runs a fixed behaviour tree over six action IDs, one tick per call to Tick. The tree runs action
 * 116 with "target", then action 152 with "target" and 60, then a selector. The selector tries a
 * sequence of actions 177 and 176 (each with "target" and 20) and 182 (with "target" and 10), and
 * falls back to action 172. Tick walks from Tick8 down to the leaf methods Tick0 to Tick6; each
 * leaf calls TickAgent on the sender tree, which dispatches by ID to registered delegates or to
 * the agent. Composites keep their child position in idx fields between ticks, and Reset
 * recursively rewinds the same structure.
 */
using System;
using Behave.Runtime;

public class BTSL0BehaveLibraryT62 : Behave.Runtime.Tree
{
    /// <summary>
    /// Each action ID has three delegate slots: an init forward (AIF) run only when TickAgent is
    /// called with init true, a tick forward (ATF) and a reset forward (ARF). A null ATF or ARF
    /// falls back to the sender's active agent, while a null AIF is simply skipped.
    /// </summary>
    TickForward AIFHasField;
    TickForward ATFHasField;
    ResetForward ARFHasField;
    TickForward AIFRotateToTarget;
    TickForward ATFRotateToTarget;
    ResetForward ARFRotateToTarget;
    TickForward AIFStopThrusting;
    TickForward ATFStopThrusting;
    ResetForward ARFStopThrusting;
    TickForward AIFTargetDistanceGreaterThan;
    TickForward ATFTargetDistanceGreaterThan;
    ResetForward ARFTargetDistanceGreaterThan;
    TickForward AIFTargetInAngle;
    TickForward ATFTargetInAngle;
    ResetForward ARFTargetInAngle;
    TickForward AIFThrustToTarget;
    TickForward ATFThrustToTarget;
    ResetForward ARFThrustToTarget;
    // exposed parameters
    public string c0p0 = "target";
    public string c1p0 = "target";
    public float c1p1 = 60;
    public string c2p0 = "target";
    public float c2p1 = 20;
    public string c3p0 = "target";
    public float c3p1 = 20;
    public string c4p0 = "target";
    /// <summary>
    /// initN starts true so that component N's first TickAgent call passes init=true. It stays
    /// false while the action returns Running and becomes true again on any other result or on
    /// reset. rstN records that component N was ticked since its last reset; the matching ResetN
    /// does nothing while it is false.
    /// </summary>
    private bool init0 = true;
    bool rst0;
    private bool init1 = true;
    bool rst1;
    private bool init2 = true;
    bool rst2;
    private bool init3 = true;
    bool rst3;
    private bool init4 = true;
    bool rst4;
    /// <summary>
    /// idx5, idx7 and idx8 hold the child index each composite ticks next. A Running child is
    /// therefore resumed on the following tick instead of the composite restarting from its first
    /// child.
    /// </summary>
    private int idx5;
    bool rst5;
    private bool init6 = true;
    bool rst6;
    private int idx7;
    bool rst7;
    private int idx8;
    bool rst8;
    
    /// <summary>
    /// Puts the tree in its idle state (ActiveID and LastTicked 188, decorator 189, context 85, no
    /// active component) before Init binds the agent. Reset and TickAgent restore these same
    /// values, so they must be changed together. Forwards are looked up on the agent only when
    /// reflectAgent is true.
    /// </summary>
    internal BTSL0BehaveLibraryT62(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool  reflectAgent)
    {
        Behave.Runtime.Core.Init();
        this.ActiveCollection = collection;
        this.ActiveContext = 85;
        this.LastTickedAction = this.LastTicked = this.ActiveID = 188;
        this.LastTickedDecorator = 189;
        this.ActiveComponent = -1;
        this.TickInit = this.TickActive = false;
        Init(agent);
        if (reflectAgent)
            ReflectForwards(agent);
    }
    
    /// <summary>
    /// Same as the three-argument constructor with reflectAgent set to true.
    /// </summary>
    internal BTSL0BehaveLibraryT62(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true)
    {
    }
    
    /// <summary>
    /// Only runs Core.Init; no collection, agent, idle IDs or forwards are set here.
    /// </summary>
    internal BTSL0BehaveLibraryT62()
    {
        Behave.Runtime.Core.Init();
    }

    /// <summary>
    /// The six action IDs handled by TickAgent, ResetAgent and the Set*Forward methods; any other
    /// ID is rejected there.
    /// </summary>
    private static int[] sa = new int[] { 116,152,172,176,177,182 };
    
    public override Type LibraryActions
    {
        get
        {
            return typeof(BLSL0BehaveLibrary.ActionType);
        }
    }
    
    public override int[] SupportedActions
    {
        get
        {
            return sa;
        }
    }
    
    public override float Frequency
    {
        get
        {
            return 1f;
        }
    }
    
    public override string Name
    {
        get
        {
            return "SL0/1Behaviours/SeekTarget";
        }
    }
    
    public override string ToString()
    {
        return Name;
    }
    
    public override int DataSize
    {
        get
        {
            return 80;
        }
    }
    
    /// <summary>
    /// Each component tick calls this first, so ActiveComponent names the node most recently
    /// entered, and ActiveReferenceTree is cleared each time.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        this.ActiveComponent = id;
        this.ActiveReferenceTree = null;
    }
    
    /// <summary>
    /// Exposes agent and data through ActiveAgent and ActiveData only while the walk from Tick8
    /// runs, then clears them. TickActive marks the walk so that a Reset called inside it is only
    /// recorded.
    /// </summary>
    public override BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        this.TickActive = true;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        this.LastTickTime = Resources.Time;
        BehaveResult r = Tick8(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.TickActive = false;
        // The recorded reset is carried out here, after TickActive drops, with the same agent,
        // sender and data as the tick; the tick's result is still returned.
        if (this.ResetRequest) this.Reset(agent, sender, data);
        return r;
    }
    
    /// <summary>
    /// Called during a tick, this only sets ResetRequest and returns. Otherwise Reset8 resets every
    /// component ticked since its last reset, then the idle IDs and all exposed parameters are
    /// restored to their defaults.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (this.TickActive)
        {
            this.ResetRequest = true;
            return;
        }
        this.ResetRequest = false;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        Reset8(sender);
        
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.LastTickedAction = this.LastTicked = 188;
        this.LastTickedDecorator = 189;
        this.ActiveContext = 85;
        this.c0p0 = "target";
        this.c1p0 = "target";
        this.c1p1 = 60;
        this.c2p0 = "target";
        this.c2p1 = 20;
        this.c3p0 = "target";
        this.c3p1 = 20;
        this.c4p0 = "target";
            }

    /// <summary>
    /// For a known ID with init true, the init forward runs first, and a Failure from it is
    /// returned without ticking. A null init forward leaves r as Success, so ticking proceeds. The
    /// tick forward then decides the result, or the sender's active agent ticks if none is
    /// registered. Example: ID 182, init true, no forwards gives r =
    /// sender.ActiveAgent.Tick(sender). Unknown IDs log an error and return Failure. Afterwards
    /// ActiveID and both parameters return to idle.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        BehaveResult r = BehaveResult.Success;
        this.ActiveID = id;
        this.TickInit = init;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        switch (id)
        {
            case 116:
                if (init)
                {
                    if (this.AIFHasField != null) r = this.AIFHasField(sender);
                    if (r == BehaveResult.Failure) break; }
                if (this.ATFHasField != null) r = this.ATFHasField(sender);
                else r = sender.ActiveAgent.Tick(sender);
                break;
            case 152:
                if (init)
                {
                    if (this.AIFRotateToTarget != null) r = this.AIFRotateToTarget(sender);
                    if (r == BehaveResult.Failure) break; }
                if (this.ATFRotateToTarget != null) r = this.ATFRotateToTarget(sender);
                else r = sender.ActiveAgent.Tick(sender);
                break;
            case 172:
                if (init)
                {
                    if (this.AIFStopThrusting != null) r = this.AIFStopThrusting(sender);
                    if (r == BehaveResult.Failure) break; }
                if (this.ATFStopThrusting != null) r = this.ATFStopThrusting(sender);
                else r = sender.ActiveAgent.Tick(sender);
                break;
            case 176:
                if (init)
                {
                    if (this.AIFTargetDistanceGreaterThan != null) r = this.AIFTargetDistanceGreaterThan(sender);
                    if (r == BehaveResult.Failure) break; }
                if (this.ATFTargetDistanceGreaterThan != null) r = this.ATFTargetDistanceGreaterThan(sender);
                else r = sender.ActiveAgent.Tick(sender);
                break;
            case 177:
                if (init)
                {
                    if (this.AIFTargetInAngle != null) r = this.AIFTargetInAngle(sender);
                    if (r == BehaveResult.Failure) break; }
                if (this.ATFTargetInAngle != null) r = this.ATFTargetInAngle(sender);
                else r = sender.ActiveAgent.Tick(sender);
                break;
            case 182:
                if (init)
                {
                    if (this.AIFThrustToTarget != null) r = this.AIFThrustToTarget(sender);
                    if (r == BehaveResult.Failure) break; }
                if (this.ATFThrustToTarget != null) r = this.ATFThrustToTarget(sender);
                else r = sender.ActiveAgent.Tick(sender);
                break;
            default:
                Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id, new object[0]);
                r = BehaveResult.Failure;
                break; }
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0;
        return r;
    }
    
    /// <summary>
    /// Mirrors TickAgent for resets: the reset forward runs if one is registered, otherwise the
    /// sender's active agent's Reset. Unknown IDs are ignored without logging, and the idle values
    /// are restored afterwards.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        this.ActiveID = id;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        switch (id)
        {
            case 116:
                if (this.ARFHasField != null) this.ARFHasField(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 152:
                if (this.ARFRotateToTarget != null) this.ARFRotateToTarget(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 172:
                if (this.ARFStopThrusting != null) this.ARFStopThrusting(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 176:
                if (this.ARFTargetDistanceGreaterThan != null) this.ARFTargetDistanceGreaterThan(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 177:
                if (this.ARFTargetInAngle != null) this.ARFTargetInAngle(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 182:
                if (this.ARFThrustToTarget != null) this.ARFThrustToTarget(sender);
                else sender.ActiveAgent.Reset(sender);
                break; }
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0;
    }
    
    /// <summary>
    /// Stores the init forward for an ID from sa and returns true; other IDs store nothing and
    /// return false. Passing null makes TickAgent skip the init step for that ID.
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward)
    {
        switch (id)
        {
            case 116: this.AIFHasField = forward; break;
            case 152: this.AIFRotateToTarget = forward; break;
            case 172: this.AIFStopThrusting = forward; break;
            case 176: this.AIFTargetDistanceGreaterThan = forward; break;
            case 177: this.AIFTargetInAngle = forward; break;
            case 182: this.AIFThrustToTarget = forward; break;
            default: return false; }
        return true;
    }
    
    /// <summary>
    /// Same as SetInitForward but for tick forwards; a null forward makes TickAgent fall back to
    /// the agent's Tick.
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward)
    {
        switch (id)
        {
            case 116: this.ATFHasField = forward; break;
            case 152: this.ATFRotateToTarget = forward; break;
            case 172: this.ATFStopThrusting = forward; break;
            case 176: this.ATFTargetDistanceGreaterThan = forward; break;
            case 177: this.ATFTargetInAngle = forward; break;
            case 182: this.ATFThrustToTarget = forward; break;
            default: return false; }
        return true;
    }
    
    /// <summary>
    /// Same pattern for reset forwards; a null forward makes ResetAgent fall back to the agent's
    /// Reset.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        switch (id)
        {
            case 116: this.ARFHasField = forward; break;
            case 152: this.ARFRotateToTarget = forward; break;
            case 172: this.ARFStopThrusting = forward; break;
            case 176: this.ARFTargetDistanceGreaterThan = forward; break;
            case 177: this.ARFTargetInAngle = forward; break;
            case 182: this.ARFThrustToTarget = forward; break;
            default: return false; }
        return true;
    }
    
    /// <summary>
    /// Passes each of the eighteen delegate fields by reference, together with target, to
    /// Resources.ClearDelegate.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Resources.ClearDelegate<TickForward>(ref this.AIFHasField, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFHasField, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFHasField, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFRotateToTarget, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFRotateToTarget, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFRotateToTarget, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFStopThrusting, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFStopThrusting, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFStopThrusting, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFTargetInAngle, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFTargetInAngle, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFTargetInAngle, target);
        Resources.ClearDelegate<TickForward>(ref this.AIFThrustToTarget, target);
        Resources.ClearDelegate<TickForward>(ref this.ATFThrustToTarget, target);
        Resources.ClearDelegate<ResetForward>(ref this.ARFThrustToTarget, target);
    }
    
    /// <summary>
    /// Binds each of the six action IDs to its action name through the base ReflectForwards; a null
    /// target binds nothing.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if (target != null)
        {
            base.ReflectForwards(target, 116, "HasFieldAction");
            base.ReflectForwards(target, 152, "RotateToTargetAction");
            base.ReflectForwards(target, 172, "StopThrustingAction");
            base.ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
            base.ReflectForwards(target, 177, "TargetInAngleAction");
            base.ReflectForwards(target, 182, "ThrustToTargetAction");
        }
    }
    
    /// <summary>
    /// Leaf for action 116, passing c0p0 and no float. Success or Failure resets the leaf, so the
    /// next entry starts with init=true. Running keeps init false, so the action continues without
    /// its init forward running again.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
    {
        this.rst0 = true;
        SetActiveComponent(0);
        BehaveResult c0r0 = sender.TickAgent(116, this.init0, sender, this.c0p0, 0f);
        sender.LastTickedAction = sender.LastTicked = 116;
        this.init0 = !(c0r0 == BehaveResult.Running);
        switch (c0r0)
        {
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
    
    
    /// <summary>
    /// Skipped unless Tick0 ran since the last reset, so action 116 receives at most one ResetAgent
    /// per run.
    /// </summary>
    private void Reset0(Behave.Runtime.Tree sender)
    {
        if (!this.rst0) return;
        this.init0 = true;
        sender.ResetAgent(116, sender, this.c0p0, 0f);
        this.rst0 = false;
    }
    
    /// <summary>
    /// Same leaf pattern for action 152, passing c1p0 and c1p1 (60 by default).
    /// </summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
    {
        this.rst1 = true;
        SetActiveComponent(1);
        BehaveResult c1r0 = sender.TickAgent(152, this.init1, sender, this.c1p0, this.c1p1);
        sender.LastTickedAction = sender.LastTicked = 152;
        this.init1 = !(c1r0 == BehaveResult.Running);
        switch (c1r0)
        {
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
    
    
    private void Reset1(Behave.Runtime.Tree sender)
    {
        if (!this.rst1) return;
        this.init1 = true;
        sender.ResetAgent(152, sender, this.c1p0, this.c1p1);
        this.rst1 = false;
    }
    
    /// <summary>
    /// Same leaf pattern for action 177, passing c2p0 and c2p1 (20 by default).
    /// </summary>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
    {
        this.rst2 = true;
        SetActiveComponent(2);
        BehaveResult c2r0 = sender.TickAgent(177, this.init2, sender, this.c2p0, this.c2p1);
        sender.LastTickedAction = sender.LastTicked = 177;
        this.init2 = !(c2r0 == BehaveResult.Running);
        switch (c2r0)
        {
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
    
    
    private void Reset2(Behave.Runtime.Tree sender)
    {
        if (!this.rst2) return;
        this.init2 = true;
        sender.ResetAgent(177, sender, this.c2p0, this.c2p1);
        this.rst2 = false;
    }
    
    /// <summary>
    /// Same leaf pattern for action 176, passing c3p0 and c3p1 (20 by default).
    /// </summary>
    private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
    {
        this.rst3 = true;
        SetActiveComponent(3);
        BehaveResult c3r0 = sender.TickAgent(176, this.init3, sender, this.c3p0, this.c3p1);
        sender.LastTickedAction = sender.LastTicked = 176;
        this.init3 = !(c3r0 == BehaveResult.Running);
        switch (c3r0)
        {
            case BehaveResult.Success:
                Reset3(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset3(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    
    private void Reset3(Behave.Runtime.Tree sender)
    {
        if (!this.rst3) return;
        this.init3 = true;
        sender.ResetAgent(176, sender, this.c3p0, this.c3p1);
        this.rst3 = false;
    }
    
    /// <summary>
    /// Same leaf pattern for action 182. The float is the constant 10f rather than an exposed
    /// field, and Reset4 passes the same constant.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
    {
        this.rst4 = true;
        SetActiveComponent(4);
        BehaveResult c4r0 = sender.TickAgent(182, this.init4, sender, this.c4p0, 10f);
        sender.LastTickedAction = sender.LastTicked = 182;
        this.init4 = !(c4r0 == BehaveResult.Running);
        switch (c4r0)
        {
            case BehaveResult.Success:
                Reset4(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset4(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    
    private void Reset4(Behave.Runtime.Tree sender)
    {
        if (!this.rst4) return;
        this.init4 = true;
        sender.ResetAgent(182, sender, this.c4p0, 10f);
        this.rst4 = false;
    }
    
    /// <summary>
    /// Sequence over components 2, 3 and 4. A Success advances idx5 but still returns Running, so
    /// each child gets its own tick. Example: if all three succeed at once, three ticks return
    /// Running, Running, Success. Any Failure resets the sequence and fails it.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
    {
        this.rst5 = true;
        SetActiveComponent(5);
        BehaveResult sr5;
        switch (this.idx5)
        {
            case 0:
                sr5 = Tick2(sender);
                break;
            case 1:
                sr5 = Tick3(sender);
                break;
            case 2:
                sr5 = Tick4(sender);
                break;
            default:
                Reset5(sender);
                return BehaveResult.Success;
        }
        switch (sr5)
        {
            case BehaveResult.Success:
                if (++this.idx5 >= 3)
                {
                    Reset5(sender);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset5(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Rewinds to the first child and resets all three children; each child's reset is itself
    /// skipped if that child was not ticked.
    /// </summary>
    private void Reset5(Behave.Runtime.Tree sender)
    {
        if (!this.rst5) return;
        this.idx5 = 0;
        Reset2(sender);
        Reset3(sender);
        Reset4(sender);
        this.rst5 = false;
    }
    
    /// <summary>
    /// Leaf for action 172 with an empty string and 0, following the same init and reset pattern as
    /// the other leaves.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
    {
        this.rst6 = true;
        SetActiveComponent(6);
        BehaveResult c5r0 = sender.TickAgent(172, this.init6, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 172;
        this.init6 = !(c5r0 == BehaveResult.Running);
        switch (c5r0)
        {
            case BehaveResult.Success:
                Reset6(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset6(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    
    private void Reset6(Behave.Runtime.Tree sender)
    {
        if (!this.rst6) return;
        this.init6 = true;
        sender.ResetAgent(172, sender, string.Empty, 0f);
        this.rst6 = false;
    }
    
    /// <summary>
    /// Selector over components 5 and 6. A Success from either resets the selector and returns
    /// Success. A Failure from component 5 moves idx7 to 1 and tries component 6 in the same tick.
    /// If both fail, the selector resets and returns Failure.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
    {
        this.rst7 = true;
        SetActiveComponent(7);
        BehaveResult sr7;
        switch (this.idx7)
        {
            case 0:
                sr7 = Tick5(sender);
                break;
            case 1:
                sr7 = Tick6(sender);
                break;
            default:
                Reset7(sender);
                return BehaveResult.Failure;
        }
        switch (sr7)
        {
            case BehaveResult.Failure:
                if (++this.idx7 >= 2)
                {
                    Reset7(sender);
                    return BehaveResult.Failure;
                }
                // After idx7 moves to 1 the difference is 0, so this re-entry runs the fallback
                // child without waiting for the next tick.
                switch (this.idx7 - 1)
                {
                    case 0:
                        return Tick7(sender);
                    case 1:
                        return Tick7(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Success:
                Reset7(sender);
                return BehaveResult.Success;
            default:
                return BehaveResult.Running;
        }
    }
    
    private void Reset7(Behave.Runtime.Tree sender)
    {
        if (!this.rst7) return;
        this.idx7 = 0;
        Reset5(sender);
        Reset6(sender);
        this.rst7 = false;
    }
    
    /// <summary>
    /// Root sequence over components 0, 1 and 7. When component 0 succeeds, the re-entry below
    /// ticks component 1 in the same tick. When component 1 succeeds, the result is Running, so
    /// component 7 starts on the next tick. Example: if 116 and 152 both succeed at once, tick one
    /// returns Running and tick two enters the selector. Any Failure resets and fails the whole
    /// tree.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
    {
        this.rst8 = true;
        SetActiveComponent(8);
        BehaveResult sr8;
        switch (this.idx8)
        {
            case 0:
                sr8 = Tick0(sender);
                break;
            case 1:
                sr8 = Tick1(sender);
                break;
            case 2:
                sr8 = Tick7(sender);
                break;
            default:
                Reset8(sender);
                return BehaveResult.Success;
        }
        switch (sr8)
        {
            case BehaveResult.Success:
                if (++this.idx8 >= 3)
                {
                    Reset8(sender);
                    return BehaveResult.Success;
                }
                switch (this.idx8 - 1)
                {
                    case 0:
                        return Tick8(sender);
                    case 2:
                        return Tick8(sender);
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset8(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Rewinds the root to its first child and resets components 0, 1 and 7 recursively, so every
    /// leaf ticked since the last reset receives its ResetAgent call.
    /// </summary>
    private void Reset8(Behave.Runtime.Tree sender)
    {
        if (!this.rst8) return;
        this.idx8 = 0;
        Reset0(sender);
        Reset1(sender);
        Reset7(sender);
        this.rst8 = false;
    }
}
