/*
 * Runs a fixed behaviour tree for one agent, sending each numbered action either to a registered
 * delegate or to the agent's own Tick and Reset. Tick stores the agent and data and then walks the
 * root selector Tick11. The selector's first branch is a sequence with five steps: check
 * IsPermBool on "spawnedSwarm", run PutPermBool, run PutFieldFloat on "spawned", repeat a
 * DropMobInRadius-then-IncreaseFieldFloatBy sequence while FieldFloatLessThan succeeds, then run
 * GatherSwarm; if that sequence fails, the Success action runs instead. Each TickN/ResetN pair
 * shares an rst flag, leaves also keep an init flag, and composites keep a child index, so
 * progress carries across ticks until a reset clears it.
 */
using System;
using Behave.Runtime;

public class BTSL0BehaveLibraryT68 : Tree
{
	
	/// <summary>
	/// These public parameters are read on every tick. c3p0 is the float for FieldFloatLessThan (id
	/// 107) in Tick3 and Reset3, c4p0 is the string for DropMobInRadius (id 103) in Tick4, and c8p0
	/// is the string for GatherSwarm (id 110) in Tick8. Reset restores all three to these values.
	/// </summary>
	public float c3p0 = (float)5.0; // c3
	public String c4p0 = "TestSwarmFollower"; // c4
	public String c8p0 = "TestSwarmFollower"; // c8
	
	/// <summary>
	/// There is one flag per leaf component (0 to 5, 8 and 10). While a flag is true, that leaf's
	/// next TickAgent call passes init=true, so its init forward runs first. The flag turns false
	/// while the leaf returns Running and goes back to true when the leaf completes or is reset.
	/// </summary>
	private bool init0 = true;
	private bool init1 = true;
	private bool init2 = true;
	private bool init3 = true;
	private bool init4 = true;
	private bool init5 = true;
	private bool init8 = true;
	private bool init10 = true;

	/// <summary>
	/// Each action has three slots: AIF is the init forward, ATF the tick forward and ARF the reset
	/// forward. When a slot is null, TickAgent or ResetAgent falls back to sender.ActiveAgent's
	/// Tick or Reset; a null init slot is simply skipped.
	/// </summary>
	private TickForward AIFDropMobInRadius;
	private TickForward ATFDropMobInRadius;
	private ResetForward ARFDropMobInRadius;
	private TickForward AIFFieldFloatLessThan;
	private TickForward ATFFieldFloatLessThan;
	private ResetForward ARFFieldFloatLessThan;
	private TickForward AIFGatherSwarm;
	private TickForward ATFGatherSwarm;
	private ResetForward ARFGatherSwarm;
	private TickForward AIFIncreaseFieldFloatBy;
	private TickForward ATFIncreaseFieldFloatBy;
	private ResetForward ARFIncreaseFieldFloatBy;
	private TickForward AIFIsPermBool;
	private TickForward ATFIsPermBool;
	private ResetForward ARFIsPermBool;
	private TickForward AIFPutFieldFloat;
	private TickForward ATFPutFieldFloat;
	private ResetForward ARFPutFieldFloat;
	private TickForward AIFPutPermBool;
	private TickForward ATFPutPermBool;
	private ResetForward ARFPutPermBool;
	private TickForward AIFSuccess;
	private TickForward ATFSuccess;
	private ResetForward ARFSuccess;


	internal BTSL0BehaveLibraryT68(IAgent agent, ICollection collection, bool reflectAgent)
	{
		Core.Init();

		ActiveCollection = collection;
		// 188 is also the value TickAgent and ResetAgent write back into ActiveID when they
		// finish, so it marks "no action in progress".
		ActiveContext = 85; // SL0BehaveLibraryBuild
		LastTickedAction = 188; // Invalid
		LastTicked = 188; // Invalid
		ActiveID = 188; // Invalid
		LastTickedDecorator = 189; // Invalid
		ActiveComponent = -1;
		TickInit=false;
		TickActive=false;
		
		// Forwards are filled by reflection only when reflectAgent is true. With false, every slot
		// stays null until a Set*Forward call fills it, so every action goes to the agent's own
		// Tick and Reset.
		Init(agent);
		if(reflectAgent)
			ReflectForwards(agent);
	}
	
