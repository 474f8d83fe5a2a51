/*
 * Runs a fixed behaviour tree for an agent: a three-step sequence. The first step ticks reference
 * tree ref0 with c1p0 set to 150 and inverts its result. The second ticks reference tree ref1, and
 * the third runs action 155, which ReflectForwards binds under the name "SetAlertAction". Tick
 * enters through Tick3, the sequence, whose action step calls back into sender.TickAgent and
 * sender.ResetAgent; those route each of ten action IDs to installed or reflected delegates, or
 * else to the agent's own Tick and Reset. The state kept between ticks is idx3, init2 and the rst
 * flags, so a step left Running resumes where it stopped, and a Reset requested during a tick
 * waits until the tick ends.
 */
using System;

using Behave.Runtime;

using ActionType = BLSL0BehaveLibrary.ActionType;
using BC = Behave.Runtime.Core;
using BR = Behave.Runtime.BehaveResult;

/// <summary>
/// Derives from Behave.Runtime.Tree; the Active*, LastTicked* and TickInit state written below
/// lives in that base class and is read through the sender by the child steps.
/// </summary>
public class BTSL0BehaveLibraryT57 : Behave.Runtime.Tree
{
    /// <summary>
    /// Three delegate slots per supported action: the AIF slot runs on a tick with init set, the
    /// ATF slot on every tick, the ARF slot on reset; a null slot makes TickAgent or ResetAgent
    /// fall back to the agent itself.
    /// </summary>
    private TickForward AIFClearBlackboard;
    private TickForward ATFClearBlackboard;
    private ResetForward ARFClearBlackboard;
    private TickForward AIFEnginePause;
    private TickForward ATFEnginePause;
    private ResetForward ARFEnginePause;
    private TickForward AIFSetAlert;
    private TickForward ATFSetAlert;
    private ResetForward ARFSetAlert;
    private TickForward AIFSetTargetAsPlayer;
    private TickForward ATFSetTargetAsPlayer;
    private ResetForward ARFSetTargetAsPlayer;
    private TickForward AIFStopBoosting;
    private TickForward ATFStopBoosting;
    private ResetForward ARFStopBoosting;
    private TickForward AIFStopRotating;
    private TickForward ATFStopRotating;
    private ResetForward ARFStopRotating;
    private TickForward AIFStopShooting;
    private TickForward ATFStopShooting;
    private ResetForward ARFStopShooting;
    private TickForward AIFStopThrusting;
    private TickForward ATFStopThrusting;
    private ResetForward ARFStopThrusting;
    private TickForward AIFTargetDistanceGreaterThan;
    private TickForward ATFTargetDistanceGreaterThan;
    private ResetForward ARFTargetDistanceGreaterThan;
    private TickForward AIFToggleSounds;
    private TickForward ATFToggleSounds;
    private ResetForward ARFToggleSounds;

    /// <summary>
    /// Puts the base tree into its idle state: context 85, ID 188 for the active and last ticked
    /// node, decorator 189, no active component and no tick in progress. Reset and TickAgent
    /// restore the same values, so they must stay in step across all three places. With
    /// reflectAgent true, the agent is scanned for action forwards after base.Init.
    /// </summary>
    internal BTSL0BehaveLibraryT57(IAgent agent, ICollection collection, bool reflectAgent)
    {
        // Each instance owns its own ref0 and ref1 objects, and init2 starts true so the first
        // tick of action 155 runs its init step.
        ref0 = new BTSL0BehaveLibraryT59();
        ref1 = new BTSL0BehaveLibraryT44();
        init2 = true;

        BC.Init();
        base.ActiveCollection = collection;
        base.ActiveContext = 85;
        int last = 188;
        base.LastTickedAction = base.LastTicked = base.ActiveID = last;
        base.LastTickedDecorator = 189;
        this.ActiveComponent = -1;
        bool flag = false;
        base.TickInit = base.TickActive = flag;
        base.Init(agent);
        // Binding comes after base.Init, so the base tree is already set up for the agent when
        // forwards are reflected.
        if (reflectAgent) ReflectForwards(agent);
    }

