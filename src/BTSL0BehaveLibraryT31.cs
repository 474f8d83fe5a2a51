/*
 * Runs one behaviour tree as a set of hand-unrolled node methods. Tick enters the root selector
 * Tick81, and each TickN/ResetN pair below is one node: sequences and selectors keep the child to
 * resume at in an idxN field, and leaves send an action id with a string and a float argument
 * through the sender's TickAgent. TickAgent looks up the id, runs an init forward once per
 * activation, then a tick forward, or the agent's own Tick when no tick forward is bound;
 * ResetAgent does the same for reset forwards. Forwards come from the three Set*Forward methods or
 * from ReflectForwards. The nested trees ref0, ref12 and ref17 are ticked as subbranches, and one
 * ref17 instance is shared by seven nodes that each write its c2p0 before ticking it.
 */
using System;
using Behave.Runtime;

#pragma warning disable 0162
#pragma warning disable 0219

/// <summary>
/// A subbranch of Tree: SL0/0Mobs which branches T037, T067, T073
/// </summary>
public class BTSL0BehaveLibraryT31: Behave.Runtime.Tree
{
	/// <summary>
	/// Each action id has three delegate slots. The AIF init forward runs only when the calling
	/// leaf passes init true. The ATF tick forward runs on every dispatch. The ARF reset forward
	/// runs from ResetAgent. A null init slot is skipped. A null tick or reset slot falls back to
	/// sender.ActiveAgent.Tick or sender.ActiveAgent.Reset.
	/// </summary>
	private Behave.Runtime.TickForward AIFActivateGenerators;
	private Behave.Runtime.TickForward ATFActivateGenerators;
	private Behave.Runtime.ResetForward ARFActivateGenerators;
	private Behave.Runtime.TickForward AIFAnimateDead;
	private Behave.Runtime.TickForward ATFAnimateDead;
	private Behave.Runtime.ResetForward ARFAnimateDead;
	private Behave.Runtime.TickForward AIFCleanUpDead;
	private Behave.Runtime.TickForward ATFCleanUpDead;
	private Behave.Runtime.ResetForward ARFCleanUpDead;
	private Behave.Runtime.TickForward AIFDeadManualMobs;
	private Behave.Runtime.TickForward ATFDeadManualMobs;
	private Behave.Runtime.ResetForward ARFDeadManualMobs;
	private Behave.Runtime.TickForward AIFDropMobUp;
	private Behave.Runtime.TickForward ATFDropMobUp;
	private Behave.Runtime.ResetForward ARFDropMobUp;
	private Behave.Runtime.TickForward AIFEnginePause;
	private Behave.Runtime.TickForward ATFEnginePause;
	private Behave.Runtime.ResetForward ARFEnginePause;
	/// <summary>
	/// The FieldFloatLessThan slots serve the three inverted health checks Tick14, Tick49 and
	/// Tick64, with thresholds 0.01, 0.15 and 0.25. A Success from the action makes each of those
	/// nodes report Failure, and any other finished result makes them report Success.
	/// </summary>
	private Behave.Runtime.TickForward AIFFieldFloatLessThan;
	private Behave.Runtime.TickForward ATFFieldFloatLessThan;
	private Behave.Runtime.ResetForward ARFFieldFloatLessThan;
	private Behave.Runtime.TickForward AIFGatherGenerators;
	private Behave.Runtime.TickForward ATFGatherGenerators;
	private Behave.Runtime.ResetForward ARFGatherGenerators;
	private Behave.Runtime.TickForward AIFGatherSwarm;
	private Behave.Runtime.TickForward ATFGatherSwarm;
	private Behave.Runtime.ResetForward ARFGatherSwarm;
	private Behave.Runtime.TickForward AIFGeneratorsDead;
	private Behave.Runtime.TickForward ATFGeneratorsDead;
	private Behave.Runtime.ResetForward ARFGeneratorsDead;
	private Behave.Runtime.TickForward AIFIncreaseFieldFloatBy;
	private Behave.Runtime.TickForward ATFIncreaseFieldFloatBy;
	private Behave.Runtime.ResetForward ARFIncreaseFieldFloatBy;
	private Behave.Runtime.TickForward AIFInverseNormalizeHealthToField;
	private Behave.Runtime.TickForward ATFInverseNormalizeHealthToField;
	private Behave.Runtime.ResetForward ARFInverseNormalizeHealthToField;
	/// <summary>
	/// Invincible is dispatched with 1 by Tick22 and Tick52, and with 0 by Tick39 and Tick61, so
	/// each phase branch that raises it also has a later step that passes 0.
	/// </summary>
	private Behave.Runtime.TickForward AIFInvincible;
	private Behave.Runtime.TickForward ATFInvincible;
	private Behave.Runtime.ResetForward ARFInvincible;
	private Behave.Runtime.TickForward AIFIsDead;
	private Behave.Runtime.TickForward ATFIsDead;
	private Behave.Runtime.ResetForward ARFIsDead;
	/// <summary>
	/// IsFieldBool is the most used action in this tree. Nine leaves call it (Tick1, 13, 24, 25,
	/// 26, 41, 48, 63, 71), each with a field name and 0 or 1. All of them except Tick25 open a
	/// sequence, so their result decides which branch runs.
	/// </summary>
	private Behave.Runtime.TickForward AIFIsFieldBool;
	private Behave.Runtime.TickForward ATFIsFieldBool;
	private Behave.Runtime.ResetForward ARFIsFieldBool;
	/// <summary>
	/// PersistShake is dispatched by seven leaves: with 0.5 by Tick16, Tick35, Tick51 and Tick66,
	/// and with -0.5 by Tick20, Tick37 and Tick55. In each branch a positive call comes before the
	/// ref17 subbranch step.
	/// </summary>
	private Behave.Runtime.TickForward AIFPersistShake;
	private Behave.Runtime.TickForward ATFPersistShake;
	private Behave.Runtime.ResetForward ARFPersistShake;
	private Behave.Runtime.TickForward AIFPlayMobSound;
	private Behave.Runtime.TickForward ATFPlayMobSound;
	private Behave.Runtime.ResetForward ARFPlayMobSound;
	private Behave.Runtime.TickForward AIFPortalManualMobs;
	private Behave.Runtime.TickForward ATFPortalManualMobs;
	private Behave.Runtime.ResetForward ARFPortalManualMobs;
	private Behave.Runtime.TickForward AIFPortalManualMobs2;
	private Behave.Runtime.TickForward ATFPortalManualMobs2;
	private Behave.Runtime.ResetForward ARFPortalManualMobs2;
	private Behave.Runtime.TickForward AIFPreFire;
	private Behave.Runtime.TickForward ATFPreFire;
	private Behave.Runtime.ResetForward ARFPreFire;
	/// <summary>
	/// PutFieldBool is called by Tick2, 15, 31, 34, 43, 50 and 65. Every field name they pass
	/// (reactorInit, phaseOne, spawnDone, phaseOneDone, phaseTwo, phaseThree) is also one that an
	/// IsFieldBool leaf checks.
	/// </summary>
	private Behave.Runtime.TickForward AIFPutFieldBool;
	private Behave.Runtime.TickForward ATFPutFieldBool;
	private Behave.Runtime.ResetForward ARFPutFieldBool;
	private Behave.Runtime.TickForward AIFPutFieldFloat;
	private Behave.Runtime.TickForward ATFPutFieldFloat;
	private Behave.Runtime.ResetForward ARFPutFieldFloat;
	private Behave.Runtime.TickForward AIFRandomWait;
	private Behave.Runtime.TickForward ATFRandomWait;
	private Behave.Runtime.ResetForward ARFRandomWait;
	private Behave.Runtime.TickForward AIFReactorSound;
	private Behave.Runtime.TickForward ATFReactorSound;
	private Behave.Runtime.ResetForward ARFReactorSound;
	private Behave.Runtime.TickForward AIFReleaseArmor;
	private Behave.Runtime.TickForward ATFReleaseArmor;
	private Behave.Runtime.ResetForward ARFReleaseArmor;
	private Behave.Runtime.TickForward AIFRollHull;
	private Behave.Runtime.TickForward ATFRollHull;
	private Behave.Runtime.ResetForward ARFRollHull;
	private Behave.Runtime.TickForward AIFRotateGunToTarget;
	private Behave.Runtime.TickForward ATFRotateGunToTarget;
	private Behave.Runtime.ResetForward ARFRotateGunToTarget;
	private Behave.Runtime.TickForward AIFSetAlert;
	private Behave.Runtime.TickForward ATFSetAlert;
	private Behave.Runtime.ResetForward ARFSetAlert;
	private Behave.Runtime.TickForward AIFSetTargetAsPlayer;
	private Behave.Runtime.TickForward ATFSetTargetAsPlayer;
	private Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
	private Behave.Runtime.TickForward AIFSpawnArmor;
	private Behave.Runtime.TickForward ATFSpawnArmor;
	private Behave.Runtime.ResetForward ARFSpawnArmor;
	private Behave.Runtime.TickForward AIFSpawnManualMobs;
	private Behave.Runtime.TickForward ATFSpawnManualMobs;
	private Behave.Runtime.ResetForward ARFSpawnManualMobs;
	private Behave.Runtime.TickForward AIFSpawnManualMobs2;
	private Behave.Runtime.TickForward ATFSpawnManualMobs2;
	private Behave.Runtime.ResetForward ARFSpawnManualMobs2;
	private Behave.Runtime.TickForward AIFSplode;
	private Behave.Runtime.TickForward ATFSplode;
	private Behave.Runtime.ResetForward ARFSplode;
	private Behave.Runtime.TickForward AIFStartParticles;
	private Behave.Runtime.TickForward ATFStartParticles;
	private Behave.Runtime.ResetForward ARFStartParticles;
	private Behave.Runtime.TickForward AIFStartShooting;
	private Behave.Runtime.TickForward ATFStartShooting;
	private Behave.Runtime.ResetForward ARFStartShooting;
	private Behave.Runtime.TickForward AIFStopParticles;
	private Behave.Runtime.TickForward ATFStopParticles;
	private Behave.Runtime.ResetForward ARFStopParticles;
	/// <summary>
	/// Success is the action of the three fallback leaves Tick45, Tick75 and Tick78, and each of
	/// them is the last alternative of its selector.
	/// </summary>
	private Behave.Runtime.TickForward AIFSuccess;
	private Behave.Runtime.TickForward ATFSuccess;
	private Behave.Runtime.ResetForward ARFSuccess;
	private Behave.Runtime.TickForward AIFSwarmDead;
	private Behave.Runtime.TickForward ATFSwarmDead;
	private Behave.Runtime.ResetForward ARFSwarmDead;
	/// <summary>
	/// ToggleShields is dispatched with 1 by Tick21 in the first phase branch and with 0 by Tick38
	/// in the Tick40 sequence.
	/// </summary>
	private Behave.Runtime.TickForward AIFToggleShields;
	private Behave.Runtime.TickForward ATFToggleShields;
	private Behave.Runtime.ResetForward ARFToggleShields;
	private Behave.Runtime.TickForward AIFToggleSounds;
	private Behave.Runtime.TickForward ATFToggleSounds;
	private Behave.Runtime.ResetForward ARFToggleSounds;
	private Behave.Runtime.TickForward AIFWait;
	private Behave.Runtime.TickForward ATFWait;
	private Behave.Runtime.ResetForward ARFWait;
	/// <summary>
	/// rstN is set whenever node N is entered and cleared by ResetN, so a reset only reaches nodes
	/// entered since their last reset, and a second ResetN call does nothing. Every node also
	/// resets itself when it finishes with Success or Failure, so the only nodes still flagged at
	/// any moment are those left Running and their running ancestors.
	/// </summary>
	private bool  rst0;
	private bool  rst1;
	private bool  rst2;
	private bool  rst3;
	/// <summary>
	/// An idxN field exists only for sequence and selector nodes. It holds the child index to
	/// resume at on the next frame, and ResetN sets it back to 0. idx4 indexes Tick1, Tick2 and
	/// Tick3 in that order.
	/// </summary>
	private int   idx4;
	private bool  rst4;
	private bool  rst5;
	private bool  rst6;
	private bool  rst7;
	private bool  rst8;
	private bool  rst9;
	private bool  rst10;
	private bool  rst11;
	private bool  rst12;
	private bool  rst13;
	private bool  rst14;
	private bool  rst15;
	private bool  rst16;
	private bool  rst17;
	private bool  rst18;
	private bool  rst19;
	private bool  rst20;
	private bool  rst21;
	private bool  rst22;
	private int   idx23;
	private bool  rst23;
	private bool  rst24;
	private bool  rst25;
	private bool  rst26;
	private bool  rst27;
	private bool  rst28;
	private bool  rst29;
	private bool  rst30;
	private bool  rst31;
	private int   idx32;
	private bool  rst32;
	private bool  rst33;
	private bool  rst34;
	private bool  rst35;
	private bool  rst36;
	private bool  rst37;
	private bool  rst38;
	private bool  rst39;
	private int   idx40;
	private bool  rst40;
	private bool  rst41;
	private bool  rst42;
	private bool  rst43;
	private int   idx44;
	private bool  rst44;
	private bool  rst45;
	private int   idx46;
	private bool  rst46;
	private int   idx47;
	private bool  rst47;
	private bool  rst48;
	private bool  rst49;
	private bool  rst50;
	private bool  rst51;
	private bool  rst52;
	private bool  rst53;
	private bool  rst54;
	private bool  rst55;
	private bool  rst56;
	private bool  rst57;
	private bool  rst58;
	private bool  rst59;
	private bool  rst60;
	private bool  rst61;
	private int   idx62;
	private bool  rst62;
	private bool  rst63;
	private bool  rst64;
	private bool  rst65;
	private bool  rst66;
	private bool  rst67;
	private bool  rst68;
	private bool  rst69;
	private int   idx70;
	private bool  rst70;
	private bool  rst71;
	private bool  rst72;
	private bool  rst73;
	private int   idx74;
	private bool  rst74;
	private bool  rst75;
	private int   idx76;
	private bool  rst76;
	private int   idx77;
	private bool  rst77;
	private bool  rst78;
	private int   idx79;
	private bool  rst79;
	private int   idx80;
	private bool  rst80;
	private int   idx81;
	private bool  rst81;
	/// <summary>
	/// This nested tree is driven by node 0 only. Tick0 rewrites seven of its parameter fields
	/// before every tick, so values set on it from anywhere else do not last past the next tick of
	/// node 0.
	/// </summary>
	private BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
	/// <summary>
	/// Each initN flag belongs to leaf N. It is true until the leaf's action returns Running, stays
	/// false while the action keeps running, and becomes true again once the action finishes or
	/// ResetN runs, so the init forward fires once per activation. Composite and subbranch nodes
	/// have no init flag.
	/// </summary>
	private bool init1 = true;
	private bool init2 = true;
	private bool init3 = true;
	private bool init5 = true;
	private bool init6 = true;
	private bool init7 = true;
	private bool init8 = true;
	private bool init9 = true;
	private bool init10 = true;
	private bool init11 = true;
	/// <summary>
	/// This nested tree is ticked only by node 12 (Tick12), which writes no parameters on it.
	/// </summary>
	private BTSL0BehaveLibraryT67 ref12 = new BTSL0BehaveLibraryT67();
	private bool init13 = true;
	private bool init14 = true;
	private bool init15 = true;
	private bool init16 = true;
	/// <summary>
	/// One instance is shared by subbranch nodes 17, 19, 28, 36, 54, 59 and 67. Each writes its own
	/// c2p0 (0.5, 1, 2, 2, 1, 5 and 1) just before ticking, and a reset from any of these nodes
	/// resets the same nested tree.
	/// </summary>
	private BTSL0BehaveLibraryT73 ref17 = new BTSL0BehaveLibraryT73();
	private bool init18 = true;
	private bool init20 = true;
	private bool init21 = true;
	private bool init22 = true;
	private bool init24 = true;
	private bool init25 = true;
	private bool init26 = true;
	private bool init27 = true;
	private bool init29 = true;
	private bool init30 = true;
	private bool init31 = true;
	private bool init33 = true;
	private bool init34 = true;
	private bool init35 = true;
	private bool init37 = true;
	private bool init38 = true;
	private bool init39 = true;
	private bool init41 = true;
	private bool init42 = true;
	private bool init43 = true;
	private bool init45 = true;
	private bool init48 = true;
	private bool init49 = true;
	private bool init50 = true;
	private bool init51 = true;
	private bool init52 = true;
	private bool init53 = true;
	private bool init55 = true;
	private bool init56 = true;
	private bool init57 = true;
	private bool init58 = true;
	private bool init60 = true;
	private bool init61 = true;
	private bool init63 = true;
	private bool init64 = true;
	private bool init65 = true;
	private bool init66 = true;
	private bool init68 = true;
	private bool init69 = true;
	private bool init71 = true;
	private bool init72 = true;
	private bool init73 = true;
	private bool init75 = true;
	private bool init78 = true;
	/// <summary>
	/// Runs only Core.Init. The collection, context, last-ticked ids and forwards keep the base
	/// Tree defaults, and Init is not called with an agent.
	/// </summary>
	internal BTSL0BehaveLibraryT31()
	{
		Core.Init();
	}

	/// <summary>
	/// Puts the tree into the same id state that Reset leaves it in (context 85, action id 188,
	/// decorator id 189). It then calls Init with the agent and, when reflectAgent is true, binds
	/// forwards found on the agent object.
	/// </summary>
	internal BTSL0BehaveLibraryT31(
		IAgent agent,
		ICollection collection,
		bool reflectAgent)
	{
		Core.Init();
		ActiveCollection = collection;
		ActiveContext = 85;
		// LastTicked and ActiveID copy LastTickedAction, so all three start at 188. That value is
		// not among the action ids in sa, and TickAgent and ResetAgent also write it back to
		// ActiveID after each dispatch.
		LastTickedAction = 188;
		LastTicked = LastTickedAction;
		ActiveID = LastTickedAction;
		LastTickedDecorator = 189;
		// -1 is below every component id, so no node counts as active before the first tick.
		ActiveComponent = -1;
		// Both flags start false, so a first Reset call runs at once instead of being deferred as
		// a request.
		TickInit = TickActive = false;
		Init(agent);
		// The agent object itself is searched for forwards. With a null agent, ReflectForwards
		// returns without binding anything and every forward slot stays null.
		if (reflectAgent)
			ReflectForwards(agent);
	}

	/// <summary>
	/// This form always reflects forwards from the agent.
	/// </summary>
	internal BTSL0BehaveLibraryT31(
		IAgent agent,
		ICollection collection)
		: this(agent, collection, true)
	{
	}

	/// <summary>
	/// These are the 41 action ids this tree answers, in ascending order. Each has a case in
	/// TickAgent, ResetAgent, SetInitForward, SetTickForward, SetResetForward and ReflectForwards,
	/// so adding or removing an action means changing all seven places together.
	/// </summary>
	private static int[] sa =
	{
		87,
		89,
		93,
		99,
		104,
		105,
		107,
		109,
		110,
		112,
		118,
		120,
		121,
		122,
		123,
		131,
		133,
		137,
		138,
		139,
		140,
		141,
		143,
		144,
		145,
		147,
		149,
		155,
		156,
		160,
		162,
		163,
		164,
		166,
		167,
		169,
		173,
		175,
		183,
		184,
		185
	};
	public override System.Type LibraryActions
	{
		get { return typeof(BLSL0BehaveLibrary.ActionType); }
	}

	public override int[] SupportedActions { get { return sa; } }

	public override float Frequency { get { return 20; } }

	public override string Name { get { return "SL0/0Mobs/031FinalReactorMob2"; } }

	public override string ToString() { return Name; }

	public override int DataSize { get { return 715; } }

