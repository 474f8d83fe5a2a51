/*
 * Runs a fixed four-step behaviour-tree sequence for an agent and routes each action call either
 * to a delegate or to the agent itself. Tick drives Tick4, which steps through Tick0, Tick1 and
 * Tick2, each ticking one action through sender.TickAgent with the string parameter "player", and
 * then Tick3, which ticks the nested BTSL0BehaveLibraryT64 held in ref3. TickAgent and ResetAgent
 * map each supported action ID to its init, tick and reset forward delegates, and fall back to the
 * agent's own Tick and Reset when the tick or reset delegate is unset. The init and rst flags and
 * idx4 carry progress from one tick to the next, and Reset4 clears them all.
 */
using Behave.Runtime;

public class BTSL0BehaveLibraryT76 : Tree
{
    /// <summary>
    /// Each of the nine actions has three delegate slots: the AIF one runs only on a tick that
    /// starts a fresh run, the ATF one on every tick, and the ARF one on reset. A null AIF slot is
    /// simply skipped, while a null ATF or ARF slot makes the agent handle that phase.
    /// </summary>
    Behave.Runtime.TickForward AIFHasField;
    Behave.Runtime.TickForward ATFHasField;
    Behave.Runtime.ResetForward ARFHasField;
    Behave.Runtime.TickForward AIFIntervalSwitch;
    Behave.Runtime.TickForward ATFIntervalSwitch;
    Behave.Runtime.ResetForward ARFIntervalSwitch;
    Behave.Runtime.TickForward AIFRotateGunToTarget;
    Behave.Runtime.TickForward ATFRotateGunToTarget;
    Behave.Runtime.ResetForward ARFRotateGunToTarget;
    Behave.Runtime.TickForward AIFRotateHullToTarget;
    Behave.Runtime.TickForward ATFRotateHullToTarget;
    Behave.Runtime.ResetForward ARFRotateHullToTarget;
    Behave.Runtime.TickForward AIFSetTargetAsPlayer;
    Behave.Runtime.TickForward ATFSetTargetAsPlayer;
    Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
    Behave.Runtime.TickForward AIFStartShooting;
    Behave.Runtime.TickForward ATFStartShooting;
    Behave.Runtime.ResetForward ARFStartShooting;
    Behave.Runtime.TickForward AIFStopShooting;
    Behave.Runtime.TickForward ATFStopShooting;
    Behave.Runtime.ResetForward ARFStopShooting;
    Behave.Runtime.TickForward AIFToggleShields;
    Behave.Runtime.TickForward ATFToggleShields;
    Behave.Runtime.ResetForward ARFToggleShields;
    Behave.Runtime.TickForward AIFWeaponTargetInAngle;
    Behave.Runtime.TickForward ATFWeaponTargetInAngle;
    Behave.Runtime.ResetForward ARFWeaponTargetInAngle;
    /// <summary>
    /// An rst flag records that its step has been ticked since its last reset, so the matching
    /// Reset method calls into the agent or the nested tree only for steps that actually started.
    /// </summary>
    bool rst0 = false;
    bool rst1 = false;
    bool rst2 = false;
    bool rst3 = false;
    /// <summary>
    /// idx4 is the index of the sequence child that Tick4 runs next; 0 to 3 select a step, and any
    /// other value makes Tick4 reset and succeed.
    /// </summary>
    int idx4; bool rst4 = false;
    /// <summary>
    /// Binds the tree to agent and collection and writes the same context and IDs that Reset
    /// restores. Forwards are reflected from the agent only when reflectAgent is true, and only
    /// after Init(agent) has run.
    /// </summary>
    internal BTSL0BehaveLibraryT76(IAgent agent, ICollection collection, bool reflectAgent)
    {
        // Gives this tree its own nested instance, which Tick3 ticks and Reset3 resets.
        ref3 = new BTSL0BehaveLibraryT64();
        Core.Init();
        ActiveCollection = collection;
        ActiveContext = 85;
        LastTickedAction = LastTicked = ActiveID = 188;
        LastTickedDecorator = 189;
        ActiveComponent = -1;
        TickInit = TickActive = false;
        Init(agent);
        if (reflectAgent) ReflectForwards(agent);
    }
    /// <summary>
    /// Reflects forwards from the agent by default.
    /// </summary>
    internal BTSL0BehaveLibraryT76(IAgent agent, ICollection collection) : this(agent, collection, true) { }
    /// <summary>
    /// Only runs Core.Init, so every other field keeps its default value.
    /// </summary>
    internal BTSL0BehaveLibraryT76() { Core.Init(); }
    /// <summary>
    /// Action IDs this tree can dispatch, reported through SupportedActions; they match the case
    /// labels of TickAgent, ResetAgent and the three Set*Forward methods.
    /// </summary>
    static int[] sa = new int[] { 116, 119, 149, 150, 156, 167, 171, 183, 187 };
   
