/*
 * Runs a two-step sequence of behaviour actions each tick: action 156 (SetTargetAsPlayerAction),
 * then action 176 (TargetDistanceGreaterThanAction) with c1p0 as its float parameter and its
 * result inverted. Tick and Reset save the shared base-class state, run Tick2 or Reset2, then
 * restore that state, so nested or reentrant calls leave it unchanged. Each action call goes
 * through TickAgent or ResetAgent. These call a delegate bound by the Set*Forward methods or
 * ReflectForwards, or fall back to the agent's own Tick or Reset. The rst and init flags make a
 * node's reset run only after it has been ticked, and make the init delegate run only on the first
 * tick of each run.
 */
using System;
using Behave.Runtime;
public class BTSL0BehaveLibraryT59 : Tree
{
	/// <summary>
	/// Each action id has up to three delegates: init, tick and reset. When one is null, TickAgent
	/// and ResetAgent use sender.ActiveAgent instead.
	/// </summary>
	private TickForward AIFSetTargetAsPlayer;
	private TickForward ATFSetTargetAsPlayer;
	private ResetForward ARFSetTargetAsPlayer;
	private TickForward AIFTargetDistanceGreaterThan;
	private TickForward ATFTargetDistanceGreaterThan;
	private ResetForward ARFTargetDistanceGreaterThan;
	/// <summary>
	/// Set when the matching node is ticked and cleared by its reset, so a reset does nothing
	/// unless the node has run since the last one.
	/// </summary>
	private bool rst0;
	private bool rst1;
	/// <summary>
	/// Position in the sequence: 0 ticks action 156, 1 ticks action 176, and any other value
	/// finishes with Success.
	/// </summary>
	private int idx2;
	private bool rst2;
	
	// Data:
	public Single c1p0 = 100f;
	
	// Init:
	private Boolean init0 = true;
	/// <summary>
	/// Passed to TickAgent as the init flag. It becomes false only while the action returns
	/// Running, so the next tick resumes the action without running init again.
	/// </summary>
	private Boolean init1 = true;
	
	/// <summary>
	/// Core.Init runs before the base ids are set. Init(agent) runs before the delegates are
	/// reflected from the agent, and only when reflectAgent is true.
	/// </summary>
	internal BTSL0BehaveLibraryT59(IAgent agent, ICollection collection, bool reflectAgent)
	{
		Core.Init();
		base.ActiveCollection = collection;
		base.ActiveContext = 85;
		base.LastTickedAction = 188;
		base.LastTicked = 188;
		base.ActiveID = 188;
		base.LastTickedDecorator = 189;
		ActiveComponent = -1;
		TickInit = false;
		TickActive = false;
		Init(agent);
		
		if (reflectAgent)
			ReflectForwards(agent);
	}
	
	/// <summary>
	/// Same as the main constructor with reflectAgent set to true.
	/// </summary>
	internal BTSL0BehaveLibraryT59(IAgent agent, ICollection collection) : this(agent, collection, true)
	{}
	
	internal BTSL0BehaveLibraryT59(): base()
	{ Core.Init(); }
	
