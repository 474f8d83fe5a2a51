/*
 * Runs a fixed four-step sequence of actions, each dispatched by numeric ID: 171 (whose delegates
 * are named StopShooting), then 168 with the string parameter "boosting", then 172, then 170. Tick
 * enters Tick4, which keeps the sequence position in idx4 and calls one leaf method per step. Each
 * leaf calls TickAgent on the sender tree and reads back Success, Failure or Running. TickAgent
 * routes an ID to delegates installed through the Set...Forward methods or ReflectForwards, and
 * falls back to the sender's active agent when a delegate is null. Per-step init and rst flags
 * carry state between ticks, so a Running action keeps its place and is reset only if it was
 * ticked since its last reset.
 */
using System;
using Behave.Runtime;

public class BTSL0BehaveLibraryT69 : Tree
{
    /// <summary>
    /// Delegates per action ID. The AIF ones run only on an action's first tick, the ATF ones on
    /// every tick, and the ARF ones when the action is reset. A null ATF or ARF field hands that
    /// part to the sender's active agent, and a null AIF field means no init step.
    /// </summary>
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
    /// <summary>
    /// initN stays true until step N returns Running, so the next TickAgent call passes init =
    /// true. rstN records that step N was ticked since its last reset, so ResetN only does work in
    /// that case.
    /// </summary>
    private bool init0 = true;
    private bool rst0 = false;
    private bool init1 = true;
    private bool rst1 = false;
    private bool init2 = true;
    private bool rst2 = false;
    private bool init3 = true;
    private bool rst3 = false;
    /// <summary>
    /// Position in the four-step sequence, from 0 to 3. It is advanced only on Success and set back
    /// to 0 by Reset4.
    /// </summary>
    private int idx4 = 0;
    private bool rst4 = false;
    /// <summary>
    /// Sets the init flags and tracking values before Init(agent). When reflectAgent is true,
    /// ReflectForwards then binds agent methods to the four action IDs.
    /// </summary>
    internal BTSL0BehaveLibraryT69(IAgent agent, ICollection collection, bool reflectAgent)
    {
        init0 = true;
        init1 = true;
        init2 = true;
        init3 = true;
        Core.Init();
        ActiveCollection = collection;
        // Reset and TickAgent restore these same values, so they mark the idle state.
        ActiveContext = 85;
        LastTickedAction = 188;
        LastTicked = 188;
        ActiveID = 188;
        LastTickedDecorator = 189;
        ActiveComponent = -1;
        TickInit = false;
        TickActive = false;
        Init(agent);
        if (reflectAgent)
        {
            ReflectForwards(agent);
        }
    }
    /// <summary>
    /// Passes reflectAgent as true, so agent methods are bound by default.
    /// </summary>
    internal BTSL0BehaveLibraryT69(IAgent agent, ICollection collection) : this(agent, collection, true) { }
    internal BTSL0BehaveLibraryT69() => Core.Init();
    public override System.Type LibraryActions => typeof(BLSL0BehaveLibrary.ActionType);
    /// <summary>
    /// The four action IDs accepted by TickAgent, ResetAgent and the Set...Forward methods. Any
    /// other ID fails or returns false.
    /// </summary>
    private static int[] sa = { 168, 170, 171, 172 };
    public override int[] SupportedActions => sa;
    public override float Frequency => 1f;
    public override string Name => "SL0/1Behaviours/Stop";
    public override string ToString() => Name;
    public override int DataSize => 60;
    /// <summary>
    /// Records which of the components 0 to 4 is being ticked and clears ActiveReferenceTree along
    /// with it.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        ActiveComponent = id;
        ActiveReferenceTree = null;
    }
    /// <summary>
    /// ActiveAgent and ActiveData are set only for one pass through Tick4. A Reset called during
    /// that pass just sets ResetRequest, and the reset is carried out here after TickActive is
    /// cleared. This keeps tree state from being reset while Tick4 is still using it.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        LastTickTime = Resources.Time;
        BehaveResult result = Tick4(sender);
        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;
        if (ResetRequest)
            Reset(agent, sender, data);
        return result;
    }
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // When called during a tick, the reset is postponed through ResetRequest instead of
        // clearing state mid-tick.
        if (TickActive)
        {
            ResetRequest = true;
            return;
        }
        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;
        Reset4(sender);
        ActiveData = null;
        ActiveAgent = null;
        // Restores the same tracking values that the constructor sets.
        LastTickedAction = 188;
        LastTicked = 188;
        LastTickedDecorator = 189;
        ActiveContext = 85;
    }
    /// <summary>
    /// Returns the action result for id. Example for 168 with init true: if AIFStopBoosting is set
    /// and returns Failure, the tick delegate is skipped and Failure is returned. If it returns
    /// anything else, or is null so result stays Success, then ATFStopBoosting runs, or
    /// sender.ActiveAgent.Tick when that field is null, and its result is returned.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        var result = BehaveResult.Success;
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id)
        {
            case 168:
                if (init)
                {
                    if (AIFStopBoosting != null)
                        result = AIFStopBoosting(sender);
                    if (result == BehaveResult.Failure)
                        break;
                }
                if (ATFStopBoosting != null)
                    result = ATFStopBoosting(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 170:
                if (init)
                {
                    if (AIFStopRotating != null)
                        result = AIFStopRotating(sender);
                    if (result == BehaveResult.Failure)
                        break;
                }
                if (ATFStopRotating != null)
                    result = ATFStopRotating(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 171:
                if (init)
                {
                    if (AIFStopShooting != null)
                        result = AIFStopShooting(sender);
                    if (result == BehaveResult.Failure)
                        break;
                }
                if (ATFStopShooting != null)
                    result = ATFStopShooting(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 172:
                if (init)
                {
                    if (AIFStopThrusting != null)
                        result = AIFStopThrusting(sender);
                    if (result == BehaveResult.Failure)
                        break;
                }
                if (ATFStopThrusting != null)
                    result = ATFStopThrusting(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            default:
                // An ID outside SupportedActions is logged and counted as Failure, which makes the
                // calling sequence fail.
                Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
        }
        // These fields are cleared after each call, so they hold values only while an action is
        // being dispatched.
        ActiveID = 188;
        ActiveStringParameter = "";
        ActiveFloatParameter = 0f;
        return result;
    }
    /// <summary>
    /// Uses the same dispatch as TickAgent, but for reset: the ARF delegate if set, otherwise the
    /// sender's active agent. An unknown ID does nothing here and is not logged.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id)
        {
            case 168:
                if (ARFStopBoosting != null)
                    ARFStopBoosting(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 170:
                if (ARFStopRotating != null)
                    ARFStopRotating(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 171:
                if (ARFStopShooting != null)
                    ARFStopShooting(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 172:
                if (ARFStopThrusting != null)
                    ARFStopThrusting(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
        }
        ActiveID = 188;
        ActiveStringParameter = "";
        ActiveFloatParameter = 0f;
    }
    /// <summary>
    /// Returns false for an ID not in SupportedActions and leaves every field unchanged. Passing
    /// null clears that action's init delegate, so TickAgent skips the init step.
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward)
    {
        switch (id)
        {
            case 168:
                AIFStopBoosting = forward; break;
            case 170:
                AIFStopRotating = forward; break;
            case 171:
                AIFStopShooting = forward; break;
            case 172:
                AIFStopThrusting = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Same mapping as SetInitForward, but for the delegates run on every tick.
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward)
    {
        switch (id)
        {
            case 168:
                ATFStopBoosting = forward; break;
            case 170:
                ATFStopRotating = forward; break;
            case 171:
                ATFStopShooting = forward; break;
            case 172:
                ATFStopThrusting = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Same mapping as SetInitForward, but for the delegates run on reset.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        switch (id)
        {
            case 168:
                ARFStopBoosting = forward; break;
            case 170:
                ARFStopRotating = forward; break;
            case 171:
                ARFStopShooting = forward; break;
            case 172:
                ARFStopThrusting = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Passes each of the twelve forward fields by reference to Resources.ClearDelegate, together
    /// with target.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Resources.ClearDelegate(ref AIFStopBoosting, target);
        Resources.ClearDelegate(ref ATFStopBoosting, target);
        Resources.ClearDelegate(ref ARFStopBoosting, target);
        Resources.ClearDelegate(ref AIFStopRotating, target);
        Resources.ClearDelegate(ref ATFStopRotating, target);
        Resources.ClearDelegate(ref ARFStopRotating, target);
        Resources.ClearDelegate(ref AIFStopShooting, target);
        Resources.ClearDelegate(ref ATFStopShooting, target);
        Resources.ClearDelegate(ref ARFStopShooting, target);
        Resources.ClearDelegate(ref AIFStopThrusting, target);
        Resources.ClearDelegate(ref ATFStopThrusting, target);
        Resources.ClearDelegate(ref ARFStopThrusting, target);
    }
    /// <summary>
    /// A null target binds nothing. Otherwise each supported ID is paired with a method name for
    /// the base ReflectForwards overload.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if (target != null)
        {
            ReflectForwards(target, 168, "StopBoostingAction");
            ReflectForwards(target, 170, "StopRotatingAction");
            ReflectForwards(target, 171, "StopShootingAction");
            ReflectForwards(target, 172, "StopThrustingAction");
        }
    }
    /// <summary>
    /// Leaf for ID 171. init0 becomes false once the action returns Running, so later ticks
    /// continue it without init. On Success or Failure, Reset0 runs at once: it calls ResetAgent
    /// and sets init0 back to true for the next time the sequence reaches this step.
    /// </summary>
    private BehaveResult Tick0(Tree sender)
    {
        rst0 = true;
        SetActiveComponent(0);
        BehaveResult result = sender.TickAgent(171, init0, sender, "", 0f);
        // Records this action as last ticked on the sender tree, not on this one.
        sender.LastTickedAction = sender.LastTicked = 171;
        init0 = result != BehaveResult.Running;
        switch (result)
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
    /// <summary>
    /// Does nothing unless Tick0 has run since the last reset, so Reset4 can call all four leaf
    /// resets without resetting actions that never started.
    /// </summary>
    private void Reset0(Tree sender)
    {
        if (!rst0)
            return;
        init0 = true;
        sender.ResetAgent(171, sender, "", 0f);
        rst0 = false;
    }
    /// <summary>
    /// Same pattern as Tick0, for ID 168.
    /// </summary>
    private BehaveResult Tick1(Tree sender)
    {
        rst1 = true;
        SetActiveComponent(1);
        // Only this step passes a string parameter. TickAgent and ResetAgent expose it as
        // ActiveStringParameter for the duration of the call.
        BehaveResult result = sender.TickAgent(168, init1, sender, "boosting", 0f);
        sender.LastTickedAction = sender.LastTicked = 168;
        init1 = result != BehaveResult.Running;
        switch (result)
        {
            case BehaveResult.Success:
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
        if (!rst1)
            return;
        init1 = true;
        sender.ResetAgent(168, sender, "boosting", 0f);
        rst1 = false;
    }
    /// <summary>
    /// Same pattern as Tick0, for ID 172.
    /// </summary>
    private BehaveResult Tick2(Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);
        BehaveResult result = sender.TickAgent(172, init2, sender, "", 0f);
        sender.LastTickedAction = sender.LastTicked = 172;
        init2 = result != BehaveResult.Running;
        switch (result)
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
        if (!rst2)
            return;
        init2 = true;
        sender.ResetAgent(172, sender, "", 0f);
        rst2 = false;
    }
    /// <summary>
    /// Same pattern as Tick0, for ID 170.
    /// </summary>
    private BehaveResult Tick3(Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
        BehaveResult result = sender.TickAgent(170, init3, sender, "", 0f);
        sender.LastTickedAction = sender.LastTicked = 170;
        init3 = result != BehaveResult.Running;
        switch (result)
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
        if (!rst3)
            return;
        init3 = true;
        sender.ResetAgent(170, sender, "", 0f);
        rst3 = false;
    }
    /// <summary>
    /// Sequence over the four leaves. On Success, idx4 moves on and Tick4 calls itself, so several
    /// actions can finish in one tick. For example, if 171 and 168 both succeed but 172 returns
    /// Running, the call returns Running with idx4 = 2, and the next tick resumes at 172. Failure
    /// at any step resets everything and fails. After the fourth Success, idx4 reaches 4 and the
    /// whole sequence resets and succeeds.
    /// </summary>
    private BehaveResult Tick4(Tree sender)
    {
        rst4 = true;
        SetActiveComponent(4);
        BehaveResult result;
        switch (idx4)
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
            // The check below keeps idx4 between 0 and 3, so this branch only resets and reports
            // Success.
            default:
                Reset4(sender);
                return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                idx4++;
                if (idx4 >= 4)
                {
                    Reset4(sender);
                    return BehaveResult.Success;
                }
                // Every case makes the same recursive call, and at most four nested calls occur in
                // one tick.
                switch (idx4 - 1)
                {
                    case 0:
                        return Tick4(sender);
                    case 1:
                        return Tick4(sender);
                    case 2:
                        return Tick4(sender);
                    case 3:
                        return Tick4(sender);
                }
                break;
            case BehaveResult.Failure:
                Reset4(sender);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Sets the position back to the first step and then calls each leaf reset. Each leaf reset
    /// acts only if its step was ticked since its last reset.
    /// </summary>
    private void Reset4(Tree sender)
    {
        if (!rst4)
            return;
        idx4 = 0;
        Reset0(sender);
        Reset1(sender);
        Reset2(sender);
        Reset3(sender);
        rst4 = false;
    }
}
