/*
 * Runs one agent through a fixed behaviour tree. Nested selector and sequence nodes, each a TickN
 * method paired with a ResetN method, are walked from root node 39 downward. Leaf nodes hand an
 * action id, a string and a float to the sender tree's TickAgent. TickAgent calls the init and
 * tick delegates stored for that id, or falls back to the agent's own Tick. Per-node state lives
 * in fields: initN says whether a leaf's next call is a first tick, rstN marks a node touched
 * since its last reset, and idxN holds a composite's current child. Tick publishes the agent and
 * data that nodes read through sender, and a Reset asked for during Tick is held until Tick
 * finishes.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Node ids 0 to 39 name the TickN/ResetN pairs and are what SetActiveComponent records. Action ids
/// 89 to 185 are a separate range, used by TickAgent, ResetAgent and the forward setters.
/// </summary>
public class BTSL0BehaveLibraryT18 : Tree {
	#region Variables
	/// <summary>
	/// Nested tree ticked by node 0. Tick0 writes its c-prefixed fields before every tick, so
	/// values put there from elsewhere are replaced on the next entry to node 0.
	/// </summary>
	private BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
	/// <summary>
	/// True means the matching leaf's next TickAgent call is a first tick, so the init delegate for
	/// its action runs. The leaf stores res != Running after each call, and its reset method sets
	/// the flag back to true. Composite and reference nodes use an idx field or a nested tree
	/// instead, which is why some numbers have no flag.
	/// </summary>
	private bool init1 = true;
	private bool init2 = true;
	private bool init3 = true;
	private bool init4 = true;
	private bool init5 = true;
	private bool init6 = true;
	private bool init7 = true;
	private bool init8 = true;
	private bool init9 = true;
	private bool init10 = true;
	private bool init11 = true;
	private bool init12 = true;
	private bool init13 = true;
	private bool init14 = true;
	private bool init15 = true;
	/// <summary>
	/// Shared by node 16 and node 26. Each writes c2p0 (5 and 2) just before ticking it, and
	/// Reset16 and Reset26 both call Reset on this one instance, so the two nodes share whatever
	/// state it keeps between ticks.
	/// </summary>
	private BTSL0BehaveLibraryT73 ref16 = new BTSL0BehaveLibraryT73();
	private bool init17 = true;
	private bool init18 = true;
	private bool init19 = true;
	private bool init20 = true;
	private bool init22 = true;
	private bool init23 = true;
	private bool init24 = true;
	private bool init25 = true;
	private bool init27 = true;
	private bool init29 = true;
	private bool init30 = true;
	private bool init31 = true;
	private bool init33 = true;
	private bool init36 = true;
	/// <summary>
	/// Three delegates per supported action. The AIF field runs on a first tick, the ATF field
	/// replaces the agent's Tick, and the ARF field replaces the agent's Reset. A null field makes
	/// TickAgent or ResetAgent fall back to sender.ActiveAgent.
	/// </summary>
	private TickForward AIFAnimateDead;
	private TickForward ATFAnimateDead;
	private ResetForward ARFAnimateDead;
	private TickForward AIFCleanUpDead;
	private TickForward ATFCleanUpDead;
	private ResetForward ARFCleanUpDead;
	private TickForward AIFDeadManualMobs;
	private TickForward ATFDeadManualMobs;
	private ResetForward ARFDeadManualMobs;
	private TickForward AIFDropMobUp;
	private TickForward ATFDropMobUp;
	private ResetForward ARFDropMobUp;
	private TickForward AIFEnginePause;
	private TickForward ATFEnginePause;
	private ResetForward ARFEnginePause;
	private TickForward AIFFieldFloatLessThan;
	private TickForward ATFFieldFloatLessThan;
	private ResetForward ARFFieldFloatLessThan;
	private TickForward AIFIncreaseFieldFloatBy;
	private TickForward ATFIncreaseFieldFloatBy;
	private ResetForward ARFIncreaseFieldFloatBy;
	private TickForward AIFInverseNormalizeHealthToField;
	private TickForward ATFInverseNormalizeHealthToField;
	private ResetForward ARFInverseNormalizeHealthToField;
	private TickForward AIFInvincible;
	private TickForward ATFInvincible;
	private ResetForward ARFInvincible;
	private TickForward AIFIsDead;
	private TickForward ATFIsDead;
	private ResetForward ARFIsDead;
	private TickForward AIFIsFieldBool;
	private TickForward ATFIsFieldBool;
	private ResetForward ARFIsFieldBool;
	private TickForward AIFPersistShake;
	private TickForward ATFPersistShake;
	private ResetForward ARFPersistShake;
	private TickForward AIFPlayMobSound;
	private TickForward ATFPlayMobSound;
	private ResetForward ARFPlayMobSound;
	private TickForward AIFPortalManualMobs;
	private TickForward ATFPortalManualMobs;
	private ResetForward ARFPortalManualMobs;
	private TickForward AIFPreFire;
	private TickForward ATFPreFire;
	private ResetForward ARFPreFire;
	private TickForward AIFPutFieldBool;
	private TickForward ATFPutFieldBool;
	private ResetForward ARFPutFieldBool;
	private TickForward AIFPutFieldFloat;
	private TickForward ATFPutFieldFloat;
	private ResetForward ARFPutFieldFloat;
	private TickForward AIFRandomWait;
	private TickForward ATFRandomWait;
	private ResetForward ARFRandomWait;
	private TickForward AIFReactorSound;
	private TickForward ATFReactorSound;
	private ResetForward ARFReactorSound;
	private TickForward AIFRollHull;
	private TickForward ATFRollHull;
	private ResetForward ARFRollHull;
	private TickForward AIFRollWeapon;
	private TickForward ATFRollWeapon;
	private ResetForward ARFRollWeapon;
	private TickForward AIFSetAlert;
	private TickForward ATFSetAlert;
	private ResetForward ARFSetAlert;
	private TickForward AIFSpawnEnemyPortal;
	private TickForward ATFSpawnEnemyPortal;
	private ResetForward ARFSpawnEnemyPortal;
	private TickForward AIFSpawnManualMobs;
	private TickForward ATFSpawnManualMobs;
	private ResetForward ARFSpawnManualMobs;
	private TickForward AIFSplode;
	private TickForward ATFSplode;
	private ResetForward ARFSplode;
	private TickForward AIFStartShooting;
	private TickForward ATFStartShooting;
	private ResetForward ARFStartShooting;
	private TickForward AIFStopParticles;
	private TickForward ATFStopParticles;
	private ResetForward ARFStopParticles;
	private TickForward AIFSuccess;
	private TickForward ATFSuccess;
	private ResetForward ARFSuccess;
	private TickForward AIFToggleSounds;
	private TickForward ATFToggleSounds;
	private ResetForward ARFToggleSounds;
	private TickForward AIFWait;
	private TickForward ATFWait;
	private ResetForward ARFWait;
	/// <summary>
	/// Set when a node is ticked and cleared by its reset method. A reset that finds its flag false
	/// returns at once, so resetting a parent only reaches children that ran since their last
	/// reset, and a nested tree or action is not reset twice for one run.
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
	private bool rst11;
	private bool rst12;
	private bool rst13;
	private bool rst14;
	private bool rst15;
	private bool rst16;
	private bool rst17;
	private bool rst18;
	private bool rst19;
	private bool rst20;
	/// <summary>
	/// Child cursor of sequence 21: values 0 to 12 map to nodes 8 to 20. It is kept between ticks
	/// so a child that returned Running resumes next frame, and Reset21 puts it back to 0.
	/// </summary>
	private int idx21;
	private bool rst21;
	private bool rst22;
	private bool rst23;
	private bool rst24;
	private bool rst25;
	private bool rst26;
	private bool rst27;
	/// <summary>
	/// Child cursor of sequence 28: values 0 to 5 map to nodes 22 to 27.
	/// </summary>
	private int idx28;
	private bool rst28;
	private bool rst29;
	private bool rst30;
	private bool rst31;
	/// <summary>
	/// Child cursor of sequence 32: 0 is node 30, 1 is node 31.
	/// </summary>
	private int idx32;
	private bool rst32;
	private bool rst33;
	/// <summary>
	/// Child cursor of selector 34: 0 is node 32, 1 is node 33.
	/// </summary>
	private int idx34;
	private bool rst34;
	/// <summary>
	/// Child cursor of sequence 35: 0 is node 29, 1 is node 34.
	/// </summary>
	private int idx35;
	private bool rst35;
	private bool rst36;
	/// <summary>
	/// Child cursor of selector 37: values 0 to 3 map to nodes 21, 28, 35 and 36.
	/// </summary>
	private int idx37;
	private bool rst37;
	/// <summary>
	/// Child cursor of sequence 38: values 0 to 6 map to leaves 1 to 7, and 7 maps to selector 37.
	/// </summary>
	private int idx38;
	private bool rst38;
	/// <summary>
	/// Root cursor: 0 is reference node 0, 1 is sequence 38.
	/// </summary>
	private int idx39;
	private bool rst39;
	#endregion
	
	#region Constructors
	/// <summary>
	/// Puts the base-class bookkeeping in the same idle state that Reset restores: context 85, last
	/// ticked action and id 188, decorator 189, no active component, and TickInit and TickActive
	/// false. base.Init then receives the agent. With reflectAgent true the agent is also handed to
	/// ReflectForwards as its target.
	/// </summary>
	internal BTSL0BehaveLibraryT18(IAgent agent, ICollection collection, bool reflectAgent) {
		Core.Init();
		ActiveCollection = collection;
		ActiveContext = 85;
		// 188 is also the value TickAgent and ResetAgent write back to ActiveID, and Reset writes
		// back to LastTickedAction and LastTicked. It is the resting id for this tree between
		// dispatches.
		var treeActionID = 188;
		LastTickedAction = treeActionID;
		LastTicked = treeActionID;
		ActiveID = treeActionID;
		LastTickedDecorator = 189;
		ActiveComponent = -1;
		var flag = false;
		TickInit = flag;
		TickActive = flag;
		base.Init(agent);
		if(reflectAgent)
			ReflectForwards(agent);
	}
	
	/// <summary>
	/// Overload that passes reflectAgent as true, so the agent is handed to ReflectForwards.
	/// </summary>
	internal BTSL0BehaveLibraryT18(IAgent agent, ICollection collection) : this(agent, collection, true) {
	}
	
	/// <summary>
	/// Only runs Core.Init. The collection, context, ids and base.Init set by the other
	/// constructors are not set here, so those base fields keep their default values.
	/// </summary>
	internal BTSL0BehaveLibraryT18() {
		Core.Init();
	}
	#endregion
	
	#region Properties
	/// <summary>
	/// Action ids this tree dispatches. The 30 values match the case labels of TickAgent,
	/// ResetAgent and the three Set...Forward methods, and ReflectForwards lists the same ids.
	/// Adding or removing an action means changing all of these together.
	/// </summary>
	private static int[] sa = new int[]{89, 93, 99, 104, 105, 107, 118, 120, 121, 122, 123, 131, 133, 137, 139, 140, 141, 143, 144, 147, 148, 155, 161, 162, 164, 167, 169, 173, 184, 185};
	/// <summary>
	/// Reports the library's ActionType type as the one describing the action ids this tree uses.
	/// </summary>
	public override Type LibraryActions {
		get {
			return typeof(BLSL0BehaveLibrary.ActionType);
		}
	}
	public override int[] SupportedActions {
		get {
			return sa;
		}
	}
	public override float Frequency {
		get {
			return 20.0f;
		}
	}
	/// <summary>
	/// Path-style name of this tree; ToString returns it too.
	/// </summary>
	public override string Name {
		get {
			return "SL0/0Mobs/018SwarmReactorMob";
		}
	}
	public override string ToString() {
		return Name;
	}
	public override int DataSize {
		get {
			return 477;
		}
	}
	#endregion
	
	#region Methods
	/// <summary>
	/// Records which node is executing and points ActiveReferenceTree at the nested tree that node
	/// ticks. Node 0 gets ref0, nodes 16 and 26 both get ref16, and any other id gets null. Because
	/// composites call this on entry, ticking node 21 after node 16 clears the pointer again.
	/// </summary>
	private void SetActiveComponent(int id) {
		ActiveComponent = id;
		switch(id) {
			case 0:
			ActiveReferenceTree = ref0;
			break;
			case 16:
			ActiveReferenceTree = ref16;
			break;
			// Node 26 reuses ref16, the same instance node 16 ticks.
			case 26:
			ActiveReferenceTree = ref16;
			break;
			default:
			ActiveReferenceTree = null;
			break;
		}
	}
	/// <summary>
	/// Entry point for one evaluation. It publishes the agent and data on the base fields so nodes
	/// can read them as sender.ActiveAgent and sender.ActiveData, walks the tree from root node 39,
	/// then clears the fields. TickActive stays true for the whole walk. A Reset called meanwhile
	/// therefore only sets ResetRequest, and that pending reset runs before the result is returned.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data) {
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// Resources.Time is stamped before the walk, so nodes ticked in this call see one shared
		// LastTickTime.
		LastTickTime = Resources.Time;
		var res = Tick39(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// Checked after TickActive is cleared, so the Reset below does not defer itself again. The
		// tick result computed before the reset is still the value returned.
		if(ResetRequest)
			Reset(agent, sender, data);
		return res;
	}
	/// <summary>
	/// Resets from root node 39 down through every node whose rst flag is set, then restores the
	/// idle ids and context the constructor sets. Agent and data are published only while the
	/// cascade runs, so reset methods can hand sender.ActiveAgent to nested trees.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data) {
		// Called during Tick, a reset would rewrite idx and init fields that the nodes still on
		// the call stack go on to read and update. It is recorded instead and run by Tick once the
		// walk has returned.
		if(TickActive) {
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset39(sender);
		ActiveData = null;
		ActiveAgent = null;
		// Same idle values as the constructor, so after a reset the base fields look as they did
		// before the first tick.
		var treeActionID = 188;
		LastTickedAction = treeActionID;
		LastTicked = treeActionID;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}
	/// <summary>
	/// Dispatches one action id. On a first tick (init true) the AIF delegate runs first, and a
	/// Failure from it ends the call with that Failure. Then the ATF delegate runs, or
	/// sender.ActiveAgent.Tick when none is stored. The id and both parameters sit in ActiveID,
	/// ActiveStringParameter and ActiveFloatParameter only for the duration of the call.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter) {
		var res = BehaveResult.Success;
		ActiveID = id;
		// TickInit exposes the first-tick flag to the delegate or agent that is called below.
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id) {
			// The 30 cases share one shape and differ only in which delegate trio they use.
			case 89:
			// If init is true but no AIF delegate is stored, res keeps its starting value Success,
			// and the tick step below runs as on any other call.
			if(init) {
				if(AIFAnimateDead != null)
					res = AIFAnimateDead(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			// With no ATF delegate, sender.ActiveAgent.Tick is called and sees the published
			// ActiveID and parameters.
			if(ATFAnimateDead != null)
				res = ATFAnimateDead(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 93:
			if(init) {
				if(AIFCleanUpDead != null)
					res = AIFCleanUpDead(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFCleanUpDead != null)
				res = ATFCleanUpDead(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 99:
			if(init) {
				if(AIFDeadManualMobs != null)
					res = AIFDeadManualMobs(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFDeadManualMobs != null)
				res = ATFDeadManualMobs(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 104:
			if(init) {
				if(AIFDropMobUp != null)
					res = AIFDropMobUp(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFDropMobUp != null)
				res = ATFDropMobUp(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 105:
			if(init) {
				if(AIFEnginePause != null)
					res = AIFEnginePause(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFEnginePause != null)
				res = ATFEnginePause(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 107:
			if(init) {
				if(AIFFieldFloatLessThan != null)
					res = AIFFieldFloatLessThan(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFFieldFloatLessThan != null)
				res = ATFFieldFloatLessThan(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 118:
			if(init) {
				if(AIFIncreaseFieldFloatBy != null)
					res = AIFIncreaseFieldFloatBy(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFIncreaseFieldFloatBy != null)
				res = ATFIncreaseFieldFloatBy(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 120:
			if(init) {
				if(AIFInverseNormalizeHealthToField != null)
					res = AIFInverseNormalizeHealthToField(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFInverseNormalizeHealthToField != null)
				res = ATFInverseNormalizeHealthToField(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 121:
			if(init) {
				if(AIFInvincible != null)
					res = AIFInvincible(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFInvincible != null)
				res = ATFInvincible(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 122:
			if(init) {
				if(AIFIsDead != null)
					res = AIFIsDead(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFIsDead != null)
				res = ATFIsDead(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 123:
			if(init) {
				if(AIFIsFieldBool != null)
					res = AIFIsFieldBool(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFIsFieldBool != null)
				res = ATFIsFieldBool(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 131:
			if(init) {
				if(AIFPersistShake != null)
					res = AIFPersistShake(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFPersistShake != null)
				res = ATFPersistShake(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 133:
			if(init) {
				if(AIFPlayMobSound != null)
					res = AIFPlayMobSound(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFPlayMobSound != null)
				res = ATFPlayMobSound(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 137:
			if(init) {
				if(AIFPortalManualMobs != null)
					res = AIFPortalManualMobs(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFPortalManualMobs != null)
				res = ATFPortalManualMobs(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 139:
			if(init) {
				if(AIFPreFire != null)
					res = AIFPreFire(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFPreFire != null)
				res = ATFPreFire(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 140:
			if(init) {
				if(AIFPutFieldBool != null)
					res = AIFPutFieldBool(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFPutFieldBool != null)
				res = ATFPutFieldBool(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 141:
			if(init) {
				if(AIFPutFieldFloat != null)
					res = AIFPutFieldFloat(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFPutFieldFloat != null)
				res = ATFPutFieldFloat(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 143:
			if(init) {
				if(AIFRandomWait != null)
					res = AIFRandomWait(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFRandomWait != null)
				res = ATFRandomWait(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 144:
			if(init) {
				if(AIFReactorSound != null)
					res = AIFReactorSound(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFReactorSound != null)
				res = ATFReactorSound(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 147:
			if(init) {
				if(AIFRollHull != null)
					res = AIFRollHull(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFRollHull != null)
				res = ATFRollHull(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 148:
			if(init) {
				if(AIFRollWeapon != null)
					res = AIFRollWeapon(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFRollWeapon != null)
				res = ATFRollWeapon(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 155:
			if(init) {
				if(AIFSetAlert != null)
					res = AIFSetAlert(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFSetAlert != null)
				res = ATFSetAlert(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 161:
			if(init) {
				if(AIFSpawnEnemyPortal != null)
					res = AIFSpawnEnemyPortal(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFSpawnEnemyPortal != null)
				res = ATFSpawnEnemyPortal(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 162:
			if(init) {
				if(AIFSpawnManualMobs != null)
					res = AIFSpawnManualMobs(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFSpawnManualMobs != null)
				res = ATFSpawnManualMobs(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 164:
			if(init) {
				if(AIFSplode != null)
					res = AIFSplode(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFSplode != null)
				res = ATFSplode(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 167:
			if(init) {
				if(AIFStartShooting != null)
					res = AIFStartShooting(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFStartShooting != null)
				res = ATFStartShooting(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 169:
			if(init) {
				if(AIFStopParticles != null)
					res = AIFStopParticles(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFStopParticles != null)
				res = ATFStopParticles(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 173:
			if(init) {
				if(AIFSuccess != null)
					res = AIFSuccess(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFSuccess != null)
				res = ATFSuccess(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 184:
			if(init) {
				if(AIFToggleSounds != null)
					res = AIFToggleSounds(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFToggleSounds != null)
				res = ATFToggleSounds(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			case 185:
			if(init) {
				if(AIFWait != null)
					res = AIFWait(sender);
				if(res == BehaveResult.Failure)
					break;
			}
			if(ATFWait != null)
				res = ATFWait(sender);
			else
				res = sender.ActiveAgent.Tick(sender);
			break;
			default:
			// An id not in the list above is logged and yields Failure. A sequence parent then
			// fails, and a selector parent moves to its next child.
			Resources.LogError("Tree evaluation error: Invalid ID: " + id);
			res = BehaveResult.Failure;
			break;
		}
		// The break after a failed init step also lands here, so the active id and parameters are
		// restored on every path out of the switch.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		return res;
	}
	/// <summary>
	/// Reset counterpart of TickAgent: runs the ARF delegate for the id, or
	/// sender.ActiveAgent.Reset. Unlike TickAgent it has no default case. An unknown id is not
	/// logged, and only sets and then restores the active id and parameters.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter) {
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		// The string and float are published first, so the reset delegate or agent sees the same
		// arguments the matching leaf used when ticking.
		switch(id) {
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
			case 147:
			if(ARFRollHull != null)
				ARFRollHull(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
			case 148:
			if(ARFRollWeapon != null)
				ARFRollWeapon(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
			case 155:
			if(ARFSetAlert != null)
				ARFSetAlert(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
			case 161:
			if(ARFSpawnEnemyPortal != null)
				ARFSpawnEnemyPortal(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
			case 162:
			if(ARFSpawnManualMobs != null)
				ARFSpawnManualMobs(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
			case 164:
			if(ARFSplode != null)
				ARFSplode(sender);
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
		// Restores the resting values once the reset call has returned.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}
	/// <summary>
	/// Stores the first-tick delegate for an action id and returns whether the id is one this tree
	/// supports. Storing null makes TickAgent skip the init step for that id.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward) {
		switch(id) {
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
			case 147:
			AIFRollHull = forward;
			break;
			case 148:
			AIFRollWeapon = forward;
			break;
			case 155:
			AIFSetAlert = forward;
			break;
			case 161:
			AIFSpawnEnemyPortal = forward;
			break;
			case 162:
			AIFSpawnManualMobs = forward;
			break;
			case 164:
			AIFSplode = forward;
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
			case 184:
			AIFToggleSounds = forward;
			break;
			case 185:
			AIFWait = forward;
			break;
			// An unsupported id stores nothing and reports false.
			default:
			return false;
		}
		return true;
	}
	/// <summary>
	/// Same id mapping for the per-tick delegate. A null stored here makes TickAgent fall back to
	/// sender.ActiveAgent.Tick for that id.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward) {
		switch(id) {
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
			case 147:
			ATFRollHull = forward;
			break;
			case 148:
			ATFRollWeapon = forward;
			break;
			case 155:
			ATFSetAlert = forward;
			break;
			case 161:
			ATFSpawnEnemyPortal = forward;
			break;
			case 162:
			ATFSpawnManualMobs = forward;
			break;
			case 164:
			ATFSplode = forward;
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
	/// Same id mapping for reset delegates, which ResetAgent calls instead of
	/// sender.ActiveAgent.Reset.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward) {
		switch(id) {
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
			case 147:
			ARFRollHull = forward;
			break;
			case 148:
			ARFRollWeapon = forward;
			break;
			case 155:
			ARFSetAlert = forward;
			break;
			case 161:
			ARFSpawnEnemyPortal = forward;
			break;
			case 162:
			ARFSpawnManualMobs = forward;
			break;
			case 164:
			ARFSplode = forward;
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
	/// Hands all 90 delegate fields (three for each of the 30 actions) by reference to
	/// Resources.ClearDelegate together with target. Passing by ref lets the helper replace a field
	/// in place; which fields change is decided by that helper.
	/// </summary>
	public override void ResetForwards(object target) {
		Resources.ClearDelegate(ref AIFAnimateDead, target);
		Resources.ClearDelegate(ref ATFAnimateDead, target);
		Resources.ClearDelegate(ref ARFAnimateDead, target);
		Resources.ClearDelegate(ref AIFCleanUpDead, target);
		Resources.ClearDelegate(ref ATFCleanUpDead, target);
		Resources.ClearDelegate(ref ARFCleanUpDead, target);
		Resources.ClearDelegate(ref AIFDeadManualMobs, target);
		Resources.ClearDelegate(ref ATFDeadManualMobs, target);
		Resources.ClearDelegate(ref ARFDeadManualMobs, target);
		Resources.ClearDelegate(ref AIFDropMobUp, target);
		Resources.ClearDelegate(ref ATFDropMobUp, target);
		Resources.ClearDelegate(ref ARFDropMobUp, target);
		Resources.ClearDelegate(ref AIFEnginePause, target);
		Resources.ClearDelegate(ref ATFEnginePause, target);
		Resources.ClearDelegate(ref ARFEnginePause, target);
		Resources.ClearDelegate(ref AIFFieldFloatLessThan, target);
		Resources.ClearDelegate(ref ATFFieldFloatLessThan, target);
		Resources.ClearDelegate(ref ARFFieldFloatLessThan, target);
		Resources.ClearDelegate(ref AIFIncreaseFieldFloatBy, target);
		Resources.ClearDelegate(ref ATFIncreaseFieldFloatBy, target);
		Resources.ClearDelegate(ref ARFIncreaseFieldFloatBy, target);
		Resources.ClearDelegate(ref AIFInverseNormalizeHealthToField, target);
		Resources.ClearDelegate(ref ATFInverseNormalizeHealthToField, target);
		Resources.ClearDelegate(ref ARFInverseNormalizeHealthToField, target);
		Resources.ClearDelegate(ref AIFInvincible, target);
		Resources.ClearDelegate(ref ATFInvincible, target);
		Resources.ClearDelegate(ref ARFInvincible, target);
		Resources.ClearDelegate(ref AIFIsDead, target);
		Resources.ClearDelegate(ref ATFIsDead, target);
		Resources.ClearDelegate(ref ARFIsDead, target);
		Resources.ClearDelegate(ref AIFIsFieldBool, target);
		Resources.ClearDelegate(ref ATFIsFieldBool, target);
		Resources.ClearDelegate(ref ARFIsFieldBool, target);
		Resources.ClearDelegate(ref AIFPersistShake, target);
		Resources.ClearDelegate(ref ATFPersistShake, target);
		Resources.ClearDelegate(ref ARFPersistShake, target);
		Resources.ClearDelegate(ref AIFPlayMobSound, target);
		Resources.ClearDelegate(ref ATFPlayMobSound, target);
		Resources.ClearDelegate(ref ARFPlayMobSound, target);
		Resources.ClearDelegate(ref AIFPortalManualMobs, target);
		Resources.ClearDelegate(ref ATFPortalManualMobs, target);
		Resources.ClearDelegate(ref ARFPortalManualMobs, target);
		Resources.ClearDelegate(ref AIFPreFire, target);
		Resources.ClearDelegate(ref ATFPreFire, target);
		Resources.ClearDelegate(ref ARFPreFire, target);
		Resources.ClearDelegate(ref AIFPutFieldBool, target);
		Resources.ClearDelegate(ref ATFPutFieldBool, target);
		Resources.ClearDelegate(ref ARFPutFieldBool, target);
		Resources.ClearDelegate(ref AIFPutFieldFloat, target);
		Resources.ClearDelegate(ref ATFPutFieldFloat, target);
		Resources.ClearDelegate(ref ARFPutFieldFloat, target);
		Resources.ClearDelegate(ref AIFRandomWait, target);
		Resources.ClearDelegate(ref ATFRandomWait, target);
		Resources.ClearDelegate(ref ARFRandomWait, target);
		Resources.ClearDelegate(ref AIFReactorSound, target);
		Resources.ClearDelegate(ref ATFReactorSound, target);
		Resources.ClearDelegate(ref ARFReactorSound, target);
		Resources.ClearDelegate(ref AIFRollHull, target);
		Resources.ClearDelegate(ref ATFRollHull, target);
		Resources.ClearDelegate(ref ARFRollHull, target);
		Resources.ClearDelegate(ref AIFRollWeapon, target);
		Resources.ClearDelegate(ref ATFRollWeapon, target);
		Resources.ClearDelegate(ref ARFRollWeapon, target);
		Resources.ClearDelegate(ref AIFSetAlert, target);
		Resources.ClearDelegate(ref ATFSetAlert, target);
		Resources.ClearDelegate(ref ARFSetAlert, target);
		Resources.ClearDelegate(ref AIFSpawnEnemyPortal, target);
		Resources.ClearDelegate(ref ATFSpawnEnemyPortal, target);
		Resources.ClearDelegate(ref ARFSpawnEnemyPortal, target);
		Resources.ClearDelegate(ref AIFSpawnManualMobs, target);
		Resources.ClearDelegate(ref ATFSpawnManualMobs, target);
		Resources.ClearDelegate(ref ARFSpawnManualMobs, target);
		Resources.ClearDelegate(ref AIFSplode, target);
		Resources.ClearDelegate(ref ATFSplode, target);
		Resources.ClearDelegate(ref ARFSplode, target);
		Resources.ClearDelegate(ref AIFStartShooting, target);
		Resources.ClearDelegate(ref ATFStartShooting, target);
		Resources.ClearDelegate(ref ARFStartShooting, target);
		Resources.ClearDelegate(ref AIFStopParticles, target);
		Resources.ClearDelegate(ref ATFStopParticles, target);
		Resources.ClearDelegate(ref ARFStopParticles, target);
		Resources.ClearDelegate(ref AIFSuccess, target);
		Resources.ClearDelegate(ref ATFSuccess, target);
		Resources.ClearDelegate(ref ARFSuccess, target);
		Resources.ClearDelegate(ref AIFToggleSounds, target);
		Resources.ClearDelegate(ref ATFToggleSounds, target);
		Resources.ClearDelegate(ref ARFToggleSounds, target);
		Resources.ClearDelegate(ref AIFWait, target);
		Resources.ClearDelegate(ref ATFWait, target);
		Resources.ClearDelegate(ref ARFWait, target);
	}
	/// <summary>
	/// For a non-null target, calls the inherited three-argument overload once per supported
	/// action, with its id and the action name followed by "Action". The ids here must stay in step
	/// with SupportedActions and the setter switches, since the setters return false for any id
	/// outside their cases.
	/// </summary>
	public override void ReflectForwards(object target) {
		// A null target makes the whole method a no-op, so the three-argument overload is never
		// reached with null from here.
		if(target == null)
			return;
		//AnimateDead discovery 89
		ReflectForwards(target, 89, "AnimateDeadAction");
		//CleanUpDead discovery 93
		ReflectForwards(target, 93, "CleanUpDeadAction");
		//DeadManualMobs discovery 99
		ReflectForwards(target, 99, "DeadManualMobsAction");
		//DropMobUp discovery 104
		ReflectForwards(target, 104, "DropMobUpAction");
		//EnginePause discovery 105
		ReflectForwards(target, 105, "EnginePauseAction");
		//FieldFloatLessThan discovery 107
		ReflectForwards(target, 107, "FieldFloatLessThanAction");
		//IncreaseFieldFloatBy discovery 118
		ReflectForwards(target, 118, "IncreaseFieldFloatByAction");
		//InverseNormalizeHealthToField discovery 120
		ReflectForwards(target, 120, "InverseNormalizeHealthToFieldAction");
		//Invincible discovery 121
		ReflectForwards(target, 121, "InvincibleAction");
		//IsDead discovery 122
		ReflectForwards(target, 122, "IsDeadAction");
		//IsFieldBool discovery 123
		ReflectForwards(target, 123, "IsFieldBoolAction");
		//PersistShake discovery 131
		ReflectForwards(target, 131, "PersistShakeAction");
		//PlayMobSound discovery 133
		ReflectForwards(target, 133, "PlayMobSoundAction");
		//PortalManualMobs discovery 137
		ReflectForwards(target, 137, "PortalManualMobsAction");
		//PreFire discovery 139
		ReflectForwards(target, 139, "PreFireAction");
		//PutFieldBool discovery 140
		ReflectForwards(target, 140, "PutFieldBoolAction");
		//PutFieldFloat discovery 141
		ReflectForwards(target, 141, "PutFieldFloatAction");
		//RandomWait discovery 143
		ReflectForwards(target, 143, "RandomWaitAction");
		//ReactorSound discovery 144
		ReflectForwards(target, 144, "ReactorSoundAction");
		//RollHull discovery 147
		ReflectForwards(target, 147, "RollHullAction");
		//RollWeapon discovery 148
		ReflectForwards(target, 148, "RollWeaponAction");
		//SetAlert discovery 155
		ReflectForwards(target, 155, "SetAlertAction");
		//SpawnEnemyPortal discovery 161
		ReflectForwards(target, 161, "SpawnEnemyPortalAction");
		//SpawnManualMobs discovery 162
		ReflectForwards(target, 162, "SpawnManualMobsAction");
		//Splode discovery 164
		ReflectForwards(target, 164, "SplodeAction");
		//StartShooting discovery 167
		ReflectForwards(target, 167, "StartShootingAction");
		//StopParticles discovery 169
		ReflectForwards(target, 169, "StopParticlesAction");
		//Success discovery 173
		ReflectForwards(target, 173, "SuccessAction");
		//ToggleSounds discovery 184
		ReflectForwards(target, 184, "ToggleSoundsAction");
		//Wait discovery 185
		ReflectForwards(target, 185, "WaitAction");
	}
	/// <summary>
	/// Reference node and first option of the root selector. It copies fixed parameters into ref0
	/// on each entry, then ticks ref0 with the sender's agent, sender and data, so the nested
	/// tree's leaves dispatch through the same sender. A finished result resets ref0 before
	/// returning. Running leaves ref0 mid-run for the next frame, and Failure makes Tick39 try node
	/// 38 within the same frame.
	/// </summary>
	private BehaveResult Tick0(Tree sender) {
		rst0 = true;
		SetActiveComponent(0);
		// Written before each tick rather than once, so ref0 holds these values every time node 0
		// ticks it, including after a reset.
		ref0.c4p0 = 2000f;
		ref0.c4p1 = "2000";
		ref0.c8p0 = 3f;
		ref0.c8p1 = "waitForDead,3";
		ref0.c13p0 = -0.5f;
		ref0.c16p0 = 2f;
		ref0.c11p0 = 50f;
		// ref0 receives the sender's agent and data rather than this tree's fields; during a Tick
		// they are the values published on sender.
		switch(ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
			case BehaveResult.Failure:
			// Reset0 runs before the result is passed up, so ref0 starts fresh if the root
			// selector enters node 0 again.
			Reset0(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset0(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Guarded by rst0, so a cascade from Reset39 does not reset ref0 again after Tick0 already
	/// did.
	/// </summary>
	private void Reset0(Tree sender) {
		if(!rst0)
			return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}
	/// <summary>
	/// Leaf node and first step of sequence 38: action 120 with "rollSpeed" and 280. The result
	/// passes up unchanged. init1 becomes false only while the action reports Running, so an action
	/// that takes several frames gets its init step once. LastTickedAction and LastTicked are
	/// written on sender, not on this tree.
	/// </summary>
	private BehaveResult Tick1(Tree sender) {
		rst1 = true;
		SetActiveComponent(1);
		// Dispatch goes through sender. When another tree ticks this one as its sender, action 120
		// is resolved by that tree's TickAgent and delegates.
		var res = sender.TickAgent(120, init1, sender, "rollSpeed", 280f);
		sender.LastTickedAction = 120;
		sender.LastTicked = 120;
		// Example: Running gives init1 = false, so next frame the AIF delegate is skipped; Success
		// gives true again for the next fresh run.
		init1 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset1(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset1(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Re-arms init1 and forwards the reset with the same id and arguments the tick used, so
	/// ResetAgent publishes matching parameters.
	/// </summary>
	private void Reset1(Tree sender) {
		if(!rst1)
			return;
		init1 = true;
		// Reaches ResetAgent only when node 1 ticked since its last reset.
		sender.ResetAgent(120, sender, "rollSpeed", 280f);
		rst1 = false;
	}
	/// <summary>
	/// Second step of sequence 38: action 118 with "rollSpeed" and 20.
	/// </summary>
	private BehaveResult Tick2(Tree sender) {
		rst2 = true;
		SetActiveComponent(2);
		var res = sender.TickAgent(118, init2, sender, "rollSpeed", 20f);
		sender.LastTickedAction = 118;
		sender.LastTicked = 118;
		init2 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset2(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset2(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset2(Tree sender) {
		if(!rst2)
			return;
		init2 = true;
		sender.ResetAgent(118, sender, "rollSpeed", 20f);
		rst2 = false;
	}
	/// <summary>
	/// Third step of sequence 38: action 147 with "rollSpeed" and 1.
	/// </summary>
	private BehaveResult Tick3(Tree sender) {
		rst3 = true;
		SetActiveComponent(3);
		var res = sender.TickAgent(147, init3, sender, "rollSpeed", 1f);
		sender.LastTickedAction = 147;
		sender.LastTicked = 147;
		init3 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset3(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset3(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset3(Tree sender) {
		if(!rst3)
			return;
		init3 = true;
		sender.ResetAgent(147, sender, "rollSpeed", 1f);
		rst3 = false;
	}
	/// <summary>
	/// Action 120 again, now with "health" and 1. It keeps its own init4 flag, so its first-tick
	/// state is separate from node 1's use of the same action.
	/// </summary>
	private BehaveResult Tick4(Tree sender) {
		rst4 = true;
		SetActiveComponent(4);
		var res = sender.TickAgent(120, init4, sender, "health", 1f);
		sender.LastTickedAction = 120;
		sender.LastTicked = 120;
		init4 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset4(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset4(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset4(Tree sender) {
		if(!rst4)
			return;
		init4 = true;
		sender.ResetAgent(120, sender, "health", 1f);
		rst4 = false;
	}
	/// <summary>
	/// Action 141 with "weaponRollSpeed" and 120.
	/// </summary>
	private BehaveResult Tick5(Tree sender) {
		rst5 = true;
		SetActiveComponent(5);
		var res = sender.TickAgent(141, init5, sender, "weaponRollSpeed", 120f);
		sender.LastTickedAction = 141;
		sender.LastTicked = 141;
		init5 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset5(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset5(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset5(Tree sender) {
		if(!rst5)
			return;
		init5 = true;
		sender.ResetAgent(141, sender, "weaponRollSpeed", 120f);
		rst5 = false;
	}
	/// <summary>
	/// Action 148 with "weaponRollSpeed" and 1.
	/// </summary>
	private BehaveResult Tick6(Tree sender) {
		rst6 = true;
		SetActiveComponent(6);
		var res = sender.TickAgent(148, init6, sender, "weaponRollSpeed", 1f);
		sender.LastTickedAction = 148;
		sender.LastTicked = 148;
		init6 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset6(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset6(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset6(Tree sender) {
		if(!rst6)
			return;
		init6 = true;
		sender.ResetAgent(148, sender, "weaponRollSpeed", 1f);
		rst6 = false;
	}
	/// <summary>
	/// Action 144 with "rollSpeed" and 300. This is the last leaf before selector 37, so node 37 is
	/// reached in the same frame only when nodes 1 to 7 all succeed without a Running result.
	/// </summary>
	private BehaveResult Tick7(Tree sender) {
		rst7 = true;
		SetActiveComponent(7);
		var res = sender.TickAgent(144, init7, sender, "rollSpeed", 300f);
		sender.LastTickedAction = 144;
		sender.LastTicked = 144;
		init7 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset7(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset7(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset7(Tree sender) {
		if(!rst7)
			return;
		init7 = true;
		sender.ResetAgent(144, sender, "rollSpeed", 300f);
		rst7 = false;
	}
	/// <summary>
	/// First child of sequence 21: action 123 with "swarmPhase" and 0. A Failure here ends node 21
	/// at once, and selector 37 moves on to node 28 in the same frame.
	/// </summary>
	private BehaveResult Tick8(Tree sender) {
		rst8 = true;
		SetActiveComponent(8);
		var res = sender.TickAgent(123, init8, sender, "swarmPhase", 0f);
		sender.LastTickedAction = 123;
		sender.LastTicked = 123;
		init8 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset8(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset8(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset8(Tree sender) {
		if(!rst8)
			return;
		init8 = true;
		sender.ResetAgent(123, sender, "swarmPhase", 0f);
		rst8 = false;
	}
	/// <summary>
	/// Inverted leaf: the result of action 107 with "health" and 0.05 has Success and Failure
	/// swapped, while Running passes through unchanged.
	/// </summary>
	private BehaveResult Tick9(Tree sender) {
		rst9 = true;
		SetActiveComponent(9);
		var res = sender.TickAgent(107, init9, sender, "health", 0.05f);
		sender.LastTickedAction = 107;
		sender.LastTicked = 107;
		init9 = res != BehaveResult.Running;
		// Example: the action returns Success, so this node returns Failure, sequence 21 fails and
		// selector 37 tries node 28. The action returns Failure, so the node succeeds and node 21
		// continues with node 10.
		switch(res) {
			case BehaveResult.Failure:
			Reset9(sender);
			return BehaveResult.Success;
			case BehaveResult.Success:
			Reset9(sender);
			return BehaveResult.Failure;
			default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets with the same arguments as the tick; the swap only affects what Tick9 returns.
	/// </summary>
	private void Reset9(Tree sender) {
		if(!rst9)
			return;
		init9 = true;
		sender.ResetAgent(107, sender, "health", 0.05f);
		rst9 = false;
	}
	/// <summary>
	/// Action 140 with "swarmPhase" and 1, the same string node 8 passes with 0.
	/// </summary>
	private BehaveResult Tick10(Tree sender) {
		rst10 = true;
		SetActiveComponent(10);
		var res = sender.TickAgent(140, init10, sender, "swarmPhase", 1f);
		sender.LastTickedAction = 140;
		sender.LastTicked = 140;
		init10 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset10(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset10(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset10(Tree sender) {
		if(!rst10)
			return;
		init10 = true;
		sender.ResetAgent(140, sender, "swarmPhase", 1f);
		rst10 = false;
	}
	/// <summary>
	/// Action 131 with an empty string and 0.5. Node 18 later calls the same action with -0.5.
	/// </summary>
	private BehaveResult Tick11(Tree sender) {
		rst11 = true;
		SetActiveComponent(11);
		var res = sender.TickAgent(131, init11, sender, string.Empty, 0.5f);
		sender.LastTickedAction = 131;
		sender.LastTicked = 131;
		init11 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset11(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset11(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset11(Tree sender) {
		if(!rst11)
			return;
		init11 = true;
		sender.ResetAgent(131, sender, string.Empty, 0.5f);
		rst11 = false;
	}
	/// <summary>
	/// Action 137 with "Military_Swarm_Reactor" and 500. When it succeeds, Tick21 ends the frame
	/// with Running (idx21 becomes 5) instead of going on to node 13.
	/// </summary>
	private BehaveResult Tick12(Tree sender) {
		rst12 = true;
		SetActiveComponent(12);
		var res = sender.TickAgent(137, init12, sender, "Military_Swarm_Reactor", 500f);
		sender.LastTickedAction = 137;
		sender.LastTicked = 137;
		init12 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset12(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset12(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset12(Tree sender) {
		if(!rst12)
			return;
		init12 = true;
		sender.ResetAgent(137, sender, "Military_Swarm_Reactor", 500f);
		rst12 = false;
	}
	/// <summary>
	/// Action 161 with an empty string and 30. It first runs on the frame after node 12 succeeded.
	/// </summary>
	private BehaveResult Tick13(Tree sender) {
		rst13 = true;
		SetActiveComponent(13);
		var res = sender.TickAgent(161, init13, sender, string.Empty, 30f);
		sender.LastTickedAction = 161;
		sender.LastTicked = 161;
		init13 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset13(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset13(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset13(Tree sender) {
		if(!rst13)
			return;
		init13 = true;
		sender.ResetAgent(161, sender, string.Empty, 30f);
		rst13 = false;
	}
	/// <summary>
	/// Action 104 with "0" and 30. Its success moves idx21 to 7, which again ends the frame with
	/// Running before node 15.
	/// </summary>
	private BehaveResult Tick14(Tree sender) {
		rst14 = true;
		SetActiveComponent(14);
		var res = sender.TickAgent(104, init14, sender, "0", 30f);
		sender.LastTickedAction = 104;
		sender.LastTicked = 104;
		init14 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset14(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset14(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset14(Tree sender) {
		if(!rst14)
			return;
		init14 = true;
		sender.ResetAgent(104, sender, "0", 30f);
		rst14 = false;
	}
	/// <summary>
	/// Action 121 with an empty string and 1. Node 17 calls the same action with 0 after ref16 has
	/// run.
	/// </summary>
	private BehaveResult Tick15(Tree sender) {
		rst15 = true;
		SetActiveComponent(15);
		var res = sender.TickAgent(121, init15, sender, string.Empty, 1f);
		sender.LastTickedAction = 121;
		sender.LastTicked = 121;
		init15 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset15(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset15(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset15(Tree sender) {
		if(!rst15)
			return;
		init15 = true;
		sender.ResetAgent(121, sender, string.Empty, 1f);
		rst15 = false;
	}
	/// <summary>
	/// Reference node that ticks ref16 after setting c2p0 to 5. Node 26 ticks the same instance
	/// with 2, so the value is written on each entry rather than once.
	/// </summary>
	private BehaveResult Tick16(Tree sender) {
		rst16 = true;
		SetActiveComponent(16);
		ref16.c2p0 = 5f;
		switch(ref16.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
			case BehaveResult.Failure:
			Reset16(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset16(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the shared ref16. Reset26 does the same, and each call is guarded only by its own rst
	/// flag.
	/// </summary>
	private void Reset16(Tree sender) {
		if(!rst16)
			return;
		ref16.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst16 = false;
	}
	/// <summary>
	/// Action 121 with an empty string and 0, following node 15's call with 1 and the ref16 run
	/// between them.
	/// </summary>
	private BehaveResult Tick17(Tree sender) {
		rst17 = true;
		SetActiveComponent(17);
		var res = sender.TickAgent(121, init17, sender, string.Empty, 0f);
		sender.LastTickedAction = 121;
		sender.LastTicked = 121;
		init17 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset17(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset17(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset17(Tree sender) {
		if(!rst17)
			return;
		init17 = true;
		sender.ResetAgent(121, sender, string.Empty, 0f);
		rst17 = false;
	}
	/// <summary>
	/// Action 131 with an empty string and -0.5, against node 11's 0.5.
	/// </summary>
	private BehaveResult Tick18(Tree sender) {
		rst18 = true;
		SetActiveComponent(18);
		var res = sender.TickAgent(131, init18, sender, string.Empty, -0.5f);
		sender.LastTickedAction = 131;
		sender.LastTicked = 131;
		init18 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset18(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset18(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset18(Tree sender) {
		if(!rst18)
			return;
		init18 = true;
		sender.ResetAgent(131, sender, string.Empty, -0.5f);
		rst18 = false;
	}
	/// <summary>
	/// Action 169 with "EnemyPortal" and 0.
	/// </summary>
	private BehaveResult Tick19(Tree sender) {
		rst19 = true;
		SetActiveComponent(19);
		var res = sender.TickAgent(169, init19, sender, "EnemyPortal", 0f);
		sender.LastTickedAction = 169;
		sender.LastTicked = 169;
		init19 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset19(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset19(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset19(Tree sender) {
		if(!rst19)
			return;
		init19 = true;
		sender.ResetAgent(169, sender, "EnemyPortal", 0f);
		rst19 = false;
	}
	/// <summary>
	/// Last child of sequence 21: action 162 with "Military_Swarm_Reactor" and 0. Its success
	/// completes node 21, and selector 37 then returns Success.
	/// </summary>
	private BehaveResult Tick20(Tree sender) {
		rst20 = true;
		SetActiveComponent(20);
		var res = sender.TickAgent(162, init20, sender, "Military_Swarm_Reactor", 0f);
		sender.LastTickedAction = 162;
		sender.LastTicked = 162;
		init20 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset20(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset20(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset20(Tree sender) {
		if(!rst20)
			return;
		init20 = true;
		sender.ResetAgent(162, sender, "Military_Swarm_Reactor", 0f);
		rst20 = false;
	}
	/// <summary>
	/// Sequence over nodes 8 to 20. A Success advances idx21 and the method calls itself to tick
	/// the next child in the same frame. The first Failure resets the whole sequence and returns
	/// Failure. Running keeps idx21, so the same child resumes next frame. Recursion depth is
	/// bounded by the 13 children.
	/// </summary>
	private BehaveResult Tick21(Tree sender) {
		rst21 = true;
		SetActiveComponent(21);
		BehaveResult res;
		switch(idx21) {
			case 0:
			res = Tick8(sender);
			break;
			case 1:
			res = Tick9(sender);
			break;
			case 2:
			res = Tick10(sender);
			break;
			case 3:
			res = Tick11(sender);
			break;
			case 4:
			res = Tick12(sender);
			break;
			case 5:
			res = Tick13(sender);
			break;
			case 6:
			res = Tick14(sender);
			break;
			case 7:
			res = Tick15(sender);
			break;
			case 8:
			res = Tick16(sender);
			break;
			case 9:
			res = Tick17(sender);
			break;
			case 10:
			res = Tick18(sender);
			break;
			case 11:
			res = Tick19(sender);
			break;
			case 12:
			res = Tick20(sender);
			break;
			// Reached only when idx21 is outside 0 to 12; the sequence is then reset and treated
			// as finished.
			default:
			Reset21(sender);
			return BehaveResult.Success;
		}
		// Only a Success moves the cursor. Running returns without touching idx21 or the
		// children's state.
		switch(res) {
			case BehaveResult.Success:
			idx21++;
			if(idx21 >= 13) {
				Reset21(sender);
				return BehaveResult.Success;
			}
			// After node 12 (index 4) or node 14 (index 6) succeeds, the sequence yields Running
			// instead of recursing. Example: nodes 8 to 12 succeed in one frame, idx21 becomes 5
			// and this returns Running; on the next tick case 5 runs node 13.
			if(idx21 == 5 || idx21 == 7)
				return BehaveResult.Running;
			// Re-entering Tick21 sets rst21 and the active component again before ticking the next
			// child.
			return Tick21(sender);
			case BehaveResult.Failure:
			Reset21(sender);
			return BehaveResult.Failure;
			default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the cursor and all 13 children. Children that have not run since their last reset
	/// return early from their own guards.
	/// </summary>
	private void Reset21(Tree sender) {
		if(!rst21)
			return;
		idx21 = 0;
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
		Reset18(sender);
		Reset19(sender);
		Reset20(sender);
		rst21 = false;
	}
	/// <summary>
	/// First child of sequence 28: action 123 with "phaseTwo" and 0.
	/// </summary>
	private BehaveResult Tick22(Tree sender) {
		rst22 = true;
		SetActiveComponent(22);
		var res = sender.TickAgent(123, init22, sender, "phaseTwo", 0f);
		sender.LastTickedAction = 123;
		sender.LastTicked = 123;
		init22 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset22(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset22(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset22(Tree sender) {
		if(!rst22)
			return;
		init22 = true;
		sender.ResetAgent(123, sender, "phaseTwo", 0f);
		rst22 = false;
	}
	/// <summary>
	/// Inverted like node 9, with "health" and 0.4. Success from action 107 becomes Failure and
	/// ends sequence 28; Failure becomes Success and lets the sequence continue to node 24.
	/// </summary>
	private BehaveResult Tick23(Tree sender) {
		rst23 = true;
		SetActiveComponent(23);
		var res = sender.TickAgent(107, init23, sender, "health", 0.4f);
		sender.LastTickedAction = 107;
		sender.LastTicked = 107;
		init23 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset23(sender);
			return BehaveResult.Success;
			case BehaveResult.Success:
			Reset23(sender);
			return BehaveResult.Failure;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset23(Tree sender) {
		if(!rst23)
			return;
		init23 = true;
		sender.ResetAgent(107, sender, "health", 0.4f);
		rst23 = false;
	}
	/// <summary>
	/// Action 140 with "phaseTwo" and 1.
	/// </summary>
	private BehaveResult Tick24(Tree sender) {
		rst24 = true;
		SetActiveComponent(24);
		var res = sender.TickAgent(140, init24, sender, "phaseTwo", 1f);
		sender.LastTickedAction = 140;
		sender.LastTicked = 140;
		init24 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset24(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset24(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset24(Tree sender) {
		if(!rst24)
			return;
		init24 = true;
		sender.ResetAgent(140, sender, "phaseTwo", 1f);
		rst24 = false;
	}
	/// <summary>
	/// Action 131 with an empty string and 0.5, the same arguments as node 11 but with its own
	/// init25 flag.
	/// </summary>
	private BehaveResult Tick25(Tree sender) {
		rst25 = true;
		SetActiveComponent(25);
		var res = sender.TickAgent(131, init25, sender, string.Empty, 0.5f);
		sender.LastTickedAction = 131;
		sender.LastTicked = 131;
		init25 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset25(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset25(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset25(Tree sender) {
		if(!rst25)
			return;
		init25 = true;
		sender.ResetAgent(131, sender, string.Empty, 0.5f);
		rst25 = false;
	}
	/// <summary>
	/// Ticks the shared ref16 with c2p0 set to 2 instead of node 16's 5. SetActiveComponent(26)
	/// points ActiveReferenceTree at ref16 as well.
	/// </summary>
	private BehaveResult Tick26(Tree sender) {
		rst26 = true;
		SetActiveComponent(26);
		ref16.c2p0 = 2f;
		switch(ref16.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
			case BehaveResult.Failure:
			Reset26(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset26(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Guarded by rst26 alone, so it resets ref16 even when node 16 already reset it earlier in the
	/// same cascade.
	/// </summary>
	private void Reset26(Tree sender) {
		if(!rst26)
			return;
		ref16.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst26 = false;
	}
	/// <summary>
	/// Action 167 with an empty string and 0; the last child of sequence 28.
	/// </summary>
	private BehaveResult Tick27(Tree sender) {
		rst27 = true;
		SetActiveComponent(27);
		var res = sender.TickAgent(167, init27, sender, string.Empty, 0f);
		sender.LastTickedAction = 167;
		sender.LastTicked = 167;
		init27 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset27(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset27(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset27(Tree sender) {
		if(!rst27)
			return;
		init27 = true;
		sender.ResetAgent(167, sender, string.Empty, 0f);
		rst27 = false;
	}
	/// <summary>
	/// Sequence over nodes 22 to 27 with the same advance-and-recurse rule as node 21 but no forced
	/// yield, so all six can finish within one frame when none returns Running.
	/// </summary>
	private BehaveResult Tick28(Tree sender) {
		rst28 = true;
		SetActiveComponent(28);
		BehaveResult res;
		switch(idx28) {
			case 0:
			res = Tick22(sender);
			break;
			case 1:
			res = Tick23(sender);
			break;
			case 2:
			res = Tick24(sender);
			break;
			case 3:
			res = Tick25(sender);
			break;
			case 4:
			res = Tick26(sender);
			break;
			case 5:
			res = Tick27(sender);
			break;
			default:
			Reset28(sender);
			return BehaveResult.Success;
		}
		switch(res) {
			case BehaveResult.Success:
			idx28++;
			if(idx28 >= 6) {
				Reset28(sender);
				return BehaveResult.Success;
			}
			// The recursive call ticks the next child right away; idx28 has already moved past the
			// child that succeeded.
			return Tick28(sender);
			case BehaveResult.Failure:
			Reset28(sender);
			return BehaveResult.Failure;
			default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Clears the cursor and cascades to nodes 22 to 27, including the shared ref16 through
	/// Reset26.
	/// </summary>
	private void Reset28(Tree sender) {
		if(!rst28)
			return;
		idx28 = 0;
		Reset22(sender);
		Reset23(sender);
		Reset24(sender);
		Reset25(sender);
		Reset26(sender);
		Reset27(sender);
		rst28 = false;
	}
	/// <summary>
	/// First step of sequence 35: action 123 with "phaseTwo" and 1. Failure here fails node 35, and
	/// selector 37 moves to node 36.
	/// </summary>
	private BehaveResult Tick29(Tree sender) {
		rst29 = true;
		SetActiveComponent(29);
		var res = sender.TickAgent(123, init29, sender, "phaseTwo", 1f);
		sender.LastTickedAction = 123;
		sender.LastTicked = 123;
		init29 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset29(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset29(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset29(Tree sender) {
		if(!rst29)
			return;
		init29 = true;
		sender.ResetAgent(123, sender, "phaseTwo", 1f);
		rst29 = false;
	}
	/// <summary>
	/// Action 143 with "phaseTwoExplode,0.1" and 0.4; the first step of sequence 32.
	/// </summary>
	private BehaveResult Tick30(Tree sender) {
		rst30 = true;
		SetActiveComponent(30);
		var res = sender.TickAgent(143, init30, sender, "phaseTwoExplode,0.1", 0.4f);
		sender.LastTickedAction = 143;
		sender.LastTicked = 143;
		init30 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset30(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset30(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset30(Tree sender) {
		if(!rst30)
			return;
		init30 = true;
		sender.ResetAgent(143, sender, "phaseTwoExplode,0.1", 0.4f);
		rst30 = false;
	}
	/// <summary>
	/// Action 164 with an empty string and 0.75; the second step of sequence 32.
	/// </summary>
	private BehaveResult Tick31(Tree sender) {
		rst31 = true;
		SetActiveComponent(31);
		var res = sender.TickAgent(164, init31, sender, string.Empty, 0.75f);
		sender.LastTickedAction = 164;
		sender.LastTicked = 164;
		init31 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset31(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset31(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset31(Tree sender) {
		if(!rst31)
			return;
		init31 = true;
		sender.ResetAgent(164, sender, string.Empty, 0.75f);
		rst31 = false;
	}
	/// <summary>
	/// Two-step sequence of nodes 30 and 31. Success of node 30 ticks node 31 in the same frame;
	/// Failure of either makes selector 34 fall through to node 33.
	/// </summary>
	private BehaveResult Tick32(Tree sender) {
		rst32 = true;
		SetActiveComponent(32);
		BehaveResult res;
		switch(idx32) {
			case 0:
			res = Tick30(sender);
			break;
			case 1:
			res = Tick31(sender);
			break;
			default:
			Reset32(sender);
			return BehaveResult.Success;
		}
		switch(res) {
			case BehaveResult.Success:
			idx32++;
			if(idx32 >= 2) {
				Reset32(sender);
				return BehaveResult.Success;
			}
			return Tick32(sender);
			case BehaveResult.Failure:
			Reset32(sender);
			return BehaveResult.Failure;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset32(Tree sender) {
		if(!rst32)
			return;
		idx32 = 0;
		Reset30(sender);
		Reset31(sender);
		rst32 = false;
	}
	/// <summary>
	/// Action 173 with an empty string and 0; the fallback of selector 34 when sequence 32 fails.
	/// </summary>
	private BehaveResult Tick33(Tree sender) {
		rst33 = true;
		SetActiveComponent(33);
		var res = sender.TickAgent(173, init33, sender, string.Empty, 0f);
		sender.LastTickedAction = 173;
		sender.LastTicked = 173;
		init33 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset33(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset33(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset33(Tree sender) {
		if(!rst33)
			return;
		init33 = true;
		sender.ResetAgent(173, sender, string.Empty, 0f);
		rst33 = false;
	}
	/// <summary>
	/// Selector over nodes 32 and 33. A Failure advances idx34 and tries the next child at once,
	/// the first Success returns Success, and failing both returns Failure. Example: node 30 fails,
	/// so node 32 fails, idx34 becomes 1 and node 33 is ticked in the same frame.
	/// </summary>
	private BehaveResult Tick34(Tree sender) {
		rst34 = true;
		SetActiveComponent(34);
		BehaveResult res;
		switch(idx34) {
			case 0:
			res = Tick32(sender);
			break;
			case 1:
			res = Tick33(sender);
			break;
			// An out-of-range cursor is treated as if both children had failed.
			default:
			Reset34(sender);
			return BehaveResult.Failure;
		}
		// In a selector the roles flip compared with a sequence: Failure moves the cursor and
		// Success ends the node.
		switch(res) {
			case BehaveResult.Failure:
			idx34++;
			if(idx34 >= 2) {
				Reset34(sender);
				return BehaveResult.Failure;
			}
			return Tick34(sender);
			case BehaveResult.Success:
			Reset34(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Clears the cursor and cascades into sequence 32 and leaf 33.
	/// </summary>
	private void Reset34(Tree sender) {
		if(!rst34)
			return;
		idx34 = 0;
		Reset32(sender);
		Reset33(sender);
		rst34 = false;
	}
	/// <summary>
	/// Sequence: gate node 29 first, then selector 34. Success of node 29 ticks node 34 within the
	/// same frame.
	/// </summary>
	private BehaveResult Tick35(Tree sender) {
		rst35 = true;
		SetActiveComponent(35);
		BehaveResult res;
		switch(idx35) {
			case 0:
			res = Tick29(sender);
			break;
			case 1:
			res = Tick34(sender);
			break;
			default:
			Reset35(sender);
			return BehaveResult.Success;
		}
		switch(res) {
			case BehaveResult.Success:
			idx35++;
			if(idx35 >= 2) {
				Reset35(sender);
				return BehaveResult.Success;
			}
			return Tick35(sender);
			case BehaveResult.Failure:
			Reset35(sender);
			return BehaveResult.Failure;
			default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the cursor, node 29 and the whole subtree under selector 34.
	/// </summary>
	private void Reset35(Tree sender) {
		if(!rst35)
			return;
		idx35 = 0;
		Reset29(sender);
		Reset34(sender);
		rst35 = false;
	}
	/// <summary>
	/// Action 173 with an empty string and 0. It is the last option of selector 37, so its result
	/// decides node 37 once nodes 21, 28 and 35 have failed.
	/// </summary>
	private BehaveResult Tick36(Tree sender) {
		rst36 = true;
		SetActiveComponent(36);
		var res = sender.TickAgent(173, init36, sender, string.Empty, 0f);
		sender.LastTickedAction = 173;
		sender.LastTicked = 173;
		init36 = res != BehaveResult.Running;
		switch(res) {
			case BehaveResult.Failure:
			Reset36(sender);
			return BehaveResult.Failure;
			case BehaveResult.Success:
			Reset36(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	private void Reset36(Tree sender) {
		if(!rst36)
			return;
		init36 = true;
		sender.ResetAgent(173, sender, string.Empty, 0f);
		rst36 = false;
	}
	/// <summary>
	/// Selector over sequences 21, 28, 35 and leaf 36, tried in that order within one frame until
	/// one does not fail. Example: node 21 fails at its first child, idx37 becomes 1 and node 28 is
	/// ticked at once. If node 28 returns Running, idx37 stays 1 and the next frame resumes node 28
	/// without trying node 21 again.
	/// </summary>
	private BehaveResult Tick37(Tree sender) {
		rst37 = true;
		SetActiveComponent(37);
		BehaveResult res;
		switch(idx37) {
			case 0:
			res = Tick21(sender);
			break;
			case 1:
			res = Tick28(sender);
			break;
			case 2:
			res = Tick35(sender);
			break;
			case 3:
			res = Tick36(sender);
			break;
			// An out-of-range cursor counts as all options failed.
			default:
			Reset37(sender);
			return BehaveResult.Failure;
		}
		switch(res) {
			case BehaveResult.Failure:
			idx37++;
			if(idx37 >= 4) {
				Reset37(sender);
				return BehaveResult.Failure;
			}
			return Tick37(sender);
			case BehaveResult.Success:
			Reset37(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the cursor and cascades into all four options, so the next entry starts again with
	/// node 21.
	/// </summary>
	private void Reset37(Tree sender) {
		if(!rst37)
			return;
		idx37 = 0;
		Reset21(sender);
		Reset28(sender);
		Reset35(sender);
		Reset36(sender);
		rst37 = false;
	}
	/// <summary>
	/// Sequence of leaves 1 to 7 followed by selector 37. Recursion on Success lets several steps
	/// finish in one frame; a Running step holds idx38 until it completes.
	/// </summary>
	private BehaveResult Tick38(Tree sender) {
		rst38 = true;
		SetActiveComponent(38);
		BehaveResult res;
		switch(idx38) {
			case 0:
			res = Tick1(sender);
			break;
			case 1:
			res = Tick2(sender);
			break;
			case 2:
			res = Tick3(sender);
			break;
			case 3:
			res = Tick4(sender);
			break;
			case 4:
			res = Tick5(sender);
			break;
			case 5:
			res = Tick6(sender);
			break;
			case 6:
			res = Tick7(sender);
			break;
			case 7:
			res = Tick37(sender);
			break;
			default:
			Reset38(sender);
			return BehaveResult.Success;
		}
		switch(res) {
			case BehaveResult.Success:
			idx38++;
			if(idx38 >= 8) {
				Reset38(sender);
				return BehaveResult.Success;
			}
			return Tick38(sender);
			case BehaveResult.Failure:
			Reset38(sender);
			return BehaveResult.Failure;
			default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the cursor, leaves 1 to 7 and the selector 37 subtree, each through its own rst
	/// guard.
	/// </summary>
	private void Reset38(Tree sender) {
		if(!rst38)
			return;
		idx38 = 0;
		Reset1(sender);
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset5(sender);
		Reset6(sender);
		Reset7(sender);
		Reset37(sender);
		rst38 = false;
	}
	/// <summary>
	/// Root selector: node 0 first, and node 38 only after node 0 fails. Success from either resets
	/// everything under the root and returns Success. Failure of both also resets the root, so the
	/// next Tick starts again at node 0. Running keeps idx39, so a running node 38 is resumed
	/// without node 0 being retried.
	/// </summary>
	private BehaveResult Tick39(Tree sender) {
		rst39 = true;
		SetActiveComponent(39);
		BehaveResult res;
		switch(idx39) {
			case 0:
			res = Tick0(sender);
			break;
			case 1:
			res = Tick38(sender);
			break;
			// Treated as both options having failed.
			default:
			Reset39(sender);
			return BehaveResult.Failure;
		}
		switch(res) {
			// Example: Tick0 returns Failure, idx39 becomes 1 and the recursive call ticks node 38
			// in the same Tick call.
			case BehaveResult.Failure:
			idx39++;
			if(idx39 >= 2) {
				Reset39(sender);
				return BehaveResult.Failure;
			}
			return Tick39(sender);
			case BehaveResult.Success:
			Reset39(sender);
			return BehaveResult.Success;
			default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Reset's entry into the tree: clears the root cursor and cascades into nodes 0 and 38, which
	/// in turn reach every node still marked by its rst flag.
	/// </summary>
	private void Reset39(Tree sender) {
		if(!rst39)
			return;
		idx39 = 0;
		Reset0(sender);
		Reset38(sender);
		rst39 = false;
	}
	#endregion
}
