/*
 * Runs one fixed behaviour tree for a single agent. Tick enters the root Tick24 and walks down
 * private TickN methods, each of which is one of three kinds: a selector or sequence, a leaf that
 * calls TickAgent with an action id and parameters, or a wrapper that ticks another tree held in a
 * refN field. Selectors and sequences keep their place in idxN fields, so a child that returns
 * Running resumes on the next tick instead of starting over from the first child. Each ResetN
 * clears its own progress and its children's only when its rstN flag shows it was ticked since its
 * last reset. TickAgent and ResetAgent route an action id to a delegate stored by the Set*Forward
 * methods, or else to the active agent's own Tick or Reset; a Reset asked for during a tick waits
 * until Tick finishes.
 */
using System;

using Behave.Runtime;

/// <summary>
/// Derives from the runtime's Tree; the overrides below provide the tick and reset entry points,
/// the per-action dispatch by id, and the registration and clearing of forward delegates.
/// </summary>
public class BTSL0BehaveLibraryT25 : Tree {

	#region Actions

	/// <summary>
	/// Each action id has three delegate slots. TickAgent calls the AIF one only when its init
	/// argument is true, and calls the ATF one on every tick of that action. ResetAgent calls the
	/// ARF one. All slots start null, and a null slot makes TickAgent or ResetAgent fall back to
	/// the active agent's own Tick or Reset.
	/// </summary>
	TickForward AIFAlertFriends = null;
	TickForward ATFAlertFriends = null;
	ResetForward ARFAlertFriends = null;

	TickForward AIFAnimateDead = null;
	TickForward ATFAnimateDead = null;
	ResetForward ARFAnimateDead = null;

	TickForward AIFCanSeePlayer = null;
	TickForward ATFCanSeePlayer = null;
	ResetForward ARFCanSeePlayer = null;

	TickForward AIFCleanUpDead = null;
	TickForward ATFCleanUpDead = null;
	ResetForward ARFCleanUpDead = null;

	TickForward AIFClearBlackboard = null;
	TickForward ATFClearBlackboard = null;
	ResetForward ARFClearBlackboard = null;

	TickForward AIFClearHits = null;
	TickForward ATFClearHits = null;
	ResetForward ARFClearHits = null;

	TickForward AIFClearPath = null;
	TickForward ATFClearPath = null;
	ResetForward ARFClearPath = null;

	TickForward AIFDeadManualMobs = null;
	TickForward ATFDeadManualMobs = null;
	ResetForward ARFDeadManualMobs = null;

	TickForward AIFEnginePause = null;
	TickForward ATFEnginePause = null;
	ResetForward ARFEnginePause = null;

	/// <summary>
	/// The Failure and Success actions get the same three slots as every other id, so a forward set
	/// for them replaces the agent's handling just like any other action.
	/// </summary>
	TickForward AIFFailure = null;
	TickForward ATFFailure = null;
	ResetForward ARFFailure = null;

	TickForward AIFHasField = null;
	TickForward ATFHasField = null;
	ResetForward ARFHasField = null;

	TickForward AIFHasPath = null;
	TickForward ATFHasPath = null;
	ResetForward ARFHasPath = null;

	TickForward AIFIntervalSwitch = null;
	TickForward ATFIntervalSwitch = null;
	ResetForward ARFIntervalSwitch = null;

	TickForward AIFIsDead = null;
	TickForward ATFIsDead = null;
	ResetForward ARFIsDead = null;

	TickForward AIFIsFieldBool = null;
	TickForward ATFIsFieldBool = null;
	ResetForward ARFIsFieldBool = null;

	TickForward AIFIsStunned = null;
	TickForward ATFIsStunned = null;
	ResetForward ARFIsStunned = null;

	TickForward AIFNextPathTarget = null;
	TickForward ATFNextPathTarget = null;
	ResetForward ARFNextPathTarget = null;

	TickForward AIFPathCompleted = null;
	TickForward ATFPathCompleted = null;
	ResetForward ARFPathCompleted = null;

	TickForward AIFPathToTarget = null;
	TickForward ATFPathToTarget = null;
	ResetForward ARFPathToTarget = null;

	TickForward AIFPersistShake = null;
	TickForward ATFPersistShake = null;
	ResetForward ARFPersistShake = null;

	TickForward AIFPlayMobSound = null;
	TickForward ATFPlayMobSound = null;
	ResetForward ARFPlayMobSound = null;

	TickForward AIFPollMobHit = null;
	TickForward ATFPollMobHit = null;
	ResetForward ARFPollMobHit = null;

	TickForward AIFPollPlayer = null;
	TickForward ATFPollPlayer = null;
	ResetForward ARFPollPlayer = null;

	TickForward AIFPollPlayerCone = null;
	TickForward ATFPollPlayerCone = null;
	ResetForward ARFPollPlayerCone = null;

	TickForward AIFPutFieldBool = null;
	TickForward ATFPutFieldBool = null;
	ResetForward ARFPutFieldBool = null;

	TickForward AIFPutFieldFloat = null;
	TickForward ATFPutFieldFloat = null;
	ResetForward ARFPutFieldFloat = null;

	TickForward AIFRandomWait = null;
	TickForward ATFRandomWait = null;
	ResetForward ARFRandomWait = null;

	TickForward AIFRemoveField = null;
	TickForward ATFRemoveField = null;
	ResetForward ARFRemoveField = null;

	TickForward AIFRotateToTarget = null;
	TickForward ATFRotateToTarget = null;
	ResetForward ARFRotateToTarget = null;

	TickForward AIFSetAlert = null;
	TickForward ATFSetAlert = null;
	ResetForward ARFSetAlert = null;

	TickForward AIFSetTargetAsPlayer = null;
	TickForward ATFSetTargetAsPlayer = null;
	ResetForward ARFSetTargetAsPlayer = null;

	TickForward AIFSetTargetAsRandomPathnode = null;
	TickForward ATFSetTargetAsRandomPathnode = null;
	ResetForward ARFSetTargetAsRandomPathnode = null;

	TickForward AIFSplode = null;
	TickForward ATFSplode = null;
	ResetForward ARFSplode = null;

	TickForward AIFStartBoosting = null;
	TickForward ATFStartBoosting = null;
	ResetForward ARFStartBoosting = null;

	TickForward AIFStartShooting = null;
	TickForward ATFStartShooting = null;
	ResetForward ARFStartShooting = null;

	TickForward AIFStopBoosting = null;
	TickForward ATFStopBoosting = null;
	ResetForward ARFStopBoosting = null;

	TickForward AIFStopRotating = null;
	TickForward ATFStopRotating = null;
	ResetForward ARFStopRotating = null;

	TickForward AIFStopShooting = null;
	TickForward ATFStopShooting = null;
	ResetForward ARFStopShooting = null;

	TickForward AIFStopThrusting = null;
	TickForward ATFStopThrusting = null;
	ResetForward ARFStopThrusting = null;

	TickForward AIFSuccess = null;
	TickForward ATFSuccess = null;
	ResetForward ARFSuccess = null;

	TickForward AIFTargetDistanceGreaterThan = null;
	TickForward ATFTargetDistanceGreaterThan = null;
	ResetForward ARFTargetDistanceGreaterThan = null;

	TickForward AIFTargetInAngle = null;
	TickForward ATFTargetInAngle = null;
	ResetForward ARFTargetInAngle = null;

	TickForward AIFTargetVisible = null;
	TickForward ATFTargetVisible = null;
	ResetForward ARFTargetVisible = null;

	TickForward AIFThrustAwayFromTarget = null;
	TickForward ATFThrustAwayFromTarget = null;
	ResetForward ARFThrustAwayFromTarget = null;

	TickForward AIFThrustToTarget = null;
	TickForward ATFThrustToTarget = null;
	ResetForward ARFThrustToTarget = null;

	TickForward AIFToggleShields = null;
	TickForward ATFToggleShields = null;
	ResetForward ARFToggleShields = null;

	TickForward AIFToggleSounds = null;
	TickForward ATFToggleSounds = null;
	ResetForward ARFToggleSounds = null;

	TickForward AIFWait = null;
	TickForward ATFWait = null;
	ResetForward ARFWait = null;

	TickForward AIFWeaponTargetInAngle = null;
	TickForward ATFWeaponTargetInAngle = null;
	/// <summary>
	/// SetInitForward, SetTickForward and SetResetForward fill these fields by id. ResetForwards
	/// hands every one of them by reference to Resources.ClearDelegate.
	/// </summary>
	ResetForward ARFWeaponTargetInAngle = null;
	#endregion

	#region Component Behaviors

	/// <summary>
	/// Set true on every Tick0 and cleared by Reset0, so Reset0 calls ref0.Reset only when the
	/// subtree has been ticked since its last reset.
	/// </summary>
	bool rst0;

	#region Component 0

	/// <summary>
	/// Created once with the parameterless constructor and kept for the life of this tree, so
	/// ref0's own running state carries over between ticks until Reset0 resets it.
	/// </summary>
	BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();

	/// <summary>
	/// Wrapper around the ref0 subtree, the first branch of the root selector. The seven parameter
	/// fields are written before every tick, so any change the subtree makes to them is overwritten
	/// next time. ref0 is ticked with the agent and data read from sender. Success or Failure
	/// resets ref0 before it is returned, so the next tick starts the subtree fresh, while Running
	/// leaves its state in place.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		// Marks component 0 as active and, through SetActiveComponent, points ActiveReferenceTree
		// at ref0 until another component is entered.
		SetActiveComponent(0);
		ref0.c4p0 = 2000f;
		ref0.c4p1 = "2000";
		ref0.c8p0 = 1.5f;
		ref0.c8p1 = "waitForDead,0";
		ref0.c13p0 = 0f;
		ref0.c16p0 = 0f;
		ref0.c11p0 = 0f;

		// Only Success and Failure are matched; any other result from the subtree drops through to
		// the Running return.
		switch (ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
			Reset0(sender);
			return BehaveResult.Success;
			case BehaveResult.Failure:
			Reset0(sender);
			return BehaveResult.Failure;
		}

