/*
 * Runs one behaviour tree over an agent: a priority selector whose first branch is a seven-step
 * sequence of agent actions and one nested tree, and whose fallback is an inverted action. Tick
 * publishes the agent and data, walks the Tick9 to Tick7/Tick8 to Tick0–Tick6 chain, and then
 * performs any reset that was asked for during the walk. Leaf steps call sender.TickAgent and
 * sender.ResetAgent with a numeric action id. Those methods switch on the id to call a delegate
 * bound by SetInitForward, SetTickForward, SetResetForward or ReflectForwards, and fall back to
 * the agent's own Tick or Reset when no delegate is bound. Per-node idx, init and rst fields carry
 * progress between ticks, so a node that returned Running resumes where it stopped, and a reset
 * only touches nodes ticked since their last reset.
 */
using System;
using System.Collections.Generic;
using Behave;
using Behave.Runtime;

/// <summary>
/// Derives from Tree, so the runtime drives it through the overridden Tick, Reset, TickAgent,
/// ResetAgent and forward setters. The public c-fields are per-instance action parameters that
/// Reset puts back to their starting values.
/// </summary>
public class BTSL0BehaveLibraryT66 : Tree {
    /* String property */
    public string c0p0 = "target";
    /* Float property */
    public float c1p0 = 10.000000F;
    /* String property */
    public string c1p1 = "target";
    /// <summary>
    /// Each initN flag is the init argument passed on the next TickAgent call for leaf N. It turns
    /// false only while that action is Running and goes back to true when the leaf finishes or is
    /// reset, so a Running action resumes without running its init forward again.
    /// </summary>
    bool init0 = true;
    bool init1 = true;
    bool init2 = true;
    /// <summary>
    /// Nested tree ticked by component 3. It is created with each instance and kept for that
    /// instance's lifetime, and Tick3 sets its c2p0 parameter to 1 before every tick.
    /// </summary>
    BTSL0BehaveLibraryT74 ref3 = new BTSL0BehaveLibraryT74();
    bool init4 = true;
    bool init5 = true;
    bool init6 = true;
    bool init8 = true;
    /// <summary>
    /// Forward delegates, three per action: the AIF field runs when the action is ticked with init
    /// true, ATF runs on every tick, and ARF runs on reset. A null ATF or ARF makes TickAgent or
    /// ResetAgent fall back to the agent's own Tick or Reset. The setters and ReflectForwards fill
    /// these fields in, and ResetForwards hands them to Resources.ClearDelegate.
    /// </summary>
    TickForward AIFHasField = null;
	TickForward ATFHasField = null;
	ResetForward ARFHasField = null;
	TickForward AIFIsDead = null;
	TickForward ATFIsDead = null;
	ResetForward ARFIsDead = null;
	TickForward AIFPlayMobSound = null;
	TickForward ATFPlayMobSound = null;
	ResetForward ARFPlayMobSound = null;
	TickForward AIFPreFire = null;
	TickForward ATFPreFire = null;
	ResetForward ARFPreFire = null;
	TickForward AIFRotateToTarget = null;
	TickForward ATFRotateToTarget = null;
	ResetForward ARFRotateToTarget = null;
	TickForward AIFSetTargetAsPlayer = null;
	TickForward ATFSetTargetAsPlayer = null;
	ResetForward ARFSetTargetAsPlayer = null;
	TickForward AIFStartShooting = null;
	TickForward ATFStartShooting = null;
	ResetForward ARFStartShooting = null;
	TickForward AIFStopRotating = null;
	TickForward ATFStopRotating = null;
	ResetForward ARFStopRotating = null;
	TickForward AIFStopShooting = null;
	TickForward ATFStopShooting = null;
	ResetForward ARFStopShooting = null;
	TickForward AIFStopThrusting = null;
	TickForward ATFStopThrusting = null;
	ResetForward ARFStopThrusting = null;
	TickForward AIFTargetVisible = null;
	TickForward ATFTargetVisible = null;
	ResetForward ARFTargetVisible = null;
	TickForward AIFToggleShields = null;
	TickForward ATFToggleShields = null;
	ResetForward ARFToggleShields = null;
	TickForward AIFWait = null;
	TickForward ATFWait = null;
	ResetForward ARFWait = null;
	TickForward AIFWeaponTargetInAngle = null;
	TickForward ATFWeaponTargetInAngle = null;
	ResetForward ARFWeaponTargetInAngle = null;
    /// <summary>
    /// Each rstN flag is set when node N is ticked and cleared by its ResetN. Resets therefore skip
    /// nodes that have not run since their last reset, and each action's reset is sent at most once
    /// per run.
    /// </summary>
    bool rst0 = false;
    bool rst1 = false;
    bool rst2 = false;
    bool rst3 = false;
    bool rst4 = false;
    bool rst5 = false;
    bool rst6 = false;
    /// <summary>
    /// Index of the next child of sequence node 7, from 0 to 6. A value of 7 means every child
    /// succeeded.
    /// </summary>
    int idx7 = 0;
    bool rst7 = false;
    bool rst8 = false;
    /// <summary>
    /// Index of the child that selector node 9 is trying: 0 for the sequence and 1 for the inverted
    /// fallback. A value of 2 means both children failed.
    /// </summary>
    int idx9 = 0;
    bool rst9 = false;

