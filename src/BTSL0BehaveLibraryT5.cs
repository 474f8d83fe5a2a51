/// <summary>
/// Evaluates one fixed behaviour tree for an agent. Tick runs the root selector Tick40, and the
/// nested TickN methods act as sequences, selectors, leaf actions or calls into nine embedded
/// sub-tree objects, with matching ResetN methods unwinding them. Per-node idx, rst and init fields
/// persist between ticks, so a child that returns Running is resumed on the next Tick without
/// re-running its earlier siblings. Leaf nodes hand an action id plus a string and float parameter
/// to sender.TickAgent, which calls the delegates installed by the SetXForward methods or
/// ReflectForwards, or else the agent's own Tick. A Reset that arrives during a tick is deferred
/// until Tick finishes.
/// </summary>
public class BTSL0BehaveLibraryT5 : Behave.Runtime.Tree
{
	/// <summary>
	/// Each action id has three optional delegates, picked by the switches in TickAgent and
	/// ResetAgent. The AIF one runs only when a leaf passes init as true, and it can end the call
	/// by returning Failure. The ATF one produces the tick result, and the ARF one handles
	/// ResetAgent. A null ATF or ARF makes the dispatch call the agent's own Tick or Reset instead,
	/// while a null AIF just skips the init step.
	/// </summary>
	private Behave.Runtime.TickForward AIFAlertFriends;
	private Behave.Runtime.TickForward ATFAlertFriends;
	private Behave.Runtime.ResetForward ARFAlertFriends;
	private Behave.Runtime.TickForward AIFAnimateDead;
	private Behave.Runtime.TickForward ATFAnimateDead;
	private Behave.Runtime.ResetForward ARFAnimateDead;
	private Behave.Runtime.TickForward AIFCanSeePlayer;
	private Behave.Runtime.TickForward ATFCanSeePlayer;
	private Behave.Runtime.ResetForward ARFCanSeePlayer;
	private Behave.Runtime.TickForward AIFCleanUpDead;
	private Behave.Runtime.TickForward ATFCleanUpDead;
	private Behave.Runtime.ResetForward ARFCleanUpDead;
	private Behave.Runtime.TickForward AIFClearBlackboard;
	private Behave.Runtime.TickForward ATFClearBlackboard;
	private Behave.Runtime.ResetForward ARFClearBlackboard;
	private Behave.Runtime.TickForward AIFClearHits;
	private Behave.Runtime.TickForward ATFClearHits;
	private Behave.Runtime.ResetForward ARFClearHits;
	/// <summary>
	/// Slots for action 96, which Tick7 passes with the string "coverPath".
	/// </summary>
	private Behave.Runtime.TickForward AIFClearPath;
	private Behave.Runtime.TickForward ATFClearPath;
	private Behave.Runtime.ResetForward ARFClearPath;
	private Behave.Runtime.TickForward AIFDeadManualMobs;
	private Behave.Runtime.TickForward ATFDeadManualMobs;
	private Behave.Runtime.ResetForward ARFDeadManualMobs;
	private Behave.Runtime.TickForward AIFEnginePause;
	private Behave.Runtime.TickForward ATFEnginePause;
	private Behave.Runtime.ResetForward ARFEnginePause;
	private Behave.Runtime.TickForward AIFFailure;
	private Behave.Runtime.TickForward ATFFailure;
	private Behave.Runtime.ResetForward ARFFailure;
	private Behave.Runtime.TickForward AIFHasField;
	private Behave.Runtime.TickForward ATFHasField;
	private Behave.Runtime.ResetForward ARFHasField;
	private Behave.Runtime.TickForward AIFHasPath;
	private Behave.Runtime.TickForward ATFHasPath;
	private Behave.Runtime.ResetForward ARFHasPath;
	private Behave.Runtime.TickForward AIFIsDead;
	private Behave.Runtime.TickForward ATFIsDead;
	private Behave.Runtime.ResetForward ARFIsDead;
	/// <summary>
	/// Slots for action 123, the id used most by this tree's own leaves: Tick5, Tick6, Tick9,
	/// Tick12, Tick20, Tick21 and Tick35 all pass it, each with its own field string and a float of
	/// 0 or 1.
	/// </summary>
	private Behave.Runtime.TickForward AIFIsFieldBool;
	private Behave.Runtime.TickForward ATFIsFieldBool;
	private Behave.Runtime.ResetForward ARFIsFieldBool;
	private Behave.Runtime.TickForward AIFIsStunned;
	private Behave.Runtime.TickForward ATFIsStunned;
	private Behave.Runtime.ResetForward ARFIsStunned;
	private Behave.Runtime.TickForward AIFNextPathTarget;
	private Behave.Runtime.TickForward ATFNextPathTarget;
	private Behave.Runtime.ResetForward ARFNextPathTarget;
	private Behave.Runtime.TickForward AIFPathCompleted;
	private Behave.Runtime.TickForward ATFPathCompleted;
	private Behave.Runtime.ResetForward ARFPathCompleted;
	private Behave.Runtime.TickForward AIFPathToTarget;
	private Behave.Runtime.TickForward ATFPathToTarget;
	private Behave.Runtime.ResetForward ARFPathToTarget;
	private Behave.Runtime.TickForward AIFPersistShake;
	private Behave.Runtime.TickForward ATFPersistShake;
	private Behave.Runtime.ResetForward ARFPersistShake;
	private Behave.Runtime.TickForward AIFPlayMobSound;
	private Behave.Runtime.TickForward ATFPlayMobSound;
	private Behave.Runtime.ResetForward ARFPlayMobSound;
	private Behave.Runtime.TickForward AIFPollMobHit;
	private Behave.Runtime.TickForward ATFPollMobHit;
	private Behave.Runtime.ResetForward ARFPollMobHit;
	private Behave.Runtime.TickForward AIFPollPlayer;
	private Behave.Runtime.TickForward ATFPollPlayer;
	private Behave.Runtime.ResetForward ARFPollPlayer;
	private Behave.Runtime.TickForward AIFPollPlayerCone;
	private Behave.Runtime.TickForward ATFPollPlayerCone;
	private Behave.Runtime.ResetForward ARFPollPlayerCone;
	private Behave.Runtime.TickForward AIFPreFire;
	private Behave.Runtime.TickForward ATFPreFire;
	private Behave.Runtime.ResetForward ARFPreFire;
	/// <summary>
	/// Slots for action 140, which Tick25 and Tick30 both pass with "shotted" and 0.
	/// </summary>
	private Behave.Runtime.TickForward AIFPutFieldBool;
	private Behave.Runtime.TickForward ATFPutFieldBool;
	private Behave.Runtime.ResetForward ARFPutFieldBool;
	private Behave.Runtime.TickForward AIFRandomWait;
	private Behave.Runtime.TickForward ATFRandomWait;
	private Behave.Runtime.ResetForward ARFRandomWait;
	/// <summary>
	/// Slots for action 146, which Tick8 passes with "findCoverTimeout_wait_begin".
	/// </summary>
	private Behave.Runtime.TickForward AIFRemoveField;
	private Behave.Runtime.TickForward ATFRemoveField;
	private Behave.Runtime.ResetForward ARFRemoveField;
	/// <summary>
	/// Slots for action 152, which Tick15 passes with "player" and 60.
	/// </summary>
	private Behave.Runtime.TickForward AIFRotateToTarget;
	private Behave.Runtime.TickForward ATFRotateToTarget;
	private Behave.Runtime.ResetForward ARFRotateToTarget;
	private Behave.Runtime.TickForward AIFSetAlert;
	private Behave.Runtime.TickForward ATFSetAlert;
	private Behave.Runtime.ResetForward ARFSetAlert;
	/// <summary>
	/// Slots for action 156, which Tick14 passes with "player".
	/// </summary>
	private Behave.Runtime.TickForward AIFSetTargetAsPlayer;
	private Behave.Runtime.TickForward ATFSetTargetAsPlayer;
	private Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
	private Behave.Runtime.TickForward AIFSetTargetAsRandomCover;
	private Behave.Runtime.TickForward ATFSetTargetAsRandomCover;
	private Behave.Runtime.ResetForward ARFSetTargetAsRandomCover;
	private Behave.Runtime.TickForward AIFSetTargetAsRandomPathnode;
	private Behave.Runtime.TickForward ATFSetTargetAsRandomPathnode;
	private Behave.Runtime.ResetForward ARFSetTargetAsRandomPathnode;
	private Behave.Runtime.TickForward AIFSplode;
	private Behave.Runtime.TickForward ATFSplode;
	private Behave.Runtime.ResetForward ARFSplode;
	private Behave.Runtime.TickForward AIFStartBoosting;
	private Behave.Runtime.TickForward ATFStartBoosting;
	private Behave.Runtime.ResetForward ARFStartBoosting;
	private Behave.Runtime.TickForward AIFStartShooting;
	private Behave.Runtime.TickForward ATFStartShooting;
	private Behave.Runtime.ResetForward ARFStartShooting;
	private Behave.Runtime.TickForward AIFStopBoosting;
	private Behave.Runtime.TickForward ATFStopBoosting;
	private Behave.Runtime.ResetForward ARFStopBoosting;
	private Behave.Runtime.TickForward AIFStopRotating;
	private Behave.Runtime.TickForward ATFStopRotating;
	private Behave.Runtime.ResetForward ARFStopRotating;
	private Behave.Runtime.TickForward AIFStopShooting;
	private Behave.Runtime.TickForward ATFStopShooting;
	private Behave.Runtime.ResetForward ARFStopShooting;
	private Behave.Runtime.TickForward AIFStopThrusting;
	private Behave.Runtime.TickForward ATFStopThrusting;
	private Behave.Runtime.ResetForward ARFStopThrusting;
	/// <summary>
	/// Slots for action 173, which Tick27 passes with no string and 0.
	/// </summary>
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
	private Behave.Runtime.TickForward AIFThrustAwayFromTarget;
	private Behave.Runtime.TickForward ATFThrustAwayFromTarget;
	private Behave.Runtime.ResetForward ARFThrustAwayFromTarget;
	private Behave.Runtime.TickForward AIFThrustToTarget;
	private Behave.Runtime.TickForward ATFThrustToTarget;
	private Behave.Runtime.ResetForward ARFThrustToTarget;
	/// <summary>
	/// Slots for action 183, which Tick16 passes with float 0 and Tick22 passes with float 1, both
	/// with an empty string.
	/// </summary>
	private Behave.Runtime.TickForward AIFToggleShields;
	private Behave.Runtime.TickForward ATFToggleShields;
	private Behave.Runtime.ResetForward ARFToggleShields;
	private Behave.Runtime.TickForward AIFToggleSounds;
	private Behave.Runtime.TickForward ATFToggleSounds;
	private Behave.Runtime.ResetForward ARFToggleSounds;
	/// <summary>
	/// Slots for action 185, which Tick24 passes with "findCoverTimeout" and 5.
	/// </summary>
	private Behave.Runtime.TickForward AIFWait;
	private Behave.Runtime.TickForward ATFWait;
	private Behave.Runtime.ResetForward ARFWait;
	private Behave.Runtime.TickForward AIFWeaponTargetInAngle;
	private Behave.Runtime.TickForward ATFWeaponTargetInAngle;
	private Behave.Runtime.ResetForward ARFWeaponTargetInAngle;
	/// <summary>
	/// TickN sets rstN to true when it starts, and ResetN clears it. ResetN returns at once while
	/// the flag is false. A parent reset therefore calls ResetAgent, or a sub-tree's Reset, only
	/// for children ticked since their last reset, and a second ResetN call in a row does nothing.
	/// </summary>
	private bool rst0;
	private bool rst1;
	private bool rst2;
	private bool rst3;
	private bool rst4;
	private bool rst5;
	private bool rst6;
	private bool rst7;
	private bool rst8;
	private bool rst9;
	private bool rst10;
	/// <summary>
	/// This is the child position of the composite node Tick11. Every idxN belongs to a sequence or
	/// selector TickN. It stays put while a child returns Running, so the next Tick resumes that
	/// child, and ResetN sets it back to 0.
	/// </summary>
	private int idx11;
	private bool rst11;
	private bool rst12;
	private bool rst13;
	private bool rst14;
	private bool rst15;
	private bool rst16;
	/// <summary>
	/// idx17 walks the five children of Tick17 as 0 to 4. The value 5 is reached only in the step
	/// that resets it at once.
	/// </summary>
	private int idx17;
	private bool rst17;
	private int idx18;
	private bool rst18;
	private int idx19;
	private bool rst19;
	private bool rst20;
	private bool rst21;
	private bool rst22;
	private bool rst23;
	private bool rst24;
	private bool rst25;
	private int idx26;
	private bool rst26;
	private bool rst27;
	private int idx28;
	private bool rst28;
	private int idx29;
	private bool rst29;
	private bool rst30;
	private int idx31;
	private bool rst31;
	private int idx32;
	private bool rst32;
	private int idx33;
	private bool rst33;
	private int idx34;
	private bool rst34;
	private bool rst35;
	private bool rst36;
	private int idx37;
	private bool rst37;
	private int idx38;
	private bool rst38;
	private int idx39;
	private bool rst39;
	/// <summary>
	/// This is the position in the root selector Tick40: 0, 1 and 2 stand for Tick0, Tick1 and
	/// Tick39. Reset40 clears it first, before resetting the children.
	/// </summary>
	private int idx40;
	private bool rst40;

