/*
 * Runs one fixed behaviour tree made of selectors and sequences whose leaves are either referenced
 * subtrees or agent actions, and maps each supported action id to delegates that carry out that
 * action. Tick starts the walk at Tick23, the root selector. Each TickN method does one of three
 * things: it ticks one of the ref trees, it sends an action id with parameters through
 * sender.TickAgent, or it picks a child using a stored idx field and ticks that child. The
 * matching ResetN methods clear the per-node rst, idx and init state, which lets a node that
 * reported Running pick up again at the same place on the next tick. Forward delegates are set
 * through the three Set*Forward methods or ReflectForwards and cleared by ResetForwards. TickAgent
 * and ResetAgent read them and fall back to the agent's own Tick and Reset when a slot is null.
 */
using Behave.Runtime;

/// <summary>
/// Each instance holds its own traversal position in the fields below, so one instance follows one
/// walk through the tree. The referenced subtrees are created together with the instance and reused
/// on every tick after that.
/// </summary>
public class BTSL0BehaveLibraryT6: Tree
{
	/// <summary>
	/// Each supported action has three delegate slots. The AIF slot runs when the action starts,
	/// that is, when TickAgent is called with init true. The ATF slot runs on every tick of the
	/// action. The ARF slot runs when the action is reset. A null ATF slot makes TickAgent call the
	/// agent's own Tick, and a null ARF slot makes ResetAgent call the agent's own Reset. A null
	/// AIF slot just skips the start step.
	/// </summary>
	private TickForward AIFAlertFriends;
	private TickForward ATFAlertFriends;
	private ResetForward ARFAlertFriends;
	private TickForward AIFAnimateDead;
	private TickForward ATFAnimateDead;
	private ResetForward ARFAnimateDead;
	private TickForward AIFCanSeePlayer;
	private TickForward ATFCanSeePlayer;
	private ResetForward ARFCanSeePlayer;
	private TickForward AIFCleanUpDead;
	private TickForward ATFCleanUpDead;
	private ResetForward ARFCleanUpDead;
	private TickForward AIFClearBlackboard;
	private TickForward ATFClearBlackboard;
	private ResetForward ARFClearBlackboard;
	private TickForward AIFClearHits;
	private TickForward ATFClearHits;
	private ResetForward ARFClearHits;
	private TickForward AIFClearPath;
	private TickForward ATFClearPath;
	private ResetForward ARFClearPath;
	private TickForward AIFCollidedForward;
	private TickForward ATFCollidedForward;
	private ResetForward ARFCollidedForward;
	private TickForward AIFDeadManualMobs;
	private TickForward ATFDeadManualMobs;
	private ResetForward ARFDeadManualMobs;
	private TickForward AIFEnginePause;
	private TickForward ATFEnginePause;
	private ResetForward ARFEnginePause;
	private TickForward AIFFailure;
	private TickForward ATFFailure;
	private ResetForward ARFFailure;
	private TickForward AIFHasCollidedPlayer;
	private TickForward ATFHasCollidedPlayer;
	private ResetForward ARFHasCollidedPlayer;
	private TickForward AIFHasField;
	private TickForward ATFHasField;
	private ResetForward ARFHasField;
	private TickForward AIFHasPath;
	private TickForward ATFHasPath;
	private ResetForward ARFHasPath;
	private TickForward AIFIsDead;
	private TickForward ATFIsDead;
	private ResetForward ARFIsDead;
	private TickForward AIFIsFieldBool;
	private TickForward ATFIsFieldBool;
	private ResetForward ARFIsFieldBool;
	private TickForward AIFIsStunned;
	private TickForward ATFIsStunned;
	private ResetForward ARFIsStunned;
	private TickForward AIFNextPathTarget;
	private TickForward ATFNextPathTarget;
	private ResetForward ARFNextPathTarget;
	private TickForward AIFPathCompleted;
	private TickForward ATFPathCompleted;
	private ResetForward ARFPathCompleted;
	private TickForward AIFPathToTarget;
	private TickForward ATFPathToTarget;
	private ResetForward ARFPathToTarget;
	private TickForward AIFPersistShake;
	private TickForward ATFPersistShake;
	private ResetForward ARFPersistShake;
	private TickForward AIFPlayMobSound;
	private TickForward ATFPlayMobSound;
	private ResetForward ARFPlayMobSound;
	private TickForward AIFPollMobHit;
	private TickForward ATFPollMobHit;
	private ResetForward ARFPollMobHit;
	private TickForward AIFPollPlayer;
	private TickForward ATFPollPlayer;
	private ResetForward ARFPollPlayer;
	private TickForward AIFPollPlayerCone;
	private TickForward ATFPollPlayerCone;
	private ResetForward ARFPollPlayerCone;
	private TickForward AIFPreFire;
	private TickForward ATFPreFire;
	private ResetForward ARFPreFire;
	private TickForward AIFPutFieldBool;
	private TickForward ATFPutFieldBool;
	private ResetForward ARFPutFieldBool;
	private TickForward AIFRandomWait;
	private TickForward ATFRandomWait;
	private ResetForward ARFRandomWait;
	private TickForward AIFRemoveField;
	private TickForward ATFRemoveField;
	private ResetForward ARFRemoveField;
	private TickForward AIFRotateToTarget;
	private TickForward ATFRotateToTarget;
	private ResetForward ARFRotateToTarget;
	private TickForward AIFSetAlert;
	private TickForward ATFSetAlert;
	private ResetForward ARFSetAlert;
	private TickForward AIFSetTargetAsPlayer;
	private TickForward ATFSetTargetAsPlayer;
	private ResetForward ARFSetTargetAsPlayer;
	private TickForward AIFSetTargetAsRandomPathnode;
	private TickForward ATFSetTargetAsRandomPathnode;
	private ResetForward ARFSetTargetAsRandomPathnode;
	private TickForward AIFShake;
	private TickForward ATFShake;
	private ResetForward ARFShake;
	private TickForward AIFSplode;
	private TickForward ATFSplode;
	private ResetForward ARFSplode;
	private TickForward AIFStartBoosting;
	private TickForward ATFStartBoosting;
	private ResetForward ARFStartBoosting;
	private TickForward AIFStartShooting;
	private TickForward ATFStartShooting;
	private ResetForward ARFStartShooting;
	private TickForward AIFStopBoosting;
	private TickForward ATFStopBoosting;
	private ResetForward ARFStopBoosting;
	private TickForward AIFStopRotating;
	private TickForward ATFStopRotating;
	private ResetForward ARFStopRotating;
	private TickForward AIFStopShooting;
	private TickForward ATFStopShooting;
	private ResetForward ARFStopShooting;
	private TickForward AIFStopThrusting;
	private TickForward ATFStopThrusting;
	private ResetForward ARFStopThrusting;
	private TickForward AIFSuccess;
	private TickForward ATFSuccess;
	private ResetForward ARFSuccess;
	private TickForward AIFTargetDistanceGreaterThan;
	private TickForward ATFTargetDistanceGreaterThan;
	private ResetForward ARFTargetDistanceGreaterThan;
	private TickForward AIFTargetInAngle;
	private TickForward ATFTargetInAngle;
	private ResetForward ARFTargetInAngle;
	private TickForward AIFTargetVisible;
	private TickForward ATFTargetVisible;
	private ResetForward ARFTargetVisible;
	private TickForward AIFThrustForward;
	private TickForward ATFThrustForward;
	private ResetForward ARFThrustForward;
	private TickForward AIFThrustToTarget;
	private TickForward ATFThrustToTarget;
	private ResetForward ARFThrustToTarget;
	private TickForward AIFToggleShields;
	private TickForward ATFToggleShields;
	private ResetForward ARFToggleShields;
	private TickForward AIFToggleSounds;
	private TickForward ATFToggleSounds;
	private ResetForward ARFToggleSounds;
	private TickForward AIFWait;
	private TickForward ATFWait;
	private ResetForward ARFWait;

