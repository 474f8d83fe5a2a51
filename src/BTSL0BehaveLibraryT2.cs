/*
 * Runs one fixed behaviour tree on the Behave runtime. Tick makes the agent and data active, then
 * walks the composite chain from the root selector Tick22 down through nested selectors and
 * sequences, and at the end performs any reset that was requested in the meantime. Leaf nodes
 * either hand off to subtree objects held in the ref fields, or call sender.TickAgent with an
 * action ID plus a string and a float parameter. TickAgent routes each ID to a delegate slot or,
 * when that slot is empty, to the agent's own Tick. The slots are filled through SetInitForward,
 * SetTickForward, SetResetForward and ReflectForwards, and are handed to a release helper by
 * ResetForwards. Each composite keeps its child cursor in an idx field and each node marks itself
 * in a rst flag, so a Running result resumes at the same child next tick and a reset reaches only
 * nodes touched since their last reset.
 */
using Behave.Runtime;


/// <summary>
/// Node layout, read from the TickN methods: Tick22 is a selector over subtree 0, subtree 1 and the
/// sequence Tick21. Tick21 runs subtrees 2, 3 and 4, then the selector Tick20. Tick20 first tries
/// the sequence Tick16 (ID 123 with "alerted" and 1.0, then selector Tick15) and falls back to the
/// sequence Tick19 (ID 123 with "alerted" and 0.0, then subtree 18). Tick15 chooses between
/// sequences Tick9 and Tick14, each of which starts with an ID 123 check on "playerVisible".
/// </summary>
public class BTSL0BehaveLibraryT2 : Behave.Runtime.Tree {
	/// <summary>
	/// Builds a tree bound to one agent and one collection. It gives the instance its own subtree
	/// objects, sets every init flag to true, starts the runtime core, seeds the tracking
	/// properties and then calls Init with the agent. With reflectAgent true, the agent object is
	/// also passed to ReflectForwards so the delegate slots can be filled from it. With false, the
	/// slots stay null until a Set*Forward call fills them, and TickAgent and ResetAgent fall back
	/// to the agent's own Tick and Reset.
	/// </summary>
	internal BTSL0BehaveLibraryT2(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) {
		ref0 = new BTSL0BehaveLibraryT37();
		ref1 = new BTSL0BehaveLibraryT57();
		ref2 = new BTSL0BehaveLibraryT63();
		ref3 = new BTSL0BehaveLibraryT55();
		ref4 = new BTSL0BehaveLibraryT71();
		// Each init flag starts true so the first tick of every action node passes init = true to
		// TickAgent, which runs that action's init delegate.
		init5 = true;
		init6 = true;
		init7 = true;
		ref8 = new BTSL0BehaveLibraryT61();
		init10 = true;
		init11 = true;
		init12 = true;
		ref13 = new BTSL0BehaveLibraryT40();
		init17 = true;
		ref18 = new BTSL0BehaveLibraryT60();
		// The runtime core is started in both constructors before the instance writes any
		// inherited runtime state.
		Behave.Runtime.Core.Init();
		ActiveCollection = collection;
		// These starting values are the same ones Reset writes back: ActiveContext 85,
		// LastTickedAction and LastTicked 188, LastTickedDecorator 189. TickAgent and ResetAgent
		// also put ActiveID back to 188 after each dispatch. As a result, a freshly built tree and
		// a freshly reset one present the same values to code that reads them.
		ActiveContext = 85;
		LastTickedAction = 188;
		LastTicked = 188;
		ActiveID = 188;
		LastTickedDecorator = 189;
		// ActiveComponent starts at -1, a value no node passes to SetActiveComponent, so it
		// changes only once the first node is ticked.
		ActiveComponent = -1;
		// Tick sets TickActive only for the length of a tick, and TickAgent copies each call's
		// init argument into TickInit; both start false.
		TickInit = false;
		TickActive = false;
		// Init runs before reflection, so the agent is bound to the tree before ReflectForwards
		// looks at it for forward methods.
		Init(agent);
		if (reflectAgent) {
			ReflectForwards(agent);
		}
	}

	/// <summary>
	/// Overload that always reflects the agent into the delegate slots by passing true as
	/// reflectAgent.
	/// </summary>
	internal BTSL0BehaveLibraryT2(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true) {
	}

