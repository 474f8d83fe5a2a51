/*
 * Runs one compiled behaviour tree for an agent. Tick stores the agent and user data, then walks a
 * fixed hierarchy of numbered components starting at the root selector Tick26, and Reset unwinds
 * the same hierarchy through the matching ResetN methods. Composite components keep a child index
 * and a ticked flag in fields, so a child that reports Running is resumed on the next Tick instead
 * of restarted. Leaf components either tick a nested tree held in a refN field or dispatch an
 * action ID through sender.TickAgent. TickAgent and ResetAgent map each supported ID to an
 * assignable init, tick or reset forward, and fall back to the sender's agent when no forward is
 * set.
 */
using Behave.Runtime;

/// <summary>
/// Overrides the Tree metadata, ticking, resetting and forward-assignment members. The forward
/// slots, the nested trees and all progress state (idxN, rstN, initN) are instance fields, so one
/// instance holds the progress of exactly one run at a time.
/// </summary>
public class BTSL0BehaveLibraryT32 : Tree
{
	/// <summary>
	/// The 49 action IDs this tree answers to, returned by SupportedActions. Each of them has a
	/// case in TickAgent, ResetAgent and the three Set*Forward methods, three slots cleared in
	/// ResetForwards and one ReflectForwards entry. An ID added here needs all of those as well, or
	/// it is reported as supported yet logged as invalid when ticked.
	/// </summary>
	static private int[] sa = new int[] {88, 89, 90, 93, 94, 95, 96, 99, 105, 106, 116, 117, 122, 123, 126, 128, 129, 130, 131, 133, 134, 135, 136, 139, 140, 141, 143, 146, 148, 152, 155, 156, 158, 164, 165, 167, 168, 170, 171, 172, 173, 176, 177, 179, 180, 182, 183, 184, 185};
	/// <summary>
	/// Reports BLSL0BehaveLibrary.ActionType as the type that owns the action IDs listed in sa.
	/// </summary>
	public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
	public override int[] SupportedActions { get { return sa; } }
	public override float Frequency { get { return 20f; } }
	public override string Name { get { return "SL0/0Mobs/032IonMinerMob"; } }
	public override string ToString() { return Name; }
	/// <summary>
	/// Each supported action has three forward slots. The AIF slot runs only on a tick whose init
	/// flag is true, the ATF slot runs on every tick, and the ARF slot runs on reset. A null ATF or
	/// ARF slot is not an error, because TickAgent and ResetAgent then call sender.ActiveAgent
	/// instead. A null AIF slot simply skips the initial step.
	/// </summary>
	TickForward AIFAlertFriends;
	TickForward ATFAlertFriends;
	ResetForward ARFAlertFriends;
	TickForward AIFAnimateDead;
	TickForward ATFAnimateDead;
	ResetForward ARFAnimateDead;
	TickForward AIFCanSeePlayer;
	TickForward ATFCanSeePlayer;
	ResetForward ARFCanSeePlayer;
	TickForward AIFCleanUpDead;
	TickForward ATFCleanUpDead;
	ResetForward ARFCleanUpDead;
	TickForward AIFClearBlackboard;
	TickForward ATFClearBlackboard;
	ResetForward ARFClearBlackboard;
	TickForward AIFClearHits;
	TickForward ATFClearHits;
	ResetForward ARFClearHits;
	TickForward AIFClearPath;
	TickForward ATFClearPath;
	ResetForward ARFClearPath;
	TickForward AIFDeadManualMobs;
	TickForward ATFDeadManualMobs;
	ResetForward ARFDeadManualMobs;
	TickForward AIFEnginePause;
	TickForward ATFEnginePause;
	ResetForward ARFEnginePause;
	TickForward AIFFailure;
	TickForward ATFFailure;
	ResetForward ARFFailure;
	TickForward AIFHasField;
	TickForward ATFHasField;
	ResetForward ARFHasField;
	TickForward AIFHasPath;
	TickForward ATFHasPath;
	ResetForward ARFHasPath;
	TickForward AIFIsDead;
	TickForward ATFIsDead;
	ResetForward ARFIsDead;
	TickForward AIFIsFieldBool;
	TickForward ATFIsFieldBool;
	ResetForward ARFIsFieldBool;
	TickForward AIFIsStunned;
	TickForward ATFIsStunned;
	ResetForward ARFIsStunned;
	TickForward AIFNextPathTarget;
	TickForward ATFNextPathTarget;
	ResetForward ARFNextPathTarget;
	TickForward AIFPathCompleted;
	TickForward ATFPathCompleted;
	ResetForward ARFPathCompleted;
	TickForward AIFPathToTarget;
	TickForward ATFPathToTarget;
	ResetForward ARFPathToTarget;
	TickForward AIFPersistShake;
	TickForward ATFPersistShake;
	ResetForward ARFPersistShake;
	TickForward AIFPlayMobSound;
	TickForward ATFPlayMobSound;
	ResetForward ARFPlayMobSound;
	TickForward AIFPollMobHit;
	TickForward ATFPollMobHit;
	ResetForward ARFPollMobHit;
	TickForward AIFPollPlayer;
	TickForward ATFPollPlayer;
	ResetForward ARFPollPlayer;
	TickForward AIFPollPlayerCone;
	TickForward ATFPollPlayerCone;
	ResetForward ARFPollPlayerCone;
	TickForward AIFPreFire;
	TickForward ATFPreFire;
	ResetForward ARFPreFire;
	TickForward AIFPutFieldBool;
	TickForward ATFPutFieldBool;
	ResetForward ARFPutFieldBool;
	TickForward AIFPutFieldFloat;
	TickForward ATFPutFieldFloat;
	ResetForward ARFPutFieldFloat;
	TickForward AIFRandomWait;
	TickForward ATFRandomWait;
	ResetForward ARFRandomWait;
	TickForward AIFRemoveField;
	TickForward ATFRemoveField;
	ResetForward ARFRemoveField;
	TickForward AIFRollWeapon;
	TickForward ATFRollWeapon;
	ResetForward ARFRollWeapon;
	TickForward AIFRotateToTarget;
	TickForward ATFRotateToTarget;
	ResetForward ARFRotateToTarget;
	TickForward AIFSetAlert;
	TickForward ATFSetAlert;
	ResetForward ARFSetAlert;
	TickForward AIFSetTargetAsPlayer;
	TickForward ATFSetTargetAsPlayer;
	ResetForward ARFSetTargetAsPlayer;
	TickForward AIFSetTargetAsRandomPathnode;
	TickForward ATFSetTargetAsRandomPathnode;
	ResetForward ARFSetTargetAsRandomPathnode;
	TickForward AIFSplode;
	TickForward ATFSplode;
	ResetForward ARFSplode;
	TickForward AIFStartBoosting;
	TickForward ATFStartBoosting;
	ResetForward ARFStartBoosting;
	TickForward AIFStartShooting;
	TickForward ATFStartShooting;
	ResetForward ARFStartShooting;
	TickForward AIFStopBoosting;
	TickForward ATFStopBoosting;
	ResetForward ARFStopBoosting;
	TickForward AIFStopRotating;
	TickForward ATFStopRotating;
	ResetForward ARFStopRotating;
	TickForward AIFStopShooting;
	TickForward ATFStopShooting;
	ResetForward ARFStopShooting;
	TickForward AIFStopThrusting;
	TickForward ATFStopThrusting;
	ResetForward ARFStopThrusting;
	TickForward AIFSuccess;
	TickForward ATFSuccess;
	ResetForward ARFSuccess;
	TickForward AIFTargetDistanceGreaterThan;
	TickForward ATFTargetDistanceGreaterThan;
	ResetForward ARFTargetDistanceGreaterThan;
	TickForward AIFTargetInAngle;
	TickForward ATFTargetInAngle;
	ResetForward ARFTargetInAngle;
	TickForward AIFTargetVisible;
	TickForward ATFTargetVisible;
	ResetForward ARFTargetVisible;
	TickForward AIFThrustAwayFromTarget;
	TickForward ATFThrustAwayFromTarget;
	ResetForward ARFThrustAwayFromTarget;
	TickForward AIFThrustToTarget;
	TickForward ATFThrustToTarget;
	ResetForward ARFThrustToTarget;
	TickForward AIFToggleShields;
	TickForward ATFToggleShields;
	ResetForward ARFToggleShields;
	TickForward AIFToggleSounds;
	TickForward ATFToggleSounds;
	ResetForward ARFToggleSounds;
	TickForward AIFWait;
	TickForward ATFWait;
	ResetForward ARFWait;
	/// <summary>
	/// Nested trees used by the components that delegate to another compiled tree, one instance per
	/// component. They are created with this object and reused on every tick. The numeric suffix
	/// matches the component number used by SetActiveComponent and TickN, not a position in this
	/// list.
	/// </summary>
	private BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
	private BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
	private BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
	private BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
	private BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();
	/// <summary>
	/// Init flags for leaf components 5 to 9, 12 to 15, 20 and 21. True means the next TickAgent
	/// call for that leaf counts as an initial run. A flag stays false while its action reports
	/// Running and goes back to true once the action finishes or its ResetN runs.
	/// </summary>
	bool init5 = true;
	bool init6 = true;
	bool init7 = true;
	bool init8 = true;
	bool init9 = true;
	private BTSL0BehaveLibraryT48 ref10 = new BTSL0BehaveLibraryT48();
	bool init12 = true;
	bool init13 = true;
	bool init14 = true;
	bool init15 = true;
	private BTSL0BehaveLibraryT40 ref16 = new BTSL0BehaveLibraryT40();
	bool init20 = true;
	bool init21 = true;
	private BTSL0BehaveLibraryT60 ref22 = new BTSL0BehaveLibraryT60();
	/// <summary>
	/// rstN records that component N has been ticked since its last reset. ResetN returns at once
	/// while it is false, so cascading resets only reach components that actually hold state, and a
	/// second reset in a row calls no nested Reset or agent reset.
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
	/// idxN is the current child of composite N (components 11, 17, 18, 19, 23, 24, 25 and 26). It
	/// survives between ticks so a Running child is picked up again on the next tick, and ResetN
	/// puts it back to 0.
	/// </summary>
	private int idx11;
	private bool rst11;
	private bool rst12;
	private bool rst13;
	private bool rst14;
	private bool rst15;
	private bool rst16;
	private int idx17;
	private bool rst17;
	private int idx18;
	private bool rst18;
	private int idx19;
	private bool rst19;
	private bool rst20;
	private bool rst21;
	private bool rst22;
	private int idx23;
	private bool rst23;
	private int idx24;
	private bool rst24;
	private int idx25;
	private bool rst25;
	private int idx26;
	private bool rst26;