	/// <summary>
	/// Per-node traversal state, numbered to match the TickN/ResetN methods. rstN is set whenever
	/// node N is ticked and cleared by ResetN, so a reset only touches nodes that ran since the
	/// last reset. idxN is the child that composite N resumes at on its next tick, and it goes back
	/// to 0 when the composite finishes or is reset.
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
	private int idx9;
	private bool rst9;
	private bool rst10;
	private bool rst11;
	private bool rst12;
	private bool rst13;
	private bool rst14;
	private int idx15;
	private bool rst15;
	private int idx16;
	private bool rst16;
	private int idx17;
	private bool rst17;
	private bool rst18;
	private bool rst19;
	private int idx20;
	private bool rst20;
	private int idx21;
	private bool rst21;
	private int idx22;
	private bool rst22;
	private int idx23;
	private bool rst23;
	/// <summary>
	/// One referenced subtree per reference node, built with this tree and kept for its whole
	/// lifetime. The number in each field name is the same as the node that ticks it and the id
	/// that SetActiveComponent maps to it.
	/// </summary>
	private BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
	private BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
	private BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
	private BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
	private BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();
	/// <summary>
	/// initN is true while action node N has not started yet, and it is passed as TickAgent's init
	/// argument so the start delegate runs on the first tick. It turns false while the action
	/// reports Running and becomes true again once the action finishes or its node is reset.
	/// </summary>
	private bool init5 = true;
	private bool init6 = true;
	private bool init7 = true;
	private BTSL0BehaveLibraryT36 ref8 = new BTSL0BehaveLibraryT36();
	private bool init10 = true;
	private bool init11 = true;
	private bool init12 = true;
	private bool init13 = true;
	private BTSL0BehaveLibraryT40 ref14 = new BTSL0BehaveLibraryT40();
	private bool init18 = true;
	private BTSL0BehaveLibraryT60 ref19 = new BTSL0BehaveLibraryT60();