    /// <summary>
    /// Describes the tree to the runtime: the library's action enum type, the supported IDs, a tick
    /// frequency of 1, a name that ToString also returns, and a data size of 169.
    /// </summary>
    public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
    public override int[] SupportedActions { get { return sa; } }
    public override float Frequency { get { return 1f; } }
    public override string Name { get { return "SL0/1Behaviours/TurretPlayer"; } }
    public override string ToString() { return Name; } 
    public override int DataSize { get { return 169; } }

    /// <summary>
    /// An init flag is true when the next tick of its step begins a fresh run, and TickAgent then
    /// calls the init forward first; it drops to false while the action reports Running.
    /// </summary>
    bool init0 = true;
    bool init1 = true;
    bool init2 = true;
    BTSL0BehaveLibraryT64 ref3 = new BTSL0BehaveLibraryT64();

    /// <summary>
    /// Records which step is executing; only step 3 exposes a nested tree through
    /// ActiveReferenceTree, and every other ID clears it.
    /// </summary>
    void SetActiveComponent(int id)
    {
        switch(ActiveComponent = id)
        {
            case 3: ActiveReferenceTree = ref3; break;
            default: ActiveReferenceTree = null; break;
        }
    }

    /// <summary>
    /// Marks the tree as ticking and publishes the agent and data only for the duration of Tick4,
    /// then clears them. Reset defers any request made during this tick, and the reset is carried
    /// out here after the result is computed, so sequence state is never cleared in the middle of a
    /// step.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        TickActive = true; ActiveAgent = agent; ActiveData = data;
        LastTickTime = Resources.Time; var result = Tick4(sender);
	    ActiveData = null; ActiveAgent = null; TickActive = false;
        if (ResetRequest) Reset(agent, sender, data); return result;
    }
    /// <summary>
    /// When called during a tick it only sets ResetRequest and returns, and Tick performs the reset
    /// afterwards. Otherwise it resets the whole sequence with the agent and data published, then
    /// restores the idle IDs and context that the constructor set.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        if (TickActive) { ResetRequest = true; return; } ResetRequest = false;
        ActiveAgent = agent; ActiveData = data;
        Reset4(sender); ActiveData = null; ActiveAgent = null;
        LastTickedAction = LastTicked = 188; LastTickedDecorator = 189; ActiveContext = 85;
    }

    /// <summary>
    /// Runs one action by ID. When init is true the init forward runs first, and a Failure from it
    /// ends the call with Failure and no tick. When no init forward is set, result starts as
    /// Success and the tick goes ahead. The tick forward, or the agent's own Tick if none is set,
    /// then decides the result. For example, ID 156 with init true and a null AIFSetTargetAsPlayer
    /// goes straight to ATFSetTargetAsPlayer or to sender.ActiveAgent.Tick. An unknown ID logs an
    /// error and returns Failure.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        var result = BehaveResult.Success;
        ActiveID = id; TickInit = init;
        ActiveStringParameter = stringParameter; ActiveFloatParameter = floatParameter;

        switch (id)
        {
            case 116:
                {
                    if (init)
                    {
                        if (AIFHasField != null) result = AIFHasField(sender);
                        // This break leaves the switch, so a failed init skips the tick and goes
                        // straight to the parameter cleanup after the switch; every case below
                        // follows the same pattern.
                        if (result == BehaveResult.Failure) break;
                    }
                    if (ATFHasField != null) result = ATFHasField(sender);
                    else result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 119:
                {
                    if (init)
                    {
                        if (AIFIntervalSwitch != null) result = AIFIntervalSwitch(sender);
                        if (result == BehaveResult.Failure) break;
                    }
                    if (ATFIntervalSwitch != null) result = ATFIntervalSwitch(sender);
                    else result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 149:
                {
                    if (init)
                    {
                        if (AIFRotateGunToTarget != null) result = AIFRotateGunToTarget(sender);
                        if (result == BehaveResult.Failure) break;
                    }
                    if (ATFRotateGunToTarget != null) result = ATFRotateGunToTarget(sender);
                    else result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 150:
                {
                    if (init)
                    {
                        if (AIFRotateHullToTarget != null) result = AIFRotateHullToTarget(sender);
                        if (result == BehaveResult.Failure) break;
                    }
                    if (ATFRotateHullToTarget != null) result = ATFRotateHullToTarget(sender);
                    else result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 156:
                {
                    if (init)
                    {
                        if (AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender);
                        if (result == BehaveResult.Failure) break;
                    }
                    if (ATFSetTargetAsPlayer != null) result = ATFSetTargetAsPlayer(sender);
                    else result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 167:
                {
                    if (init)
                    {
                        if (AIFStartShooting != null) result = AIFStartShooting(sender);
                        if (result == BehaveResult.Failure) break;
                    }
                    if (ATFStartShooting != null) result = ATFStartShooting(sender);
                    else result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 171:
                {
                    if (init)
                    {
                        if (AIFStopShooting != null) result = AIFStopShooting(sender);
                        if (result == BehaveResult.Failure) break;
                    }
                    if (ATFStopShooting != null) result = ATFStopShooting(sender);
                    else result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 183:
                {
                    if (init)
                    {
                        if (AIFToggleShields != null) result = AIFToggleShields(sender);
                        if (result == BehaveResult.Failure) break;
                    }
                    if (ATFToggleShields != null) result = ATFToggleShields(sender);
                    else result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 187:
                {
                    if (init)
                    {
                        if (AIFWeaponTargetInAngle != null) result = AIFWeaponTargetInAngle(sender);
                        if (result == BehaveResult.Failure) break;
                    }
                    if (ATFWeaponTargetInAngle != null) result = ATFWeaponTargetInAngle(sender);
                    else result = sender.ActiveAgent.Tick(sender);
                }
                break;
            default: Resources.LogError("Tree evaluation error: Invalid ID: " + id); result = BehaveResult.Failure; break;
        }

        // Restores the idle ID and empty parameters, so forwards can read the ID and parameters
        // only while an action is being dispatched.
        ActiveID = 188; ActiveStringParameter = string.Empty; ActiveFloatParameter = 0f;
        return result;
    }

   /// <summary>
   /// Resets one action by ID through its reset forward, or through the agent's own Reset when none
   /// is set. Unlike TickAgent, an unknown ID is silently ignored.
   /// </summary>
   public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        ActiveID = id; ActiveStringParameter = stringParameter; ActiveFloatParameter = floatParameter;
        switch(id)
        {
            case 116:
                {
                    if (ARFHasField != null) ARFHasField(sender);
                    else sender.ActiveAgent.Reset(sender);
                }
                break;
            case 119:
                {
                    if (ARFIntervalSwitch != null) ARFIntervalSwitch(sender);
                    else sender.ActiveAgent.Reset(sender);
                }
                break;
            case 149:
                {
                    if (ARFRotateGunToTarget != null) ARFRotateGunToTarget(sender);
                    else sender.ActiveAgent.Reset(sender);
                }
                break;
            case 150:
                {
                    if (ARFRotateHullToTarget != null) ARFRotateHullToTarget(sender);
                    else sender.ActiveAgent.Reset(sender);
                }
                break;
            case 156:
                {
                    if (ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender);
                    else sender.ActiveAgent.Reset(sender);
                }
                break;
            case 167:
                {
                    if (ARFStartShooting != null) ARFStartShooting(sender);
                    else sender.ActiveAgent.Reset(sender);
                }
                break;
            case 171:
                {
                    if (ARFStopShooting != null) ARFStopShooting(sender);
                    else sender.ActiveAgent.Reset(sender);
                }
                break;
            case 183:
                {
                    if (ARFToggleShields != null) ARFToggleShields(sender);
                    else sender.ActiveAgent.Reset(sender);
                }
                break;
            case 187:
                {
                    if (ARFWeaponTargetInAngle != null) ARFWeaponTargetInAngle(sender);
                    else sender.ActiveAgent.Reset(sender);
                }
                break;
        }

       // Clears the dispatch state the same way TickAgent does after ticking.
       ActiveID = 188; ActiveStringParameter = string.Empty; ActiveFloatParameter = 0f;
    }

    /// <summary>
    /// Installs the init forward for an action ID and returns true, or returns false and changes
    /// nothing for an ID outside the supported set. Storing null brings back the default, in which
    /// TickAgent skips the init step.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
    {
        switch(id)
{
            case 116: AIFHasField = forward; break;
            case 119: AIFIntervalSwitch = forward; break;
            case 149: AIFRotateGunToTarget = forward; break;
            case 150: AIFRotateHullToTarget = forward; break;
            case 156: AIFSetTargetAsPlayer = forward; break;
            case 167: AIFStartShooting = forward; break;
            case 171: AIFStopShooting = forward; break;
            case 183: AIFToggleShields = forward; break;
            case 187: AIFWeaponTargetInAngle = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Installs the per-tick forward; while it is null, TickAgent calls the agent's Tick instead.
    /// </summary>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
    {
        switch(id)
{
            case 116: ATFHasField = forward; break;
            case 119: ATFIntervalSwitch = forward; break;
            case 149: ATFRotateGunToTarget = forward; break;
            case 150: ATFRotateHullToTarget = forward; break;
            case 156: ATFSetTargetAsPlayer = forward; break;
            case 167: ATFStartShooting = forward; break;
            case 171: ATFStopShooting = forward; break;
            case 183: ATFToggleShields = forward; break;
            case 187: ATFWeaponTargetInAngle = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Installs the reset forward; while it is null, ResetAgent calls the agent's Reset instead.
    /// </summary>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
    {
        switch(id)
{
            case 116: ARFHasField = forward; break;
            case 119: ARFIntervalSwitch = forward; break;
            case 149: ARFRotateGunToTarget = forward; break;
            case 150: ARFRotateHullToTarget = forward; break;
            case 156: ARFSetTargetAsPlayer = forward; break;
            case 167: ARFStartShooting = forward; break;
            case 171: ARFStopShooting = forward; break;
            case 183: ARFToggleShields = forward; break;
            case 187: ARFWeaponTargetInAngle = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Passes each of the 27 forward fields by reference to Resources.ClearDelegate together with
    /// target, covering the init, tick and reset slots of all nine actions.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Resources.ClearDelegate<TickForward>(ref AIFHasField, target);
        Resources.ClearDelegate<TickForward>(ref ATFHasField, target);
        Resources.ClearDelegate<ResetForward>(ref ARFHasField, target);
        Resources.ClearDelegate<TickForward>(ref AIFIntervalSwitch, target);
        Resources.ClearDelegate<TickForward>(ref ATFIntervalSwitch, target);
        Resources.ClearDelegate<ResetForward>(ref ARFIntervalSwitch, target);
        Resources.ClearDelegate<TickForward>(ref AIFRotateGunToTarget, target);
        Resources.ClearDelegate<TickForward>(ref ATFRotateGunToTarget, target);
        Resources.ClearDelegate<ResetForward>(ref ARFRotateGunToTarget, target);
        Resources.ClearDelegate<TickForward>(ref AIFRotateHullToTarget, target);
        Resources.ClearDelegate<TickForward>(ref ATFRotateHullToTarget, target);
        Resources.ClearDelegate<ResetForward>(ref ARFRotateHullToTarget, target);
        Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsPlayer, target);
        Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsPlayer, target);
        Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsPlayer, target);
        Resources.ClearDelegate<TickForward>(ref AIFStartShooting, target);
        Resources.ClearDelegate<TickForward>(ref ATFStartShooting, target);
        Resources.ClearDelegate<ResetForward>(ref ARFStartShooting, target);
        Resources.ClearDelegate<TickForward>(ref AIFStopShooting, target);
        Resources.ClearDelegate<TickForward>(ref ATFStopShooting, target);
        Resources.ClearDelegate<ResetForward>(ref ARFStopShooting, target);
        Resources.ClearDelegate<TickForward>(ref AIFToggleShields, target);
        Resources.ClearDelegate<TickForward>(ref ATFToggleShields, target);
        Resources.ClearDelegate<ResetForward>(ref ARFToggleShields, target);
        Resources.ClearDelegate<TickForward>(ref AIFWeaponTargetInAngle, target);
        Resources.ClearDelegate<TickForward>(ref ATFWeaponTargetInAngle, target);
        Resources.ClearDelegate<ResetForward>(ref ARFWeaponTargetInAngle, target);
    }
    /// <summary>
    /// Binds forwards from target by pairing each supported action ID with an action name through
    /// the base ReflectForwards overload; a null target binds nothing.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if (target != null)
        {
            ReflectForwards(target, 116, "HasFieldAction");
            ReflectForwards(target, 119, "IntervalSwitchAction");
            ReflectForwards(target, 149, "RotateGunToTargetAction");
            ReflectForwards(target, 150, "RotateHullToTargetAction");
            ReflectForwards(target, 156, "SetTargetAsPlayerAction");
            ReflectForwards(target, 167, "StartShootingAction");
            ReflectForwards(target, 171, "StopShootingAction");
            ReflectForwards(target, 183, "ToggleShieldsAction");
            ReflectForwards(target, 187, "WeaponTargetInAngleAction");
        }
    }

    /// <summary>
    /// Step 0 ticks action 156 with parameters "player" and 0. Success or Failure resets the step
    /// so that its next run starts with init again, and Running is passed up unchanged.
    /// </summary>
    BehaveResult Tick0(Tree sender)
    {
        rst0 = true;
        SetActiveComponent(0);
        BehaveResult tick = sender.TickAgent(156, init0, sender, "player", 0f);
        // init0 stays false only while the action is Running, so an action that continues across
        // ticks does not run its init forward again.
        sender.LastTickedAction = 156; sender.LastTicked = 156; init0 = tick != BehaveResult.Running;
        switch(tick)
        {
            case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;
            case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Does nothing unless step 0 has been ticked since its last reset; otherwise it rearms init
    /// and resets action 156 with the same parameters the tick used.
    /// </summary>
    void Reset0(Tree sender)
    {
        if (!rst0) return; init0 = true;
        sender.ResetAgent(156, sender, "player", 0f);
        rst0 = false;
    }
    /// <summary>
    /// Step 1 follows the same pattern as step 0, for action 150 with parameters "player" and 1.
    /// </summary>
    BehaveResult Tick1(Tree sender)
    {
        rst1 = true;
        SetActiveComponent(1);
        BehaveResult tick = sender.TickAgent(150, init1, sender, "player", 1f);
        sender.LastTickedAction = 150; sender.LastTicked = 150; init1 = tick != BehaveResult.Running;
        switch(tick)
        {
            case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
            case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Resets action 150 only if step 1 has started since its last reset.
    /// </summary>
    void Reset1(Tree sender)
    {
        if (!rst1) return; init1 = true;
        sender.ResetAgent(150, sender, "player", 1f);
        rst1 = false;
    }
    /// <summary>
    /// Step 2 follows the same pattern, for action 149 with parameters "player" and 0.
    /// </summary>
    BehaveResult Tick2(Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);
        BehaveResult tick = sender.TickAgent(149, init2, sender, "player", 0f);
        sender.LastTickedAction = 149; sender.LastTicked = 149; init2 = tick != BehaveResult.Running;
        switch(tick)
        {
            case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
            case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Resets action 149 only if step 2 has started since its last reset.
    /// </summary>
    void Reset2(Tree sender)
    {
        if (!rst2) return; init2 = true;
        sender.ResetAgent(149, sender, "player", 0f);
        rst2 = false;
    }
   /// <summary>
   /// Step 3 hands control to the nested tree ref3 instead of an action ID. Its parameter fields
   /// are rewritten before every tick, so each tick sees these values whatever was stored in
   /// between, and ref3 is ticked with the sender's active agent and data. Unlike steps 0 to 2 it
   /// keeps no init flag and does not update LastTickedAction.
   /// </summary>
   BehaveResult Tick3(Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
        ref3.c0p0 = "player"; ref3.c3p0 = 6f; ref3.c3p1 = "player"; ref3.c1p0 = -1f;
        var tick = ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(tick)
        {
            case BehaveResult.Success: Reset3(sender); return BehaveResult.Success;
            case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Resets the nested tree only if step 3 has run since its last reset.
    /// </summary>
    void Reset3(Tree sender)
    {
        if (!rst3) return;
        ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData); rst3 = false;
    }

    /// <summary>
    /// A sequence over steps 0 to 3, selected by idx4. When the current step returns Running, Tick4
    /// passes that on and the same step resumes on the next tick. Failure resets every step and
    /// fails the sequence. On Success idx4 advances, and once it reaches 4 the sequence resets and
    /// succeeds.
    /// </summary>
    BehaveResult Tick4(Tree sender) {
	   rst4 = true;
	   SetActiveComponent(4);
	   BehaveResult b;
	   switch (idx4) {
		   case 0: b = Tick0(sender); break;
		   case 1: b = Tick1(sender); break;
		   case 2: b = Tick2(sender); break;
		   case 3: b = Tick3(sender); break;
		   // An idx4 outside 0 to 3 is treated as finished: the sequence resets and succeeds.
		   default: Reset4(sender); return BehaveResult.Success;
		}
	   switch(b) {
		   case BehaveResult.Success:
			   if (++idx4 >= 4) { Reset4(sender); return BehaveResult.Success; }
           // When step 0 succeeds, the next step starts in the same tick by recursion; when step 1
           // or 2 succeeds, Running is returned and the next step waits for the following tick.
           // Example: idx4 is 0 and Tick0 succeeds, so idx4 becomes 1 and Tick4 recurses into
           // Tick1; if Tick1 then succeeds, idx4 becomes 2 and the call returns Running.
           if (idx4 - 1 == 0) return Tick4(sender);
           if (idx4 - 1 == 3) return Tick4(sender);
           return BehaveResult.Running;
		   case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
		   default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Does nothing unless the sequence has been ticked since its last reset; otherwise it rewinds
	/// idx4 to the first step and resets each step, and each step acts only if it had started.
	/// </summary>
	void Reset4(Tree sender) {
	   if (!rst4) return; idx4 = 0;
	   Reset0(sender);
	   Reset1(sender);
	   Reset2(sender);
	   Reset3(sender);
       rst4 = false;
	}
}