	/// <summary>
	/// Records the node being entered and, for subbranch ids, the nested tree it drives. Nothing
	/// restores the previous value when a node returns, so after a frame ActiveComponent holds the
	/// id of the last node entered, not the outermost one.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch(id)
		{
		case 0:
			ActiveReferenceTree = ref0;
			break;
		case 12:
			ActiveReferenceTree = ref12;
			break;
		// Ids 17, 19, 28, 36, 54, 59 and 67 all map to the same ref17 instance. Only the c2p0
		// value each node writes tells them apart.
		case 17:
			ActiveReferenceTree = ref17;
			break;
		case 19:
			ActiveReferenceTree = ref17;
			break;
		case 28:
			ActiveReferenceTree = ref17;
			break;
		case 36:
			ActiveReferenceTree = ref17;
			break;
		case 54:
			ActiveReferenceTree = ref17;
			break;
		case 59:
			ActiveReferenceTree = ref17;
			break;
		case 67:
			ActiveReferenceTree = ref17;
			break;
		// Composite and leaf ids end up here, so ActiveReferenceTree is null whenever the node
		// entered last is not a subbranch.
		default:
			ActiveReferenceTree = null;
			break;
		}
	}

	/// <summary>
	/// Ticks one frame. It stores agent and data on this tree for the length of the call, runs the
	/// root selector from wherever its idx fields left off, and returns the root's result. Running
	/// means some node kept its place for the next frame.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// TickActive marks the frame as in progress, so a Reset triggered from inside an action
		// only records a request instead of resetting nodes while they are still on the call
		// stack.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// Resources.Time is read once here, so every node in this frame sees the same
		// LastTickTime.
		LastTickTime = Resources.Time;
		// The caller's sender is passed down instead of this tree, so every leaf dispatches
		// through the sender's TickAgent and uses the sender's forwards.
		var result = Tick81(sender);
		// These are cleared even when the root returned Running. Progress between frames is kept
		// only in the idx, init and rst fields.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// TickActive was cleared just above, so this Reset call runs at once instead of deferring
		// again.
		if(ResetRequest)
			Reset(agent, sender, data);
		return result;
	}

	/// <summary>
	/// Resets the whole tree through Reset81, which follows only flagged nodes, and then restores
	/// the id fields set by the constructor. After a finished pass this usually resets nothing but
	/// those ids.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// A call made while Tick is running only sets ResetRequest. Tick performs the reset after
		// the root has returned.
		if(TickActive)
		{
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		// The agent and data are set on this tree only for the duration of the reset walk, as Tick
		// does for a frame.
		Reset81(sender);
		ActiveData = null;
		ActiveAgent = null;
		// Restores the same 188, 189 and 85 values the agent constructor sets.
		LastTickedAction = 188;
		LastTicked = LastTickedAction;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}

	/// <summary>
	/// Dispatches one action id for a leaf. The active id and both arguments are published on this
	/// tree while the forward runs, so the forward can read them. With init true, the init forward
	/// runs first and a Failure from it skips the tick step. The tick forward's result, or
	/// sender.ActiveAgent.Tick's when no tick forward is bound, is returned.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		// Starts as Success, so with init true and no init forward bound the dispatch goes
		// straight on to the tick step.
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
		// Every case below has the same shape: an optional init forward on the first tick of an
		// activation, an early stop if it fails, and then the tick forward or the agent's own
		// Tick. Id 87 is reached only from Tick18.
		case 87:
		if(init)
		{
			if(AIFActivateGenerators != null)
				result = AIFActivateGenerators(sender);
			// Running and Success from the init forward both fall through to the tick step in the
			// same call. Only Failure ends the dispatch, and it is then returned to the leaf.
			if(result == BehaveResult.Failure)
				break;
		}
		// With no tick forward bound, the agent object itself is ticked with the sender as
		// argument, and its result goes back to the leaf.
		if(ATFActivateGenerators != null)
			result = ATFActivateGenerators(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		case 89:
		if(init)
		{
			if(AIFAnimateDead != null)
				result = AIFAnimateDead(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFAnimateDead != null)
			result = ATFAnimateDead(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		case 93:
		if(init)
		{
			if(AIFCleanUpDead != null)
				result = AIFCleanUpDead(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFCleanUpDead != null)
			result = ATFCleanUpDead(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		case 99:
		if(init)
		{
			if(AIFDeadManualMobs != null)
				result = AIFDeadManualMobs(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFDeadManualMobs != null)
			result = ATFDeadManualMobs(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 104 is reached only from Tick58, the only leaf that passes its number in the float
		// (30) and a digit string ("1") as the string argument.
		case 104:
		if(init)
		{
			if(AIFDropMobUp != null)
				result = AIFDropMobUp(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFDropMobUp != null)
			result = ATFDropMobUp(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		case 105:
		if(init)
		{
			if(AIFEnginePause != null)
				result = AIFEnginePause(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFEnginePause != null)
			result = ATFEnginePause(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 107 serves the inverted leaves Tick14, Tick49 and Tick64, so a Success returned from
		// here becomes Failure in the node that called it.
		case 107:
		if(init)
		{
			if(AIFFieldFloatLessThan != null)
				result = AIFFieldFloatLessThan(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFFieldFloatLessThan != null)
			result = ATFFieldFloatLessThan(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 109 is dispatched only by Tick3, the last step of the one-off Tick4 sequence.
		case 109:
		if(init)
		{
			if(AIFGatherGenerators != null)
				result = AIFGatherGenerators(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFGatherGenerators != null)
			result = ATFGatherGenerators(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 110 is dispatched only by Tick30, which runs in the frame after Tick29 because Tick32
		// pauses between them.
		case 110:
		if(init)
		{
			if(AIFGatherSwarm != null)
				result = AIFGatherSwarm(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFGatherSwarm != null)
			result = ATFGatherSwarm(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 112 is dispatched only by Tick33, the entry check of the Tick40 sequence.
		case 112:
		if(init)
		{
			if(AIFGeneratorsDead != null)
				result = AIFGeneratorsDead(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFGeneratorsDead != null)
			result = ATFGeneratorsDead(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 118 is dispatched only by Tick6, right after Tick5 dispatched id 120 with the same
		// field name.
		case 118:
		if(init)
		{
			if(AIFIncreaseFieldFloatBy != null)
				result = AIFIncreaseFieldFloatBy(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFIncreaseFieldFloatBy != null)
			result = ATFIncreaseFieldFloatBy(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 120 is dispatched twice per pass of Tick80: by Tick5 with rollSpeed and 280, and by
		// Tick8 with health and 1.
		case 120:
		if(init)
		{
			if(AIFInverseNormalizeHealthToField != null)
				result = AIFInverseNormalizeHealthToField(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFInverseNormalizeHealthToField != null)
			result = ATFInverseNormalizeHealthToField(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 121 is dispatched by four leaves, which pass 1 and 0 in pairs within the Tick23 and
		// Tick40 branches and within the Tick62 branch.
		case 121:
		if(init)
		{
			if(AIFInvincible != null)
				result = AIFInvincible(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFInvincible != null)
			result = ATFInvincible(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		case 122:
		if(init)
		{
			if(AIFIsDead != null)
				result = AIFIsDead(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFIsDead != null)
			result = ATFIsDead(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 123 is reached from the nine IsFieldBool leaves. The string carries the field name
		// and the float carries 0 or 1.
		case 123:
		if(init)
		{
			if(AIFIsFieldBool != null)
				result = AIFIsFieldBool(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFIsFieldBool != null)
			result = ATFIsFieldBool(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 131 is reached from seven leaves, each passing an empty string and either 0.5 or
		// -0.5.
		case 131:
		if(init)
		{
			if(AIFPersistShake != null)
				result = AIFPersistShake(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFPersistShake != null)
			result = ATFPersistShake(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		case 133:
		if(init)
		{
			if(AIFPlayMobSound != null)
				result = AIFPlayMobSound(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFPlayMobSound != null)
			result = ATFPlayMobSound(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 137 is dispatched only by Tick53, after which the Tick62 sequence pauses for a frame.
		case 137:
		if(init)
		{
			if(AIFPortalManualMobs != null)
				result = AIFPortalManualMobs(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFPortalManualMobs != null)
			result = ATFPortalManualMobs(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 138 is dispatched only by Tick27, after which the Tick32 sequence pauses for a frame.
		case 138:
		if(init)
		{
			if(AIFPortalManualMobs2 != null)
				result = AIFPortalManualMobs2(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFPortalManualMobs2 != null)
			result = ATFPortalManualMobs2(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		case 139:
		if(init)
		{
			if(AIFPreFire != null)
				result = AIFPreFire(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFPreFire != null)
			result = ATFPreFire(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 140 is reached from the seven PutFieldBool leaves, with the same field names and 0 or
		// 1 convention as id 123.
		case 140:
		if(init)
		{
			if(AIFPutFieldBool != null)
				result = AIFPutFieldBool(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFPutFieldBool != null)
			result = ATFPutFieldBool(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		case 141:
		if(init)
		{
			if(AIFPutFieldFloat != null)
				result = AIFPutFieldFloat(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFPutFieldFloat != null)
			result = ATFPutFieldFloat(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 143 is dispatched only by Tick72, the first step of the Tick74 sequence, with 0.4 and
		// a field name string.
		case 143:
		if(init)
		{
			if(AIFRandomWait != null)
				result = AIFRandomWait(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFRandomWait != null)
			result = ATFRandomWait(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 144 is dispatched only by Tick9 in the setup part of Tick80.
		case 144:
		if(init)
		{
			if(AIFReactorSound != null)
				result = AIFReactorSound(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFReactorSound != null)
			result = ATFReactorSound(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 145 is dispatched only by Tick68 in the third phase branch, Tick70.
		case 145:
		if(init)
		{
			if(AIFReleaseArmor != null)
				result = AIFReleaseArmor(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFReleaseArmor != null)
			result = ATFReleaseArmor(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 147 is dispatched only by Tick7, the third setup step of Tick80.
		case 147:
		if(init)
		{
			if(AIFRollHull != null)
				result = AIFRollHull(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFRollHull != null)
			result = ATFRollHull(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 149 is dispatched only by Tick11. After that leaf succeeds, Tick80 returns Running
		// and waits a frame before Tick12.
		case 149:
		if(init)
		{
			if(AIFRotateGunToTarget != null)
				result = AIFRotateGunToTarget(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFRotateGunToTarget != null)
			result = ATFRotateGunToTarget(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		case 155:
		if(init)
		{
			if(AIFSetAlert != null)
				result = AIFSetAlert(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFSetAlert != null)
			result = ATFSetAlert(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 156 is dispatched only by Tick10, the step just before Tick11.
		case 156:
		if(init)
		{
			if(AIFSetTargetAsPlayer != null)
				result = AIFSetTargetAsPlayer(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFSetTargetAsPlayer != null)
			result = ATFSetTargetAsPlayer(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		case 160:
		if(init)
		{
			if(AIFSpawnArmor != null)
				result = AIFSpawnArmor(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFSpawnArmor != null)
			result = ATFSpawnArmor(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 162 is dispatched only by Tick56, with 0 as its float. The Tick62 sequence pauses for
		// a frame after it.
		case 162:
		if(init)
		{
			if(AIFSpawnManualMobs != null)
				result = AIFSpawnManualMobs(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFSpawnManualMobs != null)
			result = ATFSpawnManualMobs(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 163 is dispatched only by Tick29, with 4 as its float. The Tick32 sequence pauses for
		// a frame after it.
		case 163:
		if(init)
		{
			if(AIFSpawnManualMobs2 != null)
				result = AIFSpawnManualMobs2(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFSpawnManualMobs2 != null)
			result = ATFSpawnManualMobs2(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 164 is dispatched only by Tick73, the last step of Tick74.
		case 164:
		if(init)
		{
			if(AIFSplode != null)
				result = AIFSplode(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFSplode != null)
			result = ATFSplode(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 166 is dispatched only by Tick57. Tick60 later passes the same string to id 169 in
		// the same sequence.
		case 166:
		if(init)
		{
			if(AIFStartParticles != null)
				result = AIFStartParticles(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFStartParticles != null)
			result = ATFStartParticles(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 167 is dispatched only by Tick69, the last step of the Tick70 branch.
		case 167:
		if(init)
		{
			if(AIFStartShooting != null)
				result = AIFStartShooting(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFStartShooting != null)
			result = ATFStartShooting(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 169 is dispatched only by Tick60, three steps after Tick57 in Tick62.
		case 169:
		if(init)
		{
			if(AIFStopParticles != null)
				result = AIFStopParticles(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFStopParticles != null)
			result = ATFStopParticles(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 173 is reached from the fallback leaves Tick45, Tick75 and Tick78, so whether those
		// selectors can succeed at all depends on this forward or the agent.
		case 173:
		if(init)
		{
			if(AIFSuccess != null)
				result = AIFSuccess(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFSuccess != null)
			result = ATFSuccess(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 175 is dispatched only by Tick42, with 3 as its float, in the Tick44 sequence.
		case 175:
		if(init)
		{
			if(AIFSwarmDead != null)
				result = AIFSwarmDead(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFSwarmDead != null)
			result = ATFSwarmDead(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// Id 183 is dispatched by Tick21 with 1 and by Tick38 with 0.
		case 183:
		if(init)
		{
			if(AIFToggleShields != null)
				result = AIFToggleShields(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFToggleShields != null)
			result = ATFToggleShields(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		case 184:
		if(init)
		{
			if(AIFToggleSounds != null)
				result = AIFToggleSounds(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFToggleSounds != null)
			result = ATFToggleSounds(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		case 185:
		if(init)
		{
			if(AIFWait != null)
				result = AIFWait(sender);
			if(result == BehaveResult.Failure)
				break;
		}
		if(ATFWait != null)
			result = ATFWait(sender);
		else
			result = sender.ActiveAgent.Tick(sender);
		break;
		// An id with no case is logged and returns Failure, so the calling leaf fails and its
		// parent reacts as it would to any other failure.
		default:
			Resources.LogError("Tree evaluation error: Invalid ID: " + id);
			result = BehaveResult.Failure;
			break;
		}
		// After each dispatch ActiveID goes back to 188 and both arguments are cleared, so code
		// running outside a dispatch never reads a previous leaf's parameters.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
		return result;
	}

	/// <summary>
	/// Mirrors TickAgent for resets, with no init step and no result. Each leaf calls it from its
	/// ResetN with the same id and arguments it ticked with, so the reset forward sees the
	/// activation it is ending.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		// There is no default case, so an unknown id only sets and then clears the active id and
		// arguments, and nothing is logged.
		switch(id)
		{
		// Every case runs the reset forward if one is bound, and otherwise the agent's own Reset
		// with the sender.
		case 87:
		if(ARFActivateGenerators != null)
			ARFActivateGenerators(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 89:
		if(ARFAnimateDead != null)
			ARFAnimateDead(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 93:
		if(ARFCleanUpDead != null)
			ARFCleanUpDead(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 99:
		if(ARFDeadManualMobs != null)
			ARFDeadManualMobs(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 104:
		if(ARFDropMobUp != null)
			ARFDropMobUp(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 105:
		if(ARFEnginePause != null)
			ARFEnginePause(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 107:
		if(ARFFieldFloatLessThan != null)
			ARFFieldFloatLessThan(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 109:
		if(ARFGatherGenerators != null)
			ARFGatherGenerators(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 110:
		if(ARFGatherSwarm != null)
			ARFGatherSwarm(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 112:
		if(ARFGeneratorsDead != null)
			ARFGeneratorsDead(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 118:
		if(ARFIncreaseFieldFloatBy != null)
			ARFIncreaseFieldFloatBy(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 120:
		if(ARFInverseNormalizeHealthToField != null)
			ARFInverseNormalizeHealthToField(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 121:
		if(ARFInvincible != null)
			ARFInvincible(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 122:
		if(ARFIsDead != null)
			ARFIsDead(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 123:
		if(ARFIsFieldBool != null)
			ARFIsFieldBool(sender);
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
		case 137:
		if(ARFPortalManualMobs != null)
			ARFPortalManualMobs(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 138:
		if(ARFPortalManualMobs2 != null)
			ARFPortalManualMobs2(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 139:
		if(ARFPreFire != null)
			ARFPreFire(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 140:
		if(ARFPutFieldBool != null)
			ARFPutFieldBool(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 141:
		if(ARFPutFieldFloat != null)
			ARFPutFieldFloat(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 143:
		if(ARFRandomWait != null)
			ARFRandomWait(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 144:
		if(ARFReactorSound != null)
			ARFReactorSound(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 145:
		if(ARFReleaseArmor != null)
			ARFReleaseArmor(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 147:
		if(ARFRollHull != null)
			ARFRollHull(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 149:
		if(ARFRotateGunToTarget != null)
			ARFRotateGunToTarget(sender);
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
		case 160:
		if(ARFSpawnArmor != null)
			ARFSpawnArmor(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 162:
		if(ARFSpawnManualMobs != null)
			ARFSpawnManualMobs(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 163:
		if(ARFSpawnManualMobs2 != null)
			ARFSpawnManualMobs2(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 164:
		if(ARFSplode != null)
			ARFSplode(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 166:
		if(ARFStartParticles != null)
			ARFStartParticles(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 167:
		if(ARFStartShooting != null)
			ARFStartShooting(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 169:
		if(ARFStopParticles != null)
			ARFStopParticles(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 173:
		if(ARFSuccess != null)
			ARFSuccess(sender);
		else
			sender.ActiveAgent.Reset(sender);
		break;
		case 175:
		if(ARFSwarmDead != null)
			ARFSwarmDead(sender);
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
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
	}

	/// <summary>
	/// Stores a delegate in the init slot for an id and returns true. For an id outside sa it
	/// stores nothing and returns false. Passing null empties the slot, so TickAgent then skips the
	/// init step for that id.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch(id)
		{
		case 87:
			AIFActivateGenerators = forward;
			break;
		case 89:
			AIFAnimateDead = forward;
			break;
		case 93:
			AIFCleanUpDead = forward;
			break;
		case 99:
			AIFDeadManualMobs = forward;
			break;
		case 104:
			AIFDropMobUp = forward;
			break;
		case 105:
			AIFEnginePause = forward;
			break;
		case 107:
			AIFFieldFloatLessThan = forward;
			break;
		case 109:
			AIFGatherGenerators = forward;
			break;
		case 110:
			AIFGatherSwarm = forward;
			break;
		case 112:
			AIFGeneratorsDead = forward;
			break;
		case 118:
			AIFIncreaseFieldFloatBy = forward;
			break;
		case 120:
			AIFInverseNormalizeHealthToField = forward;
			break;
		case 121:
			AIFInvincible = forward;
			break;
		case 122:
			AIFIsDead = forward;
			break;
		case 123:
			AIFIsFieldBool = forward;
			break;
		case 131:
			AIFPersistShake = forward;
			break;
		case 133:
			AIFPlayMobSound = forward;
			break;
		case 137:
			AIFPortalManualMobs = forward;
			break;
		case 138:
			AIFPortalManualMobs2 = forward;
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
		case 144:
			AIFReactorSound = forward;
			break;
		case 145:
			AIFReleaseArmor = forward;
			break;
		case 147:
			AIFRollHull = forward;
			break;
		case 149:
			AIFRotateGunToTarget = forward;
			break;
		case 155:
			AIFSetAlert = forward;
			break;
		case 156:
			AIFSetTargetAsPlayer = forward;
			break;
		case 160:
			AIFSpawnArmor = forward;
			break;
		case 162:
			AIFSpawnManualMobs = forward;
			break;
		case 163:
			AIFSpawnManualMobs2 = forward;
			break;
		case 164:
			AIFSplode = forward;
			break;
		case 166:
			AIFStartParticles = forward;
			break;
		case 167:
			AIFStartShooting = forward;
			break;
		case 169:
			AIFStopParticles = forward;
			break;
		case 173:
			AIFSuccess = forward;
			break;
		case 175:
			AIFSwarmDead = forward;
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
		// An id without a slot reports false, and nothing is stored.
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Stores a tick forward for an id. While the slot is non-null it replaces the
	/// sender.ActiveAgent.Tick fallback in TickAgent, and passing null brings that fallback back.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch(id)
		{
		case 87:
			ATFActivateGenerators = forward;
			break;
		case 89:
			ATFAnimateDead = forward;
			break;
		case 93:
			ATFCleanUpDead = forward;
			break;
		case 99:
			ATFDeadManualMobs = forward;
			break;
		case 104:
			ATFDropMobUp = forward;
			break;
		case 105:
			ATFEnginePause = forward;
			break;
		case 107:
			ATFFieldFloatLessThan = forward;
			break;
		case 109:
			ATFGatherGenerators = forward;
			break;
		case 110:
			ATFGatherSwarm = forward;
			break;
		case 112:
			ATFGeneratorsDead = forward;
			break;
		case 118:
			ATFIncreaseFieldFloatBy = forward;
			break;
		case 120:
			ATFInverseNormalizeHealthToField = forward;
			break;
		case 121:
			ATFInvincible = forward;
			break;
		case 122:
			ATFIsDead = forward;
			break;
		case 123:
			ATFIsFieldBool = forward;
			break;
		case 131:
			ATFPersistShake = forward;
			break;
		case 133:
			ATFPlayMobSound = forward;
			break;
		case 137:
			ATFPortalManualMobs = forward;
			break;
		case 138:
			ATFPortalManualMobs2 = forward;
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
		case 144:
			ATFReactorSound = forward;
			break;
		case 145:
			ATFReleaseArmor = forward;
			break;
		case 147:
			ATFRollHull = forward;
			break;
		case 149:
			ATFRotateGunToTarget = forward;
			break;
		case 155:
			ATFSetAlert = forward;
			break;
		case 156:
			ATFSetTargetAsPlayer = forward;
			break;
		case 160:
			ATFSpawnArmor = forward;
			break;
		case 162:
			ATFSpawnManualMobs = forward;
			break;
		case 163:
			ATFSpawnManualMobs2 = forward;
			break;
		case 164:
			ATFSplode = forward;
			break;
		case 166:
			ATFStartParticles = forward;
			break;
		case 167:
			ATFStartShooting = forward;
			break;
		case 169:
			ATFStopParticles = forward;
			break;
		case 173:
			ATFSuccess = forward;
			break;
		case 175:
			ATFSwarmDead = forward;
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
	/// Stores a reset forward for an id. While the slot is non-null it replaces the
	/// sender.ActiveAgent.Reset fallback in ResetAgent.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch(id)
		{
		case 87:
			ARFActivateGenerators = forward;
			break;
		case 89:
			ARFAnimateDead = forward;
			break;
		case 93:
			ARFCleanUpDead = forward;
			break;
		case 99:
			ARFDeadManualMobs = forward;
			break;
		case 104:
			ARFDropMobUp = forward;
			break;
		case 105:
			ARFEnginePause = forward;
			break;
		case 107:
			ARFFieldFloatLessThan = forward;
			break;
		case 109:
			ARFGatherGenerators = forward;
			break;
		case 110:
			ARFGatherSwarm = forward;
			break;
		case 112:
			ARFGeneratorsDead = forward;
			break;
		case 118:
			ARFIncreaseFieldFloatBy = forward;
			break;
		case 120:
			ARFInverseNormalizeHealthToField = forward;
			break;
		case 121:
			ARFInvincible = forward;
			break;
		case 122:
			ARFIsDead = forward;
			break;
		case 123:
			ARFIsFieldBool = forward;
			break;
		case 131:
			ARFPersistShake = forward;
			break;
		case 133:
			ARFPlayMobSound = forward;
			break;
		case 137:
			ARFPortalManualMobs = forward;
			break;
		case 138:
			ARFPortalManualMobs2 = forward;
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
		case 144:
			ARFReactorSound = forward;
			break;
		case 145:
			ARFReleaseArmor = forward;
			break;
		case 147:
			ARFRollHull = forward;
			break;
		case 149:
			ARFRotateGunToTarget = forward;
			break;
		case 155:
			ARFSetAlert = forward;
			break;
		case 156:
			ARFSetTargetAsPlayer = forward;
			break;
		case 160:
			ARFSpawnArmor = forward;
			break;
		case 162:
			ARFSpawnManualMobs = forward;
			break;
		case 163:
			ARFSpawnManualMobs2 = forward;
			break;
		case 164:
			ARFSplode = forward;
			break;
		case 166:
			ARFStartParticles = forward;
			break;
		case 167:
			ARFStartShooting = forward;
			break;
		case 169:
			ARFStopParticles = forward;
			break;
		case 173:
			ARFSuccess = forward;
			break;
		case 175:
			ARFSwarmDead = forward;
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
	/// Passes each of the 123 slots, three per action id, by reference to Resources.ClearDelegate
	/// together with target. It is the counterpart to ReflectForwards for the same object.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFActivateGenerators, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFActivateGenerators, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFActivateGenerators, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFAnimateDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFAnimateDead, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFAnimateDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFCleanUpDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFCleanUpDead, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFCleanUpDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFDeadManualMobs, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFDeadManualMobs, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDeadManualMobs, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFDropMobUp, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFDropMobUp, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDropMobUp, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFEnginePause, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFEnginePause, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFEnginePause, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFFieldFloatLessThan, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFFieldFloatLessThan, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFFieldFloatLessThan, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFGatherGenerators, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFGatherGenerators, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFGatherGenerators, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFGatherSwarm, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFGatherSwarm, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFGatherSwarm, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFGeneratorsDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFGeneratorsDead, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFGeneratorsDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIncreaseFieldFloatBy, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIncreaseFieldFloatBy, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIncreaseFieldFloatBy, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFInverseNormalizeHealthToField, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFInverseNormalizeHealthToField, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFInverseNormalizeHealthToField, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFInvincible, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFInvincible, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFInvincible, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsDead, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsFieldBool, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsFieldBool, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsFieldBool, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPersistShake, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPersistShake, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPersistShake, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPlayMobSound, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPlayMobSound, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPlayMobSound, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPortalManualMobs, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPortalManualMobs, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPortalManualMobs, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPortalManualMobs2, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPortalManualMobs2, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPortalManualMobs2, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPreFire, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPreFire, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPreFire, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPutFieldBool, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPutFieldBool, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPutFieldBool, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPutFieldFloat, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPutFieldFloat, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPutFieldFloat, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRandomWait, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRandomWait, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRandomWait, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFReactorSound, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFReactorSound, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFReactorSound, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFReleaseArmor, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFReleaseArmor, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFReleaseArmor, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRollHull, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRollHull, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRollHull, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRotateGunToTarget, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRotateGunToTarget, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRotateGunToTarget, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetAlert, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetAlert, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetAlert, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsPlayer, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsPlayer, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsPlayer, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSpawnArmor, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSpawnArmor, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSpawnArmor, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSpawnManualMobs, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSpawnManualMobs, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSpawnManualMobs, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSpawnManualMobs2, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSpawnManualMobs2, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSpawnManualMobs2, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSplode, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSplode, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSplode, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartParticles, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartParticles, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartParticles, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartShooting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartShooting, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartShooting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopParticles, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopParticles, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopParticles, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSuccess, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSuccess, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSuccess, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSwarmDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSwarmDead, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSwarmDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleShields, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleShields, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleShields, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleSounds, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleSounds, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleSounds, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWait, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWait, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWait, target);
	}

	/// <summary>
	/// For each of the 41 action ids, hands target, the id and a name made of the action name
	/// followed by Action to the base overload.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// A null target binds nothing and leaves every slot as it was.
		if(target == null)
			return;

		ReflectForwards(target, 87, "ActivateGeneratorsAction");
		ReflectForwards(target, 89, "AnimateDeadAction");
		ReflectForwards(target, 93, "CleanUpDeadAction");
		ReflectForwards(target, 99, "DeadManualMobsAction");
		ReflectForwards(target, 104, "DropMobUpAction");
		ReflectForwards(target, 105, "EnginePauseAction");
		ReflectForwards(target, 107, "FieldFloatLessThanAction");
		ReflectForwards(target, 109, "GatherGeneratorsAction");
		ReflectForwards(target, 110, "GatherSwarmAction");
		ReflectForwards(target, 112, "GeneratorsDeadAction");
		ReflectForwards(target, 118, "IncreaseFieldFloatByAction");
		ReflectForwards(target, 120, "InverseNormalizeHealthToFieldAction");
		ReflectForwards(target, 121, "InvincibleAction");
		ReflectForwards(target, 122, "IsDeadAction");
		ReflectForwards(target, 123, "IsFieldBoolAction");
		ReflectForwards(target, 131, "PersistShakeAction");
		ReflectForwards(target, 133, "PlayMobSoundAction");
		ReflectForwards(target, 137, "PortalManualMobsAction");
		ReflectForwards(target, 138, "PortalManualMobs2Action");
		ReflectForwards(target, 139, "PreFireAction");
		ReflectForwards(target, 140, "PutFieldBoolAction");
		ReflectForwards(target, 141, "PutFieldFloatAction");
		ReflectForwards(target, 143, "RandomWaitAction");
		ReflectForwards(target, 144, "ReactorSoundAction");
		ReflectForwards(target, 145, "ReleaseArmorAction");
		ReflectForwards(target, 147, "RollHullAction");
		ReflectForwards(target, 149, "RotateGunToTargetAction");
		ReflectForwards(target, 155, "SetAlertAction");
		ReflectForwards(target, 156, "SetTargetAsPlayerAction");
		ReflectForwards(target, 160, "SpawnArmorAction");
		ReflectForwards(target, 162, "SpawnManualMobsAction");
		ReflectForwards(target, 163, "SpawnManualMobs2Action");
		ReflectForwards(target, 164, "SplodeAction");
		ReflectForwards(target, 166, "StartParticlesAction");
		ReflectForwards(target, 167, "StartShootingAction");
		ReflectForwards(target, 169, "StopParticlesAction");
		ReflectForwards(target, 173, "SuccessAction");
		ReflectForwards(target, 175, "SwarmDeadAction");
		ReflectForwards(target, 183, "ToggleShieldsAction");
		ReflectForwards(target, 184, "ToggleSoundsAction");
		ReflectForwards(target, 185, "WaitAction");
	}

	/// <summary>
	/// First alternative of the root selector. It writes ref0's parameters and ticks ref0 with the
	/// caller's agent and data. While ref0 returns Running, later frames come straight back here; a
	/// Success ends the root pass with Success, and a Failure lets the root try Tick4 in the same
	/// frame.
	/// </summary>
	private BehaveResult Tick0(Tree sender)  // Subbranch
	{
		rst0 = true;
		SetActiveComponent(0);
		// These seven assignments repeat on every frame that node 0 is ticked, including frames
		// where ref0 is only continuing a Running child.
		ref0.c4p0 = 2000f;
		ref0.c4p1 = "2000";
		ref0.c8p0 = 3f;
		ref0.c8p1 = "waitForDead,3";
		ref0.c11p0 = 100f;
		ref0.c13p0 = 0f;
		ref0.c16p0 = 2f;
		// Only Running returns without a reset. Success and Failure both reset ref0 before the
		// selector above acts on the result.
		switch(ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset0(sender); // Child Sub-tree
			return BehaveResult.Failure;
		}
		Reset0(sender);
		return BehaveResult.Success;
	}

	/// <summary>
	/// Passes the caller's agent and data to ref0.Reset, but only if node 0 was entered since its
	/// last reset.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if(!rst0)
			return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}

	/// <summary>
	/// First step of the Tick4 sequence, reached only after ref0 fails. Its Failure makes Tick4
	/// fail, and the root selector then moves on to Tick80 within the same frame.
	/// </summary>
	private BehaveResult Tick1(Tree sender)  // TickAgent: isFieldBool 0 reactorInit
	{
		rst1 = true;
		SetActiveComponent(1);
		{
			// Dispatched through sender rather than this tree, so the forwards used are those of
			// whatever tree was passed in as sender.
			BehaveResult _result = sender.TickAgent(123, init1, sender, "reactorInit", 0);
			// Set only after the call returns, so while the action runs, LastTickedAction still
			// holds the previous leaf's id.
			sender.LastTickedAction = 123;
			sender.LastTicked = 123;
			// Running keeps init1 false, so later frames skip the init forward. Success or Failure
			// set it back to true, as Reset1 also does.
			init1 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			// Both finished results reset the leaf, which runs the reset forward for id 123 before
			// the result goes up to the sequence.
			Reset1(sender);
			return BehaveResult.Failure;
		}
		Reset1(sender);
		return BehaveResult.Success;
		}
	}

	/// <summary>
	/// Guarded by rst1, so when Reset4 calls this after Tick1 has already finished and reset
	/// itself, nothing runs twice.
	/// </summary>
	private void Reset1(Tree sender)
	{
		if(!rst1)
			return;
		// Restored so that the next activation of this leaf runs the init forward again.
		init1 = true;
		// The reset forward receives the same id, field name and float that the leaf ticked with.
		sender.ResetAgent(123, sender, "reactorInit", 0);
		rst1 = false;
	}

	/// <summary>
	/// Second step of Tick4. When Tick1 succeeds it runs in the same frame, because the chain in
	/// Tick4 re-enters the sequence when idx4 - 1 == 0.
	/// </summary>
	private BehaveResult Tick2(Tree sender)  // TickAgent: putFieldBool 1 reactorInit
	{
		rst2 = true;
		SetActiveComponent(2);
		{
			BehaveResult _result = sender.TickAgent(140, init2, sender, "reactorInit", 1);
			sender.LastTickedAction = 140;
			sender.LastTicked = 140;
			init2 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset2(sender);
			return BehaveResult.Failure;
		}
		Reset2(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset2(Tree sender)
	{
		if(!rst2)
			return;
		init2 = true;
		sender.ResetAgent(140, sender, "reactorInit", 1);
		rst2 = false;
	}

	/// <summary>
	/// Last step of Tick4. Its Success raises idx4 to 3, which resets Tick4 and returns Success to
	/// the root selector, ending the pass.
	/// </summary>
	private BehaveResult Tick3(Tree sender)  // TickAgent: gatherGenerators 100 generators
	{
		rst3 = true;
		SetActiveComponent(3);
		{
			BehaveResult _result = sender.TickAgent(109, init3, sender, "generators", 100);
			sender.LastTickedAction = 109;
			sender.LastTicked = 109;
			init3 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset3(sender);
			return BehaveResult.Failure;
		}
		Reset3(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset3(Tree sender)
	{
		if(!rst3)
			return;
		init3 = true;
		sender.ResetAgent(109, sender, "generators", 100);
		rst3 = false;
	}

	/// <summary>
	/// Three-step sequence that resumes at idx4 across frames. Trace from 0: Tick1 succeeds, idx4
	/// becomes 1 and Tick4 re-enters into case 1; Tick2 succeeds, idx4 becomes 2 and it re-enters
	/// into case 2. If Tick3 then returns Running, that is returned with idx4 still 2, so the next
	/// frame goes straight to Tick3. A Failure from any child resets idx4 to 0 and fails.
	/// </summary>
	private BehaveResult Tick4(Tree sender)  // Sequence
	{
		rst4 = true;
		SetActiveComponent(4);
		switch(idx4)
		{
		case 0:
		switch(Tick1(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset4(sender);
			return BehaveResult.Failure;
		}
			++idx4;
			// Reaching the child count means every child succeeded, so the sequence resets and
			// reports Success.
			if(idx4 >= 3)
			{
				Reset4(sender);
				return BehaveResult.Success;
			}
			// Re-entering Tick4 runs the next child in the same frame instead of returning Running
			// and waiting for another tick.
			if(idx4 - 1 == 0)
				return Tick4(sender);
			else if(idx4 - 1 == 1)
				return Tick4(sender);
		break;
		case 1:
		switch(Tick2(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset4(sender);
			return BehaveResult.Failure;
		}
			++idx4;
			if(idx4 >= 3)
			{
				Reset4(sender);
				return BehaveResult.Success;
			}
			if(idx4 - 1 == 0)
				return Tick4(sender);
			else if(idx4 - 1 == 1)
				return Tick4(sender);
		break;
		case 2:
		switch(Tick3(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset4(sender);
			return BehaveResult.Failure;
		}
			++idx4;
			if(idx4 >= 3)
			{
				Reset4(sender);
				return BehaveResult.Success;
			}
			if(idx4 - 1 == 0)
				return Tick4(sender);
			else if(idx4 - 1 == 1)
				return Tick4(sender);
		break;
		// An index outside 0 to 2 is treated as a finished sequence.
		default:
			Reset4(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the children in order. Each child's rst flag decides whether its ResetAgent really
	/// runs, so only a child left Running is actually reset.
	/// </summary>
	private void Reset4(Tree sender)
	{
		if(!rst4)
			return;
		idx4 = 0;
		Reset1(sender);
		Reset2(sender);
		Reset3(sender);
		rst4 = false;
	}

	/// <summary>
	/// First step of Tick80, reached when ref0 and the Tick4 sequence both fail. It runs once per
	/// pass of that sequence, not every frame: while a later step is Running, idx80 keeps Tick80
	/// from coming back here.
	/// </summary>
	private BehaveResult Tick5(Tree sender)  // TickAgent: inverseNormalizeHealthToField 280 rollSpeed
	{
		rst5 = true;
		SetActiveComponent(5);
		{
			BehaveResult _result = sender.TickAgent(120, init5, sender, "rollSpeed", 280);
			sender.LastTickedAction = 120;
			sender.LastTicked = 120;
			init5 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset5(sender);
			return BehaveResult.Failure;
		}
		Reset5(sender);
		return BehaveResult.Success;
		}
	}

	/// <summary>
	/// Called from Reset80 as well as from Tick5 itself. The guard makes the second call a no-op
	/// once the leaf has finished.
	/// </summary>
	private void Reset5(Tree sender)
	{
		if(!rst5)
			return;
		init5 = true;
		sender.ResetAgent(120, sender, "rollSpeed", 280);
		rst5 = false;
	}

	/// <summary>
	/// Second step of Tick80. It passes the same field name that Tick5 just passed to id 120, and
	/// runs in the same frame as Tick5 when Tick5 finishes.
	/// </summary>
	private BehaveResult Tick6(Tree sender)  // TickAgent: increaseFieldFloatBy 20 rollSpeed
	{
		rst6 = true;
		SetActiveComponent(6);
		{
			BehaveResult _result = sender.TickAgent(118, init6, sender, "rollSpeed", 20);
			sender.LastTickedAction = 118;
			sender.LastTicked = 118;
			init6 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset6(sender);
			return BehaveResult.Failure;
		}
		Reset6(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset6(Tree sender)
	{
		if(!rst6)
			return;
		init6 = true;
		sender.ResetAgent(118, sender, "rollSpeed", 20);
		rst6 = false;
	}

	/// <summary>
	/// Third step, and the third leaf in a row to pass rollSpeed as its string. A Failure here
	/// resets Tick5 to Tick7 through Reset80 and fails Tick80.
	/// </summary>
	private BehaveResult Tick7(Tree sender)  // TickAgent: rollHull 1 rollSpeed
	{
		rst7 = true;
		SetActiveComponent(7);
		{
			BehaveResult _result = sender.TickAgent(147, init7, sender, "rollSpeed", 1);
			sender.LastTickedAction = 147;
			sender.LastTicked = 147;
			init7 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset7(sender);
			return BehaveResult.Failure;
		}
		Reset7(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset7(Tree sender)
	{
		if(!rst7)
			return;
		init7 = true;
		sender.ResetAgent(147, sender, "rollSpeed", 1);
		rst7 = false;
	}

	/// <summary>
	/// Fourth step. It is the only leaf that passes health to id 120, which Tick5 called with
	/// rollSpeed.
	/// </summary>
	private BehaveResult Tick8(Tree sender)  // TickAgent: inverseNormalizeHealthToField 1 health
	{
		rst8 = true;
		SetActiveComponent(8);
		{
			BehaveResult _result = sender.TickAgent(120, init8, sender, "health", 1);
			sender.LastTickedAction = 120;
			sender.LastTicked = 120;
			init8 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset8(sender);
			return BehaveResult.Failure;
		}
		Reset8(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset8(Tree sender)
	{
		if(!rst8)
			return;
		init8 = true;
		sender.ResetAgent(120, sender, "health", 1);
		rst8 = false;
	}

	/// <summary>
	/// Fifth step. Like every step of Tick80, its Failure fails the root selector's last
	/// alternative, so the root returns Failure for the frame.
	/// </summary>
	private BehaveResult Tick9(Tree sender)  // TickAgent: reactorSound 300 rollSpeed
	{
		rst9 = true;
		SetActiveComponent(9);
		{
			BehaveResult _result = sender.TickAgent(144, init9, sender, "rollSpeed", 300);
			sender.LastTickedAction = 144;
			sender.LastTicked = 144;
			init9 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset9(sender);
			return BehaveResult.Failure;
		}
		Reset9(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset9(Tree sender)
	{
		if(!rst9)
			return;
		init9 = true;
		sender.ResetAgent(144, sender, "rollSpeed", 300);
		rst9 = false;
	}

	/// <summary>
	/// Sixth step. It runs in the same frame as Tick9 when Tick9 finishes, because idx80 - 1 == 4
	/// is in the chain.
	/// </summary>
	private BehaveResult Tick10(Tree sender)  // TickAgent: setTargetAsPlayer 0 player
	{
		rst10 = true;
		SetActiveComponent(10);
		{
			BehaveResult _result = sender.TickAgent(156, init10, sender, "player", 0);
			sender.LastTickedAction = 156;
			sender.LastTicked = 156;
			init10 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset10(sender);
			return BehaveResult.Failure;
		}
		Reset10(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset10(Tree sender)
	{
		if(!rst10)
			return;
		init10 = true;
		sender.ResetAgent(156, sender, "player", 0);
		rst10 = false;
	}

	/// <summary>
	/// Seventh step, and the one step of Tick80 after which the sequence does not carry on in the
	/// same frame. After it succeeds idx80 becomes 7; since 6 is missing from the chain, Tick80
	/// returns Running and Tick12 starts on the next frame.
	/// </summary>
	private BehaveResult Tick11(Tree sender)  // TickAgent: rotateGunToTarget 3 player,0
	{
		rst11 = true;
		SetActiveComponent(11);
		{
			BehaveResult _result = sender.TickAgent(149, init11, sender, "player,0", 3);
			sender.LastTickedAction = 149;
			sender.LastTicked = 149;
			init11 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset11(sender);
			return BehaveResult.Failure;
		}
		Reset11(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset11(Tree sender)
	{
		if(!rst11)
			return;
		init11 = true;
		sender.ResetAgent(149, sender, "player,0", 3);
		rst11 = false;
	}

	/// <summary>
	/// Eighth step. It ticks ref12 with no parameters, and its Success re-enters Tick80 into the
	/// phase selector Tick79 in the same frame.
	/// </summary>
	private BehaveResult Tick12(Tree sender)  // Subbranch
	{
		rst12 = true;
		SetActiveComponent(12);
		switch(ref12.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset12(sender);
			return BehaveResult.Failure;
		}
		Reset12(sender);
		return BehaveResult.Success;
	}

	/// <summary>
	/// Resets ref12 with the caller's agent and data, only if node 12 was entered since its last
	/// reset.
	/// </summary>
	private void Reset12(Tree sender)
	{
		if(!rst12)
			return;
		ref12.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst12 = false;
	}

	/// <summary>
	/// Entry check of Tick23, the first alternative of selector Tick79. Its Failure fails Tick23,
	/// and Tick79 tries Tick47 in the same frame.
	/// </summary>
	private BehaveResult Tick13(Tree sender)  // TickAgent: isFieldBool 0 phaseOne
	{
		rst13 = true;
		SetActiveComponent(13);
		{
			BehaveResult _result = sender.TickAgent(123, init13, sender, "phaseOne", 0);
			sender.LastTickedAction = 123;
			sender.LastTicked = 123;
			init13 = _result!=BehaveResult.Running;
			switch(_result)
			{
			case BehaveResult.Running:
				return BehaveResult.Running;
			case BehaveResult.Failure:
				Reset13(sender);
				return BehaveResult.Failure;
			}
			Reset13(sender);
			return BehaveResult.Success;
		}
	}

	private void Reset13(Tree sender)
	{
		if(!rst13)
			return;
		init13 = true;
		sender.ResetAgent(123, sender, "phaseOne", 0);
		rst13 = false;
	}

	/// <summary>
	/// Inverter. Running passes through, the action's Success becomes Failure, and its Failure
	/// becomes Success, and the leaf resets either way. Example: if id 107 succeeds for health with
	/// 0.01, Tick23 fails here at index 1 and Tick79 moves on.
	/// </summary>
	private BehaveResult Tick14(Tree sender)  // Inverter: fieldFloatLessThan 0.01 health
	{
		rst14 = true;
		SetActiveComponent(14);
		{
			BehaveResult _result = sender.TickAgent(107, init14, sender, "health", 0.01f);
			sender.LastTickedAction = 107;
			sender.LastTicked = 107;
			init14 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		// Success and Failure are swapped compared with the plain leaves, but the reset still
		// happens on both.
		case BehaveResult.Success:
			Reset14(sender);
			return BehaveResult.Failure;
		}
		// A Failure from id 107 ends up here and is reported as Success.
		Reset14(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset14(Tree sender)
	{
		if(!rst14)
			return;
		init14 = true;
		sender.ResetAgent(107, sender, "health", 0.01f);
		rst14 = false;
	}

	/// <summary>
	/// Third step of Tick23, reached only when the phaseOne check passed and the inverted health
	/// check passed.
	/// </summary>
	private BehaveResult Tick15(Tree sender)  // TickAgent: putFieldBool 1 phaseOne
	{
		rst15 = true;
		SetActiveComponent(15);
		{
			BehaveResult _result = sender.TickAgent(140, init15, sender, "phaseOne", 1);
			sender.LastTickedAction = 140;
			sender.LastTicked = 140;
			init15 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset15(sender);
			return BehaveResult.Failure;
		}
		Reset15(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset15(Tree sender)
	{
		if(!rst15)
			return;
		init15 = true;
		sender.ResetAgent(140, sender, "phaseOne", 1);
		rst15 = false;
	}

	/// <summary>
	/// Fourth step of Tick23. Tick20 later passes -0.5 to the same id 131, and the two calls
	/// enclose the subbranch steps Tick17 to Tick19.
	/// </summary>
	private BehaveResult Tick16(Tree sender)  // TickAgent: persistShake 0.5 ""
	{
		rst16 = true;
		SetActiveComponent(16);
		{
			BehaveResult _result = sender.TickAgent(131, init16, sender, string.Empty, 0.5f);
			sender.LastTickedAction = 131;
			sender.LastTicked = 131;
			init16 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset16(sender);
			return BehaveResult.Failure;
		}
		Reset16(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset16(Tree sender)
	{
		if(!rst16)
			return;
		init16 = true;
		sender.ResetAgent(131, sender, string.Empty, 0.5f);
		rst16 = false;
	}

	/// <summary>
	/// Fifth step. It sets ref17's c2p0 to 0.5 just before ticking it, and the value stays on the
	/// shared instance until another subbranch node writes its own.
	/// </summary>
	private BehaveResult Tick17(Tree sender)  // Subbranch
	{
		rst17 = true;
		SetActiveComponent(17);
		ref17.c2p0 = 0.5f;
		switch(ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset17(sender);
			return BehaveResult.Failure;
		}
		Reset17(sender);
		return BehaveResult.Success;
	}

	/// <summary>
	/// Resets the shared ref17. It runs when Tick17 finishes, so Tick19 later starts ref17 from a
	/// reset state.
	/// </summary>
	private void Reset17(Tree sender)
	{
		if(!rst17)
			return;
		ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst17 = false;
	}

	/// <summary>
	/// Sixth step, between the two ref17 runs. It passes the same generators name that Tick3 passed
	/// to id 109.
	/// </summary>
	private BehaveResult Tick18(Tree sender)  // TickAgent: activateGenerators 1 generators
	{
		rst18 = true;
		SetActiveComponent(18);
		{
			BehaveResult _result = sender.TickAgent(87, init18, sender, "generators", 1);
			sender.LastTickedAction = 87;
			sender.LastTicked = 87;
			init18 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset18(sender);
			return BehaveResult.Failure;
		}
		Reset18(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset18(Tree sender)
	{
		if(!rst18)
			return;
		init18 = true;
		sender.ResetAgent(87, sender, "generators", 1);
		rst18 = false;
	}

	/// <summary>
	/// Seventh step. It ticks the same ref17 again with c2p0 set to 1; because Reset17 ran when
	/// Tick17 finished, this run starts fresh.
	/// </summary>
	private BehaveResult Tick19(Tree sender)  // Subbranch
	{
		rst19 = true;
		SetActiveComponent(19);
		ref17.c2p0 = 1f;
		switch(ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset19(sender);
			return BehaveResult.Failure;
		}
		Reset19(sender);
		return BehaveResult.Success;
	}

	private void Reset19(Tree sender)
	{
		if(!rst19)
			return;
		ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst19 = false;
	}

	/// <summary>
	/// Eighth step, the -0.5 counterpart of Tick16.
	/// </summary>
	private BehaveResult Tick20(Tree sender)  // TickAgent: persistShake -0.5 ""
	{
		rst20 = true;
		SetActiveComponent(20);
		{
			BehaveResult _result = sender.TickAgent(131, init20, sender, string.Empty, -0.5f);
			sender.LastTickedAction = 131;
			sender.LastTicked = 131;
			init20 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset20(sender);
			return BehaveResult.Failure;
		}
		Reset20(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset20(Tree sender)
	{
		if(!rst20)
			return;
		init20 = true;
		sender.ResetAgent(131, sender, string.Empty, -0.5f);
		rst20 = false;
	}

	/// <summary>
	/// Ninth step. Tick38 in the Tick40 sequence later passes 0 to the same id.
	/// </summary>
	private BehaveResult Tick21(Tree sender)  // TickAgent: toggleShields 1 ""
	{
		rst21 = true;
		SetActiveComponent(21);
		{
			BehaveResult _result = sender.TickAgent(183, init21, sender, string.Empty, 1);
			sender.LastTickedAction = 183;
			sender.LastTicked = 183;
			init21 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset21(sender);
			return BehaveResult.Failure;
		}
		Reset21(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset21(Tree sender)
	{
		if(!rst21)
			return;
		init21 = true;
		sender.ResetAgent(183, sender, string.Empty, 1);
		rst21 = false;
	}

	/// <summary>
	/// Last step. Its Success raises idx23 to 10, which resets Tick23 and ends selector Tick79 with
	/// Success for this pass.
	/// </summary>
	private BehaveResult Tick22(Tree sender)  // TickAgent: invincible 1 ""
	{
		rst22 = true;
		SetActiveComponent(22);
		{
			BehaveResult _result = sender.TickAgent(121, init22, sender, string.Empty, 1);
			sender.LastTickedAction = 121;
			sender.LastTicked = 121;
			init22 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset22(sender);
			return BehaveResult.Failure;
		}
		Reset22(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset22(Tree sender)
	{
		if(!rst22)
			return;
		init22 = true;
		sender.ResetAgent(121, sender, string.Empty, 1);
		rst22 = false;
	}

	/// <summary>
	/// Ten-step sequence. Every index from 0 to 8 is in the re-entry chain, so if each step
	/// finishes at once the whole sequence runs in a single frame; it only spreads across frames
	/// where a step returns Running.
	/// </summary>
	private BehaveResult Tick23(Tree sender)  // Sequence
	{
		rst23 = true;
		SetActiveComponent(23);
		switch(idx23)
		{
		case 0:
		switch(Tick13(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset23(sender);
			return BehaveResult.Failure;
		}
			++idx23;
			// 10 is the child count, so reaching it means Tick22 has just succeeded.
			if(idx23 >= 10)
			{
				Reset23(sender);
				return BehaveResult.Success;
			}
			// Each listed index re-enters the sequence to run the next child in the same frame.
			// The test is on idx23 - 1 because idx23 has already been increased.
			if(idx23 - 1 == 0)
				return Tick23(sender);
			else if(idx23 - 1 == 1)
				return Tick23(sender);
			else if(idx23 - 1 == 2)
				return Tick23(sender);
			else if(idx23 - 1 == 3)
				return Tick23(sender);
			else if(idx23 - 1 == 4)
				return Tick23(sender);
			else if(idx23 - 1 == 5)
				return Tick23(sender);
			else if(idx23 - 1 == 6)
				return Tick23(sender);
			else if(idx23 - 1 == 7)
				return Tick23(sender);
			else if(idx23 - 1 == 8)
				return Tick23(sender);
			else if(idx23 - 1 == 9)
				return Tick23(sender);
		break;
		case 1:
		switch(Tick14(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset23(sender);
			return BehaveResult.Failure;
		}
			++idx23;
			if(idx23 >= 10)
			{
				Reset23(sender);
				return BehaveResult.Success;
			}
			if(idx23 - 1 == 0)
				return Tick23(sender);
			else if(idx23 - 1 == 1)
				return Tick23(sender);
			else if(idx23 - 1 == 2)
				return Tick23(sender);
			else if(idx23 - 1 == 3)
				return Tick23(sender);
			else if(idx23 - 1 == 4)
				return Tick23(sender);
			else if(idx23 - 1 == 5)
				return Tick23(sender);
			else if(idx23 - 1 == 6)
				return Tick23(sender);
			else if(idx23 - 1 == 7)
				return Tick23(sender);
			else if(idx23 - 1 == 8)
				return Tick23(sender);
			else if(idx23 - 1 == 9)
				return Tick23(sender);
		break;
		case 2:
		switch(Tick15(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset23(sender);
			return BehaveResult.Failure;
		}
			++idx23;
			if(idx23 >= 10)
			{
				Reset23(sender);
				return BehaveResult.Success;
			}
			if(idx23 - 1 == 0)
				return Tick23(sender);
			else if(idx23 - 1 == 1)
				return Tick23(sender);
			else if(idx23 - 1 == 2)
				return Tick23(sender);
			else if(idx23 - 1 == 3)
				return Tick23(sender);
			else if(idx23 - 1 == 4)
				return Tick23(sender);
			else if(idx23 - 1 == 5)
				return Tick23(sender);
			else if(idx23 - 1 == 6)
				return Tick23(sender);
			else if(idx23 - 1 == 7)
				return Tick23(sender);
			else if(idx23 - 1 == 8)
				return Tick23(sender);
			else if(idx23 - 1 == 9)
				return Tick23(sender);
		break;
		case 3:
		switch(Tick16(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset23(sender);
			return BehaveResult.Failure;
		}
			++idx23;
			if(idx23 >= 10)
			{
				Reset23(sender);
				return BehaveResult.Success;
			}
			if(idx23 - 1 == 0)
				return Tick23(sender);
			else if(idx23 - 1 == 1)
				return Tick23(sender);
			else if(idx23 - 1 == 2)
				return Tick23(sender);
			else if(idx23 - 1 == 3)
				return Tick23(sender);
			else if(idx23 - 1 == 4)
				return Tick23(sender);
			else if(idx23 - 1 == 5)
				return Tick23(sender);
			else if(idx23 - 1 == 6)
				return Tick23(sender);
			else if(idx23 - 1 == 7)
				return Tick23(sender);
			else if(idx23 - 1 == 8)
				return Tick23(sender);
			else if(idx23 - 1 == 9)
				return Tick23(sender);
		break;
		case 4:
		switch(Tick17(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset23(sender);
			return BehaveResult.Failure;
		}
			++idx23;
			if(idx23 >= 10)
			{
				Reset23(sender);
				return BehaveResult.Success;
			}
			if(idx23 - 1 == 0)
				return Tick23(sender);
			else if(idx23 - 1 == 1)
				return Tick23(sender);
			else if(idx23 - 1 == 2)
				return Tick23(sender);
			else if(idx23 - 1 == 3)
				return Tick23(sender);
			else if(idx23 - 1 == 4)
				return Tick23(sender);
			else if(idx23 - 1 == 5)
				return Tick23(sender);
			else if(idx23 - 1 == 6)
				return Tick23(sender);
			else if(idx23 - 1 == 7)
				return Tick23(sender);
			else if(idx23 - 1 == 8)
				return Tick23(sender);
			else if(idx23 - 1 == 9)
				return Tick23(sender);
		break;
		case 5:
		switch(Tick18(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset23(sender);
			return BehaveResult.Failure;
		}
			++idx23;
			if(idx23 >= 10)
			{
				Reset23(sender);
				return BehaveResult.Success;
			}
			if(idx23 - 1 == 0)
				return Tick23(sender);
			else if(idx23 - 1 == 1)
				return Tick23(sender);
			else if(idx23 - 1 == 2)
				return Tick23(sender);
			else if(idx23 - 1 == 3)
				return Tick23(sender);
			else if(idx23 - 1 == 4)
				return Tick23(sender);
			else if(idx23 - 1 == 5)
				return Tick23(sender);
			else if(idx23 - 1 == 6)
				return Tick23(sender);
			else if(idx23 - 1 == 7)
				return Tick23(sender);
			else if(idx23 - 1 == 8)
				return Tick23(sender);
			else if(idx23 - 1 == 9)
				return Tick23(sender);
		break;
		case 6:
		switch(Tick19(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset23(sender);
			return BehaveResult.Failure;
		}
			++idx23;
			if(idx23 >= 10)
			{
				Reset23(sender);
				return BehaveResult.Success;
			}
			if(idx23 - 1 == 0)
				return Tick23(sender);
			else if(idx23 - 1 == 1)
				return Tick23(sender);
			else if(idx23 - 1 == 2)
				return Tick23(sender);
			else if(idx23 - 1 == 3)
				return Tick23(sender);
			else if(idx23 - 1 == 4)
				return Tick23(sender);
			else if(idx23 - 1 == 5)
				return Tick23(sender);
			else if(idx23 - 1 == 6)
				return Tick23(sender);
			else if(idx23 - 1 == 7)
				return Tick23(sender);
			else if(idx23 - 1 == 8)
				return Tick23(sender);
			else if(idx23 - 1 == 9)
				return Tick23(sender);
		break;
		case 7:
		switch(Tick20(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset23(sender);
			return BehaveResult.Failure;
		}
			++idx23;
			if(idx23 >= 10)
			{
				Reset23(sender);
				return BehaveResult.Success;
			}
			if(idx23 - 1 == 0)
				return Tick23(sender);
			else if(idx23 - 1 == 1)
				return Tick23(sender);
			else if(idx23 - 1 == 2)
				return Tick23(sender);
			else if(idx23 - 1 == 3)
				return Tick23(sender);
			else if(idx23 - 1 == 4)
				return Tick23(sender);
			else if(idx23 - 1 == 5)
				return Tick23(sender);
			else if(idx23 - 1 == 6)
				return Tick23(sender);
			else if(idx23 - 1 == 7)
				return Tick23(sender);
			else if(idx23 - 1 == 8)
				return Tick23(sender);
			else if(idx23 - 1 == 9)
				return Tick23(sender);
		break;
		case 8:
		switch(Tick21(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset23(sender);
			return BehaveResult.Failure;
		}
			++idx23;
			if(idx23 >= 10)
			{
				Reset23(sender);
				return BehaveResult.Success;
			}
			if(idx23 - 1 == 0)
				return Tick23(sender);
			else if(idx23 - 1 == 1)
				return Tick23(sender);
			else if(idx23 - 1 == 2)
				return Tick23(sender);
			else if(idx23 - 1 == 3)
				return Tick23(sender);
			else if(idx23 - 1 == 4)
				return Tick23(sender);
			else if(idx23 - 1 == 5)
				return Tick23(sender);
			else if(idx23 - 1 == 6)
				return Tick23(sender);
			else if(idx23 - 1 == 7)
				return Tick23(sender);
			else if(idx23 - 1 == 8)
				return Tick23(sender);
			else if(idx23 - 1 == 9)
				return Tick23(sender);
		break;
		case 9:
		switch(Tick22(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset23(sender);
			return BehaveResult.Failure;
		}
			++idx23;
			if(idx23 >= 10)
			{
				Reset23(sender);
				return BehaveResult.Success;
			}
			if(idx23 - 1 == 0)
				return Tick23(sender);
			else if(idx23 - 1 == 1)
				return Tick23(sender);
			else if(idx23 - 1 == 2)
				return Tick23(sender);
			else if(idx23 - 1 == 3)
				return Tick23(sender);
			else if(idx23 - 1 == 4)
				return Tick23(sender);
			else if(idx23 - 1 == 5)
				return Tick23(sender);
			else if(idx23 - 1 == 6)
				return Tick23(sender);
			else if(idx23 - 1 == 7)
				return Tick23(sender);
			else if(idx23 - 1 == 8)
				return Tick23(sender);
			else if(idx23 - 1 == 9)
				return Tick23(sender);
		break;
		// An index outside 0 to 9 is treated as a finished sequence.
		default:
			Reset23(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets all ten children in order. Only the child at idx23, if it was left Running, still has
	/// its rst flag set, so the other calls do nothing.
	/// </summary>
	private void Reset23(Tree sender)
	{
		if(!rst23)
			return;
		idx23 = 0;
		Reset13(sender);
		Reset14(sender);
		Reset15(sender);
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
	/// Entry check of Tick47, the second alternative of Tick79. It checks phaseOne with 1, the same
	/// field and value that Tick15 passed to id 140.
	/// </summary>
	private BehaveResult Tick24(Tree sender)  // TickAgent: isFieldBool 1 phaseOne
	{
		rst24 = true;
		SetActiveComponent(24);
		{
			BehaveResult _result = sender.TickAgent(123, init24, sender, "phaseOne", 1);
			sender.LastTickedAction = 123;
			sender.LastTicked = 123;
			init24 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset24(sender);
			return BehaveResult.Failure;
		}
		Reset24(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset24(Tree sender)
	{
		if(!rst24)
			return;
		init24 = true;
		sender.ResetAgent(123, sender, "phaseOne", 1);
		rst24 = false;
	}

	/// <summary>
	/// Second check of Tick47. phaseOneDone is the field that Tick34 passes to id 140 with 1.
	/// </summary>
	private BehaveResult Tick25(Tree sender)  // TickAgent: isFieldBool 0 phaseOneDone
	{
		rst25 = true;
		SetActiveComponent(25);
		{
			BehaveResult _result = sender.TickAgent(123, init25, sender, "phaseOneDone", 0);
			sender.LastTickedAction = 123;
			sender.LastTicked = 123;
			init25 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset25(sender);
			return BehaveResult.Failure;
		}
		Reset25(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset25(Tree sender)
	{
		if(!rst25)
			return;
		init25 = true;
		sender.ResetAgent(123, sender, "phaseOneDone", 0);
		rst25 = false;
	}

	/// <summary>
	/// Entry check of Tick32, the first alternative of selector Tick46. Tick31 and Tick43 pass
	/// spawnDone to id 140, with 1 and 0.
	/// </summary>
	private BehaveResult Tick26(Tree sender)  // TickAgent: isFieldBool 0 spawnDone
	{
		rst26 = true;
		SetActiveComponent(26);
		{
			BehaveResult _result = sender.TickAgent(123, init26, sender, "spawnDone", 0);
			sender.LastTickedAction = 123;
			sender.LastTicked = 123;
			init26 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset26(sender);
			return BehaveResult.Failure;
		}
		Reset26(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset26(Tree sender)
	{
		if(!rst26)
			return;
		init26 = true;
		sender.ResetAgent(123, sender, "spawnDone", 0);
		rst26 = false;
	}

	/// <summary>
	/// Second step of Tick32. After it succeeds, Tick32 does not continue in the same frame,
	/// because idx32 - 1 == 1 is missing from the chain, so Tick28 starts on the next frame.
	/// </summary>
	private BehaveResult Tick27(Tree sender)  // TickAgent: portalManualMobs2 500 Military_Final_Reactor
	{
		rst27 = true;
		SetActiveComponent(27);
		{
			BehaveResult _result = sender.TickAgent(138, init27, sender, "Military_Final_Reactor", 500);
			sender.LastTickedAction = 138;
			sender.LastTicked = 138;
			init27 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset27(sender);
			return BehaveResult.Failure;
		}
		Reset27(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset27(Tree sender)
	{
		if(!rst27)
			return;
		init27 = true;
		sender.ResetAgent(138, sender, "Military_Final_Reactor", 500);
		rst27 = false;
	}

	/// <summary>
	/// Third step. It ticks the shared ref17 with c2p0 set to 2, the same value Tick36 uses in the
	/// Tick40 sequence.
	/// </summary>
	private BehaveResult Tick28(Tree sender)  // Subbranch
	{
		rst28 = true;
		SetActiveComponent(28);
		ref17.c2p0 = 2f;
		switch(ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset28(sender);
			return BehaveResult.Failure;
		}
		Reset28(sender);
		return BehaveResult.Success;
	}

	private void Reset28(Tree sender)
	{
		if(!rst28)
			return;
		ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst28 = false;
	}

	/// <summary>
	/// Fourth step. As with Tick27, its Success makes Tick32 return Running, and Tick30 waits for
	/// the next frame.
	/// </summary>
	private BehaveResult Tick29(Tree sender)  // TickAgent: spawnManualMobs2 4 Military_Final_Reactor
	{
		rst29 = true;
		SetActiveComponent(29);
		{
			BehaveResult _result = sender.TickAgent(163, init29, sender, "Military_Final_Reactor", 4);
			sender.LastTickedAction = 163;
			sender.LastTicked = 163;
			init29 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset29(sender);
			return BehaveResult.Failure;
		}
		Reset29(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset29(Tree sender)
	{
		if(!rst29)
			return;
		init29 = true;
		sender.ResetAgent(163, sender, "Military_Final_Reactor", 4);
		rst29 = false;
	}

	/// <summary>
	/// Fifth step. It runs in the frame after Tick29 and, when it succeeds, re-enters Tick32 into
	/// Tick31 in the same frame.
	/// </summary>
	private BehaveResult Tick30(Tree sender)  // TickAgent: gatherSwarm 100 test
	{
		rst30 = true;
		SetActiveComponent(30);
		{
			BehaveResult _result = sender.TickAgent(110, init30, sender, "test", 100);
			sender.LastTickedAction = 110;
			sender.LastTicked = 110;
			init30 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset30(sender);
			return BehaveResult.Failure;
		}
		Reset30(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset30(Tree sender)
	{
		if(!rst30)
			return;
		init30 = true;
		sender.ResetAgent(110, sender, "test", 100);
		rst30 = false;
	}

	/// <summary>
	/// Last step. Its Success completes Tick32, then selector Tick46 and so the Tick47 sequence.
	/// </summary>
	private BehaveResult Tick31(Tree sender)  // TickAgent: putFieldBool 1 spawnDone
	{
		rst31 = true;
		SetActiveComponent(31);
		{
			BehaveResult _result = sender.TickAgent(140, init31, sender, "spawnDone", 1);
			sender.LastTickedAction = 140;
			sender.LastTicked = 140;
			init31 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset31(sender);
			return BehaveResult.Failure;
		}
		Reset31(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset31(Tree sender)
	{
		if(!rst31)
			return;
		init31 = true;
		sender.ResetAgent(140, sender, "spawnDone", 1);
		rst31 = false;
	}

	/// <summary>
	/// Six-step sequence whose re-entry chain lists only 0, 2, 4 and 5. Trace with every step
	/// finishing at once: Tick26 and Tick27 run, then Running; next frame Tick28 and Tick29, then
	/// Running; next frame Tick30 and Tick31, then Success. A Failure resets idx32 to 0, and Tick46
	/// tries Tick40.
	/// </summary>
	private BehaveResult Tick32(Tree sender)  // Sequence
	{
		rst32 = true;
		SetActiveComponent(32);
		switch(idx32)
		{
		case 0:
		switch(Tick26(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset32(sender);
			return BehaveResult.Failure;
		}
			++idx32;
			// 6 is the child count, so reaching it means Tick31 has just succeeded.
			if(idx32 >= 6)
			{
				Reset32(sender);
				return BehaveResult.Success;
			}
			// Indexes 1 and 3 are absent, so after Tick27 or Tick29 succeeds the switch breaks and
			// the method returns Running below.
			if(idx32 - 1 == 0)
				return Tick32(sender);
			else if(idx32 - 1 == 2)
				return Tick32(sender);
			else if(idx32 - 1 == 4)
				return Tick32(sender);
			else if(idx32 - 1 == 5)
				return Tick32(sender);
		break;
		case 1:
		switch(Tick27(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset32(sender);
			return BehaveResult.Failure;
		}
			++idx32;
			if(idx32 >= 6)
			{
				Reset32(sender);
				return BehaveResult.Success;
			}
			if(idx32 - 1 == 0)
				return Tick32(sender);
			else if(idx32 - 1 == 2)
				return Tick32(sender);
			else if(idx32 - 1 == 4)
				return Tick32(sender);
			else if(idx32 - 1 == 5)
				return Tick32(sender);
		break;
		case 2:
		switch(Tick28(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset32(sender);
			return BehaveResult.Failure;
		}
			++idx32;
			if(idx32 >= 6)
			{
				Reset32(sender);
				return BehaveResult.Success;
			}
			if(idx32 - 1 == 0)
				return Tick32(sender);
			else if(idx32 - 1 == 2)
				return Tick32(sender);
			else if(idx32 - 1 == 4)
				return Tick32(sender);
			else if(idx32 - 1 == 5)
				return Tick32(sender);
		break;
		case 3:
		switch(Tick29(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset32(sender);
			return BehaveResult.Failure;
		}
			++idx32;
			if(idx32 >= 6)
			{
				Reset32(sender);
				return BehaveResult.Success;
			}
			if(idx32 - 1 == 0)
				return Tick32(sender);
			else if(idx32 - 1 == 2)
				return Tick32(sender);
			else if(idx32 - 1 == 4)
				return Tick32(sender);
			else if(idx32 - 1 == 5)
				return Tick32(sender);
		break;
		case 4:
		switch(Tick30(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset32(sender);
			return BehaveResult.Failure;
		}
			++idx32;
			if(idx32 >= 6)
			{
				Reset32(sender);
				return BehaveResult.Success;
			}
			if(idx32 - 1 == 0)
				return Tick32(sender);
			else if(idx32 - 1 == 2)
				return Tick32(sender);
			else if(idx32 - 1 == 4)
				return Tick32(sender);
			else if(idx32 - 1 == 5)
				return Tick32(sender);
		break;
		case 5:
		switch(Tick31(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset32(sender);
			return BehaveResult.Failure;
		}
			++idx32;
			if(idx32 >= 6)
			{
				Reset32(sender);
				return BehaveResult.Success;
			}
			if(idx32 - 1 == 0)
				return Tick32(sender);
			else if(idx32 - 1 == 2)
				return Tick32(sender);
			else if(idx32 - 1 == 4)
				return Tick32(sender);
			else if(idx32 - 1 == 5)
				return Tick32(sender);
		break;
		// An index outside 0 to 5 is treated as a finished sequence.
		default:
			Reset32(sender);
			return BehaveResult.Success;
		}
		// Reached after Tick27 or Tick29 succeeds. idx32 already points at the next child, which
		// starts on the following frame.
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the six children in order. Only a child left Running actually runs its ResetAgent or
	/// resets ref17.
	/// </summary>
	private void Reset32(Tree sender)
	{
		if(!rst32)
			return;
		idx32 = 0;
		Reset26(sender);
		Reset27(sender);
		Reset28(sender);
		Reset29(sender);
		Reset30(sender);
		Reset31(sender);
		rst32 = false;
	}

	/// <summary>
	/// Entry check of Tick40, the second alternative of Tick46. It is reached in the same frame
	/// when Tick32 fails, for example at its spawnDone check.
	/// </summary>
	private BehaveResult Tick33(Tree sender)  // TickAgent: generatorsDead 0 generators
	{
		rst33 = true;
		SetActiveComponent(33);
		{
			BehaveResult _result = sender.TickAgent(112, init33, sender, "generators", 0);
			sender.LastTickedAction = 112;
			sender.LastTicked = 112;
			init33 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset33(sender);
			return BehaveResult.Failure;
		}
		Reset33(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset33(Tree sender)
	{
		if(!rst33)
			return;
		init33 = true;
		sender.ResetAgent(112, sender, "generators", 0);
		rst33 = false;
	}

	/// <summary>
	/// Second step of Tick40. It passes phaseOneDone with 1 to id 140, the field Tick25 checks with
	/// 0 before Tick47 can reach Tick46.
	/// </summary>
	private BehaveResult Tick34(Tree sender)  // TickAgent: putFieldBool 1 phaseOneDone
	{
		rst34 = true;
		SetActiveComponent(34);
		{
			BehaveResult _result = sender.TickAgent(140, init34, sender, "phaseOneDone", 1);
			sender.LastTickedAction = 140;
			sender.LastTicked = 140;
			init34 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset34(sender);
			return BehaveResult.Failure;
		}
		Reset34(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset34(Tree sender)
	{
		if(!rst34)
			return;
		init34 = true;
		sender.ResetAgent(140, sender, "phaseOneDone", 1);
		rst34 = false;
	}

	/// <summary>
	/// Third step. Tick37 passes -0.5 to the same id after the ref17 run in between.
	/// </summary>
	private BehaveResult Tick35(Tree sender)  // TickAgent: persistShake 0.5 ""
	{
		rst35 = true;
		SetActiveComponent(35);
		{
			BehaveResult _result = sender.TickAgent(131, init35, sender, string.Empty, 0.5f);
			sender.LastTickedAction = 131;
			sender.LastTicked = 131;
			init35 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset35(sender);
			return BehaveResult.Failure;
		}
		Reset35(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset35(Tree sender)
	{
		if(!rst35)
			return;
		init35 = true;
		sender.ResetAgent(131, sender, string.Empty, 0.5f);
		rst35 = false;
	}

	/// <summary>
	/// Fourth step. It ticks the shared ref17 with c2p0 set to 2, overwriting whatever value the
	/// last subbranch node left.
	/// </summary>
	private BehaveResult Tick36(Tree sender)  // Subbranch
	{
		rst36 = true;
		SetActiveComponent(36);
		ref17.c2p0 = 2f;
		switch(ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset36(sender);
			return BehaveResult.Failure;
		}
		Reset36(sender);
		return BehaveResult.Success;
	}

	private void Reset36(Tree sender)
	{
		if(!rst36)
			return;
		ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst36 = false;
	}

	/// <summary>
	/// Fifth step, the -0.5 counterpart of Tick35.
	/// </summary>
	private BehaveResult Tick37(Tree sender)  // TickAgent: persistShake -0.5 ""
	{
		rst37 = true;
		SetActiveComponent(37);
		{
			BehaveResult _result = sender.TickAgent(131, init37, sender, string.Empty, -0.5f);
			sender.LastTickedAction = 131;
			sender.LastTicked = 131;
			init37 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset37(sender);
			return BehaveResult.Failure;
		}
		Reset37(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset37(Tree sender)
	{
		if(!rst37)
			return;
		init37 = true;
		sender.ResetAgent(131, sender, string.Empty, -0.5f);
		rst37 = false;
	}

	/// <summary>
	/// Sixth step. It passes 0 to the id that Tick21 called with 1.
	/// </summary>
	private BehaveResult Tick38(Tree sender)  // TickAgent: toggleShields 0 ""
	{
		rst38 = true;
		SetActiveComponent(38);
		{
			BehaveResult _result = sender.TickAgent(183, init38, sender, string.Empty, 0);
			sender.LastTickedAction = 183;
			sender.LastTicked = 183;
			init38 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset38(sender);
			return BehaveResult.Failure;
		}
		Reset38(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset38(Tree sender)
	{
		if(!rst38)
			return;
		init38 = true;
		sender.ResetAgent(183, sender, string.Empty, 0);
		rst38 = false;
	}

	/// <summary>
	/// Last step. It passes 0 to the id that Tick22 called with 1, and its Success completes Tick40
	/// and selector Tick46.
	/// </summary>
	private BehaveResult Tick39(Tree sender)  // TickAgent: invincible 0 ""
	{
		rst39 = true;
		SetActiveComponent(39);
		{
			BehaveResult _result = sender.TickAgent(121, init39, sender, string.Empty, 0);
			sender.LastTickedAction = 121;
			sender.LastTicked = 121;
			init39 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset39(sender);
			return BehaveResult.Failure;
		}
		Reset39(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset39(Tree sender)
	{
		if(!rst39)
			return;
		init39 = true;
		sender.ResetAgent(121, sender, string.Empty, 0);
		rst39 = false;
	}

	/// <summary>
	/// Seven-step sequence. Indexes 0 to 5 are all chained, so it completes in one frame unless a
	/// step runs across frames. Its Success makes Tick46 succeed without trying Tick44 or Tick45.
	/// </summary>
	private BehaveResult Tick40(Tree sender)  // Sequence
	{
		rst40 = true;
		SetActiveComponent(40);
		switch(idx40)
		{
		case 0:
		switch(Tick33(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset40(sender);
			return BehaveResult.Failure;
		}
			++idx40;
			// 7 is the child count, so reaching it means Tick39 has just succeeded.
			if(idx40 >= 7)
			{
				Reset40(sender);
				return BehaveResult.Success;
			}
			if(idx40 - 1 == 0)
				return Tick40(sender);
			else if(idx40 - 1 == 1)
				return Tick40(sender);
			else if(idx40 - 1 == 2)
				return Tick40(sender);
			else if(idx40 - 1 == 3)
				return Tick40(sender);
			else if(idx40 - 1 == 4)
				return Tick40(sender);
			else if(idx40 - 1 == 5)
				return Tick40(sender);
			else if(idx40 - 1 == 6)
				return Tick40(sender);
		break;
		case 1:
		switch(Tick34(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset40(sender);
			return BehaveResult.Failure;
		}
			++idx40;
			if(idx40 >= 7)
			{
				Reset40(sender);
				return BehaveResult.Success;
			}
			if(idx40 - 1 == 0)
				return Tick40(sender);
			else if(idx40 - 1 == 1)
				return Tick40(sender);
			else if(idx40 - 1 == 2)
				return Tick40(sender);
			else if(idx40 - 1 == 3)
				return Tick40(sender);
			else if(idx40 - 1 == 4)
				return Tick40(sender);
			else if(idx40 - 1 == 5)
				return Tick40(sender);
			else if(idx40 - 1 == 6)
				return Tick40(sender);
		break;
		case 2:
		switch(Tick35(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset40(sender);
			return BehaveResult.Failure;
		}
			++idx40;
			if(idx40 >= 7)
			{
				Reset40(sender);
				return BehaveResult.Success;
			}
			if(idx40 - 1 == 0)
				return Tick40(sender);
			else if(idx40 - 1 == 1)
				return Tick40(sender);
			else if(idx40 - 1 == 2)
				return Tick40(sender);
			else if(idx40 - 1 == 3)
				return Tick40(sender);
			else if(idx40 - 1 == 4)
				return Tick40(sender);
			else if(idx40 - 1 == 5)
				return Tick40(sender);
			else if(idx40 - 1 == 6)
				return Tick40(sender);
		break;
		case 3:
		switch(Tick36(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset40(sender);
			return BehaveResult.Failure;
		}
			++idx40;
			if(idx40 >= 7)
			{
				Reset40(sender);
				return BehaveResult.Success;
			}
			if(idx40 - 1 == 0)
				return Tick40(sender);
			else if(idx40 - 1 == 1)
				return Tick40(sender);
			else if(idx40 - 1 == 2)
				return Tick40(sender);
			else if(idx40 - 1 == 3)
				return Tick40(sender);
			else if(idx40 - 1 == 4)
				return Tick40(sender);
			else if(idx40 - 1 == 5)
				return Tick40(sender);
			else if(idx40 - 1 == 6)
				return Tick40(sender);
		break;
		case 4:
		switch(Tick37(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset40(sender);
			return BehaveResult.Failure;
		}
			++idx40;
			if(idx40 >= 7)
			{
				Reset40(sender);
				return BehaveResult.Success;
			}
			if(idx40 - 1 == 0)
				return Tick40(sender);
			else if(idx40 - 1 == 1)
				return Tick40(sender);
			else if(idx40 - 1 == 2)
				return Tick40(sender);
			else if(idx40 - 1 == 3)
				return Tick40(sender);
			else if(idx40 - 1 == 4)
				return Tick40(sender);
			else if(idx40 - 1 == 5)
				return Tick40(sender);
			else if(idx40 - 1 == 6)
				return Tick40(sender);
		break;
		case 5:
		switch(Tick38(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset40(sender);
			return BehaveResult.Failure;
		}
			++idx40;
			if(idx40 >= 7)
			{
				Reset40(sender);
				return BehaveResult.Success;
			}
			if(idx40 - 1 == 0)
				return Tick40(sender);
			else if(idx40 - 1 == 1)
				return Tick40(sender);
			else if(idx40 - 1 == 2)
				return Tick40(sender);
			else if(idx40 - 1 == 3)
				return Tick40(sender);
			else if(idx40 - 1 == 4)
				return Tick40(sender);
			else if(idx40 - 1 == 5)
				return Tick40(sender);
			else if(idx40 - 1 == 6)
				return Tick40(sender);
		break;
		case 6:
		switch(Tick39(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset40(sender);
			return BehaveResult.Failure;
		}
			++idx40;
			if(idx40 >= 7)
			{
				Reset40(sender);
				return BehaveResult.Success;
			}
			if(idx40 - 1 == 0)
				return Tick40(sender);
			else if(idx40 - 1 == 1)
				return Tick40(sender);
			else if(idx40 - 1 == 2)
				return Tick40(sender);
			else if(idx40 - 1 == 3)
				return Tick40(sender);
			else if(idx40 - 1 == 4)
				return Tick40(sender);
			else if(idx40 - 1 == 5)
				return Tick40(sender);
			else if(idx40 - 1 == 6)
				return Tick40(sender);
		break;
		default:
			Reset40(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the seven children in order. Reset36 resets the shared ref17 only if node 36 was left
	/// Running.
	/// </summary>
	private void Reset40(Tree sender)
	{
		if(!rst40)
			return;
		idx40 = 0;
		Reset33(sender);
		Reset34(sender);
		Reset35(sender);
		Reset36(sender);
		Reset37(sender);
		Reset38(sender);
		Reset39(sender);
		rst40 = false;
	}

	/// <summary>
	/// Entry check of Tick44, the third alternative of Tick46, reached when both Tick32 and Tick40
	/// have failed.
	/// </summary>
	private BehaveResult Tick41(Tree sender)  // TickAgent: isFieldBool 1 spawnDone
	{
		rst41 = true;
		SetActiveComponent(41);
		{
			BehaveResult _result = sender.TickAgent(123, init41, sender, "spawnDone", 1);
			sender.LastTickedAction = 123;
			sender.LastTicked = 123;
			init41 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset41(sender);
			return BehaveResult.Failure;
		}
		Reset41(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset41(Tree sender)
	{
		if(!rst41)
			return;
		init41 = true;
		sender.ResetAgent(123, sender, "spawnDone", 1);
		rst41 = false;
	}

	/// <summary>
	/// Second step of Tick44. It passes 3 as its float, and its Failure sends Tick46 on to the
	/// Tick45 fallback.
	/// </summary>
	private BehaveResult Tick42(Tree sender)  // TickAgent: swarmDead 3 ""
	{
		rst42 = true;
		SetActiveComponent(42);
		{
			BehaveResult _result = sender.TickAgent(175, init42, sender, string.Empty, 3);
			sender.LastTickedAction = 175;
			sender.LastTicked = 175;
			init42 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset42(sender);
			return BehaveResult.Failure;
		}
		Reset42(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset42(Tree sender)
	{
		if(!rst42)
			return;
		init42 = true;
		sender.ResetAgent(175, sender, string.Empty, 3);
		rst42 = false;
	}

	/// <summary>
	/// Last step. It passes spawnDone with 0 to id 140, the value that Tick26 checks for at the
	/// start of Tick32.
	/// </summary>
	private BehaveResult Tick43(Tree sender)  // TickAgent: putFieldBool 0 spawnDone
	{
		rst43 = true;
		SetActiveComponent(43);
		{
			BehaveResult _result = sender.TickAgent(140, init43, sender, "spawnDone", 0);
			sender.LastTickedAction = 140;
			sender.LastTicked = 140;
			init43 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset43(sender);
			return BehaveResult.Failure;
		}
		Reset43(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset43(Tree sender)
	{
		if(!rst43)
			return;
		init43 = true;
		sender.ResetAgent(140, sender, "spawnDone", 0);
		rst43 = false;
	}

	/// <summary>
	/// Three-step sequence. Indexes 0 and 1 are chained, so a fully successful run finishes within
	/// one frame, and its Success ends selector Tick46.
	/// </summary>
	private BehaveResult Tick44(Tree sender)  // Sequence
	{
		rst44 = true;
		SetActiveComponent(44);
		switch(idx44)
		{
		case 0:
		switch(Tick41(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset44(sender);
			return BehaveResult.Failure;
		}
			++idx44;
			if(idx44 >= 3)
			{
				Reset44(sender);
				return BehaveResult.Success;
			}
			if(idx44 - 1 == 0)
				return Tick44(sender);
			else if(idx44 - 1 == 1)
				return Tick44(sender);
			else if(idx44 - 1 == 2)
				return Tick44(sender);
		break;
		case 1:
		switch(Tick42(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset44(sender);
			return BehaveResult.Failure;
		}
			++idx44;
			if(idx44 >= 3)
			{
				Reset44(sender);
				return BehaveResult.Success;
			}
			if(idx44 - 1 == 0)
				return Tick44(sender);
			else if(idx44 - 1 == 1)
				return Tick44(sender);
			else if(idx44 - 1 == 2)
				return Tick44(sender);
		break;
		case 2:
		switch(Tick43(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset44(sender);
			return BehaveResult.Failure;
		}
			++idx44;
			if(idx44 >= 3)
			{
				Reset44(sender);
				return BehaveResult.Success;
			}
			if(idx44 - 1 == 0)
				return Tick44(sender);
			else if(idx44 - 1 == 1)
				return Tick44(sender);
			else if(idx44 - 1 == 2)
				return Tick44(sender);
		break;
		default:
			Reset44(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets Tick41, Tick42 and Tick43. Only one left Running is actually reset.
	/// </summary>
	private void Reset44(Tree sender)
	{
		if(!rst44)
			return;
		idx44 = 0;
		Reset41(sender);
		Reset42(sender);
		Reset43(sender);
		rst44 = false;
	}

	/// <summary>
	/// Last alternative of Tick46. If id 173 succeeds, Tick46, and so Tick47, succeed even when the
	/// three sequences before it have failed.
	/// </summary>
	private BehaveResult Tick45(Tree sender)  // TickAgent: success 0 ""
	{
		rst45 = true;
		SetActiveComponent(45);
		{
			BehaveResult _result = sender.TickAgent(173, init45, sender, string.Empty, 0);
			sender.LastTickedAction = 173;
			sender.LastTicked = 173;
			init45 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset45(sender);
			return BehaveResult.Failure;
		}
		Reset45(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset45(Tree sender)
	{
		if(!rst45)
			return;
		init45 = true;
		sender.ResetAgent(173, sender, string.Empty, 0);
		rst45 = false;
	}

	/// <summary>
	/// Selector. A child's Success resets the selector and returns Success. A child's Failure moves
	/// idx46 on and re-enters in the same frame. Running keeps idx46, so the next frame resumes at
	/// that child without retrying the earlier ones. If all four fail, idx46 reaches 4 and the
	/// selector fails.
	/// </summary>
	private BehaveResult Tick46(Tree sender)  // Selector
	{
		rst46 = true;
		SetActiveComponent(46);
		switch(idx46)
		{
		case 0:
		switch(Tick32(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		// Success ends the selector at once; Failure is the case that falls through to the next
		// alternative.
		case BehaveResult.Success:
			Reset46(sender);
			return BehaveResult.Success;
		}
			++idx46;
			// Reaching the child count means every alternative failed, so the selector resets and
			// reports Failure.
			if(idx46 >= 4)
			{
				Reset46(sender);
				return BehaveResult.Failure;
			}
			if(idx46 - 1 == 0)
				return Tick46(sender);
			else if(idx46 - 1 == 1)
				return Tick46(sender);
			else if(idx46 - 1 == 2)
				return Tick46(sender);
			else if(idx46 - 1 == 3)
				return Tick46(sender);
		break;
		case 1:
		switch(Tick40(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset46(sender);
			return BehaveResult.Success;
		}
			++idx46;
			if(idx46 >= 4)
			{
				Reset46(sender);
				return BehaveResult.Failure;
			}
			if(idx46 - 1 == 0)
				return Tick46(sender);
			else if(idx46 - 1 == 1)
				return Tick46(sender);
			else if(idx46 - 1 == 2)
				return Tick46(sender);
			else if(idx46 - 1 == 3)
				return Tick46(sender);
		break;
		case 2:
		switch(Tick44(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset46(sender);
			return BehaveResult.Success;
		}
			++idx46;
			if(idx46 >= 4)
			{
				Reset46(sender);
				return BehaveResult.Failure;
			}
			if(idx46 - 1 == 0)
				return Tick46(sender);
			else if(idx46 - 1 == 1)
				return Tick46(sender);
			else if(idx46 - 1 == 2)
				return Tick46(sender);
			else if(idx46 - 1 == 3)
				return Tick46(sender);
		break;
		case 3:
		switch(Tick45(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset46(sender);
			return BehaveResult.Success;
		}
			++idx46;
			if(idx46 >= 4)
			{
				Reset46(sender);
				return BehaveResult.Failure;
			}
			if(idx46 - 1 == 0)
				return Tick46(sender);
			else if(idx46 - 1 == 1)
				return Tick46(sender);
			else if(idx46 - 1 == 2)
				return Tick46(sender);
			else if(idx46 - 1 == 3)
				return Tick46(sender);
		break;
		// An index outside 0 to 3 is treated as every alternative having failed.
		default:
			Reset46(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the four alternatives in order. A sequence child passes the reset on to its own
	/// children through their rst flags.
	/// </summary>
	private void Reset46(Tree sender)
	{
		if(!rst46)
			return;
		idx46 = 0;
		Reset32(sender);
		Reset40(sender);
		Reset44(sender);
		Reset45(sender);
		rst46 = false;
	}

	/// <summary>
	/// Three steps: the phaseOne check, the phaseOneDone check and then selector Tick46. A Failure
	/// at either check makes Tick79 move on to Tick62 in the same frame.
	/// </summary>
	private BehaveResult Tick47(Tree sender)  // Sequence
	{
		rst47 = true;
		SetActiveComponent(47);
		switch(idx47)
		{
		case 0:
		switch(Tick24(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset47(sender);
			return BehaveResult.Failure;
		}
			++idx47;
			if(idx47 >= 3)
			{
				Reset47(sender);
				return BehaveResult.Success;
			}
			if(idx47 - 1 == 0)
				return Tick47(sender);
			else if(idx47 - 1 == 1)
				return Tick47(sender);
			else if(idx47 - 1 == 2)
				return Tick47(sender);
		break;
		case 1:
		switch(Tick25(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset47(sender);
			return BehaveResult.Failure;
		}
			++idx47;
			if(idx47 >= 3)
			{
				Reset47(sender);
				return BehaveResult.Success;
			}
			if(idx47 - 1 == 0)
				return Tick47(sender);
			else if(idx47 - 1 == 1)
				return Tick47(sender);
			else if(idx47 - 1 == 2)
				return Tick47(sender);
		break;
		case 2:
		switch(Tick46(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset47(sender);
			return BehaveResult.Failure;
		}
			++idx47;
			if(idx47 >= 3)
			{
				Reset47(sender);
				return BehaveResult.Success;
			}
			if(idx47 - 1 == 0)
				return Tick47(sender);
			else if(idx47 - 1 == 1)
				return Tick47(sender);
			else if(idx47 - 1 == 2)
				return Tick47(sender);
		break;
		default:
			Reset47(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets Tick24, Tick25 and the selector Tick46 with everything under it that is still
	/// flagged.
	/// </summary>
	private void Reset47(Tree sender)
	{
		if(!rst47)
			return;
		idx47 = 0;
		Reset24(sender);
		Reset25(sender);
		Reset46(sender);
		rst47 = false;
	}

	/// <summary>
	/// Entry check of Tick62, the third alternative of Tick79.
	/// </summary>
	private BehaveResult Tick48(Tree sender)  // TickAgent: isFieldBool 0 phaseTwo
	{
		rst48 = true;
		SetActiveComponent(48);
		{
			BehaveResult _result = sender.TickAgent(123, init48, sender, "phaseTwo", 0);
			sender.LastTickedAction = 123;
			sender.LastTicked = 123;
			init48 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset48(sender);
			return BehaveResult.Failure;
		}
		Reset48(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset48(Tree sender)
	{
		if(!rst48)
			return;
		init48 = true;
		sender.ResetAgent(123, sender, "phaseTwo", 0);
		rst48 = false;
	}

	/// <summary>
	/// Inverter with a 0.15 threshold. Example: a Success from id 107 for health becomes Failure
	/// here, so Tick62 fails and Tick79 tries Tick70 in the same frame. A Failure from id 107
	/// becomes Success and lets the sequence go on.
	/// </summary>
	private BehaveResult Tick49(Tree sender)  // Inverter: fieldFloatLessThan 0.15 health
	{
		rst49 = true;
		SetActiveComponent(49);
		{
			BehaveResult _result = sender.TickAgent(107, init49, sender, "health", 0.15f);
			sender.LastTickedAction = 107;
			sender.LastTicked = 107;
			init49 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		// This is the swapped branch: the action's Success becomes Failure, after the leaf has
		// been reset.
		case BehaveResult.Success:
			Reset49(sender);
			return BehaveResult.Failure;
		}
		Reset49(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset49(Tree sender)
	{
		if(!rst49)
			return;
		init49 = true;
		sender.ResetAgent(107, sender, "health", 0.15f);
		rst49 = false;
	}

	/// <summary>
	/// Third step of Tick62. It passes phaseTwo with 1, the value the entry check Tick48 compares
	/// against 0.
	/// </summary>
	private BehaveResult Tick50(Tree sender)  // TickAgent: putFieldBool 1 phaseTwo
	{
		rst50 = true;
		SetActiveComponent(50);
		{
			BehaveResult _result = sender.TickAgent(140, init50, sender, "phaseTwo", 1);
			sender.LastTickedAction = 140;
			sender.LastTicked = 140;
			init50 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset50(sender);
			return BehaveResult.Failure;
		}
		Reset50(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset50(Tree sender)
	{
		if(!rst50)
			return;
		init50 = true;
		sender.ResetAgent(140, sender, "phaseTwo", 1);
		rst50 = false;
	}

	/// <summary>
	/// Fourth step. Tick55 later passes -0.5 to the same id in this sequence.
	/// </summary>
	private BehaveResult Tick51(Tree sender)  // TickAgent: persistShake 0.5 ""
	{
		rst51 = true;
		SetActiveComponent(51);
		{
			BehaveResult _result = sender.TickAgent(131, init51, sender, string.Empty, 0.5f);
			sender.LastTickedAction = 131;
			sender.LastTicked = 131;
			init51 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset51(sender);
			return BehaveResult.Failure;
		}
		Reset51(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset51(Tree sender)
	{
		if(!rst51)
			return;
		init51 = true;
		sender.ResetAgent(131, sender, string.Empty, 0.5f);
		rst51 = false;
	}

	/// <summary>
	/// Fifth step. Tick61 at the end of this sequence passes 0 to the same id.
	/// </summary>
	private BehaveResult Tick52(Tree sender)  // TickAgent: invincible 1 ""
	{
		rst52 = true;
		SetActiveComponent(52);
		{
			BehaveResult _result = sender.TickAgent(121, init52, sender, string.Empty, 1);
			sender.LastTickedAction = 121;
			sender.LastTicked = 121;
			init52 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset52(sender);
			return BehaveResult.Failure;
		}
		Reset52(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset52(Tree sender)
	{
		if(!rst52)
			return;
		init52 = true;
		sender.ResetAgent(121, sender, string.Empty, 1);
		rst52 = false;
	}

	/// <summary>
	/// Sixth step. After it succeeds, Tick62 returns Running, because idx62 - 1 == 5 is not in the
	/// chain, so Tick54 starts on the next frame.
	/// </summary>
	private BehaveResult Tick53(Tree sender)  // TickAgent: portalManualMobs 500 Military_Final_Reactor
	{
		rst53 = true;
		SetActiveComponent(53);
		{
			BehaveResult _result = sender.TickAgent(137, init53, sender, "Military_Final_Reactor", 500);
			sender.LastTickedAction = 137;
			sender.LastTicked = 137;
			init53 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset53(sender);
			return BehaveResult.Failure;
		}
		Reset53(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset53(Tree sender)
	{
		if(!rst53)
			return;
		init53 = true;
		sender.ResetAgent(137, sender, "Military_Final_Reactor", 500);
		rst53 = false;
	}

	/// <summary>
	/// Seventh step. It ticks the shared ref17 with c2p0 set to 1 as the first step of the second
	/// frame of this sequence.
	/// </summary>
	private BehaveResult Tick54(Tree sender)  // Subbranch
	{
		rst54 = true;
		SetActiveComponent(54);
		ref17.c2p0 = 1f;
		switch(ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset54(sender);
			return BehaveResult.Failure;
		}
		Reset54(sender);
		return BehaveResult.Success;
	}

	private void Reset54(Tree sender)
	{
		if(!rst54)
			return;
		ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst54 = false;
	}

	/// <summary>
	/// Eighth step, the -0.5 counterpart of Tick51.
	/// </summary>
	private BehaveResult Tick55(Tree sender)  // TickAgent: persistShake -0.5 ""
	{
		rst55 = true;
		SetActiveComponent(55);
		{
			BehaveResult _result = sender.TickAgent(131, init55, sender, string.Empty, -0.5f);
			sender.LastTickedAction = 131;
			sender.LastTicked = 131;
			init55 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset55(sender);
			return BehaveResult.Failure;
		}
		Reset55(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset55(Tree sender)
	{
		if(!rst55)
			return;
		init55 = true;
		sender.ResetAgent(131, sender, string.Empty, -0.5f);
		rst55 = false;
	}

	/// <summary>
	/// Ninth step. It is not chained either (idx62 - 1 == 8), so after it succeeds Tick57 waits for
	/// the next frame.
	/// </summary>
	private BehaveResult Tick56(Tree sender)  // TickAgent: spawnManualMobs 0 Military_Final_Reactor
	{
		rst56 = true;
		SetActiveComponent(56);
		{
			BehaveResult _result = sender.TickAgent(162, init56, sender, "Military_Final_Reactor", 0);
			sender.LastTickedAction = 162;
			sender.LastTicked = 162;
			init56 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset56(sender);
			return BehaveResult.Failure;
		}
		Reset56(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset56(Tree sender)
	{
		if(!rst56)
			return;
		init56 = true;
		sender.ResetAgent(162, sender, "Military_Final_Reactor", 0);
		rst56 = false;
	}

	/// <summary>
	/// Tenth step, the first step of the third frame of this sequence. Tick60 passes the same
	/// string to id 169.
	/// </summary>
	private BehaveResult Tick57(Tree sender)  // TickAgent: startParticles 500 EnemyPortal
	{
		rst57 = true;
		SetActiveComponent(57);
		{
			BehaveResult _result = sender.TickAgent(166, init57, sender, "EnemyPortal", 500);
			sender.LastTickedAction = 166;
			sender.LastTicked = 166;
			init57 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset57(sender);
			return BehaveResult.Failure;
		}
		Reset57(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset57(Tree sender)
	{
		if(!rst57)
			return;
		init57 = true;
		sender.ResetAgent(166, sender, "EnemyPortal", 500);
		rst57 = false;
	}

	/// <summary>
	/// Eleventh step. Unlike most leaves, it puts its number in the float (30) and the digit 1 in
	/// the string, and ResetAgent gets the same pair.
	/// </summary>
	private BehaveResult Tick58(Tree sender)  // TickAgent: dropMobUp 30 1
	{
		rst58 = true;
		SetActiveComponent(58);
		{
			BehaveResult _result = sender.TickAgent(104, init58, sender, "1", 30);
			sender.LastTickedAction = 104;
			sender.LastTicked = 104;
			init58 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset58(sender);
			return BehaveResult.Failure;
		}
		Reset58(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset58(Tree sender)
	{
		if(!rst58)
			return;
		init58 = true;
		sender.ResetAgent(104, sender, "1", 30);
		rst58 = false;
	}

	/// <summary>
	/// Twelfth step. It ticks the shared ref17 with c2p0 set to 5, the largest value any node
	/// writes to it.
	/// </summary>
	private BehaveResult Tick59(Tree sender)  // Subbranch
	{
		rst59 = true;
		SetActiveComponent(59);
		ref17.c2p0 = 5f;
		switch(ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset59(sender);
			return BehaveResult.Failure;
		}
		Reset59(sender);
		return BehaveResult.Success;
	}

	private void Reset59(Tree sender)
	{
		if(!rst59)
			return;
		ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst59 = false;
	}

	/// <summary>
	/// Thirteenth step. It passes the same string that Tick57 passed to id 166.
	/// </summary>
	private BehaveResult Tick60(Tree sender)  // TickAgent: stopParticles 0 EnemyPortal
	{
		rst60 = true;
		SetActiveComponent(60);
		{
			BehaveResult _result = sender.TickAgent(169, init60, sender, "EnemyPortal", 0);
			sender.LastTickedAction = 169;
			sender.LastTicked = 169;
			init60 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset60(sender);
			return BehaveResult.Failure;
		}
		Reset60(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset60(Tree sender)
	{
		if(!rst60)
			return;
		init60 = true;
		sender.ResetAgent(169, sender, "EnemyPortal", 0);
		rst60 = false;
	}

	/// <summary>
	/// Last step. Its Success raises idx62 to 14, which resets the sequence and ends Tick79 with
	/// Success.
	/// </summary>
	private BehaveResult Tick61(Tree sender)  // TickAgent: invincible 0 ""
	{
		rst61 = true;
		SetActiveComponent(61);
		{
			BehaveResult _result = sender.TickAgent(121, init61, sender, string.Empty, 0);
			sender.LastTickedAction = 121;
			sender.LastTicked = 121;
			init61 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset61(sender);
			return BehaveResult.Failure;
		}
		Reset61(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset61(Tree sender)
	{
		if(!rst61)
			return;
		init61 = true;
		sender.ResetAgent(121, sender, string.Empty, 0);
		rst61 = false;
	}

	/// <summary>
	/// Fourteen-step sequence. Its chain lists every index below 14 except 5 and 8, so a fully
	/// successful run takes three frames: Tick48 to Tick53, then Tick54 to Tick56, then Tick57 to
	/// Tick61. A Failure at any step resets idx62 to 0.
	/// </summary>
	private BehaveResult Tick62(Tree sender)  // Sequence
	{
		rst62 = true;
		SetActiveComponent(62);
		switch(idx62)
		{
		case 0:
		switch(Tick48(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			// 14 is the child count, so reaching it means Tick61 has just succeeded.
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			// Indexes 5 and 8 are missing, so after Tick53 or Tick56 succeeds the switch breaks
			// and the method returns Running.
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		case 1:
		switch(Tick49(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		case 2:
		switch(Tick50(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		case 3:
		switch(Tick51(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		case 4:
		switch(Tick52(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		case 5:
		switch(Tick53(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		case 6:
		switch(Tick54(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		case 7:
		switch(Tick55(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		case 8:
		switch(Tick56(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		case 9:
		switch(Tick57(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		case 10:
		switch(Tick58(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		case 11:
		switch(Tick59(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		case 12:
		switch(Tick60(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		case 13:
		switch(Tick61(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset62(sender);
			return BehaveResult.Failure;
		}
			++idx62;
			if(idx62 >= 14)
			{
				Reset62(sender);
				return BehaveResult.Success;
			}
			if(idx62 - 1 == 0)
				return Tick62(sender);
			else if(idx62 - 1 == 1)
				return Tick62(sender);
			else if(idx62 - 1 == 2)
				return Tick62(sender);
			else if(idx62 - 1 == 3)
				return Tick62(sender);
			else if(idx62 - 1 == 4)
				return Tick62(sender);
			else if(idx62 - 1 == 6)
				return Tick62(sender);
			else if(idx62 - 1 == 7)
				return Tick62(sender);
			else if(idx62 - 1 == 9)
				return Tick62(sender);
			else if(idx62 - 1 == 10)
				return Tick62(sender);
			else if(idx62 - 1 == 11)
				return Tick62(sender);
			else if(idx62 - 1 == 12)
				return Tick62(sender);
			else if(idx62 - 1 == 13)
				return Tick62(sender);
		break;
		default:
			Reset62(sender);
			return BehaveResult.Success;
		}
		// Reached after Tick53 or Tick56 succeeds. idx62 already points at the next child for the
		// following frame.
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the fourteen children in order. Only a child left Running actually resets, including
	/// the shared ref17 through Reset54 or Reset59.
	/// </summary>
	private void Reset62(Tree sender)
	{
		if(!rst62)
			return;
		idx62 = 0;
		Reset48(sender);
		Reset49(sender);
		Reset50(sender);
		Reset51(sender);
		Reset52(sender);
		Reset53(sender);
		Reset54(sender);
		Reset55(sender);
		Reset56(sender);
		Reset57(sender);
		Reset58(sender);
		Reset59(sender);
		Reset60(sender);
		Reset61(sender);
		rst62 = false;
	}

	/// <summary>
	/// Entry check of Tick70, the fourth alternative of Tick79.
	/// </summary>
	private BehaveResult Tick63(Tree sender)  // TickAgent: isFieldBool 0 phaseThree
	{
		rst63 = true;
		SetActiveComponent(63);
		{
			BehaveResult _result = sender.TickAgent(123, init63, sender, "phaseThree", 0);
			sender.LastTickedAction = 123;
			sender.LastTicked = 123;
			init63 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset63(sender);
			return BehaveResult.Failure;
		}
		Reset63(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset63(Tree sender)
	{
		if(!rst63)
			return;
		init63 = true;
		sender.ResetAgent(123, sender, "phaseThree", 0);
		rst63 = false;
	}

	/// <summary>
	/// Inverter with a 0.25 threshold. Example: a Success from id 107 for health becomes Failure,
	/// so Tick70 fails and Tick79 tries Tick77. A Failure becomes Success and the sequence
	/// continues.
	/// </summary>
	private BehaveResult Tick64(Tree sender)  // Inverter: fieldFloatLessThan 0.25 health
	{
		rst64 = true;
		SetActiveComponent(64);
		{
			BehaveResult _result = sender.TickAgent(107, init64, sender, "health", 0.25f);
			sender.LastTickedAction = 107;
			sender.LastTicked = 107;
			init64 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset64(sender);
			return BehaveResult.Failure;
		}
		Reset64(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset64(Tree sender)
	{
		if(!rst64)
			return;
		init64 = true;
		sender.ResetAgent(107, sender, "health", 0.25f);
		rst64 = false;
	}

	/// <summary>
	/// Third step of Tick70. It passes phaseThree with 1, the value that Tick71 checks for at the
	/// start of Tick77.
	/// </summary>
	private BehaveResult Tick65(Tree sender)  // TickAgent: putFieldBool 1 phaseThree
	{
		rst65 = true;
		SetActiveComponent(65);
		{
			BehaveResult _result = sender.TickAgent(140, init65, sender, "phaseThree", 1);
			sender.LastTickedAction = 140;
			sender.LastTicked = 140;
			init65 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset65(sender);
			return BehaveResult.Failure;
		}
		Reset65(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset65(Tree sender)
	{
		if(!rst65)
			return;
		init65 = true;
		sender.ResetAgent(140, sender, "phaseThree", 1);
		rst65 = false;
	}

	/// <summary>
	/// Fourth step. No -0.5 counterpart follows it in this sequence.
	/// </summary>
	private BehaveResult Tick66(Tree sender)  // TickAgent: persistShake 0.5 ""
	{
		rst66 = true;
		SetActiveComponent(66);
		{
			BehaveResult _result = sender.TickAgent(131, init66, sender, string.Empty, 0.5f);
			sender.LastTickedAction = 131;
			sender.LastTicked = 131;
			init66 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset66(sender);
			return BehaveResult.Failure;
		}
		Reset66(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset66(Tree sender)
	{
		if(!rst66)
			return;
		init66 = true;
		sender.ResetAgent(131, sender, string.Empty, 0.5f);
		rst66 = false;
	}

	/// <summary>
	/// Fifth step. It ticks the shared ref17 with c2p0 set to 1.
	/// </summary>
	private BehaveResult Tick67(Tree sender)  // Subbranch
	{
		rst67 = true;
		SetActiveComponent(67);
		ref17.c2p0 = 1f;
		switch(ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset67(sender);
			return BehaveResult.Failure;
		}
		Reset67(sender);
		return BehaveResult.Success;
	}

	private void Reset67(Tree sender)
	{
		if(!rst67)
			return;
		ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst67 = false;
	}

	/// <summary>
	/// Sixth step. It passes an empty string and 100 to id 145.
	/// </summary>
	private BehaveResult Tick68(Tree sender)  // TickAgent: releaseArmor 100 ""
	{
		rst68 = true;
		SetActiveComponent(68);
		{
			BehaveResult _result = sender.TickAgent(145, init68, sender, string.Empty, 100);
			sender.LastTickedAction = 145;
			sender.LastTicked = 145;
			init68 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset68(sender);
			return BehaveResult.Failure;
		}
		Reset68(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset68(Tree sender)
	{
		if(!rst68)
			return;
		init68 = true;
		sender.ResetAgent(145, sender, string.Empty, 100);
		rst68 = false;
	}

	/// <summary>
	/// Last step. Its Success raises idx70 to 7 and ends Tick79 with Success.
	/// </summary>
	private BehaveResult Tick69(Tree sender)  // TickAgent: startShooting 0 ""
	{
		rst69 = true;
		SetActiveComponent(69);
		{
			BehaveResult _result = sender.TickAgent(167, init69, sender, string.Empty, 0);
			sender.LastTickedAction = 167;
			sender.LastTicked = 167;
			init69 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset69(sender);
			return BehaveResult.Failure;
		}
		Reset69(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset69(Tree sender)
	{
		if(!rst69)
			return;
		init69 = true;
		sender.ResetAgent(167, sender, string.Empty, 0);
		rst69 = false;
	}

	/// <summary>
	/// Seven-step sequence. Indexes 0 to 5 are all chained, so it completes in one frame unless a
	/// step returns Running.
	/// </summary>
	private BehaveResult Tick70(Tree sender)  // Sequence
	{
		rst70 = true;
		SetActiveComponent(70);
		switch(idx70)
		{
		case 0:
		switch(Tick63(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset70(sender);
			return BehaveResult.Failure;
		}
			++idx70;
			if(idx70 >= 7)
			{
				Reset70(sender);
				return BehaveResult.Success;
			}
			if(idx70 - 1 == 0)
				return Tick70(sender);
			else if(idx70 - 1 == 1)
				return Tick70(sender);
			else if(idx70 - 1 == 2)
				return Tick70(sender);
			else if(idx70 - 1 == 3)
				return Tick70(sender);
			else if(idx70 - 1 == 4)
				return Tick70(sender);
			else if(idx70 - 1 == 5)
				return Tick70(sender);
			else if(idx70 - 1 == 6)
				return Tick70(sender);
		break;
		case 1:
		switch(Tick64(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset70(sender);
			return BehaveResult.Failure;
		}
			++idx70;
			if(idx70 >= 7)
			{
				Reset70(sender);
				return BehaveResult.Success;
			}
			if(idx70 - 1 == 0)
				return Tick70(sender);
			else if(idx70 - 1 == 1)
				return Tick70(sender);
			else if(idx70 - 1 == 2)
				return Tick70(sender);
			else if(idx70 - 1 == 3)
				return Tick70(sender);
			else if(idx70 - 1 == 4)
				return Tick70(sender);
			else if(idx70 - 1 == 5)
				return Tick70(sender);
			else if(idx70 - 1 == 6)
				return Tick70(sender);
		break;
		case 2:
		switch(Tick65(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset70(sender);
			return BehaveResult.Failure;
		}
			++idx70;
			if(idx70 >= 7)
			{
				Reset70(sender);
				return BehaveResult.Success;
			}
			if(idx70 - 1 == 0)
				return Tick70(sender);
			else if(idx70 - 1 == 1)
				return Tick70(sender);
			else if(idx70 - 1 == 2)
				return Tick70(sender);
			else if(idx70 - 1 == 3)
				return Tick70(sender);
			else if(idx70 - 1 == 4)
				return Tick70(sender);
			else if(idx70 - 1 == 5)
				return Tick70(sender);
			else if(idx70 - 1 == 6)
				return Tick70(sender);
		break;
		case 3:
		switch(Tick66(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset70(sender);
			return BehaveResult.Failure;
		}
			++idx70;
			if(idx70 >= 7)
			{
				Reset70(sender);
				return BehaveResult.Success;
			}
			if(idx70 - 1 == 0)
				return Tick70(sender);
			else if(idx70 - 1 == 1)
				return Tick70(sender);
			else if(idx70 - 1 == 2)
				return Tick70(sender);
			else if(idx70 - 1 == 3)
				return Tick70(sender);
			else if(idx70 - 1 == 4)
				return Tick70(sender);
			else if(idx70 - 1 == 5)
				return Tick70(sender);
			else if(idx70 - 1 == 6)
				return Tick70(sender);
		break;
		case 4:
		switch(Tick67(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset70(sender);
			return BehaveResult.Failure;
		}
			++idx70;
			if(idx70 >= 7)
			{
				Reset70(sender);
				return BehaveResult.Success;
			}
			if(idx70 - 1 == 0)
				return Tick70(sender);
			else if(idx70 - 1 == 1)
				return Tick70(sender);
			else if(idx70 - 1 == 2)
				return Tick70(sender);
			else if(idx70 - 1 == 3)
				return Tick70(sender);
			else if(idx70 - 1 == 4)
				return Tick70(sender);
			else if(idx70 - 1 == 5)
				return Tick70(sender);
			else if(idx70 - 1 == 6)
				return Tick70(sender);
		break;
		case 5:
		switch(Tick68(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset70(sender);
			return BehaveResult.Failure;
		}
			++idx70;
			if(idx70 >= 7)
			{
				Reset70(sender);
				return BehaveResult.Success;
			}
			if(idx70 - 1 == 0)
				return Tick70(sender);
			else if(idx70 - 1 == 1)
				return Tick70(sender);
			else if(idx70 - 1 == 2)
				return Tick70(sender);
			else if(idx70 - 1 == 3)
				return Tick70(sender);
			else if(idx70 - 1 == 4)
				return Tick70(sender);
			else if(idx70 - 1 == 5)
				return Tick70(sender);
			else if(idx70 - 1 == 6)
				return Tick70(sender);
		break;
		case 6:
		switch(Tick69(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset70(sender);
			return BehaveResult.Failure;
		}
			++idx70;
			if(idx70 >= 7)
			{
				Reset70(sender);
				return BehaveResult.Success;
			}
			if(idx70 - 1 == 0)
				return Tick70(sender);
			else if(idx70 - 1 == 1)
				return Tick70(sender);
			else if(idx70 - 1 == 2)
				return Tick70(sender);
			else if(idx70 - 1 == 3)
				return Tick70(sender);
			else if(idx70 - 1 == 4)
				return Tick70(sender);
			else if(idx70 - 1 == 5)
				return Tick70(sender);
			else if(idx70 - 1 == 6)
				return Tick70(sender);
		break;
		default:
			Reset70(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the seven children in order. Only a child left Running actually resets.
	/// </summary>
	private void Reset70(Tree sender)
	{
		if(!rst70)
			return;
		idx70 = 0;
		Reset63(sender);
		Reset64(sender);
		Reset65(sender);
		Reset66(sender);
		Reset67(sender);
		Reset68(sender);
		Reset69(sender);
		rst70 = false;
	}

	/// <summary>
	/// Entry check of Tick77, the fifth alternative of Tick79. It checks phaseThree with 1, the
	/// value Tick65 passes to id 140.
	/// </summary>
	private BehaveResult Tick71(Tree sender)  // TickAgent: isFieldBool 1 phaseThree
	{
		rst71 = true;
		SetActiveComponent(71);
		{
			BehaveResult _result = sender.TickAgent(123, init71, sender, "phaseThree", 1);
			sender.LastTickedAction = 123;
			sender.LastTicked = 123;
			init71 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset71(sender);
			return BehaveResult.Failure;
		}
		Reset71(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset71(Tree sender)
	{
		if(!rst71)
			return;
		init71 = true;
		sender.ResetAgent(123, sender, "phaseThree", 1);
		rst71 = false;
	}

	/// <summary>
	/// First step of Tick74. It passes a float of 0.4 and a field name as its string to id 143.
	/// </summary>
	private BehaveResult Tick72(Tree sender)  // TickAgent: randomWait 0.4 phaseThreeExplode
	{
		rst72 = true;
		SetActiveComponent(72);
		{
			BehaveResult _result = sender.TickAgent(143, init72, sender, "phaseThreeExplode", 0.4f);
			sender.LastTickedAction = 143;
			sender.LastTicked = 143;
			init72 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset72(sender);
			return BehaveResult.Failure;
		}
		Reset72(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset72(Tree sender)
	{
		if(!rst72)
			return;
		init72 = true;
		sender.ResetAgent(143, sender, "phaseThreeExplode", 0.4f);
		rst72 = false;
	}

	/// <summary>
	/// Second step of Tick74. Its Success raises idx74 to 2 and completes that sequence.
	/// </summary>
	private BehaveResult Tick73(Tree sender)  // TickAgent: splode 0.75 ""
	{
		rst73 = true;
		SetActiveComponent(73);
		{
			BehaveResult _result = sender.TickAgent(164, init73, sender, string.Empty, 0.75f);
			sender.LastTickedAction = 164;
			sender.LastTicked = 164;
			init73 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset73(sender);
			return BehaveResult.Failure;
		}
		Reset73(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset73(Tree sender)
	{
		if(!rst73)
			return;
		init73 = true;
		sender.ResetAgent(164, sender, string.Empty, 0.75f);
		rst73 = false;
	}

	/// <summary>
	/// Two-step sequence. Index 0 is chained, so Tick73 runs in the same frame once Tick72
	/// finishes. A Failure at either step fails it, and Tick76 falls back to Tick75.
	/// </summary>
	private BehaveResult Tick74(Tree sender)  // Sequence
	{
		rst74 = true;
		SetActiveComponent(74);
		switch(idx74)
		{
		case 0:
		switch(Tick72(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset74(sender);
			return BehaveResult.Failure;
		}
			++idx74;
			if(idx74 >= 2)
			{
				Reset74(sender);
				return BehaveResult.Success;
			}
			if(idx74 - 1 == 0)
				return Tick74(sender);
			else if(idx74 - 1 == 1)
				return Tick74(sender);
		break;
		case 1:
		switch(Tick73(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset74(sender);
			return BehaveResult.Failure;
		}
			++idx74;
			if(idx74 >= 2)
			{
				Reset74(sender);
				return BehaveResult.Success;
			}
			if(idx74 - 1 == 0)
				return Tick74(sender);
			else if(idx74 - 1 == 1)
				return Tick74(sender);
		break;
		default:
			Reset74(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets Tick72 and Tick73. Only the one left Running actually resets.
	/// </summary>
	private void Reset74(Tree sender)
	{
		if(!rst74)
			return;
		idx74 = 0;
		Reset72(sender);
		Reset73(sender);
		rst74 = false;
	}

	/// <summary>
	/// Fallback alternative of Tick76. If id 173 succeeds, Tick76 succeeds even when the Tick74
	/// sequence failed.
	/// </summary>
	private BehaveResult Tick75(Tree sender)  // TickAgent: success 0 ""
	{
		rst75 = true;
		SetActiveComponent(75);
		{
			BehaveResult _result = sender.TickAgent(173, init75, sender, string.Empty, 0);
			sender.LastTickedAction = 173;
			sender.LastTicked = 173;
			init75 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset75(sender);
			return BehaveResult.Failure;
		}
		Reset75(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset75(Tree sender)
	{
		if(!rst75)
			return;
		init75 = true;
		sender.ResetAgent(173, sender, string.Empty, 0);
		rst75 = false;
	}

	/// <summary>
	/// Two-alternative selector. It tries Tick74 and, on Failure, Tick75 in the same frame. It
	/// fails only when id 173 also fails.
	/// </summary>
	private BehaveResult Tick76(Tree sender)  // Selector
	{
		rst76 = true;
		SetActiveComponent(76);
		switch(idx76)
		{
		case 0:
		switch(Tick74(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset76(sender);
			return BehaveResult.Success;
		}
			++idx76;
			if(idx76 >= 2)
			{
				Reset76(sender);
				return BehaveResult.Failure;
			}
			if(idx76 - 1 == 0)
				return Tick76(sender);
			else if(idx76 - 1 == 1)
				return Tick76(sender);
		break;
		case 1:
		switch(Tick75(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset76(sender);
			return BehaveResult.Success;
		}
			++idx76;
			if(idx76 >= 2)
			{
				Reset76(sender);
				return BehaveResult.Failure;
			}
			if(idx76 - 1 == 0)
				return Tick76(sender);
			else if(idx76 - 1 == 1)
				return Tick76(sender);
		break;
		default:
			Reset76(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the Tick74 sequence and the Tick75 leaf.
	/// </summary>
	private void Reset76(Tree sender)
	{
		if(!rst76)
			return;
		idx76 = 0;
		Reset74(sender);
		Reset75(sender);
		rst76 = false;
	}

	/// <summary>
	/// Two steps: the phaseThree check, then selector Tick76. Its Failure at the check sends Tick79
	/// on to Tick78.
	/// </summary>
	private BehaveResult Tick77(Tree sender)  // Sequence
	{
		rst77 = true;
		SetActiveComponent(77);
		switch(idx77)
		{
		case 0:
		switch(Tick71(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset77(sender);
			return BehaveResult.Failure;
		}
			++idx77;
			if(idx77 >= 2)
			{
				Reset77(sender);
				return BehaveResult.Success;
			}
			if(idx77 - 1 == 0)
				return Tick77(sender);
			else if(idx77 - 1 == 1)
				return Tick77(sender);
		break;
		case 1:
		switch(Tick76(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset77(sender);
			return BehaveResult.Failure;
		}
			++idx77;
			if(idx77 >= 2)
			{
				Reset77(sender);
				return BehaveResult.Success;
			}
			if(idx77 - 1 == 0)
				return Tick77(sender);
			else if(idx77 - 1 == 1)
				return Tick77(sender);
		break;
		default:
			Reset77(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets Tick71 and selector Tick76 with whatever under it is still flagged.
	/// </summary>
	private void Reset77(Tree sender)
	{
		if(!rst77)
			return;
		idx77 = 0;
		Reset71(sender);
		Reset76(sender);
		rst77 = false;
	}

	/// <summary>
	/// Last alternative of Tick79. When no phase branch applies, id 173 alone decides whether
	/// Tick79, and so Tick80, succeeds.
	/// </summary>
	private BehaveResult Tick78(Tree sender)  // TickAgent: success 0 ""
	{
		rst78 = true;
		SetActiveComponent(78);
		{
			BehaveResult _result = sender.TickAgent(173, init78, sender, string.Empty, 0);
			sender.LastTickedAction = 173;
			sender.LastTicked = 173;
			init78 = _result!=BehaveResult.Running;
		switch(_result)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset78(sender);
			return BehaveResult.Failure;
		}
		Reset78(sender);
		return BehaveResult.Success;
		}
	}

	private void Reset78(Tree sender)
	{
		if(!rst78)
			return;
		init78 = true;
		sender.ResetAgent(173, sender, string.Empty, 0);
		rst78 = false;
	}

	/// <summary>
	/// Tries the phase branches in the order Tick23, Tick47, Tick62, Tick70, Tick77, then Tick78.
	/// Example: if Tick13, Tick24 and Tick48 all fail their checks, Tick70 is tried in the same
	/// frame. Once a branch returns Running, later frames resume it directly, and earlier branches
	/// are not checked again until the selector resets.
	/// </summary>
	private BehaveResult Tick79(Tree sender)  // Selector
	{
		rst79 = true;
		SetActiveComponent(79);
		switch(idx79)
		{
		case 0:
		switch(Tick23(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset79(sender);
			return BehaveResult.Success;
		}
			++idx79;
			if(idx79 >= 6)
			{
				Reset79(sender);
				return BehaveResult.Failure;
			}
			if(idx79 - 1 == 0)
				return Tick79(sender);
			else if(idx79 - 1 == 1)
				return Tick79(sender);
			else if(idx79 - 1 == 2)
				return Tick79(sender);
			else if(idx79 - 1 == 3)
				return Tick79(sender);
			else if(idx79 - 1 == 4)
				return Tick79(sender);
			else if(idx79 - 1 == 5)
				return Tick79(sender);
		break;
		case 1:
		switch(Tick47(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset79(sender);
			return BehaveResult.Success;
		}
			++idx79;
			if(idx79 >= 6)
			{
				Reset79(sender);
				return BehaveResult.Failure;
			}
			if(idx79 - 1 == 0)
				return Tick79(sender);
			else if(idx79 - 1 == 1)
				return Tick79(sender);
			else if(idx79 - 1 == 2)
				return Tick79(sender);
			else if(idx79 - 1 == 3)
				return Tick79(sender);
			else if(idx79 - 1 == 4)
				return Tick79(sender);
			else if(idx79 - 1 == 5)
				return Tick79(sender);
		break;
		case 2:
		switch(Tick62(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset79(sender);
			return BehaveResult.Success;
		}
			++idx79;
			if(idx79 >= 6)
			{
				Reset79(sender);
				return BehaveResult.Failure;
			}
			if(idx79 - 1 == 0)
				return Tick79(sender);
			else if(idx79 - 1 == 1)
				return Tick79(sender);
			else if(idx79 - 1 == 2)
				return Tick79(sender);
			else if(idx79 - 1 == 3)
				return Tick79(sender);
			else if(idx79 - 1 == 4)
				return Tick79(sender);
			else if(idx79 - 1 == 5)
				return Tick79(sender);
		break;
		case 3:
		switch(Tick70(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset79(sender);
			return BehaveResult.Success;
		}
			++idx79;
			if(idx79 >= 6)
			{
				Reset79(sender);
				return BehaveResult.Failure;
			}
			if(idx79 - 1 == 0)
				return Tick79(sender);
			else if(idx79 - 1 == 1)
				return Tick79(sender);
			else if(idx79 - 1 == 2)
				return Tick79(sender);
			else if(idx79 - 1 == 3)
				return Tick79(sender);
			else if(idx79 - 1 == 4)
				return Tick79(sender);
			else if(idx79 - 1 == 5)
				return Tick79(sender);
		break;
		case 4:
		switch(Tick77(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset79(sender);
			return BehaveResult.Success;
		}
			++idx79;
			if(idx79 >= 6)
			{
				Reset79(sender);
				return BehaveResult.Failure;
			}
			if(idx79 - 1 == 0)
				return Tick79(sender);
			else if(idx79 - 1 == 1)
				return Tick79(sender);
			else if(idx79 - 1 == 2)
				return Tick79(sender);
			else if(idx79 - 1 == 3)
				return Tick79(sender);
			else if(idx79 - 1 == 4)
				return Tick79(sender);
			else if(idx79 - 1 == 5)
				return Tick79(sender);
		break;
		case 5:
		switch(Tick78(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset79(sender);
			return BehaveResult.Success;
		}
			++idx79;
			if(idx79 >= 6)
			{
				Reset79(sender);
				return BehaveResult.Failure;
			}
			if(idx79 - 1 == 0)
				return Tick79(sender);
			else if(idx79 - 1 == 1)
				return Tick79(sender);
			else if(idx79 - 1 == 2)
				return Tick79(sender);
			else if(idx79 - 1 == 3)
				return Tick79(sender);
			else if(idx79 - 1 == 4)
				return Tick79(sender);
			else if(idx79 - 1 == 5)
				return Tick79(sender);
		break;
		default:
			Reset79(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the six alternatives in order. Each composite passes the reset down only to children
	/// still flagged.
	/// </summary>
	private void Reset79(Tree sender)
	{
		if(!rst79)
			return;
		idx79 = 0;
		Reset23(sender);
		Reset47(sender);
		Reset62(sender);
		Reset70(sender);
		Reset77(sender);
		Reset78(sender);
		rst79 = false;
	}

	/// <summary>
	/// Nine-step sequence: seven setup leaves, ref12, and then the phase selector Tick79. Its chain
	/// omits 6, so a full pass takes at least two frames: Tick5 through Tick11 in the first, then
	/// Tick12 and Tick79. It is the root's last alternative, so its Failure makes Tick81 fail.
	/// </summary>
	private BehaveResult Tick80(Tree sender)  // Sequence
	{
		rst80 = true;
		SetActiveComponent(80);
		switch(idx80)
		{
		case 0:
		switch(Tick5(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset80(sender);
			return BehaveResult.Failure;
		}
			++idx80;
			// 9 is the child count, so reaching it means Tick79 has just succeeded.
			if(idx80 >= 9)
			{
				Reset80(sender);
				return BehaveResult.Success;
			}
			// Index 6 is missing from this chain, so after Tick11 succeeds the switch breaks and
			// the method returns Running below.
			if(idx80 - 1 == 0)
				return Tick80(sender);
			else if(idx80 - 1 == 1)
				return Tick80(sender);
			else if(idx80 - 1 == 2)
				return Tick80(sender);
			else if(idx80 - 1 == 3)
				return Tick80(sender);
			else if(idx80 - 1 == 4)
				return Tick80(sender);
			else if(idx80 - 1 == 5)
				return Tick80(sender);
			else if(idx80 - 1 == 7)
				return Tick80(sender);
			else if(idx80 - 1 == 8)
				return Tick80(sender);
		break;
		case 1:
		switch(Tick6(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset80(sender);
			return BehaveResult.Failure;
		}
			++idx80;
			if(idx80 >= 9)
			{
				Reset80(sender);
				return BehaveResult.Success;
			}
			if(idx80 - 1 == 0)
				return Tick80(sender);
			else if(idx80 - 1 == 1)
				return Tick80(sender);
			else if(idx80 - 1 == 2)
				return Tick80(sender);
			else if(idx80 - 1 == 3)
				return Tick80(sender);
			else if(idx80 - 1 == 4)
				return Tick80(sender);
			else if(idx80 - 1 == 5)
				return Tick80(sender);
			else if(idx80 - 1 == 7)
				return Tick80(sender);
			else if(idx80 - 1 == 8)
				return Tick80(sender);
		break;
		case 2:
		switch(Tick7(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset80(sender);
			return BehaveResult.Failure;
		}
			++idx80;
			if(idx80 >= 9)
			{
				Reset80(sender);
				return BehaveResult.Success;
			}
			if(idx80 - 1 == 0)
				return Tick80(sender);
			else if(idx80 - 1 == 1)
				return Tick80(sender);
			else if(idx80 - 1 == 2)
				return Tick80(sender);
			else if(idx80 - 1 == 3)
				return Tick80(sender);
			else if(idx80 - 1 == 4)
				return Tick80(sender);
			else if(idx80 - 1 == 5)
				return Tick80(sender);
			else if(idx80 - 1 == 7)
				return Tick80(sender);
			else if(idx80 - 1 == 8)
				return Tick80(sender);
		break;
		case 3:
		switch(Tick8(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset80(sender);
			return BehaveResult.Failure;
		}
			++idx80;
			if(idx80 >= 9)
			{
				Reset80(sender);
				return BehaveResult.Success;
			}
			if(idx80 - 1 == 0)
				return Tick80(sender);
			else if(idx80 - 1 == 1)
				return Tick80(sender);
			else if(idx80 - 1 == 2)
				return Tick80(sender);
			else if(idx80 - 1 == 3)
				return Tick80(sender);
			else if(idx80 - 1 == 4)
				return Tick80(sender);
			else if(idx80 - 1 == 5)
				return Tick80(sender);
			else if(idx80 - 1 == 7)
				return Tick80(sender);
			else if(idx80 - 1 == 8)
				return Tick80(sender);
		break;
		case 4:
		switch(Tick9(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset80(sender);
			return BehaveResult.Failure;
		}
			++idx80;
			if(idx80 >= 9)
			{
				Reset80(sender);
				return BehaveResult.Success;
			}
			if(idx80 - 1 == 0)
				return Tick80(sender);
			else if(idx80 - 1 == 1)
				return Tick80(sender);
			else if(idx80 - 1 == 2)
				return Tick80(sender);
			else if(idx80 - 1 == 3)
				return Tick80(sender);
			else if(idx80 - 1 == 4)
				return Tick80(sender);
			else if(idx80 - 1 == 5)
				return Tick80(sender);
			else if(idx80 - 1 == 7)
				return Tick80(sender);
			else if(idx80 - 1 == 8)
				return Tick80(sender);
		break;
		case 5:
		switch(Tick10(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset80(sender);
			return BehaveResult.Failure;
		}
			++idx80;
			if(idx80 >= 9)
			{
				Reset80(sender);
				return BehaveResult.Success;
			}
			if(idx80 - 1 == 0)
				return Tick80(sender);
			else if(idx80 - 1 == 1)
				return Tick80(sender);
			else if(idx80 - 1 == 2)
				return Tick80(sender);
			else if(idx80 - 1 == 3)
				return Tick80(sender);
			else if(idx80 - 1 == 4)
				return Tick80(sender);
			else if(idx80 - 1 == 5)
				return Tick80(sender);
			else if(idx80 - 1 == 7)
				return Tick80(sender);
			else if(idx80 - 1 == 8)
				return Tick80(sender);
		break;
		case 6:
		switch(Tick11(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset80(sender);
			return BehaveResult.Failure;
		}
			++idx80;
			if(idx80 >= 9)
			{
				Reset80(sender);
				return BehaveResult.Success;
			}
			if(idx80 - 1 == 0)
				return Tick80(sender);
			else if(idx80 - 1 == 1)
				return Tick80(sender);
			else if(idx80 - 1 == 2)
				return Tick80(sender);
			else if(idx80 - 1 == 3)
				return Tick80(sender);
			else if(idx80 - 1 == 4)
				return Tick80(sender);
			else if(idx80 - 1 == 5)
				return Tick80(sender);
			else if(idx80 - 1 == 7)
				return Tick80(sender);
			else if(idx80 - 1 == 8)
				return Tick80(sender);
		break;
		case 7:
		switch(Tick12(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset80(sender);
			return BehaveResult.Failure;
		}
			++idx80;
			if(idx80 >= 9)
			{
				Reset80(sender);
				return BehaveResult.Success;
			}
			if(idx80 - 1 == 0)
				return Tick80(sender);
			else if(idx80 - 1 == 1)
				return Tick80(sender);
			else if(idx80 - 1 == 2)
				return Tick80(sender);
			else if(idx80 - 1 == 3)
				return Tick80(sender);
			else if(idx80 - 1 == 4)
				return Tick80(sender);
			else if(idx80 - 1 == 5)
				return Tick80(sender);
			else if(idx80 - 1 == 7)
				return Tick80(sender);
			else if(idx80 - 1 == 8)
				return Tick80(sender);
		break;
		case 8:
		switch(Tick79(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset80(sender);
			return BehaveResult.Failure;
		}
			++idx80;
			if(idx80 >= 9)
			{
				Reset80(sender);
				return BehaveResult.Success;
			}
			if(idx80 - 1 == 0)
				return Tick80(sender);
			else if(idx80 - 1 == 1)
				return Tick80(sender);
			else if(idx80 - 1 == 2)
				return Tick80(sender);
			else if(idx80 - 1 == 3)
				return Tick80(sender);
			else if(idx80 - 1 == 4)
				return Tick80(sender);
			else if(idx80 - 1 == 5)
				return Tick80(sender);
			else if(idx80 - 1 == 7)
				return Tick80(sender);
			else if(idx80 - 1 == 8)
				return Tick80(sender);
		break;
		default:
			Reset80(sender);
			return BehaveResult.Success;
		}
		// Reached after Tick11 succeeds. idx80 is already 7, so the next frame starts at Tick12.
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the nine children in order, including ref12 and the whole phase selector, but only
	/// where the rst flags are still set.
	/// </summary>
	private void Reset80(Tree sender)
	{
		if(!rst80)
			return;
		idx80 = 0;
		Reset5(sender);
		Reset6(sender);
		Reset7(sender);
		Reset8(sender);
		Reset9(sender);
		Reset10(sender);
		Reset11(sender);
		Reset12(sender);
		Reset79(sender);
		rst80 = false;
	}

	/// <summary>
	/// Root selector. It tries Tick0 (ref0), then the Tick4 sequence, then Tick80. A child that
	/// returns Running is resumed directly on the next frame. Success from any child ends the pass
	/// with Success and resets the root, so the frame after that starts again at Tick0.
	/// </summary>
	private BehaveResult Tick81(Tree sender)  // Selector
	{
		rst81 = true;
		SetActiveComponent(81);
		switch(idx81)
		{
		case 0:
		switch(Tick0(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset81(sender);
			return BehaveResult.Success;
		}
			++idx81;
			// 3 is the child count, so reaching it means ref0, Tick4 and Tick80 have all failed in
			// turn.
			if(idx81 >= 3)
			{
				Reset81(sender);
				return BehaveResult.Failure;
			}
			// Each listed index re-enters the root in the same frame to try the next alternative
			// after a Failure.
			if(idx81 - 1 == 0)
				return Tick81(sender);
			else if(idx81 - 1 == 1)
				return Tick81(sender);
			else if(idx81 - 1 == 2)
				return Tick81(sender);
		break;
		case 1:
		switch(Tick4(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset81(sender);
			return BehaveResult.Success;
		}
			++idx81;
			if(idx81 >= 3)
			{
				Reset81(sender);
				return BehaveResult.Failure;
			}
			if(idx81 - 1 == 0)
				return Tick81(sender);
			else if(idx81 - 1 == 1)
				return Tick81(sender);
			else if(idx81 - 1 == 2)
				return Tick81(sender);
		break;
		case 2:
		switch(Tick80(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Success:
			Reset81(sender);
			return BehaveResult.Success;
		}
			++idx81;
			if(idx81 >= 3)
			{
				Reset81(sender);
				return BehaveResult.Failure;
			}
			if(idx81 - 1 == 0)
				return Tick81(sender);
			else if(idx81 - 1 == 1)
				return Tick81(sender);
			else if(idx81 - 1 == 2)
				return Tick81(sender);
		break;
		// An index outside 0 to 2 is treated as every alternative having failed.
		default:
			Reset81(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Entry point of every reset walk started by Reset. It clears idx81 and hands the reset to the
	/// three children, each of which acts only if it was entered since its last reset.
	/// </summary>
	private void Reset81(Tree sender)
	{
		if(!rst81)
			return;
		idx81 = 0;
		Reset0(sender);
		Reset4(sender);
		Reset80(sender);
		rst81 = false;
	}

}
