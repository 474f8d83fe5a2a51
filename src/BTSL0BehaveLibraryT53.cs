/*
 * Runs a fixed behaviour tree of seven agent actions, each known by an integer id. The root
 * sequence Tick12 runs Tick0, then Tick1, then the selector Tick11. Tick11 tries the sequences
 * Tick5 and Tick9 and then the single leaf Tick10. Every leaf reaches its action through TickAgent
 * and ResetAgent. These call a delegate set by the Set*Forward methods or by ReflectForwards, and
 * fall back to the agent's own Tick or Reset when none is set. The init, rst and idx fields
 * persist between calls to Tick, so a node that returns Running resumes where it stopped on the
 * next tick.
 */
using Behave.Runtime;

/// <summary>
/// Behave library tree constructor.
/// This class instantiates a <c>Tree</c> built from a <c>Collection</c> using an
/// <c>IAgent</c>.
/// </summary>
public class BTSL0BehaveLibraryT53 : Behave.Runtime.Tree
{
	/// <summary>
	/// Each supported action id has up to three delegates. The AIF one runs only on the first tick
	/// of a run, the ATF one on every tick, and the ARF one on reset. When one is null, TickAgent
	/// and ResetAgent fall back to the agent's own Tick or Reset.
	/// </summary>
	TickForward AIFHasField;
	TickForward ATFHasField;
	ResetForward ARFHasField;
	TickForward AIFRotateToTarget;
	TickForward ATFRotateToTarget;
	ResetForward ARFRotateToTarget;
	TickForward AIFStopThrusting;
	TickForward ATFStopThrusting;
	ResetForward ARFStopThrusting;
	TickForward AIFTargetDistanceGreaterThan;
	TickForward ATFTargetDistanceGreaterThan;
	ResetForward ARFTargetDistanceGreaterThan;
	TickForward AIFTargetInAngle;
	TickForward ATFTargetInAngle;
	ResetForward ARFTargetInAngle;
	TickForward AIFThrustAwayFromTarget;
	TickForward ATFThrustAwayFromTarget;
	ResetForward ARFThrustAwayFromTarget;
	TickForward AIFThrustToTarget;
	TickForward ATFThrustToTarget;
	ResetForward ARFThrustToTarget;

	/// <summary>
	/// TickN sets rstN and ResetN clears it, so a cascade reset calls ResetAgent only for nodes
	/// ticked since their last reset. idx5, idx9, idx11 and idx12 hold the child index at which the
	/// matching composite node resumes.
	/// </summary>
	bool rst0;
	bool rst1;
	bool rst2;
	bool rst3;
	bool rst4;
	int idx5;
	bool rst5;
	bool rst6;
	bool rst7;
	bool rst8;
	int idx9;
	bool rst9;
	bool rst10;
	int idx11;
	bool rst11;
	int idx12;
	bool rst12;

	#region <Constructor>
	
	/// <summary>
	/// Puts the base tree's tracking values in their idle state before Init(agent). When
	/// reflectAgent is true, it then looks up forwards on the agent itself.
	/// </summary>
	internal BTSL0BehaveLibraryT53(IAgent agent, ICollection collection, bool reflectAgent)
	{
		Behave.Runtime.Core.Init();
		ActiveCollection						= collection;
		ActiveContext							= 85;
		LastTickedAction						= 188;
		LastTicked								= LastTickedAction;
		ActiveID								= LastTickedAction;
		LastTickedDecorator						= 189;
		ActiveComponent							= -1;
		TickInit								= false;
		TickActive								= false;
		Init(agent);
		if(reflectAgent) ReflectForwards(agent);
	}
	
	#endregion


	/// <summary>
	/// Same as the three-argument constructor with reflectAgent set to true.
	/// </summary>
	internal BTSL0BehaveLibraryT53(IAgent agent, ICollection collection)
		: this(agent, collection, true)
	{
	}

