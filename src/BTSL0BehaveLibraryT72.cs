/*
 * Runs a fixed behaviour tree for one agent: Tick enters the root node Tick32, and each
 * TickN/ResetN pair is one node, either a leaf that dispatches an action id through
 * sender.TickAgent, a reference to another tree class ticked with parameters written onto it, or a
 * sequence, selector or inverter over other nodes. Node progress lives in this instance's initN,
 * rstN and idxN fields, so a node that returns Running resumes at the same child on the next Tick.
 * TickAgent and ResetAgent map each supported id to delegates set through SetInitForward,
 * SetTickForward, SetResetForward or ReflectForwards, and fall back to the sender's ActiveAgent
 * when none is set. A Reset requested mid-tick is deferred until Tick finishes.
 */
using System;
using Behave.Runtime;

/// <summary>
/// The root sequence Tick32 runs action 156 with "player", then reference tree ref1, then selector
/// Tick26, then selector Tick31. Tick26 chooses between sequence Tick10 and sequence Tick25, whose
/// first children are action 123 with "dodging" and 0 or 1. Tick31 tries sequence Tick29 (inverted
/// action 176, then ref28) before action 171. Every leaf dispatches through the sender tree rather
/// than this one, so when this tree runs inside another, the outer tree's forwards and agent handle
/// the actions.
/// </summary>
public class BTSL0BehaveLibraryT72 : Tree
{
	/// <summary>
	/// Each supported action id has three delegates. The AIF field runs only when TickAgent is
	/// called with init true. The ATF field replaces the agent's own Tick, and the ARF field
	/// replaces the agent's own Reset. All start null until SetInitForward, SetTickForward,
	/// SetResetForward or reflection sets them. A null ATF or ARF makes TickAgent or ResetAgent
	/// call sender.ActiveAgent instead, while a null AIF just skips the init step.
	/// </summary>
	private TickForward AIFHasField;
	private TickForward ATFHasField;
	private ResetForward ARFHasField;
	private TickForward AIFIntervalSwitch;
	private TickForward ATFIntervalSwitch;
	private ResetForward ARFIntervalSwitch;
	private TickForward AIFIsFieldBool;
	private TickForward ATFIsFieldBool;
	private ResetForward ARFIsFieldBool;
	private TickForward AIFIsPlayerFiring;
	private TickForward ATFIsPlayerFiring;
	private ResetForward ARFIsPlayerFiring;
	private TickForward AIFPutFieldBool;
	private TickForward ATFPutFieldBool;
	private ResetForward ARFPutFieldBool;
	private TickForward AIFPutFieldFloat;
	private TickForward ATFPutFieldFloat;
	private ResetForward ARFPutFieldFloat;
	private TickForward AIFRandomWait;
	private TickForward ATFRandomWait;
	private ResetForward ARFRandomWait;
	private TickForward AIFRemoveField;
	private TickForward ATFRemoveField;
	private ResetForward ARFRemoveField;
	private TickForward AIFRotateToTarget;
	private TickForward ATFRotateToTarget;
	private ResetForward ARFRotateToTarget;
	private TickForward AIFSetTargetAsPlayer;
	private TickForward ATFSetTargetAsPlayer;
	private ResetForward ARFSetTargetAsPlayer;
	private TickForward AIFSetTargetAsRandomPathnode;
	private TickForward ATFSetTargetAsRandomPathnode;
	private ResetForward ARFSetTargetAsRandomPathnode;
	private TickForward AIFStartBoosting;
	private TickForward ATFStartBoosting;
	private ResetForward ARFStartBoosting;
	private TickForward AIFStartShooting;
	private TickForward ATFStartShooting;
	private ResetForward ARFStartShooting;
	private TickForward AIFStopBoosting;
	private TickForward ATFStopBoosting;
	private ResetForward ARFStopBoosting;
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
	/// Core.Init runs first. The bookkeeping values are then set to the same numbers Reset
	/// restores, and Init(agent) is called before the optional ReflectForwards(agent). With
	/// reflectAgent false no delegates are installed, and every action falls back to
	/// sender.ActiveAgent until forwards are set by other calls.
	/// </summary>
	internal BTSL0BehaveLibraryT72(IAgent agent, ICollection collection, bool reflectAgent) 
	{
		#region -- Setup Instances -- 
		{
			Core.Init();
			ActiveCollection = collection;
			ActiveContext = 85;
			LastTickedAction = LastTicked = ActiveID = 188; LastTickedDecorator = 189;
			// ActiveComponent starts at -1, which matches no node id, until the first
			// SetActiveComponent call.
			ActiveComponent = -1;
			// TickActive starts false, so a Reset made before the first tick runs at once instead
			// of being deferred.
			TickInit = TickActive = false;
			Init(agent);
			// The agent itself is passed as the reflection target.
			if (reflectAgent)
				ReflectForwards(agent);
		}
		#endregion
	}
	/// <summary>
	/// Always passes reflectAgent true, so ReflectForwards(agent) runs during construction.
	/// </summary>
	internal BTSL0BehaveLibraryT72(IAgent agent, ICollection collection) : this(agent, collection, true) { }
	
	#region -- Public / Overrides -- 

	#region -- Constructor -- 
	/// <summary>
	/// Each initN flag belongs to leaf node N and is passed as TickAgent's init argument. It starts
	/// true and becomes false while the action returns Running. ResetN sets it true again, so only
	/// the first tick of each run of an action gets init true.
	/// </summary>
	bool init0 = true;
	/// <summary>
	/// The refN fields hold the reference-tree children for nodes 1, 3, 17 and 28. Field
	/// initialisers create them for every constructor, and they are reused across runs, with their
	/// parameter fields rewritten before each tick.
	/// </summary>
	BTSL0BehaveLibraryT45 ref1 = new BTSL0BehaveLibraryT45();
	bool init2 = true;
	BTSL0BehaveLibraryT53 ref3 = new BTSL0BehaveLibraryT53();
	bool init4 = true;
	bool init5 = true;
	bool init6 = true;
	bool init8 = true;
	bool init11 = true;
	bool init12 = true;
	bool init13 = true;
	bool init15 = true;
	BTSL0BehaveLibraryT62 ref17 = new BTSL0BehaveLibraryT62();
	bool init18 = true;
	bool init19 = true;
	bool init20 = true;
	bool init21 = true;
	bool init23 = true;
	bool init27 = true;
	BTSL0BehaveLibraryT64 ref28 = new BTSL0BehaveLibraryT64();
	bool init30 = true;
	/// <summary>
	/// Runs only Core.Init plus the field initialisers, skipping Init, the bookkeeping values and
	/// the reflection that the other constructors perform.
	/// </summary>
	internal BTSL0BehaveLibraryT72() { Core.Init(); }
	/// <summary>
	/// The supported action ids in ascending order. These are the same 24 ids that TickAgent,
	/// ResetAgent and the Set*Forward methods accept and that ReflectForwards names.
	/// </summary>
	static int[] sa  = new int[]{116,119,123,125,140,141,143,146,152,156,158,165,167,168,171,172,173,176,177,180,182,183,185,187,};
	public override System.Type LibraryActions {get{ return typeof(BLSL0BehaveLibrary.ActionType);}}
	public override int[] SupportedActions {get{ return sa;}}
	public override float Frequency {get{ return 1.0F;}}
	public override string Name {get{ return "SL0/1Behaviours/SwarmPlayer";}}
	public override string ToString() {return Name;}
	public override int DataSize { get { return 568; } }
	
