/*
 * Runs a fixed behaviour tree for one agent over eight actions, identified by the numeric IDs in
 * sa. Tick enters the root selector Tick13, whose TickN methods walk sequences and selectors down
 * to leaf methods that call TickAgent on the sender tree. TickAgent sends each ID to an optional
 * init delegate, then a tick delegate, or else back to the agent's own Tick. Each composite keeps
 * a child index (idxN) and each leaf an initN flag across ticks. The matching ResetN methods
 * restore them, guarded by rstN, so only nodes ticked since their last reset are reset. Forward
 * delegates are filled by the Set*Forward methods, or by ReflectForwards from the constructor.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;
using ActionType = BLSL0BehaveLibrary.ActionType;

public class BTSL0BehaveLibraryT71 : Tree
{
	/// <summary>
	/// Each action ID has three optional delegates: AIF runs when TickAgent gets init true, ATF
	/// runs on every tick, and ARF runs on reset. A null field makes TickAgent or ResetAgent fall
	/// back to the agent itself.
	/// </summary>
	private TickForward AIFClearHits;
	private TickForward ATFClearHits;
	private ResetForward ARFClearHits;
	private TickForward AIFEnginePause;
	private TickForward ATFEnginePause;
	private ResetForward ARFEnginePause;
	private TickForward AIFIsDead;
	private TickForward ATFIsDead;
	private ResetForward ARFIsDead;
	private TickForward AIFIsStunned;
	private TickForward ATFIsStunned;
	private ResetForward ARFIsStunned;
	private TickForward AIFRemoveField;
	private TickForward ATFRemoveField;
	private ResetForward ARFRemoveField;
	private TickForward AIFStopShooting;
	private TickForward ATFStopShooting;
	private ResetForward ARFStopShooting;
	private TickForward AIFSuccess;
	private TickForward ATFSuccess;
	private ResetForward ARFSuccess;
	private TickForward AIFWait;
	private TickForward ATFWait;
	private ResetForward ARFWait;
	
	/// <summary>
	/// Action IDs this tree dispatches. Each one is also a case in TickAgent, ResetAgent and the
	/// three Set*Forward methods, so an ID added here needs a case in each of them.
	/// </summary>
	static int[] sa = new int[]{
		95,
		105,
		122,
		126,
		146,
		171,
		173,
		185};
	public override System.Type LibraryActions  { get { return typeof(ActionType); } }
	public override int[] SupportedActions  { get { return sa; } }
	public override float Frequency { get { return 1.0f; } }
	public override string Name { get { return "SL0/1Behaviours/Stun"; } }
	public override string ToString() { return Name; }
	public override int DataSize { get { return 98; } }
	
	/// <summary>
	/// Sets the idle markers that Reset also restores, then calls Init with the agent. When
	/// reflectAgent is true, the agent is also passed as the target of ReflectForwards.
	/// </summary>
	internal BTSL0BehaveLibraryT71(IAgent agent, ICollection collection, bool reflectAgent)
	{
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
		if (reflectAgent)
			ReflectForwards(agent);
	}
	
	/// <summary>
	/// Defaults reflectAgent to true.
	/// </summary>
	internal BTSL0BehaveLibraryT71(IAgent agent, ICollection collection)
		: this(agent, collection, true)
	{}
	
	/// <summary>
	/// Per-leaf init flags, present only for leaf nodes. True makes the leaf's next TickAgent call
	/// pass init, so its init forward runs. A leaf clears the flag while its action returns
	/// Running, and ResetN sets it back.
	/// </summary>
	private bool init0 = true;
	private bool init1 = true;
	private bool init2 = true;
	private bool init4 = true;
	private bool init5 = true;
	private bool init6 = true;
	private bool init9 = true;
	private bool init10 = true;
	private bool init12 = true;
	
	/// <summary>
	/// Builds an instance without an agent, a collection or forwards; only Core.Init runs.
	/// </summary>
	internal BTSL0BehaveLibraryT71()
	{
		Core.Init();
	}
	
	/// <summary>
	/// Every TickN calls this first, so ActiveComponent names the node currently being evaluated.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		ActiveReferenceTree = null;
	}
	
	/// <summary>
	/// Brackets the root tick with TickActive and the agent and data context. A Reset requested
	/// during the tick is only recorded, so it is carried out here, after the context has been
	/// cleared.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		BehaveResult result = Tick13(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		if (ResetRequest)
			Reset(agent, sender, data);
		return result;
	}
	
	/// <summary>
	/// While TickActive is true this only sets ResetRequest, so the idx and init state still used
	/// by the running TickN chain is not cleared mid-traversal; Tick performs the deferred reset.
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
		Reset13(sender);
		ActiveData = null;
		ActiveAgent = null;
		// Restores the same idle markers the constructor sets.
		LastTickedAction = 188;
		LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}

	/// <summary>
	/// br starts as Success, so with no init forward or a non-init call the tick step still runs.
	/// An init forward returning Failure skips the tick step and becomes the result. Example: id
	/// 185 with init true, AIFWait returning Running and ATFWait null, so the agent's Tick(sender)
	/// result is returned.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult br = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{
			case 95:
				if (init && AIFClearHits != null)
					br = AIFClearHits(sender);
				if (br != BehaveResult.Failure)
				{
					if (ATFClearHits != null)
						br = ATFClearHits(sender);
					else
						br = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 105:
				if (init && AIFEnginePause != null)
					br = AIFEnginePause(sender);
				if (br != BehaveResult.Failure)
				{
					if (ATFEnginePause != null)
						br = ATFEnginePause(sender);
					else
						br = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 122:
				if (init && AIFIsDead != null)
					br = AIFIsDead(sender);
				if (br != BehaveResult.Failure)
				{
					if (ATFIsDead != null)
						br = ATFIsDead(sender);
					else
						br = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 126:
				if (init && AIFIsStunned != null)
					br = AIFIsStunned(sender);
				if (br != BehaveResult.Failure)
				{
					if (ATFIsStunned != null)
						br = ATFIsStunned(sender);
					else
						br = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 146:
				if (init && AIFRemoveField != null)
					br = AIFRemoveField(sender);
				if (br != BehaveResult.Failure)
				{
					if (ATFRemoveField != null)
						br = ATFRemoveField(sender);
					else
						br = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 171:
				if (init && AIFStopShooting != null)
					br = AIFStopShooting(sender);
				if (br != BehaveResult.Failure)
				{
					if (ATFStopShooting != null)
						br = ATFStopShooting(sender);
					else
						br = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 173:
				if (init && AIFSuccess != null)
					br = AIFSuccess(sender);
				if (br != BehaveResult.Failure)
				{
					if (ATFSuccess != null)
						br = ATFSuccess(sender);
					else
						br = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 185:
				if (init && AIFWait != null)
					br = AIFWait(sender);
				if (br != BehaveResult.Failure)
				{
					if (ATFWait != null)
						br = ATFWait(sender);
					else
						br = sender.ActiveAgent.Tick(sender);
				}
				break;
			// IDs outside sa are logged and fail instead of throwing.
			default:
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				br = BehaveResult.Failure;
				break;
		}
		// Clears the per-call context so this action's ID and parameters are not seen by the next
		// caller.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		return br;
	}
	
	/// <summary>
	/// Mirrors TickAgent for reset: the ARF delegate runs if it is set, otherwise the agent's
	/// Reset. Unknown IDs are ignored without logging, unlike in TickAgent.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{
			case 95:
				if (ARFClearHits != null)
					ARFClearHits(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			case 105:
				if (ARFEnginePause != null)
					ARFEnginePause(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			case 122:
				if (ARFIsDead != null)
					ARFIsDead(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			case 126:
				if (ARFIsStunned != null)
					ARFIsStunned(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			case 146:
				if (ARFRemoveField != null)
					ARFRemoveField(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			case 171:
				if (ARFStopShooting != null)
					ARFStopShooting(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			case 173:
				if (ARFSuccess != null)
					ARFSuccess(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			case 185:
				if (ARFWait != null)
					ARFWait(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			default:
				break;
		}
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}

	/// <summary>
	/// Returns false and stores nothing for an ID not in sa. Passing null removes the init step for
	/// that action, so TickAgent goes straight to the tick step.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch (id)
		{
			case 95:
				AIFClearHits = forward;
				break;
			case 105:
				AIFEnginePause = forward;
				break;
			case 122:
				AIFIsDead = forward;
				break;
			case 126:
				AIFIsStunned = forward;
				break;
			case 146:
				AIFRemoveField = forward;
				break;
			case 171:
				AIFStopShooting = forward;
				break;
			case 173:
				AIFSuccess = forward;
				break;
			case 185:
				AIFWait = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	/// <summary>
	/// A null forward makes TickAgent fall back to sender.ActiveAgent.Tick for this ID.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch (id)
		{
			case 95:
				ATFClearHits = forward;
				break;
			case 105:
				ATFEnginePause = forward;
				break;
			case 122:
				ATFIsDead = forward;
				break;
			case 126:
				ATFIsStunned = forward;
				break;
			case 146:
				ATFRemoveField = forward;
				break;
			case 171:
				ATFStopShooting = forward;
				break;
			case 173:
				ATFSuccess = forward;
				break;
			case 185:
				ATFWait = forward;
				break;
			default:
				return false;
		}
		return true;
	}

	/// <summary>
	/// A null forward makes ResetAgent fall back to sender.ActiveAgent.Reset for this ID.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch (id)
		{
			case 95:
				ARFClearHits = forward;
				break;
			case 105:
				ARFEnginePause = forward;
				break;
			case 122:
				ARFIsDead = forward;
				break;
			case 126:
				ARFIsStunned = forward;
				break;
			case 146:
				ARFRemoveField = forward;
				break;
			case 171:
				ARFStopShooting = forward;
				break;
			case 173:
				ARFSuccess = forward;
				break;
			case 185:
				ARFWait = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	/// <summary>
	/// Passes all 24 forward fields by reference to Resources.ClearDelegate together with target,
	/// so each field can be changed in place.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate<TickForward>(ref AIFClearHits, target);
		Resources.ClearDelegate<TickForward>(ref ATFClearHits, target);
		Resources.ClearDelegate<ResetForward>(ref ARFClearHits, target);
		Resources.ClearDelegate<TickForward>(ref AIFEnginePause, target);
		Resources.ClearDelegate<TickForward>(ref ATFEnginePause, target);
		Resources.ClearDelegate<ResetForward>(ref ARFEnginePause, target);
		Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);
		Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);
		Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);
		Resources.ClearDelegate<TickForward>(ref AIFIsStunned, target);
		Resources.ClearDelegate<TickForward>(ref ATFIsStunned, target);
		Resources.ClearDelegate<ResetForward>(ref ARFIsStunned, target);
		Resources.ClearDelegate<TickForward>(ref AIFRemoveField, target);
		Resources.ClearDelegate<TickForward>(ref ATFRemoveField, target);
		Resources.ClearDelegate<ResetForward>(ref ARFRemoveField, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopShooting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopShooting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopShooting, target);
		Resources.ClearDelegate<TickForward>(ref AIFSuccess, target);
		Resources.ClearDelegate<TickForward>(ref ATFSuccess, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSuccess, target);
		Resources.ClearDelegate<TickForward>(ref AIFWait, target);
		Resources.ClearDelegate<TickForward>(ref ATFWait, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
	}

	/// <summary>
	/// Pairs each action ID with a name for base.ReflectForwards. A null target leaves all forwards
	/// unchanged.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target == null)
			return;
		base.ReflectForwards(target, 95, "ClearHitsAction");
		base.ReflectForwards(target, 105, "EnginePauseAction");
		base.ReflectForwards(target, 122, "IsDeadAction");
		base.ReflectForwards(target, 126, "IsStunnedAction");
		base.ReflectForwards(target, 146, "RemoveFieldAction");
		base.ReflectForwards(target, 171, "StopShootingAction");
		base.ReflectForwards(target, 173, "SuccessAction");
		base.ReflectForwards(target, 185, "WaitAction");
	}
	
	/// <summary>
	/// Leaf for action 126 with the string parameter "stunHit". As the first step of sequence
	/// Tick11, its Failure aborts the sequence and lets the root selector fall through to Tick12.
	/// init0 stays false only while the action returns Running, so the init forward runs once per
	/// activation.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		var res = sender.TickAgent(126, (init0), sender, "stunHit", 0);
		sender.LastTickedAction = sender.LastTicked = 126;
		init0 = (res != BehaveResult.Running);
		switch (res)
		{
			case BehaveResult.Success:
			{
				Reset0(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset0(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Set by Tick0 and cleared by Reset0. Reset0 does nothing while it is false, so a parent
	/// resetting all its children only calls ResetAgent for leaves that were actually ticked.
	/// </summary>
	private bool rst0;
	private void Reset0(Tree sender)
	{
		if (!rst0) return;
		init0 = true;
		sender.ResetAgent(126, sender, "stunHit", 0);
		rst0 = false;
	}
	
	/// <summary>
	/// Leaf for action 185 with "stunHit". It is the first child of Tick3, where its Success makes
	/// Tick3 fail.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		var res = sender.TickAgent(185, (init1), sender, "stunHit", 0);
		sender.LastTickedAction = sender.LastTicked = 185;
		init1 = (res != BehaveResult.Running);
		switch (res)
		{
			case BehaveResult.Success:
			{
				Reset1(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset1(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private bool rst1;
	private void Reset1(Tree sender)
	{
		if (!rst1) return;
		init1 = true;
		sender.ResetAgent(185, sender, "stunHit", 0);
		rst1 = false;
	}
	
	/// <summary>
	/// Leaf for action 122 with no parameters. It is the second child of Tick3 and runs in the same
	/// tick when Tick1 fails.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		var res = sender.TickAgent(122, (init2), sender, string.Empty, 0);
		sender.LastTickedAction = sender.LastTicked = 122;
		init2 = (res != BehaveResult.Running);
		switch (res)
		{
			case BehaveResult.Success:
			{
				Reset2(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset2(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private bool rst2;
	private void Reset2(Tree sender)
	{
		if (!rst2) return;
		init2 = true;
		sender.ResetAgent(122, sender, string.Empty, 0);
		rst2 = false;
	}
	
	/// <summary>
	/// Walks Tick1 then Tick2 with inverted outcomes. A child's Failure moves on to the next child
	/// in the same tick, all children failing yields Success, and a child's Success yields Failure.
	/// Example: 185 fails, so idx3 becomes 1 and Tick2 runs; 122 fails, so idx3 becomes 2, giving
	/// Reset3 and Success. If 185 returns Running, idx3 stays 0 and the next tick resumes at Tick1.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		var res = BehaveResult.Running;
		switch (idx3)
		{
			case 0:
				res = Tick1(sender); break;
			case 1:
				res = Tick2(sender); break;
			default:
				Reset3(sender); return BehaveResult.Success;
		}
		switch (res)
		{
			case BehaveResult.Failure:
			{
				idx3++;
				if (idx3 >= 2) { Reset3(sender); return BehaveResult.Success; }
				switch (idx3 - 1)
				{
					case 0:
						return Tick3(sender);	
					case 1:
						return Tick3(sender);	
				}
				return BehaveResult.Running;
			}
			case BehaveResult.Success:
				Reset3(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private bool rst3;
	/// <summary>
	/// Index of the next child to tick. It is kept across ticks while a child is Running and set
	/// back to 0 by Reset3.
	/// </summary>
	private int idx3;
	private void Reset3(Tree sender)
	{
		if (!rst3) return;
		idx3 = 0;
		Reset1(sender);
		Reset2(sender);
		rst3 = false;
	}
	
	/// <summary>
	/// Leaf for action 95; it is the first step of sequence Tick7.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		var res = sender.TickAgent(95, (init4), sender, string.Empty, 0);
		sender.LastTickedAction = sender.LastTicked = 95;
		init4 = (res != BehaveResult.Running);
		switch (res)
		{
			case BehaveResult.Success:
			{
				Reset4(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset4(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private bool rst4;
	private void Reset4(Tree sender)
	{
		if (!rst4) return;
		init4 = true;
		sender.ResetAgent(95, sender, string.Empty, 0);
		rst4 = false;
	}
	
	/// <summary>
	/// Leaf for action 171; it is the second step of Tick7.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		var res = sender.TickAgent(171, (init5), sender, string.Empty, 0);
		sender.LastTickedAction = sender.LastTicked = 171;
		init5 = (res != BehaveResult.Running);
		switch (res)
		{
			case BehaveResult.Success:
			{
				Reset5(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset5(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private bool rst5;
	private void Reset5(Tree sender)
	{
		if (!rst5) return;
		init5 = true;
		sender.ResetAgent(171, sender, string.Empty, 0);
		rst5 = false;
	}
	
	/// <summary>
	/// Leaf for action 105 with float parameter 1f. Tick10 ticks the same ID with 0, so these two
	/// leaves differ only by that parameter and by their own init and rst flags.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		var res = sender.TickAgent(105, (init6), sender, string.Empty, 1f);
		sender.LastTickedAction = sender.LastTicked = 105;
		init6 = (res != BehaveResult.Running);
		switch (res)
		{
			case BehaveResult.Success:
			{
				Reset6(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset6(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private bool rst6;
	private void Reset6(Tree sender)
	{
		if (!rst6) return;
		init6 = true;
		sender.ResetAgent(105, sender, string.Empty, 1f);
		rst6 = false;
	}
	
	/// <summary>
	/// Sequence of Tick4, Tick5 and Tick6. A Success advances idx7 and recurses, so several steps
	/// can finish in one tick, while any Failure resets and fails. Example: all three succeed at
	/// once, idx7 goes 1, 2, 3, and 3 &gt;= 3 gives Success.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		var res = BehaveResult.Running;
		switch (idx7)
		{
			case 0:
				res = Tick4(sender); break;
			case 1:
				res = Tick5(sender); break;
			case 2:
				res = Tick6(sender); break;
			default:
				Reset7(sender); return BehaveResult.Success;
		}
		switch (res)
		{
			case BehaveResult.Success:
			{
				idx7++;
				if (idx7 >= 3) { Reset7(sender); return BehaveResult.Success; }
				switch (idx7 - 1)
				{
					case 0:
						return Tick7(sender);	
					case 1:
						return Tick7(sender);	
					case 2:
						return Tick7(sender);	
				}
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
				Reset7(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private bool rst7;
	private int idx7;
	private void Reset7(Tree sender)
	{
		if (!rst7) return;
		idx7 = 0;
		Reset4(sender);
		Reset5(sender);
		Reset6(sender);
		rst7 = false;
	}
	
	/// <summary>
	/// Runs Tick7 to completion, then uses Tick3 as a loop condition. While Tick3 succeeds (both
	/// 185 and 122 failed), the node resets and reports Running, so the next tick starts again from
	/// Tick4. Tick7 is reset after each completion, so while Tick3 is Running every call ticks
	/// Tick7 again from its first child.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		var res = Tick7(sender);
		switch (res)
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset7(sender);
				break;
			default:
				return res;
		}
		switch (Tick3(sender))
		{
			case BehaveResult.Success:
			{
				Reset8(sender);
				return BehaveResult.Running;
			}
			case BehaveResult.Running:
				return BehaveResult.Running;
		}
		// Reached when Tick3 fails. res still holds Tick7's Success or Failure, and that becomes
		// this node's result.
		Reset8(sender);
		return res;
	}
	private bool rst8;
	/// <summary>
	/// Reset7 and Reset3 each return early if their node was not ticked since its own last reset,
	/// for example when Tick8 already reset Tick7 before ticking Tick3.
	/// </summary>
	private void Reset8(Tree sender)
	{
		if (!rst8) return;
		Reset7(sender);
		Reset3(sender);
		rst8 = false;
	}
	
	/// <summary>
	/// Leaf for action 146 with "stunHit"; it is the third step of Tick11 and runs once Tick8 has
	/// finished.
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		var res = sender.TickAgent(146, (init9), sender, "stunHit", 0);
		sender.LastTickedAction = sender.LastTicked = 146;
		init9 = (res != BehaveResult.Running);
		switch (res)
		{
			case BehaveResult.Success:
			{
				Reset9(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset9(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private bool rst9;
	private void Reset9(Tree sender)
	{
		if (!rst9) return;
		init9 = true;
		sender.ResetAgent(146, sender, "stunHit", 0);
		rst9 = false;
	}
	
	/// <summary>
	/// Leaf for action 105 with float parameter 0; it is the last step of Tick11.
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		var res = sender.TickAgent(105, (init10), sender, string.Empty, 0);
		sender.LastTickedAction = sender.LastTicked = 105;
		init10 = (res != BehaveResult.Running);
		switch (res)
		{
			case BehaveResult.Success:
			{
				Reset10(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset10(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private bool rst10;
	private void Reset10(Tree sender)
	{
		if (!rst10) return;
		init10 = true;
		sender.ResetAgent(105, sender, string.Empty, 0);
		rst10 = false;
	}
	
	// ------ Sequence ------
	private BehaveResult Tick11(Tree sender)
	{
		// Steps run in the order Tick0, Tick8, Tick9, Tick10, and each Success advances idx11 and
		// recurses within the same tick. Example: with idx11 at 2, Tick9 succeeds so idx11 becomes
		// 3, then Tick10 succeeds so it becomes 4; 4 >= 4 gives Reset11 and Success.
		rst11 = true;
		SetActiveComponent(11);
		var res = BehaveResult.Running;
		switch (idx11)
		{
			case 0:
				res = Tick0(sender); break;
			case 1:
				res = Tick8(sender); break;
			case 2:
				res = Tick9(sender); break;
			case 3:
				res = Tick10(sender); break;
			default:
				Reset11(sender); return BehaveResult.Success;
		}
		switch (res)
		{
			case BehaveResult.Success:
			{
				idx11++;
				if (idx11 >= 4) { Reset11(sender); return BehaveResult.Success; }
				switch (idx11 - 1)
				{
					case 0:
						return Tick11(sender);	
					case 1:
						return Tick11(sender);	
					case 2:
						return Tick11(sender);	
					case 3:
						return Tick11(sender);	
				}
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
				Reset11(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private bool rst11;
	private int idx11;
	/// <summary>
	/// Resets the children in order, including the nested Tick8 branch through Reset8, so the next
	/// activation restarts from Tick0 with fresh init flags.
	/// </summary>
	private void Reset11(Tree sender)
	{
		if (!rst11) return;
		idx11 = 0;
		Reset0(sender);
		Reset8(sender);
		Reset9(sender);
		Reset10(sender);
		rst11 = false;
	}
	
	/// <summary>
	/// Leaf for action 173 and the root's fallback: it is ticked only after Tick11 fails.
	/// </summary>
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		var res = sender.TickAgent(173, (init12), sender, string.Empty, 0);
		sender.LastTickedAction = sender.LastTicked = 173;
		init12 = (res != BehaveResult.Running);
		switch (res)
		{
			case BehaveResult.Success:
			{
				Reset12(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset12(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private bool rst12;
	private void Reset12(Tree sender)
	{
		if (!rst12) return;
		init12 = true;
		sender.ResetAgent(173, sender, string.Empty, 0);
		rst12 = false;
	}
	
	// ------ Selector ------
	private BehaveResult Tick13(Tree sender)
	{
		// Tick11 runs first; its Failure advances idx13 and tries Tick12 in the same tick, and
		// both failing returns Failure. Any Success resets the whole tree below through Reset13,
		// so the next Tick starts again at Tick0.
		rst13 = true;
		SetActiveComponent(13);
		var res = BehaveResult.Running;
		switch (idx13)
		{
			case 0:
				res = Tick11(sender); break;
			case 1:
				res = Tick12(sender); break;
			default:
				Reset13(sender); return BehaveResult.Failure;
		}
		switch (res)
		{
			case BehaveResult.Failure:
			{
				idx13++;
				if (idx13 >= 2) { Reset13(sender); return BehaveResult.Failure; }
				switch (idx13 - 1)
				{
					case 0:
						return Tick13(sender);	
					case 1:
						return Tick13(sender);	
				}
				return BehaveResult.Running;
			}
			case BehaveResult.Success:
				Reset13(sender);
				return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}
	private bool rst13;
	/// <summary>
	/// Stays at 0 while Tick11 is Running and reaches 1 only after Tick11 fails.
	/// </summary>
	private int idx13;
	private void Reset13(Tree sender)
	{
		if (!rst13) return;
		idx13 = 0;
		Reset11(sender);
		Reset12(sender);
		rst13 = false;
	}
}
