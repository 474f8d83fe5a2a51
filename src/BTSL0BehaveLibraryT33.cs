/*
 * Runs one fixed behaviour tree of nested sequences and selectors. The leaves are either action
 * IDs or separate referenced tree instances. Tick enters at the root selector Tick35, and each
 * TickN/ResetN pair handles node N. Per-node progress lives in idxN, needs-reset marks in rstN and
 * first-tick marks in initN, and these persist between ticks so a Running node resumes where it
 * stopped. Action leaves call sender.TickAgent, which routes each ID to the init, tick and reset
 * delegates registered through SetInitForward, SetTickForward, SetResetForward or ReflectForwards,
 * and otherwise falls back to the agent's own Tick or Reset.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// Every per-node field below is an instance field, so two agents ticked through the same instance
/// would share one set of node progress. Each agent that needs its own progress therefore needs its
/// own instance.
/// </summary>
public class BTSL0BehaveLibraryT33 : Tree
{
	/// <summary>
	/// There are three delegate slots per action. AIF runs only when a leaf is entered with init
	/// true, ATF runs on every tick, and ARF runs on reset. A null ATF or ARF slot makes TickAgent
	/// or ResetAgent fall back to sender.ActiveAgent, while a null AIF slot simply skips the init
	/// step.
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
	private TickForward AIFCheckNearbyMobs;
	private TickForward ATFCheckNearbyMobs;
	private ResetForward ARFCheckNearbyMobs;
	private TickForward AIFCheckNearbyMobsLessThan;
	private TickForward ATFCheckNearbyMobsLessThan;
	private ResetForward ARFCheckNearbyMobsLessThan;
	private TickForward AIFCleanUpDead;
	private TickForward ATFCleanUpDead;
	private ResetForward ARFCleanUpDead;
	private TickForward AIFClearBlackboard;
	private TickForward ATFClearBlackboard;
	private ResetForward ARFClearBlackboard;
	private TickForward AIFClearHits;
	private TickForward ATFClearHits;
	private ResetForward ARFClearHits;
	private TickForward AIFDeadManualMobs;
	private TickForward ATFDeadManualMobs;
	private ResetForward ARFDeadManualMobs;
	private TickForward AIFDropMob;
	private TickForward ATFDropMob;
	private ResetForward ARFDropMob;
	private TickForward AIFEnginePause;
	private TickForward ATFEnginePause;
	private ResetForward ARFEnginePause;
	private TickForward AIFFailure;
	private TickForward ATFFailure;
	private ResetForward ARFFailure;
	private TickForward AIFHasField;
	private TickForward ATFHasField;
	private ResetForward ARFHasField;
	private TickForward AIFIsDead;
	private TickForward ATFIsDead;
	private ResetForward ARFIsDead;
	private TickForward AIFIsFieldBool;
	private TickForward ATFIsFieldBool;
	private ResetForward ARFIsFieldBool;
	private TickForward AIFIsStunned;
	private TickForward ATFIsStunned;
	private ResetForward ARFIsStunned;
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
	private TickForward AIFSplode;
	private TickForward ATFSplode;
	private ResetForward ARFSplode;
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
	/// rstN is set to true at the top of TickN and cleared at the end of ResetN. ResetN therefore
	/// does nothing for a node that has not run since its last reset, and a cascade from the root
	/// only touches nodes that were actually entered.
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
	/// Only composite nodes have an idxN, which holds the position of the child to tick next. It
	/// stays unchanged across ticks while a child is Running and goes back to 0 whenever the
	/// composite is reset.
	/// </summary>
	private int idx10;
	private bool rst11;
	private bool rst12;
	private int idx12;
	private bool rst13;
	private int idx13;
	private bool rst14;
	private bool rst15;
	private bool rst16;
	private bool rst17;
	private bool rst18;
	private bool rst19;
	private bool rst20;
	private bool rst21;
	private bool rst22;
	private bool rst23;
	private int idx23;
	private bool rst24;
	private bool rst25;
	private int idx25;
	private bool rst26;
	private bool rst27;
	private bool rst28;
	private bool rst29;
	private int idx29;
	private bool rst30;
	private bool rst31;
	private int idx31;
	private bool rst32;
	private int idx32;
	private bool rst33;
	private int idx33;
	private bool rst34;
	private int idx34;
	private bool rst35;
	private int idx35;

	/// <summary>
	/// Builds a tree bound to an agent and a collection. It arms every action leaf for a first-tick
	/// init, puts the runtime bookkeeping into the same idle values Reset restores, calls Init, and
	/// optionally binds the agent's delegates by name.
	/// </summary>
	internal BTSL0BehaveLibraryT33(IAgent agent, ICollection collection, bool reflectAgent)
	{
		// initN starts true so that the first TickAgent call for leaf N passes init = true and
		// runs that action's AIF forward. Leaves that wrap referenced subtrees (0–4, 7, 21) and
		// composite nodes have no init flag.
		init5 = true;
		init6 = true;
		init8 = true;
		init9 = true;
		init11 = true;
		init14 = true;
		init15 = true;
		init16 = true;
		init17 = true;
		init18 = true;
		init19 = true;
		init20 = true;
		init22 = true;
		init24 = true;
		init26 = true;
		init27 = true;
		init28 = true;
		init30 = true;

		// Core.Init runs first in both constructors, before any runtime state on this instance is
		// touched.
		Core.Init();
		ActiveCollection = collection;
		// These are the same numbers Reset and TickAgent write back, so a freshly built tree and a
		// freshly reset tree report identical idle state.
		ActiveContext = 85;
		LastTickedAction = LastTicked = ActiveID = 188;
		LastTickedDecorator = 189;
		// -1 lies outside the node indices 0–35 that SetActiveComponent receives, so no node
		// counts as active until the first tick.
		ActiveComponent = -1;
		TickInit = TickActive = false;
		// Init receives the agent only after the collection and the idle IDs are in place.
		Init(agent);
		// With reflectAgent false, no delegates are bound, and until forwards are set explicitly
		// every action falls back to sender.ActiveAgent.Tick and Reset.
		if (reflectAgent)
			ReflectForwards(agent);
	}

	/// <summary>
	/// Convenience overload that always binds the agent's delegates by reflection.
	/// </summary>
	internal BTSL0BehaveLibraryT33(IAgent agent, ICollection collection) :	this(agent, collection, true) {}

	/// <summary>
	/// There is one instance per referenced subtree, created by the field initialisers. The number
	/// in each name is the node that ticks it (Tick0, Tick1, Tick2, Tick3, Tick4, Tick7, Tick21),
	/// and SetActiveComponent maps those same indices back to these fields.
	/// </summary>
	BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
	BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
	BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
	BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
	BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();
	/// <summary>
	/// initN belongs to action leaf N and is true whenever that leaf's next TickAgent call should
	/// run its init forward.
	/// </summary>
	bool init5;
	bool init6;
	BTSL0BehaveLibraryT60 ref7 = new BTSL0BehaveLibraryT60();
	bool init8;
	bool init9;
	bool init11;
	bool init14;
	bool init15;
	bool init16;
	bool init17;
	bool init18;
	bool init19;
	bool init20;
	BTSL0BehaveLibraryT73 ref21 = new BTSL0BehaveLibraryT73();
	bool init22;
	bool init24;
	bool init26;
	bool init27;
	bool init28;
	bool init30;

	/// <summary>
	/// This lighter constructor only arms the init flags and calls Core.Init. It sets no agent,
	/// collection, active IDs or forwards, so Tick, TickAgent and ResetAgent then rely on whatever
	/// the caller's sender tree provides.
	/// </summary>
	internal BTSL0BehaveLibraryT33()
	{
		init5 = true;
		init6 = true;
		init8 = true;
		init9 = true;
		init11 = true;
		init14 = true;
		init15 = true;
		init16 = true;
		init17 = true;
		init18 = true;
		init19 = true;
		init20 = true;
		init22 = true;
		init24 = true;
		init26 = true;
		init27 = true;
		init28 = true;
		init30 = true;

		Core.Init();
	}

	/// <summary>
	/// Lists the 42 action IDs this tree can dispatch. They match exactly the cases in TickAgent,
	/// ResetAgent and the three SetXForward methods, and the IDs passed in ReflectForwards. Adding
	/// an action means updating all of these places together.
	/// </summary>
	static int[] sa =
	{
		88, 89, 90, 91, 92, 93, 94, 95, 99, 102, 105, 
		106, 116, 122, 123, 126, 131, 133, 134, 135, 
		136, 139, 140, 143, 146, 152, 155, 156, 158, 
		164, 168, 170, 171, 172, 173, 176, 177, 179, 
		182, 183, 184, 185
	};
	/// <summary>
	/// Reports the enum type from which the action IDs in sa are drawn.
	/// </summary>
	public override System.Type LibraryActions
	{
		get
		{
			return typeof(BLSL0BehaveLibrary.ActionType);
		}
	}

	/// <summary>
	/// Returns the shared static array itself rather than a copy, so every instance hands out the
	/// same array object.
	/// </summary>
	public override int[] SupportedActions
	{
		get
		{
			return sa;
		}
	}

	/// <summary>
	/// A fixed value of 20 that this class only reports and never reads itself.
	/// </summary>
	public override float Frequency
	{
		get
		{
			return 20.00000f;
		}
	}

	/// <summary>
	/// The same string is returned by ToString, so logging an instance shows this path-like name.
	/// </summary>
	public override string Name
	{
		get
		{
			return "SL0/0Mobs/033MotherMobElite";
		}
	}

	public override string ToString()
	{
		return this.Name;
	}

	/// <summary>
	/// A constant reported to the runtime; nothing in this class reads it.
	/// </summary>
	public override int DataSize
	{
		get
		{
			return 1345;
		}
	}

	/// <summary>
	/// Records which node index is being ticked. For the seven indices that wrap a referenced
	/// subtree, it also exposes that subtree through ActiveReferenceTree. Every TickN calls it on
	/// entry, so after nested calls return it still holds the last node whose TickN began, not the
	/// parent that is finishing.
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
			case 7:
				ActiveReferenceTree = ref7;
				break;
			case 21:
				ActiveReferenceTree = ref21;
				break;
			// Composites and action leaves have no subtree, so they clear ActiveReferenceTree to
			// null rather than leaving the previous node's subtree visible.
			default:
				ActiveReferenceTree = null;
				break;
		}
	}

	/// <summary>
	/// Entry point for one tick. It stores the agent and data for the duration of the tick, stamps
	/// LastTickTime, and runs the root selector.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// TickActive stays true until the root returns, which is what makes Reset defer instead of
		// running in the middle of the tick.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// The timestamp is taken before any node runs, so every action in this tick sees the same
		// LastTickTime.
		LastTickTime = Resources.Time;
		// Nodes read the agent and data from sender rather than from this instance, so the values
		// stored above matter to nodes only when sender is this tree.
		BehaveResult result = Tick35(sender);
		// Agent and data are cleared before any deferred reset; Reset then sets them again itself
		// for the duration of its cascade.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// If an action calls Reset during Tick35, Reset only sets ResetRequest. The full reset
		// runs here once the root has returned, and the result computed before the reset is still
		// the one returned to the caller.
		if (ResetRequest)
			Reset(agent, sender, data);
		return result;
	}

	/// <summary>
	/// Resets the whole tree from the root, or only marks the request if a tick is currently in
	/// progress.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Running the cascade inside a tick would zero indices and flags that the running TickN
		// methods are still using, so the request is parked and Tick performs it afterwards.
		if (TickActive)
		{
			ResetRequest = true;
			return;
		}
		// Clearing the request first means a Reset called during the cascade itself is not queued
		// again.
		ResetRequest = false;

		ActiveAgent = agent;
		ActiveData = data;
		// Reset35 cascades through every node whose rst flag is set. It zeroes composite indices,
		// re-arms init flags, calls ResetAgent for action leaves and Reset on referenced subtrees.
		Reset35(sender);
		ActiveData = null;
		ActiveAgent = null;
		// Restores the same idle IDs the constructor uses, so LastTicked no longer points at the
		// action that ran before the reset.
		LastTickedAction = LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}

	/// <summary>
	/// Dispatches one action leaf by ID. The ID and both parameters are published in ActiveID,
	/// ActiveStringParameter and ActiveFloatParameter for the length of the call, so the forward or
	/// agent can read them. Callers in this class reach it as sender.TickAgent, so the sender
	/// tree's override decides the routing.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// result starts as Success so that, on an init tick with no AIF forward, the check below
		// passes and the tick step still runs.
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
			// Every case follows the same pattern. On an init tick the AIF forward runs first, and
			// a Failure from it ends the action at once. Any other init result is discarded and
			// replaced by the tick step's result. Without an ATF forward the agent's own Tick is
			// used.
			case 152:
				if (init)
				{
					if (AIFRotateToTarget != null){result = AIFRotateToTarget(sender);}
					// With init true, an AIF result of Failure gives Failure and ATF never runs.
					// An AIF result of Running or Success lets ATF run in the same call, and its
					// result is what gets returned.
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFRotateToTarget != null)
					result = ATFRotateToTarget(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 155:
				if (init)
				{
					if (AIFSetAlert != null){result = AIFSetAlert(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFSetAlert != null)
					result = ATFSetAlert(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 156:
				if (init)
				{
					if (AIFSetTargetAsPlayer != null){result = AIFSetTargetAsPlayer(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFSetTargetAsPlayer != null)
					result = ATFSetTargetAsPlayer(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 158:
				if (init)
				{
					if (AIFSetTargetAsRandomPathnode != null){result = AIFSetTargetAsRandomPathnode(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFSetTargetAsRandomPathnode != null)
					result = ATFSetTargetAsRandomPathnode(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 164:
				if (init)
				{
					if (AIFSplode != null){result = AIFSplode(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFSplode != null)
					result = ATFSplode(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 168:
				if (init)
				{
					if (AIFStopBoosting != null){result = AIFStopBoosting(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFStopBoosting != null)
					result = ATFStopBoosting(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 170:
				if (init)
				{
					if (AIFStopRotating != null){result = AIFStopRotating(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFStopRotating != null)
					result = ATFStopRotating(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 171:
				if (init)
				{
					if (AIFStopShooting != null){result = AIFStopShooting(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFStopShooting != null)
					result = ATFStopShooting(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 172:
				if (init)
				{
					if (AIFStopThrusting != null){result = AIFStopThrusting(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFStopThrusting != null)
					result = ATFStopThrusting(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 173:
				if (init)
				{
					if (AIFSuccess != null){result = AIFSuccess(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFSuccess != null)
					result = ATFSuccess(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 176:
				if (init)
				{
					if (AIFTargetDistanceGreaterThan != null){result = AIFTargetDistanceGreaterThan(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFTargetDistanceGreaterThan != null)
					result = ATFTargetDistanceGreaterThan(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 177:
				if (init)
				{
					if (AIFTargetInAngle != null){result = AIFTargetInAngle(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFTargetInAngle != null)
					result = ATFTargetInAngle(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 179:
				if (init)
				{
					if (AIFTargetVisible != null){result = AIFTargetVisible(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFTargetVisible != null)
					result = ATFTargetVisible(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 182:
				if (init)
				{
					if (AIFThrustToTarget != null){result = AIFThrustToTarget(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFThrustToTarget != null)
					result = ATFThrustToTarget(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 183:
				if (init)
				{
					if (AIFToggleShields != null){result = AIFToggleShields(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFToggleShields != null)
					result = ATFToggleShields(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 184:
				if (init)
				{
					if (AIFToggleSounds != null){result = AIFToggleSounds(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFToggleSounds != null)
					result = ATFToggleSounds(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 185:
				if (init)
				{
					if (AIFWait != null){result = AIFWait(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFWait != null)
					result = ATFWait(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// The IDs appear in two runs, 152–185 and then 88–146. Case order has no effect,
			// because each ID has its own case.
			case 88:
				if (init)
				{
					if (AIFAlertFriends != null){result = AIFAlertFriends(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFAlertFriends != null)
					result = ATFAlertFriends(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 89:
				if (init)
				{
					if (AIFAnimateDead != null){result = AIFAnimateDead(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFAnimateDead != null)
					result = ATFAnimateDead(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 90:
				if (init)
				{
					if (AIFCanSeePlayer != null){result = AIFCanSeePlayer(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFCanSeePlayer != null)
					result = ATFCanSeePlayer(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 91:
				if (init)
				{
					if (AIFCheckNearbyMobs != null){result = AIFCheckNearbyMobs(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFCheckNearbyMobs != null)
					result = ATFCheckNearbyMobs(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 92:
				if (init)
				{
					if (AIFCheckNearbyMobsLessThan != null){result = AIFCheckNearbyMobsLessThan(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFCheckNearbyMobsLessThan != null)
					result = ATFCheckNearbyMobsLessThan(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 93:
				if (init)
				{
					if (AIFCleanUpDead != null){result = AIFCleanUpDead(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFCleanUpDead != null)
					result = ATFCleanUpDead(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 94:
				if (init)
				{
					if (AIFClearBlackboard != null){result = AIFClearBlackboard(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFClearBlackboard != null)
					result = ATFClearBlackboard(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 95:
				if (init)
				{
					if (AIFClearHits != null){result = AIFClearHits(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFClearHits != null)
					result = ATFClearHits(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 99:
				if (init)
				{
					if (AIFDeadManualMobs != null){result = AIFDeadManualMobs(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFDeadManualMobs != null)
					result = ATFDeadManualMobs(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 102:
				if (init)
				{
					if (AIFDropMob != null){result = AIFDropMob(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFDropMob != null)
					result = ATFDropMob(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 105:
				if (init)
				{
					if (AIFEnginePause != null){result = AIFEnginePause(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFEnginePause != null)
					result = ATFEnginePause(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 106:
				if (init)
				{
					if (AIFFailure != null){result = AIFFailure(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFFailure != null)
					result = ATFFailure(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 116:
				if (init)
				{
					if (AIFHasField != null){result = AIFHasField(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFHasField != null)
					result = ATFHasField(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 122:
				if (init)
				{
					if (AIFIsDead != null){result = AIFIsDead(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFIsDead != null)
					result = ATFIsDead(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 123:
				if (init)
				{
					if (AIFIsFieldBool != null){result = AIFIsFieldBool(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFIsFieldBool != null)
					result = ATFIsFieldBool(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 126:
				if (init)
				{
					if (AIFIsStunned != null){result = AIFIsStunned(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFIsStunned != null)
					result = ATFIsStunned(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 131:
				if (init)
				{
					if (AIFPersistShake != null){result = AIFPersistShake(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFPersistShake != null)
					result = ATFPersistShake(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 133:
				if (init)
				{
					if (AIFPlayMobSound != null){result = AIFPlayMobSound(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFPlayMobSound != null)
					result = ATFPlayMobSound(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 134:
				if (init)
				{
					if (AIFPollMobHit != null){result = AIFPollMobHit(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFPollMobHit != null)
					result = ATFPollMobHit(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 135:
				if (init)
				{
					if (AIFPollPlayer != null){result = AIFPollPlayer(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFPollPlayer != null)
					result = ATFPollPlayer(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 136:
				if (init)
				{
					if (AIFPollPlayerCone != null){result = AIFPollPlayerCone(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFPollPlayerCone != null)
					result = ATFPollPlayerCone(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 139:
				if (init)
				{
					if (AIFPreFire != null){result = AIFPreFire(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFPreFire != null)
					result = ATFPreFire(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 140:
				if (init)
				{
					if (AIFPutFieldBool != null){result = AIFPutFieldBool(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFPutFieldBool != null)
					result = ATFPutFieldBool(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 143:
				if (init)
				{
					if (AIFRandomWait != null){result = AIFRandomWait(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFRandomWait != null)
					result = ATFRandomWait(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 146:
				if (init)
				{
					if (AIFRemoveField != null){result = AIFRemoveField(sender);}
					if (result == BehaveResult.Failure)	{ break; }
				}
				if (ATFRemoveField != null)
					result = ATFRemoveField(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// IDs outside the 42 supported ones are logged and treated as Failure, so a parent
			// sequence fails and a parent selector moves on to its next child.
			default: 
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;
		}
		// These are reset after every dispatch, including the failure paths that left a case
		// through break, so parameters from one action never remain visible to the next.
		ActiveID = 188;
		ActiveStringParameter = String.Empty;
		ActiveFloatParameter = 0.0f;
		return result;
	}

	/// <summary>
	/// Mirror of TickAgent for resets. It calls the ARF forward for the ID, or the agent's own
	/// Reset if none is set. There is no default case, so an unknown ID does nothing and logs
	/// nothing.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
			case 152:
				if (ARFRotateToTarget != null){ARFRotateToTarget(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 155:
				if (ARFSetAlert != null){ARFSetAlert(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 156:
				if (ARFSetTargetAsPlayer != null){ARFSetTargetAsPlayer(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 158:
				if (ARFSetTargetAsRandomPathnode != null){ARFSetTargetAsRandomPathnode(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 164:
				if (ARFSplode != null){ARFSplode(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 168:
				if (ARFStopBoosting != null){ARFStopBoosting(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 170:
				if (ARFStopRotating != null){ARFStopRotating(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 171:
				if (ARFStopShooting != null){ARFStopShooting(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 172:
				if (ARFStopThrusting != null){ARFStopThrusting(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 173:
				if (ARFSuccess != null){ARFSuccess(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 176:
				if (ARFTargetDistanceGreaterThan != null){ARFTargetDistanceGreaterThan(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 177:
				if (ARFTargetInAngle != null){ARFTargetInAngle(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 179:
				if (ARFTargetVisible != null){ARFTargetVisible(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 182:
				if (ARFThrustToTarget != null){ARFThrustToTarget(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 183:
				if (ARFToggleShields != null){ARFToggleShields(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 184:
				if (ARFToggleSounds != null){ARFToggleSounds(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 185:
				if (ARFWait != null){ARFWait(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 88:
				if (ARFAlertFriends != null){ARFAlertFriends(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 89:
				if (ARFAnimateDead != null){ARFAnimateDead(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 90:
				if (ARFCanSeePlayer != null){ARFCanSeePlayer(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 91:
				if (ARFCheckNearbyMobs != null){ARFCheckNearbyMobs(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 92:
				if (ARFCheckNearbyMobsLessThan != null){ARFCheckNearbyMobsLessThan(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 93:
				if (ARFCleanUpDead != null){ARFCleanUpDead(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 94:
				if (ARFClearBlackboard != null){ARFClearBlackboard(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 95:
				if (ARFClearHits != null){ARFClearHits(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 99:
				if (ARFDeadManualMobs != null){ARFDeadManualMobs(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 102:
				if (ARFDropMob != null){ARFDropMob(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 105:
				if (ARFEnginePause != null){ARFEnginePause(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 106:
				if (ARFFailure != null){ARFFailure(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 116:
				if (ARFHasField != null){ARFHasField(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 122:
				if (ARFIsDead != null){ARFIsDead(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 123:
				if (ARFIsFieldBool != null){ARFIsFieldBool(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 126:
				if (ARFIsStunned != null){ARFIsStunned(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 131:
				if (ARFPersistShake != null){ARFPersistShake(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 133:
				if (ARFPlayMobSound != null){ARFPlayMobSound(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 134:
				if (ARFPollMobHit != null){ARFPollMobHit(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 135:
				if (ARFPollPlayer != null){ARFPollPlayer(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 136:
				if (ARFPollPlayerCone != null){ARFPollPlayerCone(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 139:
				if (ARFPreFire != null){ARFPreFire(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 140:
				if (ARFPutFieldBool != null){ARFPutFieldBool(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 143:
				if (ARFRandomWait != null){ARFRandomWait(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
			case 146:
				if (ARFRemoveField != null){ARFRemoveField(sender);}
				else sender.ActiveAgent.Reset(sender);
				break;
		}
		// Restores the same idle ID and empty parameters as TickAgent once the reset forward or
		// fallback has returned.
		ActiveID = 188;
		ActiveStringParameter = String.Empty;
		ActiveFloatParameter = 0.0f;
	}

	/// <summary>
	/// Stores a delegate in the AIF slot for an action ID and returns true. For an ID the tree does
	/// not support, it returns false and stores nothing. Passing null clears the slot, after which
	/// init ticks go straight to the tick step.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch(id)
		{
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
			case 88:
				AIFAlertFriends = forward;
				break;
			case 89:
				AIFAnimateDead = forward;
				break;
			case 90:
				AIFCanSeePlayer = forward;
				break;
			case 91:
				AIFCheckNearbyMobs = forward;
				break;
			case 92:
				AIFCheckNearbyMobsLessThan = forward;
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
			case 99:
				AIFDeadManualMobs = forward;
				break;
			case 102:
				AIFDropMob = forward;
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
			case 122:
				AIFIsDead = forward;
				break;
			case 123:
				AIFIsFieldBool = forward;
				break;
			case 126:
				AIFIsStunned = forward;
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
			// The false result lets a caller tell that this tree has no such action, without any
			// exception being thrown.
			default: 
				return false;
		}
		return true;
	}

	/// <summary>
	/// Works like SetInitForward for the per-tick slot. A null value makes TickAgent fall back to
	/// sender.ActiveAgent.Tick.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch(id)
		{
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
			case 88:
				ATFAlertFriends = forward;
				break;
			case 89:
				ATFAnimateDead = forward;
				break;
			case 90:
				ATFCanSeePlayer = forward;
				break;
			case 91:
				ATFCheckNearbyMobs = forward;
				break;
			case 92:
				ATFCheckNearbyMobsLessThan = forward;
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
			case 99:
				ATFDeadManualMobs = forward;
				break;
			case 102:
				ATFDropMob = forward;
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
			case 122:
				ATFIsDead = forward;
				break;
			case 123:
				ATFIsFieldBool = forward;
				break;
			case 126:
				ATFIsStunned = forward;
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
			default: 
				return false;
		}
		return true;
	}

	/// <summary>
	/// Works like SetInitForward for the reset slot. A null value makes ResetAgent fall back to
	/// sender.ActiveAgent.Reset.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch(id)
		{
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
			case 88:
				ARFAlertFriends = forward;
				break;
			case 89:
				ARFAnimateDead = forward;
				break;
			case 90:
				ARFCanSeePlayer = forward;
				break;
			case 91:
				ARFCheckNearbyMobs = forward;
				break;
			case 92:
				ARFCheckNearbyMobsLessThan = forward;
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
			case 99:
				ARFDeadManualMobs = forward;
				break;
			case 102:
				ARFDropMob = forward;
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
			case 122:
				ARFIsDead = forward;
				break;
			case 123:
				ARFIsFieldBool = forward;
				break;
			case 126:
				ARFIsStunned = forward;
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
			default: 
				return false;
		}
		return true;
	}

	/// <summary>
	/// Passes every one of the 126 slots (42 actions, three slots each) by reference to
	/// Resources.ClearDelegate together with target, so the helper can rewrite each field itself.
	/// Which slots actually change is decided by that helper.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate(ref AIFAlertFriends, target);
		Resources.ClearDelegate(ref ATFAlertFriends, target);
		Resources.ClearDelegate(ref ARFAlertFriends, target);
		Resources.ClearDelegate(ref AIFAnimateDead, target);
		Resources.ClearDelegate(ref ATFAnimateDead, target);
		Resources.ClearDelegate(ref ARFAnimateDead, target);
		Resources.ClearDelegate(ref AIFCanSeePlayer, target);
		Resources.ClearDelegate(ref ATFCanSeePlayer, target);
		Resources.ClearDelegate(ref ARFCanSeePlayer, target);
		Resources.ClearDelegate(ref AIFCheckNearbyMobs, target);
		Resources.ClearDelegate(ref ATFCheckNearbyMobs, target);
		Resources.ClearDelegate(ref ARFCheckNearbyMobs, target);
		Resources.ClearDelegate(ref AIFCheckNearbyMobsLessThan, target);
		Resources.ClearDelegate(ref ATFCheckNearbyMobsLessThan, target);
		Resources.ClearDelegate(ref ARFCheckNearbyMobsLessThan, target);
		Resources.ClearDelegate(ref AIFCleanUpDead, target);
		Resources.ClearDelegate(ref ATFCleanUpDead, target);
		Resources.ClearDelegate(ref ARFCleanUpDead, target);
		Resources.ClearDelegate(ref AIFClearBlackboard, target);
		Resources.ClearDelegate(ref ATFClearBlackboard, target);
		Resources.ClearDelegate(ref ARFClearBlackboard, target);
		Resources.ClearDelegate(ref AIFClearHits, target);
		Resources.ClearDelegate(ref ATFClearHits, target);
		Resources.ClearDelegate(ref ARFClearHits, target);
		Resources.ClearDelegate(ref AIFDeadManualMobs, target);
		Resources.ClearDelegate(ref ATFDeadManualMobs, target);
		Resources.ClearDelegate(ref ARFDeadManualMobs, target);
		Resources.ClearDelegate(ref AIFDropMob, target);
		Resources.ClearDelegate(ref ATFDropMob, target);
		Resources.ClearDelegate(ref ARFDropMob, target);
		Resources.ClearDelegate(ref AIFEnginePause, target);
		Resources.ClearDelegate(ref ATFEnginePause, target);
		Resources.ClearDelegate(ref ARFEnginePause, target);
		Resources.ClearDelegate(ref AIFFailure, target);
		Resources.ClearDelegate(ref ATFFailure, target);
		Resources.ClearDelegate(ref ARFFailure, target);
		Resources.ClearDelegate(ref AIFHasField, target);
		Resources.ClearDelegate(ref ATFHasField, target);
		Resources.ClearDelegate(ref ARFHasField, target);
		Resources.ClearDelegate(ref AIFIsDead, target);
		Resources.ClearDelegate(ref ATFIsDead, target);
		Resources.ClearDelegate(ref ARFIsDead, target);
		Resources.ClearDelegate(ref AIFIsFieldBool, target);
		Resources.ClearDelegate(ref ATFIsFieldBool, target);
		Resources.ClearDelegate(ref ARFIsFieldBool, target);
		Resources.ClearDelegate(ref AIFIsStunned, target);
		Resources.ClearDelegate(ref ATFIsStunned, target);
		Resources.ClearDelegate(ref ARFIsStunned, target);
		Resources.ClearDelegate(ref AIFPersistShake, target);
		Resources.ClearDelegate(ref ATFPersistShake, target);
		Resources.ClearDelegate(ref ARFPersistShake, target);
		Resources.ClearDelegate(ref AIFPlayMobSound, target);
		Resources.ClearDelegate(ref ATFPlayMobSound, target);
		Resources.ClearDelegate(ref ARFPlayMobSound, target);
		Resources.ClearDelegate(ref AIFPollMobHit, target);
		Resources.ClearDelegate(ref ATFPollMobHit, target);
		Resources.ClearDelegate(ref ARFPollMobHit, target);
		Resources.ClearDelegate(ref AIFPollPlayer, target);
		Resources.ClearDelegate(ref ATFPollPlayer, target);
		Resources.ClearDelegate(ref ARFPollPlayer, target);
		Resources.ClearDelegate(ref AIFPollPlayerCone, target);
		Resources.ClearDelegate(ref ATFPollPlayerCone, target);
		Resources.ClearDelegate(ref ARFPollPlayerCone, target);
		Resources.ClearDelegate(ref AIFPreFire, target);
		Resources.ClearDelegate(ref ATFPreFire, target);
		Resources.ClearDelegate(ref ARFPreFire, target);
		Resources.ClearDelegate(ref AIFPutFieldBool, target);
		Resources.ClearDelegate(ref ATFPutFieldBool, target);
		Resources.ClearDelegate(ref ARFPutFieldBool, target);
		Resources.ClearDelegate(ref AIFRandomWait, target);
		Resources.ClearDelegate(ref ATFRandomWait, target);
		Resources.ClearDelegate(ref ARFRandomWait, target);
		Resources.ClearDelegate(ref AIFRemoveField, target);
		Resources.ClearDelegate(ref ATFRemoveField, target);
		Resources.ClearDelegate(ref ARFRemoveField, target);
		// The order matches the fields, alphabetical by action name, not the numeric ID order used
		// in the switches; each slot is handled independently, so the order has no effect.
		Resources.ClearDelegate(ref AIFRotateToTarget, target);
		Resources.ClearDelegate(ref ATFRotateToTarget, target);
		Resources.ClearDelegate(ref ARFRotateToTarget, target);
		Resources.ClearDelegate(ref AIFSetAlert, target);
		Resources.ClearDelegate(ref ATFSetAlert, target);
		Resources.ClearDelegate(ref ARFSetAlert, target);
		Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref AIFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate(ref ATFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate(ref ARFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate(ref AIFSplode, target);
		Resources.ClearDelegate(ref ATFSplode, target);
		Resources.ClearDelegate(ref ARFSplode, target);
		Resources.ClearDelegate(ref AIFStopBoosting, target);
		Resources.ClearDelegate(ref ATFStopBoosting, target);
		Resources.ClearDelegate(ref ARFStopBoosting, target);
		Resources.ClearDelegate(ref AIFStopRotating, target);
		Resources.ClearDelegate(ref ATFStopRotating, target);
		Resources.ClearDelegate(ref ARFStopRotating, target);
		Resources.ClearDelegate(ref AIFStopShooting, target);
		Resources.ClearDelegate(ref ATFStopShooting, target);
		Resources.ClearDelegate(ref ARFStopShooting, target);
		Resources.ClearDelegate(ref AIFStopThrusting, target);
		Resources.ClearDelegate(ref ATFStopThrusting, target);
		Resources.ClearDelegate(ref ARFStopThrusting, target);
		Resources.ClearDelegate(ref AIFSuccess, target);
		Resources.ClearDelegate(ref ATFSuccess, target);
		Resources.ClearDelegate(ref ARFSuccess, target);
		Resources.ClearDelegate(ref AIFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate(ref ATFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate(ref ARFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate(ref AIFTargetInAngle, target);
		Resources.ClearDelegate(ref ATFTargetInAngle, target);
		Resources.ClearDelegate(ref ARFTargetInAngle, target);
		Resources.ClearDelegate(ref AIFTargetVisible, target);
		Resources.ClearDelegate(ref ATFTargetVisible, target);
		Resources.ClearDelegate(ref ARFTargetVisible, target);
		Resources.ClearDelegate(ref AIFThrustToTarget, target);
		Resources.ClearDelegate(ref ATFThrustToTarget, target);
		Resources.ClearDelegate(ref ARFThrustToTarget, target);
		Resources.ClearDelegate(ref AIFToggleShields, target);
		Resources.ClearDelegate(ref ATFToggleShields, target);
		Resources.ClearDelegate(ref ARFToggleShields, target);
		Resources.ClearDelegate(ref AIFToggleSounds, target);
		Resources.ClearDelegate(ref ATFToggleSounds, target);
		Resources.ClearDelegate(ref ARFToggleSounds, target);
		Resources.ClearDelegate(ref AIFWait, target);
		Resources.ClearDelegate(ref ATFWait, target);
		Resources.ClearDelegate(ref ARFWait, target);
	}

	/// <summary>
	/// For a non-null target, asks the base overload to bind each of the 42 action IDs using a name
	/// formed from the action name followed by "Action".
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// A null target makes the whole call a no-op, leaving any existing forwards in place.
		if (target != null)
		{
			ReflectForwards(target, 88, "AlertFriendsAction");
			ReflectForwards(target, 89, "AnimateDeadAction");
			ReflectForwards(target, 90, "CanSeePlayerAction");
			ReflectForwards(target, 91, "CheckNearbyMobsAction");
			ReflectForwards(target, 92, "CheckNearbyMobsLessThanAction");
			ReflectForwards(target, 93, "CleanUpDeadAction");
			ReflectForwards(target, 94, "ClearBlackboardAction");
			ReflectForwards(target, 95, "ClearHitsAction");
			ReflectForwards(target, 99, "DeadManualMobsAction");
			ReflectForwards(target, 102, "DropMobAction");
			ReflectForwards(target, 105, "EnginePauseAction");
			ReflectForwards(target, 106, "FailureAction");
			ReflectForwards(target, 116, "HasFieldAction");
			ReflectForwards(target, 122, "IsDeadAction");
			ReflectForwards(target, 123, "IsFieldBoolAction");
			ReflectForwards(target, 126, "IsStunnedAction");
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
			ReflectForwards(target, 164, "SplodeAction");
			ReflectForwards(target, 168, "StopBoostingAction");
			ReflectForwards(target, 170, "StopRotatingAction");
			ReflectForwards(target, 171, "StopShootingAction");
			ReflectForwards(target, 172, "StopThrustingAction");
			ReflectForwards(target, 173, "SuccessAction");
			ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
			ReflectForwards(target, 177, "TargetInAngleAction");
			ReflectForwards(target, 179, "TargetVisibleAction");
			ReflectForwards(target, 182, "ThrustToTargetAction");
			ReflectForwards(target, 183, "ToggleShieldsAction");
			ReflectForwards(target, 184, "ToggleSoundsAction");
			ReflectForwards(target, 185, "WaitAction");
		}
	}

	/// <summary>
	/// Node 0 is the first alternative of the root selector. It ticks the referenced subtree ref0
	/// after writing its parameters.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		// The parameter fields are written on every tick, just before ref0.Tick, so they hold
		// these values each time the subtree runs even if they were changed between ticks.
		ref0.c4p0 = 2000;
		ref0.c4p1 = "2000";
		ref0.c8p0 = 1.5f;
		ref0.c8p1 = "waitForDead,0";
		ref0.c11p0 = 0f;
		ref0.c13p0 = 0f;
		ref0.c16p0 = 0f;
		// The outer sender, not this tree, is passed on. Actions inside ref0 are therefore
		// dispatched through the same sender's TickAgent and agent as this tree's own leaves.
		switch (ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
            case BehaveResult.Success:
				// A finished subtree, whether it succeeded or failed, is reset at once so its next
				// entry starts fresh. A Running subtree is left untouched so the next tick
				// continues it.
				Reset0(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
				Reset0(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref0 only if node 0 has run since the last reset, so a root cascade never resets a
	/// subtree that was not started.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if (!rst0) return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}

	/// <summary>
	/// Node 1 is the second alternative of the root, tried only when node 0 fails. It ticks ref1
	/// with no parameters and passes its result through unchanged.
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

	private void Reset1(Tree sender)
	{
		if (!rst1) return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}

	/// <summary>
	/// Node 2 is the first step of sequence 34, so a failure here fails that sequence and, since it
	/// is the root's last alternative, the root as well.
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

	private void Reset2(Tree sender)
	{
		if (!rst2) return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}

	/// <summary>
	/// Node 3 is the second step of sequence 34. Unlike the other subtrees, ref3 receives its
	/// parameter as a string.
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

	private void Reset3(Tree sender)
	{
		if (!rst3) return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}

	/// <summary>
	/// Node 4 is the third step of sequence 34, reached only after ref2 and ref3 have both
	/// succeeded.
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

	private void Reset4(Tree sender)
	{
		if (!rst4) return;
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}

	/// <summary>
	/// Action leaf 5 ticks action 123, routed to the IsFieldBool slots, with the string "isWander"
	/// and 1.0. It is the first step of sequence 13, so its failure makes selector 33 fall through
	/// to sequence 32.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		// The leaf calls TickAgent on the sender tree, so the sender's routing of ID 123 decides
		// which delegate runs.
		BehaveResult result = sender.TickAgent(123, init5, sender, "isWander", 1.0f);
		// LastTicked and LastTickedAction are written on the sender tree, not on this one, after
		// every call whatever the result.
		sender.LastTicked = sender.LastTickedAction = 123;
		// init5 is false only while the action is Running, so the init forward runs once per
		// activation. For example, results of Running, Running, Success give init values of true,
		// false, false, and the next activation starts with true again.
		init5 = result != BehaveResult.Running;
		switch (result)
		{
            case BehaveResult.Success:
				Reset5(sender);
                return BehaveResult.Success;
            // A failed action is reset immediately, which re-arms init5 and sends ResetAgent for
            // ID 123.
            case BehaveResult.Failure:
				Reset5(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Re-arming init before ResetAgent means an interrupted action gets its init forward again the
	/// next time it is entered. ResetAgent receives the same ID and parameters that Tick5 ticks
	/// with.
	/// </summary>
	private void Reset5(Tree sender)
	{
		if (!rst5) return;
		init5 = true;
		sender.ResetAgent(123, sender, "isWander", 1.0f);
		rst5 = false;
	}

	/// <summary>
	/// Action leaf 6 ticks action 183, routed to the ToggleShields slots, with an empty string and
	/// 1.0. It is the second step of sequence 13, and Tick17 uses the same ID with 0.0.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result = sender.TickAgent(183, init6, sender, String.Empty, 1.0f);
		sender.LastTicked = sender.LastTickedAction = 183;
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

	private void Reset6(Tree sender)
	{
		if (!rst6) return;
		init6 = true;
		sender.ResetAgent(183, sender, String.Empty, 1.0f);
		rst6 = false;
	}

	/// <summary>
	/// Node 7 is the third step of sequence 13. It ticks ref7 after setting its parameter.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		// The value is rewritten before every tick, following the same pattern as Tick0.
		ref7.c1p0 = 100f;
		switch (ref7.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

	private void Reset7(Tree sender)
	{
		if (!rst7) return;
		ref7.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst7 = false;
	}

	/// <summary>
	/// Action leaf 8 ticks action 185, routed to the Wait slots, with "wanderWait" and 6.0. It is
	/// the first step of sequence 10, and while it reports Running, sequence 10 and every ancestor
	/// return Running too.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result = sender.TickAgent(185, init8, sender, "wanderWait", 6.0f);
		sender.LastTicked = sender.LastTickedAction = 185;
		init8 = result != BehaveResult.Running;
		switch (result)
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
		if (!rst8) return;
		init8 = true;
		sender.ResetAgent(185, sender, "wanderWait", 6.0f);
		rst8 = false;
	}

	/// <summary>
	/// Action leaf 9 ticks action 140, routed to the PutFieldBool slots, with "isWander" and 0.0.
	/// This is the same string that Tick5 passes to action 123 with 1.0.
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult result = sender.TickAgent(140, init9, sender, "isWander", 0.0f);
		sender.LastTicked = sender.LastTickedAction = 140;
		init9 = result != BehaveResult.Running;
		switch (result)
		{
            case BehaveResult.Success:
				Reset9(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
				Reset9(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset9(Tree sender)
	{
		if (!rst9) return;
		init9 = true;
		sender.ResetAgent(140, sender, "isWander", 0.0f);
		rst9 = false;
	}

	/// <summary>
	/// Sequence 10 runs Tick8 and then Tick9. A child Success advances idx10 and ticks the next
	/// child in the same call. A child Failure resets the sequence and fails it. Running returns
	/// Running with idx10 kept, so the next tick resumes at that child.
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult result;
		// idx10 chooses the child directly, so a sequence that returned Running does not re-tick
		// earlier children that already succeeded.
		switch (idx10)
		{
		case  0:
			result = Tick8(sender);
			break;
		case  1:
			result = Tick9(sender);
			break;
		// An index past the last child is treated as a completed sequence: the node resets and
		// succeeds.
		default: 
			Reset10(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
            case BehaveResult.Success:
                // If Tick8 succeeds, idx10 becomes 1, which is not yet 2, so Tick10 recurses and
                // ticks Tick9 now. If Tick9 then succeeds, idx10 becomes 2 and the sequence resets
                // and succeeds within the same tick.
                if (++idx10 >= 2)
                {
					Reset10(sender);
                    return BehaveResult.Success;
                }
                if (idx10 - 1 == 0)
					return Tick10(sender);
                if (idx10 - 1 == 1)
					return Tick10(sender);
                return BehaveResult.Running;
            // Resetting on failure also resets the child that just failed and any sibling that
            // ran, so the next entry starts again at Tick8.
            case BehaveResult.Failure:
				Reset10(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the index and both children. Children that did not run are skipped by their own rst
	/// checks.
	/// </summary>
	private void Reset10(Tree sender)
	{
		if (!rst10) return;
		idx10 = 0;
		Reset8(sender);
		Reset9(sender);
		rst10 = false;
	}

	/// <summary>
	/// Action leaf 11 ticks action 173, routed to the Success slots, with no parameters. It is the
	/// fallback branch of selector 12, so it runs only when sequence 10 fails.
	/// </summary>
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result = sender.TickAgent(173, init11, sender, String.Empty, 0.0f);
		sender.LastTicked = sender.LastTickedAction = 173;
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

	private void Reset11(Tree sender)
	{
		if (!rst11) return;
		init11 = true;
		sender.ResetAgent(173, sender, String.Empty, 0.0f);
		rst11 = false;
	}

	/// <summary>
	/// Selector 12 tries Tick10 and only tries Tick11 if Tick10 fails. Success from either child
	/// succeeds the selector at once. Failure advances idx12 and tries the next child in the same
	/// call, and the selector fails only when both children fail.
	/// </summary>
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result;
		switch (idx12)
		{
		case  0:
			result = Tick10(sender);
			break;
		case  1:
			result = Tick11(sender);
			break;
		default: 
			Reset12(sender);
			return BehaveResult.Failure;
		}
		switch (result)
		{
            // If Tick10 fails, idx12 becomes 1 and the method recurses into Tick11. If Tick11 then
            // succeeds, the selector resets and succeeds; if it fails too, idx12 becomes 2 and the
            // selector fails.
            case BehaveResult.Failure:
                if (++idx12 >= 2)
                {
					Reset12(sender);
                    return BehaveResult.Failure;
                }
                if (idx12 - 1 == 0)
					return Tick12(sender);
                if (idx12 - 1 == 1)
					return Tick12(sender);
                return BehaveResult.Running;
            // A success ends the selector immediately, so a successful Tick10 means Tick11 is
            // never ticked.
            case BehaveResult.Success:
				Reset12(sender);
                return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the index and both branches; the sequence below it is reset in turn through its own
	/// children.
	/// </summary>
	private void Reset12(Tree sender)
	{
		if (!rst12) return;
		idx12 = 0;
		Reset10(sender);
		Reset11(sender);
		rst12 = false;
	}

	/// <summary>
	/// Sequence 13 has four steps: Tick5, Tick6, Tick7, then selector 12. It is the first
	/// alternative of selector 33, so a failure anywhere in it hands control to sequence 32 in the
	/// same tick.
	/// </summary>
	private BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult result;
		switch (idx13)
		{
		case  0:
			result = Tick5(sender);
			break;
		case  1:
			result = Tick6(sender);
			break;
		case  2:
			result = Tick7(sender);
			break;
		case  3:
			result = Tick12(sender);
			break;
		default: 
			Reset13(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
            case BehaveResult.Success:
                // Each success continues with the next step in the same tick. After the fourth
                // success idx13 reaches 4, and the sequence resets and succeeds.
                if (++idx13 >= 4)
                {
					Reset13(sender);
                    return BehaveResult.Success;
                }
                if (idx13 - 1 == 0)
					return Tick13(sender);
                if (idx13 - 1 == 1)
					return Tick13(sender);
                if (idx13 - 1 == 2)
					return Tick13(sender);
                if (idx13 - 1 == 3)
					return Tick13(sender);
                return BehaveResult.Running;
            // A failure in any step discards the progress of the whole sequence, so the next entry
            // starts again at Tick5.
            case BehaveResult.Failure:
				Reset13(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Cascades to all four children in order, each guarded by its own rst flag.
	/// </summary>
	private void Reset13(Tree sender)
	{
		if (!rst13) return;
		idx13 = 0;
		Reset5(sender);
		Reset6(sender);
		Reset7(sender);
		Reset12(sender);
		rst13 = false;
	}

	/// <summary>
	/// Action leaf 14 ticks action 123 with "isWander" and 0.0 as the first step of sequence 32.
	/// Tick5 uses the same ID and string with 1.0.
	/// </summary>
	private BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult result = sender.TickAgent(123, init14, sender, "isWander", 0.0f);
		sender.LastTicked = sender.LastTickedAction = 123;
		init14 = result != BehaveResult.Running;
		switch (result)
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
		if (!rst14) return;
		init14 = true;
		sender.ResetAgent(123, sender, "isWander", 0.0f);
		rst14 = false;
	}

	/// <summary>
	/// Action leaf 15 ticks action 172, routed to the StopThrusting slots, with no parameters. It
	/// is the second step of sequence 32.
	/// </summary>
	private BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		BehaveResult result = sender.TickAgent(172, init15, sender, String.Empty, 0.0f);
		sender.LastTicked = sender.LastTickedAction = 172;
		init15 = result != BehaveResult.Running;
		switch (result)
		{
            case BehaveResult.Success:
				Reset15(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
				Reset15(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset15(Tree sender)
	{
		if (!rst15) return;
		init15 = true;
		sender.ResetAgent(172, sender, String.Empty, 0.0f);
		rst15 = false;
	}

	/// <summary>
	/// Action leaf 16 ticks action 123 with "droppedMob" and 0.0 as the first step of sequence 23.
	/// A failure here fails sequence 23 and lets selector 25 fall back to Tick24.
	/// </summary>
	private BehaveResult Tick16(Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		BehaveResult result = sender.TickAgent(123, init16, sender, "droppedMob", 0.0f);
		sender.LastTicked = sender.LastTickedAction = 123;
		init16 = result != BehaveResult.Running;
		switch (result)
		{
            case BehaveResult.Success:
				Reset16(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
				Reset16(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset16(Tree sender)
	{
		if (!rst16) return;
		init16 = true;
		sender.ResetAgent(123, sender, "droppedMob", 0.0f);
		rst16 = false;
	}

	/// <summary>
	/// Action leaf 17 ticks action 183 with an empty string and 0.0, while Tick6 uses the same ID
	/// with 1.0. It is the second step of sequence 23.
	/// </summary>
	private BehaveResult Tick17(Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		BehaveResult result = sender.TickAgent(183, init17, sender, String.Empty, 0.0f);
		sender.LastTicked = sender.LastTickedAction = 183;
		init17 = result != BehaveResult.Running;
		switch (result)
		{
            case BehaveResult.Success:
				Reset17(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
				Reset17(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset17(Tree sender)
	{
		if (!rst17) return;
		init17 = true;
		sender.ResetAgent(183, sender, String.Empty, 0.0f);
		rst17 = false;
	}

	/// <summary>
	/// Action leaf 18 ticks action 140 with "droppedMob" and 1.0. This is the same string that
	/// Tick16 passes to action 123 and Tick27 passes to action 140 with 0.0.
	/// </summary>
	private BehaveResult Tick18(Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		BehaveResult result = sender.TickAgent(140, init18, sender, "droppedMob", 1.0f);
		sender.LastTicked = sender.LastTickedAction = 140;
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

	private void Reset18(Tree sender)
	{
		if (!rst18) return;
		init18 = true;
		sender.ResetAgent(140, sender, "droppedMob", 1.0f);
		rst18 = false;
	}

	/// <summary>
	/// Action leaf 19 ticks action 92, routed to the CheckNearbyMobsLessThan slots, with the string
	/// "ElitePhi,3" and 100.0. The comma-separated string is passed through unchanged as
	/// ActiveStringParameter.
	/// </summary>
	private BehaveResult Tick19(Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		BehaveResult result = sender.TickAgent(92, init19, sender, "ElitePhi,3", 100.0f);
		sender.LastTicked = sender.LastTickedAction = 92;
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

	private void Reset19(Tree sender)
	{
		if (!rst19) return;
		init19 = true;
		sender.ResetAgent(92, sender, "ElitePhi,3", 100.0f);
		rst19 = false;
	}

	/// <summary>
	/// Action leaf 20 ticks action 91, routed to the CheckNearbyMobs slots, with "ElitePhi" and
	/// 10.0. It is the fifth step of sequence 23.
	/// </summary>
	private BehaveResult Tick20(Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		BehaveResult result = sender.TickAgent(91, init20, sender, "ElitePhi", 10.0f);
		sender.LastTicked = sender.LastTickedAction = 91;
		init20 = result != BehaveResult.Running;
		switch (result)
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

	private void Reset20(Tree sender)
	{
		if (!rst20) return;
		init20 = true;
		sender.ResetAgent(91, sender, "ElitePhi", 10.0f);
		rst20 = false;
	}

	/// <summary>
	/// Node 21 is the sixth step of sequence 23. It ticks ref21 after setting its parameter to 1 on
	/// every tick.
	/// </summary>
	private BehaveResult Tick21(Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
		ref21.c2p0 = 1f;
		switch (ref21.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
            case BehaveResult.Success:
				Reset21(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
				Reset21(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset21(Tree sender)
	{
		if (!rst21) return;
		ref21.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst21 = false;
	}

	/// <summary>
	/// Action leaf 22 ticks action 102, routed to the DropMob slots, with "ElitePhi" and 5.0. It is
	/// the last step of sequence 23, so its success completes that sequence.
	/// </summary>
	private BehaveResult Tick22(Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
		BehaveResult result = sender.TickAgent(102, init22, sender, "ElitePhi", 5.0f);
		sender.LastTicked = sender.LastTickedAction = 102;
		init22 = result != BehaveResult.Running;
		switch (result)
		{
            case BehaveResult.Success:
				Reset22(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
				Reset22(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset22(Tree sender)
	{
		if (!rst22) return;
		init22 = true;
		sender.ResetAgent(102, sender, "ElitePhi", 5.0f);
		rst22 = false;
	}

	/// <summary>
	/// Sequence 23 runs Tick16 through Tick22 in order. A failure at any step resets the sequence
	/// and fails it.
	/// </summary>
	private BehaveResult Tick23(Tree sender)
	{
		rst23 = true;
		SetActiveComponent(23);
		BehaveResult result;
		switch (idx23)
		{
		case  0:
			result = Tick16(sender);
			break;
		case  1:
			result = Tick17(sender);
			break;
		case  2:
			result = Tick18(sender);
			break;
		case  3:
			result = Tick19(sender);
			break;
		case  4:
			result = Tick20(sender);
			break;
		case  5:
			result = Tick21(sender);
			break;
		case  6:
			result = Tick22(sender);
			break;
		default: 
			Reset23(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
            case BehaveResult.Success:
                // When the seventh child succeeds, idx23 reaches 7 and the sequence resets and
                // succeeds; any earlier success leaves it partway.
                if (++idx23 >= 7)
                {
					Reset23(sender);
                    return BehaveResult.Success;
                }
                // Whether the next child runs in the same tick depends on the index just
                // completed. After children 0, 1, 2 and 5 succeed, the next child runs at once.
                // After child 3 (Tick19) or child 4 (Tick20) succeeds, the method returns Running
                // and the next child starts on the following tick.
                if (idx23 - 1 == 0)
					return Tick23(sender);
                if (idx23 - 1 == 1)
					return Tick23(sender);
                if (idx23 - 1 == 2)
					return Tick23(sender);
                if (idx23 - 1 == 5)
					return Tick23(sender);
                if (idx23 - 1 == 6)
					return Tick23(sender);
                return BehaveResult.Running;
            case BehaveResult.Failure:
				Reset23(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Cascades to all seven children; each skips itself if it did not run.
	/// </summary>
	private void Reset23(Tree sender)
	{
		if (!rst23) return;
		idx23 = 0;
		Reset16(sender);
		Reset17(sender);
		Reset18(sender);
		Reset19(sender);
		Reset20(sender);
		Reset21(sender);
		Reset22(sender);
		rst23 = false;
	}

	/// <summary>
	/// Action leaf 24 ticks action 173 again. As the fallback of selector 25, it lets selector 25
	/// continue even when sequence 23 fails.
	/// </summary>
	private BehaveResult Tick24(Tree sender)
	{
		rst24 = true;
		SetActiveComponent(24);
		BehaveResult result = sender.TickAgent(173, init24, sender, String.Empty, 0.0f);
		sender.LastTicked = sender.LastTickedAction = 173;
		init24 = result != BehaveResult.Running;
		switch (result)
		{
            case BehaveResult.Success:
				Reset24(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
				Reset24(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset24(Tree sender)
	{
		if (!rst24) return;
		init24 = true;
		sender.ResetAgent(173, sender, String.Empty, 0.0f);
		rst24 = false;
	}

	/// <summary>
	/// Selector 25 chooses between Tick23 and Tick24, following the same pattern as selector 12. It
	/// is the third step of sequence 32.
	/// </summary>
	private BehaveResult Tick25(Tree sender)
	{
		rst25 = true;
		SetActiveComponent(25);
		BehaveResult result;
		switch (idx25)
		{
		case  0:
			result = Tick23(sender);
			break;
		case  1:
			result = Tick24(sender);
			break;
		default: 
			Reset25(sender);
			return BehaveResult.Failure;
		}
		switch (result)
		{
            case BehaveResult.Failure:
                if (++idx25 >= 2)
                {
					Reset25(sender);
                    return BehaveResult.Failure;
                }
                if (idx25 - 1 == 0)
					return Tick25(sender);
                if (idx25 - 1 == 1)
					return Tick25(sender);
                return BehaveResult.Running;
            case BehaveResult.Success:
				Reset25(sender);
                return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the index, then sequence 23 (which cascades to its seven leaves), then Tick24.
	/// </summary>
	private void Reset25(Tree sender)
	{
		if (!rst25) return;
		idx25 = 0;
		Reset23(sender);
		Reset24(sender);
		rst25 = false;
	}

	/// <summary>
	/// Action leaf 26 ticks action 185 with "layWait" and 1.0. It is the first step of sequence 29.
	/// </summary>
	private BehaveResult Tick26(Tree sender)
	{
		rst26 = true;
		SetActiveComponent(26);
		BehaveResult result = sender.TickAgent(185, init26, sender, "layWait", 1.0f);
		sender.LastTicked = sender.LastTickedAction = 185;
		init26 = result != BehaveResult.Running;
		switch (result)
		{
            case BehaveResult.Success:
				Reset26(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
				Reset26(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset26(Tree sender)
	{
		if (!rst26) return;
		init26 = true;
		sender.ResetAgent(185, sender, "layWait", 1.0f);
		rst26 = false;
	}

	/// <summary>
	/// Action leaf 27 ticks action 140 with "droppedMob" and 0.0, writing the opposite value to the
	/// one Tick18 writes with the same ID and string.
	/// </summary>
	private BehaveResult Tick27(Tree sender)
	{
		rst27 = true;
		SetActiveComponent(27);
		BehaveResult result = sender.TickAgent(140, init27, sender, "droppedMob", 0.0f);
		sender.LastTicked = sender.LastTickedAction = 140;
		init27 = result != BehaveResult.Running;
		switch (result)
		{
            case BehaveResult.Success:
				Reset27(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
				Reset27(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset27(Tree sender)
	{
		if (!rst27) return;
		init27 = true;
		sender.ResetAgent(140, sender, "droppedMob", 0.0f);
		rst27 = false;
	}

	/// <summary>
	/// Action leaf 28 ticks action 140 with "isWander" and 1.0, the opposite value to the one Tick9
	/// writes with the same ID and string.
	/// </summary>
	private BehaveResult Tick28(Tree sender)
	{
		rst28 = true;
		SetActiveComponent(28);
		BehaveResult result = sender.TickAgent(140, init28, sender, "isWander", 1.0f);
		sender.LastTicked = sender.LastTickedAction = 140;
		init28 = result != BehaveResult.Running;
		switch (result)
		{
            case BehaveResult.Success:
				Reset28(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
				Reset28(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset28(Tree sender)
	{
		if (!rst28) return;
		init28 = true;
		sender.ResetAgent(140, sender, "isWander", 1.0f);
		rst28 = false;
	}

	/// <summary>
	/// Sequence 29 runs Tick26, Tick27 and Tick28. Each success moves to the next child in the same
	/// call, and after the third success the sequence resets and succeeds.
	/// </summary>
	private BehaveResult Tick29(Tree sender)
	{
		rst29 = true;
		SetActiveComponent(29);
		BehaveResult result;
		switch (idx29)
		{
		case  0:
			result = Tick26(sender);
			break;
		case  1:
			result = Tick27(sender);
			break;
		case  2:
			result = Tick28(sender);
			break;
		default: 
			Reset29(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
            case BehaveResult.Success:
                if (++idx29 >= 3)
                {
					Reset29(sender);
                    return BehaveResult.Success;
                }
                if (idx29 - 1 == 0)
					return Tick29(sender);
                if (idx29 - 1 == 1)
					return Tick29(sender);
                if (idx29 - 1 == 2)
					return Tick29(sender);
                return BehaveResult.Running;
            case BehaveResult.Failure:
				Reset29(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the index and all three leaves.
	/// </summary>
	private void Reset29(Tree sender)
	{
		if (!rst29) return;
		idx29 = 0;
		Reset26(sender);
		Reset27(sender);
		Reset28(sender);
		rst29 = false;
	}

	/// <summary>
	/// Action leaf 30 ticks action 173 as the fallback of selector 31.
	/// </summary>
	private BehaveResult Tick30(Tree sender)
	{
		rst30 = true;
		SetActiveComponent(30);
		BehaveResult result = sender.TickAgent(173, init30, sender, String.Empty, 0.0f);
		sender.LastTicked = sender.LastTickedAction = 173;
		init30 = result != BehaveResult.Running;
		switch (result)
		{
            case BehaveResult.Success:
				Reset30(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
				Reset30(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset30(Tree sender)
	{
		if (!rst30) return;
		init30 = true;
		sender.ResetAgent(173, sender, String.Empty, 0.0f);
		rst30 = false;
	}

	/// <summary>
	/// Selector 31 chooses between sequence 29 and Tick30. It is the fourth and last step of
	/// sequence 32.
	/// </summary>
	private BehaveResult Tick31(Tree sender)
	{
		rst31 = true;
		SetActiveComponent(31);
		BehaveResult result;
		switch (idx31)
		{
		case  0:
			result = Tick29(sender);
			break;
		case  1:
			result = Tick30(sender);
			break;
		default: 
			Reset31(sender);
			return BehaveResult.Failure;
		}
		switch (result)
		{
            case BehaveResult.Failure:
                if (++idx31 >= 2)
                {
					Reset31(sender);
                    return BehaveResult.Failure;
                }
                if (idx31 - 1 == 0)
					return Tick31(sender);
                if (idx31 - 1 == 1)
					return Tick31(sender);
                return BehaveResult.Running;
            case BehaveResult.Success:
				Reset31(sender);
                return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the index, sequence 29 and Tick30.
	/// </summary>
	private void Reset31(Tree sender)
	{
		if (!rst31) return;
		idx31 = 0;
		Reset29(sender);
		Reset30(sender);
		rst31 = false;
	}

	/// <summary>
	/// Sequence 32 has four steps: Tick14, Tick15, selector 25 and selector 31. It is the second
	/// alternative of selector 33, and each success continues to the next step in the same tick.
	/// </summary>
	private BehaveResult Tick32(Tree sender)
	{
		rst32 = true;
		SetActiveComponent(32);
		BehaveResult result;
		switch (idx32)
		{
		case  0:
			result = Tick14(sender);
			break;
		case  1:
			result = Tick15(sender);
			break;
		case  2:
			result = Tick25(sender);
			break;
		case  3:
			result = Tick31(sender);
			break;
		default: 
			Reset32(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
            case BehaveResult.Success:
                if (++idx32 >= 4)
                {
					Reset32(sender);
                    return BehaveResult.Success;
                }
                if (idx32 - 1 == 0)
					return Tick32(sender);
                if (idx32 - 1 == 1)
					return Tick32(sender);
                if (idx32 - 1 == 2)
					return Tick32(sender);
                if (idx32 - 1 == 3)
					return Tick32(sender);
                return BehaveResult.Running;
            case BehaveResult.Failure:
				Reset32(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the index and all four children, including the two selectors and their subtrees.
	/// </summary>
	private void Reset32(Tree sender)
	{
		if (!rst32) return;
		idx32 = 0;
		Reset14(sender);
		Reset15(sender);
		Reset25(sender);
		Reset31(sender);
		rst32 = false;
	}

	/// <summary>
	/// Selector 33 tries sequence 13 first and tries sequence 32 only if 13 fails. It is the last
	/// step of sequence 34.
	/// </summary>
	private BehaveResult Tick33(Tree sender)
	{
		rst33 = true;
		SetActiveComponent(33);
		BehaveResult result;
		switch (idx33)
		{
		case  0:
			result = Tick13(sender);
			break;
		case  1:
			result = Tick32(sender);
			break;
		default: 
			Reset33(sender);
			return BehaveResult.Failure;
		}
		switch (result)
		{
            case BehaveResult.Failure:
                if (++idx33 >= 2)
                {
					Reset33(sender);
                    return BehaveResult.Failure;
                }
                // Once idx33 has moved to 1, later ticks go straight to Tick32 while it is
                // Running, without re-trying Tick13, until the selector itself resets.
                if (idx33 - 1 == 0)
					return Tick33(sender);
                if (idx33 - 1 == 1)
					return Tick33(sender);
                return BehaveResult.Running;
            case BehaveResult.Success:
				Reset33(sender);
                return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the index and both sequences beneath it.
	/// </summary>
	private void Reset33(Tree sender)
	{
		if (!rst33) return;
		idx33 = 0;
		Reset13(sender);
		Reset32(sender);
		rst33 = false;
	}

	/// <summary>
	/// Sequence 34 runs the ref2, ref3 and ref4 subtrees and then selector 33. It is the third and
	/// last alternative of the root.
	/// </summary>
	private BehaveResult Tick34(Tree sender)
	{
		rst34 = true;
		SetActiveComponent(34);
		BehaveResult result;
		switch (idx34)
		{
		case  0:
			result = Tick2(sender);
			break;
		case  1:
			result = Tick3(sender);
			break;
		case  2:
			result = Tick4(sender);
			break;
		case  3:
			result = Tick33(sender);
			break;
		default: 
			Reset34(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
            case BehaveResult.Success:
                if (++idx34 >= 4)
                {
					Reset34(sender);
                    return BehaveResult.Success;
                }
                if (idx34 - 1 == 0)
					return Tick34(sender);
                if (idx34 - 1 == 1)
					return Tick34(sender);
                if (idx34 - 1 == 2)
					return Tick34(sender);
                if (idx34 - 1 == 3)
					return Tick34(sender);
                return BehaveResult.Running;
            case BehaveResult.Failure:
				Reset34(sender);
                return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the index, the three referenced subtrees and selector 33.
	/// </summary>
	private void Reset34(Tree sender)
	{
		if (!rst34) return;
		idx34 = 0;
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset33(sender);
		rst34 = false;
	}

	/// <summary>
	/// The root selector tries ref0, then ref1, then sequence 34. The first child to succeed ends
	/// the tick with Success, and the root fails only when all three fail.
	/// </summary>
	private BehaveResult Tick35(Tree sender)
	{
		rst35 = true;
		SetActiveComponent(35);
		BehaveResult result;
		switch (idx35)
		{
		case  0:
			result = Tick0(sender);
			break;
		case  1:
			result = Tick1(sender);
			break;
		case  2:
			result = Tick34(sender);
			break;
		default: 
			Reset35(sender);
			return BehaveResult.Failure;
		}
		switch (result)
		{
            case BehaveResult.Failure:
                // If ref0 fails, idx35 becomes 1 and ref1 is ticked in the same call. If ref1 also
                // fails, idx35 becomes 2 and sequence 34 is ticked. If that fails too, idx35
                // becomes 3 and the root resets and fails.
                if (++idx35 >= 3)
                {
					Reset35(sender);
                    return BehaveResult.Failure;
                }
                if (idx35 - 1 == 0)
					return Tick35(sender);
                if (idx35 - 1 == 1)
					return Tick35(sender);
                if (idx35 - 1 == 2)
					return Tick35(sender);
                return BehaveResult.Running;
            case BehaveResult.Success:
				Reset35(sender);
                return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Called by Reset and whenever the root finishes. It cascades to all three children, so a
	/// completed tick always leaves the next one starting at Tick0.
	/// </summary>
	private void Reset35(Tree sender)
	{
		if (!rst35) return;
		idx35 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset34(sender);
		rst35 = false;
	}
}