	/// <summary>
	/// Subtree nodes. Each one is ticked and reset only by its matching TickN/ResetN pair, which
	/// passes along sender, sender.ActiveAgent and sender.ActiveData. While its node runs,
	/// SetActiveComponent exposes the subtree through ActiveReferenceTree.
	/// </summary>
	BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
	BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
	BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
	BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
	BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();
	/// <summary>
	/// initN is the init argument that action node N passes to TickAgent. It is true before an
	/// action's first tick and again after the action finishes or is reset. It is false while the
	/// action keeps returning Running, so the init delegate runs once per activation rather than on
	/// every tick.
	/// </summary>
	bool init5 = true;
	bool init6 = true;
	bool init7 = true;
	BTSL0BehaveLibraryT61 ref8 = new BTSL0BehaveLibraryT61();
	bool init10 = true;
	bool init11 = true;
	bool init12 = true;
	BTSL0BehaveLibraryT40 ref13 = new BTSL0BehaveLibraryT40();
	bool init17 = true;
	BTSL0BehaveLibraryT60 ref18 = new BTSL0BehaveLibraryT60();
	/// <summary>
	/// Each action has three delegate slots. The AIF slot is called only on a tick whose init
	/// argument is true, the ATF slot on every tick, and the ARF slot on reset. A null ATF or ARF
	/// slot makes TickAgent or ResetAgent call sender.ActiveAgent.Tick or Reset instead, and a null
	/// AIF slot simply skips the init step.
	/// </summary>
	Behave.Runtime.TickForward AIFAlertFriends = null;
	Behave.Runtime.TickForward ATFAlertFriends = null;
	Behave.Runtime.ResetForward ARFAlertFriends = null;
	Behave.Runtime.TickForward AIFAnimateDead = null;
	Behave.Runtime.TickForward ATFAnimateDead = null;
	Behave.Runtime.ResetForward ARFAnimateDead = null;
	Behave.Runtime.TickForward AIFCanSeePlayer = null;
	Behave.Runtime.TickForward ATFCanSeePlayer = null;
	Behave.Runtime.ResetForward ARFCanSeePlayer = null;
	Behave.Runtime.TickForward AIFCleanUpDead = null;
	Behave.Runtime.TickForward ATFCleanUpDead = null;
	Behave.Runtime.ResetForward ARFCleanUpDead = null;
	Behave.Runtime.TickForward AIFClearBlackboard = null;
	Behave.Runtime.TickForward ATFClearBlackboard = null;
	Behave.Runtime.ResetForward ARFClearBlackboard = null;
	Behave.Runtime.TickForward AIFClearHits = null;
	Behave.Runtime.TickForward ATFClearHits = null;
	Behave.Runtime.ResetForward ARFClearHits = null;
	Behave.Runtime.TickForward AIFClearPath = null;
	Behave.Runtime.TickForward ATFClearPath = null;
	Behave.Runtime.ResetForward ARFClearPath = null;
	Behave.Runtime.TickForward AIFDeadManualMobs = null;
	Behave.Runtime.TickForward ATFDeadManualMobs = null;
	Behave.Runtime.ResetForward ARFDeadManualMobs = null;
	Behave.Runtime.TickForward AIFEnginePause = null;
	Behave.Runtime.TickForward ATFEnginePause = null;
	Behave.Runtime.ResetForward ARFEnginePause = null;
	Behave.Runtime.TickForward AIFFailure = null;
	Behave.Runtime.TickForward ATFFailure = null;
	Behave.Runtime.ResetForward ARFFailure = null;
	Behave.Runtime.TickForward AIFHasField = null;
	Behave.Runtime.TickForward ATFHasField = null;
	Behave.Runtime.ResetForward ARFHasField = null;
	Behave.Runtime.TickForward AIFHasPath = null;
	Behave.Runtime.TickForward ATFHasPath = null;
	Behave.Runtime.ResetForward ARFHasPath = null;
	Behave.Runtime.TickForward AIFIntervalSwitch = null;
	Behave.Runtime.TickForward ATFIntervalSwitch = null;
	Behave.Runtime.ResetForward ARFIntervalSwitch = null;
	Behave.Runtime.TickForward AIFIsDead = null;
	Behave.Runtime.TickForward ATFIsDead = null;
	Behave.Runtime.ResetForward ARFIsDead = null;
	Behave.Runtime.TickForward AIFIsFieldBool = null;
	Behave.Runtime.TickForward ATFIsFieldBool = null;
	Behave.Runtime.ResetForward ARFIsFieldBool = null;
	Behave.Runtime.TickForward AIFIsStunned = null;
	Behave.Runtime.TickForward ATFIsStunned = null;
	Behave.Runtime.ResetForward ARFIsStunned = null;
	Behave.Runtime.TickForward AIFNextPathTarget = null;
	Behave.Runtime.TickForward ATFNextPathTarget = null;
	Behave.Runtime.ResetForward ARFNextPathTarget = null;
	Behave.Runtime.TickForward AIFPathCompleted = null;
	Behave.Runtime.TickForward ATFPathCompleted = null;
	Behave.Runtime.ResetForward ARFPathCompleted = null;
	Behave.Runtime.TickForward AIFPathToTarget = null;
	Behave.Runtime.TickForward ATFPathToTarget = null;
	Behave.Runtime.ResetForward ARFPathToTarget = null;
	Behave.Runtime.TickForward AIFPersistShake = null;
	Behave.Runtime.TickForward ATFPersistShake = null;
	Behave.Runtime.ResetForward ARFPersistShake = null;
	Behave.Runtime.TickForward AIFPlayMobSound = null;
	Behave.Runtime.TickForward ATFPlayMobSound = null;
	Behave.Runtime.ResetForward ARFPlayMobSound = null;
	Behave.Runtime.TickForward AIFPollMobHit = null;
	Behave.Runtime.TickForward ATFPollMobHit = null;
	Behave.Runtime.ResetForward ARFPollMobHit = null;
	Behave.Runtime.TickForward AIFPollPlayer = null;
	Behave.Runtime.TickForward ATFPollPlayer = null;
	Behave.Runtime.ResetForward ARFPollPlayer = null;
	Behave.Runtime.TickForward AIFPollPlayerCone = null;
	Behave.Runtime.TickForward ATFPollPlayerCone = null;
	Behave.Runtime.ResetForward ARFPollPlayerCone = null;
	Behave.Runtime.TickForward AIFPutFieldBool = null;
	Behave.Runtime.TickForward ATFPutFieldBool = null;
	Behave.Runtime.ResetForward ARFPutFieldBool = null;
	Behave.Runtime.TickForward AIFRandomWait = null;
	Behave.Runtime.TickForward ATFRandomWait = null;
	Behave.Runtime.ResetForward ARFRandomWait = null;
	Behave.Runtime.TickForward AIFRemoveField = null;
	Behave.Runtime.TickForward ATFRemoveField = null;
	Behave.Runtime.ResetForward ARFRemoveField = null;
	Behave.Runtime.TickForward AIFRotateToTarget = null;
	Behave.Runtime.TickForward ATFRotateToTarget = null;
	Behave.Runtime.ResetForward ARFRotateToTarget = null;
	Behave.Runtime.TickForward AIFSetAlert = null;
	Behave.Runtime.TickForward ATFSetAlert = null;
	Behave.Runtime.ResetForward ARFSetAlert = null;
	Behave.Runtime.TickForward AIFSetTargetAsPlayer = null;
	Behave.Runtime.TickForward ATFSetTargetAsPlayer = null;
	Behave.Runtime.ResetForward ARFSetTargetAsPlayer = null;
	Behave.Runtime.TickForward AIFSetTargetAsRandomPathnode = null;
	Behave.Runtime.TickForward ATFSetTargetAsRandomPathnode = null;
	Behave.Runtime.ResetForward ARFSetTargetAsRandomPathnode = null;
	Behave.Runtime.TickForward AIFSplode = null;
	Behave.Runtime.TickForward ATFSplode = null;
	Behave.Runtime.ResetForward ARFSplode = null;
	Behave.Runtime.TickForward AIFStartBoosting = null;
	Behave.Runtime.TickForward ATFStartBoosting = null;
	Behave.Runtime.ResetForward ARFStartBoosting = null;
	Behave.Runtime.TickForward AIFStartShooting = null;
	Behave.Runtime.TickForward ATFStartShooting = null;
	Behave.Runtime.ResetForward ARFStartShooting = null;
	Behave.Runtime.TickForward AIFStopBoosting = null;
	Behave.Runtime.TickForward ATFStopBoosting = null;
	Behave.Runtime.ResetForward ARFStopBoosting = null;
	Behave.Runtime.TickForward AIFStopRotating = null;
	Behave.Runtime.TickForward ATFStopRotating = null;
	Behave.Runtime.ResetForward ARFStopRotating = null;
	Behave.Runtime.TickForward AIFStopShooting = null;
	Behave.Runtime.TickForward ATFStopShooting = null;
	Behave.Runtime.ResetForward ARFStopShooting = null;
	Behave.Runtime.TickForward AIFStopThrusting = null;
	Behave.Runtime.TickForward ATFStopThrusting = null;
	Behave.Runtime.ResetForward ARFStopThrusting = null;
	Behave.Runtime.TickForward AIFSuccess = null;
	Behave.Runtime.TickForward ATFSuccess = null;
	Behave.Runtime.ResetForward ARFSuccess = null;
	Behave.Runtime.TickForward AIFTargetDistanceGreaterThan = null;
	Behave.Runtime.TickForward ATFTargetDistanceGreaterThan = null;
	Behave.Runtime.ResetForward ARFTargetDistanceGreaterThan = null;
	Behave.Runtime.TickForward AIFTargetInAngle = null;
	Behave.Runtime.TickForward ATFTargetInAngle = null;
	Behave.Runtime.ResetForward ARFTargetInAngle = null;
	Behave.Runtime.TickForward AIFTargetVisible = null;
	Behave.Runtime.TickForward ATFTargetVisible = null;
	Behave.Runtime.ResetForward ARFTargetVisible = null;
	Behave.Runtime.TickForward AIFThrustToTarget = null;
	Behave.Runtime.TickForward ATFThrustToTarget = null;
	Behave.Runtime.ResetForward ARFThrustToTarget = null;
	Behave.Runtime.TickForward AIFToggleShields = null;
	Behave.Runtime.TickForward ATFToggleShields = null;
	Behave.Runtime.ResetForward ARFToggleShields = null;
	Behave.Runtime.TickForward AIFToggleSounds = null;
	Behave.Runtime.TickForward ATFToggleSounds = null;
	Behave.Runtime.ResetForward ARFToggleSounds = null;
	Behave.Runtime.TickForward AIFWait = null;
	Behave.Runtime.TickForward ATFWait = null;
	Behave.Runtime.ResetForward ARFWait = null;
	Behave.Runtime.TickForward AIFWeaponTargetInAngle = null;
	Behave.Runtime.TickForward ATFWeaponTargetInAngle = null;
	Behave.Runtime.ResetForward ARFWeaponTargetInAngle = null;
	/// <summary>
	/// rstN is set when node N is ticked and cleared by ResetN, which returns at once while it is
	/// false. This keeps a cascading reset from calling ResetAgent, or a subtree's Reset, for nodes
	/// that have not run since their last reset.
	/// </summary>
	bool rst0 = false;
	bool rst1 = false;
	bool rst2 = false;
	bool rst3 = false;
	bool rst4 = false;
	bool rst5 = false;
	bool rst6 = false;
	bool rst7 = false;
	bool rst8 = false;
	/// <summary>
	/// idxN is the child cursor of composite node N. It survives across ticks while a child returns
	/// Running, and goes back to 0 only inside ResetN.
	/// </summary>
	int idx9 = 0;
	bool rst9 = false;
	bool rst10 = false;
	bool rst11 = false;
	bool rst12 = false;
	bool rst13 = false;
	int idx14 = 0;
	bool rst14 = false;
	int idx15 = 0;
	bool rst15 = false;
	int idx16 = 0;
	bool rst16 = false;
	bool rst17 = false;
	bool rst18 = false;
	int idx19 = 0;
	bool rst19 = false;
	int idx20 = 0;
	bool rst20 = false;
	int idx21 = 0;
	bool rst21 = false;
	int idx22 = 0;
	bool rst22 = false;

