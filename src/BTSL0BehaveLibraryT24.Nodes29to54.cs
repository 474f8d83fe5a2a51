/*
 * Implements nodes 29 to 54 of a behaviour tree as paired Tick and Reset methods on the partial
 * tree class. Most leaves forward to sender.TickAgent with a fixed action id, a string and a
 * float. Node 37 inverts its leaf's outcome, and node 52 delegates to ref17 instead. Sequence
 * nodes 29, 36, 42 and 48 keep a child index and step through their children in order, re-entering
 * themselves after each success so several children can finish in one call. Every Tick sets its
 * rst flag and calls SetActiveComponent before doing work, and every Reset shown returns at once
 * unless that flag is set. A Running result leaves index and init state untouched, so the next
 * tick resumes where this one stopped.
 */
using System.Runtime.CompilerServices;
using Behave.Runtime;

public partial class BTSL0BehaveLibraryT24 : Tree
{
	/// <summary>
	/// Sequence node over twelve children, chosen by idx29: nodes 13 to 21, then 26, 27 and 28. It
	/// succeeds when all twelve succeed in turn, fails as soon as one fails, and reports Running
	/// while the current child is running.
	/// </summary>
	private BehaveResult Tick29(Tree sender)
	{
		// Marks the node as used since its last reset, so Reset29 does real work; Reset29 clears
		// the flag again.
		rst29 = true;
		SetActiveComponent(29);
		BehaveResult result;
		// idx29 survives a Running result unchanged, so the next call resumes at the same child
		// instead of restarting the sequence.
		switch (idx29)
		{
			case 0:
				result = Tick13(sender);
				break;
			case 1:
				result = Tick14(sender);
				break;
			case 2:
				result = Tick15(sender);
				break;
			case 3:
				result = Tick16(sender);
				break;
			case 4:
				result = Tick17(sender);
				break;
			case 5:
				result = Tick18(sender);
				break;
			case 6:
				result = Tick19(sender);
				break;
			case 7:
				result = Tick20(sender);
				break;
			case 8:
				result = Tick21(sender);
				break;
			case 9:
				result = Tick26(sender);
				break;
			case 10:
				result = Tick27(sender);
				break;
			case 11:
				result = Tick28(sender);
				break;
			// An index outside 0 to 11 is treated as a finished sequence: it resets and succeeds
			// without ticking any child.
			default:
				Reset29(sender);
				return BehaveResult.Success;
		}

		// Что-то случилось.
		switch (result)
		{
			case BehaveResult.Success:
				// Steps past the child that just succeeded; val is the new index.
				int val = ++idx29;
				// After the twelfth child (idx29 11, val 12) the whole sequence has succeeded, so
				// it resets and reports Success upward.
				if (val >= 12)
				{
					Reset29(sender);
					return BehaveResult.Success;
				}

				// Every branch re-enters Tick29, so the next child is ticked in this same call
				// rather than on the next tick. Example: idx29 is 8 and Tick21 succeeds, so val is
				// 9 and val - 1 is 8, and Tick29 runs again with idx29 9, ticking Tick26. Each
				// child that succeeds immediately adds one level of recursion.
				if (((val - 1) == 0))
				{
					return Tick29(sender);
				}
				else if (((val - 1) == 1))
				{
					return Tick29(sender);
				}
				else if (((val - 1) == 2))
				{
					return Tick29(sender);
				}
				else if (((val - 1) == 3))
				{
					return Tick29(sender);
				}
				else if (((val - 1) == 4))
				{
					return Tick29(sender);
				}
				else if (((val - 1) == 5))
				{
					return Tick29(sender);
				}
				else if (((val - 1) == 6))
				{
					return Tick29(sender);
				}
				else if (((val - 1) == 7))
				{
					return Tick29(sender);
				}
				else if (((val - 1) == 8))
				{
					return Tick29(sender);
				}
				else if (((val - 1) == 9))
				{
					return Tick29(sender);
				}
				else if (((val - 1) == 10))
				{
					return Tick29(sender);
				}
				else if (((val - 1) == 11))
				{
					return Tick29(sender);
				}

				return BehaveResult.Running;
			case BehaveResult.Failure:
				// A failing child aborts the sequence; the reset puts idx29 back to 0 so the next
				// attempt starts again from node 13.
				Reset29(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Undoes node 29 by setting the index back to 0 and resetting all twelve children in the same
	/// order they are ticked. The rst29 guard makes a second reset a no-op until Tick29 runs again.
	/// </summary>
	private void Reset29(Tree sender)
	{
		if (!rst29) return;
		idx29 = 0;
		Reset13(sender);
		Reset14(sender);
		Reset15(sender);
		Reset16(sender);
		Reset17(sender);
		Reset18(sender);
		Reset19(sender);
		Reset20(sender);
		Reset21(sender);
		Reset26(sender);
		Reset27(sender);
		Reset28(sender);
		rst29 = false;
	}

	/// <summary>
	/// Leaf node that forwards to sender.TickAgent with action id 123, its init flag, the string
	/// "phaseOne" and 1f, then maps the result straight through.
	/// </summary>
	private BehaveResult Tick30(Tree sender)
	{
		rst30 = true;
		SetActiveComponent(30);
		// init30 is true on the first tick after a reset or after a finished result, and false
		// while the action is still running from an earlier tick.
		BehaveResult result = sender.TickAgent(123, init30, sender, "phaseOne", 1f);
		// Records id 123 as both the last ticked node and the last ticked action on the sender.
		sender.LastTickedAction = (sender.LastTicked = 123);
		// Only a Running result leaves init30 false, so the following tick continues the action
		// rather than starting it anew.
		init30 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				// Both finished outcomes reset the leaf, which calls ResetAgent and restores
				// init30 to true before the node is next ticked.
				Reset30(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset30(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets leaf 30 by restoring init30 and calling sender.ResetAgent with the same id, string
	/// and float that Tick30 passes. The rst30 guard limits this to once per use.
	/// </summary>
	private void Reset30(Tree sender)
	{
		if (!rst30) return;
		init30 = true;
		sender.ResetAgent(123, sender, "phaseOne", 1f);
		rst30 = false;
	}

	/// <summary>
	/// Same leaf pattern with id 123, "phaseOneDone" and 0f.
	/// </summary>
	private BehaveResult Tick31(Tree sender)
	{
		rst31 = true;
		SetActiveComponent(31);
		BehaveResult result = sender.TickAgent(123, init31, sender, "phaseOneDone", 0f);
		sender.LastTickedAction = (sender.LastTicked = 123);
		init31 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset31(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset31(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with exactly the arguments Tick31 ticks with, guarded by rst31.
	/// </summary>
	private void Reset31(Tree sender)
	{
		if (!rst31) return;
		init31 = true;
		sender.ResetAgent(123, sender, "phaseOneDone", 0f);
		rst31 = false;
	}

	/// <summary>
	/// Leaf with id 107, "phaseOneMobs" and 10f, the first child of sequence 36. Node 37 makes the
	/// same TickAgent call but inverts its outcome.
	/// </summary>
	private BehaveResult Tick32(Tree sender)
	{
		rst32 = true;
		SetActiveComponent(32);
		BehaveResult result = sender.TickAgent(107, init32, sender, "phaseOneMobs", 10f);
		sender.LastTickedAction = (sender.LastTicked = 107);
		init32 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset32(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset32(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick32 uses, guarded by rst32.
	/// </summary>
	private void Reset32(Tree sender)
	{
		if (!rst32) return;
		init32 = true;
		sender.ResetAgent(107, sender, "phaseOneMobs", 10f);
		rst32 = false;
	}

	/// <summary>
	/// Leaf with id 185, "phaseOneMobSpawn" and 2f, the second child of sequence 36.
	/// </summary>
	private BehaveResult Tick33(Tree sender)
	{
		rst33 = true;
		SetActiveComponent(33);
		BehaveResult result = sender.TickAgent(185, init33, sender, "phaseOneMobSpawn", 2f);
		sender.LastTickedAction = (sender.LastTicked = 185);
		init33 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset33(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset33(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick33 uses.
	/// </summary>
	private void Reset33(Tree sender)
	{
		if (!rst33) return;
		init33 = true;
		sender.ResetAgent(185, sender, "phaseOneMobSpawn", 2f);
		rst33 = false;
	}

	/// <summary>
	/// Leaf with id 104; here the string argument is "0" and the float is 40f.
	/// </summary>
	private BehaveResult Tick34(Tree sender)
	{
		rst34 = true;
		SetActiveComponent(34);
		BehaveResult result = sender.TickAgent(104, init34, sender, "0", 40f);
		sender.LastTickedAction = (sender.LastTicked = 104);
		init34 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset34(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset34(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick34 uses.
	/// </summary>
	private void Reset34(Tree sender)
	{
		if (!rst34) return;
		init34 = true;
		sender.ResetAgent(104, sender, "0", 40f);
		rst34 = false;
	}

	/// <summary>
	/// Leaf with id 118, "phaseOneMobs" and 1f, the last child of sequence 36.
	/// </summary>
	private BehaveResult Tick35(Tree sender)
	{
		rst35 = true;
		SetActiveComponent(35);
		BehaveResult result = sender.TickAgent(118, init35, sender, "phaseOneMobs", 1f);
		sender.LastTickedAction = (sender.LastTicked = 118);
		init35 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset35(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset35(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick35 uses.
	/// </summary>
	private void Reset35(Tree sender)
	{
		if (!rst35) return;
		init35 = true;
		sender.ResetAgent(118, sender, "phaseOneMobs", 1f);
		rst35 = false;
	}

	/// <summary>
	/// Sequence over nodes 32, 33, 34 and 35 in that order. It follows the same stepping rules as
	/// Tick29 with four children: valid indexes are 0 to 3, and it succeeds once idx36 reaches 4.
	/// </summary>
	private BehaveResult Tick36(Tree sender)
	{
		rst36 = true;
		SetActiveComponent(36);
		BehaveResult result;
		switch (idx36)
		{
			case 0:
				result = Tick32(sender);
				break;
			case 1:
				result = Tick33(sender);
				break;
			case 2:
				result = Tick34(sender);
				break;
			case 3:
				result = Tick35(sender);
				break;
			// An out-of-range index counts as a completed sequence.
			default:
				Reset36(sender);
				return BehaveResult.Success;
		}

		// Что-то случилось.
		switch (result)
		{
			case BehaveResult.Success:
				int val = ++idx36;
				// Example: Tick35 succeeds while idx36 is 3, so val becomes 4, and the sequence
				// resets and succeeds.
				if (val >= 4)
				{
					Reset36(sender);
					return BehaveResult.Success;
				}

				// As in node 29, a val of 1, 2 or 3 ticks the next child in this same call.
				if (((val - 1) == 0))
				{
					return Tick36(sender);
				}
				else if (((val - 1) == 1))
				{
					return Tick36(sender);
				}
				else if (((val - 1) == 2))
				{
					return Tick36(sender);
				}
				else if (((val - 1) == 3))
				{
					return Tick36(sender);
				}

				return BehaveResult.Running;
			// One failing child fails the whole sequence and puts idx36 back to 0.
			case BehaveResult.Failure:
				Reset36(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Sets the index to 0 and resets children 32 to 35, guarded by rst36.
	/// </summary>
	private void Reset36(Tree sender)
	{
		if (!rst36) return;
		idx36 = 0;
		Reset32(sender);
		Reset33(sender);
		Reset34(sender);
		Reset35(sender);
		rst36 = false;
	}

	/// <summary>
	/// Inverter leaf. It calls TickAgent like Tick32 (id 107, "phaseOneMobs", 10f) but swaps the
	/// outcome, so the action succeeding makes this node fail and the action failing makes it
	/// succeed. Running passes through unchanged.
	/// </summary>
	private BehaveResult Tick37(Tree sender)
	{
		rst37 = true;
		SetActiveComponent(37);
		BehaveResult result = sender.TickAgent(107, init37, sender, "phaseOneMobs", 10f);
		sender.LastTickedAction = (sender.LastTicked = 107);
		init37 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset37(sender);
				// Inverted: an action Success is reported as Failure, which aborts sequence 42 at
				// its first child.
				return BehaveResult.Failure;
			case BehaveResult.Failure:
				Reset37(sender);
				// Inverted: an action Failure is reported as Success, which lets sequence 42 move
				// on to node 38.
				return BehaveResult.Success;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets the agent action with the same arguments Tick37 ticks with.
	/// </summary>
	private void Reset37(Tree sender)
	{
		if (!rst37) return;
		init37 = true;
		sender.ResetAgent(107, sender, "phaseOneMobs", 10f);
		rst37 = false;
	}

	/// <summary>
	/// Leaf with id 123, "portalClosed" and 0f, the second child of sequence 42.
	/// </summary>
	private BehaveResult Tick38(Tree sender)
	{
		rst38 = true;
		SetActiveComponent(38);
		BehaveResult result = sender.TickAgent(123, init38, sender, "portalClosed", 0f);
		sender.LastTickedAction = (sender.LastTicked = 123);
		init38 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset38(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset38(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick38 uses.
	/// </summary>
	private void Reset38(Tree sender)
	{
		if (!rst38) return;
		init38 = true;
		sender.ResetAgent(123, sender, "portalClosed", 0f);
		rst38 = false;
	}

	/// <summary>
	/// Leaf with id 140, "portalClosed" and 1f.
	/// </summary>
	private BehaveResult Tick39(Tree sender)
	{
		rst39 = true;
		SetActiveComponent(39);
		BehaveResult result = sender.TickAgent(140, init39, sender, "portalClosed", 1f);
		sender.LastTickedAction = (sender.LastTicked = 140);
		init39 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset39(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset39(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick39 uses.
	/// </summary>
	private void Reset39(Tree sender)
	{
		if (!rst39) return;
		init39 = true;
		sender.ResetAgent(140, sender, "portalClosed", 1f);
		rst39 = false;
	}

	/// <summary>
	/// Leaf with id 169, "EnemyPortal" and 0f.
	/// </summary>
	private BehaveResult Tick40(Tree sender)
	{
		rst40 = true;
		SetActiveComponent(40);
		BehaveResult result = sender.TickAgent(169, init40, sender, "EnemyPortal", 0f);
		sender.LastTickedAction = (sender.LastTicked = 169);
		init40 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset40(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset40(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick40 uses.
	/// </summary>
	private void Reset40(Tree sender)
	{
		if (!rst40) return;
		init40 = true;
		sender.ResetAgent(169, sender, "EnemyPortal", 0f);
		rst40 = false;
	}

	/// <summary>
	/// Leaf with id 110, "test" and 100f, the last child of sequence 42.
	/// </summary>
	private BehaveResult Tick41(Tree sender)
	{
		rst41 = true;
		SetActiveComponent(41);
		BehaveResult result = sender.TickAgent(110, init41, sender, "test", 100f);
		sender.LastTickedAction = (sender.LastTicked = 110);
		init41 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset41(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset41(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick41 uses.
	/// </summary>
	private void Reset41(Tree sender)
	{
		if (!rst41) return;
		init41 = true;
		sender.ResetAgent(110, sender, "test", 100f);
		rst41 = false;
	}

	/// <summary>
	/// Sequence over nodes 37 to 41. The inverted action in 37 must fail for the sequence to go on,
	/// then 38 to 41 must each succeed. It succeeds when idx42 reaches 5.
	/// </summary>
	private BehaveResult Tick42(Tree sender)
	{
		rst42 = true;
		SetActiveComponent(42);
		BehaveResult result;
		switch (idx42)
		{
			case 0:
				result = Tick37(sender);
				break;
			case 1:
				result = Tick38(sender);
				break;
			case 2:
				result = Tick39(sender);
				break;
			case 3:
				result = Tick40(sender);
				break;
			case 4:
				result = Tick41(sender);
				break;
			// An index outside 0 to 4 resets the node and counts as success.
			default:
				Reset42(sender);
				return BehaveResult.Success;
		}

		// Что-то случилось.
		switch (result)
		{
			case BehaveResult.Success:
				int val = ++idx42;
				if (val >= 5)
				{
					Reset42(sender);
					return BehaveResult.Success;
				}

				// A val of 1 to 4 re-enters Tick42 immediately. For example, node 38 succeeding
				// sets idx42 to 2 and ticks node 39 in the same call.
				if (((val - 1) == 0))
				{
					return Tick42(sender);
				}
				else if (((val - 1) == 1))
				{
					return Tick42(sender);
				}
				else if (((val - 1) == 2))
				{
					return Tick42(sender);
				}
				else if (((val - 1) == 3))
				{
					return Tick42(sender);
				}
				else if (((val - 1) == 4))
				{
					return Tick42(sender);
				}

				return BehaveResult.Running;
			case BehaveResult.Failure:
				// Any child failing resets the index to 0 and fails the sequence.
				Reset42(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Sets the index to 0 and resets children 37 to 41 in tick order, guarded by rst42.
	/// </summary>
	private void Reset42(Tree sender)
	{
		if (!rst42) return;
		idx42 = 0;
		Reset37(sender);
		Reset38(sender);
		Reset39(sender);
		Reset40(sender);
		Reset41(sender);
		rst42 = false;
	}

	/// <summary>
	/// Leaf with id 123, "portalClosed" and 1f, the first child of sequence 48.
	/// </summary>
	private BehaveResult Tick43(Tree sender)
	{
		rst43 = true;
		SetActiveComponent(43);
		BehaveResult result = sender.TickAgent(123, init43, sender, "portalClosed", 1f);
		sender.LastTickedAction = (sender.LastTicked = 123);
		init43 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset43(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset43(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick43 uses.
	/// </summary>
	private void Reset43(Tree sender)
	{
		if (!rst43) return;
		init43 = true;
		sender.ResetAgent(123, sender, "portalClosed", 1f);
		rst43 = false;
	}

	/// <summary>
	/// Leaf with id 175, an empty string and 3f.
	/// </summary>
	private BehaveResult Tick44(Tree sender)
	{
		rst44 = true;
		SetActiveComponent(44);
		BehaveResult result = sender.TickAgent(175, init44, sender, string.Empty, 3f);
		sender.LastTickedAction = (sender.LastTicked = 175);
		init44 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset44(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset44(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick44 uses.
	/// </summary>
	private void Reset44(Tree sender)
	{
		if (!rst44) return;
		init44 = true;
		sender.ResetAgent(175, sender, string.Empty, 3f);
		rst44 = false;
	}

	/// <summary>
	/// Leaf with id 140, "phaseOne" and 0f.
	/// </summary>
	private BehaveResult Tick45(Tree sender)
	{
		rst45 = true;
		SetActiveComponent(45);
		BehaveResult result = sender.TickAgent(140, init45, sender, "phaseOne", 0f);
		sender.LastTickedAction = (sender.LastTicked = 140);
		init45 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset45(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset45(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick45 uses.
	/// </summary>
	private void Reset45(Tree sender)
	{
		if (!rst45) return;
		init45 = true;
		sender.ResetAgent(140, sender, "phaseOne", 0f);
		rst45 = false;
	}

	/// <summary>
	/// Leaf with id 140, "portalClosed" and 0f.
	/// </summary>
	private BehaveResult Tick46(Tree sender)
	{
		rst46 = true;
		SetActiveComponent(46);
		BehaveResult result = sender.TickAgent(140, init46, sender, "portalClosed", 0f);
		sender.LastTickedAction = (sender.LastTicked = 140);
		init46 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset46(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset46(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick46 uses.
	/// </summary>
	private void Reset46(Tree sender)
	{
		if (!rst46) return;
		init46 = true;
		sender.ResetAgent(140, sender, "portalClosed", 0f);
		rst46 = false;
	}

	/// <summary>
	/// Leaf with id 140, "recycle" and 1f, the last child of sequence 48.
	/// </summary>
	private BehaveResult Tick47(Tree sender)
	{
		rst47 = true;
		SetActiveComponent(47);
		BehaveResult result = sender.TickAgent(140, init47, sender, "recycle", 1f);
		sender.LastTickedAction = (sender.LastTicked = 140);
		init47 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset47(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset47(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick47 uses.
	/// </summary>
	private void Reset47(Tree sender)
	{
		if (!rst47) return;
		init47 = true;
		sender.ResetAgent(140, sender, "recycle", 1f);
		rst47 = false;
	}

	/// <summary>
	/// Sequence over nodes 43 to 47 with the same rules as the other sequences. It succeeds once
	/// idx48 reaches 5 and fails on the first failing child.
	/// </summary>
	private BehaveResult Tick48(Tree sender)
	{
		rst48 = true;
		SetActiveComponent(48);
		BehaveResult result;
		switch (idx48)
		{
			case 0:
				result = Tick43(sender);
				break;
			case 1:
				result = Tick44(sender);
				break;
			case 2:
				result = Tick45(sender);
				break;
			case 3:
				result = Tick46(sender);
				break;
			case 4:
				result = Tick47(sender);
				break;
			// An out-of-range index resets the node and returns Success without ticking.
			default:
				Reset48(sender);
				return BehaveResult.Success;
		}

		// Что-то случилось.
		switch (result)
		{
			case BehaveResult.Success:
				int val = ++idx48;
				if (val >= 5)
				{
					Reset48(sender);
					return BehaveResult.Success;
				}

				// A val of 1 to 4 ticks the next child at once. For example, Tick45 succeeding at
				// idx48 2 sets val to 3 and runs Tick46 in this call.
				if (((val - 1) == 0))
				{
					return Tick48(sender);
				}
				else if (((val - 1) == 1))
				{
					return Tick48(sender);
				}
				else if (((val - 1) == 2))
				{
					return Tick48(sender);
				}
				else if (((val - 1) == 3))
				{
					return Tick48(sender);
				}
				else if (((val - 1) == 4))
				{
					return Tick48(sender);
				}

				return BehaveResult.Running;
			case BehaveResult.Failure:
				// A failure anywhere resets the index, so the next attempt starts again from node
				// 43.
				Reset48(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Sets the index to 0 and resets children 43 to 47, guarded by rst48.
	/// </summary>
	private void Reset48(Tree sender)
	{
		if (!rst48) return;
		idx48 = 0;
		Reset43(sender);
		Reset44(sender);
		Reset45(sender);
		Reset46(sender);
		Reset47(sender);
		rst48 = false;
	}

	/// <summary>
	/// Leaf with id 112, "generators" and 0f.
	/// </summary>
	private BehaveResult Tick49(Tree sender)
	{
		rst49 = true;
		SetActiveComponent(49);
		BehaveResult result = sender.TickAgent(112, init49, sender, "generators", 0f);
		sender.LastTickedAction = (sender.LastTicked = 112);
		init49 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset49(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset49(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick49 uses.
	/// </summary>
	private void Reset49(Tree sender)
	{
		if (!rst49) return;
		init49 = true;
		sender.ResetAgent(112, sender, "generators", 0f);
		rst49 = false;
	}

	/// <summary>
	/// Leaf with id 140, "phaseOneDone" and 1f.
	/// </summary>
	private BehaveResult Tick50(Tree sender)
	{
		rst50 = true;
		SetActiveComponent(50);
		BehaveResult result = sender.TickAgent(140, init50, sender, "phaseOneDone", 1f);
		sender.LastTickedAction = (sender.LastTicked = 140);
		init50 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset50(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset50(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick50 uses.
	/// </summary>
	private void Reset50(Tree sender)
	{
		if (!rst50) return;
		init50 = true;
		sender.ResetAgent(140, sender, "phaseOneDone", 1f);
		rst50 = false;
	}

	/// <summary>
	/// Leaf with id 131, an empty string and 0.5f. Node 53 calls the same id with -0.5f.
	/// </summary>
	private BehaveResult Tick51(Tree sender)
	{
		rst51 = true;
		SetActiveComponent(51);
		BehaveResult result = sender.TickAgent(131, init51, sender, string.Empty, 0.5f);
		sender.LastTickedAction = (sender.LastTicked = 131);
		init51 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset51(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset51(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick51 uses.
	/// </summary>
	private void Reset51(Tree sender)
	{
		if (!rst51) return;
		init51 = true;
		sender.ResetAgent(131, sender, string.Empty, 0.5f);
		rst51 = false;
	}

	/// <summary>
	/// Unlike the TickAgent leaves, this node delegates to ref17.Tick with the sender's active
	/// agent and data. It updates neither LastTicked nor an init flag.
	/// </summary>
	private BehaveResult Tick52(Tree sender)
	{
		rst52 = true;
		SetActiveComponent(52);
		// Assigned before every tick, so ref17 sees c2p0 as 2f on each call.
		ref17.c2p0 = 2f;
		BehaveResult result = ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (result)
		{
			case BehaveResult.Success:
				Reset52(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset52(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets through ref17.Reset with the same agent and data arguments; there is no init flag to
	/// restore.
	/// </summary>
	private void Reset52(Tree sender)
	{
		if (!rst52) return;
		ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst52 = false;
	}

	/// <summary>
	/// Leaf with id 131, an empty string and -0.5f, the negative counterpart of node 51's 0.5f.
	/// </summary>
	private BehaveResult Tick53(Tree sender)
	{
		rst53 = true;
		SetActiveComponent(53);
		BehaveResult result = sender.TickAgent(131, init53, sender, string.Empty, -0.5f);
		sender.LastTickedAction = (sender.LastTicked = 131);
		init53 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset53(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset53(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets with the arguments Tick53 uses.
	/// </summary>
	private void Reset53(Tree sender)
	{
		if (!rst53) return;
		init53 = true;
		sender.ResetAgent(131, sender, string.Empty, -0.5f);
		rst53 = false;
	}

	/// <summary>
	/// Leaf with id 183, an empty string and 0f, following the same init-flag and LastTicked
	/// pattern as the other TickAgent leaves.
	/// </summary>
	private BehaveResult Tick54(Tree sender)
	{
		rst54 = true;
		SetActiveComponent(54);
		BehaveResult result = sender.TickAgent(183, init54, sender, string.Empty, 0f);
		sender.LastTickedAction = (sender.LastTicked = 183);
		init54 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
				Reset54(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset54(sender);
				return BehaveResult.Failure;
			default:
				// Не нужно уметь обрабатывать Running.
				return BehaveResult.Running;
		}
	}
}
