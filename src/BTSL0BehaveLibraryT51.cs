/*
 * Runs a fixed behaviour tree for one agent. Tick enters Tick11, a sequence that runs the
 * SetTargetAsPlayer action with "player", then the subtrees ref1 and ref2 with preset parameters,
 * then the selector Tick10. Tick10 first tries the sequence Tick8, which is an inverted
 * TargetDistanceGreaterThan check at 15, StopThrusting, ToggleShields, subtree ref6 and Suicide,
 * and falls back to the Success action. Each leaf sends an action id to sender.TickAgent, which
 * calls the init and tick delegates stored by SetInitForward and SetTickForward, or the agent's
 * own Tick when none is stored. Per-node flags and child indexes persist between ticks so a
 * Running node resumes where it stopped, and the ResetN methods clear them from the root down.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 0109 // Disable the "the member hides inherited member. Use the new keyword if hiding was intended";

public class BTSL0BehaveLibraryT51 : Behave.Runtime.Tree {
    /// <summary>
    /// Each supported action has three delegates: the AIF one is called only on an init tick, the
    /// ATF one on every tick, and the ARF one on reset. A null field makes TickAgent or ResetAgent
    /// fall back to sender.ActiveAgent.
    /// </summary>
    private Behave.Runtime.TickForward AIFHasField;
    private Behave.Runtime.TickForward ATFHasField;
    private Behave.Runtime.ResetForward ARFHasField;
    private Behave.Runtime.TickForward AIFIsDead;
    private Behave.Runtime.TickForward ATFIsDead;
    private Behave.Runtime.ResetForward ARFIsDead;
    private Behave.Runtime.TickForward AIFIsFieldBool;
    private Behave.Runtime.TickForward ATFIsFieldBool;
    private Behave.Runtime.ResetForward ARFIsFieldBool;
    private Behave.Runtime.TickForward AIFPlayMobSound;
    private Behave.Runtime.TickForward ATFPlayMobSound;
    private Behave.Runtime.ResetForward ARFPlayMobSound;
    private Behave.Runtime.TickForward AIFPreFire;
    private Behave.Runtime.TickForward ATFPreFire;
    private Behave.Runtime.ResetForward ARFPreFire;
    private Behave.Runtime.TickForward AIFRotateToTarget;
    private Behave.Runtime.TickForward ATFRotateToTarget;
    private Behave.Runtime.ResetForward ARFRotateToTarget;
    private Behave.Runtime.TickForward AIFSetTargetAsPlayer;
    private Behave.Runtime.TickForward ATFSetTargetAsPlayer;
    private Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
    private Behave.Runtime.TickForward AIFStartBoosting;
    private Behave.Runtime.TickForward ATFStartBoosting;
    private Behave.Runtime.ResetForward ARFStartBoosting;
    private Behave.Runtime.TickForward AIFStopBoosting;
    private Behave.Runtime.TickForward ATFStopBoosting;
    private Behave.Runtime.ResetForward ARFStopBoosting;
    private Behave.Runtime.TickForward AIFStopRotating;
    private Behave.Runtime.TickForward ATFStopRotating;
    private Behave.Runtime.ResetForward ARFStopRotating;
    private Behave.Runtime.TickForward AIFStopThrusting;
    private Behave.Runtime.TickForward ATFStopThrusting;
    private Behave.Runtime.ResetForward ARFStopThrusting;
    private Behave.Runtime.TickForward AIFSuccess;
    private Behave.Runtime.TickForward ATFSuccess;
    private Behave.Runtime.ResetForward ARFSuccess;
    private Behave.Runtime.TickForward AIFSuicide;
    private Behave.Runtime.TickForward ATFSuicide;
    private Behave.Runtime.ResetForward ARFSuicide;
    private Behave.Runtime.TickForward AIFTargetDistanceGreaterThan;
    private Behave.Runtime.TickForward ATFTargetDistanceGreaterThan;
    private Behave.Runtime.ResetForward ARFTargetDistanceGreaterThan;
    private Behave.Runtime.TickForward AIFTargetInAngle;
    private Behave.Runtime.TickForward ATFTargetInAngle;
    private Behave.Runtime.ResetForward ARFTargetInAngle;
    private Behave.Runtime.TickForward AIFTargetVisible;
    private Behave.Runtime.TickForward ATFTargetVisible;
    private Behave.Runtime.ResetForward ARFTargetVisible;
    private Behave.Runtime.TickForward AIFThrustToTarget;
    private Behave.Runtime.TickForward ATFThrustToTarget;
    private Behave.Runtime.ResetForward ARFThrustToTarget;
    private Behave.Runtime.TickForward AIFToggleShields;
    private Behave.Runtime.TickForward ATFToggleShields;
    private Behave.Runtime.ResetForward ARFToggleShields;
    private Behave.Runtime.TickForward AIFWait;
    private Behave.Runtime.TickForward ATFWait;
    private Behave.Runtime.ResetForward ARFWait;
    /// <summary>
    /// rstN is set when node N is ticked and cleared by ResetN. A reset of a node that has not run
    /// since its last reset therefore returns at once and calls neither ResetAgent nor the
    /// subtree's Reset.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    private bool rst3;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    private bool rst7;
    /// <summary>
    /// Index of the Tick8 child to tick next: 0 to 4 map to Tick3 to Tick7, and Reset8 sets it back
    /// to 0.
    /// </summary>
    private int idx8;
    private bool rst8;
    private bool rst9;
    /// <summary>
    /// Index of the Tick10 child to tick next: 0 is Tick8 and 1 is Tick9.
    /// </summary>
    private int idx10;
    private bool rst10;
    /// <summary>
    /// Index of the Tick11 child to tick next: 0 is Tick0, 1 is Tick1, 2 is Tick2 and 3 is Tick10.
    /// </summary>
    private int idx11;
    private bool rst11;

    /// <summary>
    /// Sets ActiveContext, ActiveID and the LastTicked fields to the same values that Reset
    /// restores, so a new tree and a reset tree start from the same state. Init(agent) runs after
    /// that state is set, and ReflectForwards runs last.
    /// </summary>
    internal BTSL0BehaveLibraryT51(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) {
        // Sets again the init flags and subtree instances that the field initializers below also
        // assign. Every leaf therefore starts with an init tick, and each subtree is a new
        // instance.
        init0 = true;
        ref1 = new BTSL0BehaveLibraryT45();
        ref2 = new BTSL0BehaveLibraryT62();
        init3 = true;
        init4 = true;
        init5 = true;
        ref6 = new BTSL0BehaveLibraryT74();
        init7 = true;
        init9 = true;
        Behave.Runtime.Core.Init();
        ActiveCollection = collection;
        ActiveContext = 85;
        LastTickedAction = LastTicked = ActiveID = 188;
        LastTickedDecorator = 189;
        ActiveComponent = -1;
        TickInit = TickActive = false;
        Init(agent);
        if(reflectAgent) {
			// The agent itself is passed as the target, so delegates are looked up on the agent
			// that was just passed to Init.
			ReflectForwards(agent);
		}
    }
    /// <summary>
    /// Same as the three-argument constructor with reflectAgent set to true.
    /// </summary>
    internal BTSL0BehaveLibraryT51(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true) {
    }
    /// <summary>
    /// initN is the init argument given to TickAgent for leaf N. It is true before the first tick
    /// and again after that leaf returns Success or Failure, and false while the leaf is Running.
    /// </summary>
    private bool init0 = true; private BTSL0BehaveLibraryT45 ref1 = new BTSL0BehaveLibraryT45();
    private BTSL0BehaveLibraryT62 ref2 = new BTSL0BehaveLibraryT62();
    private bool init3 = true;
    private bool init4 = true;
    private bool init5 = true;
    private BTSL0BehaveLibraryT74 ref6 = new BTSL0BehaveLibraryT74();
    private bool init7 = true;
    private bool init9 = true;
    /// <summary>
    /// Apart from the field initializers, this only calls Core.Init. No agent, collection or
    /// context is set and Init is not called, unlike the other two constructors.
    /// </summary>
    internal BTSL0BehaveLibraryT51() {
        Behave.Runtime.Core.Init();
    }
    /// <summary>
    /// Action ids this tree can dispatch. The same 19 ids are the cases of TickAgent, ResetAgent
    /// and the three SetXForward methods, so adding or removing an action means changing all of
    /// them together.
    /// </summary>
    private static int[] sa = new int[] {116, 122, 123, 133, 139, 152, 156, 165, 168, 170, 172, 173, 174, 176, 177, 179, 182, 183, 185};
    public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
    public override int[] SupportedActions { get { return sa; } }
    public override float Frequency { get { return 1f; } }
    /// <summary>
    /// Also returned by ToString.
    /// </summary>
    public override string Name { get { return "SL0/1Behaviours/KamikazePlayer"; } }
    public override string ToString() { return Name; }
    public override int DataSize { get { return  446; } }
    /// <summary>
    /// ActiveReferenceTree points at a subtree instance only for components 1, 2 and 6, which tick
    /// ref1, ref2 and ref6. Every other id, leaf or composite, sets it to null, so it never keeps
    /// pointing at a subtree after another node is entered.
    /// </summary>
    private void SetActiveComponent(int id) {
        ActiveComponent = id;
        switch(id){
            case 1: ActiveReferenceTree = ref1; break;
            case 2: ActiveReferenceTree = ref2; break;
            case 6: ActiveReferenceTree = ref6; break;
            default: ActiveReferenceTree = null; break;
        }
    }
    /// <summary>
    /// TickActive, ActiveAgent and ActiveData are set only for the length of Tick11 and cleared
    /// afterwards. A Reset that arrives while TickActive is true is stored in ResetRequest and
    /// carried out here, after the whole tree has been evaluated, so no node is reset in the middle
    /// of its own tick.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        // LastTickTime records Resources.Time at the start of the tick, before any node runs.
        LastTickTime = Behave.Runtime.Resources.Time;
        // The incoming sender is passed on, not this, so leaves call sender.TickAgent. When
        // another tree ticks this one, the actions are dispatched through that tree's delegates
        // and parameters.
        var result = Tick11(sender);
        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;
        // The deferred reset uses the same agent, sender and data as the tick that requested it.
        if(ResetRequest) {
            Reset(agent, sender, data);
        }
        return result;
    }
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // A reset requested during a tick only sets ResetRequest; Tick calls Reset again once
        // evaluation has finished and TickActive is false.
        if(TickActive) { ResetRequest = true; return; }
        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;
        // Reset11 reaches every node through its child resets, and only nodes whose rst flag is
        // set do any work.
        Reset11(sender);
        ActiveData = null;
        ActiveAgent = null;
        LastTickedAction = LastTicked = 188;
        LastTickedDecorator = 189;
        ActiveContext = 85;
    }
    /// <summary>
    /// Runs one action by id. On an init tick the init delegate runs first; if it returns Failure,
    /// the tick delegate is skipped and Failure is returned. result starts as Success, so when no
    /// init delegate is stored the tick goes ahead. For example, with id 176, init true and an init
    /// delegate that returns Running, Running is not Failure, so the tick delegate also runs in the
    /// same call and its result is returned.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
        // ActiveID, TickInit and the two parameters are visible to the called delegate or agent
        // only during this call. They are restored after the switch.
        ActiveID = id; TickInit = init; ActiveStringParameter = stringParameter; ActiveFloatParameter = floatParameter;
        switch(id) {
            case 165: if(init) { if(AIFStartBoosting != null) result = AIFStartBoosting(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFStartBoosting != null) result = ATFStartBoosting(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 168: if(init) { if(AIFStopBoosting != null) result = AIFStopBoosting(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFStopBoosting != null) result = ATFStopBoosting(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 170: if(init) { if(AIFStopRotating != null) result = AIFStopRotating(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFStopRotating != null) result = ATFStopRotating(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 172: if(init) { if(AIFStopThrusting != null) result = AIFStopThrusting(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFStopThrusting != null) result = ATFStopThrusting(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 173: if(init) { if(AIFSuccess != null) result = AIFSuccess(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFSuccess != null) result = ATFSuccess(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 174: if(init) { if(AIFSuicide != null) result = AIFSuicide(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFSuicide != null) result = ATFSuicide(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 176: if(init) { if(AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFTargetDistanceGreaterThan != null) result = ATFTargetDistanceGreaterThan(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 177: if(init) { if(AIFTargetInAngle != null) result = AIFTargetInAngle(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFTargetInAngle != null) result = ATFTargetInAngle(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 179: if(init) { if(AIFTargetVisible != null) result = AIFTargetVisible(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFTargetVisible != null) result = ATFTargetVisible(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 182: if(init) { if(AIFThrustToTarget != null) result = AIFThrustToTarget(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFThrustToTarget != null) result = ATFThrustToTarget(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 183: if(init) { if(AIFToggleShields != null) result = AIFToggleShields(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFToggleShields != null) result = ATFToggleShields(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 185: if(init) { if(AIFWait != null) result = AIFWait(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFWait != null) result = ATFWait(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 122: if(init) { if(AIFIsDead != null) result = AIFIsDead(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFIsDead != null) result = ATFIsDead(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 123: if(init) { if(AIFIsFieldBool != null) result = AIFIsFieldBool(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFIsFieldBool != null) result = ATFIsFieldBool(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 116: if(init) { if(AIFHasField != null) result = AIFHasField(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFHasField != null) result = ATFHasField(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 133: if(init) { if(AIFPlayMobSound != null) result = AIFPlayMobSound(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFPlayMobSound != null) result = ATFPlayMobSound(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 139: if(init) { if(AIFPreFire != null) result = AIFPreFire(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFPreFire != null) result = ATFPreFire(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 152: if(init) { if(AIFRotateToTarget != null) result = AIFRotateToTarget(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFRotateToTarget != null) result = ATFRotateToTarget(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            case 156: if(init) { if(AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender); if(result == Behave.Runtime.BehaveResult.Failure) break; }
                      if(ATFSetTargetAsPlayer != null) result = ATFSetTargetAsPlayer(sender);
                      else result = sender.ActiveAgent.Tick(sender);
                      break;
            // An id outside the supported set is logged and treated as Failure, which makes the
            // calling leaf fail and reset.
            default: Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                     result = Behave.Runtime.BehaveResult.Failure;
                     break;
        }
        // Puts back the same ActiveID value the constructor sets and clears the parameters, so
        // they do not leak into the next action.
        ActiveID = 188; ActiveStringParameter = string.Empty; ActiveFloatParameter = 0f;
        return result;
    }
    /// <summary>
    /// Works like TickAgent but for resets: it calls the reset delegate for id or, when that is
    /// null, sender.ActiveAgent.Reset(sender). Unlike TickAgent, an unknown id is ignored without
    /// logging.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        ActiveID = id; ActiveStringParameter = stringParameter; ActiveFloatParameter = floatParameter;
        switch(id) {
            case 165: if(ARFStartBoosting != null) ARFStartBoosting(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 168: if(ARFStopBoosting != null) ARFStopBoosting(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 170: if(ARFStopRotating != null) ARFStopRotating(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 172: if(ARFStopThrusting != null) ARFStopThrusting(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 173: if(ARFSuccess != null) ARFSuccess(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 174: if(ARFSuicide != null) ARFSuicide(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 176: if(ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 177: if(ARFTargetInAngle != null) ARFTargetInAngle(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 179: if(ARFTargetVisible != null) ARFTargetVisible(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 182: if(ARFThrustToTarget != null) ARFThrustToTarget(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 183: if(ARFToggleShields != null) ARFToggleShields(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 185: if(ARFWait != null) ARFWait(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 122: if(ARFIsDead != null) ARFIsDead(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 123: if(ARFIsFieldBool != null) ARFIsFieldBool(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 116: if(ARFHasField != null) ARFHasField(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 133: if(ARFPlayMobSound != null) ARFPlayMobSound(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 139: if(ARFPreFire != null) ARFPreFire(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 152: if(ARFRotateToTarget != null) ARFRotateToTarget(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            case 156: if(ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender);
                      else sender.ActiveAgent.Reset(sender);
                      break;
            default: break;
        }
        ActiveID = 188; ActiveStringParameter = string.Empty; ActiveFloatParameter = 0f;
    }
    /// <summary>
    /// Stores the init-tick delegate for a supported id and returns true. It returns false and
    /// stores nothing for any other id. Storing null makes TickAgent skip the init step, because
    /// result then stays Success.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward) {
        switch(id) {
            case 165: AIFStartBoosting = forward; break;
            case 168: AIFStopBoosting = forward; break;
            case 170: AIFStopRotating = forward; break;
            case 172: AIFStopThrusting = forward; break;
            case 173: AIFSuccess = forward; break;
            case 174: AIFSuicide = forward; break;
            case 176: AIFTargetDistanceGreaterThan = forward; break;
            case 177: AIFTargetInAngle = forward; break;
            case 179: AIFTargetVisible = forward; break;
            case 182: AIFThrustToTarget = forward; break;
            case 183: AIFToggleShields = forward; break;
            case 185: AIFWait = forward; break;
            case 122: AIFIsDead = forward; break;
            case 123: AIFIsFieldBool = forward; break;
            case 116: AIFHasField = forward; break;
            case 133: AIFPlayMobSound = forward; break;
            case 139: AIFPreFire = forward; break;
            case 152: AIFRotateToTarget = forward; break;
            case 156: AIFSetTargetAsPlayer = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Stores the per-tick delegate for a supported id. A null value makes TickAgent call
    /// sender.ActiveAgent.Tick instead, and an unsupported id returns false.
    /// </summary>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward) {
        switch(id) {
            case 165: ATFStartBoosting = forward; break;
            case 168: ATFStopBoosting = forward; break;
            case 170: ATFStopRotating = forward; break;
            case 172: ATFStopThrusting = forward; break;
            case 173: ATFSuccess = forward; break;
            case 174: ATFSuicide = forward; break;
            case 176: ATFTargetDistanceGreaterThan = forward; break;
            case 177: ATFTargetInAngle = forward; break;
            case 179: ATFTargetVisible = forward; break;
            case 182: ATFThrustToTarget = forward; break;
            case 183: ATFToggleShields = forward; break;
            case 185: ATFWait = forward; break;
            case 122: ATFIsDead = forward; break;
            case 123: ATFIsFieldBool = forward; break;
            case 116: ATFHasField = forward; break;
            case 133: ATFPlayMobSound = forward; break;
            case 139: ATFPreFire = forward; break;
            case 152: ATFRotateToTarget = forward; break;
            case 156: ATFSetTargetAsPlayer = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Stores the reset delegate for a supported id. A null value makes ResetAgent call
    /// sender.ActiveAgent.Reset instead, and an unsupported id returns false.
    /// </summary>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward) {
        switch(id) {
            case 165: ARFStartBoosting = forward; break;
            case 168: ARFStopBoosting = forward; break;
            case 170: ARFStopRotating = forward; break;
            case 172: ARFStopThrusting = forward; break;
            case 173: ARFSuccess = forward; break;
            case 174: ARFSuicide = forward; break;
            case 176: ARFTargetDistanceGreaterThan = forward; break;
            case 177: ARFTargetInAngle = forward; break;
            case 179: ARFTargetVisible = forward; break;
            case 182: ARFThrustToTarget = forward; break;
            case 183: ARFToggleShields = forward; break;
            case 185: ARFWait = forward; break;
            case 122: ARFIsDead = forward; break;
            case 123: ARFIsFieldBool = forward; break;
            case 116: ARFHasField = forward; break;
            case 133: ARFPlayMobSound = forward; break;
            case 139: ARFPreFire = forward; break;
            case 152: ARFRotateToTarget = forward; break;
            case 156: ARFSetTargetAsPlayer = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Passes each of the 57 delegate fields by reference, together with target, to
    /// Resources.ClearDelegate. These cover the init, tick and reset delegates of all 19 actions.
    /// </summary>
    public override void ResetForwards(object target) {
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFHasField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFHasField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFHasField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRotateToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRotateToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRotateToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSuicide, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSuicide, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSuicide, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetVisible, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetVisible, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetVisible, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFThrustToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFThrustToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFThrustToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWait, target);
    }
    /// <summary>
    /// Does nothing for a null target. Otherwise it calls the three-argument overload once for each
    /// of the 19 supported ids, the same ids as in sa, each with its name string.
    /// </summary>
    public override void ReflectForwards(object target) {
        if(target != null) {
            ReflectForwards(target, 116, "HasFieldAction");
            ReflectForwards(target, 122, "IsDeadAction");
            ReflectForwards(target, 123, "IsFieldBoolAction");
            ReflectForwards(target, 133, "PlayMobSoundAction");
            ReflectForwards(target, 139, "PreFireAction");
            ReflectForwards(target, 152, "RotateToTargetAction");
            ReflectForwards(target, 156, "SetTargetAsPlayerAction");
            ReflectForwards(target, 165, "StartBoostingAction");
            ReflectForwards(target, 168, "StopBoostingAction");
            ReflectForwards(target, 170, "StopRotatingAction");
            ReflectForwards(target, 172, "StopThrustingAction");
            ReflectForwards(target, 173, "SuccessAction");
            ReflectForwards(target, 174, "SuicideAction");
            ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
            ReflectForwards(target, 177, "TargetInAngleAction");
            ReflectForwards(target, 179, "TargetVisibleAction");
            ReflectForwards(target, 182, "ThrustToTargetAction");
            ReflectForwards(target, 183, "ToggleShieldsAction");
            ReflectForwards(target, 185, "WaitAction");
        }
    }
    /// <summary>
    /// Leaf for action 156 with the string parameter "player". sender.LastTickedAction and
    /// sender.LastTicked are updated after the call, whatever the result.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender) {
        rst0 = true;
        SetActiveComponent(0); var result = sender.TickAgent(156, init0, sender, "player", 0f);
        sender.LastTickedAction = sender.LastTicked = 156;
        // The assignment stores in init0 whether the action finished. Both branches of the
        // conditional yield the same value as result, so the switch sees result unchanged.
        switch((init0 = result != Behave.Runtime.BehaveResult.Running) ? result : Behave.Runtime.BehaveResult.Running) {
            // A finished action resets itself through Reset0, which sets init0 back to true and
            // calls ResetAgent(156) before the result is returned. Running keeps init0 false, so
            // the next tick skips the init delegate.
            case Behave.Runtime.BehaveResult.Success: Reset0(sender); return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure: Reset0(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// The rst0 guard makes ResetAgent(156) run at most once per tick/reset cycle. For example,
    /// when Tick0 has already reset itself and Reset11 later calls Reset0 again, the second call
    /// returns at once.
    /// </summary>
    private void Reset0(Behave.Runtime.Tree sender) {
        if(!rst0) return;
        init0 = true;
        sender.ResetAgent(156, sender, "player", 0f);
        rst0 = false;
    }
    /// <summary>
    /// Runs subtree ref1 with sender's active agent and data, and with sender as its sender. A
    /// finished result resets ref1 and is passed up unchanged; Running passes up as Running.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender) {
        rst1 = true;
        SetActiveComponent(1); 
        // These values are written before every tick of ref1, so anything that changes ref1.c1p0
        // or ref1.c7p0 between ticks is overwritten.
        ref1.c1p0 = 2f;
        ref1.c7p0 = 0.5f;
        switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case Behave.Runtime.BehaveResult.Success: Reset1(sender); return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure: Reset1(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset1(Behave.Runtime.Tree sender) {
        if(!rst1) return;
        ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst1 = false;
    }
    /// <summary>
    /// Runs subtree ref2 the same way as Tick1, after writing its parameters.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender) {
        rst2 = true;
        SetActiveComponent(2); 
        // The five string parameters all get "player", and the floats get 60, 20 and 0. They are
        // written again before every tick.
        ref2.c0p0 = "player";
        ref2.c1p0 = "player";
        ref2.c1p1 = 60f;
        ref2.c2p0 = "player";
        ref2.c2p1 = 20f;
        ref2.c3p0 = "player";
        ref2.c3p1 = 0f;
        ref2.c4p0 = "player";
        switch(ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case Behave.Runtime.BehaveResult.Success: Reset2(sender); return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure: Reset2(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset2(Behave.Runtime.Tree sender) {
        if(!rst2) return;
        ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst2 = false;
    }
    /// <summary>
    /// Inverter around action 176 with "player" and 15. The action's Success becomes Failure and
    /// its Failure becomes Success, while Running passes through. Tick8 can therefore move past its
    /// first child only when the TargetDistanceGreaterThan action fails.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender) {
        rst3 = true;
        // The ResetAgent call in Reset3 passes the same "player" and 15, so the reset delegate
        // sees the same parameters as the tick.
        SetActiveComponent(3); var result = sender.TickAgent(176, init3, sender, "player", 15f);
        sender.LastTickedAction = sender.LastTicked = 176;
        switch((init3 = result != Behave.Runtime.BehaveResult.Running) ? result : Behave.Runtime.BehaveResult.Running) {
            case Behave.Runtime.BehaveResult.Success: Reset3(sender); return Behave.Runtime.BehaveResult.Failure;
            case Behave.Runtime.BehaveResult.Failure: Reset3(sender); return Behave.Runtime.BehaveResult.Success;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset3(Behave.Runtime.Tree sender) {
        if(!rst3) return;
        init3 = true;
        sender.ResetAgent(176, sender, "player", 15f);
        rst3 = false;
    }
    /// <summary>
    /// Leaf for action 172 with no parameters, and the same init and reset handling as Tick0.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender) {
        rst4 = true;
        SetActiveComponent(4); var result = sender.TickAgent(172, init4, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 172;
        switch((init4 = result != Behave.Runtime.BehaveResult.Running) ? result : Behave.Runtime.BehaveResult.Running) {
            case Behave.Runtime.BehaveResult.Success: Reset4(sender); return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure: Reset4(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset4(Behave.Runtime.Tree sender) {
        if(!rst4) return;
        init4 = true;
        sender.ResetAgent(172, sender, string.Empty, 0f);
        rst4 = false;
    }
    /// <summary>
    /// Leaf for action 183 with no parameters, and the same init and reset handling as Tick0.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender) {
        rst5 = true;
        SetActiveComponent(5); var result = sender.TickAgent(183, init5, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 183;
        switch((init5 = result != Behave.Runtime.BehaveResult.Running) ? result : Behave.Runtime.BehaveResult.Running) {
            case Behave.Runtime.BehaveResult.Success: Reset5(sender); return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure: Reset5(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset5(Behave.Runtime.Tree sender) {
        if(!rst5) return;
        init5 = true;
        sender.ResetAgent(183, sender, string.Empty, 0f);
        rst5 = false;
    }
    /// <summary>
    /// Runs subtree ref6 after writing c2p0 = 0.75. Its result passes up unchanged, and a finished
    /// result resets ref6.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender) {
        rst6 = true;
        SetActiveComponent(6); 
        ref6.c2p0 = 0.75f;
        switch(ref6.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case Behave.Runtime.BehaveResult.Success: Reset6(sender); return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure: Reset6(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset6(Behave.Runtime.Tree sender) {
        if(!rst6) return;
        ref6.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst6 = false;
    }
    /// <summary>
    /// Leaf for action 174 with no parameters, and the same init and reset handling as Tick0.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender) {
        rst7 = true;
        SetActiveComponent(7); var result = sender.TickAgent(174, init7, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 174;
        switch((init7 = result != Behave.Runtime.BehaveResult.Running) ? result : Behave.Runtime.BehaveResult.Running) {
            case Behave.Runtime.BehaveResult.Success: Reset7(sender); return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure: Reset7(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset7(Behave.Runtime.Tree sender) {
        if(!rst7) return;
        init7 = true;
        sender.ResetAgent(174, sender, string.Empty, 0f);
        rst7 = false;
    }
    /// <summary>
    /// Sequence over Tick3, Tick4, Tick5, Tick6 and Tick7 in idx8 order. Failure of any child
    /// resets the whole sequence and returns Failure. Running returns Running with idx8 kept, so
    /// the same child is ticked on the next call.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender) {
        rst8 = true;
        SetActiveComponent(8); var result = Behave.Runtime.BehaveResult.Success;
        switch(idx8) {
            case 0: result = Tick3(sender); break;
            case 1: result = Tick4(sender); break;
            case 2: result = Tick5(sender); break;
            case 3: result = Tick6(sender); break;
            case 4: result = Tick7(sender); break;
            // An idx8 beyond 4 is treated as a completed sequence: it is reset and Success is
            // returned.
            default: Reset8(sender); return Behave.Runtime.BehaveResult.Success;
        }
        switch(result) {
            // After a child succeeds, idx8 moves on, and reaching 5 means all children succeeded.
            // Otherwise the inner switch decides whether to run the next child now. It lists idx8
            // - 1 values 1 to 4, so after Tick3 succeeds (idx8 becomes 1, idx8 - 1 is 0) no case
            // matches: Running is returned and Tick4 runs on the next tick. After Tick4, Tick5 or
            // Tick6 succeeds, the next child runs in the same call.
            case Behave.Runtime.BehaveResult.Success: if(++idx8 >= 5) { Reset8(sender); return Behave.Runtime.BehaveResult.Success; }
                        switch(idx8 - 1) {
                            case 1: return Tick8(sender);
                            case 2: return Tick8(sender);
                            case 3: return Tick8(sender);
                            case 4: return Tick8(sender);
                        }
                        return Behave.Runtime.BehaveResult.Running;
            case Behave.Runtime.BehaveResult.Failure: Reset8(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sets idx8 back to 0 and then resets every child, not only those reached. The rst flag of
    /// each child turns resets of children that were not reached into no-ops.
    /// </summary>
    private void Reset8(Behave.Runtime.Tree sender) {
        if(!rst8) return;
        idx8 = 0;
        Reset3(sender);
        Reset4(sender);
        Reset5(sender);
        Reset6(sender);
        Reset7(sender);
        rst8 = false;
    }
    /// <summary>
    /// Leaf for action 173 with no parameters, and the same init and reset handling as Tick0.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender) {
        rst9 = true;
        SetActiveComponent(9); var result = sender.TickAgent(173, init9, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 173;
        switch((init9 = result != Behave.Runtime.BehaveResult.Running) ? result : Behave.Runtime.BehaveResult.Running) {
            case Behave.Runtime.BehaveResult.Success: Reset9(sender); return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure: Reset9(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset9(Behave.Runtime.Tree sender) {
        if(!rst9) return;
        init9 = true;
        sender.ResetAgent(173, sender, string.Empty, 0f);
        rst9 = false;
    }
    /// <summary>
    /// Selector that tries Tick8 and, only if Tick8 fails, Tick9. Success of either child resets
    /// the selector and returns Success. If both fail, idx10 reaches 2 and the selector resets and
    /// returns Failure.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender) {
        rst10 = true;
        SetActiveComponent(10); var result = Behave.Runtime.BehaveResult.Success;
        switch(idx10) {
            case 0: result = Tick8(sender); break;
            case 1: result = Tick9(sender); break;
            // An idx10 beyond 1 is treated as all children having failed.
            default: Reset10(sender); return Behave.Runtime.BehaveResult.Failure;
        }
        switch(result) {
            case Behave.Runtime.BehaveResult.Failure: if(++idx10 >= 2) { Reset10(sender); return Behave.Runtime.BehaveResult.Failure; }
                        // After Tick8 fails, idx10 is 1 and idx10 - 1 is 0, which matches a case,
                        // so Tick9 runs in the same tick instead of waiting for the next one.
                        switch(idx10 - 1) {
                            case 0: return Tick10(sender);
                            case 1: return Tick10(sender);
                        }
                        return Behave.Runtime.BehaveResult.Running;
            case Behave.Runtime.BehaveResult.Success: Reset10(sender); return Behave.Runtime.BehaveResult.Success;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sets idx10 back to 0 and resets both branches. Reset8 in turn resets Tick3 to Tick7.
    /// </summary>
    private void Reset10(Behave.Runtime.Tree sender) {
        if(!rst10) return;
        idx10 = 0;
        Reset8(sender);
        Reset9(sender);
        rst10 = false;
    }
    /// <summary>
    /// Root sequence over Tick0, Tick1, Tick2 and Tick10. After any child except the last succeeds,
    /// idx11 - 1 is 0, 1 or 2, all of which are listed, so the next child starts in the same tick.
    /// For example, if Tick0 and Tick1 succeed and Tick2 returns Running, idx11 is 2 and Tick
    /// returns Running. The next Tick then resumes at Tick2 without running Tick0 or Tick1 again.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender) {
        rst11 = true;
        SetActiveComponent(11); var result = Behave.Runtime.BehaveResult.Success;
        switch(idx11) {
            case 0: result = Tick0(sender); break;
            case 1: result = Tick1(sender); break;
            case 2: result = Tick2(sender); break;
            case 3: result = Tick10(sender); break;
            default: Reset11(sender); return Behave.Runtime.BehaveResult.Success;
        }
        switch(result) {
            // Reaching 4 means all four children succeeded. The whole tree is reset, so the next
            // Tick starts again at Tick0 with every init flag true.
            case Behave.Runtime.BehaveResult.Success: if(++idx11 >= 4) { Reset11(sender); return Behave.Runtime.BehaveResult.Success; }
                        switch(idx11 - 1) {
                            case 0: return Tick11(sender);
                            case 1: return Tick11(sender);
                            case 2: return Tick11(sender);
                            case 3: return Tick11(sender);
                        }
                        return Behave.Runtime.BehaveResult.Running;
            // Any failing child resets the whole tree, including children that finished earlier,
            // so the next Tick starts again at Tick0.
            case Behave.Runtime.BehaveResult.Failure: Reset11(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sets idx11 back to 0 and resets all four children. Reset10 continues into Reset8 and Reset9,
    /// so one call reaches every node, and the rst flags limit the work to nodes that ran.
    /// </summary>
    private void Reset11(Behave.Runtime.Tree sender) {
        if(!rst11) return;
        idx11 = 0;
        Reset0(sender);
        Reset1(sender);
        Reset2(sender);
        Reset10(sender);
        rst11 = false;
    }
}