	/// <summary>
	/// Parameterless constructor: it starts the core and nothing more. The collection, tracking
	/// properties and delegate slots keep their defaults and field initializers, and neither Init
	/// nor ReflectForwards is called.
	/// </summary>
	internal BTSL0BehaveLibraryT2() {
		Behave.Runtime.Core.Init();
	}

	/// <summary>
	/// Action IDs this tree dispatches. The list matches, in the same order, the cases in
	/// TickAgent, ResetAgent and the three Set*Forward methods, the ClearDelegate groups in
	/// ResetForwards, and the ReflectForwards calls. An added action needs the same ID in every one
	/// of those places.
	/// </summary>
	static int[] sa = new int[] {88, 89, 90, 93, 94, 95, 96, 99, 105, 106, 116, 117, 119, 122, 123, 126, 128, 129, 130, 131, 133, 134, 135, 136, 140, 143, 146, 152, 155, 156, 158, 164, 165, 167, 168, 170, 171, 172, 173, 176, 177, 179, 182, 183, 184, 185, 187};
	/// <summary>
	/// LibraryActions names the enum type the action IDs belong to. Frequency, Name and DataSize
	/// are constants, and ToString returns Name.
	/// </summary>
	public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
	public override int[] SupportedActions { get { return sa; } }
	public override float Frequency { get { return 20.0f; } }
	public override string Name { get { return "SL0/0Mobs/002SeekMob"; } }
	public override string ToString() { return Name; }
	public override int DataSize { get { return 1940; } }

	/// <summary>
	/// Records which node is running. For the nodes that wrap a subtree (0, 1, 2, 3, 4, 8, 13 and
	/// 18) it also points ActiveReferenceTree at that subtree object; composites and action nodes
	/// get null. Every TickN calls this first, and a child's call overwrites its parent's values.
	/// So during a tick the values describe the innermost node entered so far, and after a tick
	/// they describe the last node entered.
	/// </summary>
	void SetActiveComponent(int id) {
		ActiveComponent = id;
		switch (id) {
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
		case 13:
			ActiveReferenceTree = ref13;
			break;
		case 18:
			ActiveReferenceTree = ref18;
			break;
		// Composites and action nodes have no subtree, so a stale reference from an earlier
		// subtree node is cleared here.
		default:
			ActiveReferenceTree = null;
			break;
		}
	}