	/// <summary>
	/// This overload is the same as the three-argument constructor with reflectAgent set to true.
	/// </summary>
	internal BTSL0BehaveLibraryT68(IAgent agent, ICollection collection) : this(agent, collection, true)
	{
		
	}

	/// <summary>
	/// This constructor only calls Core.Init. The collection, context, markers and forwards stay at
	/// their defaults until other code sets them.
	/// </summary>
	internal BTSL0BehaveLibraryT68()
	{
		Core.Init();
	}

	/// <summary>
	/// These are exactly the eight ids that the switches in TickAgent, ResetAgent and the three
	/// Set*Forward methods accept; keep them in step.
	/// </summary>
	private static int[] sa = { 103, 107, 110, 118, 124, 141, 142, 173 };

	public override Type LibraryActions
	{
	get { return typeof(BLSL0BehaveLibrary.ActionType); }
	}
	
	public override int[] SupportedActions
	{
	get { return sa; }
	}
	
	public override float Frequency
	{
		get { return (float)1.0; }
	}
	
	public override string Name
	{
	get { return "SL0/1Behaviours/SpawnSwarm"; }
	}

	
	public override string ToString()
	{
		return Name;
	}
	
	public override int DataSize
	{
	get { return 91; }
	}
	
	/// <summary>
	/// Every change of component clears ActiveReferenceTree, so no reference tree from an earlier
	/// component stays attached.
	/// </summary>
	private void SetActiveComponent(int id)
	{
	ActiveComponent = id;
	ActiveReferenceTree = null;
	}

	
	/// <summary>
	/// The agent and data are visible to actions only for the length of this call. TickActive makes
	/// any Reset issued during the walk wait until Tick11 has returned.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		TickActive=true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		BehaveResult result = Tick11(sender);

		ActiveData = null;
		ActiveAgent = null;
		TickActive=false;
		