    /// <summary>
    /// Defaults reflectAgent to true, so the agent's own action methods are bound.
    /// </summary>
    internal BTSL0BehaveLibraryT57(IAgent agent, ICollection collection) : this(agent, collection, true) { }

    private BTSL0BehaveLibraryT59 ref0 = new BTSL0BehaveLibraryT59();
    private BTSL0BehaveLibraryT44 ref1 = new BTSL0BehaveLibraryT44();
    private bool init2 = true;

    /// <summary>
    /// Only the field initializers, BC.Init and the base constructor run here; the idle IDs and
    /// context are not set, and no forwards are reflected.
    /// </summary>
    internal BTSL0BehaveLibraryT57() : base() { BC.Init(); }
    /// <summary>
    /// The ten action IDs this tree answers to; the same ten appear in every switch of TickAgent,
    /// ResetAgent and the Set*Forward methods and in ReflectForwards, so adding an action means
    /// updating all of them.
    /// </summary>
    private static int[] sa = new int[] { 94, 105, 155, 156, 168, 170, 171, 172, 176, 184 };

    public override Type LibraryActions { get { return typeof(ActionType); } }
    public override int[] SupportedActions { get { return sa; } }
    public override float Frequency { get { return 1f; } }
    public override string Name { get { return "SL0/1Behaviours/OutOfRange"; } }
    public override string ToString() { return Name; }
    public override int DataSize { get { return 201; } }

