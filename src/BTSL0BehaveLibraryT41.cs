/*
 * Runs a fixed behaviour tree as a hand-unrolled state machine. Tick enters the root sequence
 * Tick12, and its numbered TickN/ResetN pairs work down to leaf actions that call back into
 * TickAgent/ResetAgent on the sender tree. Each leaf action ID is sent to an init, tick or reset
 * delegate held in the forward fields, which are bound through the Set*Forward methods or
 * ReflectForwards; when no delegate is bound, the agent's own Tick or Reset is used instead.
 * Progress between ticks lives in the idxN child cursors, the initN flags and the rstN flags, so a
 * Running result resumes at the same child on the next Tick. Reset clears that state and restores
 * the public action parameters, and a Reset requested during a tick is deferred until the tick
 * ends.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

public class BTSL0BehaveLibraryT41 : Tree
{
	#region Action Forwards
	/// <summary>
	/// Per-action delegates: the AIF field runs on an action's init tick, the ATF field on every
	/// tick and the ARF field on reset. A null entry makes TickAgent/ResetAgent fall back to the
	/// agent.
	/// </summary>
	TickForward AIFClearPath;
	TickForward ATFClearPath;
	ResetForward ARFClearPath;
	TickForward AIFHasField;
	TickForward ATFHasField;
	ResetForward ARFHasField;
	TickForward AIFHasPath;
	TickForward ATFHasPath;
	ResetForward ARFHasPath;
	TickForward AIFNextPathTarget;
	TickForward ATFNextPathTarget;
	ResetForward ARFNextPathTarget;
	TickForward AIFPathCompleted;
	TickForward ATFPathCompleted;
	ResetForward ARFPathCompleted;
	TickForward AIFPathToTarget;
	TickForward ATFPathToTarget;
	ResetForward ARFPathToTarget;
	TickForward AIFSuccess;
	TickForward ATFSuccess;
	ResetForward ARFSuccess;
	#endregion
	
	#region Action Parameters
	/// <summary>
	/// Arguments handed to the leaf actions, where cNpM is parameter M of component N (for example,
	/// c7p0 belongs to Tick7). Strings are passed as the string parameter, and context values are
	/// cast to int and stored in ActiveContext. Because these fields are public they can change
	/// between ticks; Reset puts all nine back to these values.
	/// </summary>
	public string c0p0 = "target";
	public BLSL0BehaveLibrary.ContextType c1p0 = BLSL0BehaveLibrary.ContextType.FindTargetPath;
	public string c2p0 = "target";
	public BLSL0BehaveLibrary.ContextType c2p1 = BLSL0BehaveLibrary.ContextType.FindTargetPath;
	public string c6p0 = "path";
	public BLSL0BehaveLibrary.ContextType c6p1 = BLSL0BehaveLibrary.ContextType.FindTargetPath;
	public BLSL0BehaveLibrary.ContextType c7p0 = BLSL0BehaveLibrary.ContextType.FindTargetPath;
	public BLSL0BehaveLibrary.ContextType c8p0 = BLSL0BehaveLibrary.ContextType.FindTargetPath;
	public string c8p1 = "path";
	#endregion
	
	#region Init Parameters
	/// <summary>
	/// True means the next TickAgent call for that leaf is an init tick. A leaf clears its flag
	/// while it returns Running, and its ResetN sets the flag again, so the init forward runs once
	/// per run of the action.
	/// </summary>
	private bool init0 = true;
	private bool init1 = true;
	private bool init2 = true;
	private bool init4 = true;
	private bool init6 = true;
	private bool init7 = true;
	private bool init8 = true;
	private bool init10 = true;
	#endregion
	/// <summary>
	/// Sets the idle bookkeeping values before Init. ActiveID/LastTicked 188 and
	/// LastTickedDecorator 189 are the same values that Reset and TickAgent restore later.
	/// </summary>
	internal BTSL0BehaveLibraryT41(IAgent agent, ICollection collection, bool reflectAgent)
	{
		Core.Init();
		ActiveCollection = collection;
		// Reset restores 85; the leaves overwrite it from their context parameters before they
		// tick.
		ActiveContext = 85;
		LastTickedAction = LastTicked = ActiveID = 188;
		LastTickedDecorator = 189;
		ActiveComponent = -1;
		// Chained assignment that starts both TickInit and TickActive at false, so a Reset before
		// the first Tick runs at once instead of being deferred.
		TickInit = 
		TickActive = false;
		
		Init(agent);
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
	}
	/// <summary>
	/// Defaults to binding forwards by reflection on the agent.
	/// </summary>
	internal BTSL0BehaveLibraryT41(IAgent agent, ICollection collection) : this(agent, collection, true) {}
	/// <summary>
	/// Only initialises Core; the agent, collection and forwards stay unset, and the field
	/// initialisers above still apply.
	/// </summary>
	internal BTSL0BehaveLibraryT41() { Core.Init(); }
	
	#region Object Forwards
	public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
	/// <summary>
	/// The seven action IDs handled by the TickAgent, ResetAgent and Set*Forward switches below.
	/// </summary>
	static int[] sa = new int[] {96, 116, 117, 128, 129, 130, 173};
	public override int[] SupportedActions { get { return sa; } }
	public override float Frequency { get { return 1f; } }
	public override string Name { get { return "SL0/1Behaviours/FindTarget"; } }
	public override string ToString() { return Name; }
	public override int DataSize { get { return 97; } }
	#endregion

	#region Tree methods
	/// <summary>
	/// Each TickN calls this with its own N, so after a pass ActiveComponent holds the component
	/// entered last. ActiveReferenceTree is cleared at the same time.
	/// </summary>
	void SetActiveComponent(int id) { ActiveComponent = id; ActiveReferenceTree = null; }
	
	/// <summary>
	/// Binds the agent and data for one pass through the root sequence and clears them afterwards.
	/// TickActive marks the pass, so a Reset called during the pass only sets ResetRequest. The
	/// pending reset then runs here, after the bindings are cleared, and the tick's result is still
	/// returned.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		BehaveResult result = Tick12(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		if (ResetRequest)
		{
			Reset(agent, sender, data);
		}
		return result;
	}
	
	/// <summary>
	/// While a tick is in progress this only flags ResetRequest for Tick to act on. Otherwise
	/// Reset12 cascades through every component ticked since its last reset. After that, the
	/// bookkeeping IDs, the context and all the public action parameters return to their
	/// constructor values.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		if (TickActive)
		{
			ResetRequest = true;
			return;
		}
		
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset12(sender);
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
		c0p0 = "target";
		c1p0 = BLSL0BehaveLibrary.ContextType.FindTargetPath;
		c2p0 = "target";
		c2p1 = BLSL0BehaveLibrary.ContextType.FindTargetPath;
		c6p0 = "path";
		c6p1 = BLSL0BehaveLibrary.ContextType.FindTargetPath;
		c7p0 = BLSL0BehaveLibrary.ContextType.FindTargetPath;
		c8p0 = BLSL0BehaveLibrary.ContextType.FindTargetPath;
		c8p1 = "path";
	}
	
	/// <summary>
	/// Dispatches one leaf action by ID. On an init tick the init forward runs first, and a Failure
	/// from it ends the call with Failure. In every other case the tick forward's result, or the
	/// agent's own Tick when no tick forward is bound, becomes the result. Example: HasField (116)
	/// with init true, an init forward returning Success and no tick forward returns whatever
	/// sender.ActiveAgent.Tick(sender) returns.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{	
			case 116:		// HasField
				if (init)
				{
					if (AIFHasField != null) 
					{ 
						result = AIFHasField(sender);
						if (result == BehaveResult.Failure) { break;	}
					}
				}
				
				if (ATFHasField != null)
				{
					result = ATFHasField(sender);
				}
				else
				{
					// The ActiveID and parameters set above are still in place during this call.
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 117:		// HasPath
				if (init)
				{
					if (AIFHasPath != null) 
					{ 
						result = AIFHasPath(sender);
						if (result == BehaveResult.Failure) { break;	}
					}
				}
				
				if (ATFHasPath != null)
				{
					result = ATFHasPath(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 130:		// PathToTarget
				if (init)
				{
					if (AIFPathToTarget != null) 
					{ 
						result = AIFPathToTarget(sender);
						if (result == BehaveResult.Failure) { break;	}
					}
				}
				
				if (ATFPathToTarget != null)
				{
					result = ATFPathToTarget(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 96:		// ClearPath
				if (init)
				{
					if (AIFClearPath != null) 
					{ 
						result = AIFClearPath(sender);
						if (result == BehaveResult.Failure) { break;	}
					}
				}
				
				if (ATFClearPath != null)
				{
					result = ATFClearPath(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 128:		// NextPathTarget
				if (init)
				{
					if (AIFNextPathTarget != null) 
					{ 
						result = AIFNextPathTarget(sender);
						if (result == BehaveResult.Failure) { break;	}
					}
				}
				
				if (ATFNextPathTarget != null)
				{
					result = ATFNextPathTarget(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 129:		// PathCompleted
				if (init)
				{
					if (AIFPathCompleted != null) 
					{ 
						result = AIFPathCompleted(sender);
						if (result == BehaveResult.Failure) { break;	}
					}
				}
				
				if (ATFPathCompleted != null)
				{
					result = ATFPathCompleted(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 173:		// Success
				if (init)
				{
					if (AIFSuccess != null) 
					{ 
						result = AIFSuccess(sender);
						if (result == BehaveResult.Failure) { break;	}
					}
				}
				
				if (ATFSuccess != null)
				{
					result = ATFSuccess(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			// An unknown ID is logged and reported as Failure rather than thrown.
			default:
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;
		}
		
		// Restores the idle ID and empty parameters, so nothing from this action stays visible
		// after it returns.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		return result;
	}
	
	
	/// <summary>
	/// Same dispatch as TickAgent, but for reset: the reset forward if one is bound, else the
	/// agent's Reset. There is no default case, so an unknown ID only sets and then clears the
	/// bookkeeping fields.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{
			case 116:			// HasField
				if (ARFHasField != null) 
				{ 
					ARFHasField(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 117:			// HasPath
				if (ARFHasPath != null) 
				{ 
					ARFHasPath(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 130:			// PathToTarget
				if (ARFPathToTarget != null) 
				{ 
					ARFPathToTarget(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 96:			// ClearPath
				if (ARFClearPath != null) 
				{ 
					ARFClearPath(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 128:			// NextPathTarget
				if (ARFNextPathTarget != null) 
				{ 
					ARFNextPathTarget(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 129:			// PathCompleted
				if (ARFPathCompleted != null) 
				{ 
					ARFPathCompleted(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 173:			// Success
				if (ARFSuccess != null) 
				{ 
					ARFSuccess(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
		}
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}
	#endregion
	
	#region Action Forwarding
	/// <summary>
	/// Binds an init delegate for one action ID. For an ID outside the seven supported ones it
	/// returns false and leaves every field unchanged. Passing null unbinds the delegate, which
	/// brings back the agent fallback in TickAgent.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward) 
	{ 
		switch (id)
		{
			case 116: AIFHasField = forward; break;
			case 96: AIFClearPath = forward; break;
			case 117: AIFHasPath = forward; break;
			case 128: AIFNextPathTarget = forward; break;
			case 129: AIFPathCompleted = forward; break;
			case 130: AIFPathToTarget = forward; break;
			case 173: AIFSuccess = forward; break;
			default: return false;
		}
		return true;
	}
	public override bool SetTickForward(int id, TickForward forward) 
	{ 
		switch (id)
		{
			case 116: ATFHasField = forward; break;
			case 96: ATFClearPath = forward; break;
			case 117: ATFHasPath = forward; break;
			case 128: ATFNextPathTarget = forward; break;
			case 129: ATFPathCompleted = forward; break;
			case 130: ATFPathToTarget = forward; break;
			case 173: ATFSuccess = forward; break;
			default: return false;
		}
		return true;
	}
	public override bool SetResetForward(int id, ResetForward forward) 
	{ 
		switch (id)
		{
			case 116: ARFHasField = forward; break;
			case 96: ARFClearPath = forward; break;
			case 117: ARFHasPath = forward; break;
			case 128: ARFNextPathTarget = forward; break;
			case 129: ARFPathCompleted = forward; break;
			case 130: ARFPathToTarget = forward; break;
			case 173: ARFSuccess = forward; break;
			default: return false;
		}
		return true;
	}
	
	/// <summary>
	/// Passes each of the 21 forward fields by reference to Resources.ClearDelegate, together with
	/// target.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate<TickForward>(ref AIFClearPath, target);
		Resources.ClearDelegate<TickForward>(ref ATFClearPath, target);
		Resources.ClearDelegate<ResetForward>(ref ARFClearPath, target);
		Resources.ClearDelegate<TickForward>(ref AIFHasField, target);
		Resources.ClearDelegate<TickForward>(ref ATFHasField, target);
		Resources.ClearDelegate<ResetForward>(ref ARFHasField, target);
		Resources.ClearDelegate<TickForward>(ref AIFHasPath, target);
		Resources.ClearDelegate<TickForward>(ref ATFHasPath, target);
		Resources.ClearDelegate<ResetForward>(ref ARFHasPath, target);
		Resources.ClearDelegate<TickForward>(ref AIFNextPathTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFNextPathTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFNextPathTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFPathCompleted, target);
		Resources.ClearDelegate<TickForward>(ref ATFPathCompleted, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPathCompleted, target);
		Resources.ClearDelegate<TickForward>(ref AIFPathToTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFPathToTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPathToTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFSuccess, target);
		Resources.ClearDelegate<TickForward>(ref ATFSuccess, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSuccess, target);
	}

	/// <summary>
	/// Binds forwards by reflection for each supported ID, pairing it with the action's name plus
	/// the Action suffix. A null target skips all binding.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
			base.ReflectForwards(target, 116, "HasFieldAction");
			base.ReflectForwards(target, 96, "ClearPathAction");
			base.ReflectForwards(target, 117, "HasPathAction");
			base.ReflectForwards(target, 130, "PathToTargetAction");
			base.ReflectForwards(target, 128, "NextPathTargetAction");
			base.ReflectForwards(target, 129, "PathCompletedAction");
			base.ReflectForwards(target, 173, "SuccessAction");
		}
	}
	#endregion
	
	#region FiniteStateMachine
	/// <summary>
	/// Leaf pattern shared by Tick0, 1, 2, 4, 6, 7, 8 and 10. It sets rstN so that its Reset will
	/// do work, ticks the action through the sender and records it as the last ticked. initN stays
	/// false only while the action is Running. A finished action is reset at once, so its next run
	/// starts with an init tick.
	/// </summary>
	BehaveResult Tick0(Tree sender) // HasField
	{
		rst0 = true; SetActiveComponent(0);
		BehaveResult result = sender.TickAgent(116, init0, sender, c0p0, 0f); sender.LastTickedAction = sender.LastTicked = 116;
		// Example: a Running result leaves init0 false, so the next tick skips the init forward;
		// Success or Failure makes it true again.
		init0 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
			case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// The rstN guard skips any component not ticked since its last reset, so cascading resets from
	/// parents do not send repeated ResetAgent calls.
	/// </summary>
	void Reset0(Tree sender){ if (!rst0) { return; } init0 = true; sender.ResetAgent(116, sender, c0p0, 0f); rst0 = false; }
	private bool rst0;
	
	/// <summary>
	/// Inverts the HasPath result: Failure becomes Success and Success becomes Failure, while
	/// Running passes through unchanged. As a result, Tick3 goes on to PathToTarget only when
	/// HasPath fails.
	/// </summary>
	BehaveResult Tick1(Tree sender) // HasPath
	{
		rst1 = true; SetActiveComponent(1);
		// The context is set on the sender before the action ticks, so HasPath runs under c1p0.
		sender.ActiveContext = (int) c1p0; BehaveResult result = sender.TickAgent(117, init1, sender, string.Empty, 0f); sender.LastTickedAction = sender.LastTicked = 117;
		init1 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Failure: Reset1(sender); return BehaveResult.Success;
			case BehaveResult.Success: Reset1(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	void Reset1(Tree sender){ if (!rst1) { return; } init1 = true; sender.ResetAgent(117, sender, string.Empty, 0f); rst1 = false; }
	private bool rst1;
	
	BehaveResult Tick2(Tree sender) // PathToTarget
	{
		rst2 = true; SetActiveComponent(2);
		sender.ActiveContext = (int) c2p1; BehaveResult result = sender.TickAgent(130, init2, sender, c2p0, 0f); sender.LastTickedAction = sender.LastTicked = 130;
		init2 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
			case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	void Reset2(Tree sender){ if (!rst2) { return; } init2 = true; sender.ResetAgent(130, sender, c2p0, 0f); rst2 = false; }
	private bool rst2;
	/// <summary>
	/// Index of the Tick3 child to tick next; reset to 0 by Reset3.
	/// </summary>
	private int idx3;
	
	/// <summary>
	/// Sequence over Tick1 then Tick2. A Success advances idx3 and ticks the next child in the same
	/// pass by recursion. Running returns with idx3 kept, so the same child resumes next tick,
	/// while a Failure or finishing both children resets the sequence. Example: HasPath fails
	/// (inverted to Success), idx3 becomes 1 and PathToTarget runs immediately.
	/// </summary>
	BehaveResult Tick3(Tree sender) // Sequence
	{
		rst3 = true; SetActiveComponent(3);
		BehaveResult result;
		switch (idx3)
		{
			case 0: result = Tick1(sender); break;
			case 1: result = Tick2(sender); break;
			default: Reset3(sender); return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success: if (++ idx3 >=2) { Reset3(sender); return BehaveResult.Success; } else { return Tick3(sender); }
			case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
		}
		return result;
	}
	void Reset3(Tree sender) { if (!rst3) { return; } idx3 = 0; Reset1(sender); Reset2(sender); rst3 = false; }
	private bool rst3;
	
	/// <summary>
	/// Runs the Success action (173) as the fallback branch of the selector in Tick5.
	/// </summary>
	BehaveResult Tick4(Tree sender) // Success
	{
		rst4 = true; SetActiveComponent(4);
		BehaveResult result = sender.TickAgent(173, init4, sender, string.Empty, 0f); sender.LastTickedAction = sender.LastTicked = 173;
		init4 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
			case BehaveResult.Success: Reset4(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	void Reset4(Tree sender){ if (!rst4) { return; } init4 = true; sender.ResetAgent(173, sender, string.Empty, 0f); rst4 = false; }
	private bool rst4;
	private int idx5;
	
	/// <summary>
	/// Selector over Tick3 then Tick4. The first child to succeed ends it with Success. A Failure
	/// advances idx5 and tries the next child in the same pass, and after both children fail it
	/// returns Failure. So when HasPath succeeds, its inverted Failure moves the selector on to the
	/// Success action.
	/// </summary>
	BehaveResult Tick5(Tree sender) // Selector
	{
		rst5 = true; SetActiveComponent(5);
		BehaveResult result;
		switch (idx5)
		{
			case 0: result = Tick3(sender); break;
			case 1: result = Tick4(sender); break;
			default: Reset5(sender); return BehaveResult.Failure;
		}
		switch (result)
		{
			case BehaveResult.Success: Reset5(sender); return BehaveResult.Success;
			case BehaveResult.Failure: if (++ idx5 >=2) { Reset5(sender); return BehaveResult.Failure; } else { switch (idx5 - 1) { case 0: return Tick5(sender);	case 1: return Tick5(sender); } return BehaveResult.Running; }
		}
		return result;
	}
	void Reset5(Tree sender) { if (!rst5) { return; } idx5 = 0; Reset3(sender); Reset4(sender); rst5 = false; }
	private bool rst5;
	
	/// <summary>
	/// Ticks NextPathTarget with string parameter c6p0 under context c6p1.
	/// </summary>
	BehaveResult Tick6(Tree sender) // NextPathTarget
	{
		rst6 = true; SetActiveComponent(6);
		sender.ActiveContext = (int) c6p1; BehaveResult result = sender.TickAgent(128, init6, sender, c6p0, 0f); sender.LastTickedAction = sender.LastTicked = 128;
		init6 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;
			case BehaveResult.Success: Reset6(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	void Reset6(Tree sender){ if (!rst6) { return; } init6 = true; sender.ResetAgent(128, sender, c6p0, 0f); rst6 = false; }
	private bool rst6;
	
	/// <summary>
	/// Ticks PathCompleted with float parameter 10; Reset7 passes the same 10f to ResetAgent.
	/// </summary>
	BehaveResult Tick7(Tree sender) // PathCompleted
	{
		rst7 = true; SetActiveComponent(7);
		sender.ActiveContext = (int) c7p0; BehaveResult result = sender.TickAgent(129, init7, sender, string.Empty, 10f); sender.LastTickedAction = sender.LastTicked = 129;
		init7 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
			case BehaveResult.Success: Reset7(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	void Reset7(Tree sender){ if (!rst7) { return; } init7 = true; sender.ResetAgent(129, sender, string.Empty, 10f); rst7 = false; }
	private bool rst7;
	
	/// <summary>
	/// ClearPath gets context c8p0 and string c8p1, which by default is the same string as
	/// NextPathTarget's c6p0.
	/// </summary>
	BehaveResult Tick8(Tree sender) // ClearPath
	{
		rst8 = true; SetActiveComponent(8);
		sender.ActiveContext = (int) c8p0; BehaveResult result = sender.TickAgent(96, init8, sender, c8p1, 0f); sender.LastTickedAction = sender.LastTicked = 96;
		init8 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Failure: Reset8(sender); return BehaveResult.Failure;
			case BehaveResult.Success: Reset8(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	void Reset8(Tree sender){ if (!rst8) { return; } init8 = true; sender.ResetAgent(96, sender, c8p1, 0f); rst8 = false; }
	private bool rst8;
	private int idx9;
	
	/// <summary>
	/// Sequence of PathCompleted then ClearPath. Unlike Tick3, a Success from PathCompleted moves
	/// idx9 to 1 and then returns Running instead of recursing, because idx9 - 1 is 0 and the inner
	/// switch has no case 0. ClearPath therefore runs on the following tick.
	/// </summary>
	BehaveResult Tick9(Tree sender) // Sequence
	{
		rst9 = true; SetActiveComponent(9);
		BehaveResult result;
		switch (idx9)
		{
			case 0: result = Tick7(sender); break;
			case 1: result = Tick8(sender); break;
			default: Reset9(sender); return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success: if (++ idx9 >=2) { Reset9(sender); return BehaveResult.Success; } else { switch (idx9 - 1) { case 1: return Tick9(sender); } return BehaveResult.Running; }
			case BehaveResult.Failure: Reset9(sender); return BehaveResult.Failure;
		}
		return result;
	}
	void Reset9(Tree sender) { if (!rst9) { return; } idx9 = 0; Reset7(sender); Reset8(sender); rst9 = false; }
	private bool rst9;
	
	BehaveResult Tick10(Tree sender) // Success
	{
		rst10 = true; SetActiveComponent(10);
		BehaveResult result = sender.TickAgent(173, init10, sender, string.Empty, 0f); sender.LastTickedAction = sender.LastTicked = 173;
		init10 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Failure: Reset10(sender); return BehaveResult.Failure;
			case BehaveResult.Success: Reset10(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	void Reset10(Tree sender){ if (!rst10) { return; } init10 = true; sender.ResetAgent(173, sender, string.Empty, 0f); rst10 = false; }
	private bool rst10;
	private int idx11;
	
	/// <summary>
	/// Selector built like Tick5. It tries the PathCompleted/ClearPath sequence, and if that fails
	/// it falls back to the Success action in the same pass.
	/// </summary>
	BehaveResult Tick11(Tree sender) // Selector
	{
		rst11 = true; SetActiveComponent(11);
		BehaveResult result;
		switch (idx11)
		{
			case 0: result = Tick9(sender); break;
			case 1: result = Tick10(sender); break;
			default: Reset11(sender); return BehaveResult.Failure;
		}
		switch (result)
		{
			case BehaveResult.Success: Reset11(sender); return BehaveResult.Success;
			case BehaveResult.Failure: if (++ idx11 >=2) { Reset11(sender); return BehaveResult.Failure; } else { switch (idx11 - 1) { case 0: return Tick11(sender);	case 1: return Tick11(sender); } return BehaveResult.Running; }
		}
		return result;
	}
	void Reset11(Tree sender) { if (!rst11) { return; } idx11 = 0; Reset9(sender); Reset10(sender); rst11 = false; }
	private bool rst11;
	private int idx12;
	
	/// <summary>
	/// Root sequence: HasField, the path selector, NextPathTarget, then the completion selector.
	/// After Success from child 0 or 1 it moves straight to the next child. After NextPathTarget
	/// succeeds, idx12 - 1 is 2, which the inner switch does not handle, so it returns Running and
	/// the completion selector starts on the next Tick. Success from the fourth child resets the
	/// tree state and returns Success, and any Failure resets and fails.
	/// </summary>
	BehaveResult Tick12(Tree sender) // Sequence
	{
		rst12 = true; SetActiveComponent(12);
		BehaveResult result;
		switch (idx12)
		{
			case 0: result = Tick0(sender); break;
			case 1: result = Tick5(sender); break;
			case 2: result = Tick6(sender); break;
			case 3: result = Tick11(sender); break;
			default: Reset12(sender); return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Failure: Reset12(sender); return BehaveResult.Failure;
			case BehaveResult.Success: if (++ idx12 >=4) { Reset12(sender); return BehaveResult.Success; } else { switch (idx12 - 1) { case 0: return Tick12(sender);	case 1: return Tick12(sender);	case 3: return Tick12(sender); } return BehaveResult.Running; }
		}
		return result;
	}
	/// <summary>
	/// Resets the children in tree order. Each child's own rst guard turns the call into a no-op
	/// for any child not ticked since its last reset.
	/// </summary>
	void Reset12(Tree sender) { if (!rst12) { return; } idx12 = 0; Reset0(sender); Reset5(sender); Reset6(sender); Reset11(sender); rst12 = false; }
	private bool rst12;
	#endregion
}