	/// <summary>
	/// Sets up a tree that is ticked directly with an agent and a collection, and Core.Init runs
	/// first, as in the parameterless constructor. The context value 85 and the ids 188 and 189
	/// written here are the same values that Reset restores. TickAgent and ResetAgent also put 188
	/// back in ActiveID after every call, so changing one of these numbers means changing every
	/// place that writes it.
	/// </summary>
	internal BTSL0BehaveLibraryT5(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
	{
		Behave.Runtime.Core.Init();
		ActiveCollection = collection;
		ActiveContext = 85;
		base.LastTickedAction = LastTicked = ActiveID = 188;
		base.LastTickedDecorator = 189;
		// -1 matches no case in SetActiveComponent, so no node counts as entered until the first
		// tick.
		ActiveComponent = -1;
		// Both flags start false, so a first Reset runs at once instead of being deferred as a
		// request.
		TickInit = TickActive = false;
		// Init gets the agent before any forwards are reflected from it.
		Init(agent);
		// Without reflection no forward is bound here. Every action then goes to the agent's own
		// Tick and Reset until the SetXForward methods install delegates.
		if (reflectAgent)
			ReflectForwards(agent);
	}

	/// <summary>
	/// Shortcut that always binds forwards from the agent by reflection.
	/// </summary>
	internal BTSL0BehaveLibraryT5(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true)
	{
	}

	/// <summary>
	/// One sub-tree object per reference node. Field initializers create them for every instance of
	/// this class, whichever constructor runs. The suffix is the node number: SetActiveComponent
	/// exposes refN as ActiveReferenceTree while node N is active, and only TickN and ResetN tick
	/// and reset it.
	/// </summary>
	private BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
	private BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
	private BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
	private BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
	private BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();
	/// <summary>
	/// initN is the init argument of leaf node N's next TickAgent call. It starts true and becomes
	/// false while the action keeps returning Running. It goes back to true when the action
	/// finishes or ResetN runs, so the init delegate fires once per run of the action.
	/// </summary>
	private bool init5 = true;
	private bool init6 = true;
	private bool init7 = true;
	private bool init8 = true;
	private bool init9 = true;
	private BTSL0BehaveLibraryT65 ref10 = new BTSL0BehaveLibraryT65();
	private bool init12 = true;
	private BTSL0BehaveLibraryT69 ref13 = new BTSL0BehaveLibraryT69();
	private bool init14 = true;
	private bool init15 = true;
	private bool init16 = true;
	private bool init20 = true;
	private bool init21 = true;
	private bool init22 = true;
	private BTSL0BehaveLibraryT39 ref23 = new BTSL0BehaveLibraryT39();
	private bool init24 = true;
	private bool init25 = true;
	private bool init27 = true;
	private bool init30 = true;
	private bool init35 = true;
	private BTSL0BehaveLibraryT60 ref36 = new BTSL0BehaveLibraryT60();

	/// <summary>
	/// This light constructor only runs Core.Init. It skips Init, the collection, the context and
	/// the id setup that the other constructor does. This class uses the same parameterless form to
	/// create its own ref fields for the sub-trees it embeds.
	/// </summary>
	internal BTSL0BehaveLibraryT5()
	{
		Behave.Runtime.Core.Init();
	}

	/// <summary>
	/// SupportedActions returns this array. It holds the same 49 ids, in the same ascending order,
	/// that TickAgent, ResetAgent, the three SetXForward methods and ReflectForwards handle, so an
	/// id added in one place must be added in all of them. Of these ids, this class's own leaves
	/// pass only 96, 123, 140, 146, 152, 156, 173, 183 and 185.
	/// </summary>
	private static int[] sa = { 88, 89, 90, 93, 94, 95, 96, 99, 105, 106, 116, 117, 122, 123, 126, 128, 129, 130, 131, 133, 134, 135, 136, 139, 140, 143, 146, 152, 155, 156, 157, 158, 164, 165, 167, 168, 170, 171, 172, 173, 176, 177, 179, 180, 182, 183, 184, 185, 187 };

	/// <summary>
	/// Type reported to the runtime as this tree's action set; nothing in this class reads it.
	/// </summary>
	public override System.Type LibraryActions
	{
		get
		{
			return typeof(BLSL0BehaveLibrary.ActionType);
		}
	}

	public override int[] SupportedActions
	{
		get
		{
			return BTSL0BehaveLibraryT5.sa;
		}
	}

	/// <summary>
	/// Fixed value reported to the runtime; this class never reads it.
	/// </summary>
	public override float Frequency
	{
		get
		{
			return 20;
		}
	}

	/// <summary>
	/// ToString returns this path too, so anything that prints the tree shows it.
	/// </summary>
	public override string Name
	{
		get
		{
			return "SL0/0Mobs/005SniperMob";
		}
	}

	public override string ToString()
	{
		return Name;
	}

	/// <summary>
	/// Constant reported to the runtime; this class never reads it.
	/// </summary>
	public override int DataSize
	{
		get
		{
			return 2172;
		}
	}

	/// <summary>
	/// Records which node is being evaluated. A composite node calls this with its own number, and
	/// its child then overwrites it. After a tick, ActiveComponent therefore names the leaf or
	/// reference node entered last. For reference nodes the matching refN is also published as
	/// ActiveReferenceTree.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch (id)
		{
			case 0:
				ActiveReferenceTree = ref0;
				break;

			case 1:
				ActiveReferenceTree = ref1;
				break;

			case 2:
				ActiveReferenceTree = ref2;
				break;

			case 3:
				ActiveReferenceTree = ref3;
				break;

			case 4:
				ActiveReferenceTree = ref4;
				break;

			case 10:
				ActiveReferenceTree = ref10;
				break;

			case 13:
				ActiveReferenceTree = ref13;
				break;

			case 23:
				ActiveReferenceTree = ref23;
				break;

			case 36:
				ActiveReferenceTree = ref36;
				break;

			// Composite and leaf nodes have no sub-tree, so the reference is cleared rather than
			// left pointing at an earlier node's sub-tree.
			default:
				ActiveReferenceTree = null;
				break;
		}
	}