    /// <summary>
    /// Records which node is running; ids 0 and 1 also expose the matching reference tree through
    /// ActiveReferenceTree, while any other id, such as the action step 2 or the sequence 3, clears
    /// it.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        ActiveComponent = id;
        switch (id)
        {
            case  0: ActiveReferenceTree = ref0; break;
            case  1: ActiveReferenceTree = ref1; break;
            default: ActiveReferenceTree = null; break;
        }
    }

    /// <summary>
    /// Marks the tick active and publishes agent and data on this tree for the steps, runs the root
    /// sequence, then clears them again. Because Reset only sets ResetRequest while TickActive is
    /// true, a reset of this tree requested during the tick is carried out here, after the result
    /// is computed and before it is returned.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        TickActive = true; ActiveAgent = agent; ActiveData = data;
        // Stamps the time of this tick from the runtime clock before any step runs.
        LastTickTime = Behave.Runtime.Resources.Time;

        BehaveResult result = Tick3(sender);

        ActiveData = null; ActiveAgent = null; TickActive = false;
        if (ResetRequest) Reset(agent, sender, data);
        return result;
    }

    /// <summary>
    /// During a tick this only flags the request, and Tick replays it with the same agent, sender
    /// and data. Otherwise it resets the root sequence, which cascades to the steps ticked since
    /// their last reset, and restores the idle IDs and context the constructor set.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        if (TickActive) { ResetRequest = true; return; }
        ResetRequest = false;
        ActiveAgent = agent; ActiveData = data;
        Reset3(sender);
        ActiveData = null; ActiveAgent = null;
        int last = 188;
        LastTickedAction = LastTicked = last;
        LastTickedDecorator = 189;
        ActiveContext = 85;
    }

    /// <summary>
    /// Runs one action for the tree that asked. For ID 155 with init true, AIFSetAlert runs first;
    /// a Failure there returns Failure without ticking. Otherwise the result of ATFSetAlert, or of
    /// sender.ActiveAgent.Tick when that slot is null, replaces it. With init true and no init
    /// delegate, result stays Success and the tick step runs as usual. The ID and parameters are
    /// published only for the duration of the call.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        BehaveResult result = BR.Success;
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id)
        {
            case  94:
                if (init)
                {
                    if (AIFClearBlackboard != null) result = AIFClearBlackboard(sender);
                    // Breaking here leaves the switch, so the tick delegate is skipped and Failure
                    // is returned after the cleanup below.
                    if (result == BR.Failure) break;
                }
                if (ATFClearBlackboard != null) result = ATFClearBlackboard(sender);
                else result = sender.ActiveAgent.Tick(sender);
                break;
            case 105:
                if (init)
                {
                    if (AIFEnginePause != null) result = AIFEnginePause(sender);
                    if (result == BR.Failure) break;
                }
                if (ATFEnginePause != null) result = ATFEnginePause(sender);
                else result = sender.ActiveAgent.Tick(sender);
                break;
            case 155:
                if (init)
                {
                    if (AIFSetAlert != null) result = AIFSetAlert(sender);
                    if (result == BR.Failure) break;
                }
                if (ATFSetAlert != null) result = ATFSetAlert(sender);
                else result = sender.ActiveAgent.Tick(sender);
                break;
            case 156:
                if (init)
                {
                    if (AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender);
                    if (result == BR.Failure) break;
                }
                if (ATFSetTargetAsPlayer != null) result = ATFSetTargetAsPlayer(sender);
                else result = sender.ActiveAgent.Tick(sender);
                break;
            case 168:
                if (init)
                {
                    if (AIFStopBoosting != null) result = AIFStopBoosting(sender);
                    if (result == BR.Failure) break;
                }
                if (ATFStopBoosting != null) result = ATFStopBoosting(sender);
                else result = sender.ActiveAgent.Tick(sender);
                break;
            case 170:
                if (init)
                {
                    if (AIFStopRotating != null) result = AIFStopRotating(sender);
                    if (result == BR.Failure) break;
                }
                if (ATFStopRotating != null) result = ATFStopRotating(sender);
                else result = sender.ActiveAgent.Tick(sender);
                break;
            case 171:
                if (init)
                {
                    if (AIFStopShooting != null) result = AIFStopShooting(sender);
                    if (result == BR.Failure) break;
                }
                if (ATFStopShooting != null) result = ATFStopShooting(sender);
                else result = sender.ActiveAgent.Tick(sender);
                break;
            case 172:
                if (init)
                {
                    if (AIFStopThrusting != null) result = AIFStopThrusting(sender);
                    if (result == BR.Failure) break;
                }
                if (ATFStopThrusting != null) result = ATFStopThrusting(sender);
                else result = sender.ActiveAgent.Tick(sender);
                break;
            case 176:
                if (init)
                {
                    if (AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender);
                    if (result == BR.Failure) break;
                }
                if (ATFTargetDistanceGreaterThan != null) result = ATFTargetDistanceGreaterThan(sender);
                else result = sender.ActiveAgent.Tick(sender);
                break;
            case 184:
                if (init)
                {
                    if (AIFToggleSounds != null) result = AIFToggleSounds(sender);
                    if (result == BR.Failure) break;
                }
                if (ATFToggleSounds != null) result = ATFToggleSounds(sender);
                else result = sender.ActiveAgent.Tick(sender);
                break;
            // An ID outside the ten is logged and treated as a failed action rather than thrown.
            default:
                Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BR.Failure;
                break;
        }
        // Every path through the switch reaches this, so the idle ID 188 and empty parameters are
        // back in place before the next call.
        ActiveID = 188; ActiveStringParameter = string.Empty; ActiveFloatParameter = 0f;
        return result;
    }

    /// <summary>
    /// Same routing as TickAgent, but for reset: the ARF delegate if set, otherwise the agent's own
    /// Reset. An ID outside the ten matches no case and only restores the idle values.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id)
        {
            case  94:
                if (ARFClearBlackboard != null) ARFClearBlackboard(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 105:
                if (ARFEnginePause != null) ARFEnginePause(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 155:
                if (ARFSetAlert != null) ARFSetAlert(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 156:
                if (ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 168:
                if (ARFStopBoosting != null) ARFStopBoosting(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 170:
                if (ARFStopRotating != null) ARFStopRotating(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 171:
                if (ARFStopShooting != null) ARFStopShooting(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 172:
                if (ARFStopThrusting != null) ARFStopThrusting(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 176:
                if (ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
            case 184:
                if (ARFToggleSounds != null) ARFToggleSounds(sender);
                else sender.ActiveAgent.Reset(sender);
                break;
        }
        ActiveID = 188; ActiveStringParameter = string.Empty; ActiveFloatParameter = 0f;
    }

    /// <summary>
    /// Installs the init delegate for one action, or removes it when forward is null; any ID
    /// outside the ten returns false and changes no field.
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward)
    {
        switch (id)
        {
            case  94: AIFClearBlackboard = forward; return true;
            case 105: AIFEnginePause = forward; return true;
            case 155: AIFSetAlert = forward; return true;
            case 156: AIFSetTargetAsPlayer = forward; return true;
            case 168: AIFStopBoosting = forward; return true;
            case 170: AIFStopRotating = forward; return true;
            case 171: AIFStopShooting = forward; return true;
            case 172: AIFStopThrusting = forward; return true;
            case 176: AIFTargetDistanceGreaterThan = forward; return true;
            case 184: AIFToggleSounds = forward; return true;
            default:  return false;
        }
    }

    /// <summary>
    /// Installs or removes the per-tick delegate, with the same true/false rule as SetInitForward.
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward)
    {
        switch (id)
        {
            case  94: ATFClearBlackboard = forward; return true;
            case 105: ATFEnginePause = forward; return true;
            case 155: ATFSetAlert = forward; return true;
            case 156: ATFSetTargetAsPlayer = forward; return true;
            case 168: ATFStopBoosting = forward; return true;
            case 170: ATFStopRotating = forward; return true;
            case 171: ATFStopShooting = forward; return true;
            case 172: ATFStopThrusting = forward; return true;
            case 176: ATFTargetDistanceGreaterThan = forward; return true;
            case 184: ATFToggleSounds = forward; return true;
            default:  return false;
        }
    }

    /// <summary>
    /// Installs or removes the reset delegate, with the same true/false rule as SetInitForward.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        switch (id)
        {
            case  94: ARFClearBlackboard = forward; return true;
            case 105: ARFEnginePause = forward; return true;
            case 155: ARFSetAlert = forward; return true;
            case 156: ARFSetTargetAsPlayer = forward; return true;
            case 168: ARFStopBoosting = forward; return true;
            case 170: ARFStopRotating = forward; return true;
            case 171: ARFStopShooting = forward; return true;
            case 172: ARFStopThrusting = forward; return true;
            case 176: ARFTargetDistanceGreaterThan = forward; return true;
            case 184: ARFToggleSounds = forward; return true;
            default:  return false;
        }
    }

    /// <summary>
    /// Passes each of the thirty forward fields by reference to Resources.ClearDelegate along with
    /// target, so the helper can replace each field in place.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFClearBlackboard, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFClearBlackboard, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFClearBlackboard, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFEnginePause, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetAlert, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsPlayer, target);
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
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleSounds, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleSounds, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleSounds, target);
    }

    /// <summary>
    /// A null target returns before any binding; otherwise each action ID is paired with a method
    /// name and handed to the base class to bind on target.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if (target == null) return;
        base.ReflectForwards(target, 94, "ClearBlackboardAction");
        base.ReflectForwards(target, 105, "EnginePauseAction");
        base.ReflectForwards(target, 155, "SetAlertAction");
        base.ReflectForwards(target, 156, "SetTargetAsPlayerAction");
        base.ReflectForwards(target, 168, "StopBoostingAction");
        base.ReflectForwards(target, 170, "StopRotatingAction");
        base.ReflectForwards(target, 171, "StopShootingAction");
        base.ReflectForwards(target, 172, "StopThrustingAction");
        base.ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
        base.ReflectForwards(target, 184, "ToggleSoundsAction");
    }

    /// <summary>
    /// Set when the matching step is ticked and cleared when it is reset, so Reset0 to Reset3 only
    /// reset steps that have run since their last reset, and a second reset in a row does nothing.
    /// </summary>
    private bool rst0, rst1, rst2, rst3;
    /// <summary>
    /// Index of the sequence step to tick next, from 0 to 2; it is kept between ticks so a Running
    /// step is resumed rather than restarted.
    /// </summary>
    private int idx3;

    /// <summary>
    /// Inverter around reference tree ref0, with c1p0 set to 150 before every tick. Success becomes
    /// Failure and Failure becomes Success, and either finished result resets ref0 so its next run
    /// starts fresh. Any other result is reported as Running and leaves ref0 as it is.
    /// </summary>
    private BR Tick0(Tree sender)
    {
        rst0 = true; SetActiveComponent(0);
        ref0.c1p0 = 150f;
        BR result = ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result)
        {
            case BR.Success: Reset0(sender); return BR.Failure;
            case BR.Failure: Reset0(sender); return BR.Success;
            default: return BR.Running;
        }
    }

    private void Reset0(Tree sender)
    {
        if (!rst0) return;
        ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst0 = false;
    }

    /// <summary>
    /// Passes ref1's result through unchanged, resetting ref1 once it finishes with Success or
    /// Failure; Running leaves it to resume on the next tick.
    /// </summary>
    private BR Tick1(Tree sender)
    {
        rst1 = true; SetActiveComponent(1);
        BR result = ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result)
        {
            case BR.Success: Reset1(sender); return BR.Success;
            case BR.Failure: Reset1(sender); return BR.Failure;
            default: return BR.Running;
        }
    }

    private void Reset1(Tree sender)
    {
        if (!rst1) return;
        ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst1 = false;
    }

    /// <summary>
    /// Runs action 155 through sender.TickAgent, passing init2 so the init step runs only on the
    /// first tick of a run. A Running result sets init2 false, and Success or Failure sets it true
    /// again, as Reset2 does. The sender's LastTickedAction and LastTicked, not this tree's, record
    /// 155.
    /// </summary>
    private BR Tick2(Tree sender)
    {
        rst2 = true; SetActiveComponent(2);
        BR result = sender.TickAgent(155, init2, sender, string.Empty, 0.0f);
        sender.LastTickedAction = sender.LastTicked = 155;
        init2 = (result != BR.Running);
        switch (result)
        {
            case BR.Success: Reset2(sender); return BR.Success;
            case BR.Failure: Reset2(sender); return BR.Failure;
            default: return BR.Running;
        }
    }

    /// <summary>
    /// Sets init2 back to true before asking the sender to reset action 155, so the next run starts
    /// with its init step.
    /// </summary>
    private void Reset2(Tree sender)
    {
        if (!rst2) return;
        init2 = true;
        sender.ResetAgent(155, sender, string.Empty, 0.0f);
        rst2 = false;
    }

    /// <summary>
    /// Sequence over Tick0, Tick1 and Tick2. Example: idx3 is 0 and Tick0 returns Success, so idx3
    /// becomes 1 and Tick3 recurses within the same tick; if Tick1 then returns Running, the tree
    /// returns Running and the next Tick starts at Tick1. A Failure from any step resets the
    /// sequence and returns Failure; after the third Success it resets and returns Success.
    /// </summary>
    private BR Tick3(Tree sender)
    {
        rst3 = true; SetActiveComponent(3);
        BR result;
        switch (idx3)
        {
            case 0: result = Tick0(sender); break;
            case 1: result = Tick1(sender); break;
            case 2: result = Tick2(sender); break;
            // An index past the last step counts as a finished sequence: it is rewound and Success
            // is returned.
            default: Reset3(sender); return BR.Success;
        }
        switch (result)
        {
            // The recursion goes at most three levels deep, one per step, because idx3 only grows
            // until it reaches 3.
            case BR.Success: if (++idx3 >= 3) { Reset3(sender); return BR.Success; } else return Tick3(sender);
            case BR.Failure: Reset3(sender); return BR.Failure;
            default: return BR.Running;
        }
    }

    /// <summary>
    /// Rewinds to the first step and resets each step in order; each step's rst flag turns the call
    /// into a no-op for steps not ticked since their last reset.
    /// </summary>
    private void Reset3(Tree sender)
    {
        if (!rst3) return;
        idx3 = 0;
        Reset0(sender);
        Reset1(sender);
        Reset2(sender);
        rst3 = false;
    }
}