	/// <summary>
	/// Entry point for one evaluation pass. It exposes the agent and data as ActiveAgent and
	/// ActiveData, stamps LastTickTime from Resources.Time, and runs the root selector Tick22 with
	/// the given sender. Whatever the nodes report is returned unchanged. Passing a different tree
	/// as sender makes every action dispatch go through that tree's TickAgent and agent.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		// TickActive stays true until the root returns. A Reset call that arrives in the meantime,
		// for example from a delegate, only sets ResetRequest.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		// When this tree is its own sender, the nodes below read sender.ActiveAgent and
		// sender.ActiveData, so the two assignments above must come first.
		BehaveResult result = Tick22(sender);
		// Cleared after the pass, so code that reads ActiveAgent or ActiveData on this tree
		// between ticks sees null.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// Deferred reset: it runs here once TickActive is false again, with the agent, sender and
		// data that drove the tick. Without this step, a reset requested during the tick would
		// stay pending in ResetRequest.
		if (ResetRequest) Reset(agent, sender, data);
		return result;
	}

	/// <summary>
	/// Returns the tree to its starting state. If a tick is in progress it only flags ResetRequest,
	/// which Tick acts on when it unwinds. Otherwise it cascades Reset22 through every node ticked
	/// since its last reset, clears the active values, and writes back the tracking values the
	/// constructor set.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		// Resetting in the middle of a tick would zero the cursors and init flags of nodes whose
		// TickN calls are still on the stack, so the request is postponed instead.
		if (TickActive) {
			ResetRequest = true;
			return;
		}
		
		// Cleared first, so once a reset has completed the flag is false and the next Tick does
		// not reset again.
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		// ActiveAgent and ActiveData are set around Reset22 because ResetN hands
		// sender.ActiveAgent and sender.ActiveData to subtrees and ResetAgent falls back to
		// sender.ActiveAgent. When sender is this tree, those are the values just assigned.
		Reset22(sender);
		ActiveData = null;
		ActiveAgent = null;
		// LastTickedAction and LastTicked go back to their constructor value. ActiveContext also
		// returns to 85, which undoes the 83 that node 7 writes when this tree is its own sender.
		LastTickedAction = 188;
		LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}

	/// <summary>
	/// Runs one step of the action with the given ID. The string and float parameters are held in
	/// ActiveStringParameter and ActiveFloatParameter for the length of the call, where the
	/// delegate or agent can read them. TickInit tells them whether this is the first tick of an
	/// activation. Example: Tick5 calls TickAgent(123, true, sender, "alerted", 1.0f);
	/// AIFIsFieldBool runs if set, and unless it returns Failure, ATFIsFieldBool or the agent's
	/// Tick supplies the result.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
		// Success is the starting value, so with init true and no AIF delegate the init step
		// passes and the tick step decides the result.
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id) {
		case 88:
				// Every case follows this pattern. The AIF result matters only if it is Failure,
				// which skips the tick step and is returned. Success or Running from it is
				// overwritten by the tick step in the same call.
				if (init) {
					if (AIFAlertFriends != null) result = AIFAlertFriends(sender);
					// An init Failure returns at once, so neither the ATF delegate nor the agent's
					// Tick runs for this activation.
					if (result == BehaveResult.Failure) break;
				}
				// The fallback uses sender.ActiveAgent, the agent of the tree that issued the
				// call, rather than this tree's ActiveAgent. The two are the same object only when
				// this tree is its own sender.
				if (ATFAlertFriends != null) result = ATFAlertFriends(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 89:
				if (init) {
					if (AIFAnimateDead != null) result = AIFAnimateDead(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFAnimateDead != null) result = ATFAnimateDead(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 90:
				if (init) {
					if (AIFCanSeePlayer != null) result = AIFCanSeePlayer(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFCanSeePlayer != null) result = ATFCanSeePlayer(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 93:
				if (init) {
					if (AIFCleanUpDead != null) result = AIFCleanUpDead(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFCleanUpDead != null) result = ATFCleanUpDead(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 94:
				if (init) {
					if (AIFClearBlackboard != null) result = AIFClearBlackboard(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFClearBlackboard != null) result = ATFClearBlackboard(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 95:
				if (init) {
					if (AIFClearHits != null) result = AIFClearHits(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFClearHits != null) result = ATFClearHits(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 96:
				if (init) {
					if (AIFClearPath != null) result = AIFClearPath(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFClearPath != null) result = ATFClearPath(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 99:
				if (init) {
					if (AIFDeadManualMobs != null) result = AIFDeadManualMobs(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFDeadManualMobs != null) result = ATFDeadManualMobs(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 105:
				if (init) {
					if (AIFEnginePause != null) result = AIFEnginePause(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFEnginePause != null) result = ATFEnginePause(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 106:
				if (init) {
					if (AIFFailure != null) result = AIFFailure(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFFailure != null) result = ATFFailure(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 116:
				if (init) {
					if (AIFHasField != null) result = AIFHasField(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFHasField != null) result = ATFHasField(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 117:
				if (init) {
					if (AIFHasPath != null) result = AIFHasPath(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFHasPath != null) result = ATFHasPath(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 119:
				if (init) {
					if (AIFIntervalSwitch != null) result = AIFIntervalSwitch(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFIntervalSwitch != null) result = ATFIntervalSwitch(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 122:
				if (init) {
					if (AIFIsDead != null) result = AIFIsDead(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFIsDead != null) result = ATFIsDead(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 123:
				if (init) {
					if (AIFIsFieldBool != null) result = AIFIsFieldBool(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFIsFieldBool != null) result = ATFIsFieldBool(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 126:
				if (init) {
					if (AIFIsStunned != null) result = AIFIsStunned(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFIsStunned != null) result = ATFIsStunned(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 128:
				if (init) {
					if (AIFNextPathTarget != null) result = AIFNextPathTarget(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFNextPathTarget != null) result = ATFNextPathTarget(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 129:
				if (init) {
					if (AIFPathCompleted != null) result = AIFPathCompleted(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFPathCompleted != null) result = ATFPathCompleted(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 130:
				if (init) {
					if (AIFPathToTarget != null) result = AIFPathToTarget(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFPathToTarget != null) result = ATFPathToTarget(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 131:
				if (init) {
					if (AIFPersistShake != null) result = AIFPersistShake(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFPersistShake != null) result = ATFPersistShake(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 133:
				if (init) {
					if (AIFPlayMobSound != null) result = AIFPlayMobSound(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFPlayMobSound != null) result = ATFPlayMobSound(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 134:
				if (init) {
					if (AIFPollMobHit != null) result = AIFPollMobHit(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFPollMobHit != null) result = ATFPollMobHit(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 135:
				if (init) {
					if (AIFPollPlayer != null) result = AIFPollPlayer(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFPollPlayer != null) result = ATFPollPlayer(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 136:
				if (init) {
					if (AIFPollPlayerCone != null) result = AIFPollPlayerCone(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFPollPlayerCone != null) result = ATFPollPlayerCone(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 140:
				if (init) {
					if (AIFPutFieldBool != null) result = AIFPutFieldBool(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFPutFieldBool != null) result = ATFPutFieldBool(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 143:
				if (init) {
					if (AIFRandomWait != null) result = AIFRandomWait(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFRandomWait != null) result = ATFRandomWait(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 146:
				if (init) {
					if (AIFRemoveField != null) result = AIFRemoveField(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFRemoveField != null) result = ATFRemoveField(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 152:
				if (init) {
					if (AIFRotateToTarget != null) result = AIFRotateToTarget(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFRotateToTarget != null) result = ATFRotateToTarget(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 155:
				if (init) {
					if (AIFSetAlert != null) result = AIFSetAlert(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFSetAlert != null) result = ATFSetAlert(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 156:
				if (init) {
					if (AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFSetTargetAsPlayer != null) result = ATFSetTargetAsPlayer(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 158:
				if (init) {
					if (AIFSetTargetAsRandomPathnode != null) result = AIFSetTargetAsRandomPathnode(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFSetTargetAsRandomPathnode != null) result = ATFSetTargetAsRandomPathnode(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 164:
				if (init) {
					if (AIFSplode != null) result = AIFSplode(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFSplode != null) result = ATFSplode(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 165:
				if (init) {
					if (AIFStartBoosting != null) result = AIFStartBoosting(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFStartBoosting != null) result = ATFStartBoosting(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 167:
				if (init) {
					if (AIFStartShooting != null) result = AIFStartShooting(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFStartShooting != null) result = ATFStartShooting(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 168:
				if (init) {
					if (AIFStopBoosting != null) result = AIFStopBoosting(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFStopBoosting != null) result = ATFStopBoosting(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 170:
				if (init) {
					if (AIFStopRotating != null) result = AIFStopRotating(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFStopRotating != null) result = ATFStopRotating(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 171:
				if (init) {
					if (AIFStopShooting != null) result = AIFStopShooting(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFStopShooting != null) result = ATFStopShooting(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 172:
				if (init) {
					if (AIFStopThrusting != null) result = AIFStopThrusting(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFStopThrusting != null) result = ATFStopThrusting(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 173:
				if (init) {
					if (AIFSuccess != null) result = AIFSuccess(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFSuccess != null) result = ATFSuccess(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 176:
				if (init) {
					if (AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFTargetDistanceGreaterThan != null) result = ATFTargetDistanceGreaterThan(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 177:
				if (init) {
					if (AIFTargetInAngle != null) result = AIFTargetInAngle(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFTargetInAngle != null) result = ATFTargetInAngle(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 179:
				if (init) {
					if (AIFTargetVisible != null) result = AIFTargetVisible(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFTargetVisible != null) result = ATFTargetVisible(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 182:
				if (init) {
					if (AIFThrustToTarget != null) result = AIFThrustToTarget(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFThrustToTarget != null) result = ATFThrustToTarget(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 183:
				if (init) {
					if (AIFToggleShields != null) result = AIFToggleShields(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFToggleShields != null) result = ATFToggleShields(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 184:
				if (init) {
					if (AIFToggleSounds != null) result = AIFToggleSounds(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFToggleSounds != null) result = ATFToggleSounds(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 185:
				if (init) {
					if (AIFWait != null) result = AIFWait(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFWait != null) result = ATFWait(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		case 187:
				if (init) {
					if (AIFWeaponTargetInAngle != null) result = AIFWeaponTargetInAngle(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFWeaponTargetInAngle != null) result = ATFWeaponTargetInAngle(sender); else result = sender.ActiveAgent.Tick(sender);
				break;
		// An ID outside the list in sa is logged through Resources.LogError and reported as
		// Failure instead of being thrown.
		default:
			Resources.LogError("Tree evaluation error: Invalid ID: " + id);
			result = BehaveResult.Failure;
			break;
		}
		// Restored after every dispatch, including the error case, so one action's parameters are
		// never visible to the next call.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
		return result;
	}

	/// <summary>
	/// Reset counterpart of TickAgent. It stores the same kind of parameters, calls the ARF
	/// delegate for the ID or, when none is set, sender.ActiveAgent.Reset, and then restores
	/// ActiveID and the parameters. The ResetN methods pass the same string and float they used
	/// when ticking, so a reset handler sees which field or key its node worked on.
	/// </summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		// There is no default case, so an unknown ID gets only the parameter bookkeeping: it is
		// neither logged nor reported.
		switch (id) {
		case 88:
				if (ARFAlertFriends != null) ARFAlertFriends(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 89:
				if (ARFAnimateDead != null) ARFAnimateDead(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 90:
				if (ARFCanSeePlayer != null) ARFCanSeePlayer(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 93:
				if (ARFCleanUpDead != null) ARFCleanUpDead(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 94:
				if (ARFClearBlackboard != null) ARFClearBlackboard(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 95:
				if (ARFClearHits != null) ARFClearHits(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 96:
				if (ARFClearPath != null) ARFClearPath(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 99:
				if (ARFDeadManualMobs != null) ARFDeadManualMobs(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 105:
				if (ARFEnginePause != null) ARFEnginePause(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 106:
				if (ARFFailure != null) ARFFailure(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 116:
				if (ARFHasField != null) ARFHasField(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 117:
				if (ARFHasPath != null) ARFHasPath(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 119:
				if (ARFIntervalSwitch != null) ARFIntervalSwitch(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 122:
				if (ARFIsDead != null) ARFIsDead(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 123:
				if (ARFIsFieldBool != null) ARFIsFieldBool(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 126:
				if (ARFIsStunned != null) ARFIsStunned(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 128:
				if (ARFNextPathTarget != null) ARFNextPathTarget(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 129:
				if (ARFPathCompleted != null) ARFPathCompleted(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 130:
				if (ARFPathToTarget != null) ARFPathToTarget(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 131:
				if (ARFPersistShake != null) ARFPersistShake(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 133:
				if (ARFPlayMobSound != null) ARFPlayMobSound(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 134:
				if (ARFPollMobHit != null) ARFPollMobHit(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 135:
				if (ARFPollPlayer != null) ARFPollPlayer(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 136:
				if (ARFPollPlayerCone != null) ARFPollPlayerCone(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 140:
				if (ARFPutFieldBool != null) ARFPutFieldBool(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 143:
				if (ARFRandomWait != null) ARFRandomWait(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 146:
				if (ARFRemoveField != null) ARFRemoveField(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 152:
				if (ARFRotateToTarget != null) ARFRotateToTarget(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 155:
				if (ARFSetAlert != null) ARFSetAlert(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 156:
				if (ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 158:
				if (ARFSetTargetAsRandomPathnode != null) ARFSetTargetAsRandomPathnode(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 164:
				if (ARFSplode != null) ARFSplode(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 165:
				if (ARFStartBoosting != null) ARFStartBoosting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 167:
				if (ARFStartShooting != null) ARFStartShooting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 168:
				if (ARFStopBoosting != null) ARFStopBoosting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 170:
				if (ARFStopRotating != null) ARFStopRotating(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 171:
				if (ARFStopShooting != null) ARFStopShooting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 172:
				if (ARFStopThrusting != null) ARFStopThrusting(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 173:
				if (ARFSuccess != null) ARFSuccess(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 176:
				if (ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 177:
				if (ARFTargetInAngle != null) ARFTargetInAngle(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 179:
				if (ARFTargetVisible != null) ARFTargetVisible(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 182:
				if (ARFThrustToTarget != null) ARFThrustToTarget(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 183:
				if (ARFToggleShields != null) ARFToggleShields(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 184:
				if (ARFToggleSounds != null) ARFToggleSounds(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 185:
				if (ARFWait != null) ARFWait(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		case 187:
				if (ARFWeaponTargetInAngle != null) ARFWeaponTargetInAngle(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		}
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
	}

	/// <summary>
	/// Installs or replaces the init delegate for one action ID, and passing null removes it so the
	/// init step is skipped. Returns true when the ID is one of this tree's actions, and false,
	/// with nothing stored, for any other ID.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward) {
		switch (id) {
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
		case 119:
				AIFIntervalSwitch = forward;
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
		// An unknown ID changes no slot, so a false return means the delegate was not installed
		// anywhere.
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Same contract as SetInitForward, for the delegate run on every tick. Storing null makes
	/// TickAgent fall back to sender.ActiveAgent.Tick for that ID.
	/// </summary>
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward) {
		switch (id) {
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
		case 119:
				ATFIntervalSwitch = forward;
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
		// Returns false without storing anything, as in SetInitForward.
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Same contract, for the reset delegate. Storing null makes ResetAgent call
	/// sender.ActiveAgent.Reset for that ID instead.
	/// </summary>
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward) {
		switch (id) {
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
		case 119:
				ARFIntervalSwitch = forward;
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
		// Returns false without storing anything, as in the other two setters.
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Passes every delegate slot by reference to Resources.ClearDelegate together with target,
	/// covering the init, tick and reset slot of each action in the order of sa. Passing by
	/// reference lets the helper replace a field's value.
	/// </summary>
	public override void ResetForwards(object target) {
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFAlertFriends, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFAlertFriends, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFAlertFriends, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFAnimateDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFAnimateDead, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFAnimateDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFCanSeePlayer, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFCanSeePlayer, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFCanSeePlayer, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFCleanUpDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFCleanUpDead, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFCleanUpDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFClearBlackboard, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFClearBlackboard, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFClearBlackboard, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFClearHits, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFClearHits, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFClearHits, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFClearPath, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFClearPath, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFClearPath, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFDeadManualMobs, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFDeadManualMobs, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDeadManualMobs, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFEnginePause, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFEnginePause, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFEnginePause, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFFailure, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFFailure, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFFailure, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFHasField, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFHasField, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFHasField, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFHasPath, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFHasPath, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFHasPath, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIntervalSwitch, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIntervalSwitch, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIntervalSwitch, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsDead, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsDead, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsFieldBool, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsFieldBool, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsFieldBool, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsStunned, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsStunned, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsStunned, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFNextPathTarget, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFNextPathTarget, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFNextPathTarget, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPathCompleted, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPathCompleted, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPathCompleted, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPathToTarget, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPathToTarget, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPathToTarget, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPersistShake, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPersistShake, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPersistShake, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPlayMobSound, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPlayMobSound, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPlayMobSound, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPollMobHit, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPollMobHit, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPollMobHit, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPollPlayer, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPollPlayer, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPollPlayer, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPollPlayerCone, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPollPlayerCone, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPollPlayerCone, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPutFieldBool, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPutFieldBool, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPutFieldBool, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRandomWait, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRandomWait, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRandomWait, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRemoveField, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRemoveField, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRemoveField, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRotateToTarget, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRotateToTarget, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRotateToTarget, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetAlert, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetAlert, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetAlert, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsPlayer, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsPlayer, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsPlayer, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSplode, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSplode, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSplode, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartBoosting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartBoosting, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartBoosting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartShooting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartShooting, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartShooting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopBoosting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopBoosting, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopBoosting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopRotating, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopRotating, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopRotating, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopShooting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopShooting, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopShooting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopThrusting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopThrusting, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopThrusting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSuccess, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSuccess, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSuccess, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetInAngle, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetInAngle, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetInAngle, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetVisible, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetVisible, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetVisible, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFThrustToTarget, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFThrustToTarget, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFThrustToTarget, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleShields, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleShields, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleShields, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleSounds, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleSounds, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleSounds, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWait, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWait, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWait, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWeaponTargetInAngle, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWeaponTargetInAngle, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWeaponTargetInAngle, target);
	}

	/// <summary>
	/// With a non-null target, calls the base ReflectForwards overload once per action, pairing
	/// each ID with the action's name: the delegate field's suffix followed by "Action". A null
	/// target leaves every slot as it is.
	/// </summary>
	public override void ReflectForwards(object target) {
		if (target != null) {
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
			ReflectForwards(target, 182, "ThrustToTargetAction");
			ReflectForwards(target, 183, "ToggleShieldsAction");
			ReflectForwards(target, 184, "ToggleSoundsAction");
			ReflectForwards(target, 185, "WaitAction");
			ReflectForwards(target, 187, "WeaponTargetInAngleAction");
		}
	}

	/// <summary>
	/// Node 0 wraps subtree ref0 and is the first child of the root selector. Its parameter fields
	/// are written before every tick, so whatever the subtree does to them is replaced with these
	/// constants on the next pass. The subtree's Success or Failure is passed up after resetting
	/// it. Any other result is reported as Running, and the subtree keeps its state for the next
	/// tick.
	/// </summary>
	Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender) {
		rst0 = true;
		SetActiveComponent(0);
		// The numeric fields get floats and the c4p1 and c8p1 fields get strings. The values are
		// passed on as they stand, and the subtree's own code gives them their meaning.
		ref0.c4p0 = 2000.0f;
		ref0.c4p1 = "2000";
		ref0.c8p0 = 1.5f;
		ref0.c16p0 = 0.0f;
		ref0.c8p1 = "waitForDead,0";
		ref0.c13p0 = 0.0f;
		ref0.c11p0 = 0.0f;
		// Success and Failure both reset the subtree before returning, so its next activation
		// starts fresh and Reset0 in a parent cascade finds rst0 already false.
		switch (ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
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
	/// Resets the subtree only if node 0 has run since its last reset. The subtree receives
	/// sender's agent and data, which Tick and Reset set on this tree when it is the sender.
	/// </summary>
	void Reset0(Behave.Runtime.Tree sender) {
		if (!rst0) return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}

	/// <summary>
	/// Node 1 wraps subtree ref1 without setting any parameters. Results map as in Tick0: Success
	/// and Failure reset and pass up, anything else is Running.
	/// </summary>
	Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender) {
		rst1 = true;
		SetActiveComponent(1);
		switch (ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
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
	/// Guarded by rst1 like every ResetN, so a cascade from Reset22 reaches ref1 only after node 1
	/// has been ticked.
	/// </summary>
	void Reset1(Behave.Runtime.Tree sender) {
		if (!rst1) return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}

	/// <summary>
	/// Node 2 wraps subtree ref2 and is the first step of sequence Tick21; its Failure makes
	/// Tick21, and so this branch of the root, fail.
	/// </summary>
	Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender) {
		rst2 = true;
		SetActiveComponent(2);
		switch (ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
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

	void Reset2(Behave.Runtime.Tree sender) {
		if (!rst2) return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}

	/// <summary>
	/// Node 3 wraps subtree ref3, the second step of sequence Tick21.
	/// </summary>
	Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender) {
		rst3 = true;
		SetActiveComponent(3);
		// Reassigned before each tick like ref0's parameters. This one is a string value, not a
		// float.
		ref3.c2p0 = "120.0";
		switch (ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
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

	void Reset3(Behave.Runtime.Tree sender) {
		if (!rst3) return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}

	/// <summary>
	/// Node 4 wraps subtree ref4, the third step of Tick21; only after it succeeds does Tick21
	/// reach the selector Tick20.
	/// </summary>
	Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender) {
		rst4 = true;
		SetActiveComponent(4);
		switch (ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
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

	void Reset4(Behave.Runtime.Tree sender) {
		if (!rst4) return;
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}

	/// <summary>
	/// Action node 5, the first child of sequence Tick16. It asks sender to run ID 123 with
	/// "alerted" and 1.0. sender.LastTickedAction and LastTicked are set to 123 whatever the
	/// result.
	/// </summary>
	Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender) {
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult result = sender.TickAgent(123, init5, sender, "alerted", 1.0f);
		sender.LastTickedAction = 123;
		sender.LastTicked = 123;
		// Running leaves init5 false, so the next tick continues the action without its init step.
		// Success or Failure sets it back to true, and Reset5 also sets it true, which covers a
		// parent aborting the node mid-run.
		init5 = result != Behave.Runtime.BehaveResult.Running;
		switch (result) {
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
	/// Runs only when node 5 has ticked since its last reset. It re-arms the init flag and asks
	/// sender to reset action 123 with the same parameters used to tick it.
	/// </summary>
	void Reset5(Behave.Runtime.Tree sender) {
		if (!rst5) return;
		init5 = true;
		sender.ResetAgent(123, sender, "alerted", 1.0f);
		rst5 = false;
	}

	/// <summary>
	/// Action node 6, the first child of sequence Tick9. It uses the same ID 123 as node 5 but with
	/// "playerVisible" and 1.0, and its init flag and reset are independent of node 5's.
	/// </summary>
	Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender) {
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result = sender.TickAgent(123, init6, sender, "playerVisible", 1.0f);
		sender.LastTickedAction = 123;
		sender.LastTicked = 123;
		init6 = result != Behave.Runtime.BehaveResult.Running;
		switch (result) {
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
	/// Re-arms init6 and resets action 123 with node 6's parameters, only if node 6 ran.
	/// </summary>
	void Reset6(Behave.Runtime.Tree sender) {
		if (!rst6) return;
		init6 = true;
		sender.ResetAgent(123, sender, "playerVisible", 1.0f);
		rst6 = false;
	}

	/// <summary>
	/// Action node 7, the second child of Tick9. It dispatches ID 96 with "path" and 0.0.
	/// </summary>
	Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender) {
		rst7 = true;
		SetActiveComponent(7);
		// The context is written on sender before the dispatch, so the action can read it during
		// the call. This node never writes it back; Reset restores 85 on this tree.
		sender.ActiveContext = 83;
		BehaveResult result = sender.TickAgent(96, init7, sender, "path", 0.0f);
		sender.LastTickedAction = 96;
		sender.LastTicked = 96;
		init7 = result != Behave.Runtime.BehaveResult.Running;
		switch (result) {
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
	/// Re-arms init7 and resets ID 96 with "path", only if node 7 ran.
	/// </summary>
	void Reset7(Behave.Runtime.Tree sender) {
		if (!rst7) return;
		init7 = true;
		sender.ResetAgent(96, sender, "path", 0.0f);
		rst7 = false;
	}

	/// <summary>
	/// Node 8 wraps subtree ref8, the last step of sequence Tick9, and sets no parameters on it.
	/// </summary>
	Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender) {
		rst8 = true;
		SetActiveComponent(8);
		switch (ref8.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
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

	void Reset8(Behave.Runtime.Tree sender) {
		if (!rst8) return;
		ref8.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst8 = false;
	}

	/// <summary>
	/// Sequence node 9 runs Tick6, Tick7 and Tick8 in order. A child's Success advances idx9 and
	/// re-enters Tick9 in the same tick, so several children can complete in one pass. Running
	/// returns with idx9 kept, so the next tick resumes at that child. Failure resets the whole
	/// sequence. Example: Tick6 succeeds, idx9 becomes 1 and Tick7 runs at once; if Tick7 returns
	/// Running the pass ends there, and the next call skips Tick6.
	/// </summary>
	Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender) {
		rst9 = true;
		SetActiveComponent(9);
		// Running is only the starting value; every valid cursor value below replaces it with a
		// child's result.
		BehaveResult result = Behave.Runtime.BehaveResult.Running;
		switch (idx9) {
		case 0:
			result = Tick6(sender);
			break;
		
		case 1:
			result = Tick7(sender);
			break;
		
		case 2:
			result = Tick8(sender);
			break;
		
		// A cursor outside 0..2 is treated as a finished sequence: the node resets itself and
		// reports Success.
		default:
			Reset9(sender);
			return BehaveResult.Success;
		}
		
		switch (result) {
		// One failing child fails the sequence. Reset9 puts the cursor back to 0, so the next
		// activation starts again at Tick6.
		case BehaveResult.Failure: 
			Reset9(sender);
			return BehaveResult.Failure;
		
		case BehaveResult.Success: 
			// After the third child succeeds, idx9 reaches 3, so the sequence resets itself and
			// succeeds. The reset also returns the cursor to 0 for the next activation.
			if (++idx9 >= 3) {
				Reset9(sender);
				return BehaveResult.Success;
			}
			// Each reachable branch re-enters Tick9, which picks the next child through the
			// advanced idx9 value in the same tick.
			switch (idx9-1) {
			case 0:
				return Tick9(sender);
			
			case 1:
				return Tick9(sender);
			
			case 2:
				return Tick9(sender);
			
			default:
				return BehaveResult.Running;
			}
			
		
		// Any result other than Success or Failure is passed up as Running, with the cursor left
		// where it is.
		default:
			return Behave.Runtime.BehaveResult.Running;
		}
		
	}

	/// <summary>
	/// Returns the cursor to 0 and resets each child in order. Children that have not run since
	/// their last reset return at once through their own rst flags.
	/// </summary>
	void Reset9(Behave.Runtime.Tree sender) {
		if (!rst9) return;
		idx9 = 0;
		Reset6(sender);
		Reset7(sender);
		Reset8(sender);
		rst9 = false;
	}

	/// <summary>
	/// Action node 10, the first child of sequence Tick14. It uses ID 123 with "playerVisible" and
	/// 0.0, the same string node 6 uses with 1.0.
	/// </summary>
	Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender) {
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult result = sender.TickAgent(123, init10, sender, "playerVisible", 0.0f);
		sender.LastTickedAction = 123;
		sender.LastTicked = 123;
		init10 = result != Behave.Runtime.BehaveResult.Running;
		switch (result) {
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
	/// Re-arms init10 and resets ID 123 with node 10's parameters, only if node 10 ran.
	/// </summary>
	void Reset10(Behave.Runtime.Tree sender) {
		if (!rst10) return;
		init10 = true;
		sender.ResetAgent(123, sender, "playerVisible", 0.0f);
		rst10 = false;
	}

	/// <summary>
	/// Action node 11, the second child of Tick14. It dispatches ID 171 with an empty string and
	/// 0.0, and its reset uses the same empty parameters.
	/// </summary>
	Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender) {
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result = sender.TickAgent(171, init11, sender, string.Empty, 0.0f);
		sender.LastTickedAction = 171;
		sender.LastTicked = 171;
		init11 = result != Behave.Runtime.BehaveResult.Running;
		switch (result) {
		case BehaveResult.Success: 
			Reset11(sender);
			return BehaveResult.Success;
		
		case BehaveResult.Failure: 
			Reset11(sender);
			return BehaveResult.Failure;
		
		default: 
			return BehaveResult.Running;
		}
		
	}

	void Reset11(Behave.Runtime.Tree sender) {
		if (!rst11) return;
		init11 = true;
		sender.ResetAgent(171, sender, string.Empty, 0.0f);
		rst11 = false;
	}

	/// <summary>
	/// Action node 12, the third child of Tick14. It dispatches ID 168 with "boosting" and 0.0.
	/// </summary>
	Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender) {
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result = sender.TickAgent(168, init12, sender, "boosting", 0.0f);
		sender.LastTickedAction = 168;
		sender.LastTicked = 168;
		init12 = result != Behave.Runtime.BehaveResult.Running;
		switch (result) {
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
	/// Resets ID 168 with "boosting", only if node 12 ran.
	/// </summary>
	void Reset12(Behave.Runtime.Tree sender) {
		if (!rst12) return;
		init12 = true;
		sender.ResetAgent(168, sender, "boosting", 0.0f);
		rst12 = false;
	}

	/// <summary>
	/// Node 13 wraps subtree ref13 and is the last step of Tick14.
	/// </summary>
	Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender) {
		rst13 = true;
		SetActiveComponent(13);
		switch (ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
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

	void Reset13(Behave.Runtime.Tree sender) {
		if (!rst13) return;
		ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst13 = false;
	}

	/// <summary>
	/// Sequence node 14 runs Tick10, Tick11, Tick12 and Tick13 with the same cursor rules as Tick9.
	/// All four must succeed, possibly across several ticks, for it to succeed, and any failure
	/// resets the cursor to 0.
	/// </summary>
	Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender) {
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult result = Behave.Runtime.BehaveResult.Running;
		switch (idx14) {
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
		
		default:
			Reset14(sender);
			return BehaveResult.Success;
		}
		
		switch (result) {
		case BehaveResult.Failure: 
			Reset14(sender);
			return BehaveResult.Failure;
		
		case BehaveResult.Success: 
			// The fourth success takes idx14 to 4, which ends the sequence with Success after a
			// reset.
			if (++idx14 >= 4) {
				Reset14(sender);
				return BehaveResult.Success;
			}
			switch (idx14-1) {
			case 0:
				return Tick14(sender);
			
			case 1:
				return Tick14(sender);
			
			case 2:
				return Tick14(sender);
			
			case 3:
				return Tick14(sender);
			
			default:
				return BehaveResult.Running;
			}
			
		
		default:
			return Behave.Runtime.BehaveResult.Running;
		}
		
	}

	/// <summary>
	/// Returns the cursor to 0 and resets the four children in order; each child's rst flag decides
	/// whether it does anything.
	/// </summary>
	void Reset14(Behave.Runtime.Tree sender) {
		if (!rst14) return;
		idx14 = 0;
		Reset10(sender);
		Reset11(sender);
		Reset12(sender);
		Reset13(sender);
		rst14 = false;
	}

	/// <summary>
	/// Selector node 15 tries Tick9 and, if that fails, Tick14 in the same tick. Success from
	/// either child resets the selector and succeeds. Running keeps idx15, so a later tick resumes
	/// at the running child without retrying the earlier one. Example: Tick9 fails at Tick6, idx15
	/// becomes 1 and Tick14 is ticked at once; if Tick14 also fails, idx15 reaches 2 and Tick15
	/// fails.
	/// </summary>
	Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender) {
		rst15 = true;
		SetActiveComponent(15);
		BehaveResult result = Behave.Runtime.BehaveResult.Running;
		switch (idx15) {
		case 0:
			result = Tick9(sender);
			break;
		
		case 1:
			result = Tick14(sender);
			break;
		
		// An out-of-range cursor counts as all children having failed, so the selector resets and
		// fails.
		default:
			Reset15(sender);
			return BehaveResult.Failure;
		}
		
		switch (result) {
		case BehaveResult.Failure: 
			// Failure moves to the next child instead of ending the node; only when both children
			// have failed does the selector report Failure.
			if (++idx15 >= 2) {
				Reset15(sender);
				return BehaveResult.Failure;
			}
			switch (idx15-1) {
			case 0:
				return Tick15(sender);
			
			case 1:
				return Tick15(sender);
			
			default:
				return BehaveResult.Running;
			}
			
		
		// The first child to succeed ends the selector, and the reset returns its cursor to 0 for
		// the next activation.
		case BehaveResult.Success: 
			Reset15(sender);
			return BehaveResult.Success;
		
		default:
			return Behave.Runtime.BehaveResult.Running;
		}
		
	}

	/// <summary>
	/// Resets Tick9 and then Tick14. Both run their own cascades only if they were ticked during
	/// this activation.
	/// </summary>
	void Reset15(Behave.Runtime.Tree sender) {
		if (!rst15) return;
		idx15 = 0;
		Reset9(sender);
		Reset14(sender);
		rst15 = false;
	}

	/// <summary>
	/// Sequence node 16 runs Tick5 (the "alerted" check with 1.0) and then selector Tick15. If
	/// Tick5 fails, Tick15 is never reached, and the parent selector Tick20 moves on to Tick19.
	/// </summary>
	Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender) {
		rst16 = true;
		SetActiveComponent(16);
		BehaveResult result = Behave.Runtime.BehaveResult.Running;
		switch (idx16) {
		case 0:
			result = Tick5(sender);
			break;
		
		case 1:
			result = Tick15(sender);
			break;
		
		default:
			Reset16(sender);
			return BehaveResult.Success;
		}
		
		switch (result) {
		// Success of Tick5 advances idx16 to 1 and ticks Tick15 in the same pass; success of
		// Tick15 takes the cursor to 2 and ends the sequence.
		case BehaveResult.Success: 
			if (++idx16 >= 2) {
				Reset16(sender);
				return BehaveResult.Success;
			}
			switch (idx16-1) {
			case 0:
				return Tick16(sender);
			
			case 1:
				return Tick16(sender);
			
			default:
				return BehaveResult.Running;
			}
			
		
		// Either child's failure fails the sequence, and the reset returns the cursor to 0 so
		// Tick5 is checked again on the next activation.
		case BehaveResult.Failure: 
			Reset16(sender);
			return BehaveResult.Failure;
		
		default:
			return Behave.Runtime.BehaveResult.Running;
		}
		
	}

	/// <summary>
	/// Resets node 5 and then the selector Tick15, each guarded by its own rst flag.
	/// </summary>
	void Reset16(Behave.Runtime.Tree sender) {
		if (!rst16) return;
		idx16 = 0;
		Reset5(sender);
		Reset15(sender);
		rst16 = false;
	}

	/// <summary>
	/// Action node 17, the first child of sequence Tick19. It uses ID 123 with "alerted" and 0.0,
	/// the same string node 5 uses with 1.0.
	/// </summary>
	Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender) {
		rst17 = true;
		SetActiveComponent(17);
		BehaveResult result = sender.TickAgent(123, init17, sender, "alerted", 0.0f);
		sender.LastTickedAction = 123;
		sender.LastTicked = 123;
		init17 = result != Behave.Runtime.BehaveResult.Running;
		switch (result) {
		case BehaveResult.Success: 
			Reset17(sender);
			return BehaveResult.Success;
		
		case BehaveResult.Failure: 
			Reset17(sender);
			return BehaveResult.Failure;
		
		default: 
			return BehaveResult.Running;
		}
		
	}

	/// <summary>
	/// Re-arms init17 and resets ID 123 with node 17's parameters, only if node 17 ran.
	/// </summary>
	void Reset17(Behave.Runtime.Tree sender) {
		if (!rst17) return;
		init17 = true;
		sender.ResetAgent(123, sender, "alerted", 0.0f);
		rst17 = false;
	}

	/// <summary>
	/// Node 18 wraps subtree ref18 and is the second step of Tick19.
	/// </summary>
	Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender) {
		rst18 = true;
		SetActiveComponent(18);
		// Written before every tick, so this constant replaces any value the subtree left in the
		// field.
		ref18.c1p0 = 100.0f;
		switch (ref18.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
		case BehaveResult.Success: 
			Reset18(sender);
			return BehaveResult.Success;
		
		case BehaveResult.Failure: 
			Reset18(sender);
			return BehaveResult.Failure;
		
		default: 
			return BehaveResult.Running;
		}
		
	}

	void Reset18(Behave.Runtime.Tree sender) {
		if (!rst18) return;
		ref18.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst18 = false;
	}

	/// <summary>
	/// Sequence node 19 runs Tick17 and then Tick18 with the same cursor rules as the other
	/// sequences. It is the fallback branch of selector Tick20.
	/// </summary>
	Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender) {
		rst19 = true;
		SetActiveComponent(19);
		BehaveResult result = Behave.Runtime.BehaveResult.Running;
		switch (idx19) {
		case 0:
			result = Tick17(sender);
			break;
		
		case 1:
			result = Tick18(sender);
			break;
		
		default:
			Reset19(sender);
			return BehaveResult.Success;
		}
		
		switch (result) {
		case BehaveResult.Success: 
			if (++idx19 >= 2) {
				Reset19(sender);
				return BehaveResult.Success;
			}
			switch (idx19-1) {
			case 0:
				return Tick19(sender);
			
			case 1:
				return Tick19(sender);
			
			default:
				return BehaveResult.Running;
			}
			
		
		case BehaveResult.Failure: 
			Reset19(sender);
			return BehaveResult.Failure;
		
		default:
			return Behave.Runtime.BehaveResult.Running;
		}
		
	}

	/// <summary>
	/// Returns the cursor to 0 and resets nodes 17 and 18 if they ran.
	/// </summary>
	void Reset19(Behave.Runtime.Tree sender) {
		if (!rst19) return;
		idx19 = 0;
		Reset17(sender);
		Reset18(sender);
		rst19 = false;
	}

	/// <summary>
	/// Selector node 20 tries sequence Tick16 and, if it fails, sequence Tick19. Example: if node 5
	/// fails, Tick16 resets and fails, idx20 moves to 1, and Tick19 runs in the same tick starting
	/// with node 17. If Tick19 also fails, idx20 reaches 2 and Tick20 fails, which fails Tick21 as
	/// well.
	/// </summary>
	Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender) {
		rst20 = true;
		SetActiveComponent(20);
		BehaveResult result = Behave.Runtime.BehaveResult.Running;
		switch (idx20) {
		case 0:
			result = Tick16(sender);
			break;
		
		case 1:
			result = Tick19(sender);
			break;
		
		default:
			Reset20(sender);
			return BehaveResult.Failure;
		}
		
		// Failure advances to the fallback child rather than ending the node, as in Tick15.
		switch (result) {
		case BehaveResult.Failure: 
			if (++idx20 >= 2) {
				Reset20(sender);
				return BehaveResult.Failure;
			}
			switch (idx20-1) {
			case 0:
				return Tick20(sender);
			
			case 1:
				return Tick20(sender);
			
			default:
				return BehaveResult.Running;
			}
			
		
		// A success from either branch ends the selector and resets its cursor.
		case BehaveResult.Success: 
			Reset20(sender);
			return BehaveResult.Success;
		
		default:
			return Behave.Runtime.BehaveResult.Running;
		}
		
	}

	/// <summary>
	/// Resets Tick16 and then Tick19, each guarded by its own rst flag.
	/// </summary>
	void Reset20(Behave.Runtime.Tree sender) {
		if (!rst20) return;
		idx20 = 0;
		Reset16(sender);
		Reset19(sender);
		rst20 = false;
	}

	/// <summary>
	/// Sequence node 21 runs subtrees 2, 3 and 4 and then selector Tick20. It is the third child of
	/// the root selector, reached only after subtrees 0 and 1 have both failed.
	/// </summary>
	Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender) {
		rst21 = true;
		SetActiveComponent(21);
		BehaveResult result = Behave.Runtime.BehaveResult.Running;
		switch (idx21) {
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
			result = Tick20(sender);
			break;
		
		default:
			Reset21(sender);
			return BehaveResult.Success;
		}
		
		// Each success advances idx21 and re-enters at once; the fourth success resets the
		// sequence and reports Success to the root.
		switch (result) {
		case BehaveResult.Success: 
			if (++idx21 >= 4) {
				Reset21(sender);
				return BehaveResult.Success;
			}
			switch (idx21-1) {
			case 0:
				return Tick21(sender);
			
			case 1:
				return Tick21(sender);
			
			case 2:
				return Tick21(sender);
			
			case 3:
				return Tick21(sender);
			
			default:
				return BehaveResult.Running;
			}
			
		
		// Any failing step fails the sequence and returns its cursor to 0, so the next activation
		// starts again at subtree 2.
		case BehaveResult.Failure: 
			Reset21(sender);
			return BehaveResult.Failure;
		
		default:
			return Behave.Runtime.BehaveResult.Running;
		}
		
	}

	/// <summary>
	/// Resets nodes 2, 3 and 4 and then selector Tick20, each one only if it ran since its last
	/// reset.
	/// </summary>
	void Reset21(Behave.Runtime.Tree sender) {
		if (!rst21) return;
		idx21 = 0;
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset20(sender);
		rst21 = false;
	}

	/// <summary>
	/// Root selector (node 22) over Tick0, Tick1 and Tick21, ticked once per Tick call. Because a
	/// selector resumes at its running child, while Tick21 returns Running the earlier children
	/// Tick0 and Tick1 are not re-evaluated. They run again only after the root finishes or is
	/// reset.
	/// </summary>
	Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender) {
		rst22 = true;
		SetActiveComponent(22);
		BehaveResult result = Behave.Runtime.BehaveResult.Running;
		// The cursor picks which child to tick now: 0 for subtree 0, 1 for subtree 1, 2 for the
		// sequence Tick21. Any other value fails the root after a reset.
		switch (idx22) {
		case 0:
			result = Tick0(sender);
			break;
		
		case 1:
			result = Tick1(sender);
			break;
		
		case 2:
			result = Tick21(sender);
			break;
		
		default:
			Reset22(sender);
			return BehaveResult.Failure;
		}
		
		switch (result) {
		// A failing child passes control to the next one in the same tick. After the third failure
		// idx22 reaches 3, and the root resets and reports Failure to Tick.
		case BehaveResult.Failure: 
			if (++idx22 >= 3) {
				Reset22(sender);
				return BehaveResult.Failure;
			}
			switch (idx22-1) {
			case 0:
				return Tick22(sender);
			
			case 1:
				return Tick22(sender);
			
			case 2:
				return Tick22(sender);
			
			default:
				return BehaveResult.Running;
			}
			
		
		// The first child to succeed makes the whole tree succeed, and the reset sets idx22 back
		// to 0 so the next Tick starts at subtree 0 again.
		case BehaveResult.Success: 
			Reset22(sender);
			return BehaveResult.Success;
		
		// Running from the active child is returned to Tick unchanged, with idx22 kept for the
		// next pass.
		default:
			return Behave.Runtime.BehaveResult.Running;
		}
		
	}

	/// <summary>
	/// Top of the reset cascade, called from Reset. It sets idx22 back to 0 and resets the three
	/// children, each of which recurses into its own children under the guard of their rst flags.
	/// </summary>
	void Reset22(Behave.Runtime.Tree sender) {
		if (!rst22) return;
		idx22 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset21(sender);
		rst22 = false;
	}
}
