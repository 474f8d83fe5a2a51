/*
 * Runs a four-step sequence for one agent. The first step is a single leaf action, id 156, ticked
 * with the string parameter "player". The other three steps are the referenced subtrees ref1, ref2
 * and ref3, each given fixed parameters right before it is ticked. Tick stores the agent and data,
 * then runs the sequence in Tick4, which resumes at idx4 across ticks. A Reset call made during a
 * tick is held back until the tick has ended. Leaf actions are dispatched by numeric id through
 * TickAgent and ResetAgent. These call init, tick and reset delegates registered with the
 * SetXForward methods or ReflectForwards, and fall back to the agent's own Tick or Reset when no
 * delegate is set.
 */
using System.Collections.Generic;
using System;
using Behave.Runtime;

public class BTSL0BehaveLibraryT42 : Behave.Runtime.Tree 
{
	/// <summary>
	/// Each action id has three delegate fields. AIF runs only when the action starts (init true),
	/// ATF runs on each tick, and ARF runs on reset. In TickAgent and ResetAgent, a null delegate
	/// makes the call fall back to sender.ActiveAgent.
	/// </summary>
	private Behave.Runtime.TickForward AIFFlashLamp;
	private Behave.Runtime.TickForward ATFFlashLamp;
	private Behave.Runtime.ResetForward ARFFlashLamp;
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
	private Behave.Runtime.TickForward AIFPutFieldBool;
	private Behave.Runtime.TickForward ATFPutFieldBool;
	private Behave.Runtime.ResetForward ARFPutFieldBool;
	private Behave.Runtime.TickForward AIFRotateToTarget;
	private Behave.Runtime.TickForward ATFRotateToTarget;
	private Behave.Runtime.ResetForward ARFRotateToTarget;
	private Behave.Runtime.TickForward AIFSetTargetAsPlayer;
	private Behave.Runtime.TickForward ATFSetTargetAsPlayer;
	private Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
	private Behave.Runtime.TickForward AIFShake;
	private Behave.Runtime.TickForward ATFShake;
	private Behave.Runtime.ResetForward ARFShake;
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
	private Behave.Runtime.TickForward AIFWait;
	private Behave.Runtime.TickForward ATFWait;
	private Behave.Runtime.ResetForward ARFWait;
	private Behave.Runtime.TickForward AIFWeaponTargetInAngle;
	private Behave.Runtime.TickForward ATFWeaponTargetInAngle;
	private Behave.Runtime.ResetForward ARFWeaponTargetInAngle;
	/// <summary>
	/// rstN is set to true when the matching TickN runs and cleared by ResetN. ResetN returns early
	/// while it is false, so a component that has not run since its last reset is not reset again.
	/// </summary>
	private bool rst0;
	private bool rst1;
	private bool rst2;
	private bool rst3;
	/// <summary>
	/// Index of the sequence step Tick4 is on, 0 to 3. It persists between ticks, so a step that
	/// returned Running is resumed on the next Tick. Reset4 sets it back to 0.
	/// </summary>
	private int idx4;
	private bool rst4;
	
