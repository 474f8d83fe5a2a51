/*
 * Runs one behaviour tree as a set of hand-built nodes, entered through Tick and the root selector
 * Tick22. Composite nodes (sequences and selectors) keep a child index and an "entered" flag
 * across ticks, so a child that returns Running is resumed on the next tick. Leaf nodes either
 * tick a nested tree held in a refN field, or call sender.TickAgent with an action id, a string
 * and a float. TickAgent and ResetAgent route each id to init, tick and reset delegates kept in
 * per-action fields, and fall back to the agent's own Tick or Reset when a delegate is absent. The
 * delegates come from the three Set...Forward methods, or from ReflectForwards, which the main
 * constructor calls after Init. A Reset arriving during a tick is deferred until the root returns,
 * and every node that finishes resets itself while its parents' resets cascade down through the
 * rst guards.
 */
using System;
using Behave.Runtime;
public class BTSL0BehaveLibraryT21 : Tree
{
	/// <summary>
	/// Idle marker for ActiveID, LastTicked and LastTickedAction. The constructor and Reset write
	/// it, and so do the ends of TickAgent and ResetAgent. It is larger than every id in sa, whose
	/// largest is 187, so it cannot be mistaken for a dispatchable action.
	/// </summary>
	private const int TICK_ACTION = 188;
	/// <summary>
	/// Written to LastTickedDecorator by the full constructor and by Reset. Nothing else in this
	/// class changes that property.
	/// </summary>
	private const int TICK_DECORATOR = 189;
	/// <summary>
	/// Only read by DataSize, which returns it unchanged.
	/// </summary>
	private const int DATA_SIZE = 1940;

	/// <summary>
	/// Each action id has three delegate slots: AIF runs on the first tick of a run, ATF on every
	/// tick and ARF on reset. Each line here pairs with one case in TickAgent, ResetAgent, the
	/// three Set...Forward methods, ResetForwards and ReflectForwards. Adding an action therefore
	/// means editing all of them and sa. A null slot is allowed and selects the fallback path in
	/// TickAgent or ResetAgent.
	/// </summary>
	private TickForward AIFAlertFriends, ATFAlertFriends; private ResetForward ARFAlertFriends;
	private TickForward AIFAnimateDead, ATFAnimateDead; private ResetForward ARFAnimateDead;
	private TickForward AIFCanSeePlayer, ATFCanSeePlayer; private ResetForward ARFCanSeePlayer;
	private TickForward AIFCleanUpDead, ATFCleanUpDead; private ResetForward ARFCleanUpDead;
	private TickForward AIFClearBlackboard, ATFClearBlackboard; private ResetForward ARFClearBlackboard;
	private TickForward AIFClearHits, ATFClearHits; private ResetForward ARFClearHits;
	private TickForward AIFClearPath, ATFClearPath; private ResetForward ARFClearPath;
	private TickForward AIFDeadManualMobs, ATFDeadManualMobs; private ResetForward ARFDeadManualMobs;
	private TickForward AIFEnginePause, ATFEnginePause; private ResetForward ARFEnginePause;
	private TickForward AIFFailure, ATFFailure; private ResetForward ARFFailure;
	private TickForward AIFHasField, ATFHasField; private ResetForward ARFHasField;
	private TickForward AIFHasPath, ATFHasPath; private ResetForward ARFHasPath;
	private TickForward AIFIntervalSwitch, ATFIntervalSwitch; private ResetForward ARFIntervalSwitch;
	private TickForward AIFIsDead, ATFIsDead; private ResetForward ARFIsDead;
	private TickForward AIFIsFieldBool, ATFIsFieldBool; private ResetForward ARFIsFieldBool;
	private TickForward AIFIsStunned, ATFIsStunned; private ResetForward ARFIsStunned;
	private TickForward AIFNextPathTarget, ATFNextPathTarget; private ResetForward ARFNextPathTarget;
	private TickForward AIFPathCompleted, ATFPathCompleted; private ResetForward ARFPathCompleted;
	private TickForward AIFPathToTarget, ATFPathToTarget; private ResetForward ARFPathToTarget;
	private TickForward AIFPersistShake, ATFPersistShake; private ResetForward ARFPersistShake;
	private TickForward AIFPlayMobSound, ATFPlayMobSound; private ResetForward ARFPlayMobSound;
	private TickForward AIFPollMobHit, ATFPollMobHit; private ResetForward ARFPollMobHit;
	private TickForward AIFPollPlayer, ATFPollPlayer; private ResetForward ARFPollPlayer;
	private TickForward AIFPollPlayerCone, ATFPollPlayerCone; private ResetForward ARFPollPlayerCone;
	private TickForward AIFPutFieldBool, ATFPutFieldBool; private ResetForward ARFPutFieldBool;
	private TickForward AIFRandomWait, ATFRandomWait; private ResetForward ARFRandomWait;
	private TickForward AIFRemoveField, ATFRemoveField; private ResetForward ARFRemoveField;
	private TickForward AIFRotateToTarget, ATFRotateToTarget; private ResetForward ARFRotateToTarget;
	private TickForward AIFSetAlert, ATFSetAlert; private ResetForward ARFSetAlert;
	private TickForward AIFSetTargetAsPlayer, ATFSetTargetAsPlayer; private ResetForward ARFSetTargetAsPlayer;
	private TickForward AIFSetTargetAsRandomPathnode, ATFSetTargetAsRandomPathnode; private ResetForward ARFSetTargetAsRandomPathnode;
	private TickForward AIFSplode, ATFSplode; private ResetForward ARFSplode;
	private TickForward AIFStartBoosting, ATFStartBoosting; private ResetForward ARFStartBoosting;
	private TickForward AIFStartShooting, ATFStartShooting; private ResetForward ARFStartShooting;
	private TickForward AIFStopBoosting, ATFStopBoosting; private ResetForward ARFStopBoosting;
	private TickForward AIFStopRotating, ATFStopRotating; private ResetForward ARFStopRotating;
	private TickForward AIFStopShooting, ATFStopShooting; private ResetForward ARFStopShooting;
	private TickForward AIFStopThrusting, ATFStopThrusting; private ResetForward ARFStopThrusting;
	private TickForward AIFSuccess, ATFSuccess; private ResetForward ARFSuccess;
	private TickForward AIFTargetDistanceGreaterThan, ATFTargetDistanceGreaterThan; private ResetForward ARFTargetDistanceGreaterThan;
	private TickForward AIFTargetInAngle, ATFTargetInAngle; private ResetForward ARFTargetInAngle;
	private TickForward AIFTargetVisible, ATFTargetVisible; private ResetForward ARFTargetVisible;
	private TickForward AIFThrustToTarget, ATFThrustToTarget; private ResetForward ARFThrustToTarget;
	private TickForward AIFToggleShields, ATFToggleShields; private ResetForward ARFToggleShields;
	private TickForward AIFToggleSounds, ATFToggleSounds; private ResetForward ARFToggleSounds;
	private TickForward AIFWait, ATFWait; private ResetForward ARFWait;
	private TickForward AIFWeaponTargetInAngle, ATFWeaponTargetInAngle; private ResetForward ARFWeaponTargetInAngle;

	/// <summary>
	/// Full constructor. The idle state is laid out first, then Init(agent) is called, and only
	/// then, when reflectAgent is true, are the agent's methods bound as forwarders.
	/// </summary>
	internal BTSL0BehaveLibraryT21(IAgent agent, ICollection collection, bool reflectAgent)
	{
		// Called before any field is touched, as in the other two constructors.
		Core.Init();
		ActiveCollection = collection;
		ActiveContext = 85;
		// One chained assignment gives all three properties the idle marker that Reset later
		// restores.
		LastTickedAction = LastTicked = ActiveID = TICK_ACTION;
		LastTickedDecorator = TICK_DECORATOR;
		// -1 matches no node id. SetActiveComponent replaces it when the first node is entered,
		// and nothing in this class sets it back to -1 afterwards.
		ActiveComponent = -1;
		// With TickActive false, a Reset call takes effect at once instead of being deferred.
		TickInit = TickActive = false;
		this.Init(agent);

		// With reflectAgent false the agent is attached but no forwarders are bound. Every leaf
		// dispatch then uses the fallback path until Set...Forward or ReflectForwards supplies
		// delegates.
		if (reflectAgent == true)
			this.ReflectForwards(agent);
	}

	/// <summary>
	/// The same as the full constructor, with reflection of the agent switched on.
	/// </summary>
	internal BTSL0BehaveLibraryT21(IAgent agent, ICollection collection)
		: this(agent, collection, true)
	{
	}

	/// <summary>
	/// Only calls Core.Init. The collection, context, markers and agent stay at their field
	/// defaults, and Init is not called.
	/// </summary>
	internal BTSL0BehaveLibraryT21()
	{
		Core.Init();
	}

	/// <summary>
	/// The 47 action ids this tree dispatches, in ascending order. They are exactly the case labels
	/// of TickAgent, ResetAgent and the Set...Forward methods. SupportedActions hands out this one
	/// static array, which is shared by every instance.
	/// </summary>
	private static int[] sa = {88,89,90,93,94,95,96,99,105,106,116,117,119,122,123,126,128,129,130,131,133,134,135,136,140,143,146,152,155,156,158,164,165,167,168,170,171,172,173,176,177,179,182,183,184,185,187};
	/// <summary>
	/// The enumeration whose members the ids in sa belong to, as reported to callers of this tree.
	/// </summary>
	public override Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
	public override int[] SupportedActions { get { return sa; } }
	/// <summary>
	/// A fixed value reported to whatever schedules the tree. This class never reads it itself.
	/// </summary>
	public override float Frequency { get { return 20; } }
	/// <summary>
	/// ToString returns this too, so printing the tree shows this path-like name.
	/// </summary>
	public override string Name { get { return "SL0/0Mobs/021MeleeMob";  } }
	public override string ToString() { return Name; }
	public override int DataSize { get { return DATA_SIZE; } }