    /// <summary>
    /// Sets up a tree bound to an agent. The active ids and context get the same values that Reset
    /// writes back, no component is active and no tick is in progress. With reflectAgent true, the
    /// agent is also handed to ReflectForwards, which pairs each action id with a name string.
    /// </summary>
    internal BTSL0BehaveLibraryT66(IAgent agent, ICollection collection, bool reflectAgent) {
        // Core.Init runs before any other member is touched; every constructor calls it.
        Core.Init();
        ActiveCollection = collection;
        ActiveContext = 85;
        LastTicked = LastTickedAction = ActiveID = 188;
        LastTickedDecorator = 189;
        ActiveComponent = -1;
        TickInit = TickActive = false;
        Init(agent);
        if (reflectAgent)
            ReflectForwards(agent);
    }

    /// <summary>
    /// Overload that always reflects forwards from the agent.
    /// </summary>
    internal BTSL0BehaveLibraryT66(IAgent agent, ICollection collection) : this(agent, collection, true) {
    }



    /// <summary>
    /// Builds an instance with no agent, collection or reflected forwards. Beyond the base
    /// constructor and the field initialisers, only Core.Init runs, so ref3 and the property
    /// defaults still exist.
    /// </summary>
    internal BTSL0BehaveLibraryT66() : base() {
        Core.Init();
    }

    /// <summary>
    /// Ties the action ids used below to the library's ActionType enum.
    /// </summary>
    public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
    /// <summary>
    /// The fourteen action ids this tree dispatches. Each id has a case in TickAgent, ResetAgent
    /// and the three forward setters, and any other id takes the TickAgent error branch.
    /// </summary>
    static int[] sa = {
        116, 122, 133, 139, 152, 156, 167, 170, 171, 172, 179, 183, 185, 187
    };
    public override int[] SupportedActions { get { return sa; } }
    public override float Frequency { get { return 1.000000f; } }
    public override string Name { get { return "SL0/1Behaviours/SnipeTarget"; } }
    public override string ToString() { return Name; }
    public override int DataSize { get { return 253; } }
    /// <summary>
    /// Records which node is current. Only component 3 exposes ref3 as ActiveReferenceTree and
    /// every other id clears it, so the reference is set exactly while the nested tree's node is
    /// current.
    /// </summary>
    void SetActiveComponent(int id) {
        ActiveComponent = id;
        switch(id) {
            case 3: ActiveReferenceTree = ref3; break;
            default: ActiveReferenceTree = null; break;
        }
    }