	/// <summary>
	/// Initialises the tree with custom registrations, without assigning the tree.
	/// </summary>
	/// <param name='agent'>
	/// Agent.
	/// </param>
	/// <param name='collection'>
	/// Collection.
	/// </param>
	/// <param name='reflectAgent'>
	/// If <c>true</c>, automatically sets forwards to matching Action functions in
	/// the agent (if any exist).
	/// </param>
	internal BTSL0BehaveLibraryT32(IAgent agent, ICollection collection, bool reflectAgent)
	{
		Core.Init();
		ActiveCollection = collection;
		// These context, ID and decorator values are the same idle values that Reset restores at
		// its end, so a freshly built tree and a reset tree start from the same state.
		ActiveContext = 85;
		LastTickedAction = LastTicked = ActiveID = 188;
		LastTickedDecorator = 189;
		// -1 is not a component number used by any TickN, so no component counts as active until
		// the first tick.
		ActiveComponent = -1;
		TickInit = TickActive = false;
		// Forwards are reflected from the agent only after Init(agent) has run, and only when
		// reflectAgent is true.
		Init(agent);
		if(reflectAgent) ReflectForwards(agent);
	}

	/// <summary>
	/// Shorthand for the three-argument constructor with reflectAgent set to true, so matching
	/// agent methods are bound automatically.
	/// </summary>
	internal BTSL0BehaveLibraryT32(IAgent agent, ICollection collection) : this(agent, collection, true)
	{}

	/// <summary>
	/// Only Core.Init runs here. The collection, context, ID and decorator values set by the other
	/// constructor are not assigned, and neither Init nor ReflectForwards is called.
	/// </summary>
	internal BTSL0BehaveLibraryT32()
	{
		Core.Init();
	}

