/*
 * Runs a behavior tree with one action, ID 105, under a single outer component. Tick stores the
 * agent and data, then Tick1 calls Tick0, which asks the sender tree to run action 105 through
 * TickAgent. TickAgent uses the optional forward delegates when they are set, and otherwise the
 * sender's active agent. A Success or Failure result resets the components from the inside out,
 * while Running keeps the action going into the next tick. A Reset call made during a tick is held
 * back until Tick finishes.
 */
using Behave.Runtime;
using System;
using System.Collections.Generic;
/// <summary>
/// Behave Behavior Tree
/// </summary>
public class BTSL0BehaveLibraryT28 : Tree
{
	/// <summary>
	/// Optional delegates for action 105: the init forward runs only when the action starts, and
	/// the tick and reset forwards replace the agent's own Tick and Reset. A null delegate makes
	/// the call fall back to the agent.
	/// </summary>
	TickForward AIFEnginePause;
	TickForward ATFEnginePause;
	ResetForward ARFEnginePause;
	internal BTSL0BehaveLibraryT28(IAgent agent, ICollection collection, bool reflectAgent)
	{
		init0 = true;
		Core.Init();
		ActiveCollection = collection;
		// These are the same idle values that Reset restores after resetting the tree.
		ActiveContext = 85;
		LastTickedAction = 188;
		LastTicked = 188;
		ActiveID = 188;
		LastTickedDecorator = 189;
		ActiveComponent = -1;
		TickInit = false;
		TickActive = false;
		Init(agent);
		if(reflectAgent)
		{
			ReflectForwards(agent);
		}
	}
	internal BTSL0BehaveLibraryT28(IAgent agent, ICollection collection) : this(agent, collection, true) { }
	/// <summary>
	/// When init0 is true, the next tick starts action 105 fresh. The rst flags record that a
	/// component has ticked since its last reset.
	/// </summary>
	bool init0=true;
	bool rst0;
	bool rst1;
	internal BTSL0BehaveLibraryT28() : base()
	{
		Core.Init();
	}

	/// <summary>
	/// Type of a custom action library
	/// </summary>
	public override Type LibraryActions
	{
		get
		{
			return typeof(BLSL0BehaveLibrary.ActionType);
		}
	}

	static int[] sa = new int[]{105};
	public override int[] SupportedActions
	{
		get
		{
			return sa;
		}
	}

	public override float Frequency
	{
		get
		{
			return 1;
		}
	}
	
	public override string Name
	{
		get
		{
			return "SL0/0Mobs/028ArmorMob";
		}
	}

	public override string ToString()
	{
		return Name;
	}

	public override int DataSize
	{
		get
		{
			return 41;
		}
	}
	void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		ActiveReferenceTree = null;
	}
	
	/// <summary>
	/// ActiveAgent and ActiveData are only valid while the tick runs, and a reset requested during
	/// the tick runs once TickActive is false again.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		BehaveResult result = Tick1(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		if(ResetRequest)
		{
			Reset(agent, sender, data);
		}
		return result;
	}

	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// A reset during a tick would reset nodes that are still running, so it is only flagged
		// here and Tick performs it afterwards.
		if(TickActive)
		{
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset1(sender);
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = 188;
		LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}

	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{
			case 105:
				// If the init forward returns Failure, the tick step is skipped and Failure is
				// returned. Any other init result is replaced by the result of the tick step.
				if(init && AIFEnginePause!=null)
				{
					result = AIFEnginePause(sender);
				}
				if(result != BehaveResult.Failure)
				{
					result = (ATFEnginePause!=null) ? ATFEnginePause(sender) : sender.ActiveAgent.Tick(sender);
				}
				break;
			// An unknown ID logs an error and counts as Failure.
			default:
				Resources.LogError("Tree evaluation error: Invalid ID: "+id);
				result = BehaveResult.Failure;
				break;
		}
		// The active ID and parameters are cleared after every call, so they only describe the
		// action currently running.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
		return result;
	}

	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		// ResetAgent ignores unknown IDs without any error.
		switch (id)
		{
			case 105:
				if(ARFEnginePause != null)
				{
					ARFEnginePause(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
		}
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
	}
	
	public override bool SetInitForward(int id,TickForward forward)
	{
		// Returns false for any ID other than 105, which tells the caller the forward was not
		// stored.
		switch (id)
		{
			case 105:
				AIFEnginePause = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	public override bool SetTickForward(int id,TickForward forward)
	{
		switch (id)
		{
			case 105:
				ATFEnginePause = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	public override bool SetResetForward(int id,ResetForward forward)
	{
		switch (id)
		{
			case 105:
				ARFEnginePause = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate<TickForward>(ref AIFEnginePause, target);
		Resources.ClearDelegate<TickForward>(ref ATFEnginePause, target);
		Resources.ClearDelegate<ResetForward>(ref ARFEnginePause, target);
	}
	
	public override void ReflectForwards(object target)
	{
		// A null target leaves the existing forwards unchanged.
		if(target != null)
		{
			base.ReflectForwards(target, 105, "EnginePauseAction");
		}
	}

	BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result = sender.TickAgent(105, init0, sender, string.Empty, 1);
		sender.LastTickedAction = sender.LastTicked = 105;
		// Running sets init0 to false so the next tick continues the action without starting it
		// again. Any finished result sets it back to true.
		init0 = result == BehaveResult.Running ? false : true;
		switch (result)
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

	void Reset0(Tree sender)
	{
		// The guard ensures ResetAgent runs only when Tick0 has run since the last reset, so
		// repeated resets reach the agent just once.
		if(rst0 == false)
		{
			return;
		}
		init0=true;
		sender.ResetAgent(105, sender, string.Empty, 1);
		rst0 = false;
	}

	BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		// The child's result is passed through unchanged, and a finished child also resets this
		// component.
		switch (Tick0(sender))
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
		if(rst1 == false)
		{
			return;
		}
		Reset0(sender);
		rst1 = false;
	}
}
