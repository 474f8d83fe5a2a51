/*
 * Runs a fixed behaviour tree one step per Tick call and sends each leaf to an agent action chosen
 * by numeric id. The root, Tick16, is a selector: it tries a sequence of HasField on "target",
 * then WeaponTargetInAngle, then an inner selector, and falls back to the Success action when that
 * sequence fails. The inner selector tries a six-step sequence that starts with IsFieldBool on
 * "lampCooldown", then a Wait on "chargeLamp" followed by PutFieldBool "lampCooldown" 0, then
 * Success. Each node keeps an rst flag, each composite keeps an idx cursor and each leaf keeps an
 * init flag, so a Running result resumes at the same child on the next Tick. TickAgent and
 * ResetAgent run a registered forward delegate for each id, or fall back to the agent itself.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

public class BTSL0BehaveLibraryT43 : Behave.Runtime.Tree
{
	/// <summary>
	/// Each supported action has three delegate slots. AIF runs on the first tick of a run, ATF
	/// replaces the agent's tick, and ARF replaces the agent's reset. A null tick or reset slot
	/// hands that step to the agent.
	/// </summary>
	private TickForward AIFFlashLamp;
	private TickForward ATFFlashLamp;
	private ResetForward ARFFlashLamp;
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
	private TickForward AIFShake;
	private TickForward ATFShake;
	private ResetForward ARFShake;
	private TickForward AIFStopRotating;
	private TickForward ATFStopRotating;
	private ResetForward ARFStopRotating;
	private TickForward AIFStopThrusting;
	private TickForward ATFStopThrusting;
	private ResetForward ARFStopThrusting;
	private TickForward AIFSuccess;
	private TickForward ATFSuccess;
	private ResetForward ARFSuccess;
	private TickForward AIFTargetVisible;
	private TickForward ATFTargetVisible;
	private ResetForward ARFTargetVisible;
	private TickForward AIFWait;
	private TickForward ATFWait;
	private ResetForward ARFWait;
	private TickForward AIFWeaponTargetInAngle;
	private TickForward ATFWeaponTargetInAngle;
	private ResetForward ARFWeaponTargetInAngle;
	/// <summary>
	/// rstN is true once node N has been ticked since its last reset. ResetN returns at once while
	/// it is false, so resetting a parent does not call ResetAgent for children that never ran.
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
	/// idxN is the cursor of composite node N, the index of the child to tick next. It is kept
	/// across ticks while that child is Running and set back to 0 by ResetN.
	/// </summary>
	private int idx8;
	private bool rst8;
	private bool rst9;
	private bool rst10;
	private int idx11;
	private bool rst11;
	private bool rst12;
	private int idx13;
	private bool rst13;
	private int idx14;
	private bool rst14;
	private bool rst15;
	private int idx16;
	private bool rst16;
	
	/// <summary>
	/// Starts the tree idle, with no component active (-1). ActiveID, LastTicked and
	/// LastTickedAction get 188, the same value TickAgent and ResetAgent write back to ActiveID
	/// after each call. When reflectAgent is true, the agent is passed to ReflectForwards after
	/// Init.
	/// </summary>
	internal BTSL0BehaveLibraryT43(IAgent agent, ICollection collection, bool reflectAgent)
	{
		Behave.Runtime.Core.Init();
		
		ActiveCollection = collection;
		ActiveContext = 85;
		LastTicked = ActiveID = LastTickedAction = 188;
		LastTickedDecorator = 189;
		ActiveComponent = -1;
		TickInit = TickActive = false;
		Init(agent);
		if(reflectAgent) ReflectForwards(agent);
	}
	
	/// <summary>
	/// Same as the three-argument constructor with reflectAgent set to true.
	/// </summary>
	internal BTSL0BehaveLibraryT43(IAgent agent, ICollection collection) : this(agent, collection, true)
	{
	}
	
	
	/// <summary>
	/// Node parameters: c0p0 is the string passed to HasField in node 0, c1p0 and c1p1 are the
	/// float and string for WeaponTargetInAngle in node 1, and c9p0 is the float for the Wait in
	/// node 9. Reset puts all four back to these values.
	/// </summary>
	public string c0p0 = "target";
	public float c1p0 = 45f;
	public string c1p1 = "target";
	public float c9p0 = 5f;
	/// <summary>
	/// initN is true while leaf N has not yet started a run. It is passed to TickAgent as init, so
	/// the init forward fires only on the first tick. It turns false while the action returns
	/// Running and goes back to true on completion or reset.
	/// </summary>
	private bool init0 = true;
	private bool init1 = true;
	private bool init2 = true;
	private bool init3 = true;
	/// <summary>
	/// Reference tree ticked as node 4. It is created once with this tree and reused on every run.
	/// </summary>
	private BTSL0BehaveLibraryT74 ref4 = new BTSL0BehaveLibraryT74();
	private bool init5 = true;
	private bool init6 = true;
	private bool init7 = true;
	private bool init9 = true;
	private bool init10 = true;
	private bool init12 = true;
	private bool init15 = true;
	
	/// <summary>
	/// Only initialises the runtime. The active state stays at field defaults, and neither Init nor
	/// ReflectForwards is called, so no forwards are set until one of the SetXForward methods is
	/// used.
	/// </summary>
	internal BTSL0BehaveLibraryT43()
	{
		Behave.Runtime.Core.Init();
	}
	
	
	/// <summary>
	/// Ids of the 16 actions this tree can dispatch, one for each case in TickAgent, in ascending
	/// order.
	/// </summary>
	private static int[] sa = new []{108,116,122,123,133,139,140,152,156,159,170,172,173,179,185,187};
	public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
	public override int[] SupportedActions { get { return sa; } }
	public override float Frequency { get { return 1; } }
	public override string Name { get { return "SL0/1Behaviours/FlashTarget"; } }
	public override string ToString() { return Name; }
	public override int DataSize { get { return 282; } }
	
	
	/// <summary>
	/// Records which node is running. Node 4 is the only node backed by a reference tree, so
	/// ActiveReferenceTree points at ref4 only while node 4 is active and is null for every other
	/// id.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch(id)
		{
			case 4:
				ActiveReferenceTree = ref4;
				break;
			default:
				ActiveReferenceTree = null;
				break;
		}
	}
	
	/// <summary>
	/// Runs one tick from the root, exposing agent and data through ActiveAgent and ActiveData only
	/// for its duration. TickActive is set around the walk so that a Reset asked for during it is
	/// only recorded. The deferred reset then runs here, once TickActive is false again, and the
	/// tick's result is still returned.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Behave.Runtime.Resources.Time;
		var result = Tick16(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		if(ResetRequest) Reset(agent, sender, data);
		return result;
	}
	
	/// <summary>
	/// Called while a tick is running, this only sets ResetRequest, and Tick performs the reset
	/// afterwards. Otherwise it resets, from the root down, every node that has run, and returns
	/// the tracking fields to their constructor values.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		if(TickActive) { ResetRequest = true; }
		else
		{
			ResetRequest = false;
			ActiveAgent = agent;
			ActiveData = data;
			Reset16(sender);
			ActiveData = null;
			ActiveAgent = null;
			LastTicked = LastTickedAction = 188;
			LastTickedDecorator = 189;
			ActiveContext = 85;
			// The public node parameters go back to their field initialiser values, so a change
			// made through them lasts only until the next reset.
			c0p0 = "target";
			c1p0 = 45f;
			c1p1 = "target";
			c9p0 = 5f;
		}
	}
	
	/// <summary>
	/// Dispatches one action by id. On the first tick of a run (init true), the init forward runs
	/// if it is set, and a Failure from it ends the call. Then the tick forward, if set, gives the
	/// result; otherwise the agent's own Tick does. A Running or Success from the init forward is
	/// overwritten by the tick step. Unknown ids are logged and fail.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Starts as Success so that a missing init forward, or init false, lets the tick step run.
		var result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
			case 108:
				if(init && AIFFlashLamp != null) result = AIFFlashLamp(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFFlashLamp != null) { result = ATFFlashLamp(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 116:
				if(init && AIFHasField != null) result = AIFHasField(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFHasField != null) { result = ATFHasField(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 122:
				if(init && AIFIsDead != null) result = AIFIsDead(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFIsDead != null) { result = ATFIsDead(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 123:
				if(init && AIFIsFieldBool != null) result = AIFIsFieldBool(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFIsFieldBool != null) { result = ATFIsFieldBool(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 133:
				if(init && AIFPlayMobSound != null) result = AIFPlayMobSound(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFPlayMobSound != null) { result = ATFPlayMobSound(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 139:
				if(init && AIFPreFire != null) result = AIFPreFire(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFPreFire != null) { result = ATFPreFire(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 140:
				if(init && AIFPutFieldBool != null) result = AIFPutFieldBool(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFPutFieldBool != null) { result = ATFPutFieldBool(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 152:
				if(init && AIFRotateToTarget != null) result = AIFRotateToTarget(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFRotateToTarget != null) { result = ATFRotateToTarget(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 156:
				if(init && AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFSetTargetAsPlayer != null) { result = ATFSetTargetAsPlayer(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 159:
				if(init && AIFShake != null) result = AIFShake(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFShake != null) { result = ATFShake(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 170:
				if(init && AIFStopRotating != null) result = AIFStopRotating(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFStopRotating != null) { result = ATFStopRotating(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 172:
				if(init && AIFStopThrusting != null) result = AIFStopThrusting(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFStopThrusting != null) { result = ATFStopThrusting(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 173:
				if(init && AIFSuccess != null) result = AIFSuccess(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFSuccess != null) { result = ATFSuccess(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 179:
				if(init && AIFTargetVisible != null) result = AIFTargetVisible(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFTargetVisible != null) { result = ATFTargetVisible(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 185:
				if(init && AIFWait != null) result = AIFWait(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFWait != null) { result = ATFWait(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 187:
				if(init && AIFWeaponTargetInAngle != null) result = AIFWeaponTargetInAngle(sender);
				if(result == BehaveResult.Failure) break;
				if(ATFWeaponTargetInAngle != null) { result = ATFWeaponTargetInAngle(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;
			default:
				Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;		}
		// Cleared after every id, the invalid-id case included, so ActiveID and the two parameters
		// are only meaningful while an action call is in progress.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		return result;
	}
	
	/// <summary>
	/// Resets one action with the reset forward if set, otherwise with the agent's Reset. An id
	/// with no case does nothing and logs nothing, but ActiveID and the parameters are still set
	/// and then cleared.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
			case 108:
				if(ARFFlashLamp != null) ARFFlashLamp(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 116:
				if(ARFHasField != null) ARFHasField(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 122:
				if(ARFIsDead != null) ARFIsDead(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 123:
				if(ARFIsFieldBool != null) ARFIsFieldBool(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 133:
				if(ARFPlayMobSound != null) ARFPlayMobSound(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 139:
				if(ARFPreFire != null) ARFPreFire(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 140:
				if(ARFPutFieldBool != null) ARFPutFieldBool(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 152:
				if(ARFRotateToTarget != null) ARFRotateToTarget(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 156:
				if(ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 159:
				if(ARFShake != null) ARFShake(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 170:
				if(ARFStopRotating != null) ARFStopRotating(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 172:
				if(ARFStopThrusting != null) ARFStopThrusting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 173:
				if(ARFSuccess != null) ARFSuccess(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 179:
				if(ARFTargetVisible != null) ARFTargetVisible(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 185:
				if(ARFWait != null) ARFWait(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 187:
				if(ARFWeaponTargetInAngle != null) ARFWeaponTargetInAngle(sender);
				else sender.ActiveAgent.Reset(sender);
				break;		}
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}
	
	/// <summary>
	/// Stores the init forward for a supported id and returns true. Any other id leaves every slot
	/// untouched and returns false. Passing null empties the slot, so that action gets no init
	/// step.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch(id)
		{
			case 108:
				AIFFlashLamp = forward;
				break;
			case 116:
				AIFHasField = forward;
				break;
			case 122:
				AIFIsDead = forward;
				break;
			case 123:
				AIFIsFieldBool = forward;
				break;
			case 133:
				AIFPlayMobSound = forward;
				break;
			case 139:
				AIFPreFire = forward;
				break;
			case 140:
				AIFPutFieldBool = forward;
				break;
			case 152:
				AIFRotateToTarget = forward;
				break;
			case 156:
				AIFSetTargetAsPlayer = forward;
				break;
			case 159:
				AIFShake = forward;
				break;
			case 170:
				AIFStopRotating = forward;
				break;
			case 172:
				AIFStopThrusting = forward;
				break;
			case 173:
				AIFSuccess = forward;
				break;
			case 179:
				AIFTargetVisible = forward;
				break;
			case 185:
				AIFWait = forward;
				break;
			case 187:
				AIFWeaponTargetInAngle = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	/// <summary>
	/// Same pattern for tick forwards. A null forward makes TickAgent fall back to the agent's Tick
	/// for that id.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch(id)
		{
			case 108:
				ATFFlashLamp = forward;
				break;
			case 116:
				ATFHasField = forward;
				break;
			case 122:
				ATFIsDead = forward;
				break;
			case 123:
				ATFIsFieldBool = forward;
				break;
			case 133:
				ATFPlayMobSound = forward;
				break;
			case 139:
				ATFPreFire = forward;
				break;
			case 140:
				ATFPutFieldBool = forward;
				break;
			case 152:
				ATFRotateToTarget = forward;
				break;
			case 156:
				ATFSetTargetAsPlayer = forward;
				break;
			case 159:
				ATFShake = forward;
				break;
			case 170:
				ATFStopRotating = forward;
				break;
			case 172:
				ATFStopThrusting = forward;
				break;
			case 173:
				ATFSuccess = forward;
				break;
			case 179:
				ATFTargetVisible = forward;
				break;
			case 185:
				ATFWait = forward;
				break;
			case 187:
				ATFWeaponTargetInAngle = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	/// <summary>
	/// Same pattern for reset forwards. A null forward makes ResetAgent fall back to the agent's
	/// Reset for that id.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch(id)
		{
			case 108:
				ARFFlashLamp = forward;
				break;
			case 116:
				ARFHasField = forward;
				break;
			case 122:
				ARFIsDead = forward;
				break;
			case 123:
				ARFIsFieldBool = forward;
				break;
			case 133:
				ARFPlayMobSound = forward;
				break;
			case 139:
				ARFPreFire = forward;
				break;
			case 140:
				ARFPutFieldBool = forward;
				break;
			case 152:
				ARFRotateToTarget = forward;
				break;
			case 156:
				ARFSetTargetAsPlayer = forward;
				break;
			case 159:
				ARFShake = forward;
				break;
			case 170:
				ARFStopRotating = forward;
				break;
			case 172:
				ARFStopThrusting = forward;
				break;
			case 173:
				ARFSuccess = forward;
				break;
			case 179:
				ARFTargetVisible = forward;
				break;
			case 185:
				ARFWait = forward;
				break;
			case 187:
				ARFWeaponTargetInAngle = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	/// <summary>
	/// Passes each of the 48 delegate slots, three per supported action, by reference to
	/// Resources.ClearDelegate together with target.
	/// </summary>
	public override void ResetForwards(object target)
	{
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFFlashLamp, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFFlashLamp, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFFlashLamp, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFHasField, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFHasField, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFHasField, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsFieldBool, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsFieldBool, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsFieldBool, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPlayMobSound, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPlayMobSound, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPlayMobSound, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPreFire, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPreFire, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPreFire, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPutFieldBool, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPutFieldBool, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPutFieldBool, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFRotateToTarget, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFRotateToTarget, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFRotateToTarget, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsPlayer, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsPlayer, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsPlayer, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFShake, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFShake, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFShake, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStopRotating, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStopRotating, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStopRotating, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStopThrusting, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStopThrusting, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStopThrusting, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSuccess, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSuccess, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSuccess, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFTargetVisible, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFTargetVisible, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFTargetVisible, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFWait, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFWait, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFWeaponTargetInAngle, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFWeaponTargetInAngle, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFWeaponTargetInAngle, target);
	}
	/// <summary>
	/// A null target is ignored. Otherwise each supported id is paired with its action name and
	/// handed to the base ReflectForwards overload, covering the same 16 ids as sa.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if(target == null) return;
		ReflectForwards(target, 108, "FlashLampAction");
		ReflectForwards(target, 116, "HasFieldAction");
		ReflectForwards(target, 122, "IsDeadAction");
		ReflectForwards(target, 123, "IsFieldBoolAction");
		ReflectForwards(target, 133, "PlayMobSoundAction");
		ReflectForwards(target, 139, "PreFireAction");
		ReflectForwards(target, 140, "PutFieldBoolAction");
		ReflectForwards(target, 152, "RotateToTargetAction");
		ReflectForwards(target, 156, "SetTargetAsPlayerAction");
		ReflectForwards(target, 159, "ShakeAction");
		ReflectForwards(target, 170, "StopRotatingAction");
		ReflectForwards(target, 172, "StopThrustingAction");
		ReflectForwards(target, 173, "SuccessAction");
		ReflectForwards(target, 179, "TargetVisibleAction");
		ReflectForwards(target, 185, "WaitAction");
		ReflectForwards(target, 187, "WeaponTargetInAngleAction");
	}
	
	/// <summary>
	/// Leaf node 0 runs HasField with parameter c0p0. Action calls go through sender's TickAgent,
	/// so when sender is another tree, that tree's forwards handle them. Success or Failure resets
	/// the leaf at once so the next run starts with init true, while Running keeps init false and
	/// rst true.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		var result = sender.TickAgent(116, init0, sender, c0p0, 0f);
		// Records on sender which action ran last, after the call has returned.
		sender.LastTickedAction = sender.LastTicked = 116;
		init0 = !(result == BehaveResult.Running);
		switch(result)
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
	/// Acts only if the leaf ran since the last reset, so the agent's reset is not called for idle
	/// leaves.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if(!rst0) return;
		init0 = true;
		sender.ResetAgent(116, sender, c0p0, 0f);
		rst0 = false;
	}
	/// <summary>
	/// Leaf node 1 runs WeaponTargetInAngle with string c1p1 and float c1p0, which is 45 unless
	/// changed.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		var result = sender.TickAgent(187, init1, sender, c1p1, c1p0);
		sender.LastTickedAction = sender.LastTicked = 187;
		init1 = !(result == BehaveResult.Running);
		switch(result)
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
		if(!rst1) return;
		init1 = true;
		sender.ResetAgent(187, sender, c1p1, c1p0);
		rst1 = false;
	}
	/// <summary>
	/// Leaf node 2 runs IsFieldBool on "lampCooldown". As the first step of sequence 8, a Failure
	/// here ends that sequence before any later step runs.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		var result = sender.TickAgent(123, init2, sender, "lampCooldown", 0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init2 = !(result == BehaveResult.Running);
		switch(result)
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
		if(!rst2) return;
		init2 = true;
		sender.ResetAgent(123, sender, "lampCooldown", 0f);
		rst2 = false;
	}
	/// <summary>
	/// Leaf node 3 runs PutFieldBool on "lampCooldown" with 1. Node 10 uses the same action with 0.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		var result = sender.TickAgent(140, init3, sender, "lampCooldown", 1f);
		sender.LastTickedAction = sender.LastTicked = 140;
		init3 = !(result == BehaveResult.Running);
		switch(result)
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
		if(!rst3) return;
		init3 = true;
		sender.ResetAgent(140, sender, "lampCooldown", 1f);
		rst3 = false;
	}
	/// <summary>
	/// Node 4 ticks the reference tree with sender's agent and data instead of calling an action,
	/// so it has no init flag. The child tree keeps its own state between ticks.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		// Overwritten on every tick, so the child always sees 1 here whatever it held before.
		ref4.c2p0 = 1f;
		switch(ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				Reset4(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset4(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Resets the child tree only if node 4 ran since the last reset.
	/// </summary>
	private void Reset4(Tree sender)
	{
		if(!rst4) return;
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}
	/// <summary>
	/// Leaf node 5 runs FlashLamp with no parameters.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		var result = sender.TickAgent(108, init5, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 108;
		init5 = !(result == BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset5(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset5(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset5(Tree sender)
	{
		if(!rst5) return;
		init5 = true;
		sender.ResetAgent(108, sender, string.Empty, 0f);
		rst5 = false;
	}
	/// <summary>
	/// Leaf node 6 runs Shake with float 1.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		var result = sender.TickAgent(159, init6, sender, string.Empty, 1f);
		sender.LastTickedAction = sender.LastTicked = 159;
		init6 = !(result == BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset6(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset6(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset6(Tree sender)
	{
		if(!rst6) return;
		init6 = true;
		sender.ResetAgent(159, sender, string.Empty, 1f);
		rst6 = false;
	}
	/// <summary>
	/// Leaf node 7 runs PlayMobSound with float 3, the last step of sequence 8.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		var result = sender.TickAgent(133, init7, sender, string.Empty, 3f);
		sender.LastTickedAction = sender.LastTicked = 133;
		init7 = !(result == BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset7(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset7(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset7(Tree sender)
	{
		if(!rst7) return;
		init7 = true;
		sender.ResetAgent(133, sender, string.Empty, 3f);
		rst7 = false;
	}
	
	/// <summary>
	/// Sequence node 8 runs nodes 2 to 7 in order. A child Failure resets the whole sequence and
	/// fails. A Success advances idx8 and ticks the next child at once, in the same call. Running
	/// returns with idx8 left on that child, so the next tick resumes there. Example: nodes 2, 3
	/// and 4 succeed and node 5 returns Running, so idx8 is 3 and the next tick starts at node 5.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result;
		switch(idx8)
		{
			case 0:
				result = Tick2(sender);
				break;
			case 1:
				result = Tick3(sender);
				break;
			case 2:
				result = Tick4(sender);
				break;
			case 3:
				result = Tick5(sender);
				break;
			case 4:
				result = Tick6(sender);
				break;
			case 5:
				result = Tick7(sender);
				break;
			// Reached only when idx8 is out of range, which counts as the sequence having
			// finished.
			default:
				Reset8(sender);
				return BehaveResult.Success;
		}
		switch(result)
		{
			case BehaveResult.Success:
				// With six children, idx8 reaching 6 means all six succeeded, so the sequence
				// resets and succeeds. Otherwise Tick8 recurses to tick the next child.
				if(++idx8 >= 6) { Reset8(sender); return BehaveResult.Success;	}
				if(idx8-1 == 0) return Tick8(sender);
				if(idx8-1 == 1) return Tick8(sender);
				if(idx8-1 == 2) return Tick8(sender);
				if(idx8-1 == 3) return Tick8(sender);
				if(idx8-1 == 4) return Tick8(sender);
				if(idx8-1 == 5) return Tick8(sender);
				return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset8(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Returns the cursor to 0 and resets each child. Each child's own rst flag makes this a no-op
	/// for children that never ran.
	/// </summary>
	private void Reset8(Tree sender)
	{
		if(!rst8) return;
		idx8 = 0;
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset5(sender);
		Reset6(sender);
		Reset7(sender);
		rst8 = false;
	}
	/// <summary>
	/// Leaf node 9 runs Wait with string "chargeLamp" and float c9p0, which is 5 unless changed.
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		var result = sender.TickAgent(185, init9, sender, "chargeLamp", c9p0);
		sender.LastTickedAction = sender.LastTicked = 185;
		init9 = !(result == BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset9(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset9(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset9(Tree sender)
	{
		if(!rst9) return;
		init9 = true;
		sender.ResetAgent(185, sender, "chargeLamp", c9p0);
		rst9 = false;
	}
	/// <summary>
	/// Leaf node 10 runs PutFieldBool on "lampCooldown" with 0, and is reached only after node 9
	/// succeeds.
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		var result = sender.TickAgent(140, init10, sender, "lampCooldown", 0f);
		sender.LastTickedAction = sender.LastTicked = 140;
		init10 = !(result == BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset10(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset10(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset10(Tree sender)
	{
		if(!rst10) return;
		init10 = true;
		sender.ResetAgent(140, sender, "lampCooldown", 0f);
		rst10 = false;
	}
	
	/// <summary>
	/// Two-step sequence node 11 runs node 9 then node 10, with the same cursor rules as node 8.
	/// Running from node 9 leaves idx11 at 0, so the Wait is resumed on the next tick rather than
	/// restarted.
	/// </summary>
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result;
		switch(idx11)
		{
			case 0:
				result = Tick9(sender);
				break;
			case 1:
				result = Tick10(sender);
				break;
			default:
				Reset11(sender);
				return BehaveResult.Success;
		}
		switch(result)
		{
			case BehaveResult.Success:
				if(++idx11 >= 2) { Reset11(sender); return BehaveResult.Success;	}
				if(idx11-1 == 0) return Tick11(sender);
				if(idx11-1 == 1) return Tick11(sender);
				return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset11(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset11(Tree sender)
	{
		if(!rst11) return;
		idx11 = 0;
		Reset9(sender);
		Reset10(sender);
		rst11 = false;
	}
	/// <summary>
	/// Leaf node 12 runs the Success action with no parameters, as the last choice of selector 13.
	/// </summary>
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		var result = sender.TickAgent(173, init12, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 173;
		init12 = !(result == BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset12(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset12(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset12(Tree sender)
	{
		if(!rst12) return;
		init12 = true;
		sender.ResetAgent(173, sender, string.Empty, 0f);
		rst12 = false;
	}
	
	/// <summary>
	/// Selector node 13 tries nodes 8, 11 and 12. A child Success resets the selector and succeeds.
	/// A child Failure advances idx13 and tries the next child in the same call, and Running keeps
	/// the cursor. Example: node 2 fails, so node 8 fails, idx13 becomes 1 and node 11 starts at
	/// once. If node 9 then returns Running, the next tick goes straight to node 11.
	/// </summary>
	private BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult result;
		switch(idx13)
		{
			case 0:
				result = Tick8(sender);
				break;
			case 1:
				result = Tick11(sender);
				break;
			case 2:
				result = Tick12(sender);
				break;
			// An out-of-range cursor counts as every child having failed.
			default:
				Reset13(sender);
				return BehaveResult.Failure;
		}
		switch(result)
		{
			case BehaveResult.Failure:
				// With three children, idx13 reaching 3 means all of them failed.
				if(++idx13 >= 3) { Reset13(sender); return BehaveResult.Failure;	}
				if(idx13-1 == 0) return Tick13(sender);
				if(idx13-1 == 1) return Tick13(sender);
				if(idx13-1 == 2) return Tick13(sender);
				return BehaveResult.Running;
			case BehaveResult.Success:
				Reset13(sender);
				return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}
	private void Reset13(Tree sender)
	{
		if(!rst13) return;
		idx13 = 0;
		Reset8(sender);
		Reset11(sender);
		Reset12(sender);
		rst13 = false;
	}
	
	/// <summary>
	/// Sequence node 14 runs node 0, node 1, then selector 13. After node 0 succeeds, node 1 is
	/// ticked in the same call. After node 1 succeeds, the call returns Running with idx14 at 2, so
	/// node 13 is first ticked on the next Tick.
	/// </summary>
	private BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult result;
		switch(idx14)
		{
			case 0:
				result = Tick0(sender);
				break;
			case 1:
				result = Tick1(sender);
				break;
			case 2:
				result = Tick13(sender);
				break;
			default:
				Reset14(sender);
				return BehaveResult.Success;
		}
		switch(result)
		{
			case BehaveResult.Success:
				if(++idx14 >= 3) { Reset14(sender); return BehaveResult.Success;	}
				if(idx14-1 == 0) return Tick14(sender);
				if(idx14-1 == 2) return Tick14(sender);
				return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset14(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Resets nodes 0, 1 and 13, and through node 13 the whole subtree beneath it.
	/// </summary>
	private void Reset14(Tree sender)
	{
		if(!rst14) return;
		idx14 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset13(sender);
		rst14 = false;
	}
	/// <summary>
	/// Leaf node 15 runs the Success action again, as the root's fallback when node 14 fails. Its
	/// init and rst flags are separate from node 12's, so the two leaves share no run state.
	/// </summary>
	private BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		var result = sender.TickAgent(173, init15, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 173;
		init15 = !(result == BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset15(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset15(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset15(Tree sender)
	{
		if(!rst15) return;
		init15 = true;
		sender.ResetAgent(173, sender, string.Empty, 0f);
		rst15 = false;
	}
	
	/// <summary>
	/// Root selector: node 14 first, and node 15 if node 14 fails, with the same cursor rules as
	/// node 13. Example: HasField fails in node 0, so node 14 resets and fails, idx16 becomes 1 and
	/// node 15 is ticked in the same call. That tick's result is node 15's.
	/// </summary>
	private BehaveResult Tick16(Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		BehaveResult result;
		switch(idx16)
		{
			case 0:
				result = Tick14(sender);
				break;
			case 1:
				result = Tick15(sender);
				break;
			default:
				Reset16(sender);
				return BehaveResult.Failure;
		}
		switch(result)
		{
			case BehaveResult.Failure:
				if(++idx16 >= 2) { Reset16(sender); return BehaveResult.Failure;	}
				if(idx16-1 == 0) return Tick16(sender);
				if(idx16-1 == 1) return Tick16(sender);
				return BehaveResult.Running;
			case BehaveResult.Success:
				Reset16(sender);
				return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Cascades to every node in the tree. Reset calls it only when no tick is active.
	/// </summary>
	private void Reset16(Tree sender)
	{
		if(!rst16) return;
		idx16 = 0;
		Reset14(sender);
		Reset15(sender);
		rst16 = false;
	}
}