	/// <summary>
	/// Sets the active component ID. This function should only be called internally
	/// from within tree ticking and resetting. Active component IDs are used to
	/// dispatch library actions to the correct tree when using the Behave statement.
	/// </summary>
	/// <param name='id'>
	/// Active component ID.
	/// </param>
	private void SetActiveComponent(int id)
	{
		// Each TickN calls this on entry only, so after a call returns, ActiveComponent holds the
		// component that was entered last, often a deep leaf, rather than the caller.
		ActiveComponent = id;

		// Only components that wrap a nested tree (0 to 4, 10, 16 and 22) publish a reference
		// tree. Any other ID, such as 9 (a leaf that ticks action 96) or 26 (the root), sets
		// ActiveReferenceTree to null.
		switch(id)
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
			case 16:
				ActiveReferenceTree = ref16;
				break;
			case 22:
				ActiveReferenceTree = ref22;
				break;
			default:
				ActiveReferenceTree = null;
				break;
		}
	}

	/// <summary>
	/// Ticks the active tree and all of its children. Returns the result.
	/// </summary>
	/// <param name='agent'>
	/// Executing agent.
	/// </param>
	/// <param name='sender'>
	/// Calling Tree object.
	/// </param>
	/// <param name='data'>
	/// User data parameter. Not used internally, but can be supplied
	/// custom tree functions for an additional input.
	/// </param>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// TickActive stays true for the whole walk. While it is set, a Reset call made from inside
		// the walk, for example from a forward, only sets ResetRequest instead of clearing
		// progress state under the running components.
		TickActive = true;

		ActiveAgent = agent;
		ActiveData = data;
		// LastTickTime is taken from Resources.Time once, before any component runs, so every
		// component in this walk shares the same timestamp.
		LastTickTime = Resources.Time;
		// The walk always enters at the root. Composites resume from their stored index, so one
		// call may run several leaves in a row, or continue straight at a leaf that reported
		// Running last time.
		BehaveResult returns = Tick26(sender);

		// Agent and data are cleared as soon as the walk ends, so they are only reachable through
		// this tree while a tick is in progress.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// TickActive is cleared before this check so the deferred Reset actually runs instead of
		// deferring itself again. The result computed by the walk is still returned unchanged.
		if(ResetRequest) Reset(agent, sender, data);
		return returns;
	}

	/// <summary>
	/// Resets the tree and all of its children.
	/// </summary>
	/// <param name='agent'>
	/// Executing agent.
	/// </param>
	/// <param name='sender'>
	/// Calling Tree object.
	/// </param>
	/// <param name='data'>
	/// User data parameter. Not used internally, but can be supplied
	/// custom tree functions for an additional input.
	/// </param>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// A reset asked for during a tick is postponed. It only records ResetRequest, and Tick
		// performs the reset once the walk has finished.
		if(TickActive)
		{
			ResetRequest = true;
			return;
		}

		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		// Reset26 cascades through every composite and leaf that has been ticked since its last
		// reset. The agent and data are set around it so nested trees and agent reset hooks can
		// reach them.
		Reset26(sender);

		ActiveData = null;
		ActiveAgent = null;
		// Restores this tree's idle IDs and ActiveContext 85. Tick9 writes 83 to the sender's
		// ActiveContext, and only on this line is a context reset, on this tree.
		LastTickedAction = LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}

	public override int DataSize { get { return 2363; } }

	/// <summary>
	/// Ticks a library action using the specified sender. This function uses a switch
	/// statement to call the appropriate forward function or agent action.
	/// </summary>
	/// <param name='id'>
	/// Behave ID of the called action.
	/// </param>
	/// <param name='init'>
	/// If set to <c>true</c> tick as an initial run (will call init forward if assigned).
	/// </param>
	/// <param name='sender'>
	/// Sender.
	/// </param>
	/// <param name='stringParameter'>
	/// Behave string parameter.
	/// </param>
	/// <param name='floatParameter'>
	/// Behave float parameter.
	/// </param>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// returns starts as Success. When init is false or no init forward is set, the Failure
		// check below therefore passes and the tick step runs.
		BehaveResult returns = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		// Every case has the same shape. On an initial run the init forward goes first, and only a
		// Failure from it ends the case. Success or Running both let the tick step run in the same
		// call, and the tick step's result is what gets returned. Without a tick forward,
		// sender.ActiveAgent.Tick(sender) supplies the result. Example: init is true, AIFWait
		// returns Running and ATFWait is null, so the agent's Tick result is returned.
		switch(id)
		{
			case 88:
				if(init)
					if(AIFAlertFriends != null) returns = AIFAlertFriends(sender);
				// A Failure from the init forward is returned as is; neither the tick forward nor
				// the agent is called.
				if(returns == BehaveResult.Failure) break;
				// When a tick forward is set, it replaces the agent call entirely; the agent's
				// Tick is not also called.
				if(ATFAlertFriends != null) returns = ATFAlertFriends(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 89:
				if(init)
					if(AIFAnimateDead != null) returns = AIFAnimateDead(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFAnimateDead != null) returns = ATFAnimateDead(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 90:
				if(init)
					if(AIFCanSeePlayer != null) returns = AIFCanSeePlayer(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFCanSeePlayer != null) returns = ATFCanSeePlayer(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 93:
				if(init)
					if(AIFCleanUpDead != null) returns = AIFCleanUpDead(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFCleanUpDead != null) returns = ATFCleanUpDead(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 94:
				if(init)
					if(AIFClearBlackboard != null) returns = AIFClearBlackboard(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFClearBlackboard != null) returns = ATFClearBlackboard(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 95:
				if(init)
					if(AIFClearHits != null) returns = AIFClearHits(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFClearHits != null) returns = ATFClearHits(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 96:
				if(init)
					if(AIFClearPath != null) returns = AIFClearPath(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFClearPath != null) returns = ATFClearPath(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 99:
				if(init)
					if(AIFDeadManualMobs != null) returns = AIFDeadManualMobs(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFDeadManualMobs != null) returns = ATFDeadManualMobs(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 105:
				if(init)
					if(AIFEnginePause != null) returns = AIFEnginePause(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFEnginePause != null) returns = ATFEnginePause(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 106:
				if(init)
					if(AIFFailure != null) returns = AIFFailure(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFFailure != null) returns = ATFFailure(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 116:
				if(init)
					if(AIFHasField != null) returns = AIFHasField(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFHasField != null) returns = ATFHasField(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 117:
				if(init)
					if(AIFHasPath != null) returns = AIFHasPath(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFHasPath != null) returns = ATFHasPath(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 122:
				if(init)
					if(AIFIsDead != null) returns = AIFIsDead(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFIsDead != null) returns = ATFIsDead(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 123:
				if(init)
					if(AIFIsFieldBool != null) returns = AIFIsFieldBool(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFIsFieldBool != null) returns = ATFIsFieldBool(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 126:
				if(init)
					if(AIFIsStunned != null) returns = AIFIsStunned(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFIsStunned != null) returns = ATFIsStunned(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 128:
				if(init)
					if(AIFNextPathTarget != null) returns = AIFNextPathTarget(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFNextPathTarget != null) returns = ATFNextPathTarget(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 129:
				if(init)
					if(AIFPathCompleted != null) returns = AIFPathCompleted(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFPathCompleted != null) returns = ATFPathCompleted(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 130:
				if(init)
					if(AIFPathToTarget != null) returns = AIFPathToTarget(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFPathToTarget != null) returns = ATFPathToTarget(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 131:
				if(init)
					if(AIFPersistShake != null) returns = AIFPersistShake(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFPersistShake != null) returns = ATFPersistShake(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 133:
				if(init)
					if(AIFPlayMobSound != null) returns = AIFPlayMobSound(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFPlayMobSound != null) returns = ATFPlayMobSound(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 134:
				if(init)
					if(AIFPollMobHit != null) returns = AIFPollMobHit(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFPollMobHit != null) returns = ATFPollMobHit(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 135:
				if(init)
					if(AIFPollPlayer != null) returns = AIFPollPlayer(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFPollPlayer != null) returns = ATFPollPlayer(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 136:
				if(init)
					if(AIFPollPlayerCone != null) returns = AIFPollPlayerCone(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFPollPlayerCone != null) returns = ATFPollPlayerCone(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 139:
				if(init)
					if(AIFPreFire != null) returns = AIFPreFire(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFPreFire != null) returns = ATFPreFire(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 140:
				if(init)
					if(AIFPutFieldBool != null) returns = AIFPutFieldBool(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFPutFieldBool != null) returns = ATFPutFieldBool(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 141:
				if(init)
					if(AIFPutFieldFloat != null) returns = AIFPutFieldFloat(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFPutFieldFloat != null) returns = ATFPutFieldFloat(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 143:
				if(init)
					if(AIFRandomWait != null) returns = AIFRandomWait(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFRandomWait != null) returns = ATFRandomWait(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 146:
				if(init)
					if(AIFRemoveField != null) returns = AIFRemoveField(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFRemoveField != null) returns = ATFRemoveField(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 148:
				if(init)
					if(AIFRollWeapon != null) returns = AIFRollWeapon(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFRollWeapon != null) returns = ATFRollWeapon(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 152:
				if(init)
					if(AIFRotateToTarget != null) returns = AIFRotateToTarget(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFRotateToTarget != null) returns = ATFRotateToTarget(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 155:
				if(init)
					if(AIFSetAlert != null) returns = AIFSetAlert(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFSetAlert != null) returns = ATFSetAlert(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 156:
				if(init)
					if(AIFSetTargetAsPlayer != null) returns = AIFSetTargetAsPlayer(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFSetTargetAsPlayer != null) returns = ATFSetTargetAsPlayer(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 158:
				if(init)
					if(AIFSetTargetAsRandomPathnode != null) returns = AIFSetTargetAsRandomPathnode(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFSetTargetAsRandomPathnode != null) returns = ATFSetTargetAsRandomPathnode(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 164:
				if(init)
					if(AIFSplode != null) returns = AIFSplode(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFSplode != null) returns = ATFSplode(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 165:
				if(init)
					if(AIFStartBoosting != null) returns = AIFStartBoosting(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFStartBoosting != null) returns = ATFStartBoosting(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 167:
				if(init)
					if(AIFStartShooting != null) returns = AIFStartShooting(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFStartShooting != null) returns = ATFStartShooting(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 168:
				if(init)
					if(AIFStopBoosting != null) returns = AIFStopBoosting(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFStopBoosting != null) returns = ATFStopBoosting(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 170:
				if(init)
					if(AIFStopRotating != null) returns = AIFStopRotating(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFStopRotating != null) returns = ATFStopRotating(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 171:
				if(init)
					if(AIFStopShooting != null) returns = AIFStopShooting(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFStopShooting != null) returns = ATFStopShooting(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 172:
				if(init)
					if(AIFStopThrusting != null) returns = AIFStopThrusting(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFStopThrusting != null) returns = ATFStopThrusting(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 173:
				if(init)
					if(AIFSuccess != null) returns = AIFSuccess(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFSuccess != null) returns = ATFSuccess(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 176:
				if(init)
					if(AIFTargetDistanceGreaterThan != null) returns = AIFTargetDistanceGreaterThan(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFTargetDistanceGreaterThan != null) returns = ATFTargetDistanceGreaterThan(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 177:
				if(init)
					if(AIFTargetInAngle != null) returns = AIFTargetInAngle(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFTargetInAngle != null) returns = ATFTargetInAngle(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 179:
				if(init)
					if(AIFTargetVisible != null) returns = AIFTargetVisible(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFTargetVisible != null) returns = ATFTargetVisible(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 180:
				if(init)
					if(AIFThrustAwayFromTarget != null) returns = AIFThrustAwayFromTarget(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFThrustAwayFromTarget != null) returns = ATFThrustAwayFromTarget(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 182:
				if(init)
					if(AIFThrustToTarget != null) returns = AIFThrustToTarget(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFThrustToTarget != null) returns = ATFThrustToTarget(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 183:
				if(init)
					if(AIFToggleShields != null) returns = AIFToggleShields(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFToggleShields != null) returns = ATFToggleShields(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 184:
				if(init)
					if(AIFToggleSounds != null) returns = AIFToggleSounds(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFToggleSounds != null) returns = ATFToggleSounds(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			case 185:
				if(init)
					if(AIFWait != null) returns = AIFWait(sender);
				if(returns == BehaveResult.Failure) break;
				if(ATFWait != null) returns = ATFWait(sender);
				else returns = sender.ActiveAgent.Tick(sender);
			break;
			default:
				// An ID outside the 49 cases is logged and fails the action instead of throwing,
				// so an enclosing sequence fails and an enclosing selector tries its next child.
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				returns = BehaveResult.Failure;
				break;
		}

		// The ID and parameters describe an action only while it is being dispatched. Forwards and
		// agent code must read ActiveID, ActiveStringParameter and ActiveFloatParameter during
		// their own call.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
		return returns;
	}

	/// <summary>
	/// Resets a library action using the specified sender. This function uses a switch
	/// statement to call the appropriate reset forward function or agent action reset
	/// function.
	/// </summary>
	/// <param name='id'>
	/// Behave ID of the called action.
	/// </param>
	/// <param name='sender'>
	/// Sender.
	/// </param>
	/// <param name='stringParameter'>
	/// Behave string parameter.
	/// </param>
	/// <param name='floatParameter'>
	/// Behave float parameter.
	/// </param>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		// The ID and parameters are published before the reset call, so a reset forward or the
		// agent can tell which action is being reset and with which values.
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		// There is no default case here, unlike TickAgent. An unsupported ID calls no forward or
		// agent reset and logs nothing; it only sets and then clears the published fields.
		switch(id)
		{
			case 88:
				// When a reset forward is set it runs instead of the agent's Reset; only one of
				// the two is called.
				if(ARFAlertFriends != null) ARFAlertFriends(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 89:
				if(ARFAnimateDead != null) ARFAnimateDead(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 90:
				if(ARFCanSeePlayer != null) ARFCanSeePlayer(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 93:
				if(ARFCleanUpDead != null) ARFCleanUpDead(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 94:
				if(ARFClearBlackboard != null) ARFClearBlackboard(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 95:
				if(ARFClearHits != null) ARFClearHits(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 96:
				if(ARFClearPath != null) ARFClearPath(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 99:
				if(ARFDeadManualMobs != null) ARFDeadManualMobs(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 105:
				if(ARFEnginePause != null) ARFEnginePause(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 106:
				if(ARFFailure != null) ARFFailure(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 116:
				if(ARFHasField != null) ARFHasField(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 117:
				if(ARFHasPath != null) ARFHasPath(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 122:
				if(ARFIsDead != null) ARFIsDead(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 123:
				if(ARFIsFieldBool != null) ARFIsFieldBool(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 126:
				if(ARFIsStunned != null) ARFIsStunned(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 128:
				if(ARFNextPathTarget != null) ARFNextPathTarget(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 129:
				if(ARFPathCompleted != null) ARFPathCompleted(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 130:
				if(ARFPathToTarget != null) ARFPathToTarget(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 131:
				if(ARFPersistShake != null) ARFPersistShake(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 133:
				if(ARFPlayMobSound != null) ARFPlayMobSound(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 134:
				if(ARFPollMobHit != null) ARFPollMobHit(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 135:
				if(ARFPollPlayer != null) ARFPollPlayer(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 136:
				if(ARFPollPlayerCone != null) ARFPollPlayerCone(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 139:
				if(ARFPreFire != null) ARFPreFire(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 140:
				if(ARFPutFieldBool != null) ARFPutFieldBool(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 141:
				if(ARFPutFieldFloat != null) ARFPutFieldFloat(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 143:
				if(ARFRandomWait != null) ARFRandomWait(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 146:
				if(ARFRemoveField != null) ARFRemoveField(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 148:
				if(ARFRollWeapon != null) ARFRollWeapon(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 152:
				if(ARFRotateToTarget != null) ARFRotateToTarget(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 155:
				if(ARFSetAlert != null) ARFSetAlert(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 156:
				if(ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 158:
				if(ARFSetTargetAsRandomPathnode != null) ARFSetTargetAsRandomPathnode(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 164:
				if(ARFSplode != null) ARFSplode(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 165:
				if(ARFStartBoosting != null) ARFStartBoosting(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 167:
				if(ARFStartShooting != null) ARFStartShooting(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 168:
				if(ARFStopBoosting != null) ARFStopBoosting(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 170:
				if(ARFStopRotating != null) ARFStopRotating(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 171:
				if(ARFStopShooting != null) ARFStopShooting(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 172:
				if(ARFStopThrusting != null) ARFStopThrusting(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 173:
				if(ARFSuccess != null) ARFSuccess(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 176:
				if(ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 177:
				if(ARFTargetInAngle != null) ARFTargetInAngle(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 179:
				if(ARFTargetVisible != null) ARFTargetVisible(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 180:
				if(ARFThrustAwayFromTarget != null) ARFThrustAwayFromTarget(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 182:
				if(ARFThrustToTarget != null) ARFThrustToTarget(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 183:
				if(ARFToggleShields != null) ARFToggleShields(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 184:
				if(ARFToggleSounds != null) ARFToggleSounds(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
			case 185:
				if(ARFWait != null) ARFWait(sender);
				else sender.ActiveAgent.Reset(sender);
			break;
		}

		// Restores the same idle ID and empty parameters that TickAgent leaves behind.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
	}

	/// <summary>
	/// Assigns a returnable forward function for the associated action ID.
	/// </summary>
	/// <param name='id'>
	/// Action identifier.
	/// </param>
	/// <param name='forward'>
	/// Function to assign.
	/// </param>
	public override bool SetInitForward(int id, TickForward forward)
	{
		// Returns true only for the IDs listed in sa; any other ID returns false and changes
		// nothing. Passing null for a supported ID clears its slot, after which an initial run of
		// that action skips the init step and goes straight to the tick step.
		switch(id)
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
			case 141:
				AIFPutFieldFloat = forward;
				break;
			case 143:
				AIFRandomWait = forward;
				break;
			case 146:
				AIFRemoveField = forward;
				break;
			case 148:
				AIFRollWeapon = forward;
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
			default:
				return false;
		}

		return true;
	}

	/// <summary>
	/// Assigns a returnable forward function for the associated action ID.
	/// </summary>
	/// <param name='id'>
	/// Action identifier.
	/// </param>
	/// <param name='forward'>
	/// Function to assign.
	/// </param>
	public override bool SetTickForward(int id, TickForward forward)
	{
		// Accepts the same IDs and uses the same return rule as SetInitForward. Assigning null
		// sends that action back to sender.ActiveAgent.Tick on every tick.
		switch(id)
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
			case 141:
				ATFPutFieldFloat = forward;
				break;
			case 143:
				ATFRandomWait = forward;
				break;
			case 146:
				ATFRemoveField = forward;
				break;
			case 148:
				ATFRollWeapon = forward;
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
			default:
				return false;
		}

		return true;
	}

	/// <summary>
	/// Assigns a resetable forward function for the associated action ID.
	/// </summary>
	/// <param name='id'>
	/// Action identifier.
	/// </param>
	/// <param name='forward'>
	/// Function to assign.
	/// </param>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		// Accepts the same IDs and returns false for any other. A null forward makes ResetAgent
		// call sender.ActiveAgent.Reset for that action.
		switch(id)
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
			case 141:
				ARFPutFieldFloat = forward;
				break;
			case 143:
				ARFRandomWait = forward;
				break;
			case 146:
				ARFRemoveField = forward;
				break;
			case 148:
				ARFRollWeapon = forward;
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
			default:
				return false;
		}

		return true;
	}

	/// <summary>
	/// Clears the source of all assigned function pointers originating from the
	/// supplied object.
	/// </summary>
	/// <param name='target'>
	/// Target object.
	/// </param>
	public override void ResetForwards(object target)
	{
		// Visits all 147 slots, three per supported action, passing each one by ref together with
		// target to Resources.ClearDelegate. A slot added for a new action has to be listed here
		// too, or it is skipped.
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
		Resources.ClearDelegate<TickForward>(ref AIFPreFire, target);
		Resources.ClearDelegate<TickForward>(ref ATFPreFire, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPreFire, target);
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
		Resources.ClearDelegate<TickForward>(ref AIFRollWeapon, target);
		Resources.ClearDelegate<TickForward>(ref ATFRollWeapon, target);
		Resources.ClearDelegate<ResetForward>(ref ARFRollWeapon, target);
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
	}

	/// <summary>
	/// Reflects the forward methods from the supplied target, assigning all
	/// matching functions.
	/// </summary>
	/// <param name='target'>
	/// Target object.
	/// </param>
	public override void ReflectForwards(object target)
	{
		// A null target is ignored. Otherwise each supported ID is paired with its action name
		// plus the suffix Action and handed to the three-argument ReflectForwards. An ID left out
		// of this list is never bound by reflection, even if all its switch cases exist.
		if(target != null)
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
			ReflectForwards(target, 141, "PutFieldFloatAction");
			ReflectForwards(target, 143, "RandomWaitAction");
			ReflectForwards(target, 146, "RemoveFieldAction");
			ReflectForwards(target, 148, "RollWeaponAction");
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
		}
	}

	/// <summary>
	/// Ticks component 0
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		// First child of the root selector. A Failure here makes Tick26 try component 1 in the
		// same call. rst0 is set before anything else, so Reset0 knows ref0 may hold state even if
		// this tick ends Running.
		rst0 = true;
		SetActiveComponent(0);
		// The nested tree's parameter fields are rewritten before every tick, so ref0 always runs
		// with these values and anything else written to these fields is replaced.
		ref0.c4p0 = 2000F;
		ref0.c4p1 = "2000";
		ref0.c8p0 = 1.5F;
		ref0.c8p1 = "waitForDead,0";
		ref0.c11p0 = 0F;
		ref0.c13p0 = 0F;
		ref0.c16p0 = 0F;
		// ref0 runs with the sender's ActiveAgent and ActiveData. A Success or Failure resets ref0
		// at once so the next entry starts it fresh, while Running leaves it part-way to be
		// resumed.
		switch(ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	/// <summary>
	/// Resets ref0 only if it ran since its last reset, then clears rst0, so a second call in a row
	/// does nothing.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if(rst0 == false) return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}

	/// <summary>
	/// Ticks component 1
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		// Second child of the root selector. ref1 gets no parameters before it runs, and a Failure
		// here sends Tick26 on to sequence 25 in the same call.
		rst1 = true;
		SetActiveComponent(1);
		switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				Reset1(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset1(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Guarded like Reset0; ref1 is reset only when rst1 shows it was ticked.
	/// </summary>
	private void Reset1(Tree sender)
	{
		if(rst1 == false) return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}

	/// <summary>
	/// Ticks component 2
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		// First step of sequence 25. Only a Success lets Tick25 move on to component 3 in the same
		// call.
		rst2 = true;
		SetActiveComponent(2);
		switch(ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				Reset2(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset2(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Called from Tick2 when ref2 finishes and again from Reset25; the rst2 guard turns the second
	/// call into a no-op.
	/// </summary>
	private void Reset2(Tree sender)
	{
		if(rst2 == false) return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}

	/// <summary>
	/// Ticks component 3
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		// Second step of sequence 25, reached only after ref2 has succeeded.
		rst3 = true;
		SetActiveComponent(3);
		// c2p0 receives the string "120.0", not a float, before every tick of ref3.
		ref3.c2p0 = "120.0";
		switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				Reset3(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset3(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Reached from Tick3 on a finished result and from Reset25; it acts only while rst3 is set.
	/// </summary>
	private void Reset3(Tree sender)
	{
		if(rst3 == false) return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}

	/// <summary>
	/// Ticks component 4
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		// Third step of sequence 25. A Running result here makes Tick25 return Running with idx25
		// at 2, so the next tick resumes directly at ref4.
		rst4 = true;
		SetActiveComponent(4);
		switch(ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				Reset4(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset4(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets ref4 only if it ticked since its last reset.
	/// </summary>
	private void Reset4(Tree sender)
	{
		if(rst4 == false) return;
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}

	/// <summary>
	/// Leaf that ticks action 141 through sender.TickAgent with the string "rollSpeed" and float
	/// 0.0; in this class's own TickAgent, 141 is the PutFieldFloat case. It is the fourth step of
	/// sequence 25.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		// init5 is passed as the init flag, so an init forward only runs on the first tick of a
		// new run of this leaf.
		BehaveResult result = sender.TickAgent(141, init5, sender, "rollSpeed", 0.0f);
		// Records 141 on the sender as both its last ticked action and last ticked node, whatever
		// the result.
		sender.LastTickedAction = sender.LastTicked = 141;
		// Example: a Running result leaves init5 false, so the next tick continues the action
		// without running the init step again. Success or Failure sets init5 back to true.
		init5 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset5(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset5(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Undoes a leaf run: the init flag comes back first, then the same ID and parameters go to
	/// sender.ResetAgent, so a reset forward sees the values the action was ticked with.
	/// </summary>
	private void Reset5(Tree sender)
	{
		if(rst5 == false) return;
		init5 = true;
		sender.ResetAgent(141, sender, "rollSpeed", 0.0f);
		rst5 = false;
	}

	/// <summary>
	/// Fifth step of sequence 25: action 148 with "rollSpeed" and 1.0 (the RollWeapon case in this
	/// class), run only after component 5 has succeeded.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result = sender.TickAgent(148, init6, sender, "rollSpeed", 1.0f);
		sender.LastTickedAction = sender.LastTicked = 148;
		init6 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset6(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset6(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Restores init6 and resets action 148 with the parameters it was ticked with.
	/// </summary>
	private void Reset6(Tree sender)
	{
		if(rst6 == false) return;
		init6 = true;
		sender.ResetAgent(148, sender, "rollSpeed", 1.0f);
		rst6 = false;
	}

	/// <summary>
	/// First step of sequence 19: action 123 with "alerted" and 1.0. A Failure here fails Tick19,
	/// which makes selector 24 try sequence 23, whose first step ticks the same ID with "alerted"
	/// and 0.0.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult result = sender.TickAgent(123, init7, sender, "alerted", 1.0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init7 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset7(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset7(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Reset counterpart of component 7; it acts only if component 7 still holds state.
	/// </summary>
	private void Reset7(Tree sender)
	{
		if(rst7 == false) return;
		init7 = true;
		sender.ResetAgent(123, sender, "alerted", 1.0f);
		rst7 = false;
	}

	/// <summary>
	/// First step of sequence 11: action 123 with "playerVisible" and 1.0. Tick12 ticks the same ID
	/// with "playerVisible" and 0.0 as the first step of the other branch of selector 18.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result = sender.TickAgent(123, init8, sender, "playerVisible", 1.0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init8 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset8(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset8(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Restores init8 and resets action 123 with "playerVisible" and 1.0.
	/// </summary>
	private void Reset8(Tree sender)
	{
		if(rst8 == false) return;
		init8 = true;
		sender.ResetAgent(123, sender, "playerVisible", 1.0f);
		rst8 = false;
	}

	/// <summary>
	/// Second step of sequence 11: action 96 with "path" and 0.0 (the ClearPath case in this
	/// class).
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		// The sender's ActiveContext is set to 83 on every tick of this leaf, before the action
		// runs. Reset9 leaves it as it is.
		sender.ActiveContext = 83;
		BehaveResult result = sender.TickAgent(96, init9, sender, "path", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 96;
		init9 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset9(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset9(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Restores init9 and resets action 96. The context written by Tick9 is not touched here.
	/// </summary>
	private void Reset9(Tree sender)
	{
		if(rst9 == false) return;
		init9 = true;
		sender.ResetAgent(96, sender, "path", 0.0f);
		rst9 = false;
	}

	/// <summary>
	/// Ticks component 10
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		// Last step of sequence 11. ref10 runs only after components 8 and 9 have succeeded,
		// possibly within the same call.
		rst10 = true;
		SetActiveComponent(10);
		switch(ref10.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				Reset10(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset10(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets ref10 only if it ticked since its last reset.
	/// </summary>
	private void Reset10(Tree sender)
	{
		if(rst10 == false) return;
		ref10.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst10 = false;
	}

	/// <summary>
	/// Sequence over components 8, 9 and 10. Each Success advances idx11. The first Failure resets
	/// the whole sequence and fails. Running keeps idx11, so the same child resumes on the next
	/// tick.
	/// </summary>
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result;
		switch(idx11)
		{
			case 0:
				result = Tick8(sender);
				break;
			case 1:
				result = Tick9(sender);
				break;
			case 2:
				result = Tick10(sender);
				break;
			// idx11 only holds 0, 1 or 2 between calls, because reaching 3 resets it. Any other
			// value is treated as an already completed sequence.
			default:
				Reset11(sender);
				return BehaveResult.Success;
		}
		switch(result)
		{
			case BehaveResult.Success:
				// Example: idx11 is 1 and Tick9 succeeds, so idx11 becomes 2, which is below 3.
				// The check for 2 - 1 = 1 matches, and Tick11 recurses to run Tick10 in the same
				// call.
				if(++idx11 >= 3)
				{
					Reset11(sender);
					return BehaveResult.Success;
				}
				// One of these checks matches for every index below the bound, so a child's
				// Success is always followed by its next sibling within the same tick.
				if((idx11 - 1) == 0) return Tick11(sender);
				if((idx11 - 1) == 1) return Tick11(sender);
				if((idx11 - 1) == 2) return Tick11(sender);
				else return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset11(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Puts the index back to 0 and resets every child. The rst guards mean only a child that is
	/// still mid-run, such as one that last returned Running, is actually reset, because finished
	/// children have already reset themselves.
	/// </summary>
	private void Reset11(Tree sender)
	{
		if(rst11 == false) return;
		idx11 = 0;
		Reset8(sender);
		Reset9(sender);
		Reset10(sender);
		rst11 = false;
	}

	/// <summary>
	/// First step of sequence 17: action 123 with "playerVisible" and 0.0.
	/// </summary>
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result = sender.TickAgent(123, init12, sender, "playerVisible", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init12 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset12(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset12(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Restores init12 and resets action 123 with "playerVisible" and 0.0.
	/// </summary>
	private void Reset12(Tree sender)
	{
		if(rst12 == false) return;
		init12 = true;
		sender.ResetAgent(123, sender, "playerVisible", 0.0f);
		rst12 = false;
	}

	/// <summary>
	/// Second step of sequence 17: action 171 with no string parameter and 0.0 (the StopShooting
	/// case in this class).
	/// </summary>
	private BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult result = sender.TickAgent(171, init13, sender, string.Empty, 0.0f);
		sender.LastTickedAction = sender.LastTicked = 171;
		init13 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset13(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset13(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Restores init13 and resets action 171.
	/// </summary>
	private void Reset13(Tree sender)
	{
		if(rst13 == false) return;
		init13 = true;
		sender.ResetAgent(171, sender, string.Empty, 0.0f);
		rst13 = false;
	}

	/// <summary>
	/// Third step of sequence 17: action 168 with "boosting" and 0.0 (the StopBoosting case in this
	/// class).
	/// </summary>
	private BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult result = sender.TickAgent(168, init14, sender, "boosting", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 168;
		init14 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset14(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset14(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Restores init14 and resets action 168 with "boosting" and 0.0.
	/// </summary>
	private void Reset14(Tree sender)
	{
		if(rst14 == false) return;
		init14 = true;
		sender.ResetAgent(168, sender, "boosting", 0.0f);
		rst14 = false;
	}

	/// <summary>
	/// Same action and parameters as component 5 (141, "rollSpeed", 0.0), but with its own init15
	/// and rst15, so the two leaves never share progress.
	/// </summary>
	private BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		BehaveResult result = sender.TickAgent(141, init15, sender, "rollSpeed", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 141;
		init15 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset15(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset15(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Touches only component 15's own state; component 5 and component 21 are unaffected.
	/// </summary>
	private void Reset15(Tree sender)
	{
		if(rst15 == false) return;
		init15 = true;
		sender.ResetAgent(141, sender, "rollSpeed", 0.0f);
		rst15 = false;
	}

	/// <summary>
	/// Ticks component 16
	/// </summary>
	private BehaveResult Tick16(Tree sender)
	{
		// Final step of sequence 17, reached only once components 12 to 15 have all succeeded.
		rst16 = true;
		SetActiveComponent(16);
		switch(ref16.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				Reset16(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset16(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets ref16 only if it ticked since its last reset.
	/// </summary>
	private void Reset16(Tree sender)
	{
		if(rst16 == false) return;
		ref16.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst16 = false;
	}

	/// <summary>
	/// Sequence of five children, components 12 to 16, handled like Tick11 but with a bound of 5.
	/// </summary>
	private BehaveResult Tick17(Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		BehaveResult result;
		switch(idx17)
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
				return BehaveResult.Success;
		}
		switch(result)
		{
			case BehaveResult.Success:
				// Example: idx17 is 4 and Tick16 succeeds, so idx17 becomes 5, reaches the bound,
				// and the sequence resets and reports Success.
				if(++idx17 >= 5)
				{
					Reset17(sender);
					return BehaveResult.Success;
				}
				if((idx17 - 1) == 0) return Tick17(sender);
				if((idx17 - 1) == 1) return Tick17(sender);
				if((idx17 - 1) == 2) return Tick17(sender);
				if((idx17 - 1) == 3) return Tick17(sender);
				if((idx17 - 1) == 4) return Tick17(sender);
				else return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset17(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Clears idx17 and resets components 12 to 16 in order, each one only if it still holds state.
	/// </summary>
	private void Reset17(Tree sender)
	{
		if(rst17 == false) return;
		idx17 = 0;
		Reset12(sender);
		Reset13(sender);
		Reset14(sender);
		Reset15(sender);
		Reset16(sender);
		rst17 = false;
	}

	/// <summary>
	/// Selector over sequences 11 and 17. The first Success wins and resets the selector, a Failure
	/// moves idx18 to the next child within the same call, and the selector fails only after both
	/// children have failed.
	/// </summary>
	private BehaveResult Tick18(Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		BehaveResult result;
		switch(idx18)
		{
			case 0:
				result = Tick11(sender);
				break;
			case 1:
				result = Tick17(sender);
				break;
			// idx18 only holds 0 or 1 between calls. Any other value is treated as an exhausted
			// selector and fails.
			default:
				Reset18(sender);
				return BehaveResult.Failure;
		}
		switch(result)
		{
			case BehaveResult.Failure:
				// Example: Tick11 fails, so idx18 becomes 1 and Tick17 is tried at once. If Tick17
				// also fails, idx18 reaches 2, and the selector resets and fails.
				if(++idx18 >= 2)
				{
					Reset18(sender);
					return BehaveResult.Failure;
				}
				if((idx18 - 1) == 0) return Tick18(sender);
				if((idx18 - 1) == 1) return Tick18(sender);
				else return BehaveResult.Running;
			case BehaveResult.Success:
				Reset18(sender);
				return BehaveResult.Success;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Clears idx18 and resets both branch sequences, so a later tick starts again with sequence
	/// 11.
	/// </summary>
	private void Reset18(Tree sender)
	{
		if(rst18 == false) return;
		idx18 = 0;
		Reset11(sender);
		Reset17(sender);
		rst18 = false;
	}

	/// <summary>
	/// Sequence: component 7 must succeed before selector 18 runs. Any Failure fails the sequence
	/// and lets Tick24 try its second branch in the same call.
	/// </summary>
	private BehaveResult Tick19(Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		BehaveResult result;
		switch(idx19)
		{
			case 0:
				result = Tick7(sender);
				break;
			case 1:
				result = Tick18(sender);
				break;
			default:
				Reset19(sender);
				return BehaveResult.Success;
		}
		switch(result)
		{
			case BehaveResult.Success:
				if(++idx19 >= 2)
				{
					Reset19(sender);
					return BehaveResult.Success;
				}
				if((idx19 - 1) == 0) return Tick19(sender);
				if((idx19 - 1) == 1) return Tick19(sender);
				else return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset19(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Clears idx19 and resets component 7 and selector 18.
	/// </summary>
	private void Reset19(Tree sender)
	{
		if(rst19 == false) return;
		idx19 = 0;
		Reset7(sender);
		Reset18(sender);
		rst19 = false;
	}

	/// <summary>
	/// First step of sequence 23: action 123 with "alerted" and 0.0.
	/// </summary>
	private BehaveResult Tick20(Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		BehaveResult result = sender.TickAgent(123, init20, sender, "alerted", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init20 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset20(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset20(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Restores init20 and resets action 123 with "alerted" and 0.0.
	/// </summary>
	private void Reset20(Tree sender)
	{
		if(rst20 == false) return;
		init20 = true;
		sender.ResetAgent(123, sender, "alerted", 0.0f);
		rst20 = false;
	}

	/// <summary>
	/// Second step of sequence 23, and the third leaf that ticks 141 with "rollSpeed" and 0.0,
	/// again with its own init21 and rst21.
	/// </summary>
	private BehaveResult Tick21(Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
		BehaveResult result = sender.TickAgent(141, init21, sender, "rollSpeed", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 141;
		init21 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
				Reset21(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset21(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Restores init21 and resets action 141 for this leaf only.
	/// </summary>
	private void Reset21(Tree sender)
	{
		if(rst21 == false) return;
		init21 = true;
		sender.ResetAgent(141, sender, "rollSpeed", 0.0f);
		rst21 = false;
	}

	/// <summary>
	/// Ticks component 22
	/// </summary>
	private BehaveResult Tick22(Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
		// c1p0 is set to 100 before every tick, so ref22 always runs with that value.
		ref22.c1p0 = 100F;
		switch(ref22.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				Reset22(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset22(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets ref22 only if it ticked since its last reset.
	/// </summary>
	private void Reset22(Tree sender)
	{
		if(rst22 == false) return;
		ref22.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst22 = false;
	}

	/// <summary>
	/// Sequence over components 20, 21 and 22, using the same index-and-recurse scheme as Tick11
	/// with a bound of 3.
	/// </summary>
	private BehaveResult Tick23(Tree sender)
	{
		rst23 = true;
		SetActiveComponent(23);
		BehaveResult result;
		switch(idx23)
		{
			case 0:
				result = Tick20(sender);
				break;
			case 1:
				result = Tick21(sender);
				break;
			case 2:
				result = Tick22(sender);
				break;
			default:
				Reset23(sender);
				return BehaveResult.Success;
		}
		switch(result)
		{
			case BehaveResult.Success:
				if(++idx23 >= 3)
				{
					Reset23(sender);
					return BehaveResult.Success;
				}
				if((idx23 - 1) == 0) return Tick23(sender);
				if((idx23 - 1) == 1) return Tick23(sender);
				if((idx23 - 1) == 2) return Tick23(sender);
				else return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset23(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Clears idx23 and resets components 20 to 22.
	/// </summary>
	private void Reset23(Tree sender)
	{
		if(rst23 == false) return;
		idx23 = 0;
		Reset20(sender);
		Reset21(sender);
		Reset22(sender);
		rst23 = false;
	}

	/// <summary>
	/// Selector over sequences 19 and 23. It fails only when both fail, and that Failure then fails
	/// sequence 25 at its final step.
	/// </summary>
	private BehaveResult Tick24(Tree sender)
	{
		rst24 = true;
		SetActiveComponent(24);
		BehaveResult result;
		switch(idx24)
		{
			case 0:
				result = Tick19(sender);
				break;
			case 1:
				result = Tick23(sender);
				break;
			default:
				Reset24(sender);
				return BehaveResult.Failure;
		}
		switch(result)
		{
			case BehaveResult.Failure:
				if(++idx24 >= 2)
				{
					Reset24(sender);
					return BehaveResult.Failure;
				}
				if((idx24 - 1) == 0) return Tick24(sender);
				if((idx24 - 1) == 1) return Tick24(sender);
				else return BehaveResult.Running;
			case BehaveResult.Success:
				Reset24(sender);
				return BehaveResult.Success;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Clears idx24 and resets both branches, so the next run tries sequence 19 first again.
	/// </summary>
	private void Reset24(Tree sender)
	{
		if(rst24 == false) return;
		idx24 = 0;
		Reset19(sender);
		Reset23(sender);
		rst24 = false;
	}

	/// <summary>
	/// Sequence of six steps: nested trees 2, 3 and 4, leaves 5 and 6, then selector 24. Example:
	/// starting at idx25 0, if every step succeeds without Running, one call runs all six in order
	/// and returns Success with idx25 back at 0.
	/// </summary>
	private BehaveResult Tick25(Tree sender)
	{
		rst25 = true;
		SetActiveComponent(25);
		BehaveResult result;
		switch(idx25)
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
				result = Tick5(sender);
				break;
			case 4:
				result = Tick6(sender);
				break;
			case 5:
				result = Tick24(sender);
				break;
			default:
				Reset25(sender);
				return BehaveResult.Success;
		}
		switch(result)
		{
			case BehaveResult.Success:
				if(++idx25 >= 6)
				{
					Reset25(sender);
					return BehaveResult.Success;
				}
				if((idx25 - 1) == 0) return Tick25(sender);
				if((idx25 - 1) == 1) return Tick25(sender);
				if((idx25 - 1) == 2) return Tick25(sender);
				if((idx25 - 1) == 3) return Tick25(sender);
				if((idx25 - 1) == 4) return Tick25(sender);
				if((idx25 - 1) == 5) return Tick25(sender);
				else return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset25(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Clears idx25, then resets its children in child order, 2 through 24, each guarded by its own
	/// rst flag.
	/// </summary>
	private void Reset25(Tree sender)
	{
		if(rst25 == false) return;
		idx25 = 0;
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset5(sender);
		Reset6(sender);
		Reset24(sender);
		rst25 = false;
	}

	/// <summary>
	/// Root selector, entered from Tick: it tries nested tree 0, then nested tree 1, then sequence
	/// 25, stopping at the first child that does not fail. Example: Tick0 fails, so idx26 becomes 1
	/// and Tick1 runs in the same call. If Tick1 returns Running, Tick26 returns Running and the
	/// next Tick resumes at Tick1 without trying Tick0 again.
	/// </summary>
	private BehaveResult Tick26(Tree sender)
	{
		rst26 = true;
		SetActiveComponent(26);
		BehaveResult result;
		switch(idx26)
		{
			case 0:
				result = Tick0(sender);
				break;
			case 1:
				result = Tick1(sender);
				break;
			case 2:
				result = Tick25(sender);
				break;
			// idx26 only holds 0 to 2 between calls, because reaching 3 resets it. Any other value
			// fails like an exhausted selector.
			default:
				Reset26(sender);
				return BehaveResult.Failure;
		}
		switch(result)
		{
			case BehaveResult.Failure:
				if(++idx26 >= 3)
				{
					Reset26(sender);
					return BehaveResult.Failure;
				}
				if((idx26 - 1) == 0) return Tick26(sender);
				if((idx26 - 1) == 1) return Tick26(sender);
				if((idx26 - 1) == 2) return Tick26(sender);
				else return BehaveResult.Running;
			case BehaveResult.Success:
				Reset26(sender);
				return BehaveResult.Success;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Reset's entry point into the hierarchy: it clears the root index and cascades to components
	/// 0, 1 and 25, each of which acts only if it still holds state.
	/// </summary>
	private void Reset26(Tree sender)
	{
		if(rst26 == false) return;
		idx26 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset25(sender);
		rst26 = false;
	}
}