	/** Set the active sub-module ID for the next action. */
	private void SetActiveComponent(int id)
	{
		// Records the node being entered. For the nodes that tick a nested tree (0, 1, 2, 3, 4, 8,
		// 13, 18), it also exposes that tree as ActiveReferenceTree. Every TickN calls this first,
		// so during a tick both properties describe the node entered most recently. They are not
		// cleared when the tick ends.
		ActiveComponent = id;
		switch (id)
		{
			case 0: ActiveReferenceTree = ref0; break;
			case 1: ActiveReferenceTree = ref1; break;
			case 2: ActiveReferenceTree = ref2; break;
			case 3: ActiveReferenceTree = ref3; break;
			case 4: ActiveReferenceTree = ref4; break;
			case 8: ActiveReferenceTree = ref8; break;
			case 13: ActiveReferenceTree = ref13; break;
			case 18: ActiveReferenceTree = ref18; break;
			// Leaf-action nodes (5, 6, 7, 10, 11, 12, 17) and composite nodes (9, 14, 15, 16, 19
			// to 22) have no nested tree. The reference is set to null instead of keeping the
			// previous node's tree.
			default: ActiveReferenceTree = null; break;
		}
	}

	/** Tick the tree. */
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// TickActive is raised before anything else runs. A Reset arriving from inside the tick,
		// such as from a forwarder, is then only recorded in ResetRequest.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// Stamped at the start of the tick, before any node runs.
		LastTickTime = Resources.Time;
		// All node work happens in the root selector. Nodes read the agent and data through
		// sender.ActiveAgent and sender.ActiveData, and they dispatch leaves through
		// sender.TickAgent.
		BehaveResult result = Tick22(sender);
		// Agent and data are cleared only after the whole tree has returned.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// Carries out a reset that was requested during the tick, now that TickActive is false and
		// Reset will not defer again. The result computed above is still returned unchanged.
		// Example: a forwarder calls Reset while Tick0 runs, so ResetRequest becomes true. The
		// tick finishes, and Reset22 then runs here with the same agent, sender and data.
		if (ResetRequest == true)
			this.Reset(agent, sender, data);
		return result;
	}

	/** Reset the tree. */
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Resetting while nodes are still on the call stack would clear indexes and flags beneath
		// them. A reset during a tick is therefore only recorded, and Tick carries it out once the
		// root returns.
		if (TickActive == true)
		{
			ResetRequest = true;
			return;
		}
		// Cleared first, so a reset done here, directly or on Tick's behalf, is not repeated by a
		// later Tick.
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		// Reset22 cascades through the whole tree, but each rst guard makes it a no-op for nodes
		// not entered since their last reset. On a tree that has never been ticked, nothing below
		// the root is touched.
		Reset22(sender);
		ActiveData = null;
		ActiveAgent = null;
		// Idle markers are restored after the cascade, matching the values set by the full
		// constructor.
		LastTickedAction = LastTicked = TICK_ACTION;
		LastTickedDecorator = TICK_DECORATOR;
		// ActiveContext returns to its initial value. Tick7 writes a different value through
		// sender, and this line undoes that write only when sender is this tree.
		ActiveContext = 85;
	}

	/** Tick a module's specific agent or branch. */
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Starts at Success. When there is no init forwarder, or init is false, the failure check
		// below passes and the tick step runs.
		BehaveResult result = BehaveResult.Success;
		// The id, the init flag and both parameters are published on this tree before dispatch, so
		// forwarders can read them during the call. They go back to idle values after the switch.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		// Every case follows one pattern. When init is true and an init forwarder exists, it runs
		// first, and a Failure from it ends the case with Failure. Otherwise the tick forwarder
		// runs, or sender.ActiveAgent.Tick when none is set, and its result is returned. Example
		// for id 123 with init true: the init forwarder returns Running, which is not Failure, so
		// the tick forwarder runs next and its Success is what the caller sees. An init
		// forwarder's Success or Running is never the returned value.
		switch (id)
		{
			//AlertFriends
			case(88): if (init) if (AIFAlertFriends != null) result = AIFAlertFriends(sender); if (result == BehaveResult.Failure) break; if (ATFAlertFriends != null) result = ATFAlertFriends(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//AnimateDead
			case(89): if (init) if (AIFAnimateDead != null) result = AIFAnimateDead(sender); if (result == BehaveResult.Failure) break; if (ATFAnimateDead != null) result = ATFAnimateDead(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//CanSeePlayer
			case(90): if (init) if (AIFCanSeePlayer != null) result = AIFCanSeePlayer(sender); if (result == BehaveResult.Failure) break; if (ATFCanSeePlayer != null) result = ATFCanSeePlayer(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//CleanUpDead
			case(93): if (init) if (AIFCleanUpDead != null) result = AIFCleanUpDead(sender); if (result == BehaveResult.Failure) break; if (ATFCleanUpDead != null) result = ATFCleanUpDead(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//ClearBlackboard
			case(94): if (init) if (AIFClearBlackboard != null) result = AIFClearBlackboard(sender); if (result == BehaveResult.Failure) break; if (ATFClearBlackboard != null) result = ATFClearBlackboard(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//ClearHits
			case(95): if (init) if (AIFClearHits != null) result = AIFClearHits(sender); if (result == BehaveResult.Failure) break; if (ATFClearHits != null) result = ATFClearHits(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//ClearPath
			case(96): if (init) if (AIFClearPath != null) result = AIFClearPath(sender); if (result == BehaveResult.Failure) break; if (ATFClearPath != null) result = ATFClearPath(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//DeadManualMobs
			case(99): if (init) if (AIFDeadManualMobs != null) result = AIFDeadManualMobs(sender); if (result == BehaveResult.Failure) break; if (ATFDeadManualMobs != null) result = ATFDeadManualMobs(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//EnginePause
			case(105): if (init) if (AIFEnginePause != null) result = AIFEnginePause(sender); if (result == BehaveResult.Failure) break; if (ATFEnginePause != null) result = ATFEnginePause(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//Failure
			case(106): if (init) if (AIFFailure != null) result = AIFFailure(sender); if (result == BehaveResult.Failure) break; if (ATFFailure != null) result = ATFFailure(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//HasField
			case(116): if (init) if (AIFHasField != null) result = AIFHasField(sender); if (result == BehaveResult.Failure) break; if (ATFHasField != null) result = ATFHasField(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//HasPath
			case(117): if (init) if (AIFHasPath != null) result = AIFHasPath(sender); if (result == BehaveResult.Failure) break; if (ATFHasPath != null) result = ATFHasPath(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//IntervalSwitch
			case(119): if (init) if (AIFIntervalSwitch != null) result = AIFIntervalSwitch(sender); if (result == BehaveResult.Failure) break; if (ATFIntervalSwitch != null) result = ATFIntervalSwitch(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//IsDead
			case(122): if (init) if (AIFIsDead != null) result = AIFIsDead(sender); if (result == BehaveResult.Failure) break; if (ATFIsDead != null) result = ATFIsDead(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//IsFieldBool
			case(123): if (init) if (AIFIsFieldBool != null) result = AIFIsFieldBool(sender); if (result == BehaveResult.Failure) break; if (ATFIsFieldBool != null) result = ATFIsFieldBool(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//IsStunned
			case(126): if (init) if (AIFIsStunned != null) result = AIFIsStunned(sender); if (result == BehaveResult.Failure) break; if (ATFIsStunned != null) result = ATFIsStunned(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//NextPathTarget
			case(128): if (init) if (AIFNextPathTarget != null) result = AIFNextPathTarget(sender); if (result == BehaveResult.Failure) break; if (ATFNextPathTarget != null) result = ATFNextPathTarget(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//PathCompleted
			case(129): if (init) if (AIFPathCompleted != null) result = AIFPathCompleted(sender); if (result == BehaveResult.Failure) break; if (ATFPathCompleted != null) result = ATFPathCompleted(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//PathToTarget
			case(130): if (init) if (AIFPathToTarget != null) result = AIFPathToTarget(sender); if (result == BehaveResult.Failure) break; if (ATFPathToTarget != null) result = ATFPathToTarget(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//PersistShake
			case(131): if (init) if (AIFPersistShake != null) result = AIFPersistShake(sender); if (result == BehaveResult.Failure) break; if (ATFPersistShake != null) result = ATFPersistShake(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//PlayMobSound
			case(133): if (init) if (AIFPlayMobSound != null) result = AIFPlayMobSound(sender); if (result == BehaveResult.Failure) break; if (ATFPlayMobSound != null) result = ATFPlayMobSound(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//PollMobHit
			case(134): if (init) if (AIFPollMobHit != null) result = AIFPollMobHit(sender); if (result == BehaveResult.Failure) break; if (ATFPollMobHit != null) result = ATFPollMobHit(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//PollPlayer
			case(135): if (init) if (AIFPollPlayer != null) result = AIFPollPlayer(sender); if (result == BehaveResult.Failure) break; if (ATFPollPlayer != null) result = ATFPollPlayer(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//PollPlayerCone
			case(136): if (init) if (AIFPollPlayerCone != null) result = AIFPollPlayerCone(sender); if (result == BehaveResult.Failure) break; if (ATFPollPlayerCone != null) result = ATFPollPlayerCone(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//PutFieldBool
			case(140): if (init) if (AIFPutFieldBool != null) result = AIFPutFieldBool(sender); if (result == BehaveResult.Failure) break; if (ATFPutFieldBool != null) result = ATFPutFieldBool(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//RandomWait
			case(143): if (init) if (AIFRandomWait != null) result = AIFRandomWait(sender); if (result == BehaveResult.Failure) break; if (ATFRandomWait != null) result = ATFRandomWait(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//RemoveField
			case(146): if (init) if (AIFRemoveField != null) result = AIFRemoveField(sender); if (result == BehaveResult.Failure) break; if (ATFRemoveField != null) result = ATFRemoveField(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//RotateToTarget
			case(152): if (init) if (AIFRotateToTarget != null) result = AIFRotateToTarget(sender); if (result == BehaveResult.Failure) break; if (ATFRotateToTarget != null) result = ATFRotateToTarget(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//SetAlert
			case(155): if (init) if (AIFSetAlert != null) result = AIFSetAlert(sender); if (result == BehaveResult.Failure) break; if (ATFSetAlert != null) result = ATFSetAlert(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//SetTargetAsPlayer
			case(156): if (init) if (AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender); if (result == BehaveResult.Failure) break; if (ATFSetTargetAsPlayer != null) result = ATFSetTargetAsPlayer(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//SetTargetAsRandomPathnode
			case(158): if (init) if (AIFSetTargetAsRandomPathnode != null) result = AIFSetTargetAsRandomPathnode(sender); if (result == BehaveResult.Failure) break; if (ATFSetTargetAsRandomPathnode != null) result = ATFSetTargetAsRandomPathnode(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//Splode
			case(164): if (init) if (AIFSplode != null) result = AIFSplode(sender); if (result == BehaveResult.Failure) break; if (ATFSplode != null) result = ATFSplode(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//StartBoosting
			case(165): if (init) if (AIFStartBoosting != null) result = AIFStartBoosting(sender); if (result == BehaveResult.Failure) break; if (ATFStartBoosting != null) result = ATFStartBoosting(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//StartShooting
			case(167): if (init) if (AIFStartShooting != null) result = AIFStartShooting(sender); if (result == BehaveResult.Failure) break; if (ATFStartShooting != null) result = ATFStartShooting(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//StopBoosting
			case(168): if (init) if (AIFStopBoosting != null) result = AIFStopBoosting(sender); if (result == BehaveResult.Failure) break; if (ATFStopBoosting != null) result = ATFStopBoosting(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//StopRotating
			case(170): if (init) if (AIFStopRotating != null) result = AIFStopRotating(sender); if (result == BehaveResult.Failure) break; if (ATFStopRotating != null) result = ATFStopRotating(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//StopShooting
			case(171): if (init) if (AIFStopShooting != null) result = AIFStopShooting(sender); if (result == BehaveResult.Failure) break; if (ATFStopShooting != null) result = ATFStopShooting(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//StopThrusting
			case(172): if (init) if (AIFStopThrusting != null) result = AIFStopThrusting(sender); if (result == BehaveResult.Failure) break; if (ATFStopThrusting != null) result = ATFStopThrusting(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//Success
			case(173): if (init) if (AIFSuccess != null) result = AIFSuccess(sender); if (result == BehaveResult.Failure) break; if (ATFSuccess != null) result = ATFSuccess(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//TargetDistanceGreaterThan
			case(176): if (init) if (AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender); if (result == BehaveResult.Failure) break; if (ATFTargetDistanceGreaterThan != null) result = ATFTargetDistanceGreaterThan(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//TargetInAngle
			case(177): if (init) if (AIFTargetInAngle != null) result = AIFTargetInAngle(sender); if (result == BehaveResult.Failure) break; if (ATFTargetInAngle != null) result = ATFTargetInAngle(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//TargetVisible
			case(179): if (init) if (AIFTargetVisible != null) result = AIFTargetVisible(sender); if (result == BehaveResult.Failure) break; if (ATFTargetVisible != null) result = ATFTargetVisible(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//ThrustToTarget
			case(182): if (init) if (AIFThrustToTarget != null) result = AIFThrustToTarget(sender); if (result == BehaveResult.Failure) break; if (ATFThrustToTarget != null) result = ATFThrustToTarget(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//ToggleShields
			case(183): if (init) if (AIFToggleShields != null) result = AIFToggleShields(sender); if (result == BehaveResult.Failure) break; if (ATFToggleShields != null) result = ATFToggleShields(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//ToggleSounds
			case(184): if (init) if (AIFToggleSounds != null) result = AIFToggleSounds(sender); if (result == BehaveResult.Failure) break; if (ATFToggleSounds != null) result = ATFToggleSounds(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//Wait
			case(185): if (init) if (AIFWait != null) result = AIFWait(sender); if (result == BehaveResult.Failure) break; if (ATFWait != null) result = ATFWait(sender); else result = sender.ActiveAgent.Tick(sender); break;

			//WeaponTargetInAngle
			case(187): if (init) if (AIFWeaponTargetInAngle != null) result = AIFWeaponTargetInAngle(sender); if (result == BehaveResult.Failure) break; if (ATFWeaponTargetInAngle != null) result = ATFWeaponTargetInAngle(sender); else result = sender.ActiveAgent.Tick(sender); break;
			// An id outside the table is logged and reported as Failure. The calling leaf then
			// fails, and its parent composite treats that like any other failure.
			default: Resources.LogError("Tree evaluation error: Invalid ID: " + id); result = BehaveResult.Failure; break;
		}
		// ActiveID is restored and the parameters cleared after the switch, so a later call cannot
		// see this call's id, string or float.
		ActiveID = TICK_ACTION;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
		return result;
	}

	/** Reset a module's specific agent or branch. */
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		// Mirrors TickAgent for resets. It publishes the id and parameters, runs the reset
		// forwarder for the id or falls back to sender.ActiveAgent.Reset, then restores idle
		// values. Leaf nodes call it only from their ResetN methods, and only when their rst flag
		// shows they ran.
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		// There is no default case, so an unknown id neither logs anything nor resets anything.
		switch (id)
		{
			//AlertFriends
			case (88): if (ARFAlertFriends != null) ARFAlertFriends(sender); else sender.ActiveAgent.Reset(sender); break;

			//AnimateDead
			case (89): if (ARFAnimateDead != null) ARFAnimateDead(sender); else sender.ActiveAgent.Reset(sender); break;

			//CanSeePlayer
			case (90): if (ARFCanSeePlayer != null) ARFCanSeePlayer(sender); else sender.ActiveAgent.Reset(sender); break;

			//CleanUpDead
			case (93): if (ARFCleanUpDead != null) ARFCleanUpDead(sender); else sender.ActiveAgent.Reset(sender); break;

			//ClearBlackboard
			case (94): if (ARFClearBlackboard != null) ARFClearBlackboard(sender); else sender.ActiveAgent.Reset(sender); break;

			//ClearHits
			case (95): if (ARFClearHits != null) ARFClearHits(sender); else sender.ActiveAgent.Reset(sender); break;

			//ClearPath
			case (96): if (ARFClearPath != null) ARFClearPath(sender); else sender.ActiveAgent.Reset(sender); break;

			//DeadManualMobs
			case (99): if (ARFDeadManualMobs != null) ARFDeadManualMobs(sender); else sender.ActiveAgent.Reset(sender); break;

			//EnginePause
			case (105): if (ARFEnginePause != null) ARFEnginePause(sender); else sender.ActiveAgent.Reset(sender); break;

			//Failure
			case (106): if (ARFFailure != null) ARFFailure(sender); else sender.ActiveAgent.Reset(sender); break;

			//HasField
			case (116): if (ARFHasField != null) ARFHasField(sender); else sender.ActiveAgent.Reset(sender); break;

			//HasPath
			case (117): if (ARFHasPath != null) ARFHasPath(sender); else sender.ActiveAgent.Reset(sender); break;

			//IntervalSwitch
			case (119): if (ARFIntervalSwitch != null) ARFIntervalSwitch(sender); else sender.ActiveAgent.Reset(sender); break;

			//IsDead
			case (122): if (ARFIsDead != null) ARFIsDead(sender); else sender.ActiveAgent.Reset(sender); break;

			//IsFieldBool
			case (123): if (ARFIsFieldBool != null) ARFIsFieldBool(sender); else sender.ActiveAgent.Reset(sender); break;

			//IsStunned
			case (126): if (ARFIsStunned != null) ARFIsStunned(sender); else sender.ActiveAgent.Reset(sender); break;

			//NextPathTarget
			case (128): if (ARFNextPathTarget != null) ARFNextPathTarget(sender); else sender.ActiveAgent.Reset(sender); break;

			//PathCompleted
			case (129): if (ARFPathCompleted != null) ARFPathCompleted(sender); else sender.ActiveAgent.Reset(sender); break;

			//PathToTarget
			case (130): if (ARFPathToTarget != null) ARFPathToTarget(sender); else sender.ActiveAgent.Reset(sender); break;

			//PersistShake
			case (131): if (ARFPersistShake != null) ARFPersistShake(sender); else sender.ActiveAgent.Reset(sender); break;

			//PlayMobSound
			case (133): if (ARFPlayMobSound != null) ARFPlayMobSound(sender); else sender.ActiveAgent.Reset(sender); break;

			//PollMobHit
			case (134): if (ARFPollMobHit != null) ARFPollMobHit(sender); else sender.ActiveAgent.Reset(sender); break;

			//PollPlayer
			case (135): if (ARFPollPlayer != null) ARFPollPlayer(sender); else sender.ActiveAgent.Reset(sender); break;

			//PollPlayerCone
			case (136): if (ARFPollPlayerCone != null) ARFPollPlayerCone(sender); else sender.ActiveAgent.Reset(sender); break;

			//PutFieldBool
			case (140): if (ARFPutFieldBool != null) ARFPutFieldBool(sender); else sender.ActiveAgent.Reset(sender); break;

			//RandomWait
			case (143): if (ARFRandomWait != null) ARFRandomWait(sender); else sender.ActiveAgent.Reset(sender); break;

			//RemoveField
			case (146): if (ARFRemoveField != null) ARFRemoveField(sender); else sender.ActiveAgent.Reset(sender); break;

			//RotateToTarget
			case (152): if (ARFRotateToTarget != null) ARFRotateToTarget(sender); else sender.ActiveAgent.Reset(sender); break;

			//SetAlert
			case (155): if (ARFSetAlert != null) ARFSetAlert(sender); else sender.ActiveAgent.Reset(sender); break;

			//SetTargetAsPlayer
			case (156): if (ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender); else sender.ActiveAgent.Reset(sender); break;

			//SetTargetAsRandomPathnode
			case (158): if (ARFSetTargetAsRandomPathnode != null) ARFSetTargetAsRandomPathnode(sender); else sender.ActiveAgent.Reset(sender); break;

			//Splode
			case (164): if (ARFSplode != null) ARFSplode(sender); else sender.ActiveAgent.Reset(sender); break;

			//StartBoosting
			case (165): if (ARFStartBoosting != null) ARFStartBoosting(sender); else sender.ActiveAgent.Reset(sender); break;

			//StartShooting
			case (167): if (ARFStartShooting != null) ARFStartShooting(sender); else sender.ActiveAgent.Reset(sender); break;

			//StopBoosting
			case (168): if (ARFStopBoosting != null) ARFStopBoosting(sender); else sender.ActiveAgent.Reset(sender); break;

			//StopRotating
			case (170): if (ARFStopRotating != null) ARFStopRotating(sender); else sender.ActiveAgent.Reset(sender); break;

			//StopShooting
			case (171): if (ARFStopShooting != null) ARFStopShooting(sender); else sender.ActiveAgent.Reset(sender); break;

			//StopThrusting
			case (172): if (ARFStopThrusting != null) ARFStopThrusting(sender); else sender.ActiveAgent.Reset(sender); break;

			//Success
			case (173): if (ARFSuccess != null) ARFSuccess(sender); else sender.ActiveAgent.Reset(sender); break;

			//TargetDistanceGreaterThan
			case (176): if (ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan(sender); else sender.ActiveAgent.Reset(sender); break;

			//TargetInAngle
			case (177): if (ARFTargetInAngle != null) ARFTargetInAngle(sender); else sender.ActiveAgent.Reset(sender); break;

			//TargetVisible
			case (179): if (ARFTargetVisible != null) ARFTargetVisible(sender); else sender.ActiveAgent.Reset(sender); break;

			//ThrustToTarget
			case (182): if (ARFThrustToTarget != null) ARFThrustToTarget(sender); else sender.ActiveAgent.Reset(sender); break;

			//ToggleShields
			case (183): if (ARFToggleShields != null) ARFToggleShields(sender); else sender.ActiveAgent.Reset(sender); break;

			//ToggleSounds
			case (184): if (ARFToggleSounds != null) ARFToggleSounds(sender); else sender.ActiveAgent.Reset(sender); break;

			//Wait
			case (185): if (ARFWait != null) ARFWait(sender); else sender.ActiveAgent.Reset(sender); break;

			//WeaponTargetInAngle
			case (187): if (ARFWeaponTargetInAngle != null) ARFWeaponTargetInAngle(sender); else sender.ActiveAgent.Reset(sender); break;
		}
		// The same restoration as at the end of TickAgent.
		ActiveID = TICK_ACTION;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
	}

	/** Override an Initialize forwarder. */
	public override bool SetInitForward(int id, TickForward forward)
	{
		// Stores forward in the init slot for id, replacing any previous delegate. Passing null
		// makes TickAgent skip the init step for that id.
		switch (id)
		{
			//AlertFriends
			case (88): AIFAlertFriends = forward; break;

			//AnimateDead
			case (89): AIFAnimateDead = forward; break;

			//CanSeePlayer
			case (90): AIFCanSeePlayer = forward; break;

			//CleanUpDead
			case (93): AIFCleanUpDead = forward; break;

			//ClearBlackboard
			case (94): AIFClearBlackboard = forward; break;

			//ClearHits
			case (95): AIFClearHits = forward; break;

			//ClearPath
			case (96): AIFClearPath = forward; break;

			//DeadManualMobs
			case (99): AIFDeadManualMobs = forward; break;

			//EnginePause
			case (105): AIFEnginePause = forward; break;

			//Failure
			case (106): AIFFailure = forward; break;

			//HasField
			case (116): AIFHasField = forward; break;

			//HasPath
			case (117): AIFHasPath = forward; break;

			//IntervalSwitch
			case (119): AIFIntervalSwitch = forward; break;

			//IsDead
			case (122): AIFIsDead = forward; break;

			//IsFieldBool
			case (123): AIFIsFieldBool = forward; break;

			//IsStunned
			case (126): AIFIsStunned = forward; break;

			//NextPathTarget
			case (128): AIFNextPathTarget = forward; break;

			//PathCompleted
			case (129): AIFPathCompleted = forward; break;

			//PathToTarget
			case (130): AIFPathToTarget = forward; break;

			//PersistShake
			case (131): AIFPersistShake = forward; break;

			//PlayMobSound
			case (133): AIFPlayMobSound = forward; break;

			//PollMobHit
			case (134): AIFPollMobHit = forward; break;

			//PollPlayer
			case (135): AIFPollPlayer = forward; break;

			//PollPlayerCone
			case (136): AIFPollPlayerCone = forward; break;

			//PutFieldBool
			case (140): AIFPutFieldBool = forward; break;

			//RandomWait
			case (143): AIFRandomWait = forward; break;

			//RemoveField
			case (146): AIFRemoveField = forward; break;

			//RotateToTarget
			case (152): AIFRotateToTarget = forward; break;

			//SetAlert
			case (155): AIFSetAlert = forward; break;

			//SetTargetAsPlayer
			case (156): AIFSetTargetAsPlayer = forward; break;

			//SetTargetAsRandomPathnode
			case (158): AIFSetTargetAsRandomPathnode = forward; break;

			//Splode
			case (164): AIFSplode = forward; break;

			//StartBoosting
			case (165): AIFStartBoosting = forward; break;

			//StartShooting
			case (167): AIFStartShooting = forward; break;

			//StopBoosting
			case (168): AIFStopBoosting = forward; break;

			//StopRotating
			case (170): AIFStopRotating = forward; break;

			//StopShooting
			case (171): AIFStopShooting = forward; break;

			//StopThrusting
			case (172): AIFStopThrusting = forward; break;

			//Success
			case (173): AIFSuccess = forward; break;

			//TargetDistanceGreaterThan
			case (176): AIFTargetDistanceGreaterThan = forward; break;

			//TargetInAngle
			case (177): AIFTargetInAngle = forward; break;

			//TargetVisible
			case (179): AIFTargetVisible = forward; break;

			//ThrustToTarget
			case (182): AIFThrustToTarget = forward; break;

			//ToggleShields
			case (183): AIFToggleShields = forward; break;

			//ToggleSounds
			case (184): AIFToggleSounds = forward; break;

			//Wait
			case (185): AIFWait = forward; break;

			//WeaponTargetInAngle
			case (187): AIFWeaponTargetInAngle = forward; break;

		// An id outside sa stores nothing and reports false.
		default:
			return false;
		}
		return true;
	}

	/** Override a Tick forwarder. */
	public override bool SetTickForward(int id, TickForward forward)
	{
		// The per-tick counterpart of SetInitForward. A null forward makes TickAgent fall back to
		// sender.ActiveAgent.Tick for that id.
		switch (id)
		{
			//AlertFriends
			case (88): ATFAlertFriends = forward; break;

			//AnimateDead
			case (89): ATFAnimateDead = forward; break;

			//CanSeePlayer
			case (90): ATFCanSeePlayer = forward; break;

			//CleanUpDead
			case (93): ATFCleanUpDead = forward; break;

			//ClearBlackboard
			case (94): ATFClearBlackboard = forward; break;

			//ClearHits
			case (95): ATFClearHits = forward; break;

			//ClearPath
			case (96): ATFClearPath = forward; break;

			//DeadManualMobs
			case (99): ATFDeadManualMobs = forward; break;

			//EnginePause
			case (105): ATFEnginePause = forward; break;

			//Failure
			case (106): ATFFailure = forward; break;

			//HasField
			case (116): ATFHasField = forward; break;

			//HasPath
			case (117): ATFHasPath = forward; break;

			//IntervalSwitch
			case (119): ATFIntervalSwitch = forward; break;

			//IsDead
			case (122): ATFIsDead = forward; break;

			//IsFieldBool
			case (123): ATFIsFieldBool = forward; break;

			//IsStunned
			case (126): ATFIsStunned = forward; break;

			//NextPathTarget
			case (128): ATFNextPathTarget = forward; break;

			//PathCompleted
			case (129): ATFPathCompleted = forward; break;

			//PathToTarget
			case (130): ATFPathToTarget = forward; break;

			//PersistShake
			case (131): ATFPersistShake = forward; break;

			//PlayMobSound
			case (133): ATFPlayMobSound = forward; break;

			//PollMobHit
			case (134): ATFPollMobHit = forward; break;

			//PollPlayer
			case (135): ATFPollPlayer = forward; break;

			//PollPlayerCone
			case (136): ATFPollPlayerCone = forward; break;

			//PutFieldBool
			case (140): ATFPutFieldBool = forward; break;

			//RandomWait
			case (143): ATFRandomWait = forward; break;

			//RemoveField
			case (146): ATFRemoveField = forward; break;

			//RotateToTarget
			case (152): ATFRotateToTarget = forward; break;

			//SetAlert
			case (155): ATFSetAlert = forward; break;

			//SetTargetAsPlayer
			case (156): ATFSetTargetAsPlayer = forward; break;

			//SetTargetAsRandomPathnode
			case (158): ATFSetTargetAsRandomPathnode = forward; break;

			//Splode
			case (164): ATFSplode = forward; break;

			//StartBoosting
			case (165): ATFStartBoosting = forward; break;

			//StartShooting
			case (167): ATFStartShooting = forward; break;

			//StopBoosting
			case (168): ATFStopBoosting = forward; break;

			//StopRotating
			case (170): ATFStopRotating = forward; break;

			//StopShooting
			case (171): ATFStopShooting = forward; break;

			//StopThrusting
			case (172): ATFStopThrusting = forward; break;

			//Success
			case (173): ATFSuccess = forward; break;

			//TargetDistanceGreaterThan
			case (176): ATFTargetDistanceGreaterThan = forward; break;

			//TargetInAngle
			case (177): ATFTargetInAngle = forward; break;

			//TargetVisible
			case (179): ATFTargetVisible = forward; break;

			//ThrustToTarget
			case (182): ATFThrustToTarget = forward; break;

			//ToggleShields
			case (183): ATFToggleShields = forward; break;

			//ToggleSounds
			case (184): ATFToggleSounds = forward; break;

			//Wait
			case (185): ATFWait = forward; break;

			//WeaponTargetInAngle
			case (187): ATFWeaponTargetInAngle = forward; break;

		// Unknown id: nothing stored, false returned.
		default:
			return false;
		}
		return true;
	}

	/** Override a Reset forwarder. */
	public override bool SetResetForward(int id, ResetForward forward)
	{
		// The reset-slot counterpart. A null forward makes ResetAgent fall back to
		// sender.ActiveAgent.Reset for that id.
		switch (id)
		{
			//AlertFriends
			case (88): ARFAlertFriends = forward; break;

			//AnimateDead
			case (89): ARFAnimateDead = forward; break;

			//CanSeePlayer
			case (90): ARFCanSeePlayer = forward; break;

			//CleanUpDead
			case (93): ARFCleanUpDead = forward; break;

			//ClearBlackboard
			case (94): ARFClearBlackboard = forward; break;

			//ClearHits
			case (95): ARFClearHits = forward; break;

			//ClearPath
			case (96): ARFClearPath = forward; break;

			//DeadManualMobs
			case (99): ARFDeadManualMobs = forward; break;

			//EnginePause
			case (105): ARFEnginePause = forward; break;

			//Failure
			case (106): ARFFailure = forward; break;

			//HasField
			case (116): ARFHasField = forward; break;

			//HasPath
			case (117): ARFHasPath = forward; break;

			//IntervalSwitch
			case (119): ARFIntervalSwitch = forward; break;

			//IsDead
			case (122): ARFIsDead = forward; break;

			//IsFieldBool
			case (123): ARFIsFieldBool = forward; break;

			//IsStunned
			case (126): ARFIsStunned = forward; break;

			//NextPathTarget
			case (128): ARFNextPathTarget = forward; break;

			//PathCompleted
			case (129): ARFPathCompleted = forward; break;

			//PathToTarget
			case (130): ARFPathToTarget = forward; break;

			//PersistShake
			case (131): ARFPersistShake = forward; break;

			//PlayMobSound
			case (133): ARFPlayMobSound = forward; break;

			//PollMobHit
			case (134): ARFPollMobHit = forward; break;

			//PollPlayer
			case (135): ARFPollPlayer = forward; break;

			//PollPlayerCone
			case (136): ARFPollPlayerCone = forward; break;

			//PutFieldBool
			case (140): ARFPutFieldBool = forward; break;

			//RandomWait
			case (143): ARFRandomWait = forward; break;

			//RemoveField
			case (146): ARFRemoveField = forward; break;

			//RotateToTarget
			case (152): ARFRotateToTarget = forward; break;

			//SetAlert
			case (155): ARFSetAlert = forward; break;

			//SetTargetAsPlayer
			case (156): ARFSetTargetAsPlayer = forward; break;

			//SetTargetAsRandomPathnode
			case (158): ARFSetTargetAsRandomPathnode = forward; break;

			//Splode
			case (164): ARFSplode = forward; break;

			//StartBoosting
			case (165): ARFStartBoosting = forward; break;

			//StartShooting
			case (167): ARFStartShooting = forward; break;

			//StopBoosting
			case (168): ARFStopBoosting = forward; break;

			//StopRotating
			case (170): ARFStopRotating = forward; break;

			//StopShooting
			case (171): ARFStopShooting = forward; break;

			//StopThrusting
			case (172): ARFStopThrusting = forward; break;

			//Success
			case (173): ARFSuccess = forward; break;

			//TargetDistanceGreaterThan
			case (176): ARFTargetDistanceGreaterThan = forward; break;

			//TargetInAngle
			case (177): ARFTargetInAngle = forward; break;

			//TargetVisible
			case (179): ARFTargetVisible = forward; break;

			//ThrustToTarget
			case (182): ARFThrustToTarget = forward; break;

			//ToggleShields
			case (183): ARFToggleShields = forward; break;

			//ToggleSounds
			case (184): ARFToggleSounds = forward; break;

			//Wait
			case (185): ARFWait = forward; break;

			//WeaponTargetInAngle
			case (187): ARFWeaponTargetInAngle = forward; break;

		// Unknown id: nothing stored, false returned.
		default:
			return false;
		}
		return true;
	}

	/** Clear all forwarders. */
	public override void ResetForwards(object target)
	{

		//AlertFriends
		Resources.ClearDelegate(ref AIFAlertFriends, target);
		// Every one of the 141 slots (three for each of the 47 actions) is passed by ref to
		// Resources.ClearDelegate together with target. Passing by ref lets the helper replace the
		// stored delegate in the field itself.
		Resources.ClearDelegate(ref ATFAlertFriends, target);
		Resources.ClearDelegate(ref ARFAlertFriends, target);

		//AnimateDead
		Resources.ClearDelegate(ref AIFAnimateDead, target);
		Resources.ClearDelegate(ref ATFAnimateDead, target);
		Resources.ClearDelegate(ref ARFAnimateDead, target);

		//CanSeePlayer
		Resources.ClearDelegate(ref AIFCanSeePlayer, target);
		Resources.ClearDelegate(ref ATFCanSeePlayer, target);
		Resources.ClearDelegate(ref ARFCanSeePlayer, target);

		//CleanUpDead
		Resources.ClearDelegate(ref AIFCleanUpDead, target);
		Resources.ClearDelegate(ref ATFCleanUpDead, target);
		Resources.ClearDelegate(ref ARFCleanUpDead, target);

		//ClearBlackboard
		Resources.ClearDelegate(ref AIFClearBlackboard, target);
		Resources.ClearDelegate(ref ATFClearBlackboard, target);
		Resources.ClearDelegate(ref ARFClearBlackboard, target);

		//ClearHits
		Resources.ClearDelegate(ref AIFClearHits, target);
		Resources.ClearDelegate(ref ATFClearHits, target);
		Resources.ClearDelegate(ref ARFClearHits, target);

		//ClearPath
		Resources.ClearDelegate(ref AIFClearPath, target);
		Resources.ClearDelegate(ref ATFClearPath, target);
		Resources.ClearDelegate(ref ARFClearPath, target);

		//DeadManualMobs
		Resources.ClearDelegate(ref AIFDeadManualMobs, target);
		Resources.ClearDelegate(ref ATFDeadManualMobs, target);
		Resources.ClearDelegate(ref ARFDeadManualMobs, target);

		//EnginePause
		Resources.ClearDelegate(ref AIFEnginePause, target);
		Resources.ClearDelegate(ref ATFEnginePause, target);
		Resources.ClearDelegate(ref ARFEnginePause, target);

		//Failure
		Resources.ClearDelegate(ref AIFFailure, target);
		Resources.ClearDelegate(ref ATFFailure, target);
		Resources.ClearDelegate(ref ARFFailure, target);

		//HasField
		Resources.ClearDelegate(ref AIFHasField, target);
		Resources.ClearDelegate(ref ATFHasField, target);
		Resources.ClearDelegate(ref ARFHasField, target);

		//HasPath
		Resources.ClearDelegate(ref AIFHasPath, target);
		Resources.ClearDelegate(ref ATFHasPath, target);
		Resources.ClearDelegate(ref ARFHasPath, target);

		//IntervalSwitch
		Resources.ClearDelegate(ref AIFIntervalSwitch, target);
		Resources.ClearDelegate(ref ATFIntervalSwitch, target);
		Resources.ClearDelegate(ref ARFIntervalSwitch, target);

		//IsDead
		Resources.ClearDelegate(ref AIFIsDead, target);
		Resources.ClearDelegate(ref ATFIsDead, target);
		Resources.ClearDelegate(ref ARFIsDead, target);

		//IsFieldBool
		Resources.ClearDelegate(ref AIFIsFieldBool, target);
		Resources.ClearDelegate(ref ATFIsFieldBool, target);
		Resources.ClearDelegate(ref ARFIsFieldBool, target);

		//IsStunned
		Resources.ClearDelegate(ref AIFIsStunned, target);
		Resources.ClearDelegate(ref ATFIsStunned, target);
		Resources.ClearDelegate(ref ARFIsStunned, target);

		//NextPathTarget
		Resources.ClearDelegate(ref AIFNextPathTarget, target);
		Resources.ClearDelegate(ref ATFNextPathTarget, target);
		Resources.ClearDelegate(ref ARFNextPathTarget, target);

		//PathCompleted
		Resources.ClearDelegate(ref AIFPathCompleted, target);
		Resources.ClearDelegate(ref ATFPathCompleted, target);
		Resources.ClearDelegate(ref ARFPathCompleted, target);

		//PathToTarget
		Resources.ClearDelegate(ref AIFPathToTarget, target);
		Resources.ClearDelegate(ref ATFPathToTarget, target);
		Resources.ClearDelegate(ref ARFPathToTarget, target);

		//PersistShake
		Resources.ClearDelegate(ref AIFPersistShake, target);
		Resources.ClearDelegate(ref ATFPersistShake, target);
		Resources.ClearDelegate(ref ARFPersistShake, target);

		//PlayMobSound
		Resources.ClearDelegate(ref AIFPlayMobSound, target);
		Resources.ClearDelegate(ref ATFPlayMobSound, target);
		Resources.ClearDelegate(ref ARFPlayMobSound, target);

		//PollMobHit
		Resources.ClearDelegate(ref AIFPollMobHit, target);
		Resources.ClearDelegate(ref ATFPollMobHit, target);
		Resources.ClearDelegate(ref ARFPollMobHit, target);

		//PollPlayer
		Resources.ClearDelegate(ref AIFPollPlayer, target);
		Resources.ClearDelegate(ref ATFPollPlayer, target);
		Resources.ClearDelegate(ref ARFPollPlayer, target);

		//PollPlayerCone
		Resources.ClearDelegate(ref AIFPollPlayerCone, target);
		Resources.ClearDelegate(ref ATFPollPlayerCone, target);
		Resources.ClearDelegate(ref ARFPollPlayerCone, target);

		//PutFieldBool
		Resources.ClearDelegate(ref AIFPutFieldBool, target);
		Resources.ClearDelegate(ref ATFPutFieldBool, target);
		Resources.ClearDelegate(ref ARFPutFieldBool, target);

		//RandomWait
		Resources.ClearDelegate(ref AIFRandomWait, target);
		Resources.ClearDelegate(ref ATFRandomWait, target);
		Resources.ClearDelegate(ref ARFRandomWait, target);

		//RemoveField
		Resources.ClearDelegate(ref AIFRemoveField, target);
		Resources.ClearDelegate(ref ATFRemoveField, target);
		Resources.ClearDelegate(ref ARFRemoveField, target);

		//RotateToTarget
		Resources.ClearDelegate(ref AIFRotateToTarget, target);
		Resources.ClearDelegate(ref ATFRotateToTarget, target);
		Resources.ClearDelegate(ref ARFRotateToTarget, target);

		//SetAlert
		Resources.ClearDelegate(ref AIFSetAlert, target);
		Resources.ClearDelegate(ref ATFSetAlert, target);
		Resources.ClearDelegate(ref ARFSetAlert, target);

		//SetTargetAsPlayer
		Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);

		//SetTargetAsRandomPathnode
		Resources.ClearDelegate(ref AIFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate(ref ATFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate(ref ARFSetTargetAsRandomPathnode, target);

		//Splode
		Resources.ClearDelegate(ref AIFSplode, target);
		Resources.ClearDelegate(ref ATFSplode, target);
		Resources.ClearDelegate(ref ARFSplode, target);

		//StartBoosting
		Resources.ClearDelegate(ref AIFStartBoosting, target);
		Resources.ClearDelegate(ref ATFStartBoosting, target);
		Resources.ClearDelegate(ref ARFStartBoosting, target);

		//StartShooting
		Resources.ClearDelegate(ref AIFStartShooting, target);
		Resources.ClearDelegate(ref ATFStartShooting, target);
		Resources.ClearDelegate(ref ARFStartShooting, target);

		//StopBoosting
		Resources.ClearDelegate(ref AIFStopBoosting, target);
		Resources.ClearDelegate(ref ATFStopBoosting, target);
		Resources.ClearDelegate(ref ARFStopBoosting, target);

		//StopRotating
		Resources.ClearDelegate(ref AIFStopRotating, target);
		Resources.ClearDelegate(ref ATFStopRotating, target);
		Resources.ClearDelegate(ref ARFStopRotating, target);

		//StopShooting
		Resources.ClearDelegate(ref AIFStopShooting, target);
		Resources.ClearDelegate(ref ATFStopShooting, target);
		Resources.ClearDelegate(ref ARFStopShooting, target);

		//StopThrusting
		Resources.ClearDelegate(ref AIFStopThrusting, target);
		Resources.ClearDelegate(ref ATFStopThrusting, target);
		Resources.ClearDelegate(ref ARFStopThrusting, target);

		//Success
		Resources.ClearDelegate(ref AIFSuccess, target);
		Resources.ClearDelegate(ref ATFSuccess, target);
		Resources.ClearDelegate(ref ARFSuccess, target);

		//TargetDistanceGreaterThan
		Resources.ClearDelegate(ref AIFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate(ref ATFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate(ref ARFTargetDistanceGreaterThan, target);

		//TargetInAngle
		Resources.ClearDelegate(ref AIFTargetInAngle, target);
		Resources.ClearDelegate(ref ATFTargetInAngle, target);
		Resources.ClearDelegate(ref ARFTargetInAngle, target);

		//TargetVisible
		Resources.ClearDelegate(ref AIFTargetVisible, target);
		Resources.ClearDelegate(ref ATFTargetVisible, target);
		Resources.ClearDelegate(ref ARFTargetVisible, target);

		//ThrustToTarget
		Resources.ClearDelegate(ref AIFThrustToTarget, target);
		Resources.ClearDelegate(ref ATFThrustToTarget, target);
		Resources.ClearDelegate(ref ARFThrustToTarget, target);

		//ToggleShields
		Resources.ClearDelegate(ref AIFToggleShields, target);
		Resources.ClearDelegate(ref ATFToggleShields, target);
		Resources.ClearDelegate(ref ARFToggleShields, target);

		//ToggleSounds
		Resources.ClearDelegate(ref AIFToggleSounds, target);
		Resources.ClearDelegate(ref ATFToggleSounds, target);
		Resources.ClearDelegate(ref ARFToggleSounds, target);

		//Wait
		Resources.ClearDelegate(ref AIFWait, target);
		Resources.ClearDelegate(ref ATFWait, target);
		Resources.ClearDelegate(ref ARFWait, target);

		//WeaponTargetInAngle
		Resources.ClearDelegate(ref AIFWeaponTargetInAngle, target);
		// The last action's slots. Any slot added to the field list above needs a matching call in
		// this method.
		Resources.ClearDelegate(ref ATFWeaponTargetInAngle, target);
		Resources.ClearDelegate(ref ARFWeaponTargetInAngle, target);
	}

	/** Apply a target object to inner modules. */
	public override void ReflectForwards(object target)
	{
		// A null target binds nothing. Otherwise each of the same 47 ids as in sa is paired with
		// its action name plus the suffix "Action", and the pair is handed to
		// base.ReflectForwards.
		if (target != null)
		{
			//AlertFriends
			base.ReflectForwards(target, 88, "AlertFriendsAction");

			//AnimateDead
			base.ReflectForwards(target, 89, "AnimateDeadAction");

			//CanSeePlayer
			base.ReflectForwards(target, 90, "CanSeePlayerAction");

			//CleanUpDead
			base.ReflectForwards(target, 93, "CleanUpDeadAction");

			//ClearBlackboard
			base.ReflectForwards(target, 94, "ClearBlackboardAction");

			//ClearHits
			base.ReflectForwards(target, 95, "ClearHitsAction");

			//ClearPath
			base.ReflectForwards(target, 96, "ClearPathAction");

			//DeadManualMobs
			base.ReflectForwards(target, 99, "DeadManualMobsAction");

			//EnginePause
			base.ReflectForwards(target, 105, "EnginePauseAction");

			//Failure
			base.ReflectForwards(target, 106, "FailureAction");

			//HasField
			base.ReflectForwards(target, 116, "HasFieldAction");

			//HasPath
			base.ReflectForwards(target, 117, "HasPathAction");

			//IntervalSwitch
			base.ReflectForwards(target, 119, "IntervalSwitchAction");

			//IsDead
			base.ReflectForwards(target, 122, "IsDeadAction");

			//IsFieldBool
			base.ReflectForwards(target, 123, "IsFieldBoolAction");

			//IsStunned
			base.ReflectForwards(target, 126, "IsStunnedAction");

			//NextPathTarget
			base.ReflectForwards(target, 128, "NextPathTargetAction");

			//PathCompleted
			base.ReflectForwards(target, 129, "PathCompletedAction");

			//PathToTarget
			base.ReflectForwards(target, 130, "PathToTargetAction");

			//PersistShake
			base.ReflectForwards(target, 131, "PersistShakeAction");

			//PlayMobSound
			base.ReflectForwards(target, 133, "PlayMobSoundAction");

			//PollMobHit
			base.ReflectForwards(target, 134, "PollMobHitAction");

			//PollPlayer
			base.ReflectForwards(target, 135, "PollPlayerAction");

			//PollPlayerCone
			base.ReflectForwards(target, 136, "PollPlayerConeAction");

			//PutFieldBool
			base.ReflectForwards(target, 140, "PutFieldBoolAction");

			//RandomWait
			base.ReflectForwards(target, 143, "RandomWaitAction");

			//RemoveField
			base.ReflectForwards(target, 146, "RemoveFieldAction");

			//RotateToTarget
			base.ReflectForwards(target, 152, "RotateToTargetAction");

			//SetAlert
			base.ReflectForwards(target, 155, "SetAlertAction");

			//SetTargetAsPlayer
			base.ReflectForwards(target, 156, "SetTargetAsPlayerAction");

			//SetTargetAsRandomPathnode
			base.ReflectForwards(target, 158, "SetTargetAsRandomPathnodeAction");

			//Splode
			base.ReflectForwards(target, 164, "SplodeAction");

			//StartBoosting
			base.ReflectForwards(target, 165, "StartBoostingAction");

			//StartShooting
			base.ReflectForwards(target, 167, "StartShootingAction");

			//StopBoosting
			base.ReflectForwards(target, 168, "StopBoostingAction");

			//StopRotating
			base.ReflectForwards(target, 170, "StopRotatingAction");

			//StopShooting
			base.ReflectForwards(target, 171, "StopShootingAction");

			//StopThrusting
			base.ReflectForwards(target, 172, "StopThrustingAction");

			//Success
			base.ReflectForwards(target, 173, "SuccessAction");

			//TargetDistanceGreaterThan
			base.ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");

			//TargetInAngle
			base.ReflectForwards(target, 177, "TargetInAngleAction");

			//TargetVisible
			base.ReflectForwards(target, 179, "TargetVisibleAction");

			//ThrustToTarget
			base.ReflectForwards(target, 182, "ThrustToTargetAction");

			//ToggleShields
			base.ReflectForwards(target, 183, "ToggleShieldsAction");

			//ToggleSounds
			base.ReflectForwards(target, 184, "ToggleSoundsAction");

			//Wait
			base.ReflectForwards(target, 185, "WaitAction");

			//WeaponTargetInAngle
			base.ReflectForwards(target, 187, "WeaponTargetInAngleAction");
		}
	}

	/// <summary>
	/// rstN is set when node N is entered and cleared once it has been reset. Resets of nodes
	/// that never ran therefore do nothing.
	/// </summary>
	bool rst0;
	/// <summary>
	/// The nested tree for the root's first branch. It is created once with the object and kept for
	/// the tree's lifetime, and it is ticked with the same sender, agent and data as this tree's
	/// own nodes.
	/// </summary>
	BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
	/// <summary>
	/// The highest-priority child of the root selector. It marks itself entered, sets parameters on
	/// ref0 and ticks it. As soon as ref0 finishes, it is reset, so the next entry starts it
	/// afresh.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		// These fields on ref0 are reassigned before every tick, so the values written here are in
		// place each time ref0 runs, whatever was stored there before.
		ref0.c4p0 = (float)2000.0;
		ref0.c4p1 = "2000";
		ref0.c8p0 = (float)1.5;
		ref0.c8p1 = "waitForDead,0";
		ref0.c13p0 = (float)0.0;
		ref0.c16p0 = (float)0.0;
		ref0.c11p0 = (float)0.0;
		// The nested tree gets sender's agent and data, not this tree's own fields.
		switch (ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			// Success and Failure both reset the nested tree before reporting, which clears rst0.
			// Only Running leaves ref0 mid-run with rst0 still set, and that is what lets a
			// parent's reset reach it later.
			case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
			// Anything other than Success or Failure is reported as Running.
			default: return BehaveResult.Running;
		}
	}
	private void Reset0(Tree sender)
	{
		// This guard makes the reset idempotent. A second call, or a call on a node that was never
		// entered, returns here.
		if (rst0 == false)
			return;
		// The nested tree is reset with the agent and data currently held by sender.
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		// Cleared after the nested reset, so the guard drops only once the work is done.
		rst0 = false;
	}

	bool rst1;
	/// <summary>
	/// The root's second branch, tried only after Tick0 fails. No parameters are set on it before
	/// its tick.
	/// </summary>
	BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		switch (ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset1(Tree sender)
	{
		if (rst1 == false)
			return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}

	bool rst2;
	/// <summary>
	/// The first step of the Tick21 sequence.
	/// </summary>
	BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		switch (ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset2(Tree sender)
	{
		if (rst2 == false)
			return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}

	bool rst3;
	/// <summary>
	/// The second step of the Tick21 sequence.
	/// </summary>
	BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		// A string parameter, reassigned on each entry in the same way as ref0's.
		ref3.c2p0 = "120.0";
		switch (ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: Reset3(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset3(Tree sender)
	{
		if (rst3 == false)
			return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}

	bool rst4;
	/// <summary>
	/// The third step of the Tick21 sequence, run just before the Tick20 selector.
	/// </summary>
	BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		switch (ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: Reset4(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset4(Tree sender)
	{
		if (rst4 == false)
			return;
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}

	/// <summary>
	/// initN is true when the next TickAgent call for node N must run the action's init
	/// forwarder. It is set again after any result other than Running, and on reset.
	/// </summary>
	bool init5 = true, init6 = true, init7 = true;
	/// <summary>
	/// Entered flags for the leaves 5 to 7 and for node 8, which ticks ref8.
	/// </summary>
	bool rst5, rst6, rst7, rst8;
	/// <summary>
	/// The last step of the Tick9 sequence.
	/// </summary>
	BTSL0BehaveLibraryT56 ref8 = new BTSL0BehaveLibraryT56();
	/// <summary>
	/// A leaf that dispatches action 123 (IsFieldBool in the tables above) with "alerted" and 1. It
	/// is the first step of the Tick16 sequence, so if it fails nothing else in that sequence runs.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult result = sender.TickAgent(123, init5, sender, "alerted", 1);
		// Recorded on sender after the call, so LastTicked names the most recent leaf even though
		// TickAgent restores ActiveID to the idle marker.
		sender.LastTickedAction = sender.LastTicked = 123;
		// Example: the first tick returns Running, so init5 becomes false and the next tick passes
		// false, skipping the init forwarder. When a later tick returns Success, init5 is true
		// again for the next run.
		init5 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success: Reset5(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset5(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset5(Tree sender)
	{
		if (rst5 == false)
			return;
		init5 = true;
		// The reset gets the same id and parameters as the tick, so the reset forwarder sees what
		// the tick forwarder saw.
		sender.ResetAgent(123, sender, "alerted", 1);
		rst5 = false;
	}
	/// <summary>
	/// The same shape as Tick5, but with "playerVisible" and 1. It is the first step of the Tick9
	/// sequence.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result = sender.TickAgent(123, init6, sender, "playerVisible", 1);
		sender.LastTickedAction = sender.LastTicked = 123;
		init6 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success: Reset6(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset6(Tree sender)
	{
		if (rst6 == false)
			return;
		init6 = true;
		sender.ResetAgent(123, sender, "playerVisible", 1);
		rst6 = false;
	}
	/// <summary>
	/// A leaf that dispatches action 96 (ClearPath in the tables) with "path" and 0. It is the
	/// second step of Tick9, reached only after Tick6 succeeds.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		// The sender's ActiveContext is changed before the dispatch, so the action runs under this
		// value. This node does not restore the earlier value, and neither its tick nor its reset
		// does so.
		sender.ActiveContext = 83;
		BehaveResult result = sender.TickAgent(96, init7, sender, "path", 0);
		sender.LastTickedAction = sender.LastTicked = 96;
		init7 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success: Reset7(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset7(Tree sender)
	{
		if (rst7 == false)
			return;
		init7 = true;
		// The reset passes the same "path" and 0 as the tick, but it does not touch ActiveContext.
		sender.ResetAgent(96, sender, "path", 0);
		rst7 = false;
	}
	/// <summary>
	/// Ticks ref8 as the third step of Tick9, reached only after both leaves before it succeed.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		switch (ref8.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: Reset8(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset8(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset8(Tree sender)
	{
		if (rst8 == false)
			return;
		ref8.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst8 = false;
	}
	/// <summary>
	/// Sequence state for Tick9. rst9 marks the sequence as entered, and idx9 is the child to tick
	/// next.
	/// </summary>
	bool rst9 = false;
	int idx9 = 0;
	/// <summary>
	/// A sequence: Tick6, then Tick7, then Tick8. idx9 holds the index of the current child
	/// across ticks, so a Running child is resumed rather than restarted.
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult result;
		// Only the child at idx9 is ticked. Earlier children that already succeeded are not run
		// again on later ticks.
		switch (idx9)
		{
			case 0: result = Tick6(sender); break;
			case 1: result = Tick7(sender); break;
			case 2: result = Tick8(sender); break;
			// An index past the last child ends the sequence as a success and resets it.
			default: Reset9(sender); return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			// Example: idx9 is 0 and Tick6 succeeds, so idx9 becomes 1 and Tick9 calls itself, and
			// Tick7 runs in the same call. If Tick7 returns Running, that is returned and idx9
			// stays 1 for the next tick. After the third success idx9 reaches 3 and the sequence
			// reports Success.
			if (++idx9 >= 3)
			{
				Reset9(sender); return BehaveResult.Success;
			}
			// Re-entry happens within the same call, so several consecutive successes can advance
			// through several children in one tick. Each re-entry sets rst9 and the active
			// component again.
			if (idx9 == 0) return Tick9(sender);
			else if (idx9 == 1) return Tick9(sender);
			else if (idx9 == 2) return Tick9(sender);
			return BehaveResult.Running;
			// Any child failure fails the whole sequence and resets it, so the next entry starts
			// over at Tick6.
			case BehaveResult.Failure: Reset9(sender); return BehaveResult.Failure;
			// Running leaves idx9 where it is.
			default: return BehaveResult.Running;
		}
	}
	private void Reset9(Tree sender)
	{
		if (rst9 == false)
			return;
		// The index is set back before the child resets, so the sequence restarts from its first
		// child. Children that never ran skip their reset through their own rst guard.
		idx9 = 0;
		Reset6(sender);
		Reset7(sender);
		Reset8(sender);
		rst9 = false;
	}
	/// <summary>
	/// Init flags for the leaves 10 to 12, following the same rule as init5.
	/// </summary>
	bool init10 = true, init11 = true, init12 = true;
	bool rst10, rst11, rst12, rst13;
	/// <summary>
	/// The last step of the Tick14 sequence.
	/// </summary>
	BTSL0BehaveLibraryT40 ref13 = new BTSL0BehaveLibraryT40();
	/// <summary>
	/// Dispatches action 123 with "playerVisible" and 0, where Tick6 uses 1. It opens Tick14, which
	/// is the fallback branch of the Tick15 selector.
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult result = sender.TickAgent(123, init10, sender, "playerVisible", 0);
		sender.LastTickedAction = sender.LastTicked = 123;
		init10 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success: Reset10(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset10(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset10(Tree sender)
	{
		if (rst10 == false)
			return;
		init10 = true;
		sender.ResetAgent(123, sender, "playerVisible", 0);
		rst10 = false;
	}
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		// Dispatches action 171 (StopShooting in the tables) with an empty string and 0.
		BehaveResult result = sender.TickAgent(171, init11, sender, string.Empty, 0);
		sender.LastTickedAction = sender.LastTicked = 171;
		init11 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success: Reset11(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset11(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset11(Tree sender)
	{
		if (rst11 == false)
			return;
		init11 = true;
		sender.ResetAgent(171, sender, string.Empty, 0);
		rst11 = false;
	}
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		// Dispatches action 168 (StopBoosting in the tables) with "boosting" and 0.
		BehaveResult result = sender.TickAgent(168, init12, sender, "boosting", 0);
		sender.LastTickedAction = sender.LastTicked = 168;
		init12 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success: Reset12(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset12(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset12(Tree sender)
	{
		if (rst12 == false)
			return;
		init12 = true;
		sender.ResetAgent(168, sender, "boosting", 0);
		rst12 = false;
	}
	/// <summary>
	/// Ticks ref13, which is reached only once the three leaves before it have succeeded.
	/// </summary>
	private BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		switch (ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: Reset13(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset13(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset13(Tree sender)
	{
		if (rst13 == false)
			return;
		ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst13 = false;
	}
	/// <summary>
	/// Sequence state for Tick14. These play the same roles as rst9 and idx9.
	/// </summary>
	bool rst14 = false;
	int idx14 = 0;
	/// <summary>
	/// A four-step sequence: the visibility check, stop shooting, stop boosting, then the nested
	/// tree ref13. It works the same way as Tick9.
	/// </summary>
	private BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult result;
		switch (idx14)
		{
			case 0: result = Tick10(sender); break;
			case 1: result = Tick11(sender); break;
			case 2: result = Tick12(sender); break;
			case 3: result = Tick13(sender); break;
			default: Reset14(sender); return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			// There are four children, so the sequence succeeds when idx14 reaches 4.
			if (++idx14 >= 4)
			{
				Reset14(sender); return BehaveResult.Success;
			}
			if (idx14 == 0) return Tick14(sender);
			else if (idx14 == 1) return Tick14(sender);
			else if (idx14 == 2) return Tick14(sender);
			else if (idx14 == 3) return Tick14(sender);
			return BehaveResult.Running;
			// A failure at any of the four steps fails Tick14, and with it the whole Tick15
			// selector.
			case BehaveResult.Failure: Reset14(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset14(Tree sender)
	{
		if (rst14 == false)
			return;
		// The index goes back to 0, then each child is reset. Only children still holding their
		// rst flag do any work.
		idx14 = 0;
		Reset10(sender);
		Reset11(sender);
		Reset12(sender);
		Reset13(sender);
		rst14 = false;
	}
	/// <summary>
	/// Selector state for Tick15. idx15 is the child currently being tried.
	/// </summary>
	bool rst15 = false;
	int idx15 = 0;
	/// <summary>
	/// A selector over the Tick9 sequence and the Tick14 sequence. The first child to succeed wins,
	/// and the selector fails only when both fail.
	/// </summary>
	private BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		BehaveResult result;
		switch (idx15)
		{
			case 0: result = Tick9(sender); break;
			case 1: result = Tick14(sender); break;
			// With no child left to try, the selector fails and resets.
			default: Reset15(sender); return BehaveResult.Failure;
		}
		switch (result)
		{
			// A failure moves to the next child within the same call. Example: Tick9 fails at
			// Tick6, so idx15 becomes 1 and Tick14 runs at once. If Tick14 also fails, idx15
			// reaches 2 and Tick15 returns Failure.
			case BehaveResult.Failure:
			if (++idx15 >= 2)
			{
				Reset15(sender); return BehaveResult.Failure;
			}
			if (idx15 == 0) return Tick15(sender);
			else if (idx15 == 1) return Tick15(sender);
			return BehaveResult.Running;
			// The first child that succeeds ends the selector with Success. Tick14 is not tried
			// when Tick9 succeeds.
			case BehaveResult.Success: Reset15(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	private void Reset15(Tree sender)
	{
		if (rst15 == false)
			return;
		// Both children are reset, which covers whichever one was left Running.
		idx15 = 0;
		Reset9(sender);
		Reset14(sender);
		rst15 = false;
	}
	bool rst16 = false;
	int idx16 = 0;
	/// <summary>
	/// A sequence: the "alerted" check with 1 (Tick5), then the Tick15 selector. Example: Tick5
	/// succeeds, idx16 becomes 1, and Tick15 runs in the same call.
	/// </summary>
	private BehaveResult Tick16(Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		BehaveResult result;
		switch (idx16)
		{
			case 0: result = Tick5(sender); break;
			case 1: result = Tick15(sender); break;
			default: Reset16(sender); return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			if (++idx16 >= 2)
			{
				Reset16(sender); return BehaveResult.Success;
			}
			if (idx16 == 0) return Tick16(sender);
			else if (idx16 == 1) return Tick16(sender);
			return BehaveResult.Running;
			// If Tick5 fails, Tick15 is never entered and the sequence fails. That sends Tick20 on
			// to its second child.
			case BehaveResult.Failure: Reset16(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset16(Tree sender)
	{
		if (rst16 == false)
			return;
		// The index is cleared before Reset5 and Reset15 cascade down to the leaves and nested
		// trees beneath them.
		idx16 = 0;
		Reset5(sender);
		Reset15(sender);
		rst16 = false;
	}
	/// <summary>
	/// The entered and init flags for the single leaf Tick17.
	/// </summary>
	bool init17 = true, rst17;
	private BehaveResult Tick17(Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		// Dispatches action 123 with "alerted" and 0, where Tick5 uses 1.
		BehaveResult result = sender.TickAgent(123, init17, sender, "alerted", 0);
		sender.LastTickedAction = sender.LastTicked = 123;
		init17 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success: Reset17(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset17(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset17(Tree sender)
	{
		if (rst17 == false)
			return;
		init17 = true;
		sender.ResetAgent(123, sender, "alerted", 0);
		rst17 = false;
	}
	bool rst18;
	/// <summary>
	/// The second step of the Tick19 sequence.
	/// </summary>
	BTSL0BehaveLibraryT60 ref18 = new BTSL0BehaveLibraryT60();
	private BehaveResult Tick18(Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		// A float parameter, reassigned before every tick of ref18.
		ref18.c1p0 = (float)100.0;
		switch (ref18.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: Reset18(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset18(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset18(Tree sender)
	{
		if (rst18 == false)
			return;
		ref18.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst18 = false;
	}
	bool rst19 = false;
	int idx19 = 0;
	/// <summary>
	/// A sequence: the "alerted" check with 0, then the nested tree ref18.
	/// </summary>
	private BehaveResult Tick19(Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		BehaveResult result;
		switch (idx19)
		{
			case 0: result = Tick17(sender); break;
			case 1: result = Tick18(sender); break;
			default: Reset19(sender); return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			if (++idx19 >= 2)
			{
				Reset19(sender); return BehaveResult.Success;
			}
			if (idx19 == 0) return Tick19(sender);
			else if (idx19 == 1) return Tick19(sender);
			return BehaveResult.Running;
			// If the check in Tick17 fails, ref18 is not entered and Tick19 fails, which fails
			// Tick20 as well.
			case BehaveResult.Failure: Reset19(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset19(Tree sender)
	{
		if (rst19 == false)
			return;
		// Both children are reset, and their own guards skip the one that already finished.
		idx19 = 0;
		Reset17(sender);
		Reset18(sender);
		rst19 = false;
	}
	bool rst20 = false;
	int idx20 = 0;
	/// <summary>
	/// A selector that tries the Tick16 sequence first and the Tick19 sequence as fallback. It is
	/// the last step of the Tick21 sequence.
	/// </summary>
	private BehaveResult Tick20(Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		BehaveResult result;
		switch (idx20)
		{
			case 0: result = Tick16(sender); break;
			case 1: result = Tick19(sender); break;
			// No child is left, so the selector fails.
			default: Reset20(sender); return BehaveResult.Failure;
		}
		switch (result)
		{
			// A failure of Tick16 tries Tick19 in the same call. A second failure fails the
			// selector.
			case BehaveResult.Failure:
			if (++idx20 >= 2)
			{
				Reset20(sender); return BehaveResult.Failure;
			}
			if (idx20 == 0) return Tick20(sender);
			else if (idx20 == 1) return Tick20(sender);
			return BehaveResult.Running;
			// Success of either branch ends Tick20 and completes the Tick21 sequence.
			case BehaveResult.Success: Reset20(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	private void Reset20(Tree sender)
	{
		if (rst20 == false)
			return;
		// Reset16 and Reset19 cascade further down, to the leaves and to ref18.
		idx20 = 0;
		Reset16(sender);
		Reset19(sender);
		rst20 = false;
	}
	bool rst21 = false;
	int idx21 = 0;
	/// <summary>
	/// A sequence of three nested trees (ref2, ref3, ref4) followed by the Tick20 selector. It is
	/// the root's third and last branch.
	/// </summary>
	private BehaveResult Tick21(Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
		BehaveResult result;
		switch (idx21)
		{
			// Example: ref2 succeeds and ref3 returns Running, so Tick21 returns Running with
			// idx21 at 1. The next tick starts at ref3, and ref2 is not ticked again until the
			// sequence resets.
			case 0: result = Tick2(sender); break;
			case 1: result = Tick3(sender); break;
			case 2: result = Tick4(sender); break;
			case 3: result = Tick20(sender); break;
			default: Reset21(sender); return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			if (++idx21 >= 4)
			{
				Reset21(sender); return BehaveResult.Success;
			}
			if (idx21 == 0) return Tick21(sender);
			else if (idx21 == 1) return Tick21(sender);
			else if (idx21 == 2) return Tick21(sender);
			else if (idx21 == 3) return Tick21(sender);
			return BehaveResult.Running;
			// A failure at any step, including the final selector, fails the sequence and with it
			// the root's last branch.
			case BehaveResult.Failure: Reset21(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	private void Reset21(Tree sender)
	{
		if (rst21 == false)
			return;
		// idx21 goes back to 0 before the children are reset.
		idx21 = 0;
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset20(sender);
		rst21 = false;
	}
	/// <summary>
	/// Root selector state. Reset22 is the only place that sets idx22 back to 0.
	/// </summary>
	bool rst22 = false;
	int idx22 = 0;
	/// <summary>
	/// The root selector. It tries Tick0, then Tick1, then Tick21, in priority order. Because
	/// idx22 persists across ticks, a Running child keeps control. Higher-priority branches are
	/// not re-checked until the root is reset or finishes.
	/// </summary>
	private BehaveResult Tick22(Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
		BehaveResult result;
		switch (idx22)
		{
			// idx22 picks the branch to tick, and it moves forward only on Failure.
			case 0: result = Tick0(sender); break;
			case 1: result = Tick1(sender); break;
			case 2: result = Tick21(sender); break;
			default: Reset22(sender); return BehaveResult.Failure;
		}
		switch (result)
		{
			case BehaveResult.Failure:
			// Example: if Tick0 and Tick1 both fail in one tick, idx22 reaches 2 and Tick21
			// runs in that same call. If Tick21 fails too, the index reaches 3 and the root fails.
			if (++idx22 >= 3)
			{
				Reset22(sender); return BehaveResult.Failure;
			}
			// After the increment idx22 is 1 or 2, and Tick22 is re-entered to tick that branch in
			// the same call.
			if (idx22 == 0) return Tick22(sender);
			else if (idx22 == 1) return Tick22(sender);
			else if (idx22 == 2) return Tick22(sender);
			return BehaveResult.Running;
			// Success from any branch ends the root with Success and resets the whole tree, so the
			// next Tick begins again at Tick0.
			case BehaveResult.Success: Reset22(sender); return BehaveResult.Success;
			// Running is passed up unchanged to Tick, with idx22 left on the running branch.
			default: return BehaveResult.Running;
		}
	}
	private void Reset22(Tree sender)
	{
		if (rst22 == false)
			return;
		// Clears the selector index and resets every subtree. The resets cascade down through each
		// node's reset method, and each rst guard stops the cascade at nodes that were not
		// entered.
		idx22 = 0;
		// The branches are reset in child order. Only those whose rst flag is still set, meaning
		// the one left Running, do real work.
		Reset0(sender);
		Reset1(sender);
		Reset21(sender);
		rst22 = false;
	}
}