	/// <summary>
	/// TickN and ResetN pass cNp0 as the string parameter and cNp1 as the float parameter. Reset
	/// writes these same defaults back. A changed default must therefore be changed in the
	/// initialisers, the parameterless constructor and Reset alike.
	/// </summary>
	public string c0p0 = "target";
	public string c1p0 = "target";
	public float c1p1 = 60f;
	public string c2p0 = "target";
	public float c2p1 = 20f;
	public string c3p0 = "target";
	public float c3p1 = 60f;
	public string c4p0 = "target";
	public string c6p0 = "target";
	public float c6p1 = 90f;
	public string c7p0 = "target";
	public float c7p1 = 20f;
	public string c8p0 = "target";
	
	/// <summary>
	/// initN is true when leaf N's next call to TickAgent starts a new run, so the init forward
	/// runs first. It stays false only while that leaf keeps returning Running.
	/// </summary>
	bool init0 = true;
	bool init1 = true;
	bool init2 = true;
	bool init3 = true;
	bool init4 = true;
	bool init6 = true;
	bool init7 = true;
	bool init8 = true;
	
	bool init10 = true;
	
	/// <summary>
	/// Unlike the other constructors, this one leaves ActiveCollection, the tick tracking values
	/// and the forwards unset. It only reapplies the parameter defaults.
	/// </summary>
	internal BTSL0BehaveLibraryT53()
	{
		Behave.Runtime.Core.Init();
		c0p0 = "target";
		c1p0 = "target";
		c1p1 = 60f;
		c2p0 = "target";
		c2p1 = 20f;
		c3p0 = "target";
		c3p1 = 60f;
		c4p0 = "target";
		c6p0 = "target";
		c6p1 = 90f;
		c7p0 = "target";
		c7p1 = 20f;
		c8p0 = "target";
	}
	
	#region System Information
	
 	public override System.Type LibraryActions
	{
		get { return typeof(BLSL0BehaveLibrary.ActionType); }
	}	
	
	/// <summary>
	/// Holds the seven action ids this tree dispatches. They match the cases in TickAgent,
	/// ResetAgent and the three Set*Forward methods, so all of these must change together.
	/// </summary>
	static int[] sa = {
		116, 
		152, 
		172, 
		176, 
		177, 
		180, 
		182
	};
	
	public override int[] SupportedActions
	{
		get { return sa; }
	}
	
	public override float Frequency
	{
		get { return 1; }
	}

	public override string Name
	{
		get { return "SL0/1Behaviours/KiteTarget"; } 
	}

	public override string ToString()
	{
		return Name;
	}
	
	public override int DataSize
	{
		get { return 94; }
	}
	
	#endregion
	
	#region Tick, Reset
	
	/// <summary>
	/// Each composite node calls this first, so ActiveComponent names the node being evaluated.
	/// ActiveReferenceTree is cleared at the same time.
	/// </summary>
	void SetActiveComponent(int id)
	{
		ActiveComponent				= id;
		ActiveReferenceTree			= null;
	}
	