	/// <summary>
	/// Binds the tree to an agent and a collection. Core.Init runs before any other member is
	/// touched. The context and last-ticked ids receive the same starting values that Reset
	/// restores later, and ActiveComponent starts at -1, so no node counts as active. Init(agent)
	/// runs before the optional ReflectForwards pass. With reflectAgent false no delegates are
	/// bound, and every action falls back to the agent's Tick and Reset until forwards are set by
	/// other means.
	/// </summary>
	internal BTSL0BehaveLibraryT6(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
	{
		Behave.Runtime.Core.Init();
		ActiveCollection = collection;
		ActiveContext = 85;
		// ActiveID gets the same value that TickAgent and ResetAgent write back after every
		// dispatch, so an idle tree always reports this id as active.
		LastTickedAction = LastTicked = ActiveID = 188;
		LastTickedDecorator = 189;
		ActiveComponent = -1;
		TickInit = false;
		TickActive = false;
		Init(agent);
		// Reflection binding runs only after Init, and it uses the agent object itself as the
		// target whose members supply the delegates.
		if(reflectAgent == true)
			ReflectForwards(agent);
	}

	/// <summary>
	/// Shorthand for the main constructor that always binds the agent's forwards by reflection.
	/// </summary>
	internal BTSL0BehaveLibraryT6 (Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection): this(agent, collection, true)
	{
	}
	/// <summary>
	/// Builds an unbound tree. The body only initialises the runtime: it sets no agent, collection
	/// or starting ids and binds no forwards. Forwards have to come from the Set*Forward methods or
	/// ReflectForwards before any action does more than fall back to the agent.
	/// </summary>
	internal BTSL0BehaveLibraryT6 (): base()
	{
		Behave.Runtime.Core.Init();
	}

	/// <summary>
	/// Reports the action enum type of the library this tree belongs to. SupportedActions lists the
	/// integer ids that this tree accepts.
	/// </summary>
	public override System.Type LibraryActions
	{
		get
		{
			return typeof(BLSL0BehaveLibrary.ActionType);
		}
	}

	/// <summary>
	/// The action ids this tree accepts, in ascending order. The switches in TickAgent, ResetAgent
	/// and the three Set*Forward methods handle exactly this set of 50 ids. Adding an action
	/// therefore means adding its id here and a case to each of those methods, plus its lines in
	/// ResetForwards and ReflectForwards.
	/// </summary>
	private static int[] sa = new int[] {
		88, 
		89, 
		90, 
		93, 
		94, 
		95, 
		96, 
		98, 
		99, 
		105, 
		106, 
		115, 
		116, 
		117, 
		122, 
		123, 
		126, 
		128, 
		129, 
		130, 
		131, 
		133, 
		134, 
		135, 
		136, 
		139, 
		140, 
		143, 
		146, 
		152, 
		155, 
		156, 
		158, 
		159, 
		164, 
		165, 
		167, 
		168, 
		170, 
		171, 
		172, 
		173, 
		176, 
		177, 
		179, 
		181, 
		182, 
		183, 
		184, 
		185
	};

	/// <summary>
	/// Returns the shared static array itself rather than a copy, so a caller that writes into it
	/// changes the list seen by every instance.
	/// </summary>
	public override int[] SupportedActions
	{
		get
		{
			return sa;
		}
	}

	/// <summary>
	/// Fixed at 20 for every instance. Nothing in this class reads or computes it.
	/// </summary>
	public override float Frequency
	{
		get
		{
			return 20;
		}
	}
	/// <summary>
	/// The name is a fixed path-like string. ToString returns it too, so logs and debuggers show
	/// this path in place of the type name.
	/// </summary>
	public override string Name
	{
		get
		{
			return "SL0/0Mobs/006BullMob";
		}
	}
	public override string ToString()
	{
		return Name;
	}
	/// <summary>
	/// A constant reported to the runtime. Nothing in this class derives it or reads it back.
	/// </summary>
	public override int DataSize
	{
		get
		{
			return 2083;
		}
	}

	/// <summary>
	/// Records which node is being entered. For the reference nodes 0 to 4, 8, 14 and 19 it also
	/// exposes the matching subtree through ActiveReferenceTree. Every other id, whether an action
	/// leaf or a composite, clears that property to null. The value is not restored when a child
	/// returns, so after a tick it holds the last node entered. For example, Tick22 sets 22 (null)
	/// and then Tick3 sets 3, which points at ref3, and that stays until another node is entered.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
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
		case 8:
			ActiveReferenceTree = ref8;
			break;
		case 14:
			ActiveReferenceTree = ref14;
			break;
		case 19:
			ActiveReferenceTree = ref19;
			break;
		default:
			ActiveReferenceTree = null;
			break;
		}
	}


	/// <summary>
	/// Entry point for one tick. TickActive stays raised for the whole walk, so a Reset called from
	/// inside an action only records a request and does not tear down state mid-walk. The agent and
	/// data are stored on this tree only while Tick23 runs and are cleared right after. If a reset
	/// was requested during the walk, it runs immediately afterwards, and the tick's result is
	/// still returned to the caller.
	/// </summary>
	public override BehaveResult Tick (Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// Stamped before the walk begins, so anything run during this tick can read the time at
		// which the tick started.
		LastTickTime = Behave.Runtime.Resources.Time;
		// The whole tree is evaluated through the root selector. Running comes back when some node
		// in the current path has not finished, and the idx and init fields keep that path for the
		// next call.
		BehaveResult result = Tick23(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// The deferred reset happens only after TickActive has been lowered; otherwise Reset would
		// just set the request again and return.
		if(ResetRequest == true)
			Reset(agent, sender, data);
		return result;
	}

	/// <summary>
	/// While a tick is in progress, Reset only sets ResetRequest and returns, and Tick carries out
	/// the reset once the walk ends. Otherwise Reset23 walks the whole tree and resets only the
	/// nodes whose rst flag is set. The context and last-ticked ids then go back to the values the
	/// constructor gave them.
	/// </summary>
	public override void Reset (Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		if(TickActive == true)
		{
			ResetRequest = true;
			return;
		}
		// The request is cleared before the walk, so a reset that itself triggers another Reset
		// call is not run twice.
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset23(sender);
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}

	/// <summary>
	/// Dispatches an action id to its forward delegates. With init the init forward runs first and
	/// a Failure result skips the tick forward this call. Without a tick forward the agent's own
	/// Tick is used. Unknown ids log an error and fail.
	/// </summary>
	public override BehaveResult TickAgent (int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Because the result starts as Success, a missing init forward never blocks the tick step:
		// with init true and a null AIF slot, the tick forward still runs.
		BehaveResult result = BehaveResult.Success;
		// The id, the init flag and both parameters are stored on the tree before dispatch, so the
		// forward can read them through ActiveID, TickInit and the Active*Parameter properties.
		// They are cleared again once the switch ends, which means they are valid only during this
		// call.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
		// Every case follows the same two steps. If init is true, the start delegate runs first,
		// and a Failure from it ends the case at once with Failure, so the tick delegate is not
		// run. Otherwise the tick delegate's result, or the agent's Tick result when that slot is
		// null, replaces whatever the start delegate returned. A Running or Success from the start
		// step is therefore never what comes back.
		case 88:
			if(init == true)
			{
				if(AIFAlertFriends != null)
					result = AIFAlertFriends(sender);
				if(result == BehaveResult.Failure) break;
			}
			// The fallback calls Tick on sender.ActiveAgent and passes sender along, so an agent
			// has to be set on the sender tree whenever an action without a tick delegate is
			// dispatched.
			if(ATFAlertFriends != null)
				result = ATFAlertFriends(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 89:
			if(init == true)
			{
				if(AIFAnimateDead != null)
					result = AIFAnimateDead(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFAnimateDead != null)
				result = ATFAnimateDead(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 90:
			if(init == true)
			{
				if(AIFCanSeePlayer != null)
					result = AIFCanSeePlayer(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFCanSeePlayer != null)
				result = ATFCanSeePlayer(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 93:
			if(init == true)
			{
				if(AIFCleanUpDead != null)
					result = AIFCleanUpDead(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFCleanUpDead != null)
				result = ATFCleanUpDead(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 94:
			if(init == true)
			{
				if(AIFClearBlackboard != null)
					result = AIFClearBlackboard(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFClearBlackboard != null)
				result = ATFClearBlackboard(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 95:
			if(init == true)
			{
				if(AIFClearHits != null)
					result = AIFClearHits(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFClearHits != null)
				result = ATFClearHits(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 96:
			if(init == true)
			{
				if(AIFClearPath != null)
					result = AIFClearPath(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFClearPath != null)
				result = ATFClearPath(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 98:
			if(init == true)
			{
				if(AIFCollidedForward != null)
					result = AIFCollidedForward(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFCollidedForward != null)
				result = ATFCollidedForward(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 99:
			if(init == true)
			{
				if(AIFDeadManualMobs != null)
					result = AIFDeadManualMobs(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFDeadManualMobs != null)
				result = ATFDeadManualMobs(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 105:
			if(init == true)
			{
				if(AIFEnginePause != null)
					result = AIFEnginePause(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFEnginePause != null)
				result = ATFEnginePause(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 106:
			if(init == true)
			{
				if(AIFFailure != null)
					result = AIFFailure(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFFailure != null)
				result = ATFFailure(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 115:
			if(init == true)
			{
				if(AIFHasCollidedPlayer != null)
					result = AIFHasCollidedPlayer(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFHasCollidedPlayer != null)
				result = ATFHasCollidedPlayer(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 116:
			if(init == true)
			{
				if(AIFHasField != null)
					result = AIFHasField(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFHasField != null)
				result = ATFHasField(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 117:
			if(init == true)
			{
				if(AIFHasPath != null)
					result = AIFHasPath(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFHasPath != null)
				result = ATFHasPath(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 122:
			if(init == true)
			{
				if(AIFIsDead != null)
					result = AIFIsDead(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFIsDead != null)
				result = ATFIsDead(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		// Reached from Tick5, Tick6, Tick10 and Tick18, each with its own string and float. For
		// example, Tick5 sends "alerted" and 1 with init true on its first tick. AIFIsFieldBool
		// runs first and, unless it fails, ATFIsFieldBool then decides the result. On later ticks
		// of the same activation, init is false and only ATFIsFieldBool runs.
		case 123:
			if(init == true)
			{
				if(AIFIsFieldBool != null)
					result = AIFIsFieldBool(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFIsFieldBool != null)
				result = ATFIsFieldBool(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 126:
			if(init == true)
			{
				if(AIFIsStunned != null)
					result = AIFIsStunned(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFIsStunned != null)
				result = ATFIsStunned(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 128:
			if(init == true)
			{
				if(AIFNextPathTarget != null)
					result = AIFNextPathTarget(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFNextPathTarget != null)
				result = ATFNextPathTarget(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 129:
			if(init == true)
			{
				if(AIFPathCompleted != null)
					result = AIFPathCompleted(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPathCompleted != null)
				result = ATFPathCompleted(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 130:
			if(init == true)
			{
				if(AIFPathToTarget != null)
					result = AIFPathToTarget(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPathToTarget != null)
				result = ATFPathToTarget(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 131:
			if(init == true)
			{
				if(AIFPersistShake != null)
					result = AIFPersistShake(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPersistShake != null)
				result = ATFPersistShake(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 133:
			if(init == true)
			{
				if(AIFPlayMobSound != null)
					result = AIFPlayMobSound(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPlayMobSound != null)
				result = ATFPlayMobSound(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 134:
			if(init == true)
			{
				if(AIFPollMobHit != null)
					result = AIFPollMobHit(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPollMobHit != null)
				result = ATFPollMobHit(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 135:
			if(init == true)
			{
				if(AIFPollPlayer != null)
					result = AIFPollPlayer(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPollPlayer != null)
				result = ATFPollPlayer(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 136:
			if(init == true)
			{
				if(AIFPollPlayerCone != null)
					result = AIFPollPlayerCone(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPollPlayerCone != null)
				result = ATFPollPlayerCone(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 139:
			if(init == true)
			{
				if(AIFPreFire != null)
					result = AIFPreFire(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPreFire != null)
				result = ATFPreFire(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 140:
			if(init == true)
			{
				if(AIFPutFieldBool != null)
					result = AIFPutFieldBool(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPutFieldBool != null)
				result = ATFPutFieldBool(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 143:
			if(init == true)
			{
				if(AIFRandomWait != null)
					result = AIFRandomWait(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFRandomWait != null)
				result = ATFRandomWait(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 146:
			if(init == true)
			{
				if(AIFRemoveField != null)
					result = AIFRemoveField(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFRemoveField != null)
				result = ATFRemoveField(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 152:
			if(init == true)
			{
				if(AIFRotateToTarget != null)
					result = AIFRotateToTarget(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFRotateToTarget != null)
				result = ATFRotateToTarget(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 155:
			if(init == true)
			{
				if(AIFSetAlert != null)
					result = AIFSetAlert(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFSetAlert != null)
				result = ATFSetAlert(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 156:
			if(init == true)
			{
				if(AIFSetTargetAsPlayer != null)
					result = AIFSetTargetAsPlayer(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFSetTargetAsPlayer != null)
				result = ATFSetTargetAsPlayer(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 158:
			if(init == true)
			{
				if(AIFSetTargetAsRandomPathnode != null)
					result = AIFSetTargetAsRandomPathnode(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFSetTargetAsRandomPathnode != null)
				result = ATFSetTargetAsRandomPathnode(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 159:
			if(init == true)
			{
				if(AIFShake != null)
					result = AIFShake(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFShake != null)
				result = ATFShake(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 164:
			if(init == true)
			{
				if(AIFSplode != null)
					result = AIFSplode(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFSplode != null)
				result = ATFSplode(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 165:
			if(init == true)
			{
				if(AIFStartBoosting != null)
					result = AIFStartBoosting(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFStartBoosting != null)
				result = ATFStartBoosting(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 167:
			if(init == true)
			{
				if(AIFStartShooting != null)
					result = AIFStartShooting(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFStartShooting != null)
				result = ATFStartShooting(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 168:
			if(init == true)
			{
				if(AIFStopBoosting != null)
					result = AIFStopBoosting(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFStopBoosting != null)
				result = ATFStopBoosting(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 170:
			if(init == true)
			{
				if(AIFStopRotating != null)
					result = AIFStopRotating(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFStopRotating != null)
				result = ATFStopRotating(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 171:
			if(init == true)
			{
				if(AIFStopShooting != null)
					result = AIFStopShooting(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFStopShooting != null)
				result = ATFStopShooting(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 172:
			if(init == true)
			{
				if(AIFStopThrusting != null)
					result = AIFStopThrusting(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFStopThrusting != null)
				result = ATFStopThrusting(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 173:
			if(init == true)
			{
				if(AIFSuccess != null)
					result = AIFSuccess(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFSuccess != null)
				result = ATFSuccess(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 176:
			if(init == true)
			{
				if(AIFTargetDistanceGreaterThan != null)
					result = AIFTargetDistanceGreaterThan(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFTargetDistanceGreaterThan != null)
				result = ATFTargetDistanceGreaterThan(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 177:
			if(init == true)
			{
				if(AIFTargetInAngle != null)
					result = AIFTargetInAngle(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFTargetInAngle != null)
				result = ATFTargetInAngle(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 179:
			if(init == true)
			{
				if(AIFTargetVisible != null)
					result = AIFTargetVisible(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFTargetVisible != null)
				result = ATFTargetVisible(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 181:
			if(init == true)
			{
				if(AIFThrustForward != null)
					result = AIFThrustForward(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFThrustForward != null)
				result = ATFThrustForward(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 182:
			if(init == true)
			{
				if(AIFThrustToTarget != null)
					result = AIFThrustToTarget(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFThrustToTarget != null)
				result = ATFThrustToTarget(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 183:
			if(init == true)
			{
				if(AIFToggleShields != null)
					result = AIFToggleShields(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFToggleShields != null)
				result = ATFToggleShields(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 184:
			if(init == true)
			{
				if(AIFToggleSounds != null)
					result = AIFToggleSounds(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFToggleSounds != null)
				result = ATFToggleSounds(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		case 185:
			if(init == true)
			{
				if(AIFWait != null)
					result = AIFWait(sender);
				if(result == BehaveResult.Failure) break;
			}
			if(ATFWait != null)
				result = ATFWait(sender);
			else
				result = sender.ActiveAgent.Tick(sender);
			break;
		// An id outside the supported set logs an error that includes the id and returns Failure.
		// The calling sequence or selector then treats that node as failed instead of seeing an
		// exception.
		default:
			Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
			result = BehaveResult.Failure;
			break;
		}
		// Restored after every dispatch, the error path included, so code that runs later never
		// sees a leftover id or parameters from the previous action.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
		return result;
	}

	/// <summary>
	/// Routes resets the same way TickAgent routes ticks: to the reset delegate if one is bound,
	/// otherwise to the agent's own Reset. There is no default case, so an unknown id does nothing
	/// except set and then clear the active id and parameters, and no error is logged.
	/// </summary>
	public override void ResetAgent (int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
		case 88:
			if(ARFAlertFriends != null)
				ARFAlertFriends(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 89:
			if(ARFAnimateDead != null)
				ARFAnimateDead(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 90:
			if(ARFCanSeePlayer != null)
				ARFCanSeePlayer(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 93:
			if(ARFCleanUpDead != null)
				ARFCleanUpDead(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 94:
			if(ARFClearBlackboard != null)
				ARFClearBlackboard(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 95:
			if(ARFClearHits != null)
				ARFClearHits(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		// Reached from Reset7 with "path" and 0, the same parameters that Tick7 used to tick this
		// action.
		case 96:
			if(ARFClearPath != null)
				ARFClearPath(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 98:
			if(ARFCollidedForward != null)
				ARFCollidedForward(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 99:
			if(ARFDeadManualMobs != null)
				ARFDeadManualMobs(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 105:
			if(ARFEnginePause != null)
				ARFEnginePause(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 106:
			if(ARFFailure != null)
				ARFFailure(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 115:
			if(ARFHasCollidedPlayer != null)
				ARFHasCollidedPlayer(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 116:
			if(ARFHasField != null)
				ARFHasField(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 117:
			if(ARFHasPath != null)
				ARFHasPath(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 122:
			if(ARFIsDead != null)
				ARFIsDead(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		// Reached from Reset5, Reset6, Reset10 and Reset18, each with the same string and float
		// its tick used, so the reset delegate sees the parameters of the activation it is ending.
		case 123:
			if(ARFIsFieldBool != null)
				ARFIsFieldBool(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 126:
			if(ARFIsStunned != null)
				ARFIsStunned(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 128:
			if(ARFNextPathTarget != null)
				ARFNextPathTarget(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 129:
			if(ARFPathCompleted != null)
				ARFPathCompleted(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 130:
			if(ARFPathToTarget != null)
				ARFPathToTarget(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 131:
			if(ARFPersistShake != null)
				ARFPersistShake(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 133:
			if(ARFPlayMobSound != null)
				ARFPlayMobSound(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 134:
			if(ARFPollMobHit != null)
				ARFPollMobHit(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 135:
			if(ARFPollPlayer != null)
				ARFPollPlayer(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 136:
			if(ARFPollPlayerCone != null)
				ARFPollPlayerCone(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 139:
			if(ARFPreFire != null)
				ARFPreFire(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		// Reached from Reset11 with "charging" and 0.
		case 140:
			if(ARFPutFieldBool != null)
				ARFPutFieldBool(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 143:
			if(ARFRandomWait != null)
				ARFRandomWait(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 146:
			if(ARFRemoveField != null)
				ARFRemoveField(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 152:
			if(ARFRotateToTarget != null)
				ARFRotateToTarget(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 155:
			if(ARFSetAlert != null)
				ARFSetAlert(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 156:
			if(ARFSetTargetAsPlayer != null)
				ARFSetTargetAsPlayer(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 158:
			if(ARFSetTargetAsRandomPathnode != null)
				ARFSetTargetAsRandomPathnode(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 159:
			if(ARFShake != null)
				ARFShake(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 164:
			if(ARFSplode != null)
				ARFSplode(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 165:
			if(ARFStartBoosting != null)
				ARFStartBoosting(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 167:
			if(ARFStartShooting != null)
				ARFStartShooting(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 168:
			if(ARFStopBoosting != null)
				ARFStopBoosting(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 170:
			if(ARFStopRotating != null)
				ARFStopRotating(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		// Reached from Reset12 with an empty string and 0, matching its tick call.
		case 171:
			if(ARFStopShooting != null)
				ARFStopShooting(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 172:
			if(ARFStopThrusting != null)
				ARFStopThrusting(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 173:
			if(ARFSuccess != null)
				ARFSuccess(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 176:
			if(ARFTargetDistanceGreaterThan != null)
				ARFTargetDistanceGreaterThan(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 177:
			if(ARFTargetInAngle != null)
				ARFTargetInAngle(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 179:
			if(ARFTargetVisible != null)
				ARFTargetVisible(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 181:
			if(ARFThrustForward != null)
				ARFThrustForward(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 182:
			if(ARFThrustToTarget != null)
				ARFThrustToTarget(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 183:
			if(ARFToggleShields != null)
				ARFToggleShields(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 184:
			if(ARFToggleSounds != null)
				ARFToggleSounds(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 185:
			if(ARFWait != null)
				ARFWait(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		}
		// Cleared here just as in TickAgent, so the parameters are visible to the reset delegate
		// only during this call.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
	}

	/// <summary>
	/// Stores the start delegate for a supported action id and returns true. Any other id leaves
	/// every field untouched and returns false. Passing null clears the slot, so TickAgent then
	/// skips the start step for that action. A second call with the same id replaces the stored
	/// delegate and does not combine with it.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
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
		case 98:
			AIFCollidedForward = forward;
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
		case 115:
			AIFHasCollidedPlayer = forward;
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
		case 158:
			AIFSetTargetAsRandomPathnode = forward;
			break;
		case 159:
			AIFShake = forward;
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
		case 181:
			AIFThrustForward = forward;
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
	/// Uses the same id table for per-tick delegates. A null here makes TickAgent fall back to the
	/// agent's Tick for that id, and an unsupported id returns false without changing anything.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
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
		case 98:
			ATFCollidedForward = forward;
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
		case 115:
			ATFHasCollidedPlayer = forward;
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
		case 158:
			ATFSetTargetAsRandomPathnode = forward;
			break;
		case 159:
			ATFShake = forward;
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
		case 181:
			ATFThrustForward = forward;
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
	/// Uses the same id table for reset delegates. A null here makes ResetAgent fall back to the
	/// agent's Reset, and an unsupported id returns false.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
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
		case 98:
			ARFCollidedForward = forward;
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
		case 115:
			ARFHasCollidedPlayer = forward;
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
		case 158:
			ARFSetTargetAsRandomPathnode = forward;
			break;
		case 159:
			ARFShake = forward;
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
		case 181:
			ARFThrustForward = forward;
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
	/// Passes each of the 150 forward fields by reference to Resources.ClearDelegate, together with
	/// target, so the library call can overwrite the field itself. All three slot kinds of all 50
	/// actions are covered, and an action added to the switches needs its three lines here as well.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFAlertFriends, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFAlertFriends, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFAlertFriends, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFCanSeePlayer, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFCanSeePlayer, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFCanSeePlayer, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFClearHits, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFClearHits, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFClearHits, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFClearPath, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFClearPath, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFClearPath, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFCollidedForward, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFCollidedForward, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFCollidedForward, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFFailure, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFFailure, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFFailure, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFHasCollidedPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFHasCollidedPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFHasCollidedPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFHasField, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFHasField, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFHasField, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFHasPath, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFHasPath, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFHasPath, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsStunned, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsStunned, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsStunned, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFNextPathTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFNextPathTarget, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFNextPathTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPathCompleted, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPathCompleted, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPathCompleted, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPathToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPathToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPathToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPollMobHit, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPollMobHit, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPollMobHit, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPollPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPollPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPollPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPollPlayerCone, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPollPlayerCone, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPollPlayerCone, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFRemoveField, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFRemoveField, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFRemoveField, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsRandomPathnode, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsRandomPathnode, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsRandomPathnode, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFShake, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFShake, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFShake, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFThrustForward, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFThrustForward, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFThrustForward, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFWait, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFWait, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
	}

	/// <summary>
	/// For each of the 50 supported ids, in the order of the SupportedActions array, this calls the
	/// inherited ReflectForwards overload with the id and an action name. Each name is the action's
	/// field suffix with "Action" appended. A null target binds nothing and leaves the existing
	/// slots as they were.
	/// </summary>
	public override void ReflectForwards (object target)
	{
		if(target != null)
		{
			ReflectForwards(target, 88, "AlertFriendsAction");
			ReflectForwards(target, 89, "AnimateDeadAction");
			ReflectForwards(target, 90, "CanSeePlayerAction");
			ReflectForwards(target, 93, "CleanUpDeadAction");
			ReflectForwards(target, 94, "ClearBlackboardAction");
			ReflectForwards(target, 95, "ClearHitsAction");
			ReflectForwards(target, 96, "ClearPathAction");
			ReflectForwards(target, 98, "CollidedForwardAction");
			ReflectForwards(target, 99, "DeadManualMobsAction");
			ReflectForwards(target, 105, "EnginePauseAction");
			ReflectForwards(target, 106, "FailureAction");
			ReflectForwards(target, 115, "HasCollidedPlayerAction");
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
			ReflectForwards(target, 158, "SetTargetAsRandomPathnodeAction");
			ReflectForwards(target, 159, "ShakeAction");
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
			ReflectForwards(target, 181, "ThrustForwardAction");
			ReflectForwards(target, 182, "ThrustToTargetAction");
			ReflectForwards(target, 183, "ToggleShieldsAction");
			ReflectForwards(target, 184, "ToggleSoundsAction");
			ReflectForwards(target, 185, "WaitAction");
		}
	}

	/// <summary>
	/// First child of the root selector. The seven parameter fields of ref0 are written on every
	/// tick before ref0.Tick runs, so the subtree always starts its tick with these values. Success
	/// or Failure resets ref0 straight away and is passed up. Any other result leaves ref0 as it is
	/// and reports Running, so the next tick continues inside the same subtree.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		ref0.c4p0 = 2000;
		ref0.c4p1 = "2000";
		ref0.c8p0 = 1.5f;
		ref0.c16p0 = 0;
		ref0.c8p1 = "waitForDead,0";
		ref0.c13p0 = 0;
		ref0.c11p0 = 0;
		// The subtree is ticked with the sender tree's agent and data, not with parameters of its
		// own.
		switch(ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Success:
			Reset0(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset0(sender);
			return BehaveResult.Failure;
		}
		// Any result other than Success or Failure ends up here, and ref0 keeps its internal
		// position.
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref0 only if Tick0 has run since the last reset, so repeated resets from parent
	/// composites reach the subtree at most once.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if(rst0 == false)
			return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}

	/// <summary>
	/// Second child of the root selector. It ticks ref1 without setting any parameters and resets
	/// it when it finishes, in the same way as Tick0.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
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
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Guarded by rst1 in the same way as Reset0.
	/// </summary>
	private void Reset1(Tree sender)
	{
		if(rst1 == false)
			return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}

	/// <summary>
	/// First child of sequence 22. It ticks ref2 and resets it when it finishes, and a Failure here
	/// stops the whole sequence before ref3 is reached.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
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
		}
		return BehaveResult.Running;
	}

	private void Reset2(Tree sender)
	{
		if(rst2 == false)
			return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}

	/// <summary>
	/// Second child of sequence 22. ref3's c2p0 is set to the string "120.0" before every tick of
	/// the subtree.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		ref3.c2p0 = "120.0";
		switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	private void Reset3(Tree sender)
	{
		if(rst3 == false)
			return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}

	/// <summary>
	/// Third child of sequence 22. It ticks ref4 and passes its result up, and ref4 is reset on
	/// Success or Failure.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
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
		}
		return BehaveResult.Running;
	}

	private void Reset4(Tree sender)
	{
		if(rst4 == false)
			return;
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}

	/// <summary>
	/// Action leaf and first child of sequence 17. It sends action 123, which TickAgent routes to
	/// the IsFieldBool slots, through the sender with string "alerted" and float 1. The init flag
	/// is true on the first tick and after every completion, so the start delegate runs once per
	/// activation. For example, tick one returns Running and sets init5 to false; tick two returns
	/// Success, init5 becomes true again and Reset5 runs.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		// The dispatch goes through sender.TickAgent, so the routing table and delegates used are
		// those of the sender tree.
		BehaveResult result = sender.TickAgent(123, init5, sender, "alerted", 1);
		// Records on the sender that this action was the one ticked most recently, both as the
		// last action and as the last node.
		sender.LastTickedAction = sender.LastTicked = 123 ;
		// Only Running keeps the activation open. Success and Failure both re-arm the flag, so the
		// next tick starts the action again with init true.
		init5 = (result == BehaveResult.Running ? false : true);
		switch(result)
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
	/// Re-arms the start flag and passes the reset to the action with the same parameters used for
	/// ticking. It does nothing unless Tick5 has run since the last reset.
	/// </summary>
	private void Reset5(Tree sender)
	{
		if(rst5 == false)
			return;
		init5 = true;
		sender.ResetAgent(123, sender, "alerted", 1);
		rst5 = false;
	}

	/// <summary>
	/// First child of sequence 9. It sends action 123 with "playerVisible" and 1, and its Failure
	/// stops sequence 9 at once.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result = sender.TickAgent(123, init6, sender, "playerVisible", 1);
		sender.LastTickedAction = sender.LastTicked = 123 ;
		init6 = (result == BehaveResult.Running ? false : true);
		switch(result)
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
	/// Re-arms init6 and resets action 123 with "playerVisible" and 1, only if Tick6 has run.
	/// </summary>
	private void Reset6(Tree sender)
	{
		if(rst6 == false)
			return;
		init6 = true;
		sender.ResetAgent(123, sender, "playerVisible", 1);
		rst6 = false;
	}

	/// <summary>
	/// Second child of sequence 9. It sets the sender's ActiveContext to 83 and then sends action
	/// 96, which TickAgent routes to the ClearPath slots, with "path" and 0. Nothing in Tick7 or
	/// Reset7 sets the context back; only this tree's Reset writes its starting value again.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		sender.ActiveContext = 83;
		BehaveResult result = sender.TickAgent(96, init7, sender, "path", 0);
		sender.LastTickedAction = sender.LastTicked = 96 ;
		init7 = (result == BehaveResult.Running ? false : true);
		switch(result)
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
	/// Re-arms init7 and resets action 96 with "path" and 0. The context value that Tick7 set is
	/// left unchanged.
	/// </summary>
	private void Reset7(Tree sender)
	{
		if(rst7 == false)
			return;
		init7 = true;
		sender.ResetAgent(96, sender, "path", 0);
		rst7 = false;
	}

	/// <summary>
	/// Third and last child of sequence 9. It ticks ref8, and that subtree's Success completes the
	/// sequence.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		switch(ref8.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	private void Reset8(Tree sender)
	{
		if(rst8 == false)
			return;
		ref8.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst8 = false;
	}

	/// <summary>
	/// Sequence over Tick6, Tick7 and Tick8. A Failure from any child resets all three and fails
	/// the sequence. A Success moves idx9 forward and ticks the next child within the same call.
	/// Running returns with idx9 unchanged, so the next tick resumes at that child. For example,
	/// Tick6 succeeds, idx9 becomes 1 and Tick9 calls itself; Tick7 then returns Running, so
	/// Running is returned with idx9 at 1 and Tick6 is not rerun on the next tick.
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult result;
		switch(idx9)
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
		// An index past the last child counts as a completed sequence: the state is reset and
		// Success is returned.
		default:
			Reset9(sender);
			return BehaveResult.Success;
		}
		switch(result)
		{
		case BehaveResult.Success:
			// The third Success brings idx9 to 3, so the sequence succeeds and resets. Every
			// earlier Success calls Tick9 again to tick the following child.
			if(++idx9 >= 3)
			{
				Reset9(sender);
				return BehaveResult.Success;
			}
			else if(idx9 - 1 == 0)
				return Tick9(sender);
			else if(idx9 - 1 == 1)
				return Tick9(sender);
			else if(idx9 - 1 == 2)
				return Tick9(sender);
			break;
		// The first failing child ends the sequence. Reset9 clears the index and any child that
		// had run, so the next entry starts again at Tick6.
		case BehaveResult.Failure:
			Reset9(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// The index is cleared before the children, and only if the sequence was entered. Each child
	/// reset also checks its own rst flag, so children that never ran are not reset.
	/// </summary>
	private void Reset9(Tree sender)
	{
		if(rst9 == false)
			return;
		idx9 = 0;
		Reset6(sender);
		Reset7(sender);
		Reset8(sender);
		rst9 = false;
	}

	/// <summary>
	/// First child of sequence 15. It sends action 123 with "playerVisible" and 0, the same field
	/// name that Tick6 checks with 1.
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult result = sender.TickAgent(123, init10, sender, "playerVisible", 0);
		sender.LastTickedAction = sender.LastTicked = 123 ;
		init10 = (result == BehaveResult.Running ? false : true);
		switch(result)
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

	private void Reset10(Tree sender)
	{
		if(rst10 == false)
			return;
		init10 = true;
		sender.ResetAgent(123, sender, "playerVisible", 0);
		rst10 = false;
	}

	/// <summary>
	/// Second child of sequence 15. It sends action 140, which TickAgent routes to the PutFieldBool
	/// slots, with "charging" and 0.
	/// </summary>
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result = sender.TickAgent(140, init11, sender, "charging", 0);
		sender.LastTickedAction = sender.LastTicked = 140 ;
		init11 = (result == BehaveResult.Running ? false : true);
		switch(result)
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

	private void Reset11(Tree sender)
	{
		if(rst11 == false)
			return;
		init11 = true;
		sender.ResetAgent(140, sender, "charging", 0);
		rst11 = false;
	}

	/// <summary>
	/// Third child of sequence 15. It sends action 171, routed to the StopShooting slots, with an
	/// empty string and 0.
	/// </summary>
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result = sender.TickAgent(171, init12, sender, string.Empty, 0);
		sender.LastTickedAction = sender.LastTicked = 171 ;
		init12 = (result == BehaveResult.Running ? false : true);
		switch(result)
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

	private void Reset12(Tree sender)
	{
		if(rst12 == false)
			return;
		init12 = true;
		sender.ResetAgent(171, sender, string.Empty, 0);
		rst12 = false;
	}

	/// <summary>
	/// Fourth child of sequence 15. It sends action 168, routed to the StopBoosting slots, with
	/// "boosting" and 0.
	/// </summary>
	private BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult result = sender.TickAgent(168, init13, sender, "boosting", 0);
		sender.LastTickedAction = sender.LastTicked = 168 ;
		init13 = (result == BehaveResult.Running ? false : true);
		switch(result)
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

	private void Reset13(Tree sender)
	{
		if(rst13 == false)
			return;
		init13 = true;
		sender.ResetAgent(168, sender, "boosting", 0);
		rst13 = false;
	}

	/// <summary>
	/// Last child of sequence 15. It ticks ref14, and its Success completes the sequence.
	/// </summary>
	private BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		switch(ref14.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	private void Reset14(Tree sender)
	{
		if(rst14 == false)
			return;
		ref14.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst14 = false;
	}

	/// <summary>
	/// Sequence over the five children Tick10 to Tick14, following the same rules as Tick9. All
	/// five must succeed for Success, the first Failure resets the group, and Running pauses at the
	/// current child. For example, Tick10 and Tick11 succeed in one call and Tick12 returns
	/// Running; idx15 stays at 2 and the next tick starts at Tick12.
	/// </summary>
	private BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		BehaveResult result;
		switch(idx15)
		{
		case 0:
			result = Tick10(sender);
			break;
		case 1:
			result = Tick11(sender);
			break;
		case 2:
			result = Tick12(sender);
			break;
		case 3:
			result = Tick13(sender);
			break;
		case 4:
			result = Tick14(sender);
			break;
		default:
			Reset15(sender);
			return BehaveResult.Success;
		}
		switch(result)
		{
		case BehaveResult.Success:
			// Only the fifth Success brings idx15 to 5 and completes the sequence. Each earlier
			// Success ticks the next child at once.
			if(++idx15 >= 5)
			{
				Reset15(sender);
				return BehaveResult.Success;
			}
			else if(idx15 - 1 == 0)
				return Tick15(sender);
			else if(idx15 - 1 == 1)
				return Tick15(sender);
			else if(idx15 - 1 == 2)
				return Tick15(sender);
			else if(idx15 - 1 == 3)
				return Tick15(sender);
			else if(idx15 - 1 == 4)
				return Tick15(sender);
			break;
		case BehaveResult.Failure:
			Reset15(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Clears the index and then resets the children in child order. Each child's rst guard skips
	/// those that were never reached.
	/// </summary>
	private void Reset15(Tree sender)
	{
		if(rst15 == false)
			return;
		idx15 = 0;
		Reset10(sender);
		Reset11(sender);
		Reset12(sender);
		Reset13(sender);
		Reset14(sender);
		rst15 = false;
	}

	/// <summary>
	/// Selector over sequence 9 and sequence 15. Success from either child resets the selector and
	/// succeeds. Failure moves to the next child within the same call. Once both have failed, idx16
	/// reaches 2 and Failure is returned. For example, Tick9 fails at its first child, idx16
	/// becomes 1 and Tick15 runs at once.
	/// </summary>
	private BehaveResult Tick16(Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		BehaveResult result;
		switch(idx16)
		{
		case 0:
			result = Tick9(sender);
			break;
		case 1:
			result = Tick15(sender);
			break;
		// An index past both children counts as both children having failed.
		default:
			Reset16(sender);
			return BehaveResult.Failure;
		}
		switch(result)
		{
		case BehaveResult.Failure:
			if(++idx16 >= 2)
			{
				Reset16(sender);
				return BehaveResult.Failure;
			}
			else if(idx16 - 1 == 0)
				return Tick16(sender);
			else if(idx16 - 1 == 1)
				return Tick16(sender);
			break;
		// Success from any child ends the selector. The other branch is not tried, and the Reset16
		// call clears the index so the next entry starts at Tick9 again.
		case BehaveResult.Success:
			Reset16(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Covers both branches, and the rst guards limit the work to the branches that were actually
	/// entered.
	/// </summary>
	private void Reset16(Tree sender)
	{
		if(rst16 == false)
			return;
		idx16 = 0;
		Reset9(sender);
		Reset15(sender);
		rst16 = false;
	}

	/// <summary>
	/// Sequence of action leaf Tick5 followed by selector 16. Tick16 is reached only after Tick5
	/// succeeds, and it runs in the same call when Tick5 succeeds immediately. A Failure from
	/// either child fails the sequence, which lets selector 21 move on to Tick20.
	/// </summary>
	private BehaveResult Tick17(Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		BehaveResult result;
		switch(idx17)
		{
		case 0:
			result = Tick5(sender);
			break;
		case 1:
			result = Tick16(sender);
			break;
		default:
			Reset17(sender);
			return BehaveResult.Success;
		}
		switch(result)
		{
		case BehaveResult.Success:
			if(++idx17 >= 2)
			{
				Reset17(sender);
				return BehaveResult.Success;
			}
			else if(idx17 - 1 == 0)
				return Tick17(sender);
			else if(idx17 - 1 == 1)
				return Tick17(sender);
			break;
		case BehaveResult.Failure:
			Reset17(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Clears the index, re-arms Tick5 through Reset5 and resets the whole selector-16 branch.
	/// </summary>
	private void Reset17(Tree sender)
	{
		if(rst17 == false)
			return;
		idx17 = 0;
		Reset5(sender);
		Reset16(sender);
		rst17 = false;
	}

	/// <summary>
	/// First child of sequence 20. It sends action 123 with "alerted" and 0, the same field name
	/// that Tick5 checks with 1.
	/// </summary>
	private BehaveResult Tick18(Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		BehaveResult result = sender.TickAgent(123, init18, sender, "alerted", 0);
		sender.LastTickedAction = sender.LastTicked = 123 ;
		init18 = (result == BehaveResult.Running ? false : true);
		switch(result)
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

	private void Reset18(Tree sender)
	{
		if(rst18 == false)
			return;
		init18 = true;
		sender.ResetAgent(123, sender, "alerted", 0);
		rst18 = false;
	}

	/// <summary>
	/// Second child of sequence 20. ref19's c1p0 is set to 100 before every tick of the subtree.
	/// </summary>
	private BehaveResult Tick19(Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		ref19.c1p0 = 100;
		switch(ref19.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	private void Reset19(Tree sender)
	{
		if(rst19 == false)
			return;
		ref19.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst19 = false;
	}

	/// <summary>
	/// Sequence of Tick18 followed by Tick19. It follows the same rules as the other sequences:
	/// both must succeed, and the first Failure resets both.
	/// </summary>
	private BehaveResult Tick20(Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		BehaveResult result;
		switch(idx20)
		{
		case 0:
			result = Tick18(sender);
			break;
		case 1:
			result = Tick19(sender);
			break;
		default:
			Reset20(sender);
			return BehaveResult.Success;
		}
		switch(result)
		{
		case BehaveResult.Success:
			if(++idx20 >= 2)
			{
				Reset20(sender);
				return BehaveResult.Success;
			}
			else if(idx20 - 1 == 0)
				return Tick20(sender);
			else if(idx20 - 1 == 1)
				return Tick20(sender);
			break;
		case BehaveResult.Failure:
			Reset20(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset20(Tree sender)
	{
		if(rst20 == false)
			return;
		idx20 = 0;
		Reset18(sender);
		Reset19(sender);
		rst20 = false;
	}

	/// <summary>
	/// Selector over sequence 17 and sequence 20. Tick17 is tried first, and Tick20 is ticked in
	/// the same call only if Tick17 fails. While Tick17 reports Running, idx21 stays at 0, so
	/// Tick20 is not tried; if Tick17 later fails, Tick20 starts on that same tick.
	/// </summary>
	private BehaveResult Tick21(Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
		BehaveResult result;
		switch(idx21)
		{
		case 0:
			result = Tick17(sender);
			break;
		case 1:
			result = Tick20(sender);
			break;
		default:
			Reset21(sender);
			return BehaveResult.Failure;
		}
		switch(result)
		{
		case BehaveResult.Failure:
			if(++idx21 >= 2)
			{
				Reset21(sender);
				return BehaveResult.Failure;
			}
			else if(idx21 - 1 == 0)
				return Tick21(sender);
			else if(idx21 - 1 == 1)
				return Tick21(sender);
			break;
		case BehaveResult.Success:
			Reset21(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Clears the index and resets both branches. Each branch checks its own rst flag.
	/// </summary>
	private void Reset21(Tree sender)
	{
		if(rst21 == false)
			return;
		idx21 = 0;
		Reset17(sender);
		Reset20(sender);
		rst21 = false;
	}

	/// <summary>
	/// Sequence of the subtrees ref2, ref3 and ref4 followed by selector 21. Each reference child
	/// must succeed before the next one is ticked. Selector 21 runs only after all three have
	/// succeeded, which can happen in one call if none returns Running. Any Failure resets the
	/// whole group, so the next entry starts again at ref2.
	/// </summary>
	private BehaveResult Tick22(Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
		BehaveResult result;
		switch(idx22)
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
			result = Tick21(sender);
			break;
		default:
			Reset22(sender);
			return BehaveResult.Success;
		}
		switch(result)
		{
		case BehaveResult.Success:
			// Four successes are needed. The last one comes from Tick21, and only then does the
			// sequence report Success.
			if(++idx22 >= 4)
			{
				Reset22(sender);
				return BehaveResult.Success;
			}
			else if(idx22 - 1 == 0)
				return Tick22(sender);
			else if(idx22 - 1 == 1)
				return Tick22(sender);
			else if(idx22 - 1 == 2)
				return Tick22(sender);
			else if(idx22 - 1 == 3)
				return Tick22(sender);
			break;
		case BehaveResult.Failure:
			Reset22(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the three reference children and then the selector-21 branch, in child order.
	/// </summary>
	private void Reset22(Tree sender)
	{
		if(rst22 == false)
			return;
		idx22 = 0;
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset21(sender);
		rst22 = false;
	}

	/// <summary>
	/// Root selector, reached only from Tick. It tries ref0's subtree first, then ref1's, then
	/// sequence 22, and moves on only when a child fails. A Success from any child resets
	/// everything below the root and ends the tick with Success. When all three fail, idx23 reaches
	/// 3, everything is reset and Failure is returned. For example, Tick0 fails, idx23 becomes 1
	/// and Tick1 returns Running; Running is returned, and the next tick resumes at Tick1 without
	/// trying Tick0 again.
	/// </summary>
	private BehaveResult Tick23(Tree sender)
	{
		rst23 = true;
		SetActiveComponent(23);
		BehaveResult result;
		switch(idx23)
		{
		case 0:
			result = Tick0(sender);
			break;
		case 1:
			result = Tick1(sender);
			break;
		case 2:
			result = Tick22(sender);
			break;
		default:
			// An index past the last child counts as all three having failed.
			Reset23(sender);
			return BehaveResult.Failure;
		}
		switch(result)
		{
		case BehaveResult.Failure:
			// Reaching 3 means Tick0, Tick1 and Tick22 have all failed since the last reset,
			// possibly across several ticks if some of them ran for a while first.
			if(++idx23 >= 3)
			{
				Reset23(sender);
				return BehaveResult.Failure;
			}
			else if(idx23 - 1 == 0)
				return Tick23(sender);
			else if(idx23 - 1 == 1)
				return Tick23(sender);
			else if(idx23 - 1 == 2)
				return Tick23(sender);
			break;
		case BehaveResult.Success:
			Reset23(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Called by Reset and by Tick23 when it finishes. It clears the index and then the three
	/// children, each checked by its own rst flag, so a single call clears every node that was
	/// entered since the last reset.
	/// </summary>
	private void Reset23(Tree sender)
	{
		if(rst23 == false)
			return;
		idx23 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset22(sender);
		rst23 = false;
	}

}