	/// <summary>
	/// Entry point for one evaluation step. It stores the agent, the data and the time, runs the
	/// root selector, and then clears agent and data so no node holds them between ticks.
	/// TickActive stays true for the whole of Tick40, and that is what makes a Reset called from
	/// inside an action defer itself.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// The time is stamped before the tree runs, so every node evaluated in this tick sees the
		// same time.
		LastTickTime = Behave.Runtime.Resources.Time;
		// The caller's sender is passed down unchanged, and every leaf below calls
		// sender.TickAgent, so the sender decides whose forwards and parameter properties are
		// used.
		Behave.Runtime.BehaveResult result = Tick40(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// A Reset requested during Tick40 runs here, after TickActive is false again, with the
		// same agent, sender and data. The returned result is still the one computed before that
		// reset.
		if (ResetRequest)
			Reset(agent, sender, data);
		return result;
	}

	/// <summary>
	/// Returns the whole tree to its start state through Reset40. If Tick is running, this only
	/// sets ResetRequest and returns, because methods still on the stack are using the idx, rst and
	/// init fields. Tick then performs the reset once it finishes.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// TickActive is true only between the start and end of Tick, so this branch catches resets
		// requested by action code during evaluation.
		if (TickActive)
		{
			ResetRequest = true;
			return;
		}
		else
		{
			// A pending request is satisfied by this reset, so clearing it stops Tick from
			// resetting a second time.
			ResetRequest = false;
		}
		ActiveAgent = agent;
		ActiveData = data;
		// The ResetN methods reset sub-trees with the sender's agent and data. The ActiveAgent and
		// ActiveData set just above belong to this tree.
		Reset40(sender);
		ActiveData = null;
		ActiveAgent = null;
		// These are the constructor's values, so a reset tree starts like a newly built one.
		base.LastTickedAction = LastTicked = 188;
		base.LastTickedDecorator = 189;
		ActiveContext = 85;
	}

	/// <summary>
	/// Runs one leaf action for the node that called it. With init true, the init delegate runs
	/// first, and a Failure from it ends the call. Any other init result lets the tick delegate run
	/// in the same call. Its result is returned, or the agent's own Tick result when no tick
	/// delegate is set. The id, the init flag and the parameters are published in ActiveID,
	/// TickInit and the parameter properties for the duration of the call.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		// Success is the starting value so that a missing init delegate leaves nothing that could
		// stop the tick step.
		Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		// A leaf passes a fixed id. For example, Tick7 passes 96 and lands in the ClearPath case,
		// while the seven IsFieldBool leaves all land in case 123.
		switch (id)
		{
			// Every case below has this shape, and only the delegate fields differ. Example: with
			// init true, an init delegate that returns Running and a tick delegate that returns
			// Success, the call returns Success.
			case 88:
				if (init)
				{
					if (AIFAlertFriends != null)
						result = AIFAlertFriends(sender);
					// Only Failure skips the tick step. A Success or Running from the init
					// delegate is overwritten by the tick result.
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFAlertFriends != null)
					result = ATFAlertFriends(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 89:
				if (init)
				{
					if (AIFAnimateDead != null)
						result = AIFAnimateDead(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFAnimateDead != null)
					result = ATFAnimateDead(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 90:
				if (init)
				{
					if (AIFCanSeePlayer != null)
						result = AIFCanSeePlayer(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFCanSeePlayer != null)
					result = ATFCanSeePlayer(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 93:
				if (init)
				{
					if (AIFCleanUpDead != null)
						result = AIFCleanUpDead(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFCleanUpDead != null)
					result = ATFCleanUpDead(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 94:
				if (init)
				{
					if (AIFClearBlackboard != null)
						result = AIFClearBlackboard(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFClearBlackboard != null)
					result = ATFClearBlackboard(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 95:
				if (init)
				{
					if (AIFClearHits != null)
						result = AIFClearHits(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFClearHits != null)
					result = ATFClearHits(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 96:
				if (init)
				{
					if (AIFClearPath != null)
						result = AIFClearPath(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFClearPath != null)
					result = ATFClearPath(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 99:
				if (init)
				{
					if (AIFDeadManualMobs != null)
						result = AIFDeadManualMobs(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFDeadManualMobs != null)
					result = ATFDeadManualMobs(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 105:
				if (init)
				{
					if (AIFEnginePause != null)
						result = AIFEnginePause(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFEnginePause != null)
					result = ATFEnginePause(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 106:
				if (init)
				{
					if (AIFFailure != null)
						result = AIFFailure(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFFailure != null)
					result = ATFFailure(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 116:
				if (init)
				{
					if (AIFHasField != null)
						result = AIFHasField(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFHasField != null)
					result = ATFHasField(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 117:
				if (init)
				{
					if (AIFHasPath != null)
						result = AIFHasPath(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFHasPath != null)
					result = ATFHasPath(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 122:
				if (init)
				{
					if (AIFIsDead != null)
						result = AIFIsDead(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFIsDead != null)
					result = ATFIsDead(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 123:
				if (init)
				{
					if (AIFIsFieldBool != null)
						result = AIFIsFieldBool(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFIsFieldBool != null)
					result = ATFIsFieldBool(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 126:
				if (init)
				{
					if (AIFIsStunned != null)
						result = AIFIsStunned(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFIsStunned != null)
					result = ATFIsStunned(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 128:
				if (init)
				{
					if (AIFNextPathTarget != null)
						result = AIFNextPathTarget(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFNextPathTarget != null)
					result = ATFNextPathTarget(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 129:
				if (init)
				{
					if (AIFPathCompleted != null)
						result = AIFPathCompleted(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFPathCompleted != null)
					result = ATFPathCompleted(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 130:
				if (init)
				{
					if (AIFPathToTarget != null)
						result = AIFPathToTarget(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFPathToTarget != null)
					result = ATFPathToTarget(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 131:
				if (init)
				{
					if (AIFPersistShake != null)
						result = AIFPersistShake(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFPersistShake != null)
					result = ATFPersistShake(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 133:
				if (init)
				{
					if (AIFPlayMobSound != null)
						result = AIFPlayMobSound(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFPlayMobSound != null)
					result = ATFPlayMobSound(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 134:
				if (init)
				{
					if (AIFPollMobHit != null)
						result = AIFPollMobHit(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFPollMobHit != null)
					result = ATFPollMobHit(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 135:
				if (init)
				{
					if (AIFPollPlayer != null)
						result = AIFPollPlayer(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFPollPlayer != null)
					result = ATFPollPlayer(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 136:
				if (init)
				{
					if (AIFPollPlayerCone != null)
						result = AIFPollPlayerCone(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFPollPlayerCone != null)
					result = ATFPollPlayerCone(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 139:
				if (init)
				{
					if (AIFPreFire != null)
						result = AIFPreFire(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFPreFire != null)
					result = ATFPreFire(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 140:
				if (init)
				{
					if (AIFPutFieldBool != null)
						result = AIFPutFieldBool(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFPutFieldBool != null)
					result = ATFPutFieldBool(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 143:
				if (init)
				{
					if (AIFRandomWait != null)
						result = AIFRandomWait(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFRandomWait != null)
					result = ATFRandomWait(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 146:
				if (init)
				{
					if (AIFRemoveField != null)
						result = AIFRemoveField(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFRemoveField != null)
					result = ATFRemoveField(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 152:
				if (init)
				{
					if (AIFRotateToTarget != null)
						result = AIFRotateToTarget(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFRotateToTarget != null)
					result = ATFRotateToTarget(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 155:
				if (init)
				{
					if (AIFSetAlert != null)
						result = AIFSetAlert(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFSetAlert != null)
					result = ATFSetAlert(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 156:
				if (init)
				{
					if (AIFSetTargetAsPlayer != null)
						result = AIFSetTargetAsPlayer(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFSetTargetAsPlayer != null)
					result = ATFSetTargetAsPlayer(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 157:
				if (init)
				{
					if (AIFSetTargetAsRandomCover != null)
						result = AIFSetTargetAsRandomCover(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFSetTargetAsRandomCover != null)
					result = ATFSetTargetAsRandomCover(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 158:
				if (init)
				{
					if (AIFSetTargetAsRandomPathnode != null)
						result = AIFSetTargetAsRandomPathnode(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFSetTargetAsRandomPathnode != null)
					result = ATFSetTargetAsRandomPathnode(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 164:
				if (init)
				{
					if (AIFSplode != null)
						result = AIFSplode(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFSplode != null)
					result = ATFSplode(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 165:
				if (init)
				{
					if (AIFStartBoosting != null)
						result = AIFStartBoosting(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFStartBoosting != null)
					result = ATFStartBoosting(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 167:
				if (init)
				{
					if (AIFStartShooting != null)
						result = AIFStartShooting(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFStartShooting != null)
					result = ATFStartShooting(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 168:
				if (init)
				{
					if (AIFStopBoosting != null)
						result = AIFStopBoosting(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFStopBoosting != null)
					result = ATFStopBoosting(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 170:
				if (init)
				{
					if (AIFStopRotating != null)
						result = AIFStopRotating(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFStopRotating != null)
					result = ATFStopRotating(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 171:
				if (init)
				{
					if (AIFStopShooting != null)
						result = AIFStopShooting(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFStopShooting != null)
					result = ATFStopShooting(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 172:
				if (init)
				{
					if (AIFStopThrusting != null)
						result = AIFStopThrusting(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFStopThrusting != null)
					result = ATFStopThrusting(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 173:
				if (init)
				{
					if (AIFSuccess != null)
						result = AIFSuccess(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFSuccess != null)
					result = ATFSuccess(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 176:
				if (init)
				{
					if (AIFTargetDistanceGreaterThan != null)
						result = AIFTargetDistanceGreaterThan(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFTargetDistanceGreaterThan != null)
					result = ATFTargetDistanceGreaterThan(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 177:
				if (init)
				{
					if (AIFTargetInAngle != null)
						result = AIFTargetInAngle(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFTargetInAngle != null)
					result = ATFTargetInAngle(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 179:
				if (init)
				{
					if (AIFTargetVisible != null)
						result = AIFTargetVisible(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFTargetVisible != null)
					result = ATFTargetVisible(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 180:
				if (init)
				{
					if (AIFThrustAwayFromTarget != null)
						result = AIFThrustAwayFromTarget(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFThrustAwayFromTarget != null)
					result = ATFThrustAwayFromTarget(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 182:
				if (init)
				{
					if (AIFThrustToTarget != null)
						result = AIFThrustToTarget(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFThrustToTarget != null)
					result = ATFThrustToTarget(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 183:
				if (init)
				{
					if (AIFToggleShields != null)
						result = AIFToggleShields(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFToggleShields != null)
					result = ATFToggleShields(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 184:
				if (init)
				{
					if (AIFToggleSounds != null)
						result = AIFToggleSounds(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFToggleSounds != null)
					result = ATFToggleSounds(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 185:
				if (init)
				{
					if (AIFWait != null)
						result = AIFWait(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFWait != null)
					result = ATFWait(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			case 187:
				if (init)
				{
					if (AIFWeaponTargetInAngle != null)
						result = AIFWeaponTargetInAngle(sender);
					if (result == Behave.Runtime.BehaveResult.Failure)
						break;
				}
				if (ATFWeaponTargetInAngle != null)
					result = ATFWeaponTargetInAngle(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;

			// An id outside sa is logged and reported as Failure. The calling node then fails, and
			// its parent treats it like any failed action.
			default:
				Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id, new object[0]);
				result = Behave.Runtime.BehaveResult.Failure;
				break;
		}
		// These are restored after every call, including the failing default. The published id and
		// parameters therefore hold a leaf's values only while that leaf runs.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
		return result;
	}

	/// <summary>
	/// Reset counterpart of TickAgent: it calls the reset delegate for the id, or the agent's own
	/// Reset when none is set. There is no default case, so an unknown id does nothing beyond
	/// setting and restoring ActiveID and the parameters.
	/// </summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		// Example: id 96 with no reset delegate calls sender.ActiveAgent.Reset(sender) while
		// ActiveStringParameter on this tree holds "coverPath", as passed by Reset7.
		switch (id)
		{
			case 88:
				if (ARFAlertFriends != null)
					ARFAlertFriends(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 89:
				if (ARFAnimateDead != null)
					ARFAnimateDead(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 90:
				if (ARFCanSeePlayer != null)
					ARFCanSeePlayer(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 93:
				if (ARFCleanUpDead != null)
					ARFCleanUpDead(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 94:
				if (ARFClearBlackboard != null)
					ARFClearBlackboard(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 95:
				if (ARFClearHits != null)
					ARFClearHits(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 96:
				if (ARFClearPath != null)
					ARFClearPath(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 99:
				if (ARFDeadManualMobs != null)
					ARFDeadManualMobs(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 105:
				if (ARFEnginePause != null)
					ARFEnginePause(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 106:
				if (ARFFailure != null)
					ARFFailure(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 116:
				if (ARFHasField != null)
					ARFHasField(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 117:
				if (ARFHasPath != null)
					ARFHasPath(sender);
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

			case 126:
				if (ARFIsStunned != null)
					ARFIsStunned(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 128:
				if (ARFNextPathTarget != null)
					ARFNextPathTarget(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 129:
				if (ARFPathCompleted != null)
					ARFPathCompleted(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 130:
				if (ARFPathToTarget != null)
					ARFPathToTarget(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 131:
				if (ARFPersistShake != null)
					ARFPersistShake(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 133:
				if (ARFPlayMobSound != null)
					ARFPlayMobSound(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 134:
				if (ARFPollMobHit != null)
					ARFPollMobHit(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 135:
				if (ARFPollPlayer != null)
					ARFPollPlayer(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 136:
				if (ARFPollPlayerCone != null)
					ARFPollPlayerCone(sender);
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

			case 143:
				if (ARFRandomWait != null)
					ARFRandomWait(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 146:
				if (ARFRemoveField != null)
					ARFRemoveField(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 152:
				if (ARFRotateToTarget != null)
					ARFRotateToTarget(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 155:
				if (ARFSetAlert != null)
					ARFSetAlert(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 156:
				if (ARFSetTargetAsPlayer != null)
					ARFSetTargetAsPlayer(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 157:
				if (ARFSetTargetAsRandomCover != null)
					ARFSetTargetAsRandomCover(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 158:
				if (ARFSetTargetAsRandomPathnode != null)
					ARFSetTargetAsRandomPathnode(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 164:
				if (ARFSplode != null)
					ARFSplode(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 165:
				if (ARFStartBoosting != null)
					ARFStartBoosting(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 167:
				if (ARFStartShooting != null)
					ARFStartShooting(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 168:
				if (ARFStopBoosting != null)
					ARFStopBoosting(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 170:
				if (ARFStopRotating != null)
					ARFStopRotating(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 171:
				if (ARFStopShooting != null)
					ARFStopShooting(sender);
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

			case 180:
				if (ARFThrustAwayFromTarget != null)
					ARFThrustAwayFromTarget(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 182:
				if (ARFThrustToTarget != null)
					ARFThrustToTarget(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 183:
				if (ARFToggleShields != null)
					ARFToggleShields(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;

			case 184:
				if (ARFToggleSounds != null)
					ARFToggleSounds(sender);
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

		}
		// Same restore as at the end of TickAgent, so a reset leaves no leaf parameters published.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
	}

	/// <summary>
	/// Stores the init delegate for an action id and returns true. For an id not in sa it returns
	/// false and stores nothing. Passing null clears the slot, and TickAgent then skips the init
	/// step for that id.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
	{
		switch (id)
		{
			case 88:
				AIFAlertFriends = forward;
				break;

			case 89:
				AIFAnimateDead = forward;
				break;

			case 90:
				AIFCanSeePlayer = forward;
				break;

			case 93:
				AIFCleanUpDead = forward;
				break;

			case 94:
				AIFClearBlackboard = forward;
				break;

			case 95:
				AIFClearHits = forward;
				break;

			case 96:
				AIFClearPath = forward;
				break;

			case 99:
				AIFDeadManualMobs = forward;
				break;

			case 105:
				AIFEnginePause = forward;
				break;

			case 106:
				AIFFailure = forward;
				break;

			case 116:
				AIFHasField = forward;
				break;

			case 117:
				AIFHasPath = forward;
				break;

			case 122:
				AIFIsDead = forward;
				break;

			case 123:
				AIFIsFieldBool = forward;
				break;

			case 126:
				AIFIsStunned = forward;
				break;

			case 128:
				AIFNextPathTarget = forward;
				break;

			case 129:
				AIFPathCompleted = forward;
				break;

			case 130:
				AIFPathToTarget = forward;
				break;

			case 131:
				AIFPersistShake = forward;
				break;

			case 133:
				AIFPlayMobSound = forward;
				break;

			case 134:
				AIFPollMobHit = forward;
				break;

			case 135:
				AIFPollPlayer = forward;
				break;

			case 136:
				AIFPollPlayerCone = forward;
				break;

			case 139:
				AIFPreFire = forward;
				break;

			case 140:
				AIFPutFieldBool = forward;
				break;

			case 143:
				AIFRandomWait = forward;
				break;

			case 146:
				AIFRemoveField = forward;
				break;

			case 152:
				AIFRotateToTarget = forward;
				break;

			case 155:
				AIFSetAlert = forward;
				break;

			case 156:
				AIFSetTargetAsPlayer = forward;
				break;

			case 157:
				AIFSetTargetAsRandomCover = forward;
				break;

			case 158:
				AIFSetTargetAsRandomPathnode = forward;
				break;

			case 164:
				AIFSplode = forward;
				break;

			case 165:
				AIFStartBoosting = forward;
				break;

			case 167:
				AIFStartShooting = forward;
				break;

			case 168:
				AIFStopBoosting = forward;
				break;

			case 170:
				AIFStopRotating = forward;
				break;

			case 171:
				AIFStopShooting = forward;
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

			case 180:
				AIFThrustAwayFromTarget = forward;
				break;

			case 182:
				AIFThrustToTarget = forward;
				break;

			case 183:
				AIFToggleShields = forward;
				break;

			case 184:
				AIFToggleSounds = forward;
				break;

			case 185:
				AIFWait = forward;
				break;

			case 187:
				AIFWeaponTargetInAngle = forward;
				break;

			default:
				return false;
		}
		return true;
	}

	/// <summary>
	/// Works like SetInitForward, but for the per-tick delegate. A null here sends the action back
	/// to the agent's own Tick.
	/// </summary>
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		switch (id)
		{
			case 88:
				ATFAlertFriends = forward;
				break;

			case 89:
				ATFAnimateDead = forward;
				break;

			case 90:
				ATFCanSeePlayer = forward;
				break;

			case 93:
				ATFCleanUpDead = forward;
				break;

			case 94:
				ATFClearBlackboard = forward;
				break;

			case 95:
				ATFClearHits = forward;
				break;

			case 96:
				ATFClearPath = forward;
				break;

			case 99:
				ATFDeadManualMobs = forward;
				break;

			case 105:
				ATFEnginePause = forward;
				break;

			case 106:
				ATFFailure = forward;
				break;

			case 116:
				ATFHasField = forward;
				break;

			case 117:
				ATFHasPath = forward;
				break;

			case 122:
				ATFIsDead = forward;
				break;

			case 123:
				ATFIsFieldBool = forward;
				break;

			case 126:
				ATFIsStunned = forward;
				break;

			case 128:
				ATFNextPathTarget = forward;
				break;

			case 129:
				ATFPathCompleted = forward;
				break;

			case 130:
				ATFPathToTarget = forward;
				break;

			case 131:
				ATFPersistShake = forward;
				break;

			case 133:
				ATFPlayMobSound = forward;
				break;

			case 134:
				ATFPollMobHit = forward;
				break;

			case 135:
				ATFPollPlayer = forward;
				break;

			case 136:
				ATFPollPlayerCone = forward;
				break;

			case 139:
				ATFPreFire = forward;
				break;

			case 140:
				ATFPutFieldBool = forward;
				break;

			case 143:
				ATFRandomWait = forward;
				break;

			case 146:
				ATFRemoveField = forward;
				break;

			case 152:
				ATFRotateToTarget = forward;
				break;

			case 155:
				ATFSetAlert = forward;
				break;

			case 156:
				ATFSetTargetAsPlayer = forward;
				break;

			case 157:
				ATFSetTargetAsRandomCover = forward;
				break;

			case 158:
				ATFSetTargetAsRandomPathnode = forward;
				break;

			case 164:
				ATFSplode = forward;
				break;

			case 165:
				ATFStartBoosting = forward;
				break;

			case 167:
				ATFStartShooting = forward;
				break;

			case 168:
				ATFStopBoosting = forward;
				break;

			case 170:
				ATFStopRotating = forward;
				break;

			case 171:
				ATFStopShooting = forward;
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

			case 180:
				ATFThrustAwayFromTarget = forward;
				break;

			case 182:
				ATFThrustToTarget = forward;
				break;

			case 183:
				ATFToggleShields = forward;
				break;

			case 184:
				ATFToggleSounds = forward;
				break;

			case 185:
				ATFWait = forward;
				break;

			case 187:
				ATFWeaponTargetInAngle = forward;
				break;

			default:
				return false;
		}
		return true;
	}

	/// <summary>
	/// Works like SetInitForward, but for the reset delegate. A null here sends ResetAgent back to
	/// the agent's own Reset.
	/// </summary>
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		switch (id)
		{
			case 88:
				ARFAlertFriends = forward;
				break;

			case 89:
				ARFAnimateDead = forward;
				break;

			case 90:
				ARFCanSeePlayer = forward;
				break;

			case 93:
				ARFCleanUpDead = forward;
				break;

			case 94:
				ARFClearBlackboard = forward;
				break;

			case 95:
				ARFClearHits = forward;
				break;

			case 96:
				ARFClearPath = forward;
				break;

			case 99:
				ARFDeadManualMobs = forward;
				break;

			case 105:
				ARFEnginePause = forward;
				break;

			case 106:
				ARFFailure = forward;
				break;

			case 116:
				ARFHasField = forward;
				break;

			case 117:
				ARFHasPath = forward;
				break;

			case 122:
				ARFIsDead = forward;
				break;

			case 123:
				ARFIsFieldBool = forward;
				break;

			case 126:
				ARFIsStunned = forward;
				break;

			case 128:
				ARFNextPathTarget = forward;
				break;

			case 129:
				ARFPathCompleted = forward;
				break;

			case 130:
				ARFPathToTarget = forward;
				break;

			case 131:
				ARFPersistShake = forward;
				break;

			case 133:
				ARFPlayMobSound = forward;
				break;

			case 134:
				ARFPollMobHit = forward;
				break;

			case 135:
				ARFPollPlayer = forward;
				break;

			case 136:
				ARFPollPlayerCone = forward;
				break;

			case 139:
				ARFPreFire = forward;
				break;

			case 140:
				ARFPutFieldBool = forward;
				break;

			case 143:
				ARFRandomWait = forward;
				break;

			case 146:
				ARFRemoveField = forward;
				break;

			case 152:
				ARFRotateToTarget = forward;
				break;

			case 155:
				ARFSetAlert = forward;
				break;

			case 156:
				ARFSetTargetAsPlayer = forward;
				break;

			case 157:
				ARFSetTargetAsRandomCover = forward;
				break;

			case 158:
				ARFSetTargetAsRandomPathnode = forward;
				break;

			case 164:
				ARFSplode = forward;
				break;

			case 165:
				ARFStartBoosting = forward;
				break;

			case 167:
				ARFStartShooting = forward;
				break;

			case 168:
				ARFStopBoosting = forward;
				break;

			case 170:
				ARFStopRotating = forward;
				break;

			case 171:
				ARFStopShooting = forward;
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

			case 180:
				ARFThrustAwayFromTarget = forward;
				break;

			case 182:
				ARFThrustToTarget = forward;
				break;

			case 183:
				ARFToggleShields = forward;
				break;

			case 184:
				ARFToggleSounds = forward;
				break;

			case 185:
				ARFWait = forward;
				break;

			case 187:
				ARFWeaponTargetInAngle = forward;
				break;

			default:
				return false;
		}
		return true;
	}

	/// <summary>
	/// Hands every one of the 147 delegate fields, by reference, to Resources.ClearDelegate
	/// together with target, so the helper can replace the field in place. That helper decides
	/// which delegates count as belonging to target.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFAlertFriends, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFAlertFriends, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFAlertFriends, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFCanSeePlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFCanSeePlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFCanSeePlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFClearHits, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFClearHits, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFClearHits, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFClearPath, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFClearPath, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFClearPath, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFFailure, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFFailure, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFFailure, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFHasField, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFHasField, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFHasField, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFHasPath, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFHasPath, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFHasPath, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsStunned, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsStunned, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsStunned, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFNextPathTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFNextPathTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFNextPathTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPathCompleted, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPathCompleted, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPathCompleted, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPathToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPathToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPathToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPollMobHit, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPollMobHit, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPollMobHit, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPollPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPollPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPollPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPollPlayerCone, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPollPlayerCone, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPollPlayerCone, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRemoveField, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRemoveField, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRemoveField, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsRandomCover, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsRandomCover, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsRandomCover, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsRandomPathnode, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsRandomPathnode, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsRandomPathnode, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFThrustAwayFromTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFThrustAwayFromTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFThrustAwayFromTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWeaponTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWeaponTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWeaponTargetInAngle, target);
	}

	/// <summary>
	/// Binds forwards for each supported action from target by passing its id and a name to the
	/// base overload. A null target returns without binding anything. The id list is the same as
	/// sa.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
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
			ReflectForwards(target, 139, "PreFireAction");
			ReflectForwards(target, 140, "PutFieldBoolAction");
			ReflectForwards(target, 143, "RandomWaitAction");
			ReflectForwards(target, 146, "RemoveFieldAction");
			ReflectForwards(target, 152, "RotateToTargetAction");
			ReflectForwards(target, 155, "SetAlertAction");
			ReflectForwards(target, 156, "SetTargetAsPlayerAction");
			ReflectForwards(target, 157, "SetTargetAsRandomCoverAction");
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

	/// <summary>
	/// Reference node 0 is the root selector's first choice. On every tick it writes the sub-tree's
	/// parameter fields, ticks ref0 with the sender's agent and data, and passes the result
	/// through. On Success or Failure it first resets ref0, so the next run starts from the
	/// sub-tree's beginning.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		// These assignments run before each ref0.Tick, so any value stored in these fields between
		// ticks is overwritten before the sub-tree reads it.
		ref0.c4p0 = 2000;
		ref0.c4p1 = "2000";
		ref0.c8p0 = 1.5f;
		ref0.c16p0 = 0f;
		ref0.c8p1 = "waitForDead,0";
		ref0.c13p0 = 0f;
		ref0.c11p0 = 0f;
		// The outer sender is handed on as the sub-tree's sender argument. Any result other than
		// Success or Failure falls out of the switch and is returned as Running, with ref0 left as
		// it is.
		switch (ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset0(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset0(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets the sub-tree only if Tick0 ran since the last reset, using the sender's agent and
	/// data rather than this tree's.
	/// </summary>
	private void Reset0(Behave.Runtime.Tree sender)
	{
		if (!rst0)
			return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}

	/// <summary>
	/// Reference node 1 is tried by the root selector in the same tick when Tick0 fails. Unlike
	/// Tick0, it sets no parameters on its sub-tree.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		switch (ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset1(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset1(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset1(Behave.Runtime.Tree sender)
	{
		if (!rst1)
			return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}

	/// <summary>
	/// First step of the main sequence Tick39. If it fails, Tick39 fails, and because Tick39 is the
	/// root's last choice, the root selector fails too.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		switch (ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset2(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset2(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset2(Behave.Runtime.Tree sender)
	{
		if (!rst2)
			return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}

	/// <summary>
	/// Second step of Tick39. The string "120.0" is written to ref3's parameter field before every
	/// tick, in the same way Tick0 writes its parameters.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		ref3.c2p0 = "120.0";
		switch (ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset3(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset3(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset3(Behave.Runtime.Tree sender)
	{
		if (!rst3)
			return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}

	/// <summary>
	/// Third step of Tick39; it runs only after Tick2 and Tick3 have both succeeded.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		switch (ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset4(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset4(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset4(Behave.Runtime.Tree sender)
	{
		if (!rst4)
			return;
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}

	/// <summary>
	/// Leaf node for action 123, which ReflectForwards binds under the name IsFieldBoolAction, with
	/// "alerted" and 1. It is the first step of Tick34, so Tick33 is reached only after this action
	/// succeeds.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		Behave.Runtime.BehaveResult result = sender.TickAgent(123, init5, sender, "alerted", 1f);
		// Written after TickAgent returns, so while the action runs, LastTickedAction still holds
		// its earlier value.
		sender.LastTickedAction = sender.LastTicked = 123;
		// Trace: on the first tick init5 is true, the action returns Running and init5 becomes
		// false, so the next tick skips the init delegate. When that tick returns Success, init5
		// is true again for the next run.
		init5 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				// Success and Failure both reset the node. ResetAgent, and with it the reset
				// delegate, therefore runs after every finished action, not only when a running
				// action is abandoned.
				Reset5(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset5(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Sets init5 back to true and calls ResetAgent with the same id and parameters the tick used,
	/// so a reset delegate that reads the active parameters sees this node's values.
	/// </summary>
	private void Reset5(Behave.Runtime.Tree sender)
	{
		if (!rst5)
			return;
		init5 = true;
		sender.ResetAgent(123, sender, "alerted", 1f);
		rst5 = false;
	}

	/// <summary>
	/// Action 123 with "shotted" and 0, the first step of Tick19. Tick20 tests the same field
	/// string with 1, and the selector Tick33 tries this branch before that one.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		Behave.Runtime.BehaveResult result = sender.TickAgent(123, init6, sender, "shotted", 0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init6 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset6(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset6(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset6(Behave.Runtime.Tree sender)
	{
		if (!rst6)
			return;
		init6 = true;
		sender.ResetAgent(123, sender, "shotted", 0f);
		rst6 = false;
	}

	/// <summary>
	/// Action 96, bound as ClearPathAction, with "coverPath". This is the only node in this tree
	/// that writes ActiveContext. Reset7 leaves the value as it is, and only Reset puts 85 back.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		sender.ActiveContext = 82;
		// The context is set before TickAgent, so the action call already sees 82 on the sender.
		Behave.Runtime.BehaveResult result = sender.TickAgent(96, init7, sender, "coverPath", 0f);
		sender.LastTickedAction = sender.LastTicked = 96;
		init7 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset7(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset7(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset7(Behave.Runtime.Tree sender)
	{
		if (!rst7)
			return;
		init7 = true;
		sender.ResetAgent(96, sender, "coverPath", 0f);
		rst7 = false;
	}

	/// <summary>
	/// Action 146, bound as RemoveFieldAction, with "findCoverTimeout_wait_begin". It is the third
	/// step of Tick19 and runs after Tick6 and Tick7 have succeeded.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		// (float)0.0 is the same zero the other leaves pass as 0f, and Reset8 passes the identical
		// value.
		Behave.Runtime.BehaveResult result = sender.TickAgent(146, init8, sender, "findCoverTimeout_wait_begin", (float)0.0);
		sender.LastTickedAction = sender.LastTicked = 146;
		init8 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset8(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset8(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset8(Behave.Runtime.Tree sender)
	{
		if (!rst8)
			return;
		init8 = true;
		sender.ResetAgent(146, sender, "findCoverTimeout_wait_begin", (float)0.0);
		rst8 = false;
	}

	/// <summary>
	/// Action 123 with "playerVisible" and 1, the first step of Tick11. Tick12 opens the other
	/// branch of the selector Tick18 with the same field string and 0.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		Behave.Runtime.BehaveResult result = sender.TickAgent(123, init9, sender, "playerVisible", 1f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init9 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset9(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset9(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset9(Behave.Runtime.Tree sender)
	{
		if (!rst9)
			return;
		init9 = true;
		sender.ResetAgent(123, sender, "playerVisible", 1f);
		rst9 = false;
	}

	/// <summary>
	/// Reference node 10 runs after Tick9 succeeds, and its result completes Tick11.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		switch (ref10.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset10(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset10(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset10(Behave.Runtime.Tree sender)
	{
		if (!rst10)
			return;
		ref10.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst10 = false;
	}

	/// <summary>
	/// Sequence of Tick9 then Tick10. A child's Success moves idx11 on and, if a child is left,
	/// calls Tick11 again in the same tick. A Failure resets and fails at once. Any other result
	/// returns Running with idx11 kept, so the next tick starts at that child.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		Behave.Runtime.BehaveResult result;
		switch (idx11)
		{
			case 0:
				result = Tick9(sender);
				break;
			case 1:
				result = Tick10(sender);
				break;
			default:
				Reset11(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				// Example: idx11 is 0 and Tick9 succeeds, so index becomes 0 and idx11 becomes 1,
				// which is below 2, and the recursive call runs Tick10. When Tick10 succeeds,
				// idx11 reaches 2 and the sequence resets and succeeds.
				if ((idx11 = (index = idx11) + 1) >= 2)
				{
					Reset11(sender);
					return Behave.Runtime.BehaveResult.Success;
				}
				// index is the child that just succeeded. Both cases re-enter Tick11, which now
				// reads the advanced idx11.
				switch (index)
				{
					case 0:
						return Tick11(sender);
					case 1:
						return Tick11(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset11(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Sets idx11 back to 0 and resets both children. Each child's own rst guard keeps this from
	/// calling ResetAgent or a sub-tree Reset for a child that was never ticked.
	/// </summary>
	private void Reset11(Behave.Runtime.Tree sender)
	{
		if (!rst11)
			return;
		idx11 = 0;
		Reset9(sender);
		Reset10(sender);
		rst11 = false;
	}

	/// <summary>
	/// Action 123 with "playerVisible" and 0, the first step of Tick17.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		Behave.Runtime.BehaveResult result = sender.TickAgent(123, init12, sender, "playerVisible", 0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init12 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset12(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset12(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset12(Behave.Runtime.Tree sender)
	{
		if (!rst12)
			return;
		init12 = true;
		sender.ResetAgent(123, sender, "playerVisible", 0f);
		rst12 = false;
	}

	/// <summary>
	/// Reference node 13, the second step of Tick17.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		switch (ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset13(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset13(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset13(Behave.Runtime.Tree sender)
	{
		if (!rst13)
			return;
		ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst13 = false;
	}

	/// <summary>
	/// Action 156, bound as SetTargetAsPlayerAction, with "player"; the third step of Tick17.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		Behave.Runtime.BehaveResult result = sender.TickAgent(156, init14, sender, "player", 0f);
		sender.LastTickedAction = sender.LastTicked = 156;
		init14 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset14(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset14(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset14(Behave.Runtime.Tree sender)
	{
		if (!rst14)
			return;
		init14 = true;
		sender.ResetAgent(156, sender, "player", 0f);
		rst14 = false;
	}

	/// <summary>
	/// Action 152, bound as RotateToTargetAction, with "player" and 60. Reset15 passes the same 60
	/// to ResetAgent.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		Behave.Runtime.BehaveResult result = sender.TickAgent(152, init15, sender, "player", 60f);
		sender.LastTickedAction = sender.LastTicked = 152;
		init15 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset15(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset15(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset15(Behave.Runtime.Tree sender)
	{
		if (!rst15)
			return;
		init15 = true;
		sender.ResetAgent(152, sender, "player", 60f);
		rst15 = false;
	}

	/// <summary>
	/// Action 183, bound as ToggleShieldsAction, with an empty string and 0; Tick22 calls the same
	/// action with 1.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		Behave.Runtime.BehaveResult result = sender.TickAgent(183, init16, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 183;
		init16 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset16(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset16(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset16(Behave.Runtime.Tree sender)
	{
		if (!rst16)
			return;
		init16 = true;
		sender.ResetAgent(183, sender, string.Empty, 0f);
		rst16 = false;
	}

	/// <summary>
	/// Five-step sequence of Tick12, Tick13, Tick14, Tick15 and Tick16, and the second choice of
	/// the selector Tick18.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		Behave.Runtime.BehaveResult result;
		switch (idx17)
		{
			case 0:
				result = Tick12(sender);
				break;
			case 1:
				result = Tick13(sender);
				break;
			case 2:
				result = Tick14(sender);
				break;
			case 3:
				result = Tick15(sender);
				break;
			case 4:
				result = Tick16(sender);
				break;
			default:
				Reset17(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				// Trace from idx17 0 with every child succeeding: Tick12, Tick13, Tick14 and
				// Tick15 run in one tick, and the method returns Running with idx17 at 4. The next
				// tick runs Tick16, idx17 reaches 5, and the sequence resets and succeeds.
				if ((idx17 = (index = idx17) + 1) >= 5)
				{
					Reset17(sender);
					return Behave.Runtime.BehaveResult.Success;
				}
				// There is no case for index == 3. When Tick15 (rotate) succeeds, the method returns
				// Running, and Tick16 runs on the next tick instead of the same one.
				switch (index)
				{
					case 0:
						return Tick17(sender);
					case 1:
						return Tick17(sender);
					case 2:
						return Tick17(sender);
					case 4:
						return Tick17(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset17(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets idx17 and then the five children in order; a child resets only if it ran since its
	/// last reset.
	/// </summary>
	private void Reset17(Behave.Runtime.Tree sender)
	{
		if (!rst17)
			return;
		idx17 = 0;
		Reset12(sender);
		Reset13(sender);
		Reset14(sender);
		Reset15(sender);
		Reset16(sender);
		rst17 = false;
	}

	/// <summary>
	/// Selector that tries Tick11 and, if it fails, Tick17 in the same tick. A Success from either
	/// branch resets the selector and succeeds. If both branches fail, it resets and fails.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		Behave.Runtime.BehaveResult result;
		switch (idx18)
		{
			case 0:
				result = Tick11(sender);
				break;
			case 1:
				result = Tick17(sender);
				break;
			default:
				Reset18(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Failure:
				// Example: Tick11 fails with idx18 at 0, so idx18 becomes 1 and the recursive call
				// runs Tick17. A failure there takes idx18 to 2, and the selector fails.
				if ((idx18 = (index = idx18) + 1) >= 2)
				{
					Reset18(sender);
					return Behave.Runtime.BehaveResult.Failure;
				}
				switch (index)
				{
					case 0:
						return Tick18(sender);
					case 1:
						return Tick18(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Success:
				Reset18(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets the selector's position and both branches, including the leaves and sub-trees nested
	/// under them.
	/// </summary>
	private void Reset18(Behave.Runtime.Tree sender)
	{
		if (!rst18)
			return;
		idx18 = 0;
		Reset11(sender);
		Reset17(sender);
		rst18 = false;
	}

	/// <summary>
	/// Sequence of Tick6, Tick7, Tick8 and Tick18, the first branch of Tick33. A failing Tick6 ends
	/// it at once, which lets Tick33 try Tick32 in the same tick.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		Behave.Runtime.BehaveResult result;
		switch (idx19)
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
			case 3:
				result = Tick18(sender);
				break;
			default:
				Reset19(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				// With four children, idx19 reaching 4 means Tick18 has just succeeded.
				if ((idx19 = (index = idx19) + 1) >= 4)
				{
					Reset19(sender);
					return Behave.Runtime.BehaveResult.Success;
				}
				switch (index)
				{
					case 0:
						return Tick19(sender);
					case 1:
						return Tick19(sender);
					case 2:
						return Tick19(sender);
					case 3:
						return Tick19(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset19(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets position and all four steps; through Reset18 this reaches the leaves and sub-trees of
	/// both branches below it.
	/// </summary>
	private void Reset19(Behave.Runtime.Tree sender)
	{
		if (!rst19)
			return;
		idx19 = 0;
		Reset6(sender);
		Reset7(sender);
		Reset8(sender);
		Reset18(sender);
		rst19 = false;
	}

	/// <summary>
	/// Action 123 with "shotted" and 1, the first step of Tick32. If it fails, Tick32 fails, and
	/// because Tick19 has already failed by then, Tick33 fails as well.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		Behave.Runtime.BehaveResult result = sender.TickAgent(123, init20, sender, "shotted", 1f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init20 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset20(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset20(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset20(Behave.Runtime.Tree sender)
	{
		if (!rst20)
			return;
		init20 = true;
		sender.ResetAgent(123, sender, "shotted", 1f);
		rst20 = false;
	}

	/// <summary>
	/// Action 123 with "playerVisible" and 1, the first step of Tick29.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
		Behave.Runtime.BehaveResult result = sender.TickAgent(123, init21, sender, "playerVisible", 1f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init21 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset21(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset21(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset21(Behave.Runtime.Tree sender)
	{
		if (!rst21)
			return;
		init21 = true;
		sender.ResetAgent(123, sender, "playerVisible", 1f);
		rst21 = false;
	}

	/// <summary>
	/// Action 183 with an empty string and 1, the counterpart of Tick16, which passes 0.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
		Behave.Runtime.BehaveResult result = sender.TickAgent(183, init22, sender, string.Empty, 1f);
		sender.LastTickedAction = sender.LastTicked = 183;
		init22 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset22(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset22(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset22(Behave.Runtime.Tree sender)
	{
		if (!rst22)
			return;
		init22 = true;
		sender.ResetAgent(183, sender, string.Empty, 1f);
		rst22 = false;
	}

	/// <summary>
	/// Reference node 23, the third step of Tick29.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick23(Behave.Runtime.Tree sender)
	{
		rst23 = true;
		SetActiveComponent(23);
		switch (ref23.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset23(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset23(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset23(Behave.Runtime.Tree sender)
	{
		if (!rst23)
			return;
		ref23.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst23 = false;
	}

	/// <summary>
	/// Action 185, bound as WaitAction, with "findCoverTimeout" and 5. While it returns Running,
	/// Tick26, Tick28, Tick29 and every composite above them keep their idx values, so the next
	/// tick resumes here.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick24(Behave.Runtime.Tree sender)
	{
		rst24 = true;
		SetActiveComponent(24);
		Behave.Runtime.BehaveResult result = sender.TickAgent(185, init24, sender, "findCoverTimeout", 5f);
		sender.LastTickedAction = sender.LastTicked = 185;
		init24 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset24(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset24(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset24(Behave.Runtime.Tree sender)
	{
		if (!rst24)
			return;
		init24 = true;
		sender.ResetAgent(185, sender, "findCoverTimeout", 5f);
		rst24 = false;
	}

	/// <summary>
	/// Action 140, bound as PutFieldBoolAction, with "shotted" and 0. It runs after the wait in
	/// Tick24 has succeeded.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick25(Behave.Runtime.Tree sender)
	{
		rst25 = true;
		SetActiveComponent(25);
		Behave.Runtime.BehaveResult result = sender.TickAgent(140, init25, sender, "shotted", 0f);
		sender.LastTickedAction = sender.LastTicked = 140;
		init25 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset25(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset25(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset25(Behave.Runtime.Tree sender)
	{
		if (!rst25)
			return;
		init25 = true;
		sender.ResetAgent(140, sender, "shotted", 0f);
		rst25 = false;
	}

	/// <summary>
	/// Sequence of Tick24 then Tick25, the first choice of the selector Tick28.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick26(Behave.Runtime.Tree sender)
	{
		rst26 = true;
		SetActiveComponent(26);
		Behave.Runtime.BehaveResult result;
		switch (idx26)
		{
			case 0:
				result = Tick24(sender);
				break;
			case 1:
				result = Tick25(sender);
				break;
			default:
				Reset26(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				if ((idx26 = (index = idx26) + 1) >= 2)
				{
					Reset26(sender);
					return Behave.Runtime.BehaveResult.Success;
				}
				switch (index)
				{
					case 0:
						return Tick26(sender);
					case 1:
						return Tick26(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset26(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets the wait and the field write, so an abandoned wait in Tick24 still gets its
	/// ResetAgent call.
	/// </summary>
	private void Reset26(Behave.Runtime.Tree sender)
	{
		if (!rst26)
			return;
		idx26 = 0;
		Reset24(sender);
		Reset25(sender);
		rst26 = false;
	}

	/// <summary>
	/// Action 173, bound as SuccessAction, with no parameters. It runs only when Tick26 fails, and
	/// its result becomes Tick28's result.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick27(Behave.Runtime.Tree sender)
	{
		rst27 = true;
		SetActiveComponent(27);
		Behave.Runtime.BehaveResult result = sender.TickAgent(173, init27, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 173;
		init27 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset27(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset27(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset27(Behave.Runtime.Tree sender)
	{
		if (!rst27)
			return;
		init27 = true;
		sender.ResetAgent(173, sender, string.Empty, 0f);
		rst27 = false;
	}

	/// <summary>
	/// Selector of Tick26 then Tick27. Example: Tick24 fails, Tick26 resets and fails, idx28 moves
	/// to 1, and Tick27 runs in the same tick.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick28(Behave.Runtime.Tree sender)
	{
		rst28 = true;
		SetActiveComponent(28);
		Behave.Runtime.BehaveResult result;
		switch (idx28)
		{
			case 0:
				result = Tick26(sender);
				break;
			case 1:
				result = Tick27(sender);
				break;
			default:
				Reset28(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Failure:
				if ((idx28 = (index = idx28) + 1) >= 2)
				{
					Reset28(sender);
					return Behave.Runtime.BehaveResult.Failure;
				}
				switch (index)
				{
					case 0:
						return Tick28(sender);
					case 1:
						return Tick28(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Success:
				Reset28(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets the position and both branches; Reset26 then reaches the wait and the field write.
	/// </summary>
	private void Reset28(Behave.Runtime.Tree sender)
	{
		if (!rst28)
			return;
		idx28 = 0;
		Reset26(sender);
		Reset27(sender);
		rst28 = false;
	}

	/// <summary>
	/// Sequence of Tick21, Tick22, Tick23 and Tick28, the first choice of Tick31.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick29(Behave.Runtime.Tree sender)
	{
		rst29 = true;
		SetActiveComponent(29);
		Behave.Runtime.BehaveResult result;
		switch (idx29)
		{
			case 0:
				result = Tick21(sender);
				break;
			case 1:
				result = Tick22(sender);
				break;
			case 2:
				result = Tick23(sender);
				break;
			case 3:
				result = Tick28(sender);
				break;
			default:
				Reset29(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				if ((idx29 = (index = idx29) + 1) >= 4)
				{
					Reset29(sender);
					return Behave.Runtime.BehaveResult.Success;
				}
				switch (index)
				{
					case 0:
						return Tick29(sender);
					case 1:
						return Tick29(sender);
					case 2:
						return Tick29(sender);
					case 3:
						return Tick29(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset29(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets position and all four steps; through Reset28 this also reaches Tick24's wait.
	/// </summary>
	private void Reset29(Behave.Runtime.Tree sender)
	{
		if (!rst29)
			return;
		idx29 = 0;
		Reset21(sender);
		Reset22(sender);
		Reset23(sender);
		Reset28(sender);
		rst29 = false;
	}

	/// <summary>
	/// Action 140 with "shotted" and 0, the same call Tick25 makes. It runs when Tick29 fails, and
	/// its result decides Tick31's result.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick30(Behave.Runtime.Tree sender)
	{
		rst30 = true;
		SetActiveComponent(30);
		Behave.Runtime.BehaveResult result = sender.TickAgent(140, init30, sender, "shotted", 0f);
		sender.LastTickedAction = sender.LastTicked = 140;
		init30 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset30(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset30(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset30(Behave.Runtime.Tree sender)
	{
		if (!rst30)
			return;
		init30 = true;
		sender.ResetAgent(140, sender, "shotted", 0f);
		rst30 = false;
	}

	/// <summary>
	/// Selector of Tick29 then Tick30, the second step of Tick32.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick31(Behave.Runtime.Tree sender)
	{
		rst31 = true;
		SetActiveComponent(31);
		Behave.Runtime.BehaveResult result;
		switch (idx31)
		{
			case 0:
				result = Tick29(sender);
				break;
			case 1:
				result = Tick30(sender);
				break;
			default:
				Reset31(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Failure:
				if ((idx31 = (index = idx31) + 1) >= 2)
				{
					Reset31(sender);
					return Behave.Runtime.BehaveResult.Failure;
				}
				switch (index)
				{
					case 0:
						return Tick31(sender);
					case 1:
						return Tick31(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Success:
				Reset31(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets position and both branches, including everything nested under Tick29.
	/// </summary>
	private void Reset31(Behave.Runtime.Tree sender)
	{
		if (!rst31)
			return;
		idx31 = 0;
		Reset29(sender);
		Reset30(sender);
		rst31 = false;
	}

	/// <summary>
	/// Sequence of Tick20 then Tick31, the second choice of Tick33.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick32(Behave.Runtime.Tree sender)
	{
		rst32 = true;
		SetActiveComponent(32);
		Behave.Runtime.BehaveResult result;
		switch (idx32)
		{
			case 0:
				result = Tick20(sender);
				break;
			case 1:
				result = Tick31(sender);
				break;
			default:
				Reset32(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				if ((idx32 = (index = idx32) + 1) >= 2)
				{
					Reset32(sender);
					return Behave.Runtime.BehaveResult.Success;
				}
				switch (index)
				{
					case 0:
						return Tick32(sender);
					case 1:
						return Tick32(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset32(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets position and both steps; Reset31 carries the reset down into Tick29 and Tick30.
	/// </summary>
	private void Reset32(Behave.Runtime.Tree sender)
	{
		if (!rst32)
			return;
		idx32 = 0;
		Reset20(sender);
		Reset31(sender);
		rst32 = false;
	}

	/// <summary>
	/// Selector of Tick19 then Tick32, the second step of Tick34.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick33(Behave.Runtime.Tree sender)
	{
		rst33 = true;
		SetActiveComponent(33);
		Behave.Runtime.BehaveResult result;
		switch (idx33)
		{
			case 0:
				result = Tick19(sender);
				break;
			case 1:
				result = Tick32(sender);
				break;
			default:
				Reset33(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Failure:
				if ((idx33 = (index = idx33) + 1) >= 2)
				{
					Reset33(sender);
					return Behave.Runtime.BehaveResult.Failure;
				}
				switch (index)
				{
					case 0:
						return Tick33(sender);
					case 1:
						return Tick33(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Success:
				Reset33(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets position and both branches, so neither branch keeps a half-finished step for the next
	/// run.
	/// </summary>
	private void Reset33(Behave.Runtime.Tree sender)
	{
		if (!rst33)
			return;
		idx33 = 0;
		Reset19(sender);
		Reset32(sender);
		rst33 = false;
	}

	/// <summary>
	/// Sequence of Tick5 then Tick33, the first choice of Tick38.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick34(Behave.Runtime.Tree sender)
	{
		rst34 = true;
		SetActiveComponent(34);
		Behave.Runtime.BehaveResult result;
		switch (idx34)
		{
			case 0:
				result = Tick5(sender);
				break;
			case 1:
				result = Tick33(sender);
				break;
			default:
				Reset34(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				if ((idx34 = (index = idx34) + 1) >= 2)
				{
					Reset34(sender);
					return Behave.Runtime.BehaveResult.Success;
				}
				switch (index)
				{
					case 0:
						return Tick34(sender);
					case 1:
						return Tick34(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset34(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets position, the "alerted" test in Tick5 and the whole Tick33 subtree.
	/// </summary>
	private void Reset34(Behave.Runtime.Tree sender)
	{
		if (!rst34)
			return;
		idx34 = 0;
		Reset5(sender);
		Reset33(sender);
		rst34 = false;
	}

	/// <summary>
	/// Action 123 with "alerted" and 0, the counterpart of Tick5's 1 and the first step of Tick37.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick35(Behave.Runtime.Tree sender)
	{
		rst35 = true;
		SetActiveComponent(35);
		Behave.Runtime.BehaveResult result = sender.TickAgent(123, init35, sender, "alerted", 0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init35 = result != Behave.Runtime.BehaveResult.Running;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset35(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset35(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset35(Behave.Runtime.Tree sender)
	{
		if (!rst35)
			return;
		init35 = true;
		sender.ResetAgent(123, sender, "alerted", 0f);
		rst35 = false;
	}

	/// <summary>
	/// Reference node 36. The value 100 is written to ref36's parameter field before every tick.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick36(Behave.Runtime.Tree sender)
	{
		rst36 = true;
		SetActiveComponent(36);
		ref36.c1p0 = 100f;
		switch (ref36.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset36(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset36(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset36(Behave.Runtime.Tree sender)
	{
		if (!rst36)
			return;
		ref36.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst36 = false;
	}

	/// <summary>
	/// Sequence of Tick35 then Tick36, tried by Tick38 in the same tick when Tick34 fails.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick37(Behave.Runtime.Tree sender)
	{
		rst37 = true;
		SetActiveComponent(37);
		Behave.Runtime.BehaveResult result;
		switch (idx37)
		{
			case 0:
				result = Tick35(sender);
				break;
			case 1:
				result = Tick36(sender);
				break;
			default:
				Reset37(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				if ((idx37 = (index = idx37) + 1) >= 2)
				{
					Reset37(sender);
					return Behave.Runtime.BehaveResult.Success;
				}
				switch (index)
				{
					case 0:
						return Tick37(sender);
					case 1:
						return Tick37(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset37(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets position, the Tick35 test and the ref36 sub-tree.
	/// </summary>
	private void Reset37(Behave.Runtime.Tree sender)
	{
		if (!rst37)
			return;
		idx37 = 0;
		Reset35(sender);
		Reset36(sender);
		rst37 = false;
	}

	/// <summary>
	/// Selector of Tick34 then Tick37, the last step of the main sequence Tick39.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick38(Behave.Runtime.Tree sender)
	{
		rst38 = true;
		SetActiveComponent(38);
		Behave.Runtime.BehaveResult result;
		switch (idx38)
		{
			case 0:
				result = Tick34(sender);
				break;
			case 1:
				result = Tick37(sender);
				break;
			default:
				Reset38(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Failure:
				if ((idx38 = (index = idx38) + 1) >= 2)
				{
					Reset38(sender);
					return Behave.Runtime.BehaveResult.Failure;
				}
				switch (index)
				{
					case 0:
						return Tick38(sender);
					case 1:
						return Tick38(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Success:
				Reset38(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets position and both branches, reaching every node below Tick38 that ran since its last
	/// reset.
	/// </summary>
	private void Reset38(Behave.Runtime.Tree sender)
	{
		if (!rst38)
			return;
		idx38 = 0;
		Reset34(sender);
		Reset37(sender);
		rst38 = false;
	}

	/// <summary>
	/// Main sequence of Tick2, Tick3, Tick4 and Tick38, the third choice of the root selector.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick39(Behave.Runtime.Tree sender)
	{
		rst39 = true;
		SetActiveComponent(39);
		Behave.Runtime.BehaveResult result;
		switch (idx39)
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
			case 3:
				result = Tick38(sender);
				break;
			default:
				Reset39(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Success:
				if ((idx39 = (index = idx39) + 1) >= 4)
				{
					Reset39(sender);
					return Behave.Runtime.BehaveResult.Success;
				}
				switch (index)
				{
					case 0:
						return Tick39(sender);
					case 1:
						return Tick39(sender);
					case 2:
						return Tick39(sender);
					case 3:
						return Tick39(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset39(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets position, the three reference steps and the Tick38 subtree.
	/// </summary>
	private void Reset39(Behave.Runtime.Tree sender)
	{
		if (!rst39)
			return;
		idx39 = 0;
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset38(sender);
		rst39 = false;
	}

	/// <summary>
	/// Root selector of Tick0, Tick1 and Tick39, called once per Tick. Because idx40 survives a
	/// Running result, a tick that resumes Tick39 does not evaluate Tick0 or Tick1 again until the
	/// selector resets.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick40(Behave.Runtime.Tree sender)
	{
		rst40 = true;
		SetActiveComponent(40);
		Behave.Runtime.BehaveResult result;
		// Example: on the first tick Tick0 and Tick1 fail and Tick39 returns Running, leaving
		// idx40 at 2. The next tick goes straight to Tick39.
		switch (idx40)
		{
			case 0:
				result = Tick0(sender);
				break;
			case 1:
				result = Tick1(sender);
				break;
			case 2:
				result = Tick39(sender);
				break;
			default:
				Reset40(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		int index;
		switch (result)
		{
			case Behave.Runtime.BehaveResult.Failure:
				// index holds the position of the child that just failed and idx40 moves past it. When
				// idx40 reaches 3 the selector resets and fails. Otherwise the recursive Tick40
				// runs the next child within the same tick.
				if ((idx40 = (index = idx40) + 1) >= 3)
				{
					Reset40(sender);
					return Behave.Runtime.BehaveResult.Failure;
				}
				switch (index)
				{
					case 0:
						return Tick40(sender);
					case 1:
						return Tick40(sender);
					case 2:
						return Tick40(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Success:
				Reset40(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Called from Reset and whenever the root finishes. It clears idx40 and resets the three
	/// children, each of which resets its own descendants. One call therefore returns every
	/// composite, action and sub-tree that ran since the last reset to its start state.
	/// </summary>
	private void Reset40(Behave.Runtime.Tree sender)
	{
		if (!rst40)
			return;
		idx40 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset39(sender);
		rst40 = false;
	}
}
