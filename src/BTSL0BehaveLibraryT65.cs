/*
 * Runs a fixed behaviour tree written as plain methods. Tick enters the root sequence Tick8, which
 * goes through four steps in order: a leaf that sets the player as target, two configured
 * reference subtrees, and a selector. The selector first tries a sequence of a third subtree plus
 * a "shotted" bool put, and falls back to a SUCCESS leaf. Each node N keeps its progress in
 * fields, so a Running node resumes on the next Tick instead of starting over. Leaves go through
 * sender.TickAgent and ResetAgent, which route each action id to init, tick and reset delegates
 * stored per action, or to the agent when a delegate is null. A Reset asked for during Tick waits
 * until the tick ends.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;
using static BLSL0BehaveLibrary;

// Behaviour Tree Library
public class BTSL0BehaveLibraryT65 : Tree
{
  	
 	
 	/// <summary>
 	/// Each supported action has three delegate slots. The AIF slot is set by SetInitForward and
 	/// run by TickAgent only on a leaf's init tick. The ATF slot is set by SetTickForward and the
 	/// ARF slot by SetResetForward. When an ATF or ARF slot is null, TickAgent or ResetAgent falls
 	/// back to the agent's own Tick or Reset. A null AIF slot simply skips the init step.
 	/// </summary>
 	private TickForward AIFHasField;
 	private TickForward ATFHasField;
 	private ResetForward ARFHasField;
 	
 	
 	private TickForward AIFIsDead;
 	private TickForward ATFIsDead;
 	private ResetForward ARFIsDead;
 	
 	
 	private TickForward AIFIsFieldBool;
 	private TickForward ATFIsFieldBool;
 	private ResetForward ARFIsFieldBool;
 	
 	
 	private TickForward AIFPlayMobSound;
 	private TickForward ATFPlayMobSound;
 	private ResetForward ARFPlayMobSound;
 	
 	
 	private TickForward AIFPreFire;
 	private TickForward ATFPreFire;
 	private ResetForward ARFPreFire;
 	
 	
 	private TickForward AIFPutFieldBool;
 	private TickForward ATFPutFieldBool;
 	private ResetForward ARFPutFieldBool;
 	
 	
 	private TickForward AIFRotateToTarget;
 	private TickForward ATFRotateToTarget;
 	private ResetForward ARFRotateToTarget;
 	
 	
 	private TickForward AIFSetTargetAsPlayer;
 	private TickForward ATFSetTargetAsPlayer;
 	private ResetForward ARFSetTargetAsPlayer;
 	
 	
 	private TickForward AIFStartBoosting;
 	private TickForward ATFStartBoosting;
 	private ResetForward ARFStartBoosting;
 	
 	
 	private TickForward AIFStartShooting;
 	private TickForward ATFStartShooting;
 	private ResetForward ARFStartShooting;
 	
 	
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
 	
 	
 	private TickForward AIFSuccess;
 	private TickForward ATFSuccess;
 	private ResetForward ARFSuccess;
 	
 	
 	private TickForward AIFTargetDistanceGreaterThan;
 	private TickForward ATFTargetDistanceGreaterThan;
 	private ResetForward ARFTargetDistanceGreaterThan;
 	
 	
 	private TickForward AIFTargetInAngle;
 	private TickForward ATFTargetInAngle;
 	private ResetForward ARFTargetInAngle;
 	
 	
 	private TickForward AIFTargetVisible;
 	private TickForward ATFTargetVisible;
 	private ResetForward ARFTargetVisible;
 	
 	
 	private TickForward AIFThrustAwayFromTarget;
 	private TickForward ATFThrustAwayFromTarget;
 	private ResetForward ARFThrustAwayFromTarget;
 	
 	
 	private TickForward AIFThrustToTarget;
 	private TickForward ATFThrustToTarget;
 	private ResetForward ARFThrustToTarget;
 	
 	
 	private TickForward AIFToggleShields;
 	private TickForward ATFToggleShields;
 	private ResetForward ARFToggleShields;
 	
 	
 	private TickForward AIFWait;
 	private TickForward ATFWait;
 	private ResetForward ARFWait;
 	
 	
 	private TickForward AIFWeaponTargetInAngle;
 	private TickForward ATFWeaponTargetInAngle;
 	private ResetForward ARFWeaponTargetInAngle;
 	
 	
 	/// <summary>
 	/// rstN is true from the moment node N is ticked until its Reset runs, so each ResetN does
 	/// nothing for a node that has not been ticked since its last reset. idx5, idx7 and idx8 are
 	/// the child cursors of the two sequences and the selector, and reset to 0 with their node.
 	/// </summary>
 	private bool rst0;
 	private bool rst1;
 	private bool rst2;
 	private bool rst3;
 	private bool rst4;
 	private int idx5;
 	private bool rst5;
 	private bool rst6;
 	private int idx7;
 	private bool rst7;
 	private int idx8;
 	private bool rst8;
 	
 	/// <summary>
 	/// Prepares a tree bound to a collection. Core.Init runs first, then the collection and
 	/// bookkeeping fields are set, then Init(agent) runs. ReflectForwards(agent) runs last, and
 	/// only when reflectAgent is true.
 	/// </summary>
 	internal BTSL0BehaveLibraryT65(IAgent agent, ICollection collection, bool reflectAgent)
 	{
// ref1 to ref3 are private and created per instance, so the subtree progress they hold belongs to
// this tree alone.
init0=true;
ref1=new BTSL0BehaveLibraryT45();
ref2=new BTSL0BehaveLibraryT53();
ref3=new BTSL0BehaveLibraryT66();
init4=true;
init6=true;
		Core.Init();
		
		ActiveCollection = collection;
		// ActiveContext gets the same value that Reset restores, so a new tree and a freshly reset
		// tree start alike.
		ActiveContext = 85;
		// Unknown in ActiveID, LastTicked and LastTickedAction means no leaf has run yet.
		// ActiveComponent -1 matches no node, since node ids run from 0 to 8.
		LastTickedAction = LastTicked = ActiveID = (int)ActionType.Unknown;
		LastTickedDecorator = (int)DecoratorType.Unknown;
		ActiveComponent = -1;
		TickInit = TickActive = false;
	
		Init(agent);
		
		if (reflectAgent) ReflectForwards(agent);
	}
	
	/// <summary>
	/// Same as the three-argument constructor with reflectAgent true, so forwards are always looked
	/// up on the agent.
	/// </summary>
	internal BTSL0BehaveLibraryT65(IAgent agent, ICollection collection) : this(agent, collection, true)
	{
	}
	
	/// <summary>
	/// Each leaf's init flag starts true so its init forward runs on the leaf's first tick. Tick0,
	/// Tick4 and Tick6 lower the flag while their leaf is Running, and Reset0, Reset4 and Reset6
	/// raise it again.
	/// </summary>
	private bool init0 = true;
	/// <summary>
	/// Subtree objects ticked by Tick1, Tick2 and Tick3. Their public parameter fields are
	/// rewritten before every tick of the subtree.
	/// </summary>
	private BTSL0BehaveLibraryT45 ref1 = new BTSL0BehaveLibraryT45();
	private BTSL0BehaveLibraryT53 ref2 = new BTSL0BehaveLibraryT53();
	private BTSL0BehaveLibraryT66 ref3 = new BTSL0BehaveLibraryT66();
	private bool init4 = true;
	private bool init6 = true;
	
	/// <summary>
	/// Only Core.Init runs here. The collection, Init(agent) and forward reflection are skipped,
	/// though the field initializers still create ref1 to ref3 and set the init flags.
	/// </summary>
	internal BTSL0BehaveLibraryT65()
	{
		Core.Init();
	}
 	
	/// <summary>
	/// The 23 action ids this tree can dispatch. TickAgent, ResetAgent, the three Set*Forward
	/// methods, ResetForwards and ReflectForwards each handle exactly these ids, so adding an
	/// action means editing all of them.
	/// </summary>
	private static int[] sa = new int[] {
		(int)ActionType.HasField,
		(int)ActionType.IsDead,
		(int)ActionType.IsFieldBool,
		(int)ActionType.PlayMobSound,
		(int)ActionType.PreFire,
		(int)ActionType.PutFieldBool,
		(int)ActionType.RotateToTarget,
		(int)ActionType.SetTargetAsPlayer,
		(int)ActionType.StartBoosting,
		(int)ActionType.StartShooting,
		(int)ActionType.StopBoosting,
		(int)ActionType.StopRotating,
		(int)ActionType.StopShooting,
		(int)ActionType.StopThrusting,
		(int)ActionType.Success,
		(int)ActionType.TargetDistanceGreaterThan,
		(int)ActionType.TargetInAngle,
		(int)ActionType.TargetVisible,
		(int)ActionType.ThrustAwayFromTarget,
		(int)ActionType.ThrustToTarget,
		(int)ActionType.ToggleShields,
		(int)ActionType.Wait,
		(int)ActionType.WeaponTargetInAngle};
	
	public override Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
	/// <summary>
	/// Returns the static array itself rather than a copy. Every instance therefore hands out the
	/// same array, and a caller that writes into it changes it for all of them.
	/// </summary>
	public override int[] SupportedActions { get { return sa; } }
	
	public override float Frequency { get { return 1f; } }
	public override string Name { get { return "SL0/1Behaviours/SnipePlayer"; } }
	public override string ToString() { return Name; }
	public override int DataSize { get { return 569; } }
	
	/// <summary>
	/// Records which node is being evaluated and which subtree, if any, it delegates to. Ids 1 to 3
	/// select ref1 to ref3. Every other id, namely the leaves and composites 0 and 4 to 8, clears
	/// ActiveReferenceTree.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		// Each node sets this on entry, and nothing puts back the parent's id on return. After a
		// tick it therefore names the last node entered. For example, if Tick8 passes Tick0 and
		// ref1 then returns Running, it is 1.
		ActiveComponent = id;
		switch (id)
		{
			case 1:
				ActiveReferenceTree = ref1;
				break;
			case 2:
				ActiveReferenceTree = ref2;
				break;
			case 3:
				ActiveReferenceTree = ref3;
				break;
			default:
				ActiveReferenceTree = null;
				break;
		}
	}
	
	/// <summary>
	/// Entry point for one evaluation. It exposes agent and data through ActiveAgent and ActiveData
	/// while the root sequence runs, then clears them and carries out any reset that was requested
	/// mid-tick.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// While TickActive is true, Reset only records ResetRequest instead of tearing down nodes
		// that are still on the call stack.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		
		BehaveResult result = BehaveResult.Failure;
		
		// Tick8 is the root, so the whole tree's result is the root sequence's result.
		result = Tick8(sender);
	
		// These are cleared before the deferred reset, which receives agent and data again as
		// arguments.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		
		// A Reset called during the tick, for example from a forward, takes effect here, after the
		// nodes have returned.
		if (ResetRequest) Reset(agent, sender, data);
		
		return result;
	}
	
	/// <summary>
	/// Resets the whole tree through Reset8, but only outside a tick. During a tick it just sets
	/// ResetRequest, which Tick acts on after Tick8 returns.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		if (TickActive)
		{
			ResetRequest = true;
			return;
		}
		
		// Cleared first, so this reset is not repeated by the check in Tick.
		ResetRequest = false;
		
		ActiveAgent = agent;
		ActiveData = data;
		
		// Reset8 does nothing unless the root was ticked since its last reset. Even then, only
		// nodes whose rst flag is still set are actually reset.
		Reset8(sender);
		
		ActiveData = null;
		ActiveAgent = null;
		
		// Restores the same bookkeeping values the constructor sets, so the next Tick starts as on
		// a new tree.
		LastTickedAction = LastTicked = (int)ActionType.Unknown;
		LastTickedDecorator = (int)DecoratorType.Unknown;
		ActiveContext = 85;
	}
	
	/// <summary>
	/// Dispatches one leaf action to its forwards. On the first tick of a leaf (init true), the
	/// init forward runs first; if it returns Failure, the tick forward is skipped and Failure is
	/// returned. Otherwise the tick forward runs. With no tick forward, the call falls back to the
	/// agent's own Tick. The string and float parameters are only visible to handlers through
	/// ActiveStringParameter and ActiveFloatParameter during this call.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult result = BehaveResult.Success;

		// These are set before any forward runs, so both the init and tick forwards for this leaf
		// read the same id and parameters.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		switch (id)
		{
			case (int)ActionType.HasField:
				// result starts as Success, so a missing init forward, or an init forward that
				// does not return Failure, always falls through to the tick step.
				if (init) if (AIFHasField != null) result = AIFHasField(sender);
				if (result == BehaveResult.Failure) break;
				// The fallback asks sender's ActiveAgent. When sender is this tree, that is the
				// agent passed to Tick.
				if (ATFHasField != null) result = ATFHasField(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.IsDead:
				if (init) if (AIFIsDead != null) result = AIFIsDead(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFIsDead != null) result = ATFIsDead(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.IsFieldBool:
				if (init) if (AIFIsFieldBool != null) result = AIFIsFieldBool(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFIsFieldBool != null) result = ATFIsFieldBool(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.PlayMobSound:
				if (init) if (AIFPlayMobSound != null) result = AIFPlayMobSound(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFPlayMobSound != null) result = ATFPlayMobSound(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.PreFire:
				if (init) if (AIFPreFire != null) result = AIFPreFire(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFPreFire != null) result = ATFPreFire(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.PutFieldBool:
				if (init) if (AIFPutFieldBool != null) result = AIFPutFieldBool(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFPutFieldBool != null) result = ATFPutFieldBool(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.RotateToTarget:
				if (init) if (AIFRotateToTarget != null) result = AIFRotateToTarget(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFRotateToTarget != null) result = ATFRotateToTarget(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.SetTargetAsPlayer:
				if (init) if (AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFSetTargetAsPlayer != null) result = ATFSetTargetAsPlayer(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.StartBoosting:
				if (init) if (AIFStartBoosting != null) result = AIFStartBoosting(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFStartBoosting != null) result = ATFStartBoosting(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.StartShooting:
				if (init) if (AIFStartShooting != null) result = AIFStartShooting(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFStartShooting != null) result = ATFStartShooting(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.StopBoosting:
				if (init) if (AIFStopBoosting != null) result = AIFStopBoosting(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFStopBoosting != null) result = ATFStopBoosting(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.StopRotating:
				if (init) if (AIFStopRotating != null) result = AIFStopRotating(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFStopRotating != null) result = ATFStopRotating(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.StopShooting:
				if (init) if (AIFStopShooting != null) result = AIFStopShooting(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFStopShooting != null) result = ATFStopShooting(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.StopThrusting:
				if (init) if (AIFStopThrusting != null) result = AIFStopThrusting(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFStopThrusting != null) result = ATFStopThrusting(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.Success:
				if (init) if (AIFSuccess != null) result = AIFSuccess(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFSuccess != null) result = ATFSuccess(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.TargetDistanceGreaterThan:
				if (init) if (AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFTargetDistanceGreaterThan != null) result = ATFTargetDistanceGreaterThan(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.TargetInAngle:
				if (init) if (AIFTargetInAngle != null) result = AIFTargetInAngle(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFTargetInAngle != null) result = ATFTargetInAngle(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.TargetVisible:
				if (init) if (AIFTargetVisible != null) result = AIFTargetVisible(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFTargetVisible != null) result = ATFTargetVisible(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.ThrustAwayFromTarget:
				if (init) if (AIFThrustAwayFromTarget != null) result = AIFThrustAwayFromTarget(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFThrustAwayFromTarget != null) result = ATFThrustAwayFromTarget(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.ThrustToTarget:
				if (init) if (AIFThrustToTarget != null) result = AIFThrustToTarget(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFThrustToTarget != null) result = ATFThrustToTarget(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.ToggleShields:
				if (init) if (AIFToggleShields != null) result = AIFToggleShields(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFToggleShields != null) result = ATFToggleShields(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.Wait:
				if (init) if (AIFWait != null) result = AIFWait(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFWait != null) result = ATFWait(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)ActionType.WeaponTargetInAngle:
				if (init) if (AIFWeaponTargetInAngle != null) result = AIFWeaponTargetInAngle(sender);
				if (result == BehaveResult.Failure) break;
				if (ATFWeaponTargetInAngle != null) result = ATFWeaponTargetInAngle(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// An ID outside the supported actions is logged and reported as Failure, so it fails
			// only its own branch.
			default:
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;
		}
		
		// Every path reaches this cleanup, including an init Failure or an invalid id, since each
		// one leaves the switch through break.
		ActiveID = (int)ActionType.Unknown;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		
		return result;
	}
	
	/// <summary>
	/// Same dispatch as TickAgent but with no init step. Each supported id calls its reset forward,
	/// or sender's agent Reset when the forward is null. Parameters are exposed only for the call.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		switch (id)
		{
			case (int)ActionType.HasField:
				if (ARFHasField != null) ARFHasField(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.IsDead:
				if (ARFIsDead != null) ARFIsDead(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.IsFieldBool:
				if (ARFIsFieldBool != null) ARFIsFieldBool(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.PlayMobSound:
				if (ARFPlayMobSound != null) ARFPlayMobSound(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.PreFire:
				if (ARFPreFire != null) ARFPreFire(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.PutFieldBool:
				if (ARFPutFieldBool != null) ARFPutFieldBool(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.RotateToTarget:
				if (ARFRotateToTarget != null) ARFRotateToTarget(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.SetTargetAsPlayer:
				if (ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.StartBoosting:
				if (ARFStartBoosting != null) ARFStartBoosting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.StartShooting:
				if (ARFStartShooting != null) ARFStartShooting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.StopBoosting:
				if (ARFStopBoosting != null) ARFStopBoosting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.StopRotating:
				if (ARFStopRotating != null) ARFStopRotating(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.StopShooting:
				if (ARFStopShooting != null) ARFStopShooting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.StopThrusting:
				if (ARFStopThrusting != null) ARFStopThrusting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.Success:
				if (ARFSuccess != null) ARFSuccess(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.TargetDistanceGreaterThan:
				if (ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.TargetInAngle:
				if (ARFTargetInAngle != null) ARFTargetInAngle(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.TargetVisible:
				if (ARFTargetVisible != null) ARFTargetVisible(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.ThrustAwayFromTarget:
				if (ARFThrustAwayFromTarget != null) ARFThrustAwayFromTarget(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.ThrustToTarget:
				if (ARFThrustToTarget != null) ARFThrustToTarget(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.ToggleShields:
				if (ARFToggleShields != null) ARFToggleShields(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.Wait:
				if (ARFWait != null) ARFWait(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case (int)ActionType.WeaponTargetInAngle:
				if (ARFWeaponTargetInAngle != null) ARFWeaponTargetInAngle(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			// Unlike TickAgent, an unsupported id here is neither logged nor reset.
			default:
				break;
		}
		
		// Cleared on every path, so no reset leaves its id or parameters visible afterwards.
		ActiveID = (int)ActionType.Unknown;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}
	
	/// <summary>
	/// Stores forward as the init delegate of action id and returns true, or returns false and
	/// stores nothing for an id outside sa. Passing null clears the slot, after which TickAgent
	/// skips the init step for that action.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{	
		// The cases cover the same 23 ids as sa in a different order. Order does not matter, since
		// each id matches exactly one case.
		switch (id)
		{
			case (int)ActionType.SetTargetAsPlayer:
				AIFSetTargetAsPlayer = forward;
				break;
			case (int)ActionType.HasField:
				AIFHasField = forward;
				break;
			case (int)ActionType.StartBoosting:
				AIFStartBoosting = forward;
				break;
			case (int)ActionType.StartShooting:
				AIFStartShooting = forward;
				break;
			case (int)ActionType.StopBoosting:
				AIFStopBoosting = forward;
				break;
			case (int)ActionType.StopRotating:
				AIFStopRotating = forward;
				break;
			case (int)ActionType.StopShooting:
				AIFStopShooting = forward;
				break;
			case (int)ActionType.StopThrusting:
				AIFStopThrusting = forward;
				break;
			case (int)ActionType.PreFire:
				AIFPreFire = forward;
				break;
			case (int)ActionType.RotateToTarget:
				AIFRotateToTarget = forward;
				break;
			case (int)ActionType.Success:
				AIFSuccess = forward;
				break;
			case (int)ActionType.TargetDistanceGreaterThan:
				AIFTargetDistanceGreaterThan = forward;
				break;
			case (int)ActionType.TargetInAngle:
				AIFTargetInAngle = forward;
				break;
			case (int)ActionType.TargetVisible:
				AIFTargetVisible = forward;
				break;
			case (int)ActionType.ThrustAwayFromTarget:
				AIFThrustAwayFromTarget = forward;
				break;
			case (int)ActionType.ThrustToTarget:
				AIFThrustToTarget = forward;
				break;
			case (int)ActionType.ToggleShields:
				AIFToggleShields = forward;
				break;
			case (int)ActionType.Wait:
				AIFWait = forward;
				break;
			case (int)ActionType.IsFieldBool:
				AIFIsFieldBool = forward;
				break;
			case (int)ActionType.PlayMobSound:
				AIFPlayMobSound = forward;
				break;
			case (int)ActionType.WeaponTargetInAngle:
				AIFWeaponTargetInAngle = forward;
				break;
			case (int)ActionType.IsDead:
				AIFIsDead = forward;
				break;
			case (int)ActionType.PutFieldBool:
				AIFPutFieldBool = forward;
				break;
			default:
				return false;
		}
		
		return true;
	}
	
	/// <summary>
	/// Stores forward as the tick delegate of action id, returning false and storing nothing for an
	/// unsupported id. A null slot makes TickAgent fall back to the agent's own Tick.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{	
		switch (id)
		{
			case (int)ActionType.SetTargetAsPlayer:
				ATFSetTargetAsPlayer = forward;
				break;
			case (int)ActionType.HasField:
				ATFHasField = forward;
				break;
			case (int)ActionType.StartBoosting:
				ATFStartBoosting = forward;
				break;
			case (int)ActionType.StartShooting:
				ATFStartShooting = forward;
				break;
			case (int)ActionType.StopBoosting:
				ATFStopBoosting = forward;
				break;
			case (int)ActionType.StopRotating:
				ATFStopRotating = forward;
				break;
			case (int)ActionType.StopShooting:
				ATFStopShooting = forward;
				break;
			case (int)ActionType.StopThrusting:
				ATFStopThrusting = forward;
				break;
			case (int)ActionType.PreFire:
				ATFPreFire = forward;
				break;
			case (int)ActionType.RotateToTarget:
				ATFRotateToTarget = forward;
				break;
			case (int)ActionType.Success:
				ATFSuccess = forward;
				break;
			case (int)ActionType.TargetDistanceGreaterThan:
				ATFTargetDistanceGreaterThan = forward;
				break;
			case (int)ActionType.TargetInAngle:
				ATFTargetInAngle = forward;
				break;
			case (int)ActionType.TargetVisible:
				ATFTargetVisible = forward;
				break;
			case (int)ActionType.ThrustAwayFromTarget:
				ATFThrustAwayFromTarget = forward;
				break;
			case (int)ActionType.ThrustToTarget:
				ATFThrustToTarget = forward;
				break;
			case (int)ActionType.ToggleShields:
				ATFToggleShields = forward;
				break;
			case (int)ActionType.Wait:
				ATFWait = forward;
				break;
			case (int)ActionType.IsFieldBool:
				ATFIsFieldBool = forward;
				break;
			case (int)ActionType.PlayMobSound:
				ATFPlayMobSound = forward;
				break;
			case (int)ActionType.WeaponTargetInAngle:
				ATFWeaponTargetInAngle = forward;
				break;
			case (int)ActionType.IsDead:
				ATFIsDead = forward;
				break;
			case (int)ActionType.PutFieldBool:
				ATFPutFieldBool = forward;
				break;
			default:
				return false;
		}
		
		return true;
	}
	
	/// <summary>
	/// Stores forward as the reset delegate of action id, returning false and storing nothing for
	/// an unsupported id. A null slot makes ResetAgent fall back to the agent's own Reset.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{	
		switch (id)
		{
			case (int)ActionType.SetTargetAsPlayer:
				ARFSetTargetAsPlayer = forward;
				break;
			case (int)ActionType.HasField:
				ARFHasField = forward;
				break;
			case (int)ActionType.StartBoosting:
				ARFStartBoosting = forward;
				break;
			case (int)ActionType.StartShooting:
				ARFStartShooting = forward;
				break;
			case (int)ActionType.StopBoosting:
				ARFStopBoosting = forward;
				break;
			case (int)ActionType.StopRotating:
				ARFStopRotating = forward;
				break;
			case (int)ActionType.StopShooting:
				ARFStopShooting = forward;
				break;
			case (int)ActionType.StopThrusting:
				ARFStopThrusting = forward;
				break;
			case (int)ActionType.PreFire:
				ARFPreFire = forward;
				break;
			case (int)ActionType.RotateToTarget:
				ARFRotateToTarget = forward;
				break;
			case (int)ActionType.Success:
				ARFSuccess = forward;
				break;
			case (int)ActionType.TargetDistanceGreaterThan:
				ARFTargetDistanceGreaterThan = forward;
				break;
			case (int)ActionType.TargetInAngle:
				ARFTargetInAngle = forward;
				break;
			case (int)ActionType.TargetVisible:
				ARFTargetVisible = forward;
				break;
			case (int)ActionType.ThrustAwayFromTarget:
				ARFThrustAwayFromTarget = forward;
				break;
			case (int)ActionType.ThrustToTarget:
				ARFThrustToTarget = forward;
				break;
			case (int)ActionType.ToggleShields:
				ARFToggleShields = forward;
				break;
			case (int)ActionType.Wait:
				ARFWait = forward;
				break;
			case (int)ActionType.IsFieldBool:
				ARFIsFieldBool = forward;
				break;
			case (int)ActionType.PlayMobSound:
				ARFPlayMobSound = forward;
				break;
			case (int)ActionType.WeaponTargetInAngle:
				ARFWeaponTargetInAngle = forward;
				break;
			case (int)ActionType.IsDead:
				ARFIsDead = forward;
				break;
			case (int)ActionType.PutFieldBool:
				ARFPutFieldBool = forward;
				break;
			default:
				return false;
		}
		
		return true;
	}
	
	/// <summary>
	/// Passes each of the 69 forward fields (three for each of the 23 actions) by ref to
	/// Resources.ClearDelegate together with target, so that helper can rewrite the field in place.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsPlayer, target);
		Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsPlayer, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsPlayer, target);
		Resources.ClearDelegate<TickForward>(ref AIFHasField, target);
		Resources.ClearDelegate<TickForward>(ref ATFHasField, target);
		Resources.ClearDelegate<ResetForward>(ref ARFHasField, target);
		Resources.ClearDelegate<TickForward>(ref AIFStartBoosting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStartBoosting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStartBoosting, target);
		Resources.ClearDelegate<TickForward>(ref AIFStartShooting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStartShooting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStartShooting, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopBoosting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopBoosting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopBoosting, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopRotating, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopRotating, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopRotating, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopShooting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopShooting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopShooting, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopThrusting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopThrusting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopThrusting, target);
		Resources.ClearDelegate<TickForward>(ref AIFPreFire, target);
		Resources.ClearDelegate<TickForward>(ref ATFPreFire, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPreFire, target);
		Resources.ClearDelegate<TickForward>(ref AIFRotateToTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFRotateToTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFRotateToTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFSuccess, target);
		Resources.ClearDelegate<TickForward>(ref ATFSuccess, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSuccess, target);
		Resources.ClearDelegate<TickForward>(ref AIFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<TickForward>(ref ATFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<ResetForward>(ref ARFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<TickForward>(ref AIFTargetInAngle, target);
		Resources.ClearDelegate<TickForward>(ref ATFTargetInAngle, target);
		Resources.ClearDelegate<ResetForward>(ref ARFTargetInAngle, target);
		Resources.ClearDelegate<TickForward>(ref AIFTargetVisible, target);
		Resources.ClearDelegate<TickForward>(ref ATFTargetVisible, target);
		Resources.ClearDelegate<ResetForward>(ref ARFTargetVisible, target);
		Resources.ClearDelegate<TickForward>(ref AIFThrustAwayFromTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFThrustAwayFromTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFThrustAwayFromTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFThrustToTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFThrustToTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFThrustToTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFToggleShields, target);
		Resources.ClearDelegate<TickForward>(ref ATFToggleShields, target);
		Resources.ClearDelegate<ResetForward>(ref ARFToggleShields, target);
		Resources.ClearDelegate<TickForward>(ref AIFWait, target);
		Resources.ClearDelegate<TickForward>(ref ATFWait, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
		Resources.ClearDelegate<TickForward>(ref AIFIsFieldBool, target);
		Resources.ClearDelegate<TickForward>(ref ATFIsFieldBool, target);
		Resources.ClearDelegate<ResetForward>(ref ARFIsFieldBool, target);
		Resources.ClearDelegate<TickForward>(ref AIFPlayMobSound, target);
		Resources.ClearDelegate<TickForward>(ref ATFPlayMobSound, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPlayMobSound, target);
		Resources.ClearDelegate<TickForward>(ref AIFWeaponTargetInAngle, target);
		Resources.ClearDelegate<TickForward>(ref ATFWeaponTargetInAngle, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWeaponTargetInAngle, target);
		Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);
		Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);
		Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);
		Resources.ClearDelegate<TickForward>(ref AIFPutFieldBool, target);
		Resources.ClearDelegate<TickForward>(ref ATFPutFieldBool, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPutFieldBool, target);
	}
	
	/// <summary>
	/// A null target does nothing. Otherwise each of the 23 actions is handed to the three-argument
	/// ReflectForwards overload with its id and its name followed by "Action", for example
	/// "WaitAction" for Wait.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
			ReflectForwards(target, (int)ActionType.HasField, "HasFieldAction");
			ReflectForwards(target, (int)ActionType.IsDead, "IsDeadAction");
			ReflectForwards(target, (int)ActionType.IsFieldBool, "IsFieldBoolAction");
			ReflectForwards(target, (int)ActionType.PlayMobSound, "PlayMobSoundAction");
			ReflectForwards(target, (int)ActionType.PreFire, "PreFireAction");
			ReflectForwards(target, (int)ActionType.PutFieldBool, "PutFieldBoolAction");
			ReflectForwards(target, (int)ActionType.RotateToTarget, "RotateToTargetAction");
			ReflectForwards(target, (int)ActionType.SetTargetAsPlayer, "SetTargetAsPlayerAction");
			ReflectForwards(target, (int)ActionType.StartBoosting, "StartBoostingAction");
			ReflectForwards(target, (int)ActionType.StartShooting, "StartShootingAction");
			ReflectForwards(target, (int)ActionType.StopBoosting, "StopBoostingAction");
			ReflectForwards(target, (int)ActionType.StopRotating, "StopRotatingAction");
			ReflectForwards(target, (int)ActionType.StopShooting, "StopShootingAction");
			ReflectForwards(target, (int)ActionType.StopThrusting, "StopThrustingAction");
			ReflectForwards(target, (int)ActionType.Success, "SuccessAction");
			ReflectForwards(target, (int)ActionType.TargetDistanceGreaterThan, "TargetDistanceGreaterThanAction");
			ReflectForwards(target, (int)ActionType.TargetInAngle, "TargetInAngleAction");
			ReflectForwards(target, (int)ActionType.TargetVisible, "TargetVisibleAction");
			ReflectForwards(target, (int)ActionType.ThrustAwayFromTarget, "ThrustAwayFromTargetAction");
			ReflectForwards(target, (int)ActionType.ThrustToTarget, "ThrustToTargetAction");
			ReflectForwards(target, (int)ActionType.ToggleShields, "ToggleShieldsAction");
			ReflectForwards(target, (int)ActionType.Wait, "WaitAction");
			ReflectForwards(target, (int)ActionType.WeaponTargetInAngle, "WeaponTargetInAngleAction");
		}
	}

	/// <summary>
	/// Leaf 0, the first child of the root sequence. It runs SetTargetAsPlayer with string
	/// parameter "player" and float 0.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		// Dispatch goes through sender, so when another tree ticks this one, that tree's forwards
		// and agent handle the leaf. Example: on the first tick init0 is true. If the leaf returns
		// Running, init0 becomes false and the next tick skips the init forward.
		BehaveResult r = sender.TickAgent((int)ActionType.SetTargetAsPlayer, init0, sender, "player", 0f);
		// The leaf is recorded on sender after every tick, whatever the result.
		sender.LastTickedAction = sender.LastTicked = (int)ActionType.SetTargetAsPlayer;
		init0 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Failure:
				// Both finished results reset the leaf. That raises init0 again and calls
				// ResetAgent, so a later pass starts with an init tick.
				Reset0(sender);
				return BehaveResult.Failure;
			case BehaveResult.Success:
				Reset0(sender);
				return BehaveResult.Success;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Guarded by rst0, so ResetAgent for this leaf runs only once per tick-to-reset cycle, even
	/// when both Tick0 and Reset8 call this.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if (!rst0) return;
		init0 = true;
		sender.ResetAgent((int)ActionType.SetTargetAsPlayer, sender, "player", 0f);
		rst0 = false;
	}

	/// <summary>
	/// Node 1, the second child of the root. It configures ref1 and passes its result through,
	/// resetting ref1 once that result is Success or Failure.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		// Written on every tick, including ticks that resume a Running ref1, so these values are
		// always in place before the subtree runs.
		ref1.c1p0 = 2f;
		ref1.c7p0 = 0.5f;
		// The subtree gets sender as its sender, along with sender's agent and data. Its leaves
		// therefore dispatch through the same tree and agent as this tree's own leaves.
		BehaveResult r = ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (r)
		{
			case BehaveResult.Failure:
				Reset1(sender);
				return BehaveResult.Failure;
			case BehaveResult.Success:
				Reset1(sender);
				return BehaveResult.Success;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets ref1 only if Tick1 ran since the last reset, passing sender's current agent and data.
	/// </summary>
	private void Reset1(Tree sender)
	{
		if (!rst1) return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}

	/// <summary>
	/// Node 2, the third child of the root. It assigns ref2's string and float parameters, then
	/// ticks ref2 exactly as Tick1 ticks ref1.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		ref2.c0p0 = "player";
		ref2.c1p0 = "player";
		ref2.c1p1 = 60f;
		ref2.c2p0 = "player";
		ref2.c2p1 = 20f;
		ref2.c3p0 = "player";
		ref2.c3p1 = 60f;
		ref2.c4p0 = "player";
		ref2.c6p0 = "player";
		ref2.c6p1 = 90f;
		ref2.c7p0 = "player";
		ref2.c7p1 = 20f;
		ref2.c8p0 = "player";
		// Success or Failure from ref2 resets it here. Running leaves ref2 mid-run, and idx8 stays
		// at 2 so the next tick comes back to this node.
		BehaveResult r = ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (r)
		{
			case BehaveResult.Failure:
				Reset2(sender);
				return BehaveResult.Failure;
			case BehaveResult.Success:
				Reset2(sender);
				return BehaveResult.Success;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets ref2 only if Tick2 ran since the last reset.
	/// </summary>
	private void Reset2(Tree sender)
	{
		if (!rst2) return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}

	/// <summary>
	/// Configures and ticks the ref3 subtree. The first child of the Tick5 sequence, with the
	/// "shotted" put behind it.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		// Assigned on every tick, so a resumed Running subtree sees the same values.
		ref3.c0p0 = "player";
		ref3.c1p0 = 5f;
		ref3.c1p1 = "player";
		BehaveResult r = ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (r)
		{
			case BehaveResult.Failure:
				Reset3(sender);
				return BehaveResult.Failure;
			case BehaveResult.Success:
				Reset3(sender);
				return BehaveResult.Success;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets ref3 only if Tick3 ran since the last reset.
	/// </summary>
	private void Reset3(Tree sender)
	{
		if (!rst3) return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}

	/// <summary>
	/// Leaf that puts the bool "shotted", with float parameter 1, through PUTFIELDBOOL. It is
	/// reached only after ref3 succeeds.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		// init4 is true on the first tick after a reset, so any init forward for PutFieldBool runs
		// then. If the leaf returns Running, init4 drops to false and later ticks run only the
		// tick forward.
		BehaveResult r = sender.TickAgent((int)ActionType.PutFieldBool, init4, sender, "shotted", 1f);
		sender.LastTickedAction = sender.LastTicked = (int)ActionType.PutFieldBool;
		init4 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Failure:
				Reset4(sender);
				return BehaveResult.Failure;
			case BehaveResult.Success:
				Reset4(sender);
				return BehaveResult.Success;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Raises init4 and resets the PutFieldBool leaf with the same "shotted" and 1 parameters, once
	/// per tick-to-reset cycle.
	/// </summary>
	private void Reset4(Tree sender)
	{
		if (!rst4) return;
		init4 = true;
		sender.ResetAgent((int)ActionType.PutFieldBool, sender, "shotted", 1f);
		rst4 = false;
	}

	/// <summary>
	/// Sequence of Tick3 then Tick4. Only once the ref3 subtree succeeds is the "shotted" bool put in
	/// Tick4. The sequence fails as soon as either fails.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		// idx5 picks the child to tick: 0 for Tick3 and 1 for Tick4.
		switch (idx5)
		{
			case 0:
				switch (Tick3(sender))
				{
					case BehaveResult.Success:
						idx5++;
						// After Tick3 the cursor is 1, below 2, so this check always goes to the
						// else branch.
						if (idx5 >= 2)
						{
							Reset5(sender);
							return BehaveResult.Success;
						}
						else
						{
							// Re-enters with idx5 now 1, so Tick4 runs in the same tick as Tick3's
							// success.
							return Tick5(sender);
						}
					case BehaveResult.Failure:
						Reset5(sender);
						return BehaveResult.Failure;
					default:
						// Running from Tick3 leaves idx5 at 0, so the next tick resumes at Tick3.
						return BehaveResult.Running;
				}
			case 1:
				switch (Tick4(sender))
				{
					case BehaveResult.Success:
						// Tick4's success brings idx5 to 2. That ends the sequence with Success,
						// and Reset5 sets idx5 back to 0.
						idx5++;
						if (idx5 >= 2)
						{
							Reset5(sender);
							return BehaveResult.Success;
						}
						else
						{
							return Tick5(sender);
						}
					case BehaveResult.Failure:
						// When Tick4 fails, Reset5 also calls Reset3. That has no effect, since
						// Tick3 already reset itself when it succeeded.
						Reset5(sender);
						return BehaveResult.Failure;
					default:
						return BehaveResult.Running;
				}
			// idx5 never exceeds 1 between resets. Any other value is answered with Success after
			// a reset.
			default:
				Reset5(sender);
				return BehaveResult.Success;
		}
	}
	
	/// <summary>
	/// Puts the cursor back to 0 and resets both children. Each child's own rst guard keeps an
	/// already finished child from being reset twice.
	/// </summary>
	private void Reset5(Tree sender)
	{
		if (!rst5) return;
		idx5 = 0;
		Reset3(sender);
		Reset4(sender);
		rst5 = false;
	}

	/// <summary>
	/// Leaf that runs the SUCCESS action with no parameters. The selector's overall outcome follows
	/// whatever this handler returns.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		// init6 marks the leaf's first tick. The string is empty and the float is 0, and both are
		// cleared again by TickAgent afterwards.
		BehaveResult r = sender.TickAgent((int)ActionType.Success, init6, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = (int)ActionType.Success;
		init6 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Failure:
				Reset6(sender);
				return BehaveResult.Failure;
			case BehaveResult.Success:
				Reset6(sender);
				return BehaveResult.Success;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Raises init6 and resets the SUCCESS leaf, but only if Tick6 ran since the last reset.
	/// </summary>
	private void Reset6(Tree sender)
	{
		if (!rst6) return;
		init6 = true;
		sender.ResetAgent((int)ActionType.Success, sender, string.Empty, 0f);
		rst6 = false;
	}

	/// <summary>
	/// Selector of Tick5 then Tick6. If the snipe sequence Tick5 fails, Tick6 runs as the fallback;
	/// if Tick5 succeeds, the selector succeeds at once and Tick6 is not tried. The selector only
	/// counts as having fired once the "shotted" sequence has resolved.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		// idx7 picks the child to try: 0 for Tick5 and 1 for Tick6.
		switch (idx7)
		{
			case 0:
				switch (Tick5(sender))
				{
					// Success from Tick5 ends the selector at once. Reset7 then also calls Reset6,
					// which does nothing unless Tick6 was ticked since its last reset.
					case BehaveResult.Success:
						Reset7(sender);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						// Failure of Tick5 moves idx7 to 1, and the recursion tries Tick6 in the
						// same tick. Tick5 has already reset itself before returning Failure.
						idx7++;
						if (idx7 >= 2)
						{
							Reset7(sender);
							return BehaveResult.Failure;
						}
						else
						{
							return Tick7(sender);
						}
					default:
						// Running from Tick5 keeps idx7 at 0, so the next tick resumes the snipe
						// sequence, not the fallback.
						return BehaveResult.Running;
				}
			case 1:
				switch (Tick6(sender))
				{
					case BehaveResult.Success:
						Reset7(sender);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						// Tick6 failing brings idx7 to 2, meaning both children have failed, so
						// the selector fails and resets.
						idx7++;
						if (idx7 >= 2)
						{
							Reset7(sender);
							return BehaveResult.Failure;
						}
						else
						{
							return Tick7(sender);
						}
					default:
						// Running from Tick6 keeps idx7 at 1, so the next tick goes straight back
						// to the fallback leaf.
						return BehaveResult.Running;
				}
			// Reaching here means idx7 went past both children without a reset. It is treated as a
			// failed selector, so it returns Failure.
			default:
				Reset7(sender);
				return BehaveResult.Failure;
		}
	}
	
	/// <summary>
	/// Puts the cursor back to 0, then resets the sequence and the fallback leaf. The rst guards
	/// keep finished children from being reset again.
	/// </summary>
	private void Reset7(Tree sender)
	{
		if (!rst7) return;
		idx7 = 0;
		Reset5(sender);
		Reset6(sender);
		rst7 = false;
	}

	/// <summary>
	/// Root sequence over Tick0, Tick1, Tick2 and Tick7, run in that order. The first child to
	/// fail makes the whole tree fail. A succeeding child moves idx8 on, and the next child is
	/// tried in the same tick. After the fourth success (idx8 reaches 4) the tree succeeds. While a
	/// child is Running, idx8 stays put, so the next tick resumes at that child instead of
	/// restarting from Tick0.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		// idx8 picks the child: 0 Tick0, 1 Tick1, 2 Tick2, 3 Tick7.
		switch (idx8)
		{
			case 0:
				switch (Tick0(sender))
				{
					case BehaveResult.Success:
						// Example first tick: Tick0 succeeds, idx8 becomes 1 and the recursion
						// ticks Tick1. If ref1 returns Running, Tick8 returns Running with idx8
						// still 1, and Tick0 is not ticked again until Reset8.
						idx8++;
						if (idx8 >= 4)
						{
							Reset8(sender);
							return BehaveResult.Success;
						}
						else
						{
							return Tick8(sender);
						}
					case BehaveResult.Failure:
						// Any child's failure resets the whole sequence, so the next Tick starts
						// again at Tick0 with init0 raised.
						Reset8(sender);
						return BehaveResult.Failure;
					default:
						return BehaveResult.Running;
				}
			case 1:
				switch (Tick1(sender))
				{
					case BehaveResult.Success:
						idx8++;
						if (idx8 >= 4)
						{
							Reset8(sender);
							return BehaveResult.Success;
						}
						else
						{
							return Tick8(sender);
						}
					case BehaveResult.Failure:
						Reset8(sender);
						return BehaveResult.Failure;
					default:
						return BehaveResult.Running;
				}
			case 2:
				switch (Tick2(sender))
				{
					case BehaveResult.Success:
						idx8++;
						if (idx8 >= 4)
						{
							Reset8(sender);
							return BehaveResult.Success;
						}
						else
						{
							return Tick8(sender);
						}
					case BehaveResult.Failure:
						Reset8(sender);
						return BehaveResult.Failure;
					default:
						return BehaveResult.Running;
				}
			case 3:
				// The last child. Its Success brings idx8 to 4, which ends the root with Success
				// and resets it.
				switch (Tick7(sender))
				{
					case BehaveResult.Success:
						idx8++;
						if (idx8 >= 4)
						{
							Reset8(sender);
							return BehaveResult.Success;
						}
						else
						{
							return Tick8(sender);
						}
					case BehaveResult.Failure:
						Reset8(sender);
						return BehaveResult.Failure;
					default:
						return BehaveResult.Running;
				}
			// idx8 only takes 0 to 3 between resets, because reaching 4 resets it at once. Any
			// other value is treated as a finished sequence and returns Success after a reset.
			default:
				Reset8(sender);
				return BehaveResult.Success;
		}
	}
	
	/// <summary>
	/// Puts the root cursor back to 0 and resets its four children. Children that finished have
	/// already reset themselves, so their guards make those calls do nothing. Only a child left
	/// Running, or one interrupted by an outside Reset, is actually reset.
	/// </summary>
	private void Reset8(Tree sender)
	{
		if (!rst8) return;
		idx8 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset2(sender);
		// Reset7 in turn reaches Reset5, Reset3, Reset4 and Reset6, so one call clears every node
		// that is still mid-run.
		Reset7(sender);
		rst8 = false;
	}
}
