/*
 * Resets and ticks nodes 54 to 79 of a generated behaviour tree that runs on the Behave runtime.
 * Each node is a pair of methods that share per-node flags: rstN records that the node was ticked
 * since its last reset, initN is handed to the agent action on each tick, and idxN holds a
 * composite's current child. Leaf ticks forward to sender.TickAgent, two nodes tick the shared
 * subtree ref17, and two invert their action's result. The composites (sequences 57, 60 and 75,
 * and selector 59) walk their children by index and re-enter themselves in the same call after a
 * child finishes. A node that returns Success or Failure first calls its own Reset, which cascades
 * only into children whose rst flag is still set.
 */
using System;
using Behave.Runtime;
public partial class BTSL0BehaveLibraryT24 : Tree {
	#region reset
	/// <summary>
	/// Leaf reset: it does nothing unless the node was ticked since its last reset. Otherwise it
	/// sets init to true, calls ResetAgent with the same number, string and float the tick passes
	/// to TickAgent (compare Reset55 with Tick55), and clears the flag so that a second call does
	/// nothing.
	/// </summary>
	private void Reset54(Tree sender) {
		if (!rst54) return;
		init54 = true;
		sender.ResetAgent(183, sender, string.Empty, 0f);
		rst54 = false;
	}
	private void Reset55(Tree sender) {
		if (!rst55) return;
		init55 = true;
		sender.ResetAgent(121, sender, string.Empty, 0f);
		rst55 = false;
	}
	private void Reset56(Tree sender) {
		if (!rst56) return;
		init56 = true;
		sender.ResetAgent(169, sender, "EnemyPortal", 0f);
		rst56 = false;
	}
	/// <summary>
	/// Composite reset: it sets idx57 back to the first child and resets the eight children in tick
	/// order. The guard on rst57 and each child's own guard make a repeated call do nothing.
	/// </summary>
	private void Reset57(Tree sender) {
		if (!rst57) return;
		idx57 = 0;
		Reset49(sender);
		Reset50(sender);
		Reset51(sender);
		Reset52(sender);
		Reset53(sender);
		Reset54(sender);
		Reset55(sender);
		Reset56(sender);
		rst57 = false;
	}
	private void Reset58(Tree sender) {
		if (!rst58) return;
		init58 = true;
		sender.ResetAgent(173, sender, string.Empty, 0f);
		rst58 = false;
	}
	/// <summary>
	/// Resets the selector's five children, including the whole Tick57 sequence through Reset57, so
	/// a reset here reaches every node from Reset49 to Reset58 that still has its flag set.
	/// </summary>
	private void Reset59(Tree sender) {
		if (!rst59) return;
		idx59 = 0;
		Reset36(sender);
		Reset42(sender);
		Reset48(sender);
		Reset57(sender);
		Reset58(sender);
		rst59 = false;
	}
	/// <summary>
	/// Through Reset59, this reset reaches down the whole subtree under Tick60.
	/// </summary>
	private void Reset60(Tree sender) {
		if (!rst60) return;
		idx60 = 0;
		Reset30(sender);
		Reset31(sender);
		Reset59(sender);
		rst60 = false;
	}
	private void Reset61(Tree sender) {
		if (!rst61) return;
		init61 = true;
		sender.ResetAgent(123, sender, "phaseTwo", 0f);
		rst61 = false;
	}
	private void Reset62(Tree sender) {
		if (!rst62) return;
		init62 = true;
		sender.ResetAgent(107, sender, "health", 0.15f);
		rst62 = false;
	}
	private void Reset63(Tree sender) {
		if (!rst63) return;
		init63 = true;
		sender.ResetAgent(140, sender, "phaseTwo", 1f);
		rst63 = false;
	}
	private void Reset64(Tree sender) {
		if (!rst64) return;
		init64 = true;
		sender.ResetAgent(131, sender, string.Empty, 0.5f);
		rst64 = false;
	}
	private void Reset65(Tree sender) {
		if (!rst65) return;
		init65 = true;
		// Uses the same number as Reset55 and Reset74 but with 1f, matching the arguments of
		// Tick65.
		sender.ResetAgent(121, sender, string.Empty, 1f);
		rst65 = false;
	}
	private void Reset66(Tree sender) {
		if (!rst66) return;
		init66 = true;
		sender.ResetAgent(137, sender, "Military_Final_Reactor", 500f);
		rst66 = false;
	}
	/// <summary>
	/// Resets the subtree ref17 itself. Reset72 resets the same object, so when Tick67 finishes,
	/// ref17 is cleared before Tick72 later ticks it within Tick75.
	/// </summary>
	private void Reset67(Tree sender) {
		if (!rst67) return;
		ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst67 = false;
	}
	private void Reset68(Tree sender) {
		if (!rst68) return;
		init68 = true;
		// Uses the same number as Reset64 and Reset79 but with -0.5f, matching Tick68.
		sender.ResetAgent(131, sender, string.Empty, -0.5f);
		rst68 = false;
	}
	private void Reset69(Tree sender) {
		if (!rst69) return;
		init69 = true;
		sender.ResetAgent(162, sender, "Military_Final_Reactor", 0f);
		rst69 = false;
	}
	private void Reset70(Tree sender) {
		if (!rst70) return;
		init70 = true;
		sender.ResetAgent(166, sender, "EnemyPortal", 500f);
		rst70 = false;
	}
	private void Reset71(Tree sender) {
		if (!rst71) return;
		init71 = true;
		sender.ResetAgent(104, sender, "1", 30f);
		rst71 = false;
	}
	private void Reset72(Tree sender) {
		if (!rst72) return;
		ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst72 = false;
	}
	private void Reset73(Tree sender) {
		if (!rst73) return;
		init73 = true;
		sender.ResetAgent(169, sender, "EnemyPortal", 0f);
		rst73 = false;
	}
	private void Reset74(Tree sender) {
		if (!rst74) return;
		init74 = true;
		sender.ResetAgent(121, sender, string.Empty, 0f);
		rst74 = false;
	}
	/// <summary>
	/// Resets the children in the same order that Tick75 ticks them. Children never reached, or
	/// already reset when they finished, are skipped by their own rst guard. For example, after a
	/// failure at Tick62, nodes Tick63 to Tick74 are untouched.
	/// </summary>
	private void Reset75(Tree sender) {
		if (!rst75) return;
		idx75 = 0;
		Reset61(sender);
		Reset62(sender);
		Reset63(sender);
		Reset64(sender);
		Reset65(sender);
		Reset66(sender);
		Reset67(sender);
		Reset68(sender);
		Reset69(sender);
		Reset70(sender);
		Reset71(sender);
		Reset72(sender);
		Reset73(sender);
		Reset74(sender);
		rst75 = false;
	}
	private void Reset76(Tree sender) {
		if (!rst76) return;
		init76 = true;
		sender.ResetAgent(123, sender, "phaseThree", 0f);
		rst76 = false;
	}
	private void Reset77(Tree sender) {
		if (!rst77) return;
		init77 = true;
		sender.ResetAgent(107, sender, "health", 0.25f);
		rst77 = false;
	}
	private void Reset78(Tree sender) {
		if (!rst78) return;
		init78 = true;
		sender.ResetAgent(140, sender, "phaseThree", 1f);
		rst78 = false;
	}
	private void Reset79(Tree sender) {
		if (!rst79) return;
		init79 = true;
		sender.ResetAgent(131, sender, string.Empty, 0.5f);
		rst79 = false;
	}
	#endregion
	#region ticks
	/// <summary>
	/// Leaf node that ticks the action numbered 121 with an empty string and 0f. The result is
	/// passed up unchanged, and a final result resets the node so that its next tick starts over.
	/// </summary>
	private BehaveResult Tick55(Tree sender) {
		// This flag is set first so that Reset55 acts, whether the node finishes now or a parent
		// resets it later. Reset55 clears the flag again.
		rst55 = true;
		#region GoTo [id=31]
		{
			SetActiveComponent(55);
			var result = sender.TickAgent(121, init55, sender, string.Empty, 0f);
			// Both fields receive the same number that was passed to TickAgent.
			sender.LastTickedAction = sender.LastTicked = 121;
			// The flag stays false only while the action keeps Running, so the next tick continues
			// it. A Success or Failure makes the next tick pass true.
			init55 = result != BehaveResult.Running;

			// On Success or Failure the node resets before returning, so init55 is true again and
			// rst55 is cleared.
			switch (result) {
			case BehaveResult.Success: {
				Reset55(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset55(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		// Running leaves rst55 set and init55 false; Tick57 keeps idx57 at 6, so the next tick
		// comes back here.
		return BehaveResult.Running;
	}
	private BehaveResult Tick56(Tree sender) {
		rst56 = true;
		#region GoTo [id=32]
		{
			SetActiveComponent(56);
			var result = sender.TickAgent(169, init56, sender, "EnemyPortal", 0f);
			sender.LastTickedAction = sender.LastTicked = 169;
			init56 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset56(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset56(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	/// <summary>
	/// Sequence over Tick49 to Tick56. It succeeds only after all eight children succeed in order,
	/// fails on the first child failure, and reports Running while the current child runs. idx57
	/// keeps its place between calls.
	/// </summary>
	private BehaveResult Tick57(Tree sender) {
		rst57 = true;
		#region Sequence [id=36]
		{
			SetActiveComponent(57);
			#region Select Action
			BehaveResult result;
			switch (idx57) {
			case 0: result = Tick49(sender); break;
			case 1: result = Tick50(sender); break;
			case 2: result = Tick51(sender); break;
			case 3: result = Tick52(sender); break;
			case 4: result = Tick53(sender); break;
			case 5: result = Tick54(sender); break;
			case 6: result = Tick55(sender); break;
			case 7: result = Tick56(sender); break;
			// An index outside 0 to 7 is treated as a finished sequence: the node resets and
			// returns Success.
			default: {
					Reset57(sender);
					return BehaveResult.Success;
				}
			}
			#endregion
			switch (result) {
			case BehaveResult.Success: {
				// Example: Tick54 succeeds at idx57 5, so idx57 becomes 6 and the call below
				// re-enters Tick57, which starts Tick55 in the same call. After Tick56 succeeds,
				// idx57 reaches 8, so the sequence resets and succeeds.
				if (++idx57 >= 8) {
					Reset57(sender);
					return BehaveResult.Success;
				}
				// Every finished child is followed at once by the next one in the same call. The
				// recursion depth is bounded by the eight children.
				if (idx57 - 1 == 0) return Tick57(sender);
				if (idx57 - 1 == 1) return Tick57(sender);
				if (idx57 - 1 == 2) return Tick57(sender);
				if (idx57 - 1 == 3) return Tick57(sender);
				if (idx57 - 1 == 4) return Tick57(sender);
				if (idx57 - 1 == 5) return Tick57(sender);
				if (idx57 - 1 == 6) return Tick57(sender);
				if (idx57 - 1 == 7) return Tick57(sender);
				return BehaveResult.Running;
				}
			// A failing child ends the sequence. Reset57 puts idx57 back to 0, so the next run
			// starts again at Tick49.
			case BehaveResult.Failure: {
				Reset57(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	private BehaveResult Tick58(Tree sender) {
		rst58 = true;
		#region GoTo [id=30]
		{
			SetActiveComponent(58);
			var result = sender.TickAgent(173, init58, sender, string.Empty, 0f);
			sender.LastTickedAction = sender.LastTicked = 173;
			init58 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset58(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset58(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	/// <summary>
	/// Selector over Tick36, Tick42, Tick48, the sequence Tick57 and Tick58. It tries the children
	/// in that order, succeeds on the first success, and fails only after all five fail.
	/// </summary>
	private BehaveResult Tick59(Tree sender) {
		rst59 = true;
		#region Selector [id=37]
		{
			SetActiveComponent(59);
			#region Select Action
			BehaveResult result;
			switch (idx59) {
			case 0: result = Tick36(sender); break;
			case 1: result = Tick42(sender); break;
			case 2: result = Tick48(sender); break;
			case 3: result = Tick57(sender); break;
			case 4: result = Tick58(sender); break;
			default: {
				Reset59(sender);
				return BehaveResult.Failure;
				}
			}
			#endregion
			switch (result) {
			case BehaveResult.Failure: {
				// Example: Tick48 fails at idx59 2, so idx59 becomes 3 and Tick59 is re-entered to
				// start Tick57 in the same call. A failure of Tick58 makes idx59 5, so the
				// selector resets and fails.
				if (++idx59 >= 5) {
					Reset59(sender);
					return BehaveResult.Failure;
				}
				if (idx59 - 1 == 0) return Tick59(sender);
				if (idx59 - 1 == 1) return Tick59(sender);
				if (idx59 - 1 == 2) return Tick59(sender);
				if (idx59 - 1 == 3) return Tick59(sender);
				if (idx59 - 1 == 4) return Tick59(sender);
				return BehaveResult.Running;
				}
			// A succeeding child ends the selector. Reset59 returns idx59 to 0, so the next run
			// starts with Tick36 again.
			case BehaveResult.Success: {
				Reset59(sender);
				return BehaveResult.Success;
				}
			default:
				break;
			}
		}
		#endregion
		// Running leaves idx59 on the running child, so the next tick resumes that same child.
		return BehaveResult.Running;
	}
	/// <summary>
	/// Sequence of Tick30, Tick31 and the selector Tick59, with the same index rules as Tick57. It
	/// succeeds only after Tick59 succeeds, and any failure resets it and fails.
	/// </summary>
	private BehaveResult Tick60(Tree sender) {
		rst60 = true;
		#region Sequence [id=41]
		{
			SetActiveComponent(60);
			#region Select Action
			BehaveResult result;
			switch (idx60) {
			case 0: result = Tick30(sender); break;
			case 1: result = Tick31(sender); break;
			case 2: result = Tick59(sender); break;
			default: {
					Reset60(sender);
					return BehaveResult.Success;
				}
			}
			#endregion
			switch (result) {
			case BehaveResult.Success: {
				if (++idx60 >= 3) {
					Reset60(sender);
					return BehaveResult.Success;
				}
				if (idx60 - 1 == 0) return Tick60(sender);
				if (idx60 - 1 == 1) return Tick60(sender);
				if (idx60 - 1 == 2) return Tick60(sender);
				return BehaveResult.Running;
				}
			case BehaveResult.Failure: {
				Reset60(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	private BehaveResult Tick61(Tree sender) {
		rst61 = true;
		#region GoTo [id=31]
		{
			SetActiveComponent(61);
			var result = sender.TickAgent(123, init61, sender, "phaseTwo", 0f);
			sender.LastTickedAction = sender.LastTicked = 123;
			init61 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset61(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset61(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	/// <summary>
	/// Inverter over the action numbered 107 with "health" and 0.15f. The action's Success is
	/// reported as Failure and its Failure as Success, while Running passes through.
	/// </summary>
	private BehaveResult Tick62(Tree sender) {
		rst62 = true;
		#region Invert [id=39]
		{
			SetActiveComponent(62);
			var result = sender.TickAgent(107, init62, sender, "health", 0.15f);
			sender.LastTickedAction = sender.LastTicked = 107;
			init62 = result != BehaveResult.Running;

			switch (result) {
			// This is child 1 of Tick75, so an action Success here makes the whole Tick75 sequence
			// fail and reset.
			case BehaveResult.Success: {
				Reset62(sender);
				return BehaveResult.Failure;
				}
			case BehaveResult.Failure: {
				Reset62(sender);
				return BehaveResult.Success;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	private BehaveResult Tick63(Tree sender) {
		rst63 = true;
		#region GoTo [id=31]
		{
			SetActiveComponent(63);
			var result = sender.TickAgent(140, init63, sender, "phaseTwo", 1f);
			sender.LastTickedAction = sender.LastTicked = 140;
			init63 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset63(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset63(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	private BehaveResult Tick64(Tree sender) {
		rst64 = true;
		#region GoTo [id=32]
		{
			SetActiveComponent(64);
			var result = sender.TickAgent(131, init64, sender, string.Empty, 0.5f);
			sender.LastTickedAction = sender.LastTicked = 131;
			init64 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset64(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset64(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	private BehaveResult Tick65(Tree sender) {
		rst65 = true;
		#region GoTo [id=33]
		{
			SetActiveComponent(65);
			var result = sender.TickAgent(121, init65, sender, string.Empty, 1f);
			sender.LastTickedAction = sender.LastTicked = 121;
			init65 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset65(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset65(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	private BehaveResult Tick66(Tree sender) {
		rst66 = true;
		#region GoTo [id=34]
		{
			SetActiveComponent(66);
			var result = sender.TickAgent(137, init66, sender, "Military_Final_Reactor", 500f);
			sender.LastTickedAction = sender.LastTicked = 137;
			init66 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset66(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset66(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	/// <summary>
	/// Ticks the shared subtree ref17 with the tree's active agent and data instead of calling
	/// TickAgent. This node therefore keeps no init flag and does not update LastTicked.
	/// </summary>
	private BehaveResult Tick67(Tree sender) {
		rst67 = true;
		#region Call Sub Node
		{
			SetActiveComponent(67);
			// Tick72 writes 5f into this same field of ref17, so the value is written before every
			// tick rather than once.
			ref17.c2p0 = 1f;
			// The subtree's result is passed up unchanged; Reset67 then calls ref17.Reset on
			// Success or Failure.
			var result = ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData);
			switch (result) {
			case BehaveResult.Success: {
				Reset67(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset67(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	private BehaveResult Tick68(Tree sender) {
		rst68 = true;
		#region GoTo [id=36]
		{
			SetActiveComponent(68);
			var result = sender.TickAgent(131, init68, sender, string.Empty, -0.5f);
			sender.LastTickedAction = sender.LastTicked = 131;
			init68 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset68(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset68(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	private BehaveResult Tick69(Tree sender) {
		rst69 = true;
		#region GoTo [id=37]
		{
			SetActiveComponent(69);
			var result = sender.TickAgent(162, init69, sender, "Military_Final_Reactor", 0f);
			sender.LastTickedAction = sender.LastTicked = 162;
			init69 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset69(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset69(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	private BehaveResult Tick70(Tree sender) {
		rst70 = true;
		#region GoTo [id=38]
		{
			SetActiveComponent(70);
			var result = sender.TickAgent(166, init70, sender, "EnemyPortal", 500f);
			sender.LastTickedAction = sender.LastTicked = 166;
			init70 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset70(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset70(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	private BehaveResult Tick71(Tree sender) {
		rst71 = true;
		#region GoTo [id=30]
		{
			SetActiveComponent(71);
			var result = sender.TickAgent(104, init71, sender, "1", 30f);
			sender.LastTickedAction = sender.LastTicked = 104;
			init71 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset71(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset71(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	/// <summary>
	/// Second use of ref17 within Tick75, with 5f written first. Reset72 resets the same ref17 that
	/// Tick67 used.
	/// </summary>
	private BehaveResult Tick72(Tree sender) {
		rst72 = true;
		#region Call Sub Node
		{
			SetActiveComponent(72);
			ref17.c2p0 = 5f;
			var result = ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData);
			switch (result) {
			case BehaveResult.Success: {
				Reset72(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset72(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	private BehaveResult Tick73(Tree sender) {
		rst73 = true;
		#region GoTo [id=32]
		{
			SetActiveComponent(73);
			var result = sender.TickAgent(169, init73, sender, "EnemyPortal", 0f);
			sender.LastTickedAction = sender.LastTicked = 169;
			init73 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset73(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset73(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	private BehaveResult Tick74(Tree sender) {
		rst74 = true;
		#region GoTo [id=31]
		{
			SetActiveComponent(74);
			var result = sender.TickAgent(121, init74, sender, string.Empty, 0f);
			sender.LastTickedAction = sender.LastTicked = 121;
			init74 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset74(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset74(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	/// <summary>
	/// Sequence of the fourteen children Tick61 to Tick74. It handles Success, Failure and Running
	/// like Tick57, except that some successes end the call with Running instead of moving on at
	/// once.
	/// </summary>
	private BehaveResult Tick75(Tree sender) {
		rst75 = true;
		#region Sequence [id=45]
		{
			SetActiveComponent(75);
			#region Select Action
			BehaveResult result;
			switch (idx75) {
			case 0: result = Tick61(sender); break;
			case 1: result = Tick62(sender); break;
			case 2: result = Tick63(sender); break;
			case 3: result = Tick64(sender); break;
			case 4: result = Tick65(sender); break;
			case 5: result = Tick66(sender); break;
			case 6: result = Tick67(sender); break;
			case 7: result = Tick68(sender); break;
			case 8: result = Tick69(sender); break;
			case 9: result = Tick70(sender); break;
			case 10: result = Tick71(sender); break;
			case 11: result = Tick72(sender); break;
			case 12: result = Tick73(sender); break;
			case 13: result = Tick74(sender); break;
			default: {
					Reset75(sender);
					return BehaveResult.Success;
				}
			}
			#endregion
			switch (result) {
			case BehaveResult.Success: {
				// Example: Tick74 succeeds at idx75 13, so idx75 becomes 14, and the sequence
				// resets its ticked children and reports Success.
				if (++idx75 >= 14) {
					Reset75(sender);
					return BehaveResult.Success;
				}
				// Only the indices listed here continue in the same call, and 5 (Tick66) and 8
				// (Tick69) are not among them. After either of those succeeds, the sequence
				// returns Running and starts Tick67 or Tick70 on the next tick.
				if (idx75 - 1 == 0) return Tick75(sender);
				if (idx75 - 1 == 1) return Tick75(sender);
				if (idx75 - 1 == 2) return Tick75(sender);
				if (idx75 - 1 == 3) return Tick75(sender);
				if (idx75 - 1 == 4) return Tick75(sender);
				if (idx75 - 1 == 6) return Tick75(sender);
				if (idx75 - 1 == 7) return Tick75(sender);
				if (idx75 - 1 == 9) return Tick75(sender);
				if (idx75 - 1 == 10) return Tick75(sender);
				if (idx75 - 1 == 11) return Tick75(sender);
				if (idx75 - 1 == 12) return Tick75(sender);
				if (idx75 - 1 == 13) return Tick75(sender);
				// Reached after Tick66 or Tick69 succeeds. idx75 has already been advanced, so the
				// next tick begins with the following child.
				return BehaveResult.Running;
				}
			case BehaveResult.Failure: {
				Reset75(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	/// <summary>
	/// Leaf that ticks the action numbered 123 with "phaseThree". Tick61 makes the same call with
	/// "phaseTwo".
	/// </summary>
	private BehaveResult Tick76(Tree sender) {
		rst76 = true;
		#region GoTo [id=32]
		{
			SetActiveComponent(76);
			var result = sender.TickAgent(123, init76, sender, "phaseThree", 0f);
			sender.LastTickedAction = sender.LastTicked = 123;
			init76 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset76(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset76(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	/// <summary>
	/// Inverter like Tick62 but with 0.25f instead of 0.15f. It reports Success only when the
	/// action fails.
	/// </summary>
	private BehaveResult Tick77(Tree sender) {
		rst77 = true;
		#region Invert [id=43]
		{
			SetActiveComponent(77);
			var result = sender.TickAgent(107, init77, sender, "health", 0.25f);
			sender.LastTickedAction = sender.LastTicked = 107;
			init77 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset77(sender);
				return BehaveResult.Failure;
				}
			case BehaveResult.Failure: {
				Reset77(sender);
				return BehaveResult.Success;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	/// <summary>
	/// Same number and 1f as Tick63, but with "phaseThree".
	/// </summary>
	private BehaveResult Tick78(Tree sender) {
		rst78 = true;
		#region GoTo [id=31]
		{
			SetActiveComponent(78);
			var result = sender.TickAgent(140, init78, sender, "phaseThree", 1f);
			sender.LastTickedAction = sender.LastTicked = 140;
			init78 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset78(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset78(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	/// <summary>
	/// Ticks the action numbered 131 with an empty string and 0.5f, the same call that Tick64
	/// makes, and passes the result up unchanged, resetting on a final result.
	/// </summary>
	private BehaveResult Tick79(Tree sender) {
		rst79 = true;
		#region GoTo [id=32]
		{
			SetActiveComponent(79);
			var result = sender.TickAgent(131, init79, sender, string.Empty, 0.5f);
			sender.LastTickedAction = sender.LastTicked = 131;
			init79 = result != BehaveResult.Running;

			switch (result) {
			case BehaveResult.Success: {
				Reset79(sender);
				return BehaveResult.Success;
				}
			case BehaveResult.Failure: {
				Reset79(sender);
				return BehaveResult.Failure;
				}
			default:
				break;
			}
		}
		#endregion
		return BehaveResult.Running;
	}
	#endregion
}