	/// <summary>
	/// The action ids that TickAgent, ResetAgent and the Set*Forward methods accept. The same array
	/// instance is returned on every call.
	/// </summary>
	private static int[] sa = new int[]{ 156, 176 };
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
		get { return 1; }
	}
	
	public override string Name
	{
		get
		{ return  "SL0/1Behaviours/PlayerDistanceCheck"; }
	}
	
	public override string ToString()
	{
		return Name;
	}
	
	public override int DataSize
	{
		get { return 50; }
	}
	
	/// <summary>
	/// Records which node index is running and clears ActiveReferenceTree.
	/// </summary>
	private void SetActiveComponent (int id)
	{
		ActiveComponent = id;
		ActiveReferenceTree = (Tree)null;
	}
	
	/// <summary>
	/// Saves every shared state field before Tick2 and restores it afterwards, because Tick2 can
	/// call back into this tree. Agent and data are then cleared.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		
		// Update time:
		LastTickTime = Resources.Time;
		
		// Cache the current state as the tree could call it's
		// own Tick/Reset or the same tree could be called in a different context.
		var cachedActiveID = ActiveID;
		var cachedTickInit = TickInit;
		var cachedActiveStringParameter = ActiveStringParameter;
		var cachedActiveFloatParameter = ActiveFloatParameter;
		var cachedActiveAgent = ActiveAgent;
		var cachedActiveData = ActiveData;
		var cachedLastTickTime = LastTickTime;
		var cachedActiveComponent = ActiveComponent;
		var cachedLastTickedAction = LastTickedAction;
		var cachedLastTicked = LastTicked;
		var cachedLastTickedDecorator = LastTickedDecorator;
		var cachedActiveCollection = ActiveCollection;
		var cachedActiveReferenceTree = ActiveReferenceTree;
		var cachedVariableParameters = VariableParameters;
		var cachedActiveContext = ActiveContext;
		var cachedActiveSender = ActiveSender;
		
		// Our tick:
		BehaveResult result = Tick2(sender);
		
		// Restore the state:
		ActiveID = cachedActiveID;
		TickInit = cachedTickInit;
		ActiveStringParameter = cachedActiveStringParameter;
		ActiveFloatParameter = cachedActiveFloatParameter;
		ActiveAgent = cachedActiveAgent;
		ActiveData = cachedActiveData;
		LastTickTime = cachedLastTickTime;
		ActiveComponent = cachedActiveComponent;
		LastTickedAction = cachedLastTickedAction;
		LastTicked = cachedLastTicked;
		LastTickedDecorator = cachedLastTickedDecorator;
		ActiveCollection = cachedActiveCollection;
		ActiveReferenceTree = cachedActiveReferenceTree;
		VariableParameters = cachedVariableParameters;
		ActiveContext = cachedActiveContext;
		ActiveSender = cachedActiveSender;
		
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		
		// A Reset that arrived while Tick2 was running was deferred. It runs here, after
		// TickActive is false.
		if (ResetRequest)
			Reset(agent, sender, data);
		return result;
	}
	
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Calling Reset during a tick only sets a flag, so the sequence is not torn down while it
		// is being evaluated.
		if (TickActive)
		{
			ResetRequest = true;
			return;
		}
		
		// Cache the current state as the tree could call it's
		// own Tick/Reset or the same tree could be called in a different context.
		var cachedActiveID = ActiveID;
		var cachedTickInit = TickInit;
		var cachedActiveStringParameter = ActiveStringParameter;
		var cachedActiveFloatParameter = ActiveFloatParameter;
		var cachedActiveAgent = ActiveAgent;
		var cachedActiveData = ActiveData;
		var cachedLastTickTime = LastTickTime;
		var cachedActiveComponent = ActiveComponent;
		var cachedLastTickedAction = LastTickedAction;
		var cachedLastTicked = LastTicked;
		var cachedLastTickedDecorator = LastTickedDecorator;
		var cachedActiveCollection = ActiveCollection;
		var cachedActiveReferenceTree = ActiveReferenceTree;
		var cachedVariableParameters = VariableParameters;
		var cachedActiveContext = ActiveContext;
		var cachedActiveSender = ActiveSender;
		
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		
		// Our Reset:
		Reset2(sender);
		
		// Restore the state:
		ActiveID = cachedActiveID;
		TickInit = cachedTickInit;
		ActiveStringParameter = cachedActiveStringParameter;
		ActiveFloatParameter = cachedActiveFloatParameter;
		ActiveAgent = cachedActiveAgent;
		ActiveData = cachedActiveData;
		LastTickTime = cachedLastTickTime;
		ActiveComponent = cachedActiveComponent;
		LastTickedAction = cachedLastTickedAction;
		LastTicked = cachedLastTicked;
		LastTickedDecorator = cachedLastTickedDecorator;
		ActiveCollection = cachedActiveCollection;
		ActiveReferenceTree = cachedActiveReferenceTree;
		VariableParameters = cachedVariableParameters;
		ActiveContext = cachedActiveContext;
		ActiveSender = cachedActiveSender;
		
		ActiveData = null;
		ActiveAgent = null;
		// After the state is restored, the ids go back to their constructor values and c1p0 goes
		// back to 100, so one run's changes do not carry into the next.
		LastTickedAction = 188;
		LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
		c1p0 = 100f;
	}
	
	/// <summary>
	/// With init true, the init delegate runs first, and a Failure from it skips the tick step. If
	/// no init delegate is set, tickResponse stays Success and the tick step runs. An unknown id is
	/// logged and returns Failure.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult tickResponse = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		
		switch (id)
		{
			case 156:  // SetTargetAsPlayerAction
				if (init)
				{
					if (AIFSetTargetAsPlayer != null)
						tickResponse = AIFSetTargetAsPlayer(sender);
					if (tickResponse == BehaveResult.Failure)
						break;
				}
				if (ATFSetTargetAsPlayer != null)
					tickResponse = ATFSetTargetAsPlayer(sender);
				else
					tickResponse = sender.ActiveAgent.Tick(sender);
				break;
			case 176:  // TargetDistanceGreaterThanAction
				if (init)
				{
					if (AIFTargetDistanceGreaterThan != null)
						tickResponse = AIFTargetDistanceGreaterThan(sender);
					if (tickResponse == BehaveResult.Failure)
						break;
				}
				if (ATFTargetDistanceGreaterThan != null)
					tickResponse = ATFTargetDistanceGreaterThan(sender);
				else
					tickResponse = sender.ActiveAgent.Tick(sender);
				break;
			default:
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				tickResponse = BehaveResult.Failure;
				break;
		}
		// Active id and parameters are cleared after every call, whatever the result.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		return tickResponse;
	}
	
	/// <summary>
	/// Unknown ids are ignored here, without the error that TickAgent logs.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{
			case 156:
				if (ARFSetTargetAsPlayer != null)
					ARFSetTargetAsPlayer(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			case 176:
				if (ARFTargetDistanceGreaterThan != null)
					ARFTargetDistanceGreaterThan(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
		}
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}
	
	/// <summary>
	/// Returns false for any id other than 156 or 176 and leaves the delegates unchanged. The same
	/// holds for the other two Set*Forward methods.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch (id)
		{
			case 156:
				AIFSetTargetAsPlayer = forward;
				break;
			case 176:
				AIFTargetDistanceGreaterThan = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch (id)
		{
			case 156:
				ATFSetTargetAsPlayer = forward;
				break;
			case 176:
				ATFTargetDistanceGreaterThan = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch (id)
		{
			case 156:
				ARFSetTargetAsPlayer = forward;
				break;
			case 176:
				ARFTargetDistanceGreaterThan = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	/// <summary>
	/// Each of the six delegates is passed to Resources.ClearDelegate with the same target.
	/// </summary>
	public override void ResetForwards(Object target)
	{
		Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsPlayer, target);
		Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsPlayer, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsPlayer, target);
		Resources.ClearDelegate<TickForward>(ref AIFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<TickForward>(ref ATFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<ResetForward>(ref ARFTargetDistanceGreaterThan, target);
	}
	
	public override void ReflectForwards(Object target)
	{
		// A null target binds nothing.
		if (target == null)
			return;
		
		ReflectForwards(target, 156, "SetTargetAsPlayerAction");
		ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
	}
	
	/// <summary>
	/// Ticks action 156 with the string parameter "distanceCheck" and a float of 0. Success and
	/// Failure pass through unchanged and reset the node. Running leaves it active.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result = sender.TickAgent(156, init0, sender, "distanceCheck", 0);
		sender.LastTickedAction = 156;
		sender.LastTicked = 156;
		// Example: Running sets init0 to false, so the next tick calls the action with init false.
		// Success or Failure sets it back to true.
		init0 = (result != BehaveResult.Running) ? true : false;
		switch(result)
		{
		case BehaveResult.Success:
			Reset0(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset0(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	
	private void Reset0(Tree sender)
	{
		if (!rst0)
			return;
		init0 = true;
		sender.ResetAgent(156, sender, "distanceCheck", 0);
		rst0 = false;
	}
	
	/// <summary>
	/// Inverts the action's result. Example: if action 176 returns Success, Tick1 returns Failure,
	/// so Tick2 fails and resets the whole sequence. A Failure from the action lets the sequence
	/// succeed.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		// c1p0 is passed as the float parameter and is 100 after each Reset.
		BehaveResult result = sender.TickAgent(176, init1, sender, "distanceCheck", c1p0);
		sender.LastTickedAction = 176;
		sender.LastTicked = 176;
		init1 = (result != BehaveResult.Running) ? true : false;
		switch(result)
		{
		case BehaveResult.Success:
			Reset1(sender);
			return BehaveResult.Failure;
		case BehaveResult.Failure:
			Reset1(sender);
			return BehaveResult.Success;
		default:
			return BehaveResult.Running;
		}
	}
	
	private void Reset1(Tree sender)
	{
		if (!rst1)
			return;
		init1 = true;
		sender.ResetAgent(176, sender, "distanceCheck", c1p0);
		rst1 = false;
	}
	
	/// <summary>
	/// A sequence: a child's Failure fails the whole sequence, and Running is returned as is, with
	/// idx2 unchanged so the next tick resumes the same child.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult result;
		switch (idx2)
		{
			case 0:
				result = Tick0(sender);
				break;
			case 1:
				result = Tick1(sender);
				break;
			default:
				Reset2(sender);
				return BehaveResult.Success;
		}
		
		switch(result)
		{
		case BehaveResult.Success:
			idx2 = idx2 + 1;
			if (idx2 >= 2)
			{
				Reset2(sender);
				return BehaveResult.Success;
			}
			else
			{
				// When the first child succeeds, idx2 becomes 1 and Tick2 calls itself, so the
				// second child is ticked in the same tick. Example: both children finish at once,
				// so idx2 goes 0→1→2, Reset2 runs and the result is Success.
				if (idx2 - 1 == 0)
					return Tick2(sender);
				return BehaveResult.Running;
			}
		case BehaveResult.Failure:
			Reset2(sender);
			return BehaveResult.Failure;
		default:
			return result;
		}
	}
	
	/// <summary>
	/// Sets idx2 back to 0 and resets both children. Each child reset does work only if that child
	/// was ticked, because of the rst flags.
	/// </summary>
	private void Reset2(Tree sender)
	{
		if (!rst2)
			return;
		idx2 = 0;
		Reset0(sender);
		Reset1(sender);
		rst2 = false;
	}
}