		// A Reset requested while the tree was running is carried out here, once, after the walk
		// has finished. The result already computed is still returned.
		if(ResetRequest)
			Reset(agent, sender, data);
		return result;
	}
		
	/// <summary>
	/// If a tick is in progress, this only raises ResetRequest and returns; Tick then calls Reset
	/// again afterwards. Otherwise Reset11 cascades down the tree and resets every component that
	/// has been ticked since its last reset.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		if(TickActive)
		{
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		
		ActiveAgent = agent;
		ActiveData = data;
		Reset11(sender);
		ActiveData = null;
		ActiveAgent = null;
		
		LastTickedAction = 188; // Invalid
		LastTicked = 188; // Invalid
		LastTickedDecorator = 189; // Invalid
		ActiveContext = 85; // SL0BehaveLibraryBuild
		
		// Restoring the public parameters means any values changed at run time last only until the
		// next reset.
		c3p0 = (float)5.0; // c3
		c4p0 = "TestSwarmFollower"; // c4
		c8p0 = "TestSwarmFollower"; // c8
	}
	
	/// <summary>
	/// This runs one action by id with the leaf's parameters exposed through ActiveStringParameter
	/// and ActiveFloatParameter. For every supported id, the init forward (if any) runs when init
	/// is true, and then the tick forward or the agent's Tick runs.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
		case 103:
			// result starts as Success, so a missing init forward lets the tick go ahead. Only a
			// Failure from the init forward skips the tick and is returned; a Running from it
			// still goes on to the tick.
			if(init)
			{
				if(AIFDropMobInRadius != null)
					result = AIFDropMobInRadius(sender);
				if(result == BehaveResult.Failure)
					break;
			}
			if(ATFDropMobInRadius != null)
				result = ATFDropMobInRadius(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 107:
			if(init)
			{
				if(AIFFieldFloatLessThan != null)
					result = AIFFieldFloatLessThan(sender);
				if(result == BehaveResult.Failure)
					break;
			}
			if(ATFFieldFloatLessThan != null)
				result = ATFFieldFloatLessThan(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 110:
			if(init)
			{
				if(AIFGatherSwarm != null)
					result = AIFGatherSwarm(sender);
				if(result == BehaveResult.Failure)
					break;
			}
			if(ATFGatherSwarm != null)
				result = ATFGatherSwarm(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 118:
			if(init)
			{
				if(AIFIncreaseFieldFloatBy != null)
					result = AIFIncreaseFieldFloatBy(sender);
				if(result == BehaveResult.Failure)
					break;
			}
			if(ATFIncreaseFieldFloatBy != null)
				result = ATFIncreaseFieldFloatBy(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 124:
			if(init)
			{
				if(AIFIsPermBool != null)
					result = AIFIsPermBool(sender);
				if(result == BehaveResult.Failure)
					break;
			}
			if(ATFIsPermBool != null)
				result = ATFIsPermBool(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 141:
			if(init)
			{
				if(AIFPutFieldFloat != null)
					result = AIFPutFieldFloat(sender);
				if(result == BehaveResult.Failure)
					break;
			}
			if(ATFPutFieldFloat != null)
				result = ATFPutFieldFloat(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 142:
			if(init)
			{
				if(AIFPutPermBool != null)
					result = AIFPutPermBool(sender);
				if(result == BehaveResult.Failure)
					break;
			}
			if(ATFPutPermBool != null)
				result = ATFPutPermBool(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 173:
			if(init)
			{
				if(AIFSuccess != null)
					result = AIFSuccess(sender);
				if(result == BehaveResult.Failure)
					break;
			}
			if(ATFSuccess != null)
				result = ATFSuccess(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		// An id outside sa is logged and treated as Failure, which a parent sequence passes
		// upward.
		default:
			Resources.LogError("Tree evaluation error: Invalid ID: " + id);
			result = BehaveResult.Failure;
			break;
		}
		// The id and parameters are cleared after every call, so they are only valid inside a
		// forward.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = (float)0.0;
		return result;
	}
	
	/// <summary>
	/// Unlike TickAgent, an unknown id falls through the switch silently: no reset runs and nothing
	/// is logged. The parameters are exposed in the same way during the reset.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
		case 103:
			if(ARFDropMobInRadius != null)
				ARFDropMobInRadius(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 107:
			if(ARFFieldFloatLessThan != null)
				ARFFieldFloatLessThan(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 110:
			if(ARFGatherSwarm != null)
				ARFGatherSwarm(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 118:
			if(ARFIncreaseFieldFloatBy != null)
				ARFIncreaseFieldFloatBy(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 124:
			if(ARFIsPermBool != null)
				ARFIsPermBool(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 141:
			if(ARFPutFieldFloat != null)
				ARFPutFieldFloat(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 142:
			if(ARFPutPermBool != null)
				ARFPutPermBool(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 173:
			if(ARFSuccess != null)
				ARFSuccess(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		}
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = (float)0.0;
	}

	/// <summary>
	/// This returns false for an id outside sa and leaves every slot unchanged. Passing null for a
	/// supported id empties that slot, so the fallback is used again.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch(id)
		{
		case 103:
			AIFDropMobInRadius = forward;
			break;
		case 107:
			AIFFieldFloatLessThan = forward;
			break;
		case 110:
			AIFGatherSwarm = forward;
			break;
		case 118:
			AIFIncreaseFieldFloatBy = forward;
			break;
		case 124:
			AIFIsPermBool = forward;
			break;
		case 141:
			AIFPutFieldFloat = forward;
			break;
		case 142:
			AIFPutPermBool = forward;
			break;
		case 173:
			AIFSuccess = forward;
			break;
		default:
			return false;
		}
		return true;
	}
	
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch(id)
		{
		case 103:
			ATFDropMobInRadius = forward;
			break;
		case 107:
			ATFFieldFloatLessThan = forward;
			break;
		case 110:
			ATFGatherSwarm = forward;
			break;
		case 118:
			ATFIncreaseFieldFloatBy = forward;
			break;
		case 124:
			ATFIsPermBool = forward;
			break;
		case 141:
			ATFPutFieldFloat = forward;
			break;
		case 142:
			ATFPutPermBool = forward;
			break;
		case 173:
			ATFSuccess = forward;
			break;
		default:
			return false;
		}
		return true;
	}
	
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch(id)
		{
		case 103:
			ARFDropMobInRadius = forward;
			break;
		case 107:
			ARFFieldFloatLessThan = forward;
			break;
		case 110:
			ARFGatherSwarm = forward;
			break;
		case 118:
			ARFIncreaseFieldFloatBy = forward;
			break;
		case 124:
			ARFIsPermBool = forward;
			break;
		case 141:
			ARFPutFieldFloat = forward;
			break;
		case 142:
			ARFPutPermBool = forward;
			break;
		case 173:
			ARFSuccess = forward;
			break;
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// All 24 slots (eight actions times init, tick and reset) are passed by ref to
	/// Resources.ClearDelegate together with target.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate(ref AIFDropMobInRadius, target);
		Resources.ClearDelegate(ref ATFDropMobInRadius, target);
		Resources.ClearDelegate(ref ARFDropMobInRadius, target);
		Resources.ClearDelegate(ref AIFFieldFloatLessThan, target);
		Resources.ClearDelegate(ref ATFFieldFloatLessThan, target);
		Resources.ClearDelegate(ref ARFFieldFloatLessThan, target);
		Resources.ClearDelegate(ref AIFGatherSwarm, target);
		Resources.ClearDelegate(ref ATFGatherSwarm, target);
		Resources.ClearDelegate(ref ARFGatherSwarm, target);
		Resources.ClearDelegate(ref AIFIncreaseFieldFloatBy, target);
		Resources.ClearDelegate(ref ATFIncreaseFieldFloatBy, target);
		Resources.ClearDelegate(ref ARFIncreaseFieldFloatBy, target);
		Resources.ClearDelegate(ref AIFIsPermBool, target);
		Resources.ClearDelegate(ref ATFIsPermBool, target);
		Resources.ClearDelegate(ref ARFIsPermBool, target);
		Resources.ClearDelegate(ref AIFPutFieldFloat, target);
		Resources.ClearDelegate(ref ATFPutFieldFloat, target);
		Resources.ClearDelegate(ref ARFPutFieldFloat, target);
		Resources.ClearDelegate(ref AIFPutPermBool, target);
		Resources.ClearDelegate(ref ATFPutPermBool, target);
		Resources.ClearDelegate(ref ARFPutPermBool, target);
		Resources.ClearDelegate(ref AIFSuccess, target);
		Resources.ClearDelegate(ref ATFSuccess, target);
		Resources.ClearDelegate(ref ARFSuccess, target);
	}

	/// <summary>
	/// A null target does nothing. Otherwise each supported id is paired with its action name and
	/// passed to the overload that takes the id and name.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if(target == null)
			return;
		
		ReflectForwards(target, 103, "DropMobInRadiusAction");
		ReflectForwards(target, 107, "FieldFloatLessThanAction");
		ReflectForwards(target, 110, "GatherSwarmAction");
		ReflectForwards(target, 118, "IncreaseFieldFloatByAction");
		ReflectForwards(target, 124, "IsPermBoolAction");
		ReflectForwards(target, 141, "PutFieldFloatAction");
		ReflectForwards(target, 142, "PutPermBoolAction");
		ReflectForwards(target, 173, "SuccessAction");
	}

	/// <summary>
	/// rst0 records that Tick0 has run since the last Reset0. Reset0 checks it, so a reset cascade
	/// reaches the agent only for leaves that were actually ticked.
	/// </summary>
	private bool rst0 = false;
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0); // IsPermBool
	
		// Action 124 is ticked with the string "spawnedSwarm" and the float 0.0.
		BehaveResult result = sender.TickAgent(124, init0, sender, "spawnedSwarm", (float)0.0);
		sender.LastTickedAction = sender.LastTicked = 124;
	
		// Any finished result (Success or Failure) makes the next run start with init again.
		init0 = result!=BehaveResult.Running;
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
	/// After a Success or Failure, Tick0 calls this at once, so the action's reset follows its last
	/// tick in the same frame.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if(!rst0) return;
		init0 = true;
		sender.ResetAgent(124, sender, "spawnedSwarm", (float)0.0);
		rst0 = false;
	}
	private bool rst1 = false;
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1); // AIPutPermBool
	
		BehaveResult result = sender.TickAgent(142, init1, sender, "spawnedSwarm", (float)1.0);
		sender.LastTickedAction = sender.LastTicked = 142;
	
		init1 = result!=BehaveResult.Running;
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
		sender.ResetAgent(142, sender, "spawnedSwarm", (float)1.0);
		rst1 = false;
	}
	private bool rst2 = false;
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2); // AIPutFieldFloat
	
		// Action 141 is given "spawned" and 0.0, before the repeater in Tick7 runs its loop
		// against the same "spawned" string.
		BehaveResult result = sender.TickAgent(141, init2, sender, "spawned", (float)0.0);
		sender.LastTickedAction = sender.LastTicked = 141;
	
		init2 = result!=BehaveResult.Running;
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
		sender.ResetAgent(141, sender, "spawned", (float)0.0);
		rst2 = false;
	}
	private bool rst3 = false;
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3); // WaitFieldFloat
	
		// c3p0 is read on each check, so changing it while the repeater runs affects the next
		// comparison.
		BehaveResult result = sender.TickAgent(107, init3, sender, "spawned", c3p0);
		sender.LastTickedAction = sender.LastTicked = 107;
	
		init3 = result!=BehaveResult.Running;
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
		sender.ResetAgent(107, sender, "spawned", c3p0);
		rst3 = false;
	}
	private bool rst4 = false;
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4); // DropMobInRadius
	
		// DropMobInRadius gets c4p0 as its string and 10.0 as its float.
		BehaveResult result = sender.TickAgent(103, init4, sender, c4p0, (float)10.0);
		sender.LastTickedAction = sender.LastTicked = 103;
	
		init4 = result!=BehaveResult.Running;
		switch(result)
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

	private void Reset4(Tree sender)
	{
		if(!rst4) return;
		init4 = true;
		sender.ResetAgent(103, sender, c4p0, (float)10.0);
		rst4 = false;
	}
	private bool rst5 = false;
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5); // IncreaseFieldFloat
	
		BehaveResult result = sender.TickAgent(118, init5, sender, "spawned", (float)1.0);
		sender.LastTickedAction = sender.LastTicked = 118;
	
		init5 = result!=BehaveResult.Running;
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
		sender.ResetAgent(118, sender, "spawned", (float)1.0);
		rst5 = false;
	}
	/// <summary>
	/// idx6 holds the index of the next child of the Tick6 sequence: 0 for Tick4, 1 for Tick5.
	/// </summary>
	private int idx6 = 0;
	private bool rst6 = false;
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6); // Sequence
	
		BehaveResult result;
		switch(idx6){
		case 0:
			result = Tick4(sender);
			break;
		case 1:
			result = Tick5(sender);
			break;
		default:
			Reset6(sender);
			return BehaveResult.Success;
		}
	
		switch(result)
		{
		case BehaveResult.Success:
			// There is no recursion here, so the two children run on separate ticks. Trace: on the
			// first tick Tick4 succeeds, idx6 becomes 1 and Running is returned; on the second
			// tick Tick5 succeeds, idx6 becomes 2, Reset6 runs and Success is returned.
			if(++idx6 >= 2)
			{
				Reset6(sender);
				return BehaveResult.Success;
			}
			if(idx6==2)
				return Tick6(sender);
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset6(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset6(Tree sender)
	{
		if(!rst6) return;
		// Resetting the sequence rewinds idx6 and resets both leaves. The leaves' rst guards skip
		// any leaf that was never ticked.
		idx6=0;Reset4(sender);
		Reset5(sender);
		rst6 = false;
	}
	private bool rst7 = false;
	/// <summary>
	/// This loop runs Tick6 and then checks Tick3. When Tick6 returns Running, Running is returned
	/// at once and the check is skipped. When the check succeeds, Reset7 clears both children and
	/// the loop starts a new pass in the same tick. When the check returns Running, Tick6 is ticked
	/// again in the same tick.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7); // Repeater
	
		BehaveResult result;
		while(true)
		{
			result = Tick6(sender);
			switch(result)
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset6(sender);
				break;
			default:
				return result;
		}
	// Only a Failure from the check ends the loop. The repeater then returns the last result of
	// Tick6, so a failed Tick6 followed by a failed check makes Tick7, and so Tick9, fail.
	BehaveResult condition = Tick3(sender);
	if(condition == BehaveResult.Success)
		Reset7(sender);
	else if(condition != BehaveResult.Running)
		break;
	}
	// This reset has effect only if rst7 is still set; a successful check inside the loop has
	// already cleared it.
	Reset7(sender);
	return result;
	}

	private void Reset7(Tree sender)
	{
		if(!rst7) return;
		Reset6(sender);
		Reset3(sender);
		rst7 = false;
	}
	private bool rst8 = false;
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8); // GatherSwarm
	
		// GatherSwarm gets c8p0 as its string and 40.0 as its float.
		BehaveResult result = sender.TickAgent(110, init8, sender, c8p0, (float)40.0);
		sender.LastTickedAction = sender.LastTicked = 110;
	
		init8 = result!=BehaveResult.Running;
		switch(result)
		{
		case BehaveResult.Success:
			Reset8(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset8(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset8(Tree sender)
	{
		if(!rst8) return;
		init8 = true;
		sender.ResetAgent(110, sender, c8p0, (float)40.0);
		rst8 = false;
	}
	/// <summary>
	/// idx9 holds the index of the next step in the sequence Tick0, Tick1, Tick2, Tick7, Tick8. On
	/// a success it recurses, so several steps can finish within one tick.
	/// </summary>
	private int idx9 = 0;
	private bool rst9 = false;
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9); // Sequence
	
		BehaveResult result;
		switch(idx9){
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
			result = Tick7(sender);
			break;
		case 4:
			result = Tick8(sender);
			break;
		default:
			Reset9(sender);
			return BehaveResult.Success;
		}
	
		switch(result)
		{
		case BehaveResult.Success:
			if(++idx9 >= 5)
			{
				Reset9(sender);
				return BehaveResult.Success;
			}
			// The sequence recurses for indices 1 to 4, so it stops inside one tick only when a
			// child returns Running. Example: Tick0 and Tick1 succeed and Tick2 returns Running;
			// the sequence returns Running with idx9=2.
			if(idx9==1)
				return Tick9(sender);
			if(idx9==2)
				return Tick9(sender);
			if(idx9==3)
				return Tick9(sender);
			if(idx9==4)
				return Tick9(sender);
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset9(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset9(Tree sender)
	{
		if(!rst9) return;
		idx9=0;Reset0(sender);
		Reset1(sender);
		Reset2(sender);
		Reset7(sender);
		Reset8(sender);
		rst9 = false;
	}
	private bool rst10 = false;
	/// <summary>
	/// Action 173 takes no parameters: it gets string.Empty and 0.0. It runs only when the selector
	/// moves past a failed Tick9.
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10); // Success
	
		BehaveResult result = sender.TickAgent(173, init10, sender, string.Empty, (float)0.0);
		sender.LastTickedAction = sender.LastTicked = 173;
	
		init10 = result!=BehaveResult.Running;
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
		sender.ResetAgent(173, sender, string.Empty, (float)0.0);
		rst10 = false;
	}
	private int idx11 = 0;
	private bool rst11 = false;
	/// <summary>
	/// The root selector tries Tick9 first. A Failure moves idx11 to 1 and recurses into Tick10 in
	/// the same tick. If Tick10 also fails, idx11 reaches 2 and the selector returns Failure.
	/// </summary>
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11); // Selector
	
		BehaveResult result;
		switch(idx11){
		case 0:
			result = Tick9(sender);
			break;
		case 1:
			result = Tick10(sender);
			break;
		default:
			Reset11(sender);
			return BehaveResult.Failure;
		}
	
		switch(result)
		{
		case BehaveResult.Failure:
			if(++idx11 >= 2)
			{
				Reset11(sender);
				return BehaveResult.Failure;
			}
			if(idx11==1)
				return Tick11(sender);
			if(idx11==2)
				return Tick11(sender);
			return BehaveResult.Running;
		// A Success from either branch resets the whole tree, so the next Tick starts again from
		// Tick9 with fresh init flags.
		case BehaveResult.Success:
			Reset11(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// This is the root of every reset cascade. Reset calls it, and Tick11 calls it when the
	/// selector finishes.
	/// </summary>
	private void Reset11(Tree sender)
	{
		if(!rst11) return;
		idx11=0;Reset9(sender);
		Reset10(sender);
		rst11 = false;
	}
	
}