	/// <summary>
	/// Walks the tree from the root Tick12. The agent and data are exposed through ActiveAgent and
	/// ActiveData only for the length of the walk. TickActive stays true meanwhile, so a Reset
	/// called from inside an action is only noted in ResetRequest. That reset is carried out here
	/// once the walk is over.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		TickActive					= true;
		ActiveAgent					= agent;
		ActiveData					= data;
		LastTickTime				= Behave.Runtime.Resources.Time;
		BehaveResult result			= Tick12(sender);			
		ActiveData					= null;
		ActiveAgent					= null;
		TickActive					= false;
		if(ResetRequest) Reset(agent, sender, data);
		return result;
	}
	
	/// <summary>
	/// While a tick is in progress the reset is only requested, as described in Tick. Otherwise
	/// Reset12 cascades through every node touched since the last reset. The tracking ids,
	/// ActiveContext and all leaf parameters then return to their constructor values.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		if(TickActive)
		{
			ResetRequest		= true;
			return;
		}
		ResetRequest				= false;
		ActiveAgent					= agent;
		ActiveData					= data;
		Reset12(sender);
		ActiveData					= null;
		ActiveAgent					= null;
		LastTickedAction			= 188;
		LastTicked					= LastTickedAction;
		LastTickedDecorator			= 189;
		ActiveContext				= 85;
		c0p0 = "target";
		c1p0 = "target";
		c1p1 = 60f;
		c2p0 = "target";
		c2p1 = 20f;
		c3p0 = "target";
		c3p1 = 60f;
		c4p0 = "target";
		c6p0 = "target";
		c6p1 = 90f;
		c7p0 = "target";
		c7p1 = 20f;
		c8p0 = "target";
	}
	
	/// <summary>
	/// Runs one action, chosen by id, for a leaf node and returns its result. The parameters are
	/// visible through ActiveStringParameter and ActiveFloatParameter only during the call and are
	/// cleared afterwards.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult result		= BehaveResult.Success;
		ActiveID				= id;
		TickInit				= init;
		ActiveStringParameter	= stringParameter;
		ActiveFloatParameter	= floatParameter;
		switch(id)
		{
			// Every case follows one pattern. On an init tick the init forward runs first, and a
			// Failure from it is returned without ticking. Otherwise the tick forward runs, or the
			// agent's own Tick when no tick forward is set. With no init forward, result starts as
			// Success, so ticking goes ahead. For example, if init is true, the init forward
			// returns Running and the tick forward returns Success, the result is Success.
			case 176:
				if(init)
				{
					if(AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender);
					if(result != BehaveResult.Failure)
					{
						if(ATFTargetDistanceGreaterThan != null) 			result = ATFTargetDistanceGreaterThan(sender);
						else												result = sender.ActiveAgent.Tick(sender);
					}
				}
				else
				{
					if(ATFTargetDistanceGreaterThan != null) 			result = ATFTargetDistanceGreaterThan(sender);
					else												result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 177:
				if(init)
				{
					if(AIFTargetInAngle != null) result = AIFTargetInAngle(sender);
					if(result != BehaveResult.Failure)
					{
						if(ATFTargetInAngle != null) 			result = ATFTargetInAngle(sender);
						else									result = sender.ActiveAgent.Tick(sender);
					}
				}
				else
				{
					if(ATFTargetInAngle != null) 			result = ATFTargetInAngle(sender);
					else									result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 116:
				if(init)
				{
					if(AIFHasField != null) result = AIFHasField(sender);
					if(result != BehaveResult.Failure)
					{
						if(ATFHasField != null) 			result = ATFHasField(sender);
						else								result = sender.ActiveAgent.Tick(sender);
					}
				}
				else
				{
					if(ATFHasField != null) 			result = ATFHasField(sender);
					else								result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 180:
				if(init)
				{
					if(AIFThrustAwayFromTarget != null) result = AIFThrustAwayFromTarget(sender);
					if(result != BehaveResult.Failure)
					{
						if(ATFThrustAwayFromTarget != null) 			result = ATFThrustAwayFromTarget(sender);
						else											result = sender.ActiveAgent.Tick(sender);
					}
				}
				else
				{
					if(ATFThrustAwayFromTarget != null) 			result = ATFThrustAwayFromTarget(sender);
					else											result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 182:
				if(init)
				{
					if(AIFThrustToTarget != null) result = AIFThrustToTarget(sender);
					if(result != BehaveResult.Failure)
					{
						if(ATFThrustToTarget != null) 			result = ATFThrustToTarget(sender);
						else									result = sender.ActiveAgent.Tick(sender);
					}
				}
				else
				{
					if(ATFThrustToTarget != null) 			result = ATFThrustToTarget(sender);
					else									result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 152:
				if(init)
				{
					if(AIFRotateToTarget != null) result = AIFRotateToTarget(sender);
					if(result != BehaveResult.Failure)
					{
						if(ATFRotateToTarget != null) 			result = ATFRotateToTarget(sender);
						else									result = sender.ActiveAgent.Tick(sender);
					}
				}
				else
				{
					if(ATFRotateToTarget != null) 			result = ATFRotateToTarget(sender);
					else									result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 172:
				if(init)
				{
					if(AIFStopThrusting != null) result = AIFStopThrusting(sender);
					if(result != BehaveResult.Failure)
					{
						if(ATFStopThrusting != null) 			result = ATFStopThrusting(sender);
						else									result = sender.ActiveAgent.Tick(sender);
					}
				}
				else
				{
					if(ATFStopThrusting != null) 			result = ATFStopThrusting(sender);
					else									result = sender.ActiveAgent.Tick(sender);
				}
				break;
			// An id outside the supported set is logged and returned as Failure, which makes the
			// calling leaf fail too.
			default:
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result				= BehaveResult.Failure;
				break;
		}
		ActiveID				= 188;
		ActiveStringParameter	= string.Empty;
		ActiveFloatParameter	= 0;
		return result;
	}
	
	/// <summary>
	/// Mirrors TickAgent for resets: the reset forward for the id runs if one is set, otherwise the
	/// agent's own Reset. An unknown id does nothing here, although the active id and parameters
	/// are still cleared afterwards.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID				= id;
		ActiveStringParameter	= stringParameter;
		ActiveFloatParameter	= floatParameter;
		switch(id)
		{
			case 176:
				if(ARFTargetDistanceGreaterThan != null) 			ARFTargetDistanceGreaterThan(sender);
				else												sender.ActiveAgent.Reset(sender);
				break;
			case 177:
				if(ARFTargetInAngle != null) 			ARFTargetInAngle(sender);
				else									sender.ActiveAgent.Reset(sender);
				break;
			case 116:
				if(ARFHasField != null) 			ARFHasField(sender);
				else								sender.ActiveAgent.Reset(sender);
				break;
			case 180:
				if(ARFThrustAwayFromTarget != null) 			ARFThrustAwayFromTarget(sender);
				else											sender.ActiveAgent.Reset(sender);
				break;
			case 182:
				if(ARFThrustToTarget != null) 			ARFThrustToTarget(sender);
				else									sender.ActiveAgent.Reset(sender);
				break;
			case 152:
				if(ARFRotateToTarget != null) 			ARFRotateToTarget(sender);
				else									sender.ActiveAgent.Reset(sender);
				break;
			case 172:
				if(ARFStopThrusting != null) 			ARFStopThrusting(sender);
				else									sender.ActiveAgent.Reset(sender);
				break;
			default:
				break;
		}
		ActiveID				= 188;
		ActiveStringParameter	= string.Empty;
		ActiveFloatParameter	= 0;
	}
	
	/// <summary>
	/// Stores the delegate for a supported id and returns true. Any other id changes nothing and
	/// returns false. Passing null removes the forward, so TickAgent falls back to the agent for
	/// that id. SetTickForward and SetResetForward follow the same rule.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch(id)
		{
			case 176:
				AIFTargetDistanceGreaterThan = forward;
				break;
			case 177:
				AIFTargetInAngle = forward;
				break;
			case 116:
				AIFHasField = forward;
				break;
			case 180:
				AIFThrustAwayFromTarget = forward;
				break;
			case 182:
				AIFThrustToTarget = forward;
				break;
			case 152:
				AIFRotateToTarget = forward;
				break;
			case 172:
				AIFStopThrusting = forward;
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
			case 176:
				ATFTargetDistanceGreaterThan = forward;
				break;
			case 177:
				ATFTargetInAngle = forward;
				break;
			case 116:
				ATFHasField = forward;
				break;
			case 180:
				ATFThrustAwayFromTarget = forward;
				break;
			case 182:
				ATFThrustToTarget = forward;
				break;
			case 152:
				ATFRotateToTarget = forward;
				break;
			case 172:
				ATFStopThrusting = forward;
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
			case 176:
				ARFTargetDistanceGreaterThan = forward;
				break;
			case 177:
				ARFTargetInAngle = forward;
				break;
			case 116:
				ARFHasField = forward;
				break;
			case 180:
				ARFThrustAwayFromTarget = forward;
				break;
			case 182:
				ARFThrustToTarget = forward;
				break;
			case 152:
				ARFRotateToTarget = forward;
				break;
			case 172:
				ARFStopThrusting = forward;
				break;
			default:
				return false;
		}
		return true;
	}

	/// <summary>
	/// Passes each of the 21 forward fields by reference, together with target, to
	/// Resources.ClearDelegate, grouped as init, tick and reset forwards.
	/// </summary>
	public override void ResetForwards(object target)
	{

		// Action Forwards
		Resources.ClearDelegate(ref AIFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate(ref AIFTargetInAngle, target);
		Resources.ClearDelegate(ref AIFHasField, target);
		Resources.ClearDelegate(ref AIFThrustAwayFromTarget, target);
		Resources.ClearDelegate(ref AIFThrustToTarget, target);
		Resources.ClearDelegate(ref AIFRotateToTarget, target);
		Resources.ClearDelegate(ref AIFStopThrusting, target);

		// Tick Forwards
		Resources.ClearDelegate(ref ATFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate(ref ATFTargetInAngle, target);
		Resources.ClearDelegate(ref ATFHasField, target);
		Resources.ClearDelegate(ref ATFThrustAwayFromTarget, target);
		Resources.ClearDelegate(ref ATFThrustToTarget, target);
		Resources.ClearDelegate(ref ATFRotateToTarget, target);
		Resources.ClearDelegate(ref ATFStopThrusting, target);

		// Reset Forwards
		Resources.ClearDelegate(ref ARFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate(ref ARFTargetInAngle, target);
		Resources.ClearDelegate(ref ARFHasField, target);
		Resources.ClearDelegate(ref ARFThrustAwayFromTarget, target);
		Resources.ClearDelegate(ref ARFThrustToTarget, target);
		Resources.ClearDelegate(ref ARFRotateToTarget, target);
		Resources.ClearDelegate(ref ARFStopThrusting, target);
	}

	/// <summary>
	/// Does nothing for a null target. Otherwise it hands each supported id, with its action name,
	/// to the base ReflectForwards overload.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if(target == null) return;
		ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
		ReflectForwards(target, 177, "TargetInAngleAction");
		ReflectForwards(target, 116, "HasFieldAction");
		ReflectForwards(target, 180, "ThrustAwayFromTargetAction");
		ReflectForwards(target, 182, "ThrustToTargetAction");
		ReflectForwards(target, 152, "RotateToTargetAction");
		ReflectForwards(target, 172, "StopThrustingAction");
	}
	
	#endregion
	
	#region Tick, Rest Nodes

	/// <summary>
	/// Tick0 sets the pattern that every leaf follows. It marks rst, calls TickAgent with the init
	/// flag and its parameters, and records the id as last ticked. init stays false only while the
	/// action returns Running. On Success or Failure the leaf resets itself, so its next tick
	/// starts a fresh run.
	/// </summary>
	BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result = sender.TickAgent(116, init0, sender, c0p0, 0);
		sender.LastTickedAction = sender.LastTicked = 116;
		init0 = result != BehaveResult.Running;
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
	/// Thanks to the rst guard, a second reset returns before reaching ResetAgent, so the action is
	/// reset at most once per run.
	/// </summary>
	void Reset0(Tree sender)
	{
		if(!rst0) return;
		init0 = true;
		sender.ResetAgent(116, sender, c0p0, 0);
		rst0 = false;
	}
	
	BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		BehaveResult result = sender.TickAgent(152, init1, sender, c1p0, c1p1);
		sender.LastTickedAction = sender.LastTicked = 152;
		init1 = result != BehaveResult.Running;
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
	
	void Reset1(Tree sender)
	{
		if(!rst1) return;
		init1 = true;
		sender.ResetAgent(152, sender, c1p0, c1p1);
		rst1 = false;
	}
	
	BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult result = sender.TickAgent(177, init2, sender, c2p0, c2p1);
		sender.LastTickedAction = sender.LastTicked = 177;
		init2 = result != BehaveResult.Running;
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
	
	void Reset2(Tree sender)
	{
		if(!rst2) return;
		init2 = true;
		sender.ResetAgent(177, sender, c2p0, c2p1);
		rst2 = false;
	}
	
	BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult result = sender.TickAgent(176, init3, sender, c3p0, c3p1);
		sender.LastTickedAction = sender.LastTicked = 176;
		init3 = result != BehaveResult.Running;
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
	
	void Reset3(Tree sender)
	{
		if(!rst3) return;
		init3 = true;
		sender.ResetAgent(176, sender, c3p0, c3p1);
		rst3 = false;
	}
	
	/// <summary>
	/// Unlike the other leaves with a float, this one passes the literal 10 rather than a field, so
	/// neither Reset nor the constructors affect it.
	/// </summary>
	BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		BehaveResult result = sender.TickAgent(182, init4, sender, c4p0, 10);
		sender.LastTickedAction = sender.LastTicked = 182;
		init4 = result != BehaveResult.Running;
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
	
	void Reset4(Tree sender)
	{
		if(!rst4) return;
		init4 = true;
		sender.ResetAgent(182, sender, c4p0, 10);
		rst4 = false;
	}
	
	/// <summary>
	/// Sequence over Tick2, Tick3 and Tick4 that resumes at idx5. A child's Success advances idx5
	/// but returns Running, so each child takes at least one tick. If every action succeeds at
	/// once, the sequence succeeds on its third tick. A Failure resets all three children and
	/// fails.
	/// </summary>
	BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult result;
		switch(idx5)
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
			// Reaching 3 always resets idx5 to 0, so between ticks it stays in the range 0 to 2.
			default:
				Reset5(sender);
				return BehaveResult.Success;
		}
		switch(result)
		{
			case BehaveResult.Success:
				if(++idx5 >= 3)
				{
					Reset5(sender);
					return BehaveResult.Success;
				}
				break;
			case BehaveResult.Failure:
				Reset5(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Resets the children in order. Each child's own rst guard skips those never ticked.
	/// </summary>
	void Reset5(Tree sender)
	{
		if(!rst5) return;
		idx5 = 0;
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		rst5 = false;
	}

	BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result = sender.TickAgent(177, init6, sender, c6p0, c6p1);
		sender.LastTickedAction = sender.LastTicked = 177;
		init6 = result != BehaveResult.Running;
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
	
	void Reset6(Tree sender)
	{
		if(!rst6) return;
		init6 = true;
		sender.ResetAgent(177, sender, c6p0, c6p1);
		rst6 = false;
	}
	
	/// <summary>
	/// Inverts its action: Success from the action becomes Failure, Failure becomes Success, and
	/// Running passes through unchanged. With c7p1 = 20, the Tick9 sequence continues only when
	/// action 176 fails.
	/// </summary>
	BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult result = sender.TickAgent(176, init7, sender, c7p0, c7p1);
		sender.LastTickedAction = sender.LastTicked = 176;
		init7 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
				Reset7(sender);
				return BehaveResult.Failure;
			case BehaveResult.Failure:
				Reset7(sender);
				return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}
	
	void Reset7(Tree sender)
	{
		if(!rst7) return;
		init7 = true;
		sender.ResetAgent(176, sender, c7p0, c7p1);
		rst7 = false;
	}
	
	BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		// As in Tick4, the float passed is the literal 10 rather than a field.
		BehaveResult result = sender.TickAgent(180, init8, sender, c8p0, 10);
		sender.LastTickedAction = sender.LastTicked = 180;
		init8 = result != BehaveResult.Running;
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
	
	void Reset8(Tree sender)
	{
		if(!rst8) return;
		init8 = true;
		sender.ResetAgent(180, sender, c8p0, 10);
		rst8 = false;
	}
	
	/// <summary>
	/// Same sequence shape as Tick5, over Tick6, Tick7 and Tick8. Tick6 uses action 177 like Tick2,
	/// but with c6p1 = 90 instead of 20.
	/// </summary>
	BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult result;
		switch(idx9)
		{
			case 0:
				result = Tick6(sender);
				break;
			case 1:
				result = Tick7(sender);
				break;
			case 2:
				result = Tick8(sender);
				break;
			default:
				Reset9(sender);
				return BehaveResult.Success;
		}
		switch(result)
		{
			case BehaveResult.Success:
				if(++idx9 >= 3)
				{
					Reset9(sender);
					return BehaveResult.Success;
				}
				break;
			case BehaveResult.Failure:
				Reset9(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	
	void Reset9(Tree sender)
	{
		if(!rst9) return;
		idx9 = 0;
		Reset6(sender);
		Reset7(sender);
		Reset8(sender);
		rst9 = false;
	}

	BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		// Passes an empty string and zero, since this leaf has no parameter fields.
		BehaveResult result = sender.TickAgent(172, init10, sender, string.Empty, 0);
		sender.LastTickedAction = sender.LastTicked = 172;
		init10 = result != BehaveResult.Running;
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
	
	void Reset10(Tree sender)
	{
		if(!rst10) return;
		init10 = true;
		sender.ResetAgent(172, sender, string.Empty, 0);
		rst10 = false;
	}
	
	/// <summary>
	/// Selector over Tick5, Tick9 and Tick10. It succeeds as soon as one child succeeds and fails
	/// only after all three fail. A Failure advances idx11 and calls Tick11 again at once, so the
	/// next child is tried within the same tick. For example, if Tick5 fails at once and Tick9's
	/// first leaf returns Running, this tick returns Running with idx11 = 1.
	/// </summary>
	BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result;
		switch(idx11)
		{
			case 0:
				result = Tick5(sender);
				break;
			case 1:
				result = Tick9(sender);
				break;
			case 2:
				result = Tick10(sender);
				break;
			default:
				Reset11(sender);
				return BehaveResult.Failure;
		}
		switch(result)
		{
			case BehaveResult.Failure:
				if(++idx11 >= 3)
				{
					Reset11(sender);
					return BehaveResult.Failure;
				}
				// After the increment, idx11 - 1 is the index of the child that just failed. The
				// retries here make the next child run without waiting for another tick.
				if(idx11 - 1 == 0)
				{
					return Tick11(sender);
				}
				if(idx11 - 1 == 1)
				{
					return Tick11(sender);
				}
				if(idx11 - 1 == 2)
				{
					return Tick11(sender);
				}
				break;
			// A succeeding child ends the selector at once. Resetting here also resets the
			// children before it, which failed earlier in the same evaluation.
			case BehaveResult.Success:
				Reset11(sender);
				return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Sets idx11 back to 0, so the next evaluation starts again with Tick5.
	/// </summary>
	void Reset11(Tree sender)
	{
		if(!rst11) return;
		idx11 = 0;
		Reset5(sender);
		Reset9(sender);
		Reset10(sender);
		rst11 = false;
	}

	/// <summary>
	/// Root sequence over Tick0, Tick1 and Tick11. When Tick0 succeeds, the node recurses, so Tick1
	/// starts in the same tick. When Tick1 succeeds, it returns Running, and Tick11 waits for the
	/// next tick. Trace: on tick 1, Tick0 succeeds, idx12 becomes 1, Tick1 returns Running, so the
	/// result is Running. On tick 2, Tick1 succeeds, idx12 becomes 2, and the result is Running. On
	/// tick 3, Tick11 succeeds, idx12 reaches 3, and the tree resets and returns Success.
	/// </summary>
	BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result;
		switch(idx12)
		{
			case 0:
				result = Tick0(sender);
				break;
			case 1:
				result = Tick1(sender);
				break;
			case 2:
				result = Tick11(sender);
				break;
			default:
				Reset12(sender);
				return BehaveResult.Success;
		}
		switch(result)
		{
			case BehaveResult.Success:
				if(++idx12 >= 3)
				{
					Reset12(sender);
					return BehaveResult.Success;
				}
				if(idx12 - 1 == 0)
				{
					return Tick12(sender);
				}
				if(idx12 - 1 == 2)
				{
					return Tick12(sender);
				}
				break;
			// Any child Failure resets the whole tree and returns Failure, so the next tick starts
			// again at Tick0.
			case BehaveResult.Failure:
				Reset12(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Reaches every node in the tree, through Reset11 and from there Reset5 and Reset9.
	/// </summary>
	void Reset12(Tree sender)
	{
		if(!rst12) return;
		idx12 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset11(sender);
		rst12 = false;
	}
	#endregion
}