	/// <summary>
	/// Puts the base-tree bookkeeping into the idle values that Reset also restores: context 85,
	/// last ticked 188, decorator 189 and no active component. It then calls Init with the agent.
	/// When reflectAgent is true, it also looks up action delegates on the agent through
	/// ReflectForwards.
	/// </summary>
	internal BTSL0BehaveLibraryT42(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
	{
		init0 = true;
		ref1 = new BTSL0BehaveLibraryT45();
		ref2 = new BTSL0BehaveLibraryT62();
		ref3 = new BTSL0BehaveLibraryT43();
		Core.Init();
		ActiveCollection = collection;
		ActiveContext = 85;
		LastTickedAction = 188;
		LastTicked = 188;
		ActiveID = 188;
		LastTickedDecorator = 189;
		ActiveComponent = -1;
		TickInit = false;
		TickActive = false;
		Init(agent);
		if (reflectAgent == true)
		{
			ReflectForwards(agent);
		}
	}

	/// <summary>
	/// The two-argument form always reflects the agent's delegates.
	/// </summary>
	internal BTSL0BehaveLibraryT42(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true) {}

	/// <summary>
	/// Passed as the init flag for action 156. It is true when the action should start fresh, false
	/// while the action is Running, and true again once it finishes or is reset.
	/// </summary>
	private bool init0 = true;
	/// <summary>
	/// The three subtrees are created once per instance and reused on every tick. Tick1 to Tick3
	/// overwrite their parameter fields before each tick.
	/// </summary>
	private BTSL0BehaveLibraryT45 ref1 = new BTSL0BehaveLibraryT45();
	private BTSL0BehaveLibraryT62 ref2 = new BTSL0BehaveLibraryT62();
	private BTSL0BehaveLibraryT43 ref3 = new BTSL0BehaveLibraryT43();
	
	/// <summary>
	/// Only initialises the core. No agent, collection or delegate is set up here.
	/// </summary>
	internal BTSL0BehaveLibraryT42() 
	{
		Core.Init();
	}
	
	public override System.Type LibraryActions
	{
		get { return typeof(BLSL0BehaveLibrary.ActionType); }
	}
	
	/// <summary>
	/// The 21 leaf action ids this tree can dispatch. Each has a case in TickAgent, ResetAgent and
	/// the three SetXForward methods, and a name in ReflectForwards.
	/// </summary>
	static int[] sa= new int[] {
		108, 116, 122, 
		123, 133, 139, 
		140, 152, 156, 
		159, 165, 168, 
		170, 172, 173, 
		176, 177, 179, 
		182, 185, 187
	};
	
	public override int[] SupportedActions
	{
		get { return sa; }
	}
	
	public override float Frequency
	{
		get { return 1.000000f; }
	}

	public override string Name
	{
		get { return "SL0/1Behaviours/FlashPlayer"; }
	}

	public override string ToString()
	{
		return Name;
	}
	
	public override int DataSize
	{
		get { return 564; }
	}
	
	/// <summary>
	/// Records the running component and points ActiveReferenceTree at the matching subtree for ids
	/// 1 to 3. Ids 0 and 4, the leaf and the sequence, set it to null.
	/// </summary>
	void SetActiveComponent(int id)
	{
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
	/// The agent and data are only set for the duration of the tick. While TickActive is true,
	/// Reset only sets ResetRequest. The deferred reset runs here after the fields are cleared, and
	/// the result from Tick4 is still returned to the caller.
	/// </summary>
	public override BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Behave.Runtime.Resources.Time;
		
		BehaveResult result = Tick4(sender);
		
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// This picks up a Reset that arrived during Tick4, including one raised by a delegate or a
		// subtree.
		if (ResetRequest)
		{
			Reset(agent, sender, data);
		}
		return result;
	}
	
	/// <summary>
	/// During a tick this only sets ResetRequest, so components are not torn down mid-evaluation.
	/// Otherwise it clears the request, resets the sequence with the agent and data set, and then
	/// restores the idle bookkeeping values.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		if(TickActive)
		{
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		// Reset4 does nothing if the sequence has not run since its last reset. When it has run,
		// it also resets each child step that has run.
		Reset4(sender);
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = 188;
		LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
		
	}
	
	/// <summary>
	/// Dispatches one leaf action by id. If init is true and an init delegate exists, it runs
	/// first, and a Failure from it ends the call. Otherwise the tick delegate runs, or the agent's
	/// own Tick when no tick delegate is registered. For example, id 156 with init true, an init
	/// delegate returning Success and no tick delegate gives the result of
	/// sender.ActiveAgent.Tick(sender).
	/// </summary>
	public override BehaveResult TickAgent(
		int id,
		bool init,
		Behave.Runtime.Tree sender,
		string stringParameter,
		float floatParameter)
	{
		// Starting at Success means a tick with init false, or with no init delegate, always goes
		// on to the tick step.
		BehaveResult result = BehaveResult.Success; 
		// ActiveID and the two parameters are visible to the delegates or agent only while this
		// dispatch runs.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id) 
		{
			case 165: 
				if (init == true && AIFStartBoosting != null)
					result = AIFStartBoosting(sender);
				
				// The empty branch keeps the init delegate's Failure as the result and skips the
				// tick step entirely.
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFStartBoosting != null)
					result = ATFStartBoosting(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 156: 
				if (init == true && AIFSetTargetAsPlayer != null)
					result = AIFSetTargetAsPlayer(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFSetTargetAsPlayer != null)
					result = ATFSetTargetAsPlayer(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 168: 
				if (init == true && AIFStopBoosting != null)
					result = AIFStopBoosting(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFStopBoosting != null)
					result = ATFStopBoosting(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 159: 
				if (init == true && AIFShake != null)
					result = AIFShake(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFShake != null)
					result = ATFShake(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 170: 
				if (init == true && AIFStopRotating != null)
					result = AIFStopRotating(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFStopRotating != null)
					result = ATFStopRotating(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 172: 
				if (init == true && AIFStopThrusting != null)
					result = AIFStopThrusting(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFStopThrusting != null)
					result = ATFStopThrusting(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 173: 
				if (init == true && AIFSuccess != null)
					result = AIFSuccess(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFSuccess != null)
					result = ATFSuccess(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 176: 
				if (init == true && AIFTargetDistanceGreaterThan != null)
					result = AIFTargetDistanceGreaterThan(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFTargetDistanceGreaterThan != null)
					result = ATFTargetDistanceGreaterThan(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 177: 
				if (init == true && AIFTargetInAngle != null)
					result = AIFTargetInAngle(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFTargetInAngle != null)
					result = ATFTargetInAngle(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 179: 
				if (init == true && AIFTargetVisible != null)
					result = AIFTargetVisible(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFTargetVisible != null)
					result = ATFTargetVisible(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 182: 
				if (init == true && AIFThrustToTarget != null)
					result = AIFThrustToTarget(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFThrustToTarget != null)
					result = ATFThrustToTarget(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 185: 
				if (init == true && AIFWait != null)
					result = AIFWait(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFWait != null)
					result = ATFWait(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 187: 
				if (init == true && AIFWeaponTargetInAngle != null)
					result = AIFWeaponTargetInAngle(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFWeaponTargetInAngle != null)
					result = ATFWeaponTargetInAngle(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 122: 
				if (init == true && AIFIsDead != null)
					result = AIFIsDead(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFIsDead != null)
					result = ATFIsDead(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 123: 
				if (init == true && AIFIsFieldBool != null)
					result = AIFIsFieldBool(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFIsFieldBool != null)
					result = ATFIsFieldBool(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 139: 
				if (init == true && AIFPreFire != null)
					result = AIFPreFire(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFPreFire != null)
					result = ATFPreFire(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 140: 
				if (init == true && AIFPutFieldBool != null)
					result = AIFPutFieldBool(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFPutFieldBool != null)
					result = ATFPutFieldBool(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 108: 
				if (init == true && AIFFlashLamp != null)
					result = AIFFlashLamp(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFFlashLamp != null)
					result = ATFFlashLamp(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 116: 
				if (init == true && AIFHasField != null)
					result = AIFHasField(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFHasField != null)
					result = ATFHasField(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 133: 
				if (init == true && AIFPlayMobSound != null)
					result = AIFPlayMobSound(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFPlayMobSound != null)
					result = ATFPlayMobSound(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 152: 
				if (init == true && AIFRotateToTarget != null)
					result = AIFRotateToTarget(sender);
				
				if (result == BehaveResult.Failure)
				{
				}
				else if (ATFRotateToTarget != null)
					result = ATFRotateToTarget(sender);
				else 
					result = sender.ActiveAgent.Tick(sender);
				break;

			default: 
				// An id missing from the supported list is logged and reported as Failure, without
				// calling any delegate or the agent.
				Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id); 
				result = BehaveResult.Failure;
				break;
		}
		// Restored to idle values after every dispatch, including the error case. Code that reads
		// them outside a dispatch sees id 188, an empty string and 0.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		return result;
	}
	
	/// <summary>
	/// Resets one leaf action by id. It calls the reset delegate when one is registered and the
	/// agent's own Reset otherwise. Unlike TickAgent, an unknown id matches no case, so nothing is
	/// called and nothing is logged.
	/// </summary>
	public override void ResetAgent(
		int id,
		Behave.Runtime.Tree sender,
		string stringParameter,
		float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id) 
		{
			case 165: 
				if (ARFStartBoosting != null)
					ARFStartBoosting(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 156: 
				if (ARFSetTargetAsPlayer != null)
					ARFSetTargetAsPlayer(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 168: 
				if (ARFStopBoosting != null)
					ARFStopBoosting(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 159: 
				if (ARFShake != null)
					ARFShake(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 170: 
				if (ARFStopRotating != null)
					ARFStopRotating(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 172: 
				if (ARFStopThrusting != null)
					ARFStopThrusting(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 173: 
				if (ARFSuccess != null)
					ARFSuccess(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 176: 
				if (ARFTargetDistanceGreaterThan != null)
					ARFTargetDistanceGreaterThan(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 177: 
				if (ARFTargetInAngle != null)
					ARFTargetInAngle(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 179: 
				if (ARFTargetVisible != null)
					ARFTargetVisible(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 182: 
				if (ARFThrustToTarget != null)
					ARFThrustToTarget(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 185: 
				if (ARFWait != null)
					ARFWait(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 187: 
				if (ARFWeaponTargetInAngle != null)
					ARFWeaponTargetInAngle(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 122: 
				if (ARFIsDead != null)
					ARFIsDead(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 123: 
				if (ARFIsFieldBool != null)
					ARFIsFieldBool(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 139: 
				if (ARFPreFire != null)
					ARFPreFire(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 140: 
				if (ARFPutFieldBool != null)
					ARFPutFieldBool(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 108: 
				if (ARFFlashLamp != null)
					ARFFlashLamp(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 116: 
				if (ARFHasField != null)
					ARFHasField(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 133: 
				if (ARFPlayMobSound != null)
					ARFPlayMobSound(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;

			case 152: 
				if (ARFRotateToTarget != null)
					ARFRotateToTarget(sender);
				else 
					sender.ActiveAgent.Reset(sender);
				break;
		}
		// Cleared the same way as in TickAgent, so the parameters are only valid during the reset
		// call.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}

	/// <summary>
	/// Stores the init delegate for an id, replacing any previous one. Storing null makes TickAgent
	/// skip the init step for that id. It returns false, leaving every field unchanged, for ids not
	/// in the supported list.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
	{
		switch(id) 
		{
			case 165: 
				AIFStartBoosting = forward; 
				break;

			case 156: 
				AIFSetTargetAsPlayer = forward; 
				break;

			case 168: 
				AIFStopBoosting = forward; 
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

			case 176: 
				AIFTargetDistanceGreaterThan = forward; 
				break;

			case 177: 
				AIFTargetInAngle = forward; 
				break;

			case 179: 
				AIFTargetVisible = forward; 
				break;

			case 182: 
				AIFThrustToTarget = forward; 
				break;

			case 185: 
				AIFWait = forward; 
				break;

			case 187: 
				AIFWeaponTargetInAngle = forward; 
				break;

			case 122: 
				AIFIsDead = forward; 
				break;

			case 123: 
				AIFIsFieldBool = forward; 
				break;

			case 139: 
				AIFPreFire = forward; 
				break;

			case 140: 
				AIFPutFieldBool = forward; 
				break;

			case 108: 
				AIFFlashLamp = forward; 
				break;

			case 116: 
				AIFHasField = forward; 
				break;

			case 133: 
				AIFPlayMobSound = forward; 
				break;

			case 152: 
				AIFRotateToTarget = forward; 
				break;

			default: 
				return false;
		}
		return true;
	}
	
	/// <summary>
	/// Stores the per-tick delegate for an id. Storing null makes TickAgent fall back to the
	/// agent's Tick for that id. It returns false for unsupported ids.
	/// </summary>
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		switch(id) 
		{
			case 165: 
				ATFStartBoosting = forward; 
				break;

			case 156: 
				ATFSetTargetAsPlayer = forward; 
				break;

			case 168: 
				ATFStopBoosting = forward; 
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

			case 176: 
				ATFTargetDistanceGreaterThan = forward; 
				break;

			case 177: 
				ATFTargetInAngle = forward; 
				break;

			case 179: 
				ATFTargetVisible = forward; 
				break;

			case 182: 
				ATFThrustToTarget = forward; 
				break;

			case 185: 
				ATFWait = forward; 
				break;

			case 187: 
				ATFWeaponTargetInAngle = forward; 
				break;

			case 122: 
				ATFIsDead = forward; 
				break;

			case 123: 
				ATFIsFieldBool = forward; 
				break;

			case 139: 
				ATFPreFire = forward; 
				break;

			case 140: 
				ATFPutFieldBool = forward; 
				break;

			case 108: 
				ATFFlashLamp = forward; 
				break;

			case 116: 
				ATFHasField = forward; 
				break;

			case 133: 
				ATFPlayMobSound = forward; 
				break;

			case 152: 
				ATFRotateToTarget = forward; 
				break;

			default: 
				return false;
		}
		return true;
	}
	
	/// <summary>
	/// Stores the reset delegate for an id. Storing null makes ResetAgent fall back to the agent's
	/// Reset for that id. It returns false for unsupported ids.
	/// </summary>
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		switch(id) 
		{
			case 165: 
				ARFStartBoosting = forward; 
				break;

			case 156: 
				ARFSetTargetAsPlayer = forward; 
				break;

			case 168: 
				ARFStopBoosting = forward; 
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

			case 176: 
				ARFTargetDistanceGreaterThan = forward; 
				break;

			case 177: 
				ARFTargetInAngle = forward; 
				break;

			case 179: 
				ARFTargetVisible = forward; 
				break;

			case 182: 
				ARFThrustToTarget = forward; 
				break;

			case 185: 
				ARFWait = forward; 
				break;

			case 187: 
				ARFWeaponTargetInAngle = forward; 
				break;

			case 122: 
				ARFIsDead = forward; 
				break;

			case 123: 
				ARFIsFieldBool = forward; 
				break;

			case 139: 
				ARFPreFire = forward; 
				break;

			case 140: 
				ARFPutFieldBool = forward; 
				break;

			case 108: 
				ARFFlashLamp = forward; 
				break;

			case 116: 
				ARFHasField = forward; 
				break;

			case 133: 
				ARFPlayMobSound = forward; 
				break;

			case 152: 
				ARFRotateToTarget = forward; 
				break;

			default: 
				return false;
		}
		return true;
	}
	
	/// <summary>
	/// Passes each of the 63 delegate fields (21 actions, three each) by reference to
	/// Resources.ClearDelegate together with the target. That helper decides whether a field is
	/// cleared.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Behave.Runtime.Resources.ClearDelegate(ref AIFFlashLamp, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFFlashLamp, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFFlashLamp, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFHasField, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFHasField, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFHasField, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFShake, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFShake, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFShake, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFWeaponTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFWeaponTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFWeaponTargetInAngle, target);
	}
	
	/// <summary>
	/// A null target does nothing. Otherwise each of the 21 supported ids is paired with its action
	/// name and handed to the three-argument overload, which binds delegates from the target.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
			ReflectForwards(target, 108, "FlashLampAction"); // Flash Lamp
			ReflectForwards(target, 116, "HasFieldAction"); // Has Field
			ReflectForwards(target, 122, "IsDeadAction"); // Is Dead
			ReflectForwards(target, 123, "IsFieldBoolAction"); // Is Field Bool
			ReflectForwards(target, 133, "PlayMobSoundAction"); // Play Mob Sound
			ReflectForwards(target, 139, "PreFireAction"); // Pre Fire
			ReflectForwards(target, 140, "PutFieldBoolAction"); // Put Field Bool
			ReflectForwards(target, 152, "RotateToTargetAction"); // Rotate To Target
			ReflectForwards(target, 156, "SetTargetAsPlayerAction"); // Set Target As Player
			ReflectForwards(target, 159, "ShakeAction"); // Shake
			ReflectForwards(target, 165, "StartBoostingAction"); // Start Boosting
			ReflectForwards(target, 168, "StopBoostingAction"); // Stop Boosting
			ReflectForwards(target, 170, "StopRotatingAction"); // Stop Rotating
			ReflectForwards(target, 172, "StopThrustingAction"); // Stop Thrusting
			ReflectForwards(target, 173, "SuccessAction"); // Success
			ReflectForwards(target, 176, "TargetDistanceGreaterThanAction"); // Target Distance Greater Than
			ReflectForwards(target, 177, "TargetInAngleAction"); // Target In Angle
			ReflectForwards(target, 179, "TargetVisibleAction"); // Target Visible
			ReflectForwards(target, 182, "ThrustToTargetAction"); // Thrust To Target
			ReflectForwards(target, 185, "WaitAction"); // Wait
			ReflectForwards(target, 187, "WeaponTargetInAngleAction"); // Weapon Target In Angle
		}
	}
	
	/// <summary>
	/// The leaf step of the sequence. It ticks action 156 through sender.TickAgent, so registered
	/// delegates or the sender's agent handle it. It also records 156 as the last ticked action on
	/// the sender.
	/// </summary>
	BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result = sender.TickAgent(156, init0, sender, "player", 0.000000f);
		sender.LastTickedAction = 156; 
		sender.LastTicked = 156;
		// Running leaves init0 false, so the next tick continues the action without re-running its
		// init delegate. Success or Failure sets it to true, and Reset0 sets it to true again.
		init0 = (result != BehaveResult.Running);
		switch (result)
		{
			case BehaveResult.Success:
				// A finished action is reset at once, so the next time the sequence reaches this
				// step it starts fresh.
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
	/// Returns early unless Tick0 has run since the last reset. It then marks the action for
	/// re-initialisation and resets it through the sender with the same id and parameters used to
	/// tick it.
	/// </summary>
	void Reset0(Behave.Runtime.Tree sender)
	{
		if (!rst0)
			return;
		init0 = true;
		sender.ResetAgent(156, sender, "player", 0.000000f);
		rst0 = false;
	}
	
	/// <summary>
	/// The second step. It sets two float parameters on ref1 on every tick and then ticks ref1 with
	/// the sender's agent and data. Running keeps the subtree's state for the next tick, while
	/// Success or Failure resets it.
	/// </summary>
	BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		// Assigned before each Tick call, so the subtree always runs with these values whatever
		// was written to them in between.
		ref1.c1p0 = 2.000000f;
		ref1.c7p0 = 0.500000f;
		switch (ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	/// <summary>
	/// Returns early unless Tick1 has run since the last reset. It resets ref1 with the sender's
	/// current agent and data.
	/// </summary>
	void Reset1(Behave.Runtime.Tree sender)
	{
		if (!rst1)
			return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}
	/// <summary>
	/// The third step. It sets string parameters of "player" on five of ref2's components and float
	/// parameters on three of them (60, 20 and 20), then ticks ref2 the same way Tick1 ticks ref1.
	/// </summary>
	BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		ref2.c0p0 = "player";
		ref2.c1p0 = "player";
		ref2.c1p1 = 60.000000f;
		ref2.c2p0 = "player";
		ref2.c2p1 = 20.000000f;
		ref2.c3p0 = "player";
		ref2.c3p1 = 20.000000f;
		ref2.c4p0 = "player";
		switch (ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	/// <summary>
	/// Returns early unless Tick2 has run since the last reset. It resets ref2 with the sender's
	/// current agent and data.
	/// </summary>
	void Reset2(Behave.Runtime.Tree sender)
	{
		if (!rst2)
			return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}
	/// <summary>
	/// The fourth step. It sets ref3's parameters ("player", 45, "player" and 4) before ticking it,
	/// and resets it on Success or Failure.
	/// </summary>
	BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		ref3.c0p0 = "player";
		ref3.c1p0 = 45.000000f;
		ref3.c1p1 = "player";
		ref3.c9p0 = 4.000000f;
		switch (ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	/// <summary>
	/// Returns early unless Tick3 has run since the last reset. It resets ref3 with the sender's
	/// current agent and data.
	/// </summary>
	void Reset3(Behave.Runtime.Tree sender)
	{
		if (!rst3)
			return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}
	/// <summary>
	/// A sequence over steps 0 to 3 that starts at idx4. Success moves on and ticks the next step
	/// in the same call. Failure resets everything and fails. Running returns so the next Tick
	/// resumes at that step. For example, step 0 succeeds and step 1 returns Running, so idx4 is 1
	/// and Running is returned. The next tick then starts directly at Tick1.
	/// </summary>
	BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		rst4 = true;
		// Clears ActiveReferenceTree first; the child step ticked next sets its own component id.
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
			default:
				// An idx4 outside 0 to 3 resets the sequence and reports Success without ticking
				// any step.
				Reset4(sender);
				return BehaveResult.Success;
		}
		
		switch (result)
		{
			case BehaveResult.Success:
				idx4 = idx4 + 1;
				// After step 3 succeeds, idx4 reaches 4. The sequence resets, which sets idx4 back
				// to 0, and reports Success, so the next tick starts again at step 0.
				if (idx4 >= 4)
				{
					Reset4(sender);
					return BehaveResult.Success;
				}
				else if(idx4-1 == 0)
					return Tick4(sender);
				else if(idx4-1 == 1)
					return Tick4(sender);
				else if(idx4-1 == 2)
					return Tick4(sender);
				else if(idx4-1 == 3)
					return Tick4(sender);
				else
					return BehaveResult.Running;
			// Any step failing fails the whole sequence. Reset4 first resets every step that has
			// run and rewinds idx4 to 0.
			case BehaveResult.Failure:
				Reset4(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Returns early unless the sequence has run since its last reset. It rewinds idx4 and calls
	/// each step's reset. Each of those skips itself when its own rst flag is false, so only steps
	/// that have run are reset.
	/// </summary>
	void Reset4(Behave.Runtime.Tree sender)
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