    /// <summary>
    /// Entry point for one tick. The agent, data and time are published only for the duration of
    /// Tick9. TickActive stays true during the walk so that a Reset arriving mid-walk is deferred
    /// instead of undoing nodes part way through.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data) {
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        LastTickTime = Resources.Time;
        BehaveResult result;
        result = Tick9(sender);
        // Clearing these here means ActiveAgent and ActiveData are null between ticks.
        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;
        // TickActive is already false at this point, so a reset requested during the walk runs in
        // full before the result is returned.
        if(ResetRequest) Reset(agent, sender, data);
        return result;
    }

    /// <summary>
    /// Resets the whole tree. If called during a tick, it only sets ResetRequest and returns; Tick
    /// then calls it again once the walk ends.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data) {
        if(TickActive) {
            ResetRequest = true;
            return;
        }
        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;
        // Reset9 cascades to every node ticked since its last reset. It sends each action's reset
        // and puts indices and init flags back to their starting values.
        Reset9(sender);
        ActiveData = null;
        ActiveAgent = null;
        // LastTicked and LastTickedDecorator go back to the same values the constructor sets.
        LastTicked = LastTickedAction = 188;
        LastTickedDecorator = 189;

        ActiveContext = 85;

        // Properties return to their declared defaults, so values a caller changes between ticks
        // last only until the next reset.
        c0p0 = "target";
        c1p0 = 10.000000F;
        c1p1 = "target";
    }

    /// <summary>
    /// Dispatches one action by id. With init true, the init forward runs first, and a Failure from
    /// it skips the tick step entirely. The tick forward, or the sender agent's Tick when none is
    /// bound, then supplies the result. The string and float arguments are visible as
    /// ActiveStringParameter and ActiveFloatParameter only during the call.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter) {
        // Starting at Success makes a missing init forward count as passing, so the tick step
        // still runs.
        BehaveResult result = BehaveResult.Success;
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch(id) {
            // Example: Tick0 calls id 116 with init true. If AIFHasField returns Failure, the case
            // breaks and Failure goes back to Tick0, which resets the leaf and fails the sequence.
            case 116:
                if(init) {
                    if(AIFHasField != null)
                        result = AIFHasField(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFHasField != null)
                    result = ATFHasField(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 122:
                if(init) {
                    if(AIFIsDead != null)
                        result = AIFIsDead(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFIsDead != null)
                    result = ATFIsDead(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 133:
                if(init) {
                    if(AIFPlayMobSound != null)
                        result = AIFPlayMobSound(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFPlayMobSound != null)
                    result = ATFPlayMobSound(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 139:
                if(init) {
                    if(AIFPreFire != null)
                        result = AIFPreFire(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFPreFire != null)
                    result = ATFPreFire(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 152:
                if(init) {
                    if(AIFRotateToTarget != null)
                        result = AIFRotateToTarget(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFRotateToTarget != null)
                    result = ATFRotateToTarget(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 156:
                if(init) {
                    if(AIFSetTargetAsPlayer != null)
                        result = AIFSetTargetAsPlayer(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFSetTargetAsPlayer != null)
                    result = ATFSetTargetAsPlayer(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 167:
                if(init) {
                    if(AIFStartShooting != null)
                        result = AIFStartShooting(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFStartShooting != null)
                    result = ATFStartShooting(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 170:
                if(init) {
                    if(AIFStopRotating != null)
                        result = AIFStopRotating(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFStopRotating != null)
                    result = ATFStopRotating(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 171:
                if(init) {
                    if(AIFStopShooting != null)
                        result = AIFStopShooting(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFStopShooting != null)
                    result = ATFStopShooting(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 172:
                if(init) {
                    if(AIFStopThrusting != null)
                        result = AIFStopThrusting(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFStopThrusting != null)
                    result = ATFStopThrusting(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 179:
                if(init) {
                    if(AIFTargetVisible != null)
                        result = AIFTargetVisible(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFTargetVisible != null)
                    result = ATFTargetVisible(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 183:
                if(init) {
                    if(AIFToggleShields != null)
                        result = AIFToggleShields(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFToggleShields != null)
                    result = ATFToggleShields(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 185:
                if(init) {
                    if(AIFWait != null)
                        result = AIFWait(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFWait != null)
                    result = ATFWait(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 187:
                if(init) {
                    if(AIFWeaponTargetInAngle != null)
                        result = AIFWeaponTargetInAngle(sender);
                    if(result == BehaveResult.Failure)
                        break;
                }
                if(ATFWeaponTargetInAngle != null)
                    result = ATFWeaponTargetInAngle(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            // Ids outside the supported list are logged and treated as Failure rather than thrown.
            default:
                Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
        }
        // These values are restored after every dispatch, including the error branch.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0.000000F;

        return result;
    }

    /// <summary>
    /// Reset counterpart of TickAgent: it calls the reset forward for the id, or the sender agent's
    /// Reset when none is bound. There is no default case, so an unknown id only sets and then
    /// clears the active id and parameters.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter) {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch(id) {
            case 116:
                if(ARFHasField != null)
                    ARFHasField(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 122:
                if(ARFIsDead != null)
                    ARFIsDead(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 133:
                if(ARFPlayMobSound != null)
                    ARFPlayMobSound(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 139:
                if(ARFPreFire != null)
                    ARFPreFire(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 152:
                if(ARFRotateToTarget != null)
                    ARFRotateToTarget(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 156:
                if(ARFSetTargetAsPlayer != null)
                    ARFSetTargetAsPlayer(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 167:
                if(ARFStartShooting != null)
                    ARFStartShooting(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 170:
                if(ARFStopRotating != null)
                    ARFStopRotating(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 171:
                if(ARFStopShooting != null)
                    ARFStopShooting(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 172:
                if(ARFStopThrusting != null)
                    ARFStopThrusting(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 179:
                if(ARFTargetVisible != null)
                    ARFTargetVisible(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 183:
                if(ARFToggleShields != null)
                    ARFToggleShields(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 185:
                if(ARFWait != null)
                    ARFWait(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 187:
                if(ARFWeaponTargetInAngle != null)
                    ARFWeaponTargetInAngle(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
        }
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0.000000F;
    }

    /// <summary>
    /// Binds the delegate used when an action starts. Ids outside the supported list store nothing
    /// and return false. Binding null removes it, so the init step then counts as Success.
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward) {
        switch(id) {
            case 116: AIFHasField = forward; break;
            case 122: AIFIsDead = forward; break;
            case 133: AIFPlayMobSound = forward; break;
            case 139: AIFPreFire = forward; break;
            case 152: AIFRotateToTarget = forward; break;
            case 156: AIFSetTargetAsPlayer = forward; break;
            case 167: AIFStartShooting = forward; break;
            case 170: AIFStopRotating = forward; break;
            case 171: AIFStopShooting = forward; break;
            case 172: AIFStopThrusting = forward; break;
            case 179: AIFTargetVisible = forward; break;
            case 183: AIFToggleShields = forward; break;
            case 185: AIFWait = forward; break;
            case 187: AIFWeaponTargetInAngle = forward; break;
            default: return false;
        }
        return true;
    }

    /// <summary>
    /// Binds the per-tick delegate; null restores the fallback to the agent's Tick. Unknown ids
    /// return false.
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward) {
        switch(id) {
            case 116: ATFHasField = forward; break;
            case 122: ATFIsDead = forward; break;
            case 133: ATFPlayMobSound = forward; break;
            case 139: ATFPreFire = forward; break;
            case 152: ATFRotateToTarget = forward; break;
            case 156: ATFSetTargetAsPlayer = forward; break;
            case 167: ATFStartShooting = forward; break;
            case 170: ATFStopRotating = forward; break;
            case 171: ATFStopShooting = forward; break;
            case 172: ATFStopThrusting = forward; break;
            case 179: ATFTargetVisible = forward; break;
            case 183: ATFToggleShields = forward; break;
            case 185: ATFWait = forward; break;
            case 187: ATFWeaponTargetInAngle = forward; break;
            default: return false;
        }
        return true;
    }

    /// <summary>
    /// Binds the reset delegate; null restores the fallback to the agent's Reset. Unknown ids
    /// return false.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward) {
        switch(id) {
            case 116: ARFHasField = forward; break;
            case 122: ARFIsDead = forward; break;
            case 133: ARFPlayMobSound = forward; break;
            case 139: ARFPreFire = forward; break;
            case 152: ARFRotateToTarget = forward; break;
            case 156: ARFSetTargetAsPlayer = forward; break;
            case 167: ARFStartShooting = forward; break;
            case 170: ARFStopRotating = forward; break;
            case 171: ARFStopShooting = forward; break;
            case 172: ARFStopThrusting = forward; break;
            case 179: ARFTargetVisible = forward; break;
            case 183: ARFToggleShields = forward; break;
            case 185: ARFWait = forward; break;
            case 187: ARFWeaponTargetInAngle = forward; break;
            default: return false;
        }
        return true;
    }

    /// <summary>
    /// Passes all 42 forward fields by reference to Resources.ClearDelegate along with target,
    /// three fields per supported action.
    /// </summary>
    public override void ResetForwards(object target) {
		Resources.ClearDelegate(ref AIFHasField, target);
		Resources.ClearDelegate(ref ATFHasField, target);
		Resources.ClearDelegate(ref ARFHasField, target);
		Resources.ClearDelegate(ref AIFIsDead, target);
		Resources.ClearDelegate(ref ATFIsDead, target);
		Resources.ClearDelegate(ref ARFIsDead, target);
		Resources.ClearDelegate(ref AIFPlayMobSound, target);
		Resources.ClearDelegate(ref ATFPlayMobSound, target);
		Resources.ClearDelegate(ref ARFPlayMobSound, target);
		Resources.ClearDelegate(ref AIFPreFire, target);
		Resources.ClearDelegate(ref ATFPreFire, target);
		Resources.ClearDelegate(ref ARFPreFire, target);
		Resources.ClearDelegate(ref AIFRotateToTarget, target);
		Resources.ClearDelegate(ref ATFRotateToTarget, target);
		Resources.ClearDelegate(ref ARFRotateToTarget, target);
		Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref AIFStartShooting, target);
		Resources.ClearDelegate(ref ATFStartShooting, target);
		Resources.ClearDelegate(ref ARFStartShooting, target);
		Resources.ClearDelegate(ref AIFStopRotating, target);
		Resources.ClearDelegate(ref ATFStopRotating, target);
		Resources.ClearDelegate(ref ARFStopRotating, target);
		Resources.ClearDelegate(ref AIFStopShooting, target);
		Resources.ClearDelegate(ref ATFStopShooting, target);
		Resources.ClearDelegate(ref ARFStopShooting, target);
		Resources.ClearDelegate(ref AIFStopThrusting, target);
		Resources.ClearDelegate(ref ATFStopThrusting, target);
		Resources.ClearDelegate(ref ARFStopThrusting, target);
		Resources.ClearDelegate(ref AIFTargetVisible, target);
		Resources.ClearDelegate(ref ATFTargetVisible, target);
		Resources.ClearDelegate(ref ARFTargetVisible, target);
		Resources.ClearDelegate(ref AIFToggleShields, target);
		Resources.ClearDelegate(ref ATFToggleShields, target);
		Resources.ClearDelegate(ref ARFToggleShields, target);
		Resources.ClearDelegate(ref AIFWait, target);
		Resources.ClearDelegate(ref ATFWait, target);
		Resources.ClearDelegate(ref ARFWait, target);
		Resources.ClearDelegate(ref AIFWeaponTargetInAngle, target);
		Resources.ClearDelegate(ref ATFWeaponTargetInAngle, target);
		Resources.ClearDelegate(ref ARFWeaponTargetInAngle, target);
    }

    /// <summary>
    /// Does nothing for a null target. Otherwise it pairs each supported id with a name string
    /// through the base ReflectForwards overload.
    /// </summary>
    public override void ReflectForwards(object target) {
        if(target != null) {
            ReflectForwards(target, 116, "HasFieldAction");
            ReflectForwards(target, 122, "IsDeadAction");
            ReflectForwards(target, 133, "PlayMobSoundAction");
            ReflectForwards(target, 139, "PreFireAction");
            ReflectForwards(target, 152, "RotateToTargetAction");
            ReflectForwards(target, 156, "SetTargetAsPlayerAction");
            ReflectForwards(target, 167, "StartShootingAction");
            ReflectForwards(target, 170, "StopRotatingAction");
            ReflectForwards(target, 171, "StopShootingAction");
            ReflectForwards(target, 172, "StopThrustingAction");
            ReflectForwards(target, 179, "TargetVisibleAction");
            ReflectForwards(target, 183, "ToggleShieldsAction");
            ReflectForwards(target, 185, "WaitAction");
            ReflectForwards(target, 187, "WeaponTargetInAngleAction");
        }
    }

    /// <summary>
    /// Leaf 0 runs action 116 with the string property c0p0. The call goes through
    /// sender.TickAgent, so when this tree is nested, the outer tree's forwards and agent handle
    /// it, and LastTicked is recorded on that sender. A finished leaf resets itself at once, so its
    /// next run starts with init true.
    /// </summary>
    BehaveResult Tick0(Tree sender) {
        rst0 = true;
        SetActiveComponent(0);
        BehaveResult result = sender.TickAgent(116, init0, sender, c0p0, 0.000000F);
        sender.LastTicked = sender.LastTickedAction = 116;
        // Only a Running result keeps init false. For example, Running, Running, Success gives
        // init values of true, false, false on the three calls, and the reset then sets init back
        // to true.
        init0 = (result != BehaveResult.Running);
        switch(result) {
            case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;
            case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Leaf reset, guarded by rst0 so that a leaf already reset by its own finish is not reset
    /// again by the sequence. It rearms init and sends action 116's reset with the same parameters
    /// the tick used.
    /// </summary>
    void Reset0(Tree sender) {
        if(!rst0)
            return;
        init0 = true;
        sender.ResetAgent(116, sender, c0p0, 0.000000F);
        rst0 = false;
    }

    /// <summary>
    /// Leaf 1 runs action 187 with c1p1 as the string and c1p0 as the float parameter, the two
    /// values Reset restores to their defaults.
    /// </summary>
    BehaveResult Tick1(Tree sender) {
        rst1 = true;
        SetActiveComponent(1);
        BehaveResult result = sender.TickAgent(187, init1, sender, c1p1, c1p0);
        sender.LastTicked = sender.LastTickedAction = 187;
        init1 = (result != BehaveResult.Running);
        switch(result) {
            case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
            case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }

    void Reset1(Tree sender) {
        if(!rst1)
            return;
        init1 = true;
        sender.ResetAgent(187, sender, c1p1, c1p0);
        rst1 = false;
    }

    /// <summary>
    /// Leaf 2 runs action 183 with empty parameters.
    /// </summary>
    BehaveResult Tick2(Tree sender) {
        rst2 = true;
        SetActiveComponent(2);
        BehaveResult result = sender.TickAgent(183, init2, sender, string.Empty, 0.000000F);
        sender.LastTicked = sender.LastTickedAction = 183;
        init2 = (result != BehaveResult.Running);
        switch(result) {
            case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
            case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }

    void Reset2(Tree sender) {
        if(!rst2)
            return;
        init2 = true;
        sender.ResetAgent(183, sender, string.Empty, 0.000000F);
        rst2 = false;
    }

    /// <summary>
    /// Node 3 runs the nested tree instead of an action. Its c2p0 is set to 1 on each tick. It
    /// receives this tree's ActiveAgent and ActiveData, with sender passed as the calling tree, and
    /// no LastTicked update happens here.
    /// </summary>
    BehaveResult Tick3(Tree sender) {
        rst3 = true;
        SetActiveComponent(3);
        ref3.c2p0 = 1.000000F;
        switch(ref3.Tick((ActiveAgent), sender, (ActiveData))) {
            case BehaveResult.Success: Reset3(sender); return BehaveResult.Success;
            case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets ref3 using the sender's agent and data.
    /// </summary>
    void Reset3(Tree sender) {
        if(!rst3)
            return;
        ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst3 = false;
    }

    /// <summary>
    /// Leaf 4 runs action 167 with empty parameters.
    /// </summary>
    BehaveResult Tick4(Tree sender) {
        rst4 = true;
        SetActiveComponent(4);
        BehaveResult result = sender.TickAgent(167, init4, sender, string.Empty, 0.000000F);
        sender.LastTicked = sender.LastTickedAction = 167;
        init4 = (result != BehaveResult.Running);
        switch(result) {
            case BehaveResult.Success: Reset4(sender); return BehaveResult.Success;
            case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }

    void Reset4(Tree sender) {
        if(!rst4)
            return;
        init4 = true;
        sender.ResetAgent(167, sender, string.Empty, 0.000000F);
        rst4 = false;
    }

    /// <summary>
    /// Leaf 5 runs action 133 with float parameter 3, and the reset sends the same value.
    /// </summary>
    BehaveResult Tick5(Tree sender) {
        rst5 = true;
        SetActiveComponent(5);
        BehaveResult result = sender.TickAgent(133, init5, sender, string.Empty, 3.000000F);
        sender.LastTicked = sender.LastTickedAction = 133;
        init5 = (result != BehaveResult.Running);
        switch(result) {
            case BehaveResult.Success: Reset5(sender); return BehaveResult.Success;
            case BehaveResult.Failure: Reset5(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }

    void Reset5(Tree sender) {
        if(!rst5)
            return;
        init5 = true;
        sender.ResetAgent(133, sender, string.Empty, 3.000000F);
        rst5 = false;
    }

    /// <summary>
    /// Leaf 6 runs action 171 with empty parameters. Node 8 calls the same id but keeps its own
    /// init and rst state.
    /// </summary>
    BehaveResult Tick6(Tree sender) {
        rst6 = true;
        SetActiveComponent(6);
        BehaveResult result = sender.TickAgent(171, init6, sender, string.Empty, 0.000000F);
        sender.LastTicked = sender.LastTickedAction = 171;
        init6 = (result != BehaveResult.Running);
        switch(result) {
            case BehaveResult.Success: Reset6(sender); return BehaveResult.Success;
            case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }

    void Reset6(Tree sender) {
        if(!rst6)
            return;
        init6 = true;
        sender.ResetAgent(171, sender, string.Empty, 0.000000F);
        rst6 = false;
    }

    /// <summary>
    /// Sequence over nodes 0 to 6: a Failure anywhere fails and resets the whole sequence, and
    /// Running pauses it at idx7 until the next tick. After a Success it usually recurses to
    /// continue in the same tick, but after nodes 1 and 4 it returns Running. Even when every node
    /// succeeds at once, a pass takes three ticks: nodes 0 and 1, then 2 to 4, then 5 and 6, after
    /// which idx7 reaches 7 and the sequence resets.
    /// </summary>
    BehaveResult Tick7(Tree sender) {
        rst7 = true;
        SetActiveComponent(7);
        switch(idx7) {
            case 0:
                switch(Tick0(sender)) {
                    // After node 0 succeeds, the sequence recurses straight into node 1 within the
                    // same tick.
                    case BehaveResult.Success: idx7++; if(idx7 >= 7) { Reset7(sender); return BehaveResult.Success; } return Tick7(sender);
                    case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
                    default: return BehaveResult.Running;
                }
            case 1:
                switch(Tick1(sender)) {
                    // A Success here ends the tick with Running and idx7 at 2, so the next tick
                    // starts from node 2.
                    case BehaveResult.Success: idx7++; if(idx7 >= 7) { Reset7(sender); return BehaveResult.Success; } return BehaveResult.Running;
                    case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
                    default: return BehaveResult.Running;
                }
            case 2:
                switch(Tick2(sender)) {
                    case BehaveResult.Success: idx7++; if(idx7 >= 7) { Reset7(sender); return BehaveResult.Success; } return Tick7(sender);
                    case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
                    default: return BehaveResult.Running;
                }
            case 3:
                switch(Tick3(sender)) {
                    case BehaveResult.Success: idx7++; if(idx7 >= 7) { Reset7(sender); return BehaveResult.Success; } return Tick7(sender);
                    case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
                    default: return BehaveResult.Running;
                }
            case 4:
                switch(Tick4(sender)) {
                    // Same pause as after node 1: idx7 moves to 5 and the tick ends.
                    case BehaveResult.Success: idx7++; if(idx7 >= 7) { Reset7(sender); return BehaveResult.Success; } return BehaveResult.Running;
                    case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
                    default: return BehaveResult.Running;
                }
            case 5:
                switch(Tick5(sender)) {
                    case BehaveResult.Success: idx7++; if(idx7 >= 7) { Reset7(sender); return BehaveResult.Success; } return Tick7(sender);
                    case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
                    default: return BehaveResult.Running;
                }
            case 6:
                switch(Tick6(sender)) {
                    case BehaveResult.Success: idx7++; if(idx7 >= 7) { Reset7(sender); return BehaveResult.Success; } return Tick7(sender);
                    case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
                    default: return BehaveResult.Running;
                }
            // An idx7 past the last child counts as a completed sequence.
            default:
                Reset7(sender);
                return BehaveResult.Success;
        }
    }

    /// <summary>
    /// Resets the sequence index and all seven children in order. Each child's own rst guard turns
    /// the call into a no-op for children that have not run.
    /// </summary>
    void Reset7(Tree sender) {
        if(!rst7)
            return;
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

    /// <summary>
    /// Node 8 inverts action 171: Success becomes Failure, Failure becomes Success, and Running
    /// passes through. As the selector's second child, it lets the tree succeed when the action
    /// fails.
    /// </summary>
    BehaveResult Tick8(Tree sender) {
        rst8 = true;
        SetActiveComponent(8);
        BehaveResult result = sender.TickAgent(171, init8, sender, string.Empty, 0.000000F);
        sender.LastTicked = sender.LastTickedAction = 171;
        init8 = (result != BehaveResult.Running);
        switch(result) {
            // The leaf is reset whichever way it finishes; only the reported result is swapped.
            case BehaveResult.Success: Reset8(sender); return BehaveResult.Failure;
            case BehaveResult.Failure: Reset8(sender); return BehaveResult.Success;
            default: return BehaveResult.Running;
        }
    }

    void Reset8(Tree sender) {
        if(!rst8)
            return;
        init8 = true;
        sender.ResetAgent(171, sender, string.Empty, 0.000000F);
        rst8 = false;
    }

    /// <summary>
    /// Selector: it tries the sequence first and returns its Success. On Failure it moves to node 8
    /// within the same tick by recursion. The tree fails only when both children fail; for example,
    /// the sequence fails, then action 171 succeeds, so node 8 reports Failure, idx9 reaches 2,
    /// everything resets and Failure is returned. Running from either child keeps idx9, so the next
    /// tick resumes that child.
    /// </summary>
    BehaveResult Tick9(Tree sender) {
        rst9 = true;
        SetActiveComponent(9);
        switch(idx9) {
            case 0:
                switch(Tick7(sender)) {
                    case BehaveResult.Success: Reset9(sender); return BehaveResult.Success;
                    case BehaveResult.Failure: idx9++; if(idx9 >= 2) { Reset9(sender); return BehaveResult.Failure; } return Tick9(sender);
                    default: return BehaveResult.Running;
                }
            case 1:
                switch(Tick8(sender)) {
                    case BehaveResult.Success: Reset9(sender); return BehaveResult.Success;
                    case BehaveResult.Failure: idx9++; if(idx9 >= 2) { Reset9(sender); return BehaveResult.Failure; } return Tick9(sender);
                    default: return BehaveResult.Running;
                }
            // An idx9 of 2 or more counts as both children having failed.
            default:
                Reset9(sender);
                return BehaveResult.Failure;
        }
    }

    /// <summary>
    /// Rewinds the selector index and both branches. It runs whenever the selector finishes and
    /// from the tree-level Reset, guarded by rst9.
    /// </summary>
    void Reset9(Tree sender) {
        if(!rst9)
            return;
        idx9 = 0;
        Reset7(sender);
        Reset8(sender);
        rst9 = false;
    }
}