	/// <summary>
	/// Records which node is executing and points ActiveReferenceTree at the matching ref field for
	/// the four reference nodes, or at null for every other id. Every TickN calls this first and
	/// nothing restores the parent's id on return, so ActiveComponent is left at the node entered
	/// most recently, often a deep leaf.
	/// </summary>
	void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch (id)
		{
			case 1: ActiveReferenceTree = ref1; break;
			case 3: ActiveReferenceTree = ref3; break;
			case 17: ActiveReferenceTree = ref17; break;
			case 28: ActiveReferenceTree = ref28; break;
			default: ActiveReferenceTree = null; break;
		}
	}

	/// <summary>
	/// Stores agent and data on this tree for the duration of the root call and stamps
	/// LastTickTime. It then runs the root sequence, passing the caller's sender down so every leaf
	/// dispatches through it.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		var result = Tick32(sender);
		ActiveData = null;
		ActiveAgent = null;
		// TickActive must drop before the deferred reset below, otherwise Reset would only flag
		// the request again and return.
		TickActive = false;
		// A Reset called while TickActive was true was only flagged. It runs here with the same
		// agent, sender and data, after the result was computed, so the caller still receives this
		// tick's result.
		if (ResetRequest) Reset(agent, sender, data);
		return result;
	}
	
	/// <summary>
	/// Clears every node through Reset32, which cascades down the whole tree. It then restores the
	/// same bookkeeping values the constructor sets, so the tree looks freshly built.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Resetting mid-tick would clear idx and init fields that the active TickN chain is still
		// reading and writing, so the request is recorded and Tick carries it out afterwards.
		if (TickActive){ ResetRequest = true; return; }
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset32(sender);
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = LastTicked = 188; LastTickedDecorator = 189;
		ActiveContext = 85;
	}

	/// <summary>
	/// Ids are dispatched through three switches; each supported id ends at an action label. Ids in
	/// the range that have no action, and any unknown id, fall to the invalid* labels. These log an
	/// error and return Failure.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Starting at Success means that when init is false, or no init delegate is set, the tick
		// step still runs; only an init delegate returning Failure skips it. Example: if init is
		// true and AIF returns Running, the tick step still runs because Running is not Failure,
		// and its result replaces Running.
		var result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{
			case 165: goto startBoosting; case 166: goto invalid166; case 167: goto startShooting; case 168: goto stopBoosting;
			case 169: goto invalid169; case 170: goto invalid170; case 171: goto stopShooting; case 172: goto stopThrusting;
			case 173: goto success; case 174: goto invalid174; case 175: goto invalid175; case 176: goto targetDistanceGreaterThan;
			case 177: goto targetInAngle; case 178: goto invalid178; case 179: goto invalid179; case 180: goto thrustAwayFromTarget;
			case 181: goto invalid181; case 182: goto thrustToTarget; case 183: goto toggleShields; case 184: goto invalid184;
			case 185: goto wait; case 186: goto invalid186; case 187: goto weaponTargetInAngle;
		}
		switch (id)
		{
			case 140: goto putFieldBool; case 141: goto putFieldFloat; case 142: goto invalid142; case 143: goto randomWait;
			case 144: goto invalid144; case 145: goto invalid145; case 146: goto removeField;
		}
		switch (id)
		{
			// The six ids in this switch run their action inline, with the same init-then-tick
			// rule as the labelled blocks below; id 152 is the only one here sent to a label.
			case 116: if (init && AIFHasField != null) result = AIFHasField(sender); if (result != BehaveResult.Failure)
						{if (ATFHasField != null) result = ATFHasField(sender); else result = sender.ActiveAgent.Tick(sender);} goto done116;
			case 119: if (init && AIFIntervalSwitch != null) result = AIFIntervalSwitch(sender); if (result != BehaveResult.Failure)
						{if (ATFIntervalSwitch != null) result = ATFIntervalSwitch(sender); else result = sender.ActiveAgent.Tick(sender);} goto done119;
			case 123: if (init && AIFIsFieldBool != null) result = AIFIsFieldBool(sender); if (result != BehaveResult.Failure)
						{if (ATFIsFieldBool != null) result = ATFIsFieldBool(sender); else result = sender.ActiveAgent.Tick(sender);} goto done123;
			case 125: if (init && AIFIsPlayerFiring != null) result = AIFIsPlayerFiring(sender); if (result != BehaveResult.Failure)
						{if (ATFIsPlayerFiring != null) result = ATFIsPlayerFiring(sender); else result = sender.ActiveAgent.Tick(sender);} goto done125;
			case 156: if (init && AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender); if (result != BehaveResult.Failure)
						{if (ATFSetTargetAsPlayer != null) result = ATFSetTargetAsPlayer(sender); else result = sender.ActiveAgent.Tick(sender);} goto done156;
			case 158: if (init && AIFSetTargetAsRandomPathnode != null) result = AIFSetTargetAsRandomPathnode(sender); if (result != BehaveResult.Failure)
						{if (ATFSetTargetAsRandomPathnode != null) result = ATFSetTargetAsRandomPathnode(sender); else result = sender.ActiveAgent.Tick(sender);} goto done158;
			case 152: goto rotateToTarget;
			default: goto invalid;
		}
		// Each label runs the optional init delegate and then the tick delegate, falling back to
		// the agent's own Tick(sender) when no tick delegate is set. The result goes straight back
		// to the calling leaf, which uses Running to decide whether its next call passes init.
		putFieldBool: if (init && AIFPutFieldBool != null) result = AIFPutFieldBool(sender); if (result != BehaveResult.Failure)
		{if (ATFPutFieldBool != null) result = ATFPutFieldBool(sender); else result = sender.ActiveAgent.Tick(sender);} goto done140;
		putFieldFloat: if (init && AIFPutFieldFloat != null) result = AIFPutFieldFloat(sender); if (result != BehaveResult.Failure)
		{if (ATFPutFieldFloat != null) result = ATFPutFieldFloat(sender); else result = sender.ActiveAgent.Tick(sender);} goto done141;
		randomWait: if (init && AIFRandomWait != null) result = AIFRandomWait(sender); if (result != BehaveResult.Failure)
		{if (ATFRandomWait != null) result = ATFRandomWait(sender); else result = sender.ActiveAgent.Tick(sender);} goto done143;
		removeField: if (init && AIFRemoveField != null) result = AIFRemoveField(sender); if (result != BehaveResult.Failure)
		{if (ATFRemoveField != null) result = ATFRemoveField(sender); else result = sender.ActiveAgent.Tick(sender);} goto done146;
		rotateToTarget: if (init && AIFRotateToTarget != null) result = AIFRotateToTarget(sender); if (result != BehaveResult.Failure)
		{if (ATFRotateToTarget != null) result = ATFRotateToTarget(sender); else result = sender.ActiveAgent.Tick(sender);} goto done152;
		startBoosting: if (init && AIFStartBoosting != null) result = AIFStartBoosting(sender); if (result != BehaveResult.Failure)
		{if (ATFStartBoosting != null) result = ATFStartBoosting(sender); else result = sender.ActiveAgent.Tick(sender);} goto done165;
		startShooting: if (init && AIFStartShooting != null) result = AIFStartShooting(sender); if (result != BehaveResult.Failure)
		{if (ATFStartShooting != null) result = ATFStartShooting(sender); else result = sender.ActiveAgent.Tick(sender);} goto done167;
		stopBoosting: if (init && AIFStopBoosting != null) result = AIFStopBoosting(sender); if (result != BehaveResult.Failure)
		{if (ATFStopBoosting != null) result = ATFStopBoosting(sender); else result = sender.ActiveAgent.Tick(sender);} goto done168;
		stopShooting: if (init && AIFStopShooting != null) result = AIFStopShooting(sender); if (result != BehaveResult.Failure)
		{if (ATFStopShooting != null) result = ATFStopShooting(sender); else result = sender.ActiveAgent.Tick(sender);} goto done171;
		stopThrusting: if (init && AIFStopThrusting != null) result = AIFStopThrusting(sender); if (result != BehaveResult.Failure)
		{if (ATFStopThrusting != null) result = ATFStopThrusting(sender); else result = sender.ActiveAgent.Tick(sender);} goto done172;
		success: if (init && AIFSuccess != null) result = AIFSuccess(sender); if (result != BehaveResult.Failure)
		{if (ATFSuccess != null) result = ATFSuccess(sender); else result = sender.ActiveAgent.Tick(sender);} goto done173;
		targetDistanceGreaterThan: if (init && AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender); if (result != BehaveResult.Failure)
		{if (ATFTargetDistanceGreaterThan != null) result = ATFTargetDistanceGreaterThan(sender); else result = sender.ActiveAgent.Tick(sender);} goto done176;
		targetInAngle: if (init && AIFTargetInAngle != null) result = AIFTargetInAngle(sender); if (result != BehaveResult.Failure)
		{if (ATFTargetInAngle != null) result = ATFTargetInAngle(sender); else result = sender.ActiveAgent.Tick(sender);} goto done177;
		thrustAwayFromTarget: if (init && AIFThrustAwayFromTarget != null) result = AIFThrustAwayFromTarget(sender); if (result != BehaveResult.Failure)
		{if (ATFThrustAwayFromTarget != null) result = ATFThrustAwayFromTarget(sender); else result = sender.ActiveAgent.Tick(sender);} goto done180;
		thrustToTarget: if (init && AIFThrustToTarget != null) result = AIFThrustToTarget(sender); if (result != BehaveResult.Failure)
		{if (ATFThrustToTarget != null) result = ATFThrustToTarget(sender); else result = sender.ActiveAgent.Tick(sender);} goto done182;
		toggleShields: if (init && AIFToggleShields != null) result = AIFToggleShields(sender); if (result != BehaveResult.Failure)
		{if (ATFToggleShields != null) result = ATFToggleShields(sender); else result = sender.ActiveAgent.Tick(sender);} goto done183;
		wait: if (init && AIFWait != null) result = AIFWait(sender); if (result != BehaveResult.Failure)
		{if (ATFWait != null) result = ATFWait(sender); else result = sender.ActiveAgent.Tick(sender);} goto done185;
		weaponTargetInAngle: if (init && AIFWeaponTargetInAngle != null) result = AIFWeaponTargetInAngle(sender); if (result != BehaveResult.Failure)
		{if (ATFWeaponTargetInAngle != null) result = ATFWeaponTargetInAngle(sender); else result = sender.ActiveAgent.Tick(sender);} goto done187;
		invalid142: invalid144: invalid145: invalid166: invalid169: invalid170: invalid174: invalid175: invalid178: invalid179: invalid181: invalid184: invalid186: invalid: Resources.LogError("Tree evaluation error: Invalid ID: " + id); result = BehaveResult.Failure; goto end; // INVALID NODE
		done116: done119: done123: done125: done156: done158:
		done140: done141: done143: done146: done152: done165: done167: done168: done171: done172: done173: done176: done177: done180: done182: done183: done185: done187: // ACTION
		end: ;
		// Every dispatch reaches this point, valid or invalid. ActiveID and the parameters
		// therefore hold the caller's values only while the action runs, and ActiveID returns to
		// the idle value the constructor uses.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
		return result;
	}

	/// <summary>
	/// Uses the same dispatch as TickAgent for resets. A set reset delegate replaces the agent's
	/// own Reset(sender), and the id and parameters are exposed on the tree only during the call.
	/// Leaf nodes call this when their action finishes and when a parent resets them.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{
			case 165: goto startBoosting; case 166: goto invalid166; case 167: goto startShooting; case 168: goto stopBoosting;
			case 169: goto invalid169; case 170: goto invalid170; case 171: goto stopShooting; case 172: goto stopThrusting;
			case 173: goto success; case 174: goto invalid174; case 175: goto invalid175; case 176: goto targetDistanceGreaterThan;
			case 177: goto targetInAngle; case 178: goto invalid178; case 179: goto invalid179; case 180: goto thrustAwayFromTarget;
			case 181: goto invalid181; case 182: goto thrustToTarget; case 183: goto toggleShields; case 184: goto invalid184;
			case 185: goto wait; case 186: goto invalid186; case 187: goto weaponTargetInAngle;
		}
		switch (id)
		{
			case 140: goto putFieldBool; case 141: goto putFieldFloat; case 142: goto invalid142; case 143: goto randomWait;
			case 144: goto invalid144; case 145: goto invalid145; case 146: goto removeField;
		}
		switch (id)
		{
			case 116: if (ARFHasField != null) ARFHasField(sender); else sender.ActiveAgent.Reset(sender); goto done116;
			case 119: if (ARFIntervalSwitch != null) ARFIntervalSwitch(sender); else sender.ActiveAgent.Reset(sender); goto done119;
			case 123: if (ARFIsFieldBool != null) ARFIsFieldBool(sender); else sender.ActiveAgent.Reset(sender); goto done123;
			case 125: if (ARFIsPlayerFiring != null) ARFIsPlayerFiring(sender); else sender.ActiveAgent.Reset(sender); goto done125;
			case 156: if (ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender); else sender.ActiveAgent.Reset(sender); goto done156;
			case 158: if (ARFSetTargetAsRandomPathnode != null) ARFSetTargetAsRandomPathnode(sender); else sender.ActiveAgent.Reset(sender); goto done158;
			case 152: goto rotateToTarget;
			default: goto invalid;
		}
		putFieldBool: if (ARFPutFieldBool != null) ARFPutFieldBool(sender); else sender.ActiveAgent.Reset(sender); goto done140;
		putFieldFloat: if (ARFPutFieldFloat != null) ARFPutFieldFloat(sender); else sender.ActiveAgent.Reset(sender); goto done141;
		randomWait: if (ARFRandomWait != null) ARFRandomWait(sender); else sender.ActiveAgent.Reset(sender); goto done143;
		removeField: if (ARFRemoveField != null) ARFRemoveField(sender); else sender.ActiveAgent.Reset(sender); goto done146;
		rotateToTarget: if (ARFRotateToTarget != null) ARFRotateToTarget(sender); else sender.ActiveAgent.Reset(sender); goto done152;
		startBoosting: if (ARFStartBoosting != null) ARFStartBoosting(sender); else sender.ActiveAgent.Reset(sender); goto done165;
		startShooting: if (ARFStartShooting != null) ARFStartShooting(sender); else sender.ActiveAgent.Reset(sender); goto done167;
		stopBoosting: if (ARFStopBoosting != null) ARFStopBoosting(sender); else sender.ActiveAgent.Reset(sender); goto done168;
		stopShooting: if (ARFStopShooting != null) ARFStopShooting(sender); else sender.ActiveAgent.Reset(sender); goto done171;
		stopThrusting: if (ARFStopThrusting != null) ARFStopThrusting(sender); else sender.ActiveAgent.Reset(sender); goto done172;
		success: if (ARFSuccess != null) ARFSuccess(sender); else sender.ActiveAgent.Reset(sender); goto done173;
		targetDistanceGreaterThan: if (ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan(sender); else sender.ActiveAgent.Reset(sender); goto done176;
		targetInAngle: if (ARFTargetInAngle != null) ARFTargetInAngle(sender); else sender.ActiveAgent.Reset(sender); goto done177;
		thrustAwayFromTarget: if (ARFThrustAwayFromTarget != null) ARFThrustAwayFromTarget(sender); else sender.ActiveAgent.Reset(sender); goto done180;
		thrustToTarget: if (ARFThrustToTarget != null) ARFThrustToTarget(sender); else sender.ActiveAgent.Reset(sender); goto done182;
		toggleShields: if (ARFToggleShields != null) ARFToggleShields(sender); else sender.ActiveAgent.Reset(sender); goto done183;
		wait: if (ARFWait != null) ARFWait(sender); else sender.ActiveAgent.Reset(sender); goto done185;
		weaponTargetInAngle: if (ARFWeaponTargetInAngle != null) ARFWeaponTargetInAngle(sender); else sender.ActiveAgent.Reset(sender); goto done187;
		// Unlike TickAgent, an unknown or unsupported id is ignored here: nothing is logged and no
		// reset runs.
		invalid142: invalid144: invalid145: invalid166: invalid169: invalid170: invalid174: invalid175: invalid178: invalid179: invalid181: invalid184: invalid186: invalid: goto end; // INVALID NODE
		done116: done119: done123: done125: done156: done158:
		done140: done141: done143: done146: done152: done165: done167: done168: done171: done172: done173: done176: done177: done180: done182: done183: done185: done187: goto end; // ACTION
		end: ;
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
	}

	/// <summary>
	/// Stores the init delegate for one action id. The field is assigned, not combined, so any
	/// earlier delegate is replaced, and passing null makes TickAgent skip the init step for that
	/// id. Returns true for the 24 supported ids and false for any other id, leaving every field
	/// unchanged.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch (id)
		{
			case 165: goto startBoosting; case 166: goto invalid166; case 167: goto startShooting; case 168: goto stopBoosting;
			case 169: goto invalid169; case 170: goto invalid170; case 171: goto stopShooting; case 172: goto stopThrusting;
			case 173: goto success; case 174: goto invalid174; case 175: goto invalid175; case 176: goto targetDistanceGreaterThan;
			case 177: goto targetInAngle; case 178: goto invalid178; case 179: goto invalid179; case 180: goto thrustAwayFromTarget;
			case 181: goto invalid181; case 182: goto thrustToTarget; case 183: goto toggleShields; case 184: goto invalid184;
			case 185: goto wait; case 186: goto invalid186; case 187: goto weaponTargetInAngle;
		}
		switch (id)
		{
			case 140: goto putFieldBool; case 141: goto putFieldFloat; case 142: goto invalid142; case 143: goto randomWait;
			case 144: goto invalid144; case 145: goto invalid145; case 146: goto removeField;
		}
		switch (id)
		{
			case 116: AIFHasField = forward; goto done116;
			case 119: AIFIntervalSwitch = forward; goto done119;
			case 123: AIFIsFieldBool = forward; goto done123;
			case 125: AIFIsPlayerFiring = forward; goto done125;
			case 156: AIFSetTargetAsPlayer = forward; goto done156;
			case 158: AIFSetTargetAsRandomPathnode = forward; goto done158;
			case 152: goto rotateToTarget;
			default: goto invalid;
		}
		putFieldBool: AIFPutFieldBool = forward; goto done140;
		putFieldFloat: AIFPutFieldFloat = forward; goto done141;
		randomWait: AIFRandomWait = forward; goto done143;
		removeField: AIFRemoveField = forward; goto done146;
		rotateToTarget: AIFRotateToTarget = forward; goto done152;
		startBoosting: AIFStartBoosting = forward; goto done165;
		startShooting: AIFStartShooting = forward; goto done167;
		stopBoosting: AIFStopBoosting = forward; goto done168;
		stopShooting: AIFStopShooting = forward; goto done171;
		stopThrusting: AIFStopThrusting = forward; goto done172;
		success: AIFSuccess = forward; goto done173;
		targetDistanceGreaterThan: AIFTargetDistanceGreaterThan = forward; goto done176;
		targetInAngle: AIFTargetInAngle = forward; goto done177;
		thrustAwayFromTarget: AIFThrustAwayFromTarget = forward; goto done180;
		thrustToTarget: AIFThrustToTarget = forward; goto done182;
		toggleShields: AIFToggleShields = forward; goto done183;
		wait: AIFWait = forward; goto done185;
		weaponTargetInAngle: AIFWeaponTargetInAngle = forward; goto done187;
		invalid142: invalid144: invalid145: invalid166: invalid169: invalid170: invalid174: invalid175: invalid178: invalid179: invalid181: invalid184: invalid186: invalid: return false; // INVALID NODE
		done116: done119: done123: done125: done156: done158:
		done140: done141: done143: done146: done152: done165: done167: done168: done171: done172: done173: done176: done177: done180: done182: done183: done185: done187: // ACTION
		return true;;
	}

	/// <summary>
	/// Uses the same id mapping as SetInitForward for the tick delegates. A null forward here makes
	/// TickAgent fall back to sender.ActiveAgent.Tick(sender).
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch (id)
		{
			case 165: goto startBoosting; case 166: goto invalid166; case 167: goto startShooting; case 168: goto stopBoosting;
			case 169: goto invalid169; case 170: goto invalid170; case 171: goto stopShooting; case 172: goto stopThrusting;
			case 173: goto success; case 174: goto invalid174; case 175: goto invalid175; case 176: goto targetDistanceGreaterThan;
			case 177: goto targetInAngle; case 178: goto invalid178; case 179: goto invalid179; case 180: goto thrustAwayFromTarget;
			case 181: goto invalid181; case 182: goto thrustToTarget; case 183: goto toggleShields; case 184: goto invalid184;
			case 185: goto wait; case 186: goto invalid186; case 187: goto weaponTargetInAngle;
		}
		switch (id)
		{
			case 140: goto putFieldBool; case 141: goto putFieldFloat; case 142: goto invalid142; case 143: goto randomWait;
			case 144: goto invalid144; case 145: goto invalid145; case 146: goto removeField;
		}
		switch (id)
		{
			case 116: ATFHasField = forward; goto done116;
			case 119: ATFIntervalSwitch = forward; goto done119;
			case 123: ATFIsFieldBool = forward; goto done123;
			case 125: ATFIsPlayerFiring = forward; goto done125;
			case 156: ATFSetTargetAsPlayer = forward; goto done156;
			case 158: ATFSetTargetAsRandomPathnode = forward; goto done158;
			case 152: goto rotateToTarget;
			default: goto invalid;
		}
		putFieldBool: ATFPutFieldBool = forward; goto done140;
		putFieldFloat: ATFPutFieldFloat = forward; goto done141;
		randomWait: ATFRandomWait = forward; goto done143;
		removeField: ATFRemoveField = forward; goto done146;
		rotateToTarget: ATFRotateToTarget = forward; goto done152;
		startBoosting: ATFStartBoosting = forward; goto done165;
		startShooting: ATFStartShooting = forward; goto done167;
		stopBoosting: ATFStopBoosting = forward; goto done168;
		stopShooting: ATFStopShooting = forward; goto done171;
		stopThrusting: ATFStopThrusting = forward; goto done172;
		success: ATFSuccess = forward; goto done173;
		targetDistanceGreaterThan: ATFTargetDistanceGreaterThan = forward; goto done176;
		targetInAngle: ATFTargetInAngle = forward; goto done177;
		thrustAwayFromTarget: ATFThrustAwayFromTarget = forward; goto done180;
		thrustToTarget: ATFThrustToTarget = forward; goto done182;
		toggleShields: ATFToggleShields = forward; goto done183;
		wait: ATFWait = forward; goto done185;
		weaponTargetInAngle: ATFWeaponTargetInAngle = forward; goto done187;
		invalid142: invalid144: invalid145: invalid166: invalid169: invalid170: invalid174: invalid175: invalid178: invalid179: invalid181: invalid184: invalid186: invalid: return false; // INVALID NODE
		done116: done119: done123: done125: done156: done158:
		done140: done141: done143: done146: done152: done165: done167: done168: done171: done172: done173: done176: done177: done180: done182: done183: done185: done187: // ACTION
		return true;;
	}

	/// <summary>
	/// Uses the same id mapping for the reset delegates. A null forward makes ResetAgent fall back
	/// to sender.ActiveAgent.Reset(sender).
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch (id)
		{
			case 165: goto startBoosting; case 166: goto invalid166; case 167: goto startShooting; case 168: goto stopBoosting;
			case 169: goto invalid169; case 170: goto invalid170; case 171: goto stopShooting; case 172: goto stopThrusting;
			case 173: goto success; case 174: goto invalid174; case 175: goto invalid175; case 176: goto targetDistanceGreaterThan;
			case 177: goto targetInAngle; case 178: goto invalid178; case 179: goto invalid179; case 180: goto thrustAwayFromTarget;
			case 181: goto invalid181; case 182: goto thrustToTarget; case 183: goto toggleShields; case 184: goto invalid184;
			case 185: goto wait; case 186: goto invalid186; case 187: goto weaponTargetInAngle;
		}
		switch (id)
		{
			case 140: goto putFieldBool; case 141: goto putFieldFloat; case 142: goto invalid142; case 143: goto randomWait;
			case 144: goto invalid144; case 145: goto invalid145; case 146: goto removeField;
		}
		switch (id)
		{
			case 116: ARFHasField = forward; goto done116;
			case 119: ARFIntervalSwitch = forward; goto done119;
			case 123: ARFIsFieldBool = forward; goto done123;
			case 125: ARFIsPlayerFiring = forward; goto done125;
			case 156: ARFSetTargetAsPlayer = forward; goto done156;
			case 158: ARFSetTargetAsRandomPathnode = forward; goto done158;
			case 152: goto rotateToTarget;
			default: goto invalid;
		}
		putFieldBool: ARFPutFieldBool = forward; goto done140;
		putFieldFloat: ARFPutFieldFloat = forward; goto done141;
		randomWait: ARFRandomWait = forward; goto done143;
		removeField: ARFRemoveField = forward; goto done146;
		rotateToTarget: ARFRotateToTarget = forward; goto done152;
		startBoosting: ARFStartBoosting = forward; goto done165;
		startShooting: ARFStartShooting = forward; goto done167;
		stopBoosting: ARFStopBoosting = forward; goto done168;
		stopShooting: ARFStopShooting = forward; goto done171;
		stopThrusting: ARFStopThrusting = forward; goto done172;
		success: ARFSuccess = forward; goto done173;
		targetDistanceGreaterThan: ARFTargetDistanceGreaterThan = forward; goto done176;
		targetInAngle: ARFTargetInAngle = forward; goto done177;
		thrustAwayFromTarget: ARFThrustAwayFromTarget = forward; goto done180;
		thrustToTarget: ARFThrustToTarget = forward; goto done182;
		toggleShields: ARFToggleShields = forward; goto done183;
		wait: ARFWait = forward; goto done185;
		weaponTargetInAngle: ARFWeaponTargetInAngle = forward; goto done187;
		invalid142: invalid144: invalid145: invalid166: invalid169: invalid170: invalid174: invalid175: invalid178: invalid179: invalid181: invalid184: invalid186: invalid: return false; // INVALID NODE
		done116: done119: done123: done125: done156: done158:
		done140: done141: done143: done146: done152: done165: done167: done168: done171: done172: done173: done176: done177: done180: done182: done183: done185: done187: // ACTION
		return true;;
	}

	/// <summary>
	/// Passes each of the 72 forward fields by reference, together with target, to
	/// Resources.ClearDelegate so that helper can overwrite the field. The order matches the
	/// declarations, three fields per action id.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate(ref AIFHasField, target); Resources.ClearDelegate(ref ATFHasField, target); Resources.ClearDelegate(ref ARFHasField, target);
		Resources.ClearDelegate(ref AIFIntervalSwitch, target); Resources.ClearDelegate(ref ATFIntervalSwitch, target); Resources.ClearDelegate(ref ARFIntervalSwitch, target);
		Resources.ClearDelegate(ref AIFIsFieldBool, target); Resources.ClearDelegate(ref ATFIsFieldBool, target); Resources.ClearDelegate(ref ARFIsFieldBool, target);
		Resources.ClearDelegate(ref AIFIsPlayerFiring, target); Resources.ClearDelegate(ref ATFIsPlayerFiring, target); Resources.ClearDelegate(ref ARFIsPlayerFiring, target);
		Resources.ClearDelegate(ref AIFPutFieldBool, target); Resources.ClearDelegate(ref ATFPutFieldBool, target); Resources.ClearDelegate(ref ARFPutFieldBool, target);
		Resources.ClearDelegate(ref AIFPutFieldFloat, target); Resources.ClearDelegate(ref ATFPutFieldFloat, target); Resources.ClearDelegate(ref ARFPutFieldFloat, target);
		Resources.ClearDelegate(ref AIFRandomWait, target); Resources.ClearDelegate(ref ATFRandomWait, target); Resources.ClearDelegate(ref ARFRandomWait, target);
		Resources.ClearDelegate(ref AIFRemoveField, target); Resources.ClearDelegate(ref ATFRemoveField, target); Resources.ClearDelegate(ref ARFRemoveField, target);
		Resources.ClearDelegate(ref AIFRotateToTarget, target); Resources.ClearDelegate(ref ATFRotateToTarget, target); Resources.ClearDelegate(ref ARFRotateToTarget, target);
		Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target); Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target); Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref AIFSetTargetAsRandomPathnode, target); Resources.ClearDelegate(ref ATFSetTargetAsRandomPathnode, target); Resources.ClearDelegate(ref ARFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate(ref AIFStartBoosting, target); Resources.ClearDelegate(ref ATFStartBoosting, target); Resources.ClearDelegate(ref ARFStartBoosting, target);
		Resources.ClearDelegate(ref AIFStartShooting, target); Resources.ClearDelegate(ref ATFStartShooting, target); Resources.ClearDelegate(ref ARFStartShooting, target);
		Resources.ClearDelegate(ref AIFStopBoosting, target); Resources.ClearDelegate(ref ATFStopBoosting, target); Resources.ClearDelegate(ref ARFStopBoosting, target);
		Resources.ClearDelegate(ref AIFStopShooting, target); Resources.ClearDelegate(ref ATFStopShooting, target); Resources.ClearDelegate(ref ARFStopShooting, target);
		Resources.ClearDelegate(ref AIFStopThrusting, target); Resources.ClearDelegate(ref ATFStopThrusting, target); Resources.ClearDelegate(ref ARFStopThrusting, target);
		Resources.ClearDelegate(ref AIFSuccess, target); Resources.ClearDelegate(ref ATFSuccess, target); Resources.ClearDelegate(ref ARFSuccess, target);
		Resources.ClearDelegate(ref AIFTargetDistanceGreaterThan, target); Resources.ClearDelegate(ref ATFTargetDistanceGreaterThan, target); Resources.ClearDelegate(ref ARFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate(ref AIFTargetInAngle, target); Resources.ClearDelegate(ref ATFTargetInAngle, target); Resources.ClearDelegate(ref ARFTargetInAngle, target);
		Resources.ClearDelegate(ref AIFThrustAwayFromTarget, target); Resources.ClearDelegate(ref ATFThrustAwayFromTarget, target); Resources.ClearDelegate(ref ARFThrustAwayFromTarget, target);
		Resources.ClearDelegate(ref AIFThrustToTarget, target); Resources.ClearDelegate(ref ATFThrustToTarget, target); Resources.ClearDelegate(ref ARFThrustToTarget, target);
		Resources.ClearDelegate(ref AIFToggleShields, target); Resources.ClearDelegate(ref ATFToggleShields, target); Resources.ClearDelegate(ref ARFToggleShields, target);
		Resources.ClearDelegate(ref AIFWait, target); Resources.ClearDelegate(ref ATFWait, target); Resources.ClearDelegate(ref ARFWait, target);
		Resources.ClearDelegate(ref AIFWeaponTargetInAngle, target); Resources.ClearDelegate(ref ATFWeaponTargetInAngle, target); Resources.ClearDelegate(ref ARFWeaponTargetInAngle, target);
	}
	
	/// <summary>
	/// For each supported id, passes target, the id and a name string to the base ReflectForwards.
	/// The ids here are exactly those in sa, and a null target does nothing.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
			base.ReflectForwards(target, 116, "HasFieldAction"); // 116
			base.ReflectForwards(target, 119, "IntervalSwitchAction"); // 119
			base.ReflectForwards(target, 123, "IsFieldBoolAction"); // 123
			base.ReflectForwards(target, 125, "IsPlayerFiringAction"); // 125
			base.ReflectForwards(target, 140, "PutFieldBoolAction"); // 140
			base.ReflectForwards(target, 141, "PutFieldFloatAction"); // 141
			base.ReflectForwards(target, 143, "RandomWaitAction"); // 143
			base.ReflectForwards(target, 146, "RemoveFieldAction"); // 146
			base.ReflectForwards(target, 152, "RotateToTargetAction"); // 152
			base.ReflectForwards(target, 156, "SetTargetAsPlayerAction"); // 156
			base.ReflectForwards(target, 158, "SetTargetAsRandomPathnodeAction"); // 158
			base.ReflectForwards(target, 165, "StartBoostingAction"); // 165
			base.ReflectForwards(target, 167, "StartShootingAction"); // 167
			base.ReflectForwards(target, 168, "StopBoostingAction"); // 168
			base.ReflectForwards(target, 171, "StopShootingAction"); // 171
			base.ReflectForwards(target, 172, "StopThrustingAction"); // 172
			base.ReflectForwards(target, 173, "SuccessAction"); // 173
			base.ReflectForwards(target, 176, "TargetDistanceGreaterThanAction"); // 176
			base.ReflectForwards(target, 177, "TargetInAngleAction"); // 177
			base.ReflectForwards(target, 180, "ThrustAwayFromTargetAction"); // 180
			base.ReflectForwards(target, 182, "ThrustToTargetAction"); // 182
			base.ReflectForwards(target, 183, "ToggleShieldsAction"); // 183
			base.ReflectForwards(target, 185, "WaitAction"); // 185
			base.ReflectForwards(target, 187, "WeaponTargetInAngleAction"); // 187
		}
	}
	#endregion
	#endregion
		
	#region -- Delegates -- 

	#region -- Tick -- 

	#region -- Tick 0 -- 
	/// <summary>
	/// Leaf node 0, first child of the root sequence, dispatches action 156 with "player" and 0
	/// through the sender. Every leaf below has this shape and differs only in id and parameters.
	/// It marks itself as needing reset, reports itself as active, dispatches, records the id on
	/// the sender, and resets itself when the action finishes.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		var result = sender.TickAgent(156, init0, sender, "player", 0);
		sender.LastTickedAction = 156; sender.LastTicked = 156;
		// init0 stays false only while the action keeps returning Running, so the init delegate
		// runs once per run of the action, on its first tick.
		init0 = result != BehaveResult.Running;
		switch(result)
		{
			// A finished action is reset at once, which calls ResetAgent and sets init0 back to
			// true for the next run. Running leaves the state untouched, so the next Tick resumes
			// here.
			case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// rstN records that node N has been ticked since its last reset. ResetN returns early while it
	/// is false, so cascading resets from parents reach only nodes that actually ran.
	/// </summary>
	bool rst0;
	private void Reset0(Tree sender)
	{
		if (!rst0) return; 
		init0 = true;
		sender.ResetAgent(156, sender, "player", 0);
		rst0 = false;
	}
	#endregion
	#region -- Tick 1 -- 
	/// <summary>
	/// Reference node 1 runs the whole ref1 tree as one child. Two fixed float parameters are
	/// written onto ref1 before every tick, including ticks that resume a Running ref1.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		ref1.c1p0 = 2f;
		ref1.c7p0 = 0.5f;
		// ref1 is ticked with this tree's sender and the sender's agent and data, so its leaves
		// dispatch through the same sender as this tree's own leaves.
		switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst1;
	/// <summary>
	/// Reference nodes have no initN flag, so their whole reset is handed to ref1.Reset, guarded
	/// like the leaves by the rst flag.
	/// </summary>
	private void Reset1(Tree sender)
	{
		if (!rst1) return; 
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}
	#endregion
	#region -- Tick 2 -- 
	/// <summary>
	/// First child of sequence Tick10: action 123 with "dodging" and 0. A Failure here stops Tick10
	/// and sends selector Tick26 to its other branch in the same call.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		var result = sender.TickAgent(123, init2, sender, "dodging", 0);
		sender.LastTickedAction = 123; sender.LastTicked = 123;
		init2 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst2;
	private void Reset2(Tree sender)
	{
		if (!rst2) return; 
		init2 = true;
		sender.ResetAgent(123, sender, "dodging", 0);
		rst2 = false;
	}
	#endregion
	#region -- Tick 3 -- 
	/// <summary>
	/// Reference node 3 writes "player" into the string fields c0p0, c1p0, c2p0, c3p0, c4p0, c6p0,
	/// c7p0 and c8p0. It writes the floats 60, 20, 20, 90 and 10 into c1p1, c2p1, c3p1, c6p1 and
	/// c7p1, then ticks ref3. This class only passes these values on.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		ref3.c0p0 = "player";
		ref3.c1p0 = "player";
		ref3.c1p1 = 60f;
		ref3.c2p0 = "player";
		ref3.c2p1 = 20f;
		ref3.c3p0 = "player";
		ref3.c3p1 = 20f;
		ref3.c4p0 = "player";
		ref3.c6p0 = "player";
		ref3.c6p1 = 90f;
		ref3.c7p0 = "player";
		ref3.c7p1 = 10f;
		ref3.c8p0 = "player";
		switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: Reset3(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst3;
	private void Reset3(Tree sender)
	{
		if (!rst3) return; 
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}
	#endregion
	#region -- Tick 4 -- 
	/// <summary>
	/// Third child of Tick10: action 141 with "rollSpeed" and 0. Tick18 dispatches the same id and
	/// string with 250, so only the float parameter tells the two calls apart.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		var result = sender.TickAgent(141, init4, sender, "rollSpeed", 0);
		sender.LastTickedAction = 141; sender.LastTicked = 141;
		init4 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset4(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst4;
	private void Reset4(Tree sender)
	{
		if (!rst4) return; 
		init4 = true;
		sender.ResetAgent(141, sender, "rollSpeed", 0);
		rst4 = false;
	}
	#endregion
	#region -- Tick 5 -- 
	/// <summary>
	/// Action 125 with an empty string and 1. As the first child of sequence Tick7, its Failure
	/// fails Tick7, and selector Tick9 then falls back to Tick8.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		var result = sender.TickAgent(125, init5, sender, string.Empty, 1);
		sender.LastTickedAction = 125; sender.LastTicked = 125;
		init5 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset5(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset5(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst5;
	private void Reset5(Tree sender)
	{
		if (!rst5) return; 
		init5 = true;
		sender.ResetAgent(125, sender, string.Empty, 1);
		rst5 = false;
	}
	#endregion
	#region -- Tick 6 -- 
	/// <summary>
	/// Action 140 with "dodging" and 1, ticked only after Tick5 has succeeded. Tick20 dispatches
	/// the same id and string with 0.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		var result = sender.TickAgent(140, init6, sender, "dodging", 1);
		sender.LastTickedAction = 140; sender.LastTicked = 140;
		init6 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset6(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst6;
	private void Reset6(Tree sender)
	{
		if (!rst6) return; 
		init6 = true;
		sender.ResetAgent(140, sender, "dodging", 1);
		rst6 = false;
	}
	#endregion
	#region -- Tick 7 -- 
	/// <summary>
	/// Sequence of Tick5 then Tick6, where idx7 is the child to tick. A child's Success advances
	/// idx7 and, if a child remains, re-enters Tick7 to tick it in the same call. Failure resets
	/// the sequence and fails. Running returns and resumes at idx7 on the next Tick.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult result;
		switch(idx7)
		{
			case 0: result = Tick5(sender); break;
			case 1: result = Tick6(sender); break;
			// An index past the last child counts as a completed sequence, so its state is cleared
			// and Success returned.
			default: Reset7(sender); return BehaveResult.Success;
		}
		int i;
		switch(result)
		{
			case BehaveResult.Success:
				// Example: Tick5 succeeds with idx7 at 0, so idx7 becomes 1, below the child count
				// of 2, and Tick7 recurses to tick Tick6 now. When Tick6 then succeeds, idx7
				// becomes 2, Reset7 sets it back to 0, and Success is returned.
				idx7 = i = idx7 + 1; if (i >= 2) { Reset7(sender); return BehaveResult.Success; }
				
				if (idx7 - 1 == 0) { return Tick7(sender); }
				if (idx7 - 1 == 1) { return Tick7(sender); }
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// idx7 is the position of the child that is running or about to run. It survives across Ticks
	/// while a child returns Running and is set back to 0 only by Reset7.
	/// </summary>
	bool rst7; int idx7;
	/// <summary>
	/// Resets both children whatever position idx7 had reached; a child never ticked in this run
	/// returns early through its rst flag.
	/// </summary>
	private void Reset7(Tree sender)
	{
		if (!rst7) return; 
		idx7 = 0;
		Reset5(sender);
		Reset6(sender);
		rst7 = false;
	}
	#endregion
	#region -- Tick 8 -- 
	/// <summary>
	/// Action 173 with an empty string and 0, second child of selector Tick9. Its result becomes
	/// Tick9's result whenever Tick7 fails.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		var result = sender.TickAgent(173, init8, sender, string.Empty, 0);
		sender.LastTickedAction = 173; sender.LastTicked = 173;
		init8 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset8(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset8(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst8;
	private void Reset8(Tree sender)
	{
		if (!rst8) return; 
		init8 = true;
		sender.ResetAgent(173, sender, string.Empty, 0);
		rst8 = false;
	}
	#endregion
	#region -- Tick 9 -- 
	/// <summary>
	/// Selector over Tick7 and Tick8, the mirror of a sequence: it advances on Failure and stops on
	/// Success. A failed child moves idx9 on and the next child is tried in the same call. The
	/// first Success resets the selector and succeeds, and Failure of both children returns
	/// Failure.
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult result;
		switch(idx9)
		{
			case 0: result = Tick7(sender); break;
			case 1: result = Tick8(sender); break;
			default: Reset9(sender); return BehaveResult.Failure;
		}
		int i;
		switch(result)
		{
			case BehaveResult.Failure:
				// Example: Tick7 fails with idx9 at 0, so idx9 becomes 1, below 2, and Tick9
				// recurses to tick Tick8 at once. If Tick8 also fails, idx9 reaches 2 and the
				// selector resets and fails.
				idx9 = i = idx9 + 1; if (i >= 2) { Reset9(sender); return BehaveResult.Failure; }
				
				if (idx9 - 1 == 0) { return Tick9(sender); }
				if (idx9 - 1 == 1) { return Tick9(sender); }
				return BehaveResult.Running;
			case BehaveResult.Success: Reset9(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst9; int idx9;
	private void Reset9(Tree sender)
	{
		if (!rst9) return; 
		idx9 = 0;
		Reset7(sender);
		Reset8(sender);
		rst9 = false;
	}
	#endregion
	#region -- Tick 10 -- 
	/// <summary>
	/// Sequence of Tick2, Tick3, Tick4 and Tick9, the first option of selector Tick26. All four
	/// must succeed for Tick10 to succeed, and any Failure makes Tick26 try Tick25 in the same
	/// call.
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult result;
		switch(idx10)
		{
			case 0: result = Tick2(sender); break;
			case 1: result = Tick3(sender); break;
			case 2: result = Tick4(sender); break;
			case 3: result = Tick9(sender); break;
			default: Reset10(sender); return BehaveResult.Success;
		}
		int i;
		switch(result)
		{
			case BehaveResult.Success:
				// With four children the limit is 4. An idx10 of 1 to 3 after a Success re-enters
				// Tick10 to start the next child in the same call, so one Tick can run several
				// children until one returns Running.
				idx10 = i = idx10 + 1; if (i >= 4) { Reset10(sender); return BehaveResult.Success; }
				
				if (idx10 - 1 == 0) { return Tick10(sender); }
				if (idx10 - 1 == 1) { return Tick10(sender); }
				if (idx10 - 1 == 2) { return Tick10(sender); }
				if (idx10 - 1 == 3) { return Tick10(sender); }
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset10(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst10; int idx10;
	private void Reset10(Tree sender)
	{
		if (!rst10) return; 
		idx10 = 0;
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset9(sender);
		rst10 = false;
	}
	#endregion
	#region -- Tick 11 -- 
	/// <summary>
	/// First child of sequence Tick25: the same action id and string as Tick2, but with 1 instead
	/// of 0.
	/// </summary>
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		var result = sender.TickAgent(123, init11, sender, "dodging", 1);
		sender.LastTickedAction = 123; sender.LastTicked = 123;
		init11 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset11(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset11(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst11;
	private void Reset11(Tree sender)
	{
		if (!rst11) return; 
		init11 = true;
		sender.ResetAgent(123, sender, "dodging", 1);
		rst11 = false;
	}
	#endregion
	#region -- Tick 12 -- 
	/// <summary>
	/// Inverter around action 116 with "strafeNode". The action's Success is returned as Failure
	/// and its Failure as Success, while Running passes through unchanged.
	/// </summary>
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		var result = sender.TickAgent(116, init12, sender, "strafeNode", 0);
		sender.LastTickedAction = 116; sender.LastTicked = 116;
		init12 = result != BehaveResult.Running;
		switch(result)
		{
			// The node resets on either outcome before swapping it, so the action is reset exactly
			// as an uninverted leaf's would be.
			case BehaveResult.Success: Reset12(sender); return BehaveResult.Failure;
			case BehaveResult.Failure: Reset12(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst12;
	private void Reset12(Tree sender)
	{
		if (!rst12) return; 
		init12 = true;
		sender.ResetAgent(116, sender, "strafeNode", 0);
		rst12 = false;
	}
	#endregion
	#region -- Tick 13 -- 
	/// <summary>
	/// Action 158 with "strafeNode" and 20, reached only when Tick12 succeeded, that is, when
	/// action 116 failed.
	/// </summary>
	private BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		var result = sender.TickAgent(158, init13, sender, "strafeNode", 20);
		sender.LastTickedAction = 158; sender.LastTicked = 158;
		init13 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset13(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset13(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst13;
	private void Reset13(Tree sender)
	{
		if (!rst13) return; 
		init13 = true;
		sender.ResetAgent(158, sender, "strafeNode", 20);
		rst13 = false;
	}
	#endregion
	#region -- Tick 14 -- 
	/// <summary>
	/// Sequence of the inverted check Tick12 and the action Tick13. If action 116 succeeds, Tick12
	/// fails and the sequence fails without ticking Tick13, so selector Tick16 moves on to Tick15.
	/// </summary>
	private BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult result;
		switch(idx14)
		{
			case 0: result = Tick12(sender); break;
			case 1: result = Tick13(sender); break;
			default: Reset14(sender); return BehaveResult.Success;
		}
		int i;
		switch(result)
		{
			case BehaveResult.Success:
				idx14 = i = idx14 + 1; if (i >= 2) { Reset14(sender); return BehaveResult.Success; }
				
				// With two children, this single check covers the only remaining case: Tick12
				// succeeded, idx14 is 1, and Tick14 recurses to tick Tick13 in the same call.
				if (idx14 - 1 == 0) { return Tick14(sender); }
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset14(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst14; int idx14;
	private void Reset14(Tree sender)
	{
		if (!rst14) return; 
		idx14 = 0;
		Reset12(sender);
		Reset13(sender);
		rst14 = false;
	}
	#endregion
	#region -- Tick 15 -- 
	/// <summary>
	/// Action 173 with an empty string and 0, the fallback of selector Tick16, dispatched like
	/// Tick8 and Tick23.
	/// </summary>
	private BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		var result = sender.TickAgent(173, init15, sender, string.Empty, 0);
		sender.LastTickedAction = 173; sender.LastTicked = 173;
		init15 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset15(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset15(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst15;
	private void Reset15(Tree sender)
	{
		if (!rst15) return; 
		init15 = true;
		sender.ResetAgent(173, sender, string.Empty, 0);
		rst15 = false;
	}
	#endregion
	#region -- Tick 16 -- 
	/// <summary>
	/// Selector over Tick14 and Tick15. Tick14's Success ends it with Success, and if Tick14 fails,
	/// Tick15 runs in the same call and its result decides.
	/// </summary>
	private BehaveResult Tick16(Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		BehaveResult result;
		switch(idx16)
		{
			case 0: result = Tick14(sender); break;
			case 1: result = Tick15(sender); break;
			default: Reset16(sender); return BehaveResult.Failure;
		}
		int i;
		switch(result)
		{
			case BehaveResult.Failure:
				idx16 = i = idx16 + 1; if (i >= 2) { Reset16(sender); return BehaveResult.Failure; }
				
				if (idx16 - 1 == 0) { return Tick16(sender); }
				if (idx16 - 1 == 1) { return Tick16(sender); }
				return BehaveResult.Running;
			case BehaveResult.Success: Reset16(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst16; int idx16;
	private void Reset16(Tree sender)
	{
		if (!rst16) return; 
		idx16 = 0;
		Reset14(sender);
		Reset15(sender);
		rst16 = false;
	}
	#endregion
	#region -- Tick 17 -- 
	/// <summary>
	/// Reference node 17 writes "strafeNode" into c0p0, c2p0, c3p0 and c4p0 and "player" into c1p0.
	/// It writes the floats 60, 360 and 5 into c1p1, c2p1 and c3p1, then ticks ref17 with the
	/// sender's agent and data like the other reference nodes.
	/// </summary>
	private BehaveResult Tick17(Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		ref17.c0p0 = "strafeNode";
		ref17.c1p0 = "player";
		ref17.c1p1 = 60f;
		ref17.c2p0 = "strafeNode";
		ref17.c2p1 = 360f;
		ref17.c3p0 = "strafeNode";
		ref17.c3p1 = 5f;
		ref17.c4p0 = "strafeNode";
		switch(ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: Reset17(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset17(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst17;
	private void Reset17(Tree sender)
	{
		if (!rst17) return; 
		ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst17 = false;
	}
	#endregion
	#region -- Tick 18 -- 
	/// <summary>
	/// Action 141 with "rollSpeed" and 250, run after ref17 succeeds in sequence Tick25.
	/// </summary>
	private BehaveResult Tick18(Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		var result = sender.TickAgent(141, init18, sender, "rollSpeed", 250);
		sender.LastTickedAction = 141; sender.LastTicked = 141;
		init18 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset18(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset18(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst18;
	private void Reset18(Tree sender)
	{
		if (!rst18) return; 
		init18 = true;
		sender.ResetAgent(141, sender, "rollSpeed", 250);
		rst18 = false;
	}
	#endregion
	#region -- Tick 19 -- 
	/// <summary>
	/// Action 143 with "strafeTime" and 0, first child of sequence Tick22. While it returns
	/// Running, Tick22, Tick24, Tick25, Tick26 and Tick32 all return Running and resume here on the
	/// next Tick.
	/// </summary>
	private BehaveResult Tick19(Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		var result = sender.TickAgent(143, init19, sender, "strafeTime", 0);
		sender.LastTickedAction = 143; sender.LastTicked = 143;
		init19 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset19(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset19(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst19;
	private void Reset19(Tree sender)
	{
		if (!rst19) return; 
		init19 = true;
		sender.ResetAgent(143, sender, "strafeTime", 0);
		rst19 = false;
	}
	#endregion
	#region -- Tick 20 -- 
	/// <summary>
	/// Action 140 with "dodging" and 0, run once Tick19 succeeds; Tick6 uses the same id and string
	/// with 1.
	/// </summary>
	private BehaveResult Tick20(Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		var result = sender.TickAgent(140, init20, sender, "dodging", 0);
		sender.LastTickedAction = 140; sender.LastTicked = 140;
		init20 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset20(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset20(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst20;
	private void Reset20(Tree sender)
	{
		if (!rst20) return; 
		init20 = true;
		sender.ResetAgent(140, sender, "dodging", 0);
		rst20 = false;
	}
	#endregion
	#region -- Tick 21 -- 
	/// <summary>
	/// Action 146 with "strafeNode" and 0, last child of sequence Tick22.
	/// </summary>
	private BehaveResult Tick21(Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
		var result = sender.TickAgent(146, init21, sender, "strafeNode", 0);
		sender.LastTickedAction = 146; sender.LastTicked = 146;
		init21 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset21(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset21(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst21;
	private void Reset21(Tree sender)
	{
		if (!rst21) return; 
		init21 = true;
		sender.ResetAgent(146, sender, "strafeNode", 0);
		rst21 = false;
	}
	#endregion
	#region -- Tick 22 -- 
	/// <summary>
	/// Sequence of Tick19, Tick20 and Tick21. When idx22 reaches 3 it resets and succeeds. A
	/// Failure at any step resets all three children and fails, and selector Tick24 then falls back
	/// to Tick23.
	/// </summary>
	private BehaveResult Tick22(Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
		BehaveResult result;
		switch(idx22)
		{
			case 0: result = Tick19(sender); break;
			case 1: result = Tick20(sender); break;
			case 2: result = Tick21(sender); break;
			default: Reset22(sender); return BehaveResult.Success;
		}
		int i;
		switch(result)
		{
			case BehaveResult.Success:
				idx22 = i = idx22 + 1; if (i >= 3) { Reset22(sender); return BehaveResult.Success; }
				
				if (idx22 - 1 == 0) { return Tick22(sender); }
				if (idx22 - 1 == 1) { return Tick22(sender); }
				if (idx22 - 1 == 2) { return Tick22(sender); }
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset22(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst22; int idx22;
	private void Reset22(Tree sender)
	{
		if (!rst22) return; 
		idx22 = 0;
		Reset19(sender);
		Reset20(sender);
		Reset21(sender);
		rst22 = false;
	}
	#endregion
	#region -- Tick 23 -- 
	/// <summary>
	/// Action 173 with an empty string and 0, the fallback of selector Tick24.
	/// </summary>
	private BehaveResult Tick23(Tree sender)
	{
		rst23 = true;
		SetActiveComponent(23);
		var result = sender.TickAgent(173, init23, sender, string.Empty, 0);
		sender.LastTickedAction = 173; sender.LastTicked = 173;
		init23 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset23(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset23(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst23;
	private void Reset23(Tree sender)
	{
		if (!rst23) return; 
		init23 = true;
		sender.ResetAgent(173, sender, string.Empty, 0);
		rst23 = false;
	}
	#endregion
	#region -- Tick 24 -- 
	/// <summary>
	/// Selector over Tick22 and Tick23, last child of sequence Tick25. Tick23 is ticked in the same
	/// call when Tick22 fails.
	/// </summary>
	private BehaveResult Tick24(Tree sender)
	{
		rst24 = true;
		SetActiveComponent(24);
		BehaveResult result;
		switch(idx24)
		{
			case 0: result = Tick22(sender); break;
			case 1: result = Tick23(sender); break;
			default: Reset24(sender); return BehaveResult.Failure;
		}
		int i;
		switch(result)
		{
			case BehaveResult.Failure:
				idx24 = i = idx24 + 1; if (i >= 2) { Reset24(sender); return BehaveResult.Failure; }
				
				if (idx24 - 1 == 0) { return Tick24(sender); }
				if (idx24 - 1 == 1) { return Tick24(sender); }
				return BehaveResult.Running;
			case BehaveResult.Success: Reset24(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst24; int idx24;
	private void Reset24(Tree sender)
	{
		if (!rst24) return; 
		idx24 = 0;
		Reset22(sender);
		Reset23(sender);
		rst24 = false;
	}
	#endregion
	#region -- Tick 25 -- 
	/// <summary>
	/// Sequence of five children (Tick11, Tick16, Tick17, Tick18, Tick24), ticked by selector
	/// Tick26 only after Tick10 has failed. Tick10's failure already ran Reset10, so idx10 is back
	/// at 0 before this branch starts.
	/// </summary>
	private BehaveResult Tick25(Tree sender)
	{
		rst25 = true;
		SetActiveComponent(25);
		BehaveResult result;
		switch(idx25)
		{
			case 0: result = Tick11(sender); break;
			case 1: result = Tick16(sender); break;
			case 2: result = Tick17(sender); break;
			case 3: result = Tick18(sender); break;
			case 4: result = Tick24(sender); break;
			default: Reset25(sender); return BehaveResult.Success;
		}
		int i;
		switch(result)
		{
			case BehaveResult.Success:
				// Example: after Tick11 and Tick16 succeed in one call, idx25 is 2 and Tick25
				// re-enters to tick ref17. If ref17 returns Running, idx25 stays 2 and the next
				// Tick starts again at ref17 without repeating Tick11 or Tick16.
				idx25 = i = idx25 + 1; if (i >= 5) { Reset25(sender); return BehaveResult.Success; }
				
				if (idx25 - 1 == 0) { return Tick25(sender); }
				if (idx25 - 1 == 1) { return Tick25(sender); }
				if (idx25 - 1 == 2) { return Tick25(sender); }
				if (idx25 - 1 == 3) { return Tick25(sender); }
				if (idx25 - 1 == 4) { return Tick25(sender); }
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset25(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst25; int idx25;
	private void Reset25(Tree sender)
	{
		if (!rst25) return; 
		idx25 = 0;
		Reset11(sender);
		Reset16(sender);
		Reset17(sender);
		Reset18(sender);
		Reset24(sender);
		rst25 = false;
	}
	#endregion
	#region -- Tick 26 -- 
	/// <summary>
	/// Selector between the two sequences. Tick10 is tried first, and only its Failure leads to
	/// Tick25. Success from either ends it with Success. If Tick25 also fails, the selector fails,
	/// and the root sequence then resets and fails.
	/// </summary>
	private BehaveResult Tick26(Tree sender)
	{
		rst26 = true;
		SetActiveComponent(26);
		BehaveResult result;
		switch(idx26)
		{
			case 0: result = Tick10(sender); break;
			case 1: result = Tick25(sender); break;
			default: Reset26(sender); return BehaveResult.Failure;
		}
		int i;
		switch(result)
		{
			case BehaveResult.Failure:
				idx26 = i = idx26 + 1; if (i >= 2) { Reset26(sender); return BehaveResult.Failure; }
				
				if (idx26 - 1 == 0) { return Tick26(sender); }
				if (idx26 - 1 == 1) { return Tick26(sender); }
				return BehaveResult.Running;
			case BehaveResult.Success: Reset26(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst26; int idx26;
	private void Reset26(Tree sender)
	{
		if (!rst26) return; 
		idx26 = 0;
		Reset10(sender);
		Reset25(sender);
		rst26 = false;
	}
	#endregion
	#region -- Tick 27 -- 
	/// <summary>
	/// Inverter around action 176 with "player" and 15. The action's Success becomes Failure and
	/// its Failure becomes Success, so sequence Tick29 continues to ref28 only when action 176
	/// fails.
	/// </summary>
	private BehaveResult Tick27(Tree sender)
	{
		rst27 = true;
		SetActiveComponent(27);
		var result = sender.TickAgent(176, init27, sender, "player", 15);
		sender.LastTickedAction = 176; sender.LastTicked = 176;
		init27 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset27(sender); return BehaveResult.Failure;
			case BehaveResult.Failure: Reset27(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst27;
	private void Reset27(Tree sender)
	{
		if (!rst27) return; 
		init27 = true;
		sender.ResetAgent(176, sender, "player", 15);
		rst27 = false;
	}
	#endregion
	#region -- Tick 28 -- 
	/// <summary>
	/// Reference node 28 writes "player" into c0p0 and c3p1 and the floats 20 and 1 into c3p0 and
	/// c1p0 before each tick, then ticks ref28 with the sender's agent and data.
	/// </summary>
	private BehaveResult Tick28(Tree sender)
	{
		rst28 = true;
		SetActiveComponent(28);
		ref28.c0p0 = "player";
		ref28.c3p0 = 20f;
		ref28.c3p1 = "player";
		ref28.c1p0 = 1f;
		switch(ref28.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: Reset28(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset28(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst28;
	private void Reset28(Tree sender)
	{
		if (!rst28) return; 
		ref28.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst28 = false;
	}
	#endregion
	#region -- Tick 29 -- 
	/// <summary>
	/// Sequence of the inverted check Tick27 and the reference node Tick28. Unlike the other
	/// sequences, it does not tick its second child in the same call: after Tick27 succeeds it
	/// returns Running, and Tick28 runs on the following Tick.
	/// </summary>
	private BehaveResult Tick29(Tree sender)
	{
		rst29 = true;
		SetActiveComponent(29);
		BehaveResult result;
		switch(idx29)
		{
			case 0: result = Tick27(sender); break;
			case 1: result = Tick28(sender); break;
			default: Reset29(sender); return BehaveResult.Success;
		}
		int i;
		switch(result)
		{
			case BehaveResult.Success:
				idx29 = i = idx29 + 1; if (i >= 2) { Reset29(sender); return BehaveResult.Success; }
				
				// After Tick27 succeeds idx29 is 1, which fails this test, so control reaches the
				// Running return below. That Running then passes up through Tick31 and Tick32 to
				// the caller of Tick.
				if (idx29 - 1 == 1) { return Tick29(sender); }
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset29(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst29; int idx29;
	private void Reset29(Tree sender)
	{
		if (!rst29) return; 
		idx29 = 0;
		Reset27(sender);
		Reset28(sender);
		rst29 = false;
	}
	#endregion
	#region -- Tick 30 -- 
	/// <summary>
	/// Action 171 with an empty string and 0, the fallback of selector Tick31 when Tick29 fails.
	/// </summary>
	private BehaveResult Tick30(Tree sender)
	{
		rst30 = true;
		SetActiveComponent(30);
		var result = sender.TickAgent(171, init30, sender, string.Empty, 0);
		sender.LastTickedAction = 171; sender.LastTicked = 171;
		init30 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success: Reset30(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset30(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst30;
	private void Reset30(Tree sender)
	{
		if (!rst30) return; 
		init30 = true;
		sender.ResetAgent(171, sender, string.Empty, 0);
		rst30 = false;
	}
	#endregion
	#region -- Tick 31 -- 
	/// <summary>
	/// Selector over Tick29 and Tick30, last child of the root. When Tick29 fails, Tick30 is ticked
	/// in the same call and its result becomes the selector's.
	/// </summary>
	private BehaveResult Tick31(Tree sender)
	{
		rst31 = true;
		SetActiveComponent(31);
		BehaveResult result;
		switch(idx31)
		{
			case 0: result = Tick29(sender); break;
			case 1: result = Tick30(sender); break;
			default: Reset31(sender); return BehaveResult.Failure;
		}
		int i;
		switch(result)
		{
			case BehaveResult.Failure:
				idx31 = i = idx31 + 1; if (i >= 2) { Reset31(sender); return BehaveResult.Failure; }
				
				if (idx31 - 1 == 0) { return Tick31(sender); }
				if (idx31 - 1 == 1) { return Tick31(sender); }
				return BehaveResult.Running;
			case BehaveResult.Success: Reset31(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst31; int idx31;
	private void Reset31(Tree sender)
	{
		if (!rst31) return; 
		idx31 = 0;
		Reset29(sender);
		Reset30(sender);
		rst31 = false;
	}
	#endregion
	#region -- Tick 32 -- 
	/// <summary>
	/// Root sequence of Tick0, Tick1, Tick26 and Tick31, called only from Tick. When all four
	/// succeed, Reset32 clears the whole tree and Success is returned, so the next Tick starts
	/// again at Tick0. Any Failure also clears the tree but returns Failure.
	/// </summary>
	private BehaveResult Tick32(Tree sender)
	{
		rst32 = true;
		SetActiveComponent(32);
		BehaveResult result;
		switch(idx32)
		{
			case 0: result = Tick0(sender); break;
			case 1: result = Tick1(sender); break;
			case 2: result = Tick26(sender); break;
			case 3: result = Tick31(sender); break;
			default: Reset32(sender); return BehaveResult.Success;
		}
		int i;
		switch(result)
		{
			case BehaveResult.Success:
				// Example: Tick0 and Tick1 succeed, so idx32 is 2 and Tick26 is ticked in the same
				// call. If it returns Running, Tick returns Running and the next Tick resumes at
				// Tick26 without re-running action 156 or ref1.
				idx32 = i = idx32 + 1; if (i >= 4) { Reset32(sender); return BehaveResult.Success; }
				
				if (idx32 - 1 == 0) { return Tick32(sender); }
				if (idx32 - 1 == 1) { return Tick32(sender); }
				if (idx32 - 1 == 2) { return Tick32(sender); }
				if (idx32 - 1 == 3) { return Tick32(sender); }
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset32(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	bool rst32; int idx32;
	/// <summary>
	/// The public Reset reaches node state only through this method. It cascades through Reset0,
	/// Reset1, Reset26 and Reset31, and from there to every node that ran since its last reset.
	/// </summary>
	private void Reset32(Tree sender)
	{
		if (!rst32) return; 
		idx32 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset26(sender);
		Reset31(sender);
		rst32 = false;
	}
	#endregion
	#endregion

	#endregion
}
