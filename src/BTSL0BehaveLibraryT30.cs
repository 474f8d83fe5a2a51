/*
 * Runs a fixed behavior tree of 30 numbered nodes for one agent. Each public Tick enters node 29
 * and walks down through selectors, sequences, leaf actions and two nested reference trees, and
 * returns Success, Failure or Running. Leaf actions don't do their work here: each one is
 * dispatched by numeric id through the sender tree's TickAgent and ResetAgent. Those call a bound
 * init, tick or reset delegate, or fall back to the agent's own Tick and Reset. Per-node rst
 * flags, init flags and idx cursors persist between ticks, so a Running node resumes where it
 * stopped. Reset walks the same nodes back to their start, and it is put off while a tick is in
 * progress.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Node N of the tree is the method pair TickN and ResetN. Composite nodes keep their child
/// position in an idx field, and leaves keep their first-tick state in an init field.
/// </summary>
public class BTSL0BehaveLibraryT30 : Tree {

	////
	//  Private

	TickForward AIFAnimateDead;
	/// <summary>
	/// Each supported action id has three delegates. The AIF field holds the init forward, the ATF
	/// field the tick forward and the ARF field the reset forward. They are set through
	/// SetInitForward, SetTickForward and SetResetForward and are handed to Resources.ClearDelegate
	/// by ResetForwards. A null field makes TickAgent or ResetAgent fall back to the agent's own
	/// Tick or Reset.
	/// </summary>
	TickForward ATFAnimateDead;
	ResetForward ARFAnimateDead;
	TickForward AIFCleanUpDead;
	TickForward ATFCleanUpDead;
	ResetForward ARFCleanUpDead;
	TickForward AIFDeadManualMobs;
	TickForward ATFDeadManualMobs;
	ResetForward ARFDeadManualMobs;
	TickForward AIFEnginePause;
	TickForward ATFEnginePause;
	ResetForward ARFEnginePause;
	TickForward AIFFieldFloatLessThan;
	TickForward ATFFieldFloatLessThan;
	ResetForward ARFFieldFloatLessThan;
	TickForward AIFIncreaseFieldFloatBy;
	TickForward ATFIncreaseFieldFloatBy;
	ResetForward ARFIncreaseFieldFloatBy;
	TickForward AIFInverseNormalizeHealthToField;
	TickForward ATFInverseNormalizeHealthToField;
	ResetForward ARFInverseNormalizeHealthToField;
	TickForward AIFInvincible;
	TickForward ATFInvincible;
	ResetForward ARFInvincible;
	TickForward AIFIsDead;
	TickForward ATFIsDead;
	ResetForward ARFIsDead;
	TickForward AIFIsFieldBool;
	TickForward ATFIsFieldBool;
	ResetForward ARFIsFieldBool;
	TickForward AIFPersistShake;
	TickForward ATFPersistShake;
	ResetForward ARFPersistShake;
	TickForward AIFPlayMobSound;
	TickForward ATFPlayMobSound;
	ResetForward ARFPlayMobSound;
	TickForward AIFPortalManualMobs;
	TickForward ATFPortalManualMobs;
	ResetForward ARFPortalManualMobs;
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
	TickForward AIFReactorSound;
	TickForward ATFReactorSound;
	ResetForward ARFReactorSound;
	TickForward AIFRollHull;
	TickForward ATFRollHull;
	ResetForward ARFRollHull;
	TickForward AIFRollWeapon;
	TickForward ATFRollWeapon;
	ResetForward ARFRollWeapon;
	TickForward AIFSetAlert;
	TickForward ATFSetAlert;
	ResetForward ARFSetAlert;
	TickForward AIFSpawnManualMobs;
	TickForward ATFSpawnManualMobs;
	ResetForward ARFSpawnManualMobs;
	TickForward AIFSplode;
	TickForward ATFSplode;
	ResetForward ARFSplode;
	TickForward AIFStartShooting;
	TickForward ATFStartShooting;
	ResetForward ARFStartShooting;
	TickForward AIFSuccess;
	TickForward ATFSuccess;
	ResetForward ARFSuccess;
	TickForward AIFToggleSounds;
	TickForward ATFToggleSounds;
	ResetForward ARFToggleSounds;
	TickForward AIFWait;
	TickForward ATFWait;
	ResetForward ARFWait;

	/// <summary>
	/// rstN is set on entry to TickN and cleared by ResetN, which returns at once when it is false.
	/// A reset therefore reaches only nodes entered since the last reset, and calling a reset twice
	/// does nothing the second time.
	/// </summary>
	bool rst0;
	bool rst1;
	bool rst2;
	bool rst3;
	bool rst4;
	bool rst5;
	bool rst6;
	bool rst7;
	bool rst8;
	bool rst9;
	bool rst10;
	bool rst11;
	bool rst12;
	bool rst13;
	bool rst14;
	bool rst15;
	bool rst16;
	bool rst17;
	/// <summary>
	/// idxN is the child cursor of composite node N (nodes 18, 22, 24, 25, 27, 28 and 29). It keeps
	/// its value while the node returns Running, so the next tick resumes at the same child. ResetN
	/// sets it back to 0.
	/// </summary>
	int idx18;
	bool rst18;
	bool rst19;
	bool rst20;
	bool rst21;
	int idx22;
	bool rst22;
	bool rst23;
	int idx24;
	bool rst24;
	int idx25;
	bool rst25;
	bool rst26;
	int idx27;
	bool rst27;
	int idx28;
	bool rst28;
	int idx29;
	bool rst29;

	////
	//  Constructor

	BTSL0BehaveLibraryT37   ref0 = new BTSL0BehaveLibraryT37();
	/// <summary>
	/// initN belongs to leaf node N and is passed to TickAgent as its init argument. It starts
	/// true, becomes false while the leaf keeps returning Running, and is true again once the leaf
	/// finishes or is reset.
	/// </summary>
	bool  init1 = true;
	bool  init2 = true;
	bool  init3 = true;
	bool  init4 = true;
	bool  init5 = true;
	bool  init6 = true;
	bool  init7 = true;
	bool  init8 = true;
	bool  init9 = true;
	bool  init10 = true;
	bool  init11 = true;
	bool  init12 = true;
	bool  init13 = true;
	/// <summary>
	/// Node 14 ticks this nested tree instance, and ref0 is the instance for node 0. Both are built
	/// along with this tree and reused on every tick, so any state they keep lasts as long as this
	/// tree does.
	/// </summary>
	BTSL0BehaveLibraryT73   ref14 = new BTSL0BehaveLibraryT73();
	bool  init15 = true;
	bool  init16 = true;
	bool  init17 = true;
	bool  init19 = true;
	bool  init20 = true;
	bool  init21 = true;
	bool  init23 = true;
	bool  init26 = true;

	/// <summary>
	/// Binds the tree to an agent and a collection, and can look up action delegates on the agent.
	/// The two-argument constructor always passes true for reflectAgent.
	/// </summary>
	internal BTSL0BehaveLibraryT30(IAgent agent, ICollection collection, bool reflectAgent) {

		// Core.Init runs first in every constructor, before any tree state is written.
		Core.Init();

		ActiveCollection            = collection;
		// These values match the ones Reset writes at its end, so a new tree and a freshly reset
		// one start with the same context and last-ticked markers.
		ActiveContext               = 85;
		LastTickedAction            = 188;
		LastTicked                  = 188;
		ActiveID                    = 188;

		LastTickedDecorator         = 189;

		// -1 lies outside the node ids 0 to 29 that SetActiveComponent writes, so it marks that no
		// node has been entered yet.
		ActiveComponent             = -1;
		TickActive = TickInit = false;

		Init(agent);
		// With reflectAgent true, the agent itself becomes the target of ReflectForwards. For each
		// supported action id, that method passes the id and an action name string to the base
		// overload.
		if (reflectAgent) ReflectForwards(agent);

	}

	/// <summary>
	/// Reflection on the agent is turned on by default here.
	/// </summary>
	internal BTSL0BehaveLibraryT30(IAgent agent, ICollection collection) : this(agent, collection, true) {
	}

	/// <summary>
	/// Only initializes the core. Collection, context, agent and forwards stay unset, so any of
	/// them must be set by other means before this tree is ticked through its agent-bound paths.
	/// </summary>
	internal BTSL0BehaveLibraryT30() {

		Core.Init();

	}


	////
	//  Exports

	static int[]  sa  = new int[] {
		89, 93, 99, 105, 107, 118, 120, 121, 122, 123, 131, 133, 137, 139, 140, 141, 143, 144, 147, 148, 155, 162, 164, 167, 173, 184, 185,
	};
	/// <summary>
	/// The action ids handled by TickAgent are values of this enum type.
	/// </summary>
	public override Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
	/// <summary>
	/// The returned array lists the 27 ids that TickAgent, ResetAgent and the three Set*Forward
	/// methods accept. Any other id makes TickAgent log an error and fail, and makes the
	/// Set*Forward methods return false.
	/// </summary>
	public override int[] SupportedActions { get { return sa; } }
	/// <summary>
	/// The tree reports a fixed value of 20 for Frequency. The shown code never reads it.
	/// </summary>
	public override float Frequency { get { return 20; } }
	public override string Name { get { return "SL0/0Mobs/030LavaReactorMob"; } }
	public override string ToString() { return Name; }
	/// <summary>
	/// The tree reports a fixed DataSize of 446. The shown code never reads this value either.
	/// </summary>
	public override int DataSize { get { return 446; } }

	/// <summary>
	/// Every TickN calls this on entry with its own node number, so once a tick ends,
	/// ActiveComponent holds the id of the last node entered. ActiveReferenceTree points at a
	/// nested tree only while node 0 or node 14 is the one entered.
	/// </summary>
	void SetActiveComponent(int id) {
		ActiveComponent = id;
		switch (id) {
			case 0: ActiveReferenceTree = ref0; break;
			case 14: ActiveReferenceTree = ref14; break;
			default: ActiveReferenceTree = null; break;
		}
	}

	/// <summary>
	/// The public entry for one tick. It runs the root selector, node 29, with agent and data
	/// exposed through ActiveAgent and ActiveData only for the length of the call. It returns the
	/// root's Success, Failure or Running.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data) { 

		// TickActive being true is what makes a Reset call that lands during this tick wait
		// instead of tearing down nodes mid-walk.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;

		// Records when this tick started, taken from Resources.Time.
		LastTickTime = Resources.Time;
		BehaveResult  result = Tick29(sender);
		// Agent and data are cleared after the walk, so outside a tick these fields are null.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// A Reset requested while TickActive was true was only recorded. It runs here, after
		// TickActive is false, so it now proceeds instead of being put off again.
		if (ResetRequest) Reset(agent, sender, data);

		return result;

	}

	/// <summary>
	/// Returns every node entered since the last reset to its starting state, starting from root
	/// node 29. When called during a tick, it only sets ResetRequest, and Tick carries out the
	/// reset once the walk has finished.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data) {

		// Delay reset until the current tick function completes
		if (TickActive) {
			ResetRequest = true;
			return;
		}
		// The request is cleared before the walk, so a reset carried out from Tick doesn't run a
		// second time.
		ResetRequest = false;

		ActiveAgent = agent;
		ActiveData = data;
		// Reset29 cascades through the child resets, but each node's rst flag skips subtrees that
		// were never entered.
		Reset29(sender);
		ActiveData = null;
		ActiveAgent = null;

		// Valid reset state
		LastTickedAction = 188;
		// These restore the same markers the first constructor sets, so the tree can be ticked
		// again as if new.
		LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;

	}

	/// <summary>
	/// Dispatches a leaf action by id. With init true, the init forward runs first, and a Failure
	/// result from it ends the call. Any other result from it is overwritten by the tick forward.
	/// With no tick forward bound, the agent's own Tick is used.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter) {

		// result starts as Success. When init is true but no init forward is bound, the init step
		// therefore counts as passed and the tick step still runs.
		BehaveResult  result = BehaveResult.Success;
		// ActiveID, TickInit and the two parameters are exposed on this tree for the length of the
		// dispatch, so a forward can read which action and arguments it was called with.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		switch (id) {

			// Every case follows the same pattern. An init forward runs only when init is true,
			// and a Failure from it ends the dispatch. Then the tick forward decides the result,
			// or the agent's own Tick does when no tick forward is bound.
			case 131:
				if (init) {
					if (AIFPersistShake != null) result = AIFPersistShake(sender);
					// Leaving on Failure here skips the tick step entirely, so the caller sees
					// Failure without the action ever being ticked.
					if (result == BehaveResult.Failure) break;
				}
				// break inside the braces keeps the agent fallback below from also running once a
				// tick forward has produced the result.
				if (ATFPersistShake != null) { result = ATFPersistShake(sender); break; }
				// The fallback asks the agent held by the sender tree, not this tree's
				// ActiveAgent. When sender is this tree inside Tick, the two are the same.
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 133:
				if (init) {
					if (AIFPlayMobSound != null) result = AIFPlayMobSound(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFPlayMobSound != null) { result = ATFPlayMobSound(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 137:
				if (init) {
					if (AIFPortalManualMobs != null) result = AIFPortalManualMobs(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFPortalManualMobs != null) { result = ATFPortalManualMobs(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 139:
				if (init) {
					if (AIFPreFire != null) result = AIFPreFire(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFPreFire != null) { result = ATFPreFire(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 140:
				if (init) {
					if (AIFPutFieldBool != null) result = AIFPutFieldBool(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFPutFieldBool != null) { result = ATFPutFieldBool(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 141:
				if (init) {
					if (AIFPutFieldFloat != null) result = AIFPutFieldFloat(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFPutFieldFloat != null) { result = ATFPutFieldFloat(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 143:
				if (init) {
					if (AIFRandomWait != null) result = AIFRandomWait(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFRandomWait != null) { result = ATFRandomWait(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 144:
				if (init) {
					if (AIFReactorSound != null) result = AIFReactorSound(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFReactorSound != null) { result = ATFReactorSound(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 147:
				if (init) {
					if (AIFRollHull != null) result = AIFRollHull(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFRollHull != null) { result = ATFRollHull(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 148:
				if (init) {
					if (AIFRollWeapon != null) result = AIFRollWeapon(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFRollWeapon != null) { result = ATFRollWeapon(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 118:
				if (init) {
					if (AIFIncreaseFieldFloatBy != null) result = AIFIncreaseFieldFloatBy(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFIncreaseFieldFloatBy != null) { result = ATFIncreaseFieldFloatBy(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 120:
				if (init) {
					if (AIFInverseNormalizeHealthToField != null) result = AIFInverseNormalizeHealthToField(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFInverseNormalizeHealthToField != null) { result = ATFInverseNormalizeHealthToField(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 121:
				if (init) {
					if (AIFInvincible != null) result = AIFInvincible(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFInvincible != null) { result = ATFInvincible(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 122:
				if (init) {
					if (AIFIsDead != null) result = AIFIsDead(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFIsDead != null) { result = ATFIsDead(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 123:
				if (init) {
					if (AIFIsFieldBool != null) result = AIFIsFieldBool(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFIsFieldBool != null) { result = ATFIsFieldBool(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 162:
				if (init) {
					if (AIFSpawnManualMobs != null) result = AIFSpawnManualMobs(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFSpawnManualMobs != null) { result = ATFSpawnManualMobs(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 164:
				if (init) {
					if (AIFSplode != null) result = AIFSplode(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFSplode != null) { result = ATFSplode(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 167:
				if (init) {
					if (AIFStartShooting != null) result = AIFStartShooting(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFStartShooting != null) { result = ATFStartShooting(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 155:
				if (init) {
					if (AIFSetAlert != null) result = AIFSetAlert(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFSetAlert != null) { result = ATFSetAlert(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 173:
				if (init) {
					if (AIFSuccess != null) result = AIFSuccess(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFSuccess != null) { result = ATFSuccess(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 89:
				if (init) {
					if (AIFAnimateDead != null) result = AIFAnimateDead(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFAnimateDead != null) { result = ATFAnimateDead(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 93:
				if (init) {
					if (AIFCleanUpDead != null) result = AIFCleanUpDead(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFCleanUpDead != null) { result = ATFCleanUpDead(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 99:
				if (init) {
					if (AIFDeadManualMobs != null) result = AIFDeadManualMobs(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFDeadManualMobs != null) { result = ATFDeadManualMobs(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 105:
				if (init) {
					if (AIFEnginePause != null) result = AIFEnginePause(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFEnginePause != null) { result = ATFEnginePause(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 107:
				if (init) {
					if (AIFFieldFloatLessThan != null) result = AIFFieldFloatLessThan(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFFieldFloatLessThan != null) { result = ATFFieldFloatLessThan(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 184:
				if (init) {
					if (AIFToggleSounds != null) result = AIFToggleSounds(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFToggleSounds != null) { result = ATFToggleSounds(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			case 185:
				if (init) {
					if (AIFWait != null) result = AIFWait(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFWait != null) { result = ATFWait(sender); break; }
				result = sender.ActiveAgent.Tick(sender);
				break;

			default:
				// An id outside the supported list is reported through Resources.LogError and
				// fails the leaf, so the composite above it treats the step as failed.
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;

		}

		// Restores the idle markers after each dispatch. Forwards see the id and parameters only
		// while they are running, and later code reads empty values.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;

		return result;

	}

	/// <summary>
	/// Reset counterpart of TickAgent for a single leaf. It calls the bound reset forward for the
	/// id, or the agent's own Reset when none is bound, and sets the same temporary id and
	/// parameters while doing so.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter) {

		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		switch (id) {

			case 131:
				// Each case calls exactly one of the two: the reset forward or the agent's Reset,
				// never both.
				if (ARFPersistShake != null) ARFPersistShake(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 133:
				if (ARFPlayMobSound != null) ARFPlayMobSound(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 137:
				if (ARFPortalManualMobs != null) ARFPortalManualMobs(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 139:
				if (ARFPreFire != null) ARFPreFire(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 140:
				if (ARFPutFieldBool != null) ARFPutFieldBool(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 141:
				if (ARFPutFieldFloat != null) ARFPutFieldFloat(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 143:
				if (ARFRandomWait != null) ARFRandomWait(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 144:
				if (ARFReactorSound != null) ARFReactorSound(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 147:
				if (ARFRollHull != null) ARFRollHull(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 148:
				if (ARFRollWeapon != null) ARFRollWeapon(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 118:
				if (ARFIncreaseFieldFloatBy != null) ARFIncreaseFieldFloatBy(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 120:
				if (ARFInverseNormalizeHealthToField != null) ARFInverseNormalizeHealthToField(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 121:
				if (ARFInvincible != null) ARFInvincible(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 122:
				if (ARFIsDead != null) ARFIsDead(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 123:
				if (ARFIsFieldBool != null) ARFIsFieldBool(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 162:
				if (ARFSpawnManualMobs != null) ARFSpawnManualMobs(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 164:
				if (ARFSplode != null) ARFSplode(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 167:
				if (ARFStartShooting != null) ARFStartShooting(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 155:
				if (ARFSetAlert != null) ARFSetAlert(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 173:
				if (ARFSuccess != null) ARFSuccess(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 89:
				if (ARFAnimateDead != null) ARFAnimateDead(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 93:
				if (ARFCleanUpDead != null) ARFCleanUpDead(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 99:
				if (ARFDeadManualMobs != null) ARFDeadManualMobs(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 105:
				if (ARFEnginePause != null) ARFEnginePause(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 107:
				if (ARFFieldFloatLessThan != null) ARFFieldFloatLessThan(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 184:
				if (ARFToggleSounds != null) ARFToggleSounds(sender); else sender.ActiveAgent.Reset(sender);
				break;

			case 185:
				if (ARFWait != null) ARFWait(sender); else sender.ActiveAgent.Reset(sender);
				break;

			// Unknown ids are ignored silently here, unlike TickAgent, which logs them and returns
			// Failure.
			default:
				break;

		}

		// Same cleanup as at the end of TickAgent, so ActiveID and the parameters hold their idle
		// values once the reset returns.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;

	}


	/// <summary>
	/// Stores an init forward for one supported id and returns true. An unsupported id changes
	/// nothing and returns false. Passing null clears the slot, so TickAgent skips the init step
	/// for that id.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward) {
		switch (id) {

			case 131: AIFPersistShake = forward; break;
			case 133: AIFPlayMobSound = forward; break;
			case 137: AIFPortalManualMobs = forward; break;
			case 139: AIFPreFire = forward; break;
			case 140: AIFPutFieldBool = forward; break;
			case 141: AIFPutFieldFloat = forward; break;
			case 143: AIFRandomWait = forward; break;
			case 144: AIFReactorSound = forward; break;
			case 147: AIFRollHull = forward; break;
			case 148: AIFRollWeapon = forward; break;

			case 118: AIFIncreaseFieldFloatBy = forward; break;
			case 120: AIFInverseNormalizeHealthToField = forward; break;
			case 121: AIFInvincible = forward; break;
			case 122: AIFIsDead = forward; break;
			case 123: AIFIsFieldBool = forward; break;
			case 162: AIFSpawnManualMobs = forward; break;
			case 164: AIFSplode = forward; break;
			case 167: AIFStartShooting = forward; break;
			case 155: AIFSetAlert = forward; break;
			case 173: AIFSuccess = forward; break;
			case 89: AIFAnimateDead = forward; break;
			case 93: AIFCleanUpDead = forward; break;
			case 99: AIFDeadManualMobs = forward; break;
			case 105: AIFEnginePause = forward; break;
			case 107: AIFFieldFloatLessThan = forward; break;
			case 184: AIFToggleSounds = forward; break;
			case 185: AIFWait = forward; break;
			// Returning false lets the caller tell that this tree has no slot for the id.
			default: return false;
		}
		return true;

	}

	/// <summary>
	/// Same contract as SetInitForward, but for the forward that produces each tick's result. A
	/// null value makes TickAgent fall back to the agent's Tick.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward) {
		switch (id) {

			case 131: ATFPersistShake = forward; break;
			case 133: ATFPlayMobSound = forward; break;
			case 137: ATFPortalManualMobs = forward; break;
			case 139: ATFPreFire = forward; break;
			case 140: ATFPutFieldBool = forward; break;
			case 141: ATFPutFieldFloat = forward; break;
			case 143: ATFRandomWait = forward; break;
			case 144: ATFReactorSound = forward; break;
			case 147: ATFRollHull = forward; break;
			case 148: ATFRollWeapon = forward; break;

			case 118: ATFIncreaseFieldFloatBy = forward; break;
			case 120: ATFInverseNormalizeHealthToField = forward; break;
			case 121: ATFInvincible = forward; break;
			case 122: ATFIsDead = forward; break;
			case 123: ATFIsFieldBool = forward; break;
			case 162: ATFSpawnManualMobs = forward; break;
			case 164: ATFSplode = forward; break;
			case 167: ATFStartShooting = forward; break;
			case 155: ATFSetAlert = forward; break;
			case 173: ATFSuccess = forward; break;
			case 89: ATFAnimateDead = forward; break;
			case 93: ATFCleanUpDead = forward; break;
			case 99: ATFDeadManualMobs = forward; break;
			case 105: ATFEnginePause = forward; break;
			case 107: ATFFieldFloatLessThan = forward; break;
			case 184: ATFToggleSounds = forward; break;
			case 185: ATFWait = forward; break;
			default: return false;
		}
		return true;

	}

	/// <summary>
	/// Same contract again for reset forwards. A null value makes ResetAgent fall back to the
	/// agent's Reset.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward) {
		switch (id) {

			case 131: ARFPersistShake = forward; break;
			case 133: ARFPlayMobSound = forward; break;
			case 137: ARFPortalManualMobs = forward; break;
			case 139: ARFPreFire = forward; break;
			case 140: ARFPutFieldBool = forward; break;
			case 141: ARFPutFieldFloat = forward; break;
			case 143: ARFRandomWait = forward; break;
			case 144: ARFReactorSound = forward; break;
			case 147: ARFRollHull = forward; break;
			case 148: ARFRollWeapon = forward; break;

			case 118: ARFIncreaseFieldFloatBy = forward; break;
			case 120: ARFInverseNormalizeHealthToField = forward; break;
			case 121: ARFInvincible = forward; break;
			case 122: ARFIsDead = forward; break;
			case 123: ARFIsFieldBool = forward; break;
			case 162: ARFSpawnManualMobs = forward; break;
			case 164: ARFSplode = forward; break;
			case 167: ARFStartShooting = forward; break;
			case 155: ARFSetAlert = forward; break;
			case 173: ARFSuccess = forward; break;
			case 89: ARFAnimateDead = forward; break;
			case 93: ARFCleanUpDead = forward; break;
			case 99: ARFDeadManualMobs = forward; break;
			case 105: ARFEnginePause = forward; break;
			case 107: ARFFieldFloatLessThan = forward; break;
			case 184: ARFToggleSounds = forward; break;
			case 185: ARFWait = forward; break;
			default: return false;
		}
		return true;

	}

	/// <summary>
	/// Hands each of the 81 forward fields (three for each of the 27 ids) by reference to
	/// Resources.ClearDelegate together with target, so that helper can replace the stored
	/// delegate.
	/// </summary>
	public override void ResetForwards(object target) {

		Resources.ClearDelegate<TickForward>(ref AIFAnimateDead, target);
		Resources.ClearDelegate<TickForward>(ref ATFAnimateDead, target);
		Resources.ClearDelegate<ResetForward>(ref ARFAnimateDead, target);
		Resources.ClearDelegate<TickForward>(ref AIFCleanUpDead, target);
		Resources.ClearDelegate<TickForward>(ref ATFCleanUpDead, target);
		Resources.ClearDelegate<ResetForward>(ref ARFCleanUpDead, target);
		Resources.ClearDelegate<TickForward>(ref AIFDeadManualMobs, target);
		Resources.ClearDelegate<TickForward>(ref ATFDeadManualMobs, target);
		Resources.ClearDelegate<ResetForward>(ref ARFDeadManualMobs, target);
		Resources.ClearDelegate<TickForward>(ref AIFEnginePause, target);
		Resources.ClearDelegate<TickForward>(ref ATFEnginePause, target);
		Resources.ClearDelegate<ResetForward>(ref ARFEnginePause, target);
		Resources.ClearDelegate<TickForward>(ref AIFFieldFloatLessThan, target);
		Resources.ClearDelegate<TickForward>(ref ATFFieldFloatLessThan, target);
		Resources.ClearDelegate<ResetForward>(ref ARFFieldFloatLessThan, target);
		Resources.ClearDelegate<TickForward>(ref AIFIncreaseFieldFloatBy, target);
		Resources.ClearDelegate<TickForward>(ref ATFIncreaseFieldFloatBy, target);
		Resources.ClearDelegate<ResetForward>(ref ARFIncreaseFieldFloatBy, target);
		Resources.ClearDelegate<TickForward>(ref AIFInverseNormalizeHealthToField, target);
		Resources.ClearDelegate<TickForward>(ref ATFInverseNormalizeHealthToField, target);
		Resources.ClearDelegate<ResetForward>(ref ARFInverseNormalizeHealthToField, target);
		Resources.ClearDelegate<TickForward>(ref AIFInvincible, target);
		Resources.ClearDelegate<TickForward>(ref ATFInvincible, target);
		Resources.ClearDelegate<ResetForward>(ref ARFInvincible, target);
		Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);
		Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);
		Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);
		Resources.ClearDelegate<TickForward>(ref AIFIsFieldBool, target);
		Resources.ClearDelegate<TickForward>(ref ATFIsFieldBool, target);
		Resources.ClearDelegate<ResetForward>(ref ARFIsFieldBool, target);
		Resources.ClearDelegate<TickForward>(ref AIFPersistShake, target);
		Resources.ClearDelegate<TickForward>(ref ATFPersistShake, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPersistShake, target);
		Resources.ClearDelegate<TickForward>(ref AIFPlayMobSound, target);
		Resources.ClearDelegate<TickForward>(ref ATFPlayMobSound, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPlayMobSound, target);
		Resources.ClearDelegate<TickForward>(ref AIFPortalManualMobs, target);
		Resources.ClearDelegate<TickForward>(ref ATFPortalManualMobs, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPortalManualMobs, target);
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
		Resources.ClearDelegate<TickForward>(ref AIFReactorSound, target);
		Resources.ClearDelegate<TickForward>(ref ATFReactorSound, target);
		Resources.ClearDelegate<ResetForward>(ref ARFReactorSound, target);
		Resources.ClearDelegate<TickForward>(ref AIFRollHull, target);
		Resources.ClearDelegate<TickForward>(ref ATFRollHull, target);
		Resources.ClearDelegate<ResetForward>(ref ARFRollHull, target);
		Resources.ClearDelegate<TickForward>(ref AIFRollWeapon, target);
		Resources.ClearDelegate<TickForward>(ref ATFRollWeapon, target);
		Resources.ClearDelegate<ResetForward>(ref ARFRollWeapon, target);
		Resources.ClearDelegate<TickForward>(ref AIFSetAlert, target);
		Resources.ClearDelegate<TickForward>(ref ATFSetAlert, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSetAlert, target);
		Resources.ClearDelegate<TickForward>(ref AIFSpawnManualMobs, target);
		Resources.ClearDelegate<TickForward>(ref ATFSpawnManualMobs, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSpawnManualMobs, target);
		Resources.ClearDelegate<TickForward>(ref AIFSplode, target);
		Resources.ClearDelegate<TickForward>(ref ATFSplode, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSplode, target);
		Resources.ClearDelegate<TickForward>(ref AIFStartShooting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStartShooting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStartShooting, target);
		Resources.ClearDelegate<TickForward>(ref AIFSuccess, target);
		Resources.ClearDelegate<TickForward>(ref ATFSuccess, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSuccess, target);
		Resources.ClearDelegate<TickForward>(ref AIFToggleSounds, target);
		Resources.ClearDelegate<TickForward>(ref ATFToggleSounds, target);
		Resources.ClearDelegate<ResetForward>(ref ARFToggleSounds, target);
		Resources.ClearDelegate<TickForward>(ref AIFWait, target);
		Resources.ClearDelegate<TickForward>(ref ATFWait, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWait, target);

	}

	/// <summary>
	/// Passes each supported id and its action name string to the base overload, in ascending id
	/// order. The set of ids matches the cases in TickAgent.
	/// </summary>
	public override void ReflectForwards(object target) {

		// A null target ends the call before any lookup is attempted.
		if (target == null) return;

		ReflectForwards(target,  89, "AnimateDeadAction");
		ReflectForwards(target,  93, "CleanUpDeadAction");
		ReflectForwards(target,  99, "DeadManualMobsAction");
		ReflectForwards(target, 105, "EnginePauseAction");
		ReflectForwards(target, 107, "FieldFloatLessThanAction");
		ReflectForwards(target, 118, "IncreaseFieldFloatByAction");
		ReflectForwards(target, 120, "InverseNormalizeHealthToFieldAction");
		ReflectForwards(target, 121, "InvincibleAction");
		ReflectForwards(target, 122, "IsDeadAction");
		ReflectForwards(target, 123, "IsFieldBoolAction");
		ReflectForwards(target, 131, "PersistShakeAction");
		ReflectForwards(target, 133, "PlayMobSoundAction");
		ReflectForwards(target, 137, "PortalManualMobsAction");
		ReflectForwards(target, 139, "PreFireAction");
		ReflectForwards(target, 140, "PutFieldBoolAction");
		ReflectForwards(target, 141, "PutFieldFloatAction");
		ReflectForwards(target, 143, "RandomWaitAction");
		ReflectForwards(target, 144, "ReactorSoundAction");
		ReflectForwards(target, 147, "RollHullAction");
		ReflectForwards(target, 148, "RollWeaponAction");
		ReflectForwards(target, 155, "SetAlertAction");
		ReflectForwards(target, 162, "SpawnManualMobsAction");
		ReflectForwards(target, 164, "SplodeAction");
		ReflectForwards(target, 167, "StartShootingAction");
		ReflectForwards(target, 173, "SuccessAction");
		ReflectForwards(target, 184, "ToggleSoundsAction");
		ReflectForwards(target, 185, "WaitAction");

	}


	////
	//  Behave Code


	BehaveResult Tick0(Tree sender) {

		// Node 0 wraps the nested tree ref0, and node 29 tries it first.
		rst0 = true;
		SetActiveComponent(0);

		// The nested tree's parameter fields are rewritten before every tick, so each tick of ref0
		// sees these fixed values whatever they held before.
		ref0.c4p0 = 2000;
		ref0.c4p1 = "2000";
		ref0.c8p0 = 3;
		ref0.c8p1 = "waitForDead,3";
		ref0.c13p0 = -0.5f;
		ref0.c16p0 = 2;
		ref0.c11p0 = 50;

		// The nested tree is ticked with the sender's agent and data. A finished result resets it
		// before the result is passed up, and Running leaves its state in place for the next tick.
		switch (ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {

			case BehaveResult.Success: Reset0(sender);
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset0(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	/// <summary>
	/// Resets ref0 only if node 0 was entered since the last reset, using the agent and data held
	/// by the sender.
	/// </summary>
	void Reset0(Tree sender) {

		if (!rst0) return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;

	}

	/// <summary>
	/// Leaf node 1 is the first step of sequence 28. It dispatches action 120 with the string
	/// "rollSpeed" and the number 280.
	/// </summary>
	BehaveResult Tick1(Tree sender) {

		rst1 = true;
		SetActiveComponent(1);

		// init1 is true on the first call and after any finish. It is false only when the previous
		// call returned Running, so the init forward runs once per run of the action.
		BehaveResult  result = sender.TickAgent(120, init1, sender, "rollSpeed", 280);
		// Both last-ticked markers are set on the sender tree, not on this tree, and they hold the
		// action id rather than the node number.
		sender.LastTickedAction = sender.LastTicked = 120;
		// Example: a call that returns Running sets init1 to false, so the next tick dispatches
		// with init false. A later Success sets it back to true.
		init1 = (result != BehaveResult.Running);

		switch (result) {

			// A finished leaf resets itself at once, which also calls ResetAgent for its action
			// before the result goes up.
			case BehaveResult.Success: Reset1(sender);
	/* Action InverseNormalizeHealthToField */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset1(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	/// <summary>
	/// Resets the leaf only if it was entered since the last reset. It restores init1 and calls
	/// ResetAgent with the same id and arguments that the tick uses.
	/// </summary>
	void Reset1(Tree sender) {

		if (!rst1) return;
		init1 = true;
		sender.ResetAgent(120, sender, "rollSpeed", 280);
		rst1 = false;

	}

	/// <summary>
	/// Leaf node 2, the second step of sequence 28, dispatches action 118 with "rollSpeed" and 20.
	/// Its init and reset handling follows node 1.
	/// </summary>
	BehaveResult Tick2(Tree sender) {

		rst2 = true;
		SetActiveComponent(2);

		BehaveResult  result = sender.TickAgent(118, init2, sender, "rollSpeed", 20);
		sender.LastTickedAction = sender.LastTicked = 118;
		init2 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset2(sender);
	/* Action IncreaseFieldFloatBy */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset2(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset2(Tree sender) {

		if (!rst2) return;
		init2 = true;
		sender.ResetAgent(118, sender, "rollSpeed", 20);
		rst2 = false;

	}

	/// <summary>
	/// Leaf node 3, the third step of sequence 28, dispatches action 147 with "rollSpeed" and 1.
	/// </summary>
	BehaveResult Tick3(Tree sender) {

		rst3 = true;
		SetActiveComponent(3);

		BehaveResult  result = sender.TickAgent(147, init3, sender, "rollSpeed", 1);
		sender.LastTickedAction = sender.LastTicked = 147;
		init3 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset3(sender);
	/* Action RollHull */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset3(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset3(Tree sender) {

		if (!rst3) return;
		init3 = true;
		sender.ResetAgent(147, sender, "rollSpeed", 1);
		rst3 = false;

	}

	/// <summary>
	/// Leaf node 4 dispatches action 120 again, this time with "health" and 1. Node 1 and node 4
	/// share the action id but have separate init and rst flags.
	/// </summary>
	BehaveResult Tick4(Tree sender) {

		rst4 = true;
		SetActiveComponent(4);

		BehaveResult  result = sender.TickAgent(120, init4, sender, "health", 1);
		sender.LastTickedAction = sender.LastTicked = 120;
		init4 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset4(sender);
	/* Action InverseNormalizeHealthToField */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset4(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset4(Tree sender) {

		if (!rst4) return;
		init4 = true;
		sender.ResetAgent(120, sender, "health", 1);
		rst4 = false;

	}

	/// <summary>
	/// Leaf node 5, the fifth step of sequence 28, dispatches action 141 with "weaponRollSpeed" and
	/// 120.
	/// </summary>
	BehaveResult Tick5(Tree sender) {

		rst5 = true;
		SetActiveComponent(5);

		BehaveResult  result = sender.TickAgent(141, init5, sender, "weaponRollSpeed", 120);
		sender.LastTickedAction = sender.LastTicked = 141;
		init5 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset5(sender);
	/* Action PutFieldFloat */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset5(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset5(Tree sender) {

		if (!rst5) return;
		init5 = true;
		sender.ResetAgent(141, sender, "weaponRollSpeed", 120);
		rst5 = false;

	}

	/// <summary>
	/// Leaf node 6 dispatches action 148 with "weaponRollSpeed" and 1.
	/// </summary>
	BehaveResult Tick6(Tree sender) {

		rst6 = true;
		SetActiveComponent(6);

		BehaveResult  result = sender.TickAgent(148, init6, sender, "weaponRollSpeed", 1);
		sender.LastTickedAction = sender.LastTicked = 148;
		init6 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset6(sender);
	/* Action RollWeapon */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset6(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset6(Tree sender) {

		if (!rst6) return;
		init6 = true;
		sender.ResetAgent(148, sender, "weaponRollSpeed", 1);
		rst6 = false;

	}

	/// <summary>
	/// Leaf node 7, the last plain action before selector 27 in sequence 28, dispatches action 144
	/// with "rollSpeed" and 300.
	/// </summary>
	BehaveResult Tick7(Tree sender) {

		rst7 = true;
		SetActiveComponent(7);

		BehaveResult  result = sender.TickAgent(144, init7, sender, "rollSpeed", 300);
		sender.LastTickedAction = sender.LastTicked = 144;
		init7 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset7(sender);
	/* Action ReactorSound */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset7(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset7(Tree sender) {

		if (!rst7) return;
		init7 = true;
		sender.ResetAgent(144, sender, "rollSpeed", 300);
		rst7 = false;

	}

	/// <summary>
	/// Leaf node 8 opens sequence 18. It dispatches action 123 with "phaseTwo" and 0, and a Failure
	/// here fails sequence 18 so selector 27 moves on to node 25.
	/// </summary>
	BehaveResult Tick8(Tree sender) {

		rst8 = true;
		SetActiveComponent(8);

		BehaveResult  result = sender.TickAgent(123, init8, sender, "phaseTwo", 0);
		sender.LastTickedAction = sender.LastTicked = 123;
		init8 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset8(sender);
	/* Action IsFieldBool */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset8(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset8(Tree sender) {

		if (!rst8) return;
		init8 = true;
		sender.ResetAgent(123, sender, "phaseTwo", 0);
		rst8 = false;

	}

	/// <summary>
	/// Leaf node 9 dispatches action 107 with "health" and 0.05, and its result is inverted before
	/// it goes up.
	/// </summary>
	BehaveResult Tick9(Tree sender) {

		rst9 = true;
		SetActiveComponent(9);

		BehaveResult  result = sender.TickAgent(107, init9, sender, "health", 0.05f);
		sender.LastTickedAction = sender.LastTicked = 107;
		init9 = (result != BehaveResult.Running);

		switch (result) {

			// Inversion: a Success from action 107 makes this node fail, and that fails sequence
			// 18. The leaf is still reset just as a plain leaf would be.
			case BehaveResult.Success: Reset9(sender);
	/* Inverse FieldFloatLessThan */
				return BehaveResult.Failure;

			// A Failure from action 107 becomes Success, so sequence 18 goes past this step only
			// when that action fails.
			case BehaveResult.Failure:  Reset9(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;

		}

	}

	void Reset9(Tree sender) {

		if (!rst9) return;
		init9 = true;
		sender.ResetAgent(107, sender, "health", 0.05f);
		rst9 = false;

	}

	/// <summary>
	/// Leaf node 10 dispatches action 140 with "phaseTwo" and 1.
	/// </summary>
	BehaveResult Tick10(Tree sender) {

		rst10 = true;
		SetActiveComponent(10);

		BehaveResult  result = sender.TickAgent(140, init10, sender, "phaseTwo", 1);
		sender.LastTickedAction = sender.LastTicked = 140;
		init10 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset10(sender);
	/* Action PutFieldBool */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset10(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset10(Tree sender) {

		if (!rst10) return;
		init10 = true;
		sender.ResetAgent(140, sender, "phaseTwo", 1);
		rst10 = false;

	}

	/// <summary>
	/// Leaf node 11 dispatches action 137 with "LavaCave_Reactor" and 500. It is the one step of
	/// sequence 18 after which the sequence waits for the next tick.
	/// </summary>
	BehaveResult Tick11(Tree sender) {

		rst11 = true;
		SetActiveComponent(11);

		BehaveResult  result = sender.TickAgent(137, init11, sender, "LavaCave_Reactor", 500);
		sender.LastTickedAction = sender.LastTicked = 137;
		init11 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset11(sender);
	/* Action PortalManualMobs */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset11(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset11(Tree sender) {

		if (!rst11) return;
		init11 = true;
		sender.ResetAgent(137, sender, "LavaCave_Reactor", 500);
		rst11 = false;

	}

	/// <summary>
	/// Leaf node 12 dispatches action 131 with an empty string and 0.5.
	/// </summary>
	BehaveResult Tick12(Tree sender) {

		rst12 = true;
		SetActiveComponent(12);

		BehaveResult  result = sender.TickAgent(131, init12, sender, "", 0.5f);
		sender.LastTickedAction = sender.LastTicked = 131;
		init12 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset12(sender);
	/* Action PersistShake */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset12(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset12(Tree sender) {

		if (!rst12) return;
		init12 = true;
		sender.ResetAgent(131, sender, "", 0.5f);
		rst12 = false;

	}

	/// <summary>
	/// Leaf node 13 dispatches action 121 with an empty string and 1. Node 15 dispatches the same
	/// id with 0, after the nested tree of node 14.
	/// </summary>
	BehaveResult Tick13(Tree sender) {

		rst13 = true;
		SetActiveComponent(13);

		BehaveResult  result = sender.TickAgent(121, init13, sender, "", 1);
		sender.LastTickedAction = sender.LastTicked = 121;
		init13 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset13(sender);
	/* Action Invincible */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset13(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset13(Tree sender) {

		if (!rst13) return;
		init13 = true;
		sender.ResetAgent(121, sender, "", 1);
		rst13 = false;

	}

	/// <summary>
	/// Node 14 wraps the nested tree ref14 as step seven of sequence 18. Finishing resets the
	/// nested tree, and Running keeps it mid-run.
	/// </summary>
	BehaveResult Tick14(Tree sender) {

		rst14 = true;
		SetActiveComponent(14);

		// This parameter is rewritten on every tick before ref14 runs, as with node 0.
		ref14.c2p0 = 2;

		switch (ref14.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {

			case BehaveResult.Success: Reset14(sender);
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset14(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset14(Tree sender) {

		if (!rst14) return;
		ref14.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst14 = false;

	}

	/// <summary>
	/// Leaf node 15 dispatches action 121 with an empty string and 0.
	/// </summary>
	BehaveResult Tick15(Tree sender) {

		rst15 = true;
		SetActiveComponent(15);

		BehaveResult  result = sender.TickAgent(121, init15, sender, "", 0);
		sender.LastTickedAction = sender.LastTicked = 121;
		init15 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset15(sender);
	/* Action Invincible */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset15(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset15(Tree sender) {

		if (!rst15) return;
		init15 = true;
		sender.ResetAgent(121, sender, "", 0);
		rst15 = false;

	}

	/// <summary>
	/// Leaf node 16 dispatches action 167 with an empty string and 0.
	/// </summary>
	BehaveResult Tick16(Tree sender) {

		rst16 = true;
		SetActiveComponent(16);

		BehaveResult  result = sender.TickAgent(167, init16, sender, "", 0);
		sender.LastTickedAction = sender.LastTicked = 167;
		init16 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset16(sender);
	/* Action StartShooting */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset16(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset16(Tree sender) {

		if (!rst16) return;
		init16 = true;
		sender.ResetAgent(167, sender, "", 0);
		rst16 = false;

	}

	/// <summary>
	/// Leaf node 17, the last step of sequence 18, dispatches action 162 with "LavaCave_Reactor"
	/// and 0.
	/// </summary>
	BehaveResult Tick17(Tree sender) {

		rst17 = true;
		SetActiveComponent(17);

		BehaveResult  result = sender.TickAgent(162, init17, sender, "LavaCave_Reactor", 0);
		sender.LastTickedAction = sender.LastTicked = 162;
		init17 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset17(sender);
	/* Action SpawnManualMobs */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset17(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset17(Tree sender) {

		if (!rst17) return;
		init17 = true;
		sender.ResetAgent(162, sender, "LavaCave_Reactor", 0);
		rst17 = false;

	}

	/// <summary>
	/// Sequence node 18 runs nodes 8 to 17 in order and succeeds only when all ten succeed. A
	/// Failure from any child resets the sequence and fails it, and a Running child keeps idx18
	/// there for the next tick.
	/// </summary>
	BehaveResult Tick18(Tree sender) {

		rst18 = true;
		SetActiveComponent(18);

		BehaveResult  result;
		// idx18 picks the child to run: 0 runs node 8, and so on up to 9, which runs node 17.
		switch(idx18) {
			// An index outside 0 to 9 resets the node and reports Success. The increment below
			// resets at 10 before such a value can be kept.
			default: Reset18(sender); return BehaveResult.Success;
			case 0: result = Tick8(sender); break;
			case 1: result = Tick9(sender); break;
			case 2: result = Tick10(sender); break;
			case 3: result = Tick11(sender); break;
			case 4: result = Tick12(sender); break;
			case 5: result = Tick13(sender); break;
			case 6: result = Tick14(sender); break;
			case 7: result = Tick15(sender); break;
			case 8: result = Tick16(sender); break;
			case 9: result = Tick17(sender); break;
		}

		switch (result) {

			case BehaveResult.Success:
				// After the tenth child succeeds, the index reaches 10 and the whole sequence
				// finishes in this same call.
				if(++idx18 >= 10) { Reset18(sender); return BehaveResult.Success; }
				// The switch is on the child that just succeeded. Listed cases call Tick18 again
				// so the next child starts in the same tick. Case 3 (node 11) is not listed, so
				// the default returns Running and node 12 starts on the next tick.
				switch(idx18-1) {
					case 0: return Tick18(sender);
					case 1: return Tick18(sender);
					case 2: return Tick18(sender);
					case 4: return Tick18(sender);
					case 5: return Tick18(sender);
					case 6: return Tick18(sender);
					case 7: return Tick18(sender);
					case 8: return Tick18(sender);
					default: return BehaveResult.Running;
				}

			// A failing child ends the sequence. Reset18 resets only the children whose rst flags
			// are set.
			case BehaveResult.Failure:  Reset18(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	/// <summary>
	/// Sets the cursor back to 0 and resets all ten children. Each child's own rst flag skips those
	/// not entered since they were last reset.
	/// </summary>
	void Reset18(Tree sender) {

		if (!rst18) return;
		idx18 = 0;
		Reset8(sender);
		Reset9(sender);
		Reset10(sender);
		Reset11(sender);
		Reset12(sender);
		Reset13(sender);
		Reset14(sender);
		Reset15(sender);
		Reset16(sender);
		Reset17(sender);
		rst18 = false;

	}

	/// <summary>
	/// Leaf node 19 opens sequence 25. It dispatches action 123 with "phaseTwo" and 1, the same id
	/// node 8 uses with 0.
	/// </summary>
	BehaveResult Tick19(Tree sender) {

		rst19 = true;
		SetActiveComponent(19);

		BehaveResult  result = sender.TickAgent(123, init19, sender, "phaseTwo", 1);
		sender.LastTickedAction = sender.LastTicked = 123;
		init19 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset19(sender);
	/* Action IsFieldBool */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset19(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset19(Tree sender) {

		if (!rst19) return;
		init19 = true;
		sender.ResetAgent(123, sender, "phaseTwo", 1);
		rst19 = false;

	}

	/// <summary>
	/// Leaf node 20 dispatches action 143 with the string "phaseTwoExplode,0.1" and 0.4, passed as
	/// they stand.
	/// </summary>
	BehaveResult Tick20(Tree sender) {

		rst20 = true;
		SetActiveComponent(20);

		BehaveResult  result = sender.TickAgent(143, init20, sender, "phaseTwoExplode,0.1", 0.4f);
		sender.LastTickedAction = sender.LastTicked = 143;
		init20 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset20(sender);
	/* Action RandomWait */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset20(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset20(Tree sender) {

		if (!rst20) return;
		init20 = true;
		sender.ResetAgent(143, sender, "phaseTwoExplode,0.1", 0.4f);
		rst20 = false;

	}

	/// <summary>
	/// Leaf node 21 dispatches action 164 with an empty string and 0.75.
	/// </summary>
	BehaveResult Tick21(Tree sender) {

		rst21 = true;
		SetActiveComponent(21);

		BehaveResult  result = sender.TickAgent(164, init21, sender, "", 0.75f);
		sender.LastTickedAction = sender.LastTicked = 164;
		init21 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset21(sender);
	/* Action Splode */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset21(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset21(Tree sender) {

		if (!rst21) return;
		init21 = true;
		sender.ResetAgent(164, sender, "", 0.75f);
		rst21 = false;

	}

	/// <summary>
	/// Sequence node 22 runs node 20 and then node 21. When node 20 succeeds, node 21 starts in the
	/// same tick.
	/// </summary>
	BehaveResult Tick22(Tree sender) {

		rst22 = true;
		SetActiveComponent(22);

		BehaveResult  result;
		switch(idx22) {
			default: Reset22(sender); return BehaveResult.Success;
			case 0: result = Tick20(sender); break;
			case 1: result = Tick21(sender); break;
		}

		switch (result) {

			case BehaveResult.Success:
				// An index of 2 means both children succeeded, so the sequence resets and
				// succeeds.
				if(++idx22 >= 2) { Reset22(sender); return BehaveResult.Success; }
				switch(idx22-1) {
					case 0: return Tick22(sender);
					case 1: return Tick22(sender);
					default: return BehaveResult.Running;
				}

			case BehaveResult.Failure:  Reset22(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	/// <summary>
	/// Sets the cursor back to 0 and resets nodes 20 and 21.
	/// </summary>
	void Reset22(Tree sender) {

		if (!rst22) return;
		idx22 = 0;
		Reset20(sender);
		Reset21(sender);
		rst22 = false;

	}

	/// <summary>
	/// Leaf node 23 dispatches action 173 with no parameters. It is the second choice of selector
	/// 24 when sequence 22 fails.
	/// </summary>
	BehaveResult Tick23(Tree sender) {

		rst23 = true;
		SetActiveComponent(23);

		BehaveResult  result = sender.TickAgent(173, init23, sender, "", 0);
		sender.LastTickedAction = sender.LastTicked = 173;
		init23 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset23(sender);
	/* Action Success */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset23(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset23(Tree sender) {

		if (!rst23) return;
		init23 = true;
		sender.ResetAgent(173, sender, "", 0);
		rst23 = false;

	}

	/// <summary>
	/// Selector node 24 tries sequence 22 and then leaf 23, and succeeds as soon as one of them
	/// succeeds. It fails only when both fail.
	/// </summary>
	BehaveResult Tick24(Tree sender) {

		rst24 = true;
		SetActiveComponent(24);

		BehaveResult  result;
		switch(idx24) {
			// An index past the children means every child failed, so the node reports Failure,
			// which is the selector's result when nothing succeeds.
			default: Reset24(sender); return BehaveResult.Failure;
			case 0: result = Tick22(sender); break;
			case 1: result = Tick23(sender); break;
		}

		switch (result) {

			case BehaveResult.Failure:
				// Failure moves on to the next child in the same tick. Once the index reaches 2,
				// both options are spent and the selector fails.
				if(++idx24 >= 2) { Reset24(sender); return BehaveResult.Failure; }
				switch(idx24-1) {
					case 0: return Tick24(sender);
					case 1: return Tick24(sender);
					default: return BehaveResult.Running;
				}

			// The first child to succeed ends the selector with Success, and any later child is
			// not tried.
			case BehaveResult.Success:  Reset24(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;

		}

	}

	void Reset24(Tree sender) {

		if (!rst24) return;
		idx24 = 0;
		Reset22(sender);
		Reset23(sender);
		rst24 = false;

	}

	/// <summary>
	/// Sequence node 25 requires node 19 to succeed before it runs selector 24. It is the second
	/// choice of selector 27.
	/// </summary>
	BehaveResult Tick25(Tree sender) {

		rst25 = true;
		SetActiveComponent(25);

		BehaveResult  result;
		switch(idx25) {
			default: Reset25(sender); return BehaveResult.Success;
			case 0: result = Tick19(sender); break;
			case 1: result = Tick24(sender); break;
		}

		switch (result) {

			case BehaveResult.Success:
				if(++idx25 >= 2) { Reset25(sender); return BehaveResult.Success; }
				switch(idx25-1) {
					case 0: return Tick25(sender);
					case 1: return Tick25(sender);
					default: return BehaveResult.Running;
				}

			case BehaveResult.Failure:  Reset25(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset25(Tree sender) {

		if (!rst25) return;
		idx25 = 0;
		Reset19(sender);
		Reset24(sender);
		rst25 = false;

	}

	/// <summary>
	/// Leaf node 26 dispatches action 173, the same id as node 23. It is the last choice of
	/// selector 27.
	/// </summary>
	BehaveResult Tick26(Tree sender) {

		rst26 = true;
		SetActiveComponent(26);

		BehaveResult  result = sender.TickAgent(173, init26, sender, "", 0);
		sender.LastTickedAction = sender.LastTicked = 173;
		init26 = (result != BehaveResult.Running);

		switch (result) {

			case BehaveResult.Success: Reset26(sender);
	/* Action Success */
				return BehaveResult.Success;

			case BehaveResult.Failure:  Reset26(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	void Reset26(Tree sender) {

		if (!rst26) return;
		init26 = true;
		sender.ResetAgent(173, sender, "", 0);
		rst26 = false;

	}

	/// <summary>
	/// Selector node 27 tries sequence 18, then sequence 25, then leaf 26, moving to the next one
	/// only on Failure. A Running child keeps idx27 there, so later ticks return to that same
	/// child.
	/// </summary>
	BehaveResult Tick27(Tree sender) {

		rst27 = true;
		SetActiveComponent(27);

		BehaveResult  result;
		switch(idx27) {
			default: Reset27(sender); return BehaveResult.Failure;
			case 0: result = Tick18(sender); break;
			case 1: result = Tick25(sender); break;
			case 2: result = Tick26(sender); break;
		}

		switch (result) {

			case BehaveResult.Failure:
				// Example: sequence 18 fails at node 8, so idx27 becomes 1 and node 25 runs in the
				// same tick. If node 25 also fails, node 26 runs.
				if(++idx27 >= 3) { Reset27(sender); return BehaveResult.Failure; }
				switch(idx27-1) {
					case 0: return Tick27(sender);
					case 1: return Tick27(sender);
					case 2: return Tick27(sender);
					default: return BehaveResult.Running;
				}

			// Any success ends the selector and resets it, so the next entry starts again at
			// sequence 18.
			case BehaveResult.Success:  Reset27(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;

		}

	}

	void Reset27(Tree sender) {

		if (!rst27) return;
		idx27 = 0;
		Reset18(sender);
		Reset25(sender);
		Reset26(sender);
		rst27 = false;

	}

	/// <summary>
	/// Sequence node 28 runs leaves 1 to 7 and then selector 27. Every successful child hands over
	/// to the next one in the same tick, so the sequence waits only where a child returns Running.
	/// </summary>
	BehaveResult Tick28(Tree sender) {

		rst28 = true;
		SetActiveComponent(28);

		BehaveResult  result;
		switch(idx28) {
			default: Reset28(sender); return BehaveResult.Success;
			case 0: result = Tick1(sender); break;
			case 1: result = Tick2(sender); break;
			case 2: result = Tick3(sender); break;
			case 3: result = Tick4(sender); break;
			case 4: result = Tick5(sender); break;
			case 5: result = Tick6(sender); break;
			case 6: result = Tick7(sender); break;
			case 7: result = Tick27(sender); break;
		}

		switch (result) {

			case BehaveResult.Success:
				// An index of 8 means selector 27, the last child, succeeded, so the sequence
				// finishes.
				if(++idx28 >= 8) { Reset28(sender); return BehaveResult.Success; }
				// All child indexes 0 to 7 are listed, so no step of this sequence yields a tick
				// after a success. Case 7 is never reached, because the check above returns first.
				switch(idx28-1) {
					case 0: return Tick28(sender);
					case 1: return Tick28(sender);
					case 2: return Tick28(sender);
					case 3: return Tick28(sender);
					case 4: return Tick28(sender);
					case 5: return Tick28(sender);
					case 6: return Tick28(sender);
					case 7: return Tick28(sender);
					default: return BehaveResult.Running;
				}

			case BehaveResult.Failure:  Reset28(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;

		}

	}

	/// <summary>
	/// Sets the cursor back to 0 and resets leaves 1 to 7 and selector 27. Resetting 27 cascades
	/// into nodes 18, 25 and 26 and their children.
	/// </summary>
	void Reset28(Tree sender) {

		if (!rst28) return;
		idx28 = 0;
		Reset1(sender);
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset5(sender);
		Reset6(sender);
		Reset7(sender);
		Reset27(sender);
		rst28 = false;

	}

	/// <summary>
	/// Root selector node 29 tries nested tree 0 first, and runs sequence 28 only when that tree
	/// fails. While either child returns Running, idx29 holds its place, so node 0 is not retried
	/// until the root finishes or is reset.
	/// </summary>
	BehaveResult Tick29(Tree sender) {

		rst29 = true;
		SetActiveComponent(29);

		BehaveResult  result;
		switch(idx29) {
			default: Reset29(sender); return BehaveResult.Failure;
			// Example: on the first tick, ref0 returns Failure, so node 0 resets it, idx29 becomes
			// 1, and sequence 28 starts in the same tick.
			case 0: result = Tick0(sender); break;
			case 1: result = Tick28(sender); break;
		}

		switch (result) {

			case BehaveResult.Failure:
				// The root fails only after both nested tree 0 and sequence 28 have failed.
				if(++idx29 >= 2) { Reset29(sender); return BehaveResult.Failure; }
				switch(idx29-1) {
					case 0: return Tick29(sender);
					case 1: return Tick29(sender);
					default: return BehaveResult.Running;
				}

			// Success from either child resets the whole tree below the root, so the next public
			// Tick starts again at node 0.
			case BehaveResult.Success:  Reset29(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;

		}

	}

	/// <summary>
	/// Called by the public Reset and by this root when it finishes. It resets node 0 and sequence
	/// 28, and through them every node whose rst flag is set.
	/// </summary>
	void Reset29(Tree sender) {

		if (!rst29) return;
		idx29 = 0;
		Reset0(sender);
		Reset28(sender);
		rst29 = false;

	}
}