		// Running is returned without a reset, so rst0 stays true and a later Reset0 from Reset24
		// will still reset ref0.
		return BehaveResult.Running;
	}

	/// <summary>
	/// Reset24 calls this whether or not Tick0 ran this time. The rst0 guard turns that call into a
	/// no-op for an untouched subtree and keeps one run from being reset twice.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if (!rst0) return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}
	#endregion

	/// <summary>
	/// Tracks whether Tick1 ran since the last Reset1, in the same way rst0 does for component 0.
	/// </summary>
	bool rst1;

	#region Component 1

	/// <summary>
	/// Held for the life of this tree so that ref1 can keep running across ticks.
	/// </summary>
	BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();

	/// <summary>
	/// Second branch of the root selector, reached only after Tick0 has failed. It follows the same
	/// wrapper pattern as Tick0 but writes no parameters into ref1 before ticking it.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);

		switch (ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	/// <summary>
	/// Resets ref1 only if Tick1 ran since the last reset; Reset24 relies on this guard.
	/// </summary>
	private void Reset1(Tree sender)
	{
		if (!rst1) return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}
	#endregion

	bool rst2;

	#region Component 2

	/// <summary>
	/// First step of the Tick23 sequence; it is kept alive between ticks while it returns Running.
	/// </summary>
	BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();

	/// <summary>
	/// First step of Tick23. A Failure here fails the whole sequence, so Tick3, Tick4 and Tick22
	/// are not reached in that run.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);

		switch (ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	/// <summary>
	/// Guarded by rst2, so a cascade from Reset23 does not reset ref2 when it was not ticked.
	/// </summary>
	private void Reset2(Tree sender)
	{
		if (!rst2) return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}
	#endregion

	bool rst3;

	#region Component 3

	/// <summary>
	/// Subtree for the second step of Tick23.
	/// </summary>
	BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();

	/// <summary>
	/// Second step of Tick23, reached in the same call as soon as Tick2 succeeds. Its one parameter
	/// is a string, not a float, and it is written again before every tick.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		ref3.c2p0 = "120.0";

		switch (ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	/// <summary>
	/// Resets ref3 once per run; the rst3 guard absorbs the repeat calls that come from Reset23 and
	/// Reset24.
	/// </summary>
	private void Reset3(Tree sender)
	{
		if (!rst3) return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}
	#endregion

	bool rst4;

	#region Component 4

	/// <summary>
	/// Subtree for the third step of Tick23.
	/// </summary>
	BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();

	/// <summary>
	/// Third step of Tick23 with no parameters written. Tick22 runs only after this returns
	/// Success.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);

		switch (ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	/// <summary>
	/// Resets ref4 only after it has been ticked, and clears rst4 so later cascades skip it.
	/// </summary>
	private void Reset4(Tree sender)
	{
		if (!rst4) return;
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}
	#endregion

	/// <summary>
	/// Guard flag for Reset5, set by every Tick5 call.
	/// </summary>
	bool rst5;

	#region Component 5

	/// <summary>
	/// Init flag passed to TickAgent. It starts true, so the first tick of the action runs its AIF
	/// delegate.
	/// </summary>
	bool init5 = true;

	/// <summary>
	/// Leaf that ticks action 123 with the field name "alerted" and 1f. Tick18 ticks the same
	/// action with the same name but 0f. init5 is true on the first tick, false while the action
	/// keeps returning Running, and true again once it finishes. Example: Running, Running, Success
	/// passes init values true, false, false, and then Reset5 sets it back to true.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);

		BehaveResult result = sender.TickAgent(123, init5, sender, "alerted", 1f); // IsFieldBool
		// The last-ticked ids are stored on sender after the call returns, whatever the result
		// was, including Failure.
		sender.LastTickedAction = 123; sender.LastTicked = 123;
		// Duplicates what Reset5 does on a finished result. It also keeps init5 false only while
		// the action is still running.
		init5 = result != BehaveResult.Running;
		switch (result)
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

	/// <summary>
	/// Sends action 123 a reset with the same field name and value Tick5 used, so the ARF delegate
	/// or the agent's Reset sees matching parameters. init5 returns to true so the next Tick5
	/// starts the action anew.
	/// </summary>
	private void Reset5(Tree sender)
	{
		if (!rst5) return;
		init5 = true;
		sender.ResetAgent(123, sender, "alerted", 1f); // IsFieldBool
		rst5 = false;
	}
	#endregion

	bool rst6;

	#region Component 6

	/// <summary>
	/// Starts true so the first Tick6 call runs action 123's AIF delegate.
	/// </summary>
	bool init6 = true;

	/// <summary>
	/// First step of Tick9: action 123 with "playerVisible" and 1f. Tick7 and Tick8 run only after
	/// this returns Success.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);

		BehaveResult result = sender.TickAgent(123, init6, sender, "playerVisible", 1f); // IsFieldBool
		sender.LastTickedAction = 123; sender.LastTicked = 123;
		init6 = result != BehaveResult.Running;
		switch (result)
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

	/// <summary>
	/// Mirrors Tick6's parameters when resetting action 123, and only if Tick6 ran since its last
	/// reset.
	/// </summary>
	private void Reset6(Tree sender)
	{
		if (!rst6) return;
		init6 = true;
		sender.ResetAgent(123, sender, "playerVisible", 1f); // IsFieldBool
		rst6 = false;
	}
	#endregion

	bool rst7;

	#region Component 7

	/// <summary>
	/// Init flag for action 96 in Tick7, handled the same way as init5.
	/// </summary>
	bool init7 = true;

	/// <summary>
	/// Second step of Tick9. It sets sender.ActiveContext to 83 before ticking action 96 with
	/// "path" and 0f. In this class only the constructor and Reset set ActiveContext otherwise,
	/// both to 85.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		sender.ActiveContext = 83;

		BehaveResult result = sender.TickAgent(96, init7, sender, "path", 0f); // ClearPath
		sender.LastTickedAction = 96; sender.LastTicked = 96;
		init7 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
			Reset7(sender);
			return BehaveResult.Success;
			case BehaveResult.Failure:
			Reset7(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Leaves ActiveContext as Tick7 set it; only the outer Reset restores it.
	/// </summary>
	private void Reset7(Tree sender)
	{
		if (!rst7) return;
		init7 = true;
		sender.ResetAgent(96, sender, "path", 0f); // ClearPath
		rst7 = false;
	}
	#endregion

	bool rst8;

	#region Component 8

	/// <summary>
	/// Subtree for the last step of Tick9.
	/// </summary>
	BTSL0BehaveLibraryT70 ref8 = new BTSL0BehaveLibraryT70();

	/// <summary>
	/// Last step of Tick9, reached only after the playerVisible check and action 96 have both
	/// succeeded. The ContextType value is written into ref8 before every tick.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		ref8.c17p0 = BLSL0BehaveLibrary.ContextType.Unknown;

		switch (ref8.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	/// <summary>
	/// Guarded reset of ref8, reached through Reset9 and the cascade above it.
	/// </summary>
	private void Reset8(Tree sender)
	{
		if (!rst8) return;
		ref8.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst8 = false;
	}
	#endregion

	/// <summary>
	/// Index of the next Tick9 child, from 0 to 2. It survives Running results between ticks and
	/// goes back to 0 only through Reset9.
	/// </summary>
	int idx9;
	/// <summary>
	/// Guard flag for Reset9, set on every entry to Tick9, including the recursive ones.
	/// </summary>
	bool rst9;

	#region Component 9

	/// <summary>
	/// Sequence over Tick6, Tick7 and Tick8. A Success moves to the next child and ticks it in the
	/// same call by recursion; a Failure resets the sequence and fails; Running returns with idx9
	/// kept. Example: Tick6 Success, then Tick7 Running leaves idx9 at 1, so the next tick skips
	/// Tick6 and goes straight to Tick7.
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);

		BehaveResult result;
		switch (idx9)
		{
			case 0: result = Tick6(sender); break;
			case 1: result = Tick7(sender); break;
			case 2: result = Tick8(sender); break;
			// Reached only if idx9 is already 3 or more on entry. The success branch below resets
			// at 3 before that can happen, and this case also resets and reports Success.
			default:
			Reset9(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			// Advancing here and recursing means each successful child is followed at once by the
			// next child within one tick.
			idx9 = idx9 + 1;
			// When the third child succeeds, idx9 becomes 3, so the sequence resets itself and
			// succeeds instead of recursing again.
			if (idx9 >= 3)
			{
				Reset9(sender);
				return BehaveResult.Success;
			}
			// Recursion depth is limited to the three children, because each nested call starts at
			// a higher idx9.
			return Tick9(sender);
			// Any child Failure ends the sequence; Reset9 also resets the children that already
			// succeeded.
			case BehaveResult.Failure:
			Reset9(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets all three children whether or not they ran. Each child's own rst flag makes the call
	/// a no-op for any child not ticked since its last reset.
	/// </summary>
	private void Reset9(Tree sender)
	{
		if (!rst9) return;
		// The index goes back to 0 before the children are reset, so the next Tick9 starts at
		// Tick6.
		idx9 = 0;
		Reset6(sender);
		Reset7(sender);
		Reset8(sender);
		rst9 = false;
	}
	#endregion

	/// <summary>
	/// Guard flag for Reset10.
	/// </summary>
	bool rst10;

	#region Component 10

	/// <summary>
	/// Init flag for Tick10's use of action 123.
	/// </summary>
	bool init10 = true;

	/// <summary>
	/// First step of Tick15: action 123 with "playerVisible" and 0f, which is Tick6's call with the
	/// float changed. Tick15 is tried only after Tick9 has failed.
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);

		BehaveResult result = sender.TickAgent(123, init10, sender, "playerVisible", 0f); // IsFieldBool
		sender.LastTickedAction = 123; sender.LastTicked = 123;
		init10 = result != BehaveResult.Running;
		switch (result)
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

	/// <summary>
	/// Resets action 123 with Tick10's parameters, once per run.
	/// </summary>
	private void Reset10(Tree sender)
	{
		if (!rst10) return;
		init10 = true;
		sender.ResetAgent(123, sender, "playerVisible", 0f); // IsFieldBool
		rst10 = false;
	}
	#endregion

	bool rst11;

	#region Component 11

	/// <summary>
	/// Init flag for action 171 in Tick11.
	/// </summary>
	bool init11 = true;

	/// <summary>
	/// Second step of Tick15. It ticks action 171 with an empty string and 0f, and Reset11 passes
	/// the same pair.
	/// </summary>
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);

		BehaveResult result = sender.TickAgent(171, init11, sender, string.Empty, 0f); // StopShooting
		sender.LastTickedAction = 171; sender.LastTicked = 171;
		init11 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
			Reset11(sender);
			return BehaveResult.Success;
			case BehaveResult.Failure:
			Reset11(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Guarded reset of action 171 with the same parameters Tick11 used.
	/// </summary>
	private void Reset11(Tree sender)
	{
		if (!rst11) return;
		init11 = true;
		sender.ResetAgent(171, sender, string.Empty, 0f); // StopShooting
		rst11 = false;
	}
	#endregion

	bool rst12;

	#region Component 12

	/// <summary>
	/// Init flag for action 168 in Tick12.
	/// </summary>
	bool init12 = true;

	/// <summary>
	/// Third step of Tick15: action 168 with "boosting" and 0f.
	/// </summary>
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);

		BehaveResult result = sender.TickAgent(168, init12, sender, "boosting", 0f); // StopBoosting
		sender.LastTickedAction = 168; sender.LastTicked = 168;
		init12 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
			Reset12(sender);
			return BehaveResult.Success;
			case BehaveResult.Failure:
			Reset12(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets action 168 with "boosting" and 0f, only after Tick12 ran.
	/// </summary>
	private void Reset12(Tree sender)
	{
		if (!rst12) return;
		init12 = true;
		sender.ResetAgent(168, sender, "boosting", 0f); // StopBoosting
		rst12 = false;
	}
	#endregion

	bool rst13;

	#region Component 13

	/// <summary>
	/// Init flag for Tick13; Tick19 keeps its own separate flag for the same action.
	/// </summary>
	bool init13 = true;

	/// <summary>
	/// Fourth step of Tick15: action 141 with "rollSpeed" and 0f, the same action and parameters as
	/// Tick19 in the other branch of Tick22.
	/// </summary>
	private BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);

		BehaveResult result = sender.TickAgent(141, init13, sender, "rollSpeed", 0f); // PutFieldFloat
		sender.LastTickedAction = 141; sender.LastTicked = 141;
		init13 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
			Reset13(sender);
			return BehaveResult.Success;
			case BehaveResult.Failure:
			Reset13(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets action 141 with Tick13's parameters when Tick13 ran since its last reset.
	/// </summary>
	private void Reset13(Tree sender)
	{
		if (!rst13) return;
		init13 = true;
		sender.ResetAgent(141, sender, "rollSpeed", 0f); // PutFieldFloat
		rst13 = false;
	}
	#endregion

	/// <summary>
	/// Guard flag for Reset14.
	/// </summary>
	bool rst14;

	#region Component 14

	/// <summary>
	/// Subtree for the last step of Tick15.
	/// </summary>
	BTSL0BehaveLibraryT40 ref14 = new BTSL0BehaveLibraryT40();

	/// <summary>
	/// Last step of Tick15, with no parameters written. Its result decides Tick15's result once the
	/// first four steps have succeeded.
	/// </summary>
	private BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);

		switch (ref14.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
			Reset14(sender);
			return BehaveResult.Success;
			case BehaveResult.Failure:
			Reset14(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref14 only after it was ticked.
	/// </summary>
	private void Reset14(Tree sender)
	{
		if (!rst14) return;
		ref14.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst14 = false;
	}
	#endregion

	/// <summary>
	/// Position in Tick15's five children, from 0 to 4.
	/// </summary>
	int idx15;
	bool rst15;

	#region Component 15

	/// <summary>
	/// Sequence of five steps that must all succeed for Tick15 to succeed. A Running child keeps
	/// its place: if Tick13 returns Running, idx15 stays 3, and the next tick resumes at Tick13
	/// without ticking Tick10 to Tick12 again. So the playerVisible check is not repeated until the
	/// sequence finishes or is reset.
	/// </summary>
	private BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);

		BehaveResult result;
		switch (idx15)
		{
			case 0: result = Tick10(sender); break;
			case 1: result = Tick11(sender); break;
			case 2: result = Tick12(sender); break;
			case 3: result = Tick13(sender); break;
			case 4: result = Tick14(sender); break;
			default:
			Reset15(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			idx15 = idx15 + 1;
			// After Tick14 succeeds idx15 is 5, which ends the sequence with a reset and Success.
			if (idx15 >= 5)
			{
				Reset15(sender);
				return BehaveResult.Success;
			}
			// Ticks the next step at once; recursion is bounded by the five children.
			return Tick15(sender);
			case BehaveResult.Failure:
			Reset15(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets all five steps; their rst guards skip the steps this run never reached.
	/// </summary>
	private void Reset15(Tree sender)
	{
		if (!rst15) return;
		idx15 = 0;
		Reset10(sender);
		Reset11(sender);
		Reset12(sender);
		Reset13(sender);
		Reset14(sender);
		rst15 = false;
	}
	#endregion

	/// <summary>
	/// Which branch of Tick16 is being tried: 0 for Tick9, 1 for Tick15.
	/// </summary>
	int idx16;
	bool rst16;

	#region Component 16

	/// <summary>
	/// Selector. It tries Tick9 and, on Failure, moves to Tick15 in the same call. The first
	/// Success resets and succeeds, and if both fail it resets and fails. Running keeps idx16, so
	/// once Tick9 has failed and Tick15 is running, later ticks go on with Tick15 and give Tick9 no
	/// new try until Tick16 resets.
	/// </summary>
	private BehaveResult Tick16(Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);

		BehaveResult result;
		switch (idx16)
		{
			case 0: result = Tick9(sender); break;
			case 1: result = Tick15(sender); break;
			// An exhausted selector reports Failure, the opposite of the sequences' exhausted
			// case.
			default:
			Reset16(sender);
			return BehaveResult.Failure;
		}
		switch (result)
		{
			// For a selector a Failure is what advances the index; a Success ends it at once.
			case BehaveResult.Failure:
			idx16 = idx16 + 1;
			if (idx16 >= 2)
			{
				Reset16(sender);
				return BehaveResult.Failure;
			}
			// Tries the next branch in the same tick, at most two levels deep.
			return Tick16(sender);
			case BehaveResult.Success:
			Reset16(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets both branches; only the ones ticked since their last reset do any work.
	/// </summary>
	private void Reset16(Tree sender)
	{
		if (!rst16) return;
		idx16 = 0;
		Reset9(sender);
		Reset15(sender);
		rst16 = false;
	}
	#endregion

	/// <summary>
	/// Step index for Tick17: 0 for the alerted check, 1 for Tick16.
	/// </summary>
	int idx17;
	bool rst17;

	#region Component 17

	/// <summary>
	/// Sequence of Tick5 followed by the Tick16 selector. If Tick5 fails, Tick16 is not ticked,
	/// Tick17 fails, and Tick22 moves on to Tick21 in the same call.
	/// </summary>
	private BehaveResult Tick17(Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);

		BehaveResult result;
		switch (idx17)
		{
			// Because of idx17, once Tick5 has succeeded and Tick16 is running, Tick5 is not
			// ticked again until Tick17 resets.
			case 0: result = Tick5(sender); break;
			case 1: result = Tick16(sender); break;
			default:
			Reset17(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			idx17 = idx17 + 1;
			if (idx17 >= 2)
			{
				Reset17(sender);
				return BehaveResult.Success;
			}
			return Tick17(sender);
			case BehaveResult.Failure:
			Reset17(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the alerted check and the Tick16 subtree, each behind its own guard.
	/// </summary>
	private void Reset17(Tree sender)
	{
		if (!rst17) return;
		idx17 = 0;
		Reset5(sender);
		Reset16(sender);
		rst17 = false;
	}
	#endregion

	/// <summary>
	/// Guard flag for Reset18.
	/// </summary>
	bool rst18;

	#region Component 18

	/// <summary>
	/// Init flag for Tick18's use of action 123.
	/// </summary>
	bool init18 = true;

	/// <summary>
	/// First step of Tick21: action 123 on "alerted" with 0f. Tick5 uses the same call with 1f.
	/// </summary>
	private BehaveResult Tick18(Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);

		BehaveResult result = sender.TickAgent(123, init18, sender, "alerted", 0f); // IsFieldBool
		sender.LastTickedAction = 123; sender.LastTicked = 123;
		init18 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
			Reset18(sender);
			return BehaveResult.Success;
			case BehaveResult.Failure:
			Reset18(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets action 123 with "alerted" and 0f after Tick18 ran.
	/// </summary>
	private void Reset18(Tree sender)
	{
		if (!rst18) return;
		init18 = true;
		sender.ResetAgent(123, sender, "alerted", 0f); // IsFieldBool
		rst18 = false;
	}
	#endregion

	bool rst19;

	#region Component 19

	/// <summary>
	/// Init flag for Tick19, separate from init13 even though both tick action 141.
	/// </summary>
	bool init19 = true;

	/// <summary>
	/// Second step of Tick21, with the same action and parameters as Tick13.
	/// </summary>
	private BehaveResult Tick19(Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);

		BehaveResult result = sender.TickAgent(141, init19, sender, "rollSpeed", 0f); // PutFieldFloat
		sender.LastTickedAction = 141; sender.LastTicked = 141;
		init19 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
			Reset19(sender);
			return BehaveResult.Success;
			case BehaveResult.Failure:
			Reset19(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Guarded reset of action 141 for Tick19.
	/// </summary>
	private void Reset19(Tree sender)
	{
		if (!rst19) return;
		init19 = true;
		sender.ResetAgent(141, sender, "rollSpeed", 0f); // PutFieldFloat
		rst19 = false;
	}
	#endregion

	bool rst20;

	#region Component 20

	/// <summary>
	/// Subtree for the last step of Tick21.
	/// </summary>
	BTSL0BehaveLibraryT60 ref20 = new BTSL0BehaveLibraryT60();

	/// <summary>
	/// Last step of Tick21. The float parameter is written into ref20 before every tick, so the
	/// subtree always starts each tick with that value.
	/// </summary>
	private BehaveResult Tick20(Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		// Reapplied each tick; a value changed inside ref20 does not survive to the next tick.
		ref20.c1p0 = 100f;

		switch (ref20.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
			Reset20(sender);
			return BehaveResult.Success;
			case BehaveResult.Failure:
			Reset20(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref20 only if Tick20 ran since the last reset.
	/// </summary>
	private void Reset20(Tree sender)
	{
		if (!rst20) return;
		ref20.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst20 = false;
	}
	#endregion

	/// <summary>
	/// Step index for Tick21, from 0 to 2.
	/// </summary>
	int idx21;
	bool rst21;

	#region Component 21

	/// <summary>
	/// Sequence of Tick18, Tick19 and Tick20. Each success moves on in the same call, a failure
	/// resets and fails, and Running holds idx21 for the next tick.
	/// </summary>
	private BehaveResult Tick21(Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);

		BehaveResult result;
		switch (idx21)
		{
			case 0: result = Tick18(sender); break;
			case 1: result = Tick19(sender); break;
			case 2: result = Tick20(sender); break;
			default:
			Reset21(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			idx21 = idx21 + 1;
			if (idx21 >= 3)
			{
				Reset21(sender);
				return BehaveResult.Success;
			}
			return Tick21(sender);
			case BehaveResult.Failure:
			Reset21(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the three steps behind their own guards and starts the sequence at Tick18 again.
	/// </summary>
	private void Reset21(Tree sender)
	{
		if (!rst21) return;
		idx21 = 0;
		Reset18(sender);
		Reset19(sender);
		Reset20(sender);
		rst21 = false;
	}
	#endregion

	/// <summary>
	/// Branch index for Tick22: 0 for Tick17, 1 for Tick21.
	/// </summary>
	int idx22;
	bool rst22;

	#region Component 22

	/// <summary>
	/// Selector between Tick17 and Tick21. Example: Tick17 fails at its Tick5 check, idx22 becomes
	/// 1, and Tick21 is ticked in the same call. If Tick21 then succeeds, Tick22 resets both
	/// branches and succeeds.
	/// </summary>
	private BehaveResult Tick22(Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);

		BehaveResult result;
		switch (idx22)
		{
			case 0: result = Tick17(sender); break;
			case 1: result = Tick21(sender); break;
			default:
			Reset22(sender);
			return BehaveResult.Failure;
		}
		switch (result)
		{
			case BehaveResult.Failure:
			idx22 = idx22 + 1;
			if (idx22 >= 2)
			{
				Reset22(sender);
				return BehaveResult.Failure;
			}
			// Recursion carries a failed first branch straight into the second within one tick.
			return Tick22(sender);
			case BehaveResult.Success:
			Reset22(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets both branches through their guarded ResetN methods.
	/// </summary>
	private void Reset22(Tree sender)
	{
		if (!rst22) return;
		idx22 = 0;
		Reset17(sender);
		Reset21(sender);
		rst22 = false;
	}
	#endregion

	/// <summary>
	/// Step index for Tick23, from 0 to 3.
	/// </summary>
	int idx23;
	bool rst23;

	#region Component 23

	/// <summary>
	/// Sequence of the three wrapper subtrees Tick2, Tick3 and Tick4 followed by the Tick22
	/// selector. Tick22 runs only after the three subtrees have succeeded in turn, and a Running
	/// from any step stops the sequence at that step until a later tick.
	/// </summary>
	private BehaveResult Tick23(Tree sender)
	{
		rst23 = true;
		SetActiveComponent(23);

		BehaveResult result;
		switch (idx23)
		{
			case 0: result = Tick2(sender); break;
			case 1: result = Tick3(sender); break;
			case 2: result = Tick4(sender); break;
			// Last step; its Success completes Tick23, and its Failure fails Tick23 even though
			// the earlier steps succeeded.
			case 3: result = Tick22(sender); break;
			default:
			Reset23(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			idx23 = idx23 + 1;
			if (idx23 >= 4)
			{
				Reset23(sender);
				return BehaveResult.Success;
			}
			return Tick23(sender);
			case BehaveResult.Failure:
			Reset23(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets all four steps, cascading into the whole Tick22 subtree.
	/// </summary>
	private void Reset23(Tree sender)
	{
		if (!rst23) return;
		idx23 = 0;
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset22(sender);
		rst23 = false;
	}
	#endregion

	/// <summary>
	/// Branch index for the root selector, from 0 to 2.
	/// </summary>
	int idx24;
	bool rst24;

	#region Component 24

	/// <summary>
	/// Root selector, entered from Tick. It tries the ref0 subtree, then the ref1 subtree, then the
	/// Tick23 sequence. A Running child fixes idx24: if Tick0 fails and Tick1 returns Running,
	/// later ticks go straight to Tick1 and Tick0 is not retried. Tick24 resets when a branch
	/// succeeds, when all three fail, or when Reset is called.
	/// </summary>
	private BehaveResult Tick24(Tree sender)
	{
		rst24 = true;
		SetActiveComponent(24);

		BehaveResult result;
		switch (idx24)
		{
			case 0: result = Tick0(sender); break;
			case 1: result = Tick1(sender); break;
			case 2: result = Tick23(sender); break;
			default:
			Reset24(sender);
			return BehaveResult.Failure;
		}
		switch (result)
		{
			case BehaveResult.Failure:
			// Advancing on Failure lets a lower-priority branch run in the same tick as the failed
			// one.
			idx24 = idx24 + 1;
			if (idx24 >= 3)
			{
				Reset24(sender);
				return BehaveResult.Failure;
			}
			return Tick24(sender);
			case BehaveResult.Success:
			Reset24(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Called from Tick24's own outcomes and from the public Reset. It cascades down every branch,
	/// and the rst flags limit real work to branches ticked since their last reset.
	/// </summary>
	private void Reset24(Tree sender)
	{
		if (!rst24) return;
		idx24 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset23(sender);
		rst24 = false;
	}
	#endregion

	#endregion

	#region Init

	/// <summary>
	/// Sets the tree's runtime fields before Init(agent). ActiveComponent is -1, which matches none
	/// of the component ids 0 to 24. ActiveContext and the ids are set to the same values Reset
	/// later restores. The agent is then passed to ReflectForwards if reflectAgent is true, and
	/// that method does nothing for a null target.
	/// </summary>
	internal BTSL0BehaveLibraryT25(IAgent agent, ICollection collection, bool reflectAgent)
	{
		// Each of the three constructors runs Core.Init first; the two-argument one gets it
		// through the chained call.
		Behave.Runtime.Core.Init();

		ActiveCollection = collection;
		ActiveContext = 85;
		LastTickedAction = LastTicked = ActiveID = 188;
		LastTickedDecorator = 189;
		ActiveComponent = -1;
		TickInit = TickActive = false;

		// Init runs before ReflectForwards, so forwards reflected from the agent are set after
		// whatever Init sets up.
		Init(agent);
		if (reflectAgent) ReflectForwards(agent);
	} internal BTSL0BehaveLibraryT25(IAgent agent, ICollection collection)
		: this(agent, collection, true) { }

	/// <summary>
	/// Only calls Core.Init and sets no collection, agent, context or forward. This is the form of
	/// constructor the refN fields here use for their own subtrees.
	/// </summary>
	internal BTSL0BehaveLibraryT25()
	{
		Behave.Runtime.Core.Init();
	}

	/// <summary>
	/// Returns all supported verbatim actions.
	/// </summary>
	static int[] sa = new int[] { 88,89,90,93,94,95,96,99,105,106,116,117,119,122,123,126,128,129,130,131,133,134,135,136,140,141,143,146,152,155,156,158,164,165,167,168,170,171,172,173,176,177,179,180,182,183,184,185,187 };
	/// <summary>
	/// Returns the ActionType enum type from BLSL0BehaveLibrary as the type behind the action ids.
	/// </summary>
	public override Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
	/// <summary>
	/// Returns the one static sa array, shared by every instance, not a copy of it.
	/// </summary>
	public override int[] SupportedActions { get { return sa; } }

	/// <summary>
	/// A constant, the same for every instance.
	/// </summary>
	public override float Frequency { get { return 20f; } }
	/// <summary>
	/// A fixed name string, which ToString also returns.
	/// </summary>
	public override string Name { get { return "SL0/0Mobs/025StrafingMob"; } }
	public override string ToString() { return Name; }

	/// <summary>
	/// A constant size reported for every instance.
	/// </summary>
	public override int DataSize { get { return 2130; } }

	/// <summary>
	/// Every TickN calls this on entry, composites included, so ActiveComponent holds the id of the
	/// TickN entered most recently. After a nested walk that is usually an inner component, not the
	/// root. Only ids 0, 1, 2, 3, 4, 8, 14 and 20, the components backed by a ref field, set
	/// ActiveReferenceTree to that subtree.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch (id)
		{
			case 0: ActiveReferenceTree = ref0; break;
			case 1: ActiveReferenceTree = ref1; break;
			case 2: ActiveReferenceTree = ref2; break;
			case 3: ActiveReferenceTree = ref3; break;
			case 4: ActiveReferenceTree = ref4; break;
			case 8: ActiveReferenceTree = ref8; break;
			case 14: ActiveReferenceTree = ref14; break;
			case 20: ActiveReferenceTree = ref20; break;
			// Any other id, such as the root selector 24 or the leaf 5, clears ActiveReferenceTree
			// so it never points at a subtree that is not running.
			default: ActiveReferenceTree = null; break;
		}
	}

	#endregion

	#region Ticking

	/// <summary>
	/// Public entry point for one tick. It stores agent and data on this tree, stamps LastTickTime,
	/// runs the root Tick24 with sender, and then clears agent and data again. TickActive is true
	/// only during the walk. A Reset called during the walk is only recorded, and it is carried out
	/// here after the result is computed but before it is returned.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// Raised before anything else so that a Reset from inside the walk sees it and defers.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// Stamped at the start of the tick from Resources.Time.
		LastTickTime = Resources.Time;
		// The TickN methods read ActiveAgent and ActiveData from sender, not from this, and leaves
		// call sender.TickAgent.
		BehaveResult result = Tick24(sender);
		ActiveData = null;
		ActiveAgent = null;
		// NewIDRequest is cleared after every tick, whatever the result.
		NewIDRequest = false;
		TickActive = false;
		// The original arguments are passed here because ActiveAgent and ActiveData were already
		// cleared above.
		if (ResetRequest) Reset(agent, sender, data);
		return result;
	}

	/// <summary>
	/// If a tick is in progress this only sets ResetRequest, which Tick carries out once the walk
	/// ends, so Reset24 cannot clear indices and flags that the running TickN chain is still using.
	/// Otherwise it clears the request, resets the whole tree through Reset24 with agent and data
	/// available, and restores the ids, the context and Node.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Deferring rather than resetting keeps a reset requested by an action from undoing the
		// idxN values in the middle of Tick24.
		if (TickActive) { ResetRequest = true; return; }
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset24(sender);
		ActiveData = null;
		ActiveAgent = null;
		// The same values the constructor sets and that TickAgent and ResetAgent leave in ActiveID
		// after each call.
		LastTickedAction = LastTicked = ActiveID = 188;
		LastTickedDecorator = 189;
		// Node is taken from NewID on every reset.
		Node = NewID;
		ActiveContext = 85;
	}

	/// <summary>
	/// Ticks one action by id. It first stores the id, the init flag and both parameters on this
	/// tree for the forwards and the agent to read, and puts ActiveID and the parameters back
	/// afterwards. For a known id, when init is true the AIF delegate runs first, and a Failure
	/// from it is returned without ticking. Otherwise the ATF delegate, or the agent's Tick if none
	/// is set, decides the result. An unknown id logs an error and returns Failure.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Starts as Success so that an unset AIF delegate does not stop the tick step.
		BehaveResult result = BehaveResult.Success;
		// TickInit lets a tick forward or the agent tell a first tick from a continued one.
		ActiveID = id; TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{
			case 88:
			{
				// The same pattern in every case below: a Running or Success from the AIF delegate
				// is discarded because the tick step overwrites result.
				if (init)
				{
					if (AIFAlertFriends != null) result = AIFAlertFriends(sender);
					// Only a Failure from the AIF step skips the tick step; the break leaves the
					// case with that Failure.
					if (result == BehaveResult.Failure) break;
				}
				// The fallback uses the agent stored on sender, not any parameter of this method.
				result = ATFAlertFriends != null ? ATFAlertFriends(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 89:
			{
				if (init)
				{
					if (AIFAnimateDead != null) result = AIFAnimateDead(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFAnimateDead != null ? ATFAnimateDead(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 90:
			{
				if (init)
				{
					if (AIFCanSeePlayer != null) result = AIFCanSeePlayer(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFCanSeePlayer != null ? ATFCanSeePlayer(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 93:
			{
				if (init)
				{
					if (AIFCleanUpDead != null) result = AIFCleanUpDead(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFCleanUpDead != null ? ATFCleanUpDead(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 94:
			{
				if (init)
				{
					if (AIFClearBlackboard != null) result = AIFClearBlackboard(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFClearBlackboard != null ? ATFClearBlackboard(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 95:
			{
				if (init)
				{
					if (AIFClearHits != null) result = AIFClearHits(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFClearHits != null ? ATFClearHits(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			// Reached from Tick7; it runs while sender.ActiveContext holds the value Tick7 set.
			case 96:
			{
				if (init)
				{
					if (AIFClearPath != null) result = AIFClearPath(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFClearPath != null ? ATFClearPath(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 99:
			{
				if (init)
				{
					if (AIFDeadManualMobs != null) result = AIFDeadManualMobs(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFDeadManualMobs != null ? ATFDeadManualMobs(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 105:
			{
				if (init)
				{
					if (AIFEnginePause != null) result = AIFEnginePause(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFEnginePause != null ? ATFEnginePause(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 106:
			{
				if (init)
				{
					if (AIFFailure != null) result = AIFFailure(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFFailure != null ? ATFFailure(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 116:
			{
				if (init)
				{
					if (AIFHasField != null) result = AIFHasField(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFHasField != null ? ATFHasField(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 117:
			{
				if (init)
				{
					if (AIFHasPath != null) result = AIFHasPath(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFHasPath != null ? ATFHasPath(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 119:
			{
				if (init)
				{
					if (AIFIntervalSwitch != null) result = AIFIntervalSwitch(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFIntervalSwitch != null ? ATFIntervalSwitch(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 122:
			{
				if (init)
				{
					if (AIFIsDead != null) result = AIFIsDead(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFIsDead != null ? ATFIsDead(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			// The action most used by this tree's leaves. Tick5, Tick6, Tick10 and Tick18 all
			// reach it, and they differ only in the field name and float they pass.
			case 123:
			{
				if (init)
				{
					if (AIFIsFieldBool != null) result = AIFIsFieldBool(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFIsFieldBool != null ? ATFIsFieldBool(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 126:
			{
				if (init)
				{
					if (AIFIsStunned != null) result = AIFIsStunned(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFIsStunned != null ? ATFIsStunned(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 128:
			{
				if (init)
				{
					if (AIFNextPathTarget != null) result = AIFNextPathTarget(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFNextPathTarget != null ? ATFNextPathTarget(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 129:
			{
				if (init)
				{
					if (AIFPathCompleted != null) result = AIFPathCompleted(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFPathCompleted != null ? ATFPathCompleted(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 130:
			{
				if (init)
				{
					if (AIFPathToTarget != null) result = AIFPathToTarget(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFPathToTarget != null ? ATFPathToTarget(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 131:
			{
				if (init)
				{
					if (AIFPersistShake != null) result = AIFPersistShake(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFPersistShake != null ? ATFPersistShake(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 133:
			{
				if (init)
				{
					if (AIFPlayMobSound != null) result = AIFPlayMobSound(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFPlayMobSound != null ? ATFPlayMobSound(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 134:
			{
				if (init)
				{
					if (AIFPollMobHit != null) result = AIFPollMobHit(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFPollMobHit != null ? ATFPollMobHit(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 135:
			{
				if (init)
				{
					if (AIFPollPlayer != null) result = AIFPollPlayer(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFPollPlayer != null ? ATFPollPlayer(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 136:
			{
				if (init)
				{
					if (AIFPollPlayerCone != null) result = AIFPollPlayerCone(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFPollPlayerCone != null ? ATFPollPlayerCone(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 140:
			{
				if (init)
				{
					if (AIFPutFieldBool != null) result = AIFPutFieldBool(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFPutFieldBool != null ? ATFPutFieldBool(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			// Tick13 and Tick19 both reach this case with "rollSpeed" and 0f, each with its own
			// init flag.
			case 141:
			{
				if (init)
				{
					if (AIFPutFieldFloat != null) result = AIFPutFieldFloat(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFPutFieldFloat != null ? ATFPutFieldFloat(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 143:
			{
				if (init)
				{
					if (AIFRandomWait != null) result = AIFRandomWait(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFRandomWait != null ? ATFRandomWait(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 146:
			{
				if (init)
				{
					if (AIFRemoveField != null) result = AIFRemoveField(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFRemoveField != null ? ATFRemoveField(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 152:
			{
				if (init)
				{
					if (AIFRotateToTarget != null) result = AIFRotateToTarget(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFRotateToTarget != null ? ATFRotateToTarget(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 155:
			{
				if (init)
				{
					if (AIFSetAlert != null) result = AIFSetAlert(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFSetAlert != null ? ATFSetAlert(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 156:
			{
				if (init)
				{
					if (AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFSetTargetAsPlayer != null ? ATFSetTargetAsPlayer(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 158:
			{
				if (init)
				{
					if (AIFSetTargetAsRandomPathnode != null) result = AIFSetTargetAsRandomPathnode(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFSetTargetAsRandomPathnode != null ? ATFSetTargetAsRandomPathnode(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 164:
			{
				if (init)
				{
					if (AIFSplode != null) result = AIFSplode(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFSplode != null ? ATFSplode(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 165:
			{
				if (init)
				{
					if (AIFStartBoosting != null) result = AIFStartBoosting(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFStartBoosting != null ? ATFStartBoosting(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 167:
			{
				if (init)
				{
					if (AIFStartShooting != null) result = AIFStartShooting(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFStartShooting != null ? ATFStartShooting(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			// Reached from Tick12 with "boosting" as the string parameter.
			case 168:
			{
				if (init)
				{
					if (AIFStopBoosting != null) result = AIFStopBoosting(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFStopBoosting != null ? ATFStopBoosting(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 170:
			{
				if (init)
				{
					if (AIFStopRotating != null) result = AIFStopRotating(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFStopRotating != null ? ATFStopRotating(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			// Reached from Tick11 with an empty string parameter.
			case 171:
			{
				if (init)
				{
					if (AIFStopShooting != null) result = AIFStopShooting(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFStopShooting != null ? ATFStopShooting(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 172:
			{
				if (init)
				{
					if (AIFStopThrusting != null) result = AIFStopThrusting(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFStopThrusting != null ? ATFStopThrusting(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 173:
			{
				if (init)
				{
					if (AIFSuccess != null) result = AIFSuccess(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFSuccess != null ? ATFSuccess(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 176:
			{
				if (init)
				{
					if (AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFTargetDistanceGreaterThan != null ? ATFTargetDistanceGreaterThan(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 177:
			{
				if (init)
				{
					if (AIFTargetInAngle != null) result = AIFTargetInAngle(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFTargetInAngle != null ? ATFTargetInAngle(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 179:
			{
				if (init)
				{
					if (AIFTargetVisible != null) result = AIFTargetVisible(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFTargetVisible != null ? ATFTargetVisible(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 180:
			{
				if (init)
				{
					if (AIFThrustAwayFromTarget != null) result = AIFThrustAwayFromTarget(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFThrustAwayFromTarget != null ? ATFThrustAwayFromTarget(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 182:
			{
				if (init)
				{
					if (AIFThrustToTarget != null) result = AIFThrustToTarget(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFThrustToTarget != null ? ATFThrustToTarget(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 183:
			{
				if (init)
				{
					if (AIFToggleShields != null) result = AIFToggleShields(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFToggleShields != null ? ATFToggleShields(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 184:
			{
				if (init)
				{
					if (AIFToggleSounds != null) result = AIFToggleSounds(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFToggleSounds != null ? ATFToggleSounds(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 185:
			{
				if (init)
				{
					if (AIFWait != null) result = AIFWait(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFWait != null ? ATFWait(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			case 187:
			{
				if (init)
				{
					if (AIFWeaponTargetInAngle != null) result = AIFWeaponTargetInAngle(sender);
					if (result == BehaveResult.Failure) break;
				}
				result = ATFWeaponTargetInAngle != null ? ATFWeaponTargetInAngle(sender) : sender.ActiveAgent.Tick(sender);
				break;
			}
			// Ids with no case end here. The error is logged with the id and Failure is returned
			// without touching any delegate or the agent.
			default:
			{
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;
			}
		}
		// Every path reaches this line, the default case included, so the next action never sees
		// the parameters of this one.
		ActiveID = 188; ActiveStringParameter = string.Empty; ActiveFloatParameter = 0f;
		return result;
	}

	/// <summary>
	/// Reset counterpart of TickAgent. It stores the id and parameters, calls the ARF delegate for
	/// the id or else the agent's Reset, and then restores ActiveID and clears the parameters.
	/// Unlike TickAgent, an unknown id is ignored without logging.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{
			// Each case has the same form: a stored ARF delegate replaces the agent's Reset
			// entirely for that id.
			case 88: if (ARFAlertFriends != null) ARFAlertFriends(sender); else sender.ActiveAgent.Reset(sender); break;
			case 89: if (ARFAnimateDead != null) ARFAnimateDead(sender); else sender.ActiveAgent.Reset(sender); break;
			case 90: if (ARFCanSeePlayer != null) ARFCanSeePlayer(sender); else sender.ActiveAgent.Reset(sender); break;
			case 93: if (ARFCleanUpDead != null) ARFCleanUpDead(sender); else sender.ActiveAgent.Reset(sender); break;
			case 94: if (ARFClearBlackboard != null) ARFClearBlackboard(sender); else sender.ActiveAgent.Reset(sender); break;
			case 95: if (ARFClearHits != null) ARFClearHits(sender); else sender.ActiveAgent.Reset(sender); break;
			case 96: if (ARFClearPath != null) ARFClearPath(sender); else sender.ActiveAgent.Reset(sender); break;
			case 99: if (ARFDeadManualMobs != null) ARFDeadManualMobs(sender); else sender.ActiveAgent.Reset(sender); break;
			case 105: if (ARFEnginePause != null) ARFEnginePause(sender); else sender.ActiveAgent.Reset(sender); break;
			case 106: if (ARFFailure != null) ARFFailure(sender); else sender.ActiveAgent.Reset(sender); break;
			case 116: if (ARFHasField != null) ARFHasField(sender); else sender.ActiveAgent.Reset(sender); break;
			case 117: if (ARFHasPath != null) ARFHasPath(sender); else sender.ActiveAgent.Reset(sender); break;
			case 119: if (ARFIntervalSwitch != null) ARFIntervalSwitch(sender); else sender.ActiveAgent.Reset(sender); break;
			case 122: if (ARFIsDead != null) ARFIsDead(sender); else sender.ActiveAgent.Reset(sender); break;
			case 123: if (ARFIsFieldBool != null) ARFIsFieldBool(sender); else sender.ActiveAgent.Reset(sender); break;
			case 126: if (ARFIsStunned != null) ARFIsStunned(sender); else sender.ActiveAgent.Reset(sender); break;
			case 128: if (ARFNextPathTarget != null) ARFNextPathTarget(sender); else sender.ActiveAgent.Reset(sender); break;
			case 129: if (ARFPathCompleted != null) ARFPathCompleted(sender); else sender.ActiveAgent.Reset(sender); break;
			case 130: if (ARFPathToTarget != null) ARFPathToTarget(sender); else sender.ActiveAgent.Reset(sender); break;
			case 131: if (ARFPersistShake != null) ARFPersistShake(sender); else sender.ActiveAgent.Reset(sender); break;
			case 133: if (ARFPlayMobSound != null) ARFPlayMobSound(sender); else sender.ActiveAgent.Reset(sender); break;
			case 134: if (ARFPollMobHit != null) ARFPollMobHit(sender); else sender.ActiveAgent.Reset(sender); break;
			case 135: if (ARFPollPlayer != null) ARFPollPlayer(sender); else sender.ActiveAgent.Reset(sender); break;
			case 136: if (ARFPollPlayerCone != null) ARFPollPlayerCone(sender); else sender.ActiveAgent.Reset(sender); break;
			case 140: if (ARFPutFieldBool != null) ARFPutFieldBool(sender); else sender.ActiveAgent.Reset(sender); break;
			case 141: if (ARFPutFieldFloat != null) ARFPutFieldFloat(sender); else sender.ActiveAgent.Reset(sender); break;
			case 143: if (ARFRandomWait != null) ARFRandomWait(sender); else sender.ActiveAgent.Reset(sender); break;
			case 146: if (ARFRemoveField != null) ARFRemoveField(sender); else sender.ActiveAgent.Reset(sender); break;
			case 152: if (ARFRotateToTarget != null) ARFRotateToTarget(sender); else sender.ActiveAgent.Reset(sender); break;
			case 155: if (ARFSetAlert != null) ARFSetAlert(sender); else sender.ActiveAgent.Reset(sender); break;
			case 156: if (ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender); else sender.ActiveAgent.Reset(sender); break;
			case 158: if (ARFSetTargetAsRandomPathnode != null) ARFSetTargetAsRandomPathnode(sender); else sender.ActiveAgent.Reset(sender); break;
			case 164: if (ARFSplode != null) ARFSplode(sender); else sender.ActiveAgent.Reset(sender); break;
			case 165: if (ARFStartBoosting != null) ARFStartBoosting(sender); else sender.ActiveAgent.Reset(sender); break;
			case 167: if (ARFStartShooting != null) ARFStartShooting(sender); else sender.ActiveAgent.Reset(sender); break;
			case 168: if (ARFStopBoosting != null) ARFStopBoosting(sender); else sender.ActiveAgent.Reset(sender); break;
			case 170: if (ARFStopRotating != null) ARFStopRotating(sender); else sender.ActiveAgent.Reset(sender); break;
			case 171: if (ARFStopShooting != null) ARFStopShooting(sender); else sender.ActiveAgent.Reset(sender); break;
			case 172: if (ARFStopThrusting != null) ARFStopThrusting(sender); else sender.ActiveAgent.Reset(sender); break;
			case 173: if (ARFSuccess != null) ARFSuccess(sender); else sender.ActiveAgent.Reset(sender); break;
			case 176: if (ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan(sender); else sender.ActiveAgent.Reset(sender); break;
			case 177: if (ARFTargetInAngle != null) ARFTargetInAngle(sender); else sender.ActiveAgent.Reset(sender); break;
			case 179: if (ARFTargetVisible != null) ARFTargetVisible(sender); else sender.ActiveAgent.Reset(sender); break;
			case 180: if (ARFThrustAwayFromTarget != null) ARFThrustAwayFromTarget(sender); else sender.ActiveAgent.Reset(sender); break;
			case 182: if (ARFThrustToTarget != null) ARFThrustToTarget(sender); else sender.ActiveAgent.Reset(sender); break;
			case 183: if (ARFToggleShields != null) ARFToggleShields(sender); else sender.ActiveAgent.Reset(sender); break;
			case 184: if (ARFToggleSounds != null) ARFToggleSounds(sender); else sender.ActiveAgent.Reset(sender); break;
			case 185: if (ARFWait != null) ARFWait(sender); else sender.ActiveAgent.Reset(sender); break;
			case 187: if (ARFWeaponTargetInAngle != null) ARFWeaponTargetInAngle(sender); else sender.ActiveAgent.Reset(sender); break;
			// Unknown ids do nothing here, but still pass through the restore below.
			default: break;
		}
		// Leaves the same state as the end of TickAgent.
		ActiveID = 188; ActiveStringParameter = string.Empty; ActiveFloatParameter = 0f;
	}

	#endregion
	#region Set Forwards

	/// <summary>
	/// Stores the delegate in the AIF slot for the id, replacing any earlier one rather than
	/// combining with it; passing null empties the slot. Returns true for ids listed in sa and
	/// false, storing nothing, for any other id.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch (id)
		{
			case 88: AIFAlertFriends = forward; break;
			case 89: AIFAnimateDead = forward; break;
			case 90: AIFCanSeePlayer = forward; break;
			case 93: AIFCleanUpDead = forward; break;
			case 94: AIFClearBlackboard = forward; break;
			case 95: AIFClearHits = forward; break;
			case 96: AIFClearPath = forward; break;
			case 99: AIFDeadManualMobs = forward; break;
			case 105: AIFEnginePause = forward; break;
			case 106: AIFFailure = forward; break;
			case 116: AIFHasField = forward; break;
			case 117: AIFHasPath = forward; break;
			case 119: AIFIntervalSwitch = forward; break;
			case 122: AIFIsDead = forward; break;
			case 123: AIFIsFieldBool = forward; break;
			case 126: AIFIsStunned = forward; break;
			case 128: AIFNextPathTarget = forward; break;
			case 129: AIFPathCompleted = forward; break;
			case 130: AIFPathToTarget = forward; break;
			case 131: AIFPersistShake = forward; break;
			case 133: AIFPlayMobSound = forward; break;
			case 134: AIFPollMobHit = forward; break;
			case 135: AIFPollPlayer = forward; break;
			case 136: AIFPollPlayerCone = forward; break;
			case 140: AIFPutFieldBool = forward; break;
			case 141: AIFPutFieldFloat = forward; break;
			case 143: AIFRandomWait = forward; break;
			case 146: AIFRemoveField = forward; break;
			case 152: AIFRotateToTarget = forward; break;
			case 155: AIFSetAlert = forward; break;
			case 156: AIFSetTargetAsPlayer = forward; break;
			case 158: AIFSetTargetAsRandomPathnode = forward; break;
			case 164: AIFSplode = forward; break;
			case 165: AIFStartBoosting = forward; break;
			case 167: AIFStartShooting = forward; break;
			case 168: AIFStopBoosting = forward; break;
			case 170: AIFStopRotating = forward; break;
			case 171: AIFStopShooting = forward; break;
			case 172: AIFStopThrusting = forward; break;
			case 173: AIFSuccess = forward; break;
			case 176: AIFTargetDistanceGreaterThan = forward; break;
			case 177: AIFTargetInAngle = forward; break;
			case 179: AIFTargetVisible = forward; break;
			case 180: AIFThrustAwayFromTarget = forward; break;
			case 182: AIFThrustToTarget = forward; break;
			case 183: AIFToggleShields = forward; break;
			case 184: AIFToggleSounds = forward; break;
			case 185: AIFWait = forward; break;
			case 187: AIFWeaponTargetInAngle = forward; break;
			// A false result means the id has no slot in this tree.
			default: return false;
		}
		return true;
	}

	/// <summary>
	/// Same as SetInitForward for the ATF slots. Once one is stored, TickAgent no longer calls the
	/// agent's Tick for that id.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch (id)
		{
			case 88: ATFAlertFriends = forward; break;
			case 89: ATFAnimateDead = forward; break;
			case 90: ATFCanSeePlayer = forward; break;
			case 93: ATFCleanUpDead = forward; break;
			case 94: ATFClearBlackboard = forward; break;
			case 95: ATFClearHits = forward; break;
			case 96: ATFClearPath = forward; break;
			case 99: ATFDeadManualMobs = forward; break;
			case 105: ATFEnginePause = forward; break;
			case 106: ATFFailure = forward; break;
			case 116: ATFHasField = forward; break;
			case 117: ATFHasPath = forward; break;
			case 119: ATFIntervalSwitch = forward; break;
			case 122: ATFIsDead = forward; break;
			case 123: ATFIsFieldBool = forward; break;
			case 126: ATFIsStunned = forward; break;
			case 128: ATFNextPathTarget = forward; break;
			case 129: ATFPathCompleted = forward; break;
			case 130: ATFPathToTarget = forward; break;
			case 131: ATFPersistShake = forward; break;
			case 133: ATFPlayMobSound = forward; break;
			case 134: ATFPollMobHit = forward; break;
			case 135: ATFPollPlayer = forward; break;
			case 136: ATFPollPlayerCone = forward; break;
			case 140: ATFPutFieldBool = forward; break;
			case 141: ATFPutFieldFloat = forward; break;
			case 143: ATFRandomWait = forward; break;
			case 146: ATFRemoveField = forward; break;
			case 152: ATFRotateToTarget = forward; break;
			case 155: ATFSetAlert = forward; break;
			case 156: ATFSetTargetAsPlayer = forward; break;
			case 158: ATFSetTargetAsRandomPathnode = forward; break;
			case 164: ATFSplode = forward; break;
			case 165: ATFStartBoosting = forward; break;
			case 167: ATFStartShooting = forward; break;
			case 168: ATFStopBoosting = forward; break;
			case 170: ATFStopRotating = forward; break;
			case 171: ATFStopShooting = forward; break;
			case 172: ATFStopThrusting = forward; break;
			case 173: ATFSuccess = forward; break;
			case 176: ATFTargetDistanceGreaterThan = forward; break;
			case 177: ATFTargetInAngle = forward; break;
			case 179: ATFTargetVisible = forward; break;
			case 180: ATFThrustAwayFromTarget = forward; break;
			case 182: ATFThrustToTarget = forward; break;
			case 183: ATFToggleShields = forward; break;
			case 184: ATFToggleSounds = forward; break;
			case 185: ATFWait = forward; break;
			case 187: ATFWeaponTargetInAngle = forward; break;
			default: return false;
		}
		return true;
	}

	/// <summary>
	/// Same as the other setters for the ARF slots, which ResetAgent calls in place of the agent's
	/// Reset.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch (id)
		{
			case 88: ARFAlertFriends = forward; break;
			case 89: ARFAnimateDead = forward; break;
			case 90: ARFCanSeePlayer = forward; break;
			case 93: ARFCleanUpDead = forward; break;
			case 94: ARFClearBlackboard = forward; break;
			case 95: ARFClearHits = forward; break;
			case 96: ARFClearPath = forward; break;
			case 99: ARFDeadManualMobs = forward; break;
			case 105: ARFEnginePause = forward; break;
			case 106: ARFFailure = forward; break;
			case 116: ARFHasField = forward; break;
			case 117: ARFHasPath = forward; break;
			case 119: ARFIntervalSwitch = forward; break;
			case 122: ARFIsDead = forward; break;
			case 123: ARFIsFieldBool = forward; break;
			case 126: ARFIsStunned = forward; break;
			case 128: ARFNextPathTarget = forward; break;
			case 129: ARFPathCompleted = forward; break;
			case 130: ARFPathToTarget = forward; break;
			case 131: ARFPersistShake = forward; break;
			case 133: ARFPlayMobSound = forward; break;
			case 134: ARFPollMobHit = forward; break;
			case 135: ARFPollPlayer = forward; break;
			case 136: ARFPollPlayerCone = forward; break;
			case 140: ARFPutFieldBool = forward; break;
			case 141: ARFPutFieldFloat = forward; break;
			case 143: ARFRandomWait = forward; break;
			case 146: ARFRemoveField = forward; break;
			case 152: ARFRotateToTarget = forward; break;
			case 155: ARFSetAlert = forward; break;
			case 156: ARFSetTargetAsPlayer = forward; break;
			case 158: ARFSetTargetAsRandomPathnode = forward; break;
			case 164: ARFSplode = forward; break;
			case 165: ARFStartBoosting = forward; break;
			case 167: ARFStartShooting = forward; break;
			case 168: ARFStopBoosting = forward; break;
			case 170: ARFStopRotating = forward; break;
			case 171: ARFStopShooting = forward; break;
			case 172: ARFStopThrusting = forward; break;
			case 173: ARFSuccess = forward; break;
			case 176: ARFTargetDistanceGreaterThan = forward; break;
			case 177: ARFTargetInAngle = forward; break;
			case 179: ARFTargetVisible = forward; break;
			case 180: ARFThrustAwayFromTarget = forward; break;
			case 182: ARFThrustToTarget = forward; break;
			case 183: ARFToggleShields = forward; break;
			case 184: ARFToggleSounds = forward; break;
			case 185: ARFWait = forward; break;
			case 187: ARFWeaponTargetInAngle = forward; break;
			default: return false;
		}
		return true;
	}
	#endregion
	#region Deconstructors

	/// <summary>
	/// Passes every AIF, ATF and ARF field by reference, with target, to Resources.ClearDelegate.
	/// This covers every slot the three setters can fill, and the by-reference call lets the helper
	/// replace the stored delegate in place.
	/// </summary>
	public override void ResetForwards(object target)
	{
		// Goes through each action in the same order as the field declarations, three calls per
		// action.
		Resources.ClearDelegate<TickForward>(ref AIFAlertFriends, target);
		Resources.ClearDelegate<TickForward>(ref ATFAlertFriends, target);
		Resources.ClearDelegate<ResetForward>(ref ARFAlertFriends, target);
		Resources.ClearDelegate<TickForward>(ref AIFAnimateDead, target);
		Resources.ClearDelegate<TickForward>(ref ATFAnimateDead, target);
		Resources.ClearDelegate<ResetForward>(ref ARFAnimateDead, target);
		Resources.ClearDelegate<TickForward>(ref AIFCanSeePlayer, target);
		Resources.ClearDelegate<TickForward>(ref ATFCanSeePlayer, target);
		Resources.ClearDelegate<ResetForward>(ref ARFCanSeePlayer, target);
		Resources.ClearDelegate<TickForward>(ref AIFCleanUpDead, target);
		Resources.ClearDelegate<TickForward>(ref ATFCleanUpDead, target);
		Resources.ClearDelegate<ResetForward>(ref ARFCleanUpDead, target);
		Resources.ClearDelegate<TickForward>(ref AIFClearBlackboard, target);
		Resources.ClearDelegate<TickForward>(ref ATFClearBlackboard, target);
		Resources.ClearDelegate<ResetForward>(ref ARFClearBlackboard, target);
		Resources.ClearDelegate<TickForward>(ref AIFClearHits, target);
		Resources.ClearDelegate<TickForward>(ref ATFClearHits, target);
		Resources.ClearDelegate<ResetForward>(ref ARFClearHits, target);
		Resources.ClearDelegate<TickForward>(ref AIFClearPath, target);
		Resources.ClearDelegate<TickForward>(ref ATFClearPath, target);
		Resources.ClearDelegate<ResetForward>(ref ARFClearPath, target);
		Resources.ClearDelegate<TickForward>(ref AIFDeadManualMobs, target);
		Resources.ClearDelegate<TickForward>(ref ATFDeadManualMobs, target);
		Resources.ClearDelegate<ResetForward>(ref ARFDeadManualMobs, target);
		Resources.ClearDelegate<TickForward>(ref AIFEnginePause, target);
		Resources.ClearDelegate<TickForward>(ref ATFEnginePause, target);
		Resources.ClearDelegate<ResetForward>(ref ARFEnginePause, target);
		Resources.ClearDelegate<TickForward>(ref AIFFailure, target);
		Resources.ClearDelegate<TickForward>(ref ATFFailure, target);
		Resources.ClearDelegate<ResetForward>(ref ARFFailure, target);
		Resources.ClearDelegate<TickForward>(ref AIFHasField, target);
		Resources.ClearDelegate<TickForward>(ref ATFHasField, target);
		Resources.ClearDelegate<ResetForward>(ref ARFHasField, target);
		Resources.ClearDelegate<TickForward>(ref AIFHasPath, target);
		Resources.ClearDelegate<TickForward>(ref ATFHasPath, target);
		Resources.ClearDelegate<ResetForward>(ref ARFHasPath, target);
		Resources.ClearDelegate<TickForward>(ref AIFIntervalSwitch, target);
		Resources.ClearDelegate<TickForward>(ref ATFIntervalSwitch, target);
		Resources.ClearDelegate<ResetForward>(ref ARFIntervalSwitch, target);
		Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);
		Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);
		Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);
		Resources.ClearDelegate<TickForward>(ref AIFIsFieldBool, target);
		Resources.ClearDelegate<TickForward>(ref ATFIsFieldBool, target);
		Resources.ClearDelegate<ResetForward>(ref ARFIsFieldBool, target);
		Resources.ClearDelegate<TickForward>(ref AIFIsStunned, target);
		Resources.ClearDelegate<TickForward>(ref ATFIsStunned, target);
		Resources.ClearDelegate<ResetForward>(ref ARFIsStunned, target);
		Resources.ClearDelegate<TickForward>(ref AIFNextPathTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFNextPathTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFNextPathTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFPathCompleted, target);
		Resources.ClearDelegate<TickForward>(ref ATFPathCompleted, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPathCompleted, target);
		Resources.ClearDelegate<TickForward>(ref AIFPathToTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFPathToTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPathToTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFPersistShake, target);
		Resources.ClearDelegate<TickForward>(ref ATFPersistShake, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPersistShake, target);
		Resources.ClearDelegate<TickForward>(ref AIFPlayMobSound, target);
		Resources.ClearDelegate<TickForward>(ref ATFPlayMobSound, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPlayMobSound, target);
		Resources.ClearDelegate<TickForward>(ref AIFPollMobHit, target);
		Resources.ClearDelegate<TickForward>(ref ATFPollMobHit, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPollMobHit, target);
		Resources.ClearDelegate<TickForward>(ref AIFPollPlayer, target);
		Resources.ClearDelegate<TickForward>(ref ATFPollPlayer, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPollPlayer, target);
		Resources.ClearDelegate<TickForward>(ref AIFPollPlayerCone, target);
		Resources.ClearDelegate<TickForward>(ref ATFPollPlayerCone, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPollPlayerCone, target);
		Resources.ClearDelegate<TickForward>(ref AIFPutFieldBool, target);
		Resources.ClearDelegate<TickForward>(ref ATFPutFieldBool, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPutFieldBool, target);
		Resources.ClearDelegate<TickForward>(ref AIFPutFieldFloat, target);
		Resources.ClearDelegate<TickForward>(ref ATFPutFieldFloat, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPutFieldFloat, target);
		Resources.ClearDelegate<TickForward>(ref AIFRandomWait, target);
		Resources.ClearDelegate<TickForward>(ref ATFRandomWait, target);
		Resources.ClearDelegate<ResetForward>(ref ARFRandomWait, target);
		Resources.ClearDelegate<TickForward>(ref AIFRemoveField, target);
		Resources.ClearDelegate<TickForward>(ref ATFRemoveField, target);
		Resources.ClearDelegate<ResetForward>(ref ARFRemoveField, target);
		Resources.ClearDelegate<TickForward>(ref AIFRotateToTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFRotateToTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFRotateToTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFSetAlert, target);
		Resources.ClearDelegate<TickForward>(ref ATFSetAlert, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSetAlert, target);
		Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsPlayer, target);
		Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsPlayer, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsPlayer, target);
		Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate<TickForward>(ref AIFSplode, target);
		Resources.ClearDelegate<TickForward>(ref ATFSplode, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSplode, target);
		Resources.ClearDelegate<TickForward>(ref AIFStartBoosting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStartBoosting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStartBoosting, target);
		Resources.ClearDelegate<TickForward>(ref AIFStartShooting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStartShooting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStartShooting, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopBoosting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopBoosting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopBoosting, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopRotating, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopRotating, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopRotating, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopShooting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopShooting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopShooting, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopThrusting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopThrusting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopThrusting, target);
		Resources.ClearDelegate<TickForward>(ref AIFSuccess, target);
		Resources.ClearDelegate<TickForward>(ref ATFSuccess, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSuccess, target);
		Resources.ClearDelegate<TickForward>(ref AIFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<TickForward>(ref ATFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<ResetForward>(ref ARFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<TickForward>(ref AIFTargetInAngle, target);
		Resources.ClearDelegate<TickForward>(ref ATFTargetInAngle, target);
		Resources.ClearDelegate<ResetForward>(ref ARFTargetInAngle, target);
		Resources.ClearDelegate<TickForward>(ref AIFTargetVisible, target);
		Resources.ClearDelegate<TickForward>(ref ATFTargetVisible, target);
		Resources.ClearDelegate<ResetForward>(ref ARFTargetVisible, target);
		Resources.ClearDelegate<TickForward>(ref AIFThrustAwayFromTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFThrustAwayFromTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFThrustAwayFromTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFThrustToTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFThrustToTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFThrustToTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFToggleShields, target);
		Resources.ClearDelegate<TickForward>(ref ATFToggleShields, target);
		Resources.ClearDelegate<ResetForward>(ref ARFToggleShields, target);
		Resources.ClearDelegate<TickForward>(ref AIFToggleSounds, target);
		Resources.ClearDelegate<TickForward>(ref ATFToggleSounds, target);
		Resources.ClearDelegate<ResetForward>(ref ARFToggleSounds, target);
		Resources.ClearDelegate<TickForward>(ref AIFWait, target);
		Resources.ClearDelegate<TickForward>(ref ATFWait, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
		Resources.ClearDelegate<TickForward>(ref AIFWeaponTargetInAngle, target);
		Resources.ClearDelegate<TickForward>(ref ATFWeaponTargetInAngle, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWeaponTargetInAngle, target);
	}
	#endregion

	#region Reflectors

	/// <summary>
	/// Calls the three-argument ReflectForwards overload once for each supported id, pairing it
	/// with the action's name followed by "Action". The constructor calls this with the agent when
	/// reflectAgent is true.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// A null target skips every call, so nothing changes.
		if (target != null)
		{
			// These ids match sa and the cases in TickAgent, ResetAgent and the three setters; a
			// new action needs an entry in all of them.
			ReflectForwards(target, 88, "AlertFriendsAction");
			ReflectForwards(target, 89, "AnimateDeadAction");
			ReflectForwards(target, 90, "CanSeePlayerAction");
			ReflectForwards(target, 93, "CleanUpDeadAction");
			ReflectForwards(target, 94, "ClearBlackboardAction");
			ReflectForwards(target, 95, "ClearHitsAction");
			ReflectForwards(target, 96, "ClearPathAction");
			ReflectForwards(target, 99, "DeadManualMobsAction");
			ReflectForwards(target, 105, "EnginePauseAction");
			ReflectForwards(target, 106, "FailureAction");
			ReflectForwards(target, 116, "HasFieldAction");
			ReflectForwards(target, 117, "HasPathAction");
			ReflectForwards(target, 119, "IntervalSwitchAction");
			ReflectForwards(target, 122, "IsDeadAction");
			ReflectForwards(target, 123, "IsFieldBoolAction");
			ReflectForwards(target, 126, "IsStunnedAction");
			ReflectForwards(target, 128, "NextPathTargetAction");
			ReflectForwards(target, 129, "PathCompletedAction");
			ReflectForwards(target, 130, "PathToTargetAction");
			ReflectForwards(target, 131, "PersistShakeAction");
			ReflectForwards(target, 133, "PlayMobSoundAction");
			ReflectForwards(target, 134, "PollMobHitAction");
			ReflectForwards(target, 135, "PollPlayerAction");
			ReflectForwards(target, 136, "PollPlayerConeAction");
			ReflectForwards(target, 140, "PutFieldBoolAction");
			ReflectForwards(target, 141, "PutFieldFloatAction");
			ReflectForwards(target, 143, "RandomWaitAction");
			ReflectForwards(target, 146, "RemoveFieldAction");
			ReflectForwards(target, 152, "RotateToTargetAction");
			ReflectForwards(target, 155, "SetAlertAction");
			ReflectForwards(target, 156, "SetTargetAsPlayerAction");
			ReflectForwards(target, 158, "SetTargetAsRandomPathnodeAction");
			ReflectForwards(target, 164, "SplodeAction");
			ReflectForwards(target, 165, "StartBoostingAction");
			ReflectForwards(target, 167, "StartShootingAction");
			ReflectForwards(target, 168, "StopBoostingAction");
			ReflectForwards(target, 170, "StopRotatingAction");
			ReflectForwards(target, 171, "StopShootingAction");
			ReflectForwards(target, 172, "StopThrustingAction");
			ReflectForwards(target, 173, "SuccessAction");
			ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
			ReflectForwards(target, 177, "TargetInAngleAction");
			ReflectForwards(target, 179, "TargetVisibleAction");
			ReflectForwards(target, 180, "ThrustAwayFromTargetAction");
			ReflectForwards(target, 182, "ThrustToTargetAction");
			ReflectForwards(target, 183, "ToggleShieldsAction");
			ReflectForwards(target, 184, "ToggleSoundsAction");
			ReflectForwards(target, 185, "WaitAction");
			ReflectForwards(target, 187, "WeaponTargetInAngleAction");
		}
	}
	#endregion
}
