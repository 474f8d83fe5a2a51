/*
 * Runs one fixed behaviour tree: Tick enters the root selector Tick22, and the numbered TickN
 * methods walk nested selectors, sequences, action leaves and embedded reference trees. Progress
 * is kept in the idx, init and rst fields so that a Running child resumes on the next tick. Action
 * leaves call TickAgent with a numeric id, which routes it to an init, tick or reset delegate set
 * through the SetXForward methods or ReflectForwards, or else to the agent's own Tick or Reset.
 * Reset walks the ResetN chain to clear that progress, and a reset requested mid-tick waits until
 * the tick ends.
 */
using System;
using Behave.Runtime;
using static BLSL0BehaveLibrary;

/// <summary>
/// Holds three delegate slots per supported action (init, tick and reset), one rst flag per node, a
/// child index per composite, init flags for action leaves and one instance of each embedded
/// reference tree; all of it is per-instance state that persists between ticks until the matching
/// ResetN clears it.
/// </summary>
public class BTSL0BehaveLibraryT17 : Tree
{
//IF delegates
TickForward AIFAlertFriends;
/// <summary>
/// The AIF fields hold the init forward for each action; TickAgent calls one only when its init
/// argument is true, and a Failure from it is returned in place of running the tick forward for
/// that call.
/// </summary>
TickForward AIFAnimateDead;
TickForward AIFCanSeePlayer;
TickForward AIFCleanUpDead;
TickForward AIFClearBlackboard;
TickForward AIFClearHits;
TickForward AIFClearPath;
TickForward AIFDeadManualMobs;
TickForward AIFEnginePause;
TickForward AIFFailure;
TickForward AIFFlashLamp;
TickForward AIFHasField;
TickForward AIFHasPath;
TickForward AIFIsDead;
TickForward AIFIsFieldBool;
TickForward AIFIsStunned;
TickForward AIFNextPathTarget;
TickForward AIFPathCompleted;
TickForward AIFPathToTarget;
TickForward AIFPersistShake;
TickForward AIFPlayMobSound;
TickForward AIFPollMobHit;
TickForward AIFPollPlayer;
TickForward AIFPollPlayerCone;
TickForward AIFPreFire;
TickForward AIFPutFieldBool;
TickForward AIFRandomWait;
TickForward AIFRemoveField;
TickForward AIFRotateToTarget;
TickForward AIFSetAlert;
TickForward AIFSetTargetAsPlayer;
TickForward AIFSetTargetAsRandomPathnode;
TickForward AIFShake;
TickForward AIFSplode;
TickForward AIFStartBoosting;
TickForward AIFStopBoosting;
TickForward AIFStopRotating;
TickForward AIFStopShooting;
TickForward AIFStopThrusting;
TickForward AIFSuccess;
TickForward AIFTargetDistanceGreaterThan;
TickForward AIFTargetInAngle;
TickForward AIFTargetVisible;
TickForward AIFThrustToTarget;
TickForward AIFToggleSounds;
TickForward AIFWait;
TickForward AIFWeaponTargetInAngle;

//TF delegates
TickForward ATFAlertFriends;
/// <summary>
/// The ATF fields hold the tick forward for each action; when one is null, TickAgent calls
/// sender.ActiveAgent.Tick instead, so an unbound action is handled by the agent itself.
/// </summary>
TickForward ATFAnimateDead;
TickForward ATFCanSeePlayer;
TickForward ATFCleanUpDead;
TickForward ATFClearBlackboard;
TickForward ATFClearHits;
TickForward ATFClearPath;
TickForward ATFDeadManualMobs;
TickForward ATFEnginePause;
TickForward ATFFailure;
TickForward ATFFlashLamp;
TickForward ATFHasField;
TickForward ATFHasPath;
TickForward ATFIsDead;
TickForward ATFIsFieldBool;
TickForward ATFIsStunned;
TickForward ATFNextPathTarget;
TickForward ATFPathCompleted;
TickForward ATFPathToTarget;
TickForward ATFPersistShake;
TickForward ATFPlayMobSound;
TickForward ATFPollMobHit;
TickForward ATFPollPlayer;
TickForward ATFPollPlayerCone;
TickForward ATFPreFire;
TickForward ATFPutFieldBool;
TickForward ATFRandomWait;
TickForward ATFRemoveField;
TickForward ATFRotateToTarget;
TickForward ATFSetAlert;
TickForward ATFSetTargetAsPlayer;
TickForward ATFSetTargetAsRandomPathnode;
TickForward ATFShake;
TickForward ATFSplode;
TickForward ATFStartBoosting;
TickForward ATFStopBoosting;
TickForward ATFStopRotating;
TickForward ATFStopShooting;
TickForward ATFStopThrusting;
TickForward ATFSuccess;
TickForward ATFTargetDistanceGreaterThan;
TickForward ATFTargetInAngle;
TickForward ATFTargetVisible;
TickForward ATFThrustToTarget;
TickForward ATFToggleSounds;
TickForward ATFWait;
TickForward ATFWeaponTargetInAngle;

//RF delegates
ResetForward ARFAlertFriends;
/// <summary>
/// The ARF fields hold the reset forward for each action; when one is null, ResetAgent calls
/// sender.ActiveAgent.Reset instead.
/// </summary>
ResetForward ARFAnimateDead;
ResetForward ARFCanSeePlayer;
ResetForward ARFCleanUpDead;
ResetForward ARFClearBlackboard;
ResetForward ARFClearHits;
ResetForward ARFClearPath;
ResetForward ARFDeadManualMobs;
ResetForward ARFEnginePause;
ResetForward ARFFailure;
ResetForward ARFFlashLamp;
ResetForward ARFHasField;
ResetForward ARFHasPath;
ResetForward ARFIsDead;
ResetForward ARFIsFieldBool;
ResetForward ARFIsStunned;
ResetForward ARFNextPathTarget;
ResetForward ARFPathCompleted;
ResetForward ARFPathToTarget;
ResetForward ARFPersistShake;
ResetForward ARFPlayMobSound;
ResetForward ARFPollMobHit;
ResetForward ARFPollPlayer;
ResetForward ARFPollPlayerCone;
ResetForward ARFPreFire;
ResetForward ARFPutFieldBool;
ResetForward ARFRandomWait;
ResetForward ARFRemoveField;
ResetForward ARFRotateToTarget;
ResetForward ARFSetAlert;
ResetForward ARFSetTargetAsPlayer;
ResetForward ARFSetTargetAsRandomPathnode;
ResetForward ARFShake;
ResetForward ARFSplode;
ResetForward ARFStartBoosting;
ResetForward ARFStopBoosting;
ResetForward ARFStopRotating;
ResetForward ARFStopShooting;
ResetForward ARFStopThrusting;
ResetForward ARFSuccess;
ResetForward ARFTargetDistanceGreaterThan;
ResetForward ARFTargetInAngle;
ResetForward ARFTargetVisible;
ResetForward ARFThrustToTarget;
ResetForward ARFToggleSounds;
ResetForward ARFWait;
ResetForward ARFWeaponTargetInAngle;

/// <summary>
/// rstN is true while node N has been ticked since its last reset, and ResetN returns at once when
/// it is false. Resetting a parent twice, or resetting a child the parent never reached, therefore
/// does not call the child's reset again.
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
/// <summary>
/// idx9 is the position of the child Tick9 will tick next; it stays on a Running child across ticks
/// and goes back to 0 in Reset9. The other idx fields play the same role for their own sequence or
/// selector.
/// </summary>
int idx9;
bool rst9;
bool rst10;
bool rst11;
bool rst12;
bool rst13;
int idx14;
bool rst14;
int idx15;
bool rst15;
int idx16;
bool rst16;
bool rst17;
bool rst18;
int idx19;
bool rst19;
int idx20;
bool rst20;
int idx21;
bool rst21;
int idx22;
bool rst22;


/// <summary>
/// One instance of each embedded reference tree, created with this field and kept for the life of
/// this tree; node N ticks refN and resets it in ResetN, so refN's internal progress carries across
/// ticks until then.
/// </summary>
BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();

/// <summary>
/// initN decides whether action node N passes init=true to TickAgent: it starts true, becomes false
/// while the action returns Running, and is set back to true when the action finishes or ResetN
/// runs, so an action's init forward runs once per run.
/// </summary>
bool init5 = true;
bool init6 = true;
bool init7 = true;

BTSL0BehaveLibraryT42 ref8 = new BTSL0BehaveLibraryT42();

bool init10 = true;
bool init11 = true;
bool init12 = true;

BTSL0BehaveLibraryT40 ref13 = new BTSL0BehaveLibraryT40();

bool init17 = true;

BTSL0BehaveLibraryT60 ref18 = new BTSL0BehaveLibraryT60();


/// <summary>
/// Sets the tree's starting state, then calls the base Init with the agent and, when reflectAgent
/// is true, calls ReflectForwards with the agent as the target object.
/// </summary>
internal BTSL0BehaveLibraryT17(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
	{
	//library instance
	Behave.Runtime.Core.Init();
	ActiveCollection = collection;
	// Reset writes these same ActiveContext, LastTickedAction, LastTicked and LastTickedDecorator
	// values back, so a reset tree matches a freshly built one in those fields; 188 is not in sa,
	// so ActiveID 188 matches no action case in TickAgent.
	ActiveContext = 85;
	LastTickedAction = 188;
	LastTicked = 188;
	ActiveID = 188;
	LastTickedDecorator = 189;
	// -1 matches no node id, and the first SetActiveComponent call on a tick replaces it.
	ActiveComponent = -1;
	// With TickActive false, the first Reset call runs at once instead of being deferred.
	TickInit = TickActive = false;

	//trees
	Init (agent);
	if (reflectAgent) ReflectForwards(agent);
	}
	/// <summary>
	/// Same as the three-argument form with reflectAgent set to true.
	/// </summary>
	internal BTSL0BehaveLibraryT17(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true){}




/// <summary>
/// Only runs Core.Init and leaves the collection, the agent, the state fields and the forwards as
/// they are; the reference trees in this class are created the same way, through their own
/// parameterless constructors.
/// </summary>
internal BTSL0BehaveLibraryT17 ()
	{
	Behave.Runtime.Core.Init();
	}

/// <summary>
/// Action ids this tree can dispatch, in ascending order. TickAgent, ResetAgent, the three
/// SetXForward methods and ReflectForwards all switch over this same set of 47 ids.
/// </summary>
static int[] sa = {88, 89, 90, 93, 94, 95, 96, 99, 105, 106, 108, 116, 117, 122, 123, 126, 128, 129, 130, 131, 133, 134, 135, 136, 139, 140, 143, 146, 152, 155, 156, 158, 159, 164, 165, 168, 170, 171, 172, 173, 176, 177, 179, 182, 184, 185, 187};
public override System.Type LibraryActions {get {return typeof(ActionType);}}
public override int[] SupportedActions {get {return sa;}}
public override float Frequency {get {return 20;}}
public override string Name {get {return "SL0/0Mobs/017FlashMob";}}
public override string ToString() {return Name;}
public override int DataSize {get {return 2143;}}

/// <summary>
/// Records which node is being entered. For the nodes that wrap a reference tree (0, 1, 2, 3, 4, 8,
/// 13, 18) it points ActiveReferenceTree at that instance; for every other id, including composites
/// and action leaves, it sets it to null. Each TickN calls this first, so after a tick these fields
/// name the last node entered, not the root.
/// </summary>
void SetActiveComponent(int id){
	ActiveComponent = id;
	switch(id) {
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
		default:
		ActiveReferenceTree = null;
		break;
		}
	}
	
/// <summary>
/// Entry point for one tick: it marks the tree active, publishes the agent and data, runs the root
/// selector and then clears them again. The root gets the caller's sender rather than this, so
/// every node below reads sender.ActiveAgent and sender.ActiveData and dispatches actions through
/// sender.TickAgent.
/// </summary>
public override BehaveResult Tick(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
	TickActive = true;
	ActiveAgent = agent;
	ActiveData = data;
	// Stamped before the root runs, so anything that reads LastTickTime during this tick sees the
	// current time.
	LastTickTime = Behave.Runtime.Resources.Time;
	
	BehaveResult result = Tick22 ( sender );
	ActiveData = null;
	ActiveAgent = null;
	TickActive = false;
	// A Reset called while TickActive was true only set ResetRequest. Running it here, after
	// TickActive is cleared, clears the node state once the whole tick has unwound. For example,
	// if an action asks for a reset during Tick0, the tick finishes and returns its result, and
	// then Reset22 clears every ticked node.
	if (ResetRequest) Reset(agent, sender, data);
	return result;
	}
	
/// <summary>
/// Clears the progress of every node ticked since the last reset by calling Reset22. That cascades
/// through the ResetN chain and calls the reset forward, or the agent's Reset, for each action leaf
/// whose rst flag is set.
/// </summary>
public override void Reset(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
	// A reset in the middle of a tick would change idx and rst fields that the running node
	// methods are still stepping through, so the request is recorded here and Tick carries it out
	// afterwards.
	if (TickActive){
		ResetRequest = true;
		return;
		}
	
	ResetRequest = false;
	ActiveAgent = agent;
	ActiveData = data;
	Reset22 ( sender );
	ActiveData = null;
	ActiveAgent = null;
	// Restores the same values the constructor set.
	LastTickedAction = 188;
	LastTicked = 188;
	LastTickedDecorator = 189;
	ActiveContext = 85;
	}


/// <summary>
/// Dispatches one action leaf by id. With init true and an init forward set, the init forward runs
/// first, and a Failure from it is returned without running the tick forward; any other init result
/// is discarded and the tick step decides r. With init false or no init forward, only the tick
/// forward runs, or sender.ActiveAgent.Tick when there is none. For example, with id 123, init
/// true, AIFIsFieldBool returning Success and ATFIsFieldBool null, r comes from
/// sender.ActiveAgent.Tick.
/// </summary>
public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter){
	BehaveResult r = BehaveResult.Success;
	
	//action parameters
	ActiveID = id;
	TickInit = init;
	ActiveStringParameter = stringParameter;
	ActiveFloatParameter = floatParameter;

switch (id)
{
case 88:
// The || chain short-circuits: init false skips the init forward, a null init forward is skipped
// as well, and only a non-Failure result from it lets the tick step run. The same pattern repeats
// for every id below.
if (!init || AIFAlertFriends == null || (r=AIFAlertFriends(sender)) != BehaveResult.Failure)
	if (ATFAlertFriends != null)
	 r = ATFAlertFriends (sender); else r = sender.ActiveAgent.Tick(sender);
break;

case 89:
if (!init || AIFAnimateDead == null || (r=AIFAnimateDead(sender)) != BehaveResult.Failure)
	if (ATFAnimateDead != null)
	 r = ATFAnimateDead (sender); else r = sender.ActiveAgent.Tick(sender);
break;

case 90:
if (!init || AIFCanSeePlayer == null || (r=AIFCanSeePlayer(sender)) != BehaveResult.Failure)
	if (ATFCanSeePlayer != null)
	 r = ATFCanSeePlayer (sender); else r = sender.ActiveAgent.Tick(sender);
break;

case 93:
if (!init || AIFCleanUpDead == null || (r=AIFCleanUpDead(sender)) != BehaveResult.Failure)
	if (ATFCleanUpDead != null)
	 r = ATFCleanUpDead (sender); else r = sender.ActiveAgent.Tick(sender);
break;

case 94:
if (!init || AIFClearBlackboard == null || (r=AIFClearBlackboard(sender)) != BehaveResult.Failure)
	if (ATFClearBlackboard != null)
	 r = ATFClearBlackboard (sender); else r = sender.ActiveAgent.Tick(sender);
break;

case 95:
if (!init || AIFClearHits == null || (r=AIFClearHits(sender)) != BehaveResult.Failure)
	if (ATFClearHits != null)
	 r = ATFClearHits (sender); else r = sender.ActiveAgent.Tick(sender);
break;

case 96:
if (!init || AIFClearPath == null || (r=AIFClearPath(sender)) != BehaveResult.Failure)
	if (ATFClearPath != null)
	 r = ATFClearPath (sender); else r = sender.ActiveAgent.Tick(sender);
break;

case 99:
if (!init || AIFDeadManualMobs == null || (r=AIFDeadManualMobs(sender)) != BehaveResult.Failure)
	if (ATFDeadManualMobs != null)
	 r = ATFDeadManualMobs (sender); else r = sender.ActiveAgent.Tick(sender);
break;

case 105:
if (!init || AIFEnginePause == null || (r=AIFEnginePause(sender)) != BehaveResult.Failure)
	if (ATFEnginePause != null)
	 r = ATFEnginePause (sender); else r = sender.ActiveAgent.Tick(sender);
break;

case 106:
if (!init || AIFFailure == null || (r=AIFFailure(sender)) != BehaveResult.Failure)
	if (ATFFailure != null)
	 r = ATFFailure (sender); else r = sender.ActiveAgent.Tick(sender);
break;

case 108:
if (!init || AIFFlashLamp == null || (r=AIFFlashLamp(sender)) != BehaveResult.Failure)
	if (ATFFlashLamp != null)
	 r = ATFFlashLamp (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 116:
if (!init || AIFHasField == null || (r=AIFHasField(sender)) != BehaveResult.Failure)
	if (ATFHasField != null)
	 r = ATFHasField (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 117:
if (!init || AIFHasPath == null || (r=AIFHasPath(sender)) != BehaveResult.Failure)
	if (ATFHasPath != null)
	 r = ATFHasPath (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 122:
if (!init || AIFIsDead == null || (r=AIFIsDead(sender)) != BehaveResult.Failure)
	if (ATFIsDead != null)
	 r = ATFIsDead (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 123:
if (!init || AIFIsFieldBool == null || (r=AIFIsFieldBool(sender)) != BehaveResult.Failure)
	if (ATFIsFieldBool != null)
	 r = ATFIsFieldBool (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 126:
if (!init || AIFIsStunned == null || (r=AIFIsStunned(sender)) != BehaveResult.Failure)
	if (ATFIsStunned != null)
	 r = ATFIsStunned (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 128:
if (!init || AIFNextPathTarget == null || (r=AIFNextPathTarget(sender)) != BehaveResult.Failure)
	if (ATFNextPathTarget != null)
	 r = ATFNextPathTarget (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 129:
if (!init || AIFPathCompleted == null || (r=AIFPathCompleted(sender)) != BehaveResult.Failure)
	if (ATFPathCompleted != null)
	 r = ATFPathCompleted (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 130:
if (!init || AIFPathToTarget == null || (r=AIFPathToTarget(sender)) != BehaveResult.Failure)
	if (ATFPathToTarget != null)
	 r = ATFPathToTarget (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 131:
if (!init || AIFPersistShake == null || (r=AIFPersistShake(sender)) != BehaveResult.Failure)
	if (ATFPersistShake != null)
	 r = ATFPersistShake (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 133:
if (!init || AIFPlayMobSound == null || (r=AIFPlayMobSound(sender)) != BehaveResult.Failure)
	if (ATFPlayMobSound != null)
	 r = ATFPlayMobSound (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 134:
if (!init || AIFPollMobHit == null || (r=AIFPollMobHit(sender)) != BehaveResult.Failure)
	if (ATFPollMobHit != null)
	 r = ATFPollMobHit (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 135:
if (!init || AIFPollPlayer == null || (r=AIFPollPlayer(sender)) != BehaveResult.Failure)
	if (ATFPollPlayer != null)
	 r = ATFPollPlayer (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 136:
if (!init || AIFPollPlayerCone == null || (r=AIFPollPlayerCone(sender)) != BehaveResult.Failure)
	if (ATFPollPlayerCone != null)
	 r = ATFPollPlayerCone (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 139:
if (!init || AIFPreFire == null || (r=AIFPreFire(sender)) != BehaveResult.Failure)
	if (ATFPreFire != null)
	 r = ATFPreFire (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 140:
if (!init || AIFPutFieldBool == null || (r=AIFPutFieldBool(sender)) != BehaveResult.Failure)
	if (ATFPutFieldBool != null)
	 r = ATFPutFieldBool (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 143:
if (!init || AIFRandomWait == null || (r=AIFRandomWait(sender)) != BehaveResult.Failure)
	if (ATFRandomWait != null)
	 r = ATFRandomWait (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 146:
if (!init || AIFRemoveField == null || (r=AIFRemoveField(sender)) != BehaveResult.Failure)
	if (ATFRemoveField != null)
	 r = ATFRemoveField (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 152:
if (!init || AIFRotateToTarget == null || (r=AIFRotateToTarget(sender)) != BehaveResult.Failure)
	if (ATFRotateToTarget != null)
	 r = ATFRotateToTarget (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 155:
if (!init || AIFSetAlert == null || (r=AIFSetAlert(sender)) != BehaveResult.Failure)
	if (ATFSetAlert != null)
	 r = ATFSetAlert (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 156:
if (!init || AIFSetTargetAsPlayer == null || (r=AIFSetTargetAsPlayer(sender)) != BehaveResult.Failure)
	if (ATFSetTargetAsPlayer != null)
	 r = ATFSetTargetAsPlayer (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 158:
if (!init || AIFSetTargetAsRandomPathnode == null || (r=AIFSetTargetAsRandomPathnode(sender)) != BehaveResult.Failure)
	if (ATFSetTargetAsRandomPathnode != null)
	 r = ATFSetTargetAsRandomPathnode (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 159:
if (!init || AIFShake == null || (r=AIFShake(sender)) != BehaveResult.Failure)
	if (ATFShake != null)
	 r = ATFShake (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 164:
if (!init || AIFSplode == null || (r=AIFSplode(sender)) != BehaveResult.Failure)
	if (ATFSplode != null)
	 r = ATFSplode (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 165:
if (!init || AIFStartBoosting == null || (r=AIFStartBoosting(sender)) != BehaveResult.Failure)
	if (ATFStartBoosting != null)
	 r = ATFStartBoosting (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 168:
if (!init || AIFStopBoosting == null || (r=AIFStopBoosting(sender)) != BehaveResult.Failure)
	if (ATFStopBoosting != null)
	 r = ATFStopBoosting (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 170:
if (!init || AIFStopRotating == null || (r=AIFStopRotating(sender)) != BehaveResult.Failure)
	if (ATFStopRotating != null)
	 r = ATFStopRotating (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 171:
if (!init || AIFStopShooting == null || (r=AIFStopShooting(sender)) != BehaveResult.Failure)
	if (ATFStopShooting != null)
	 r = ATFStopShooting (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 172:
if (!init || AIFStopThrusting == null || (r=AIFStopThrusting(sender)) != BehaveResult.Failure)
	if (ATFStopThrusting != null)
	 r = ATFStopThrusting (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 173:
if (!init || AIFSuccess == null || (r=AIFSuccess(sender)) != BehaveResult.Failure)
	if (ATFSuccess != null)
	 r = ATFSuccess (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 176:
if (!init || AIFTargetDistanceGreaterThan == null || (r=AIFTargetDistanceGreaterThan(sender)) != BehaveResult.Failure)
	if (ATFTargetDistanceGreaterThan != null)
	 r = ATFTargetDistanceGreaterThan (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 177:
if (!init || AIFTargetInAngle == null || (r=AIFTargetInAngle(sender)) != BehaveResult.Failure)
	if (ATFTargetInAngle != null)
	 r = ATFTargetInAngle (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 179:
if (!init || AIFTargetVisible == null || (r=AIFTargetVisible(sender)) != BehaveResult.Failure)
	if (ATFTargetVisible != null)
	 r = ATFTargetVisible (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 182:
if (!init || AIFThrustToTarget == null || (r=AIFThrustToTarget(sender)) != BehaveResult.Failure)
	if (ATFThrustToTarget != null)
	 r = ATFThrustToTarget (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 184:
if (!init || AIFToggleSounds == null || (r=AIFToggleSounds(sender)) != BehaveResult.Failure)
	if (ATFToggleSounds != null)
	 r = ATFToggleSounds (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 185:
if (!init || AIFWait == null || (r=AIFWait(sender)) != BehaveResult.Failure)
	if (ATFWait != null)
	 r = ATFWait (sender); else r = sender.ActiveAgent.Tick(sender);
break;
case 187:
if (!init || AIFWeaponTargetInAngle == null || (r=AIFWeaponTargetInAngle(sender)) != BehaveResult.Failure)
	if (ATFWeaponTargetInAngle != null)
	 r = ATFWeaponTargetInAngle (sender); else r = sender.ActiveAgent.Tick(sender);
break;

default:
// An id outside sa is logged and fails the leaf instead of throwing, so a bad id in a node method
// shows up as a failed branch.
Behave.Runtime.Resources.LogError ("Tree evaluation error: Invalid ID: " + id);
r = BehaveResult.Failure;
break;
}
//reset parameters
ActiveID = 188;
ActiveStringParameter = string.Empty;
ActiveFloatParameter = 0;
return r;
	}			
	
/// <summary>
/// Resets one action leaf by id, using the reset forward when one is set and otherwise
/// sender.ActiveAgent.Reset. Unlike TickAgent it has no default case, so an id outside sa logs
/// nothing, and only the parameter fields are touched before being put back.
/// </summary>
public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter){
	
	//params
	ActiveID = id;
	ActiveStringParameter = stringParameter;
	ActiveFloatParameter = floatParameter;

switch (id)
{
case 88:
if (ARFAlertFriends != null)
	 ARFAlertFriends (sender); else sender.ActiveAgent.Reset(sender);
break;

case 89:
if (ARFAnimateDead != null)
	 ARFAnimateDead (sender); else sender.ActiveAgent.Reset(sender);
break;

case 90:
if (ARFCanSeePlayer != null)
	 ARFCanSeePlayer (sender); else sender.ActiveAgent.Reset(sender);
break;

case 93:
if (ARFCleanUpDead != null)
	 ARFCleanUpDead (sender); else sender.ActiveAgent.Reset(sender);
break;

case 94:
if (ARFClearBlackboard != null)
	 ARFClearBlackboard (sender); else sender.ActiveAgent.Reset(sender);
break;

case 95:
if (ARFClearHits != null)
	 ARFClearHits (sender); else sender.ActiveAgent.Reset(sender);
break;

case 96:
if (ARFClearPath != null)
	 ARFClearPath (sender); else sender.ActiveAgent.Reset(sender);
break;

case 99:
if (ARFDeadManualMobs != null)
	 ARFDeadManualMobs (sender); else sender.ActiveAgent.Reset(sender);
break;

case 105:
if (ARFEnginePause != null)
	 ARFEnginePause (sender); else sender.ActiveAgent.Reset(sender);
break;

case 106:
if (ARFFailure != null)
	 ARFFailure (sender); else sender.ActiveAgent.Reset(sender);
break;

case 108:
if (ARFFlashLamp != null)
	 ARFFlashLamp (sender); else sender.ActiveAgent.Reset(sender);
break;
case 116:
if (ARFHasField != null)
	 ARFHasField (sender); else sender.ActiveAgent.Reset(sender);
break;
case 117:
if (ARFHasPath != null)
	 ARFHasPath (sender); else sender.ActiveAgent.Reset(sender);
break;
case 122:
if (ARFIsDead != null)
	 ARFIsDead (sender); else sender.ActiveAgent.Reset(sender);
break;
case 123:
if (ARFIsFieldBool != null)
	 ARFIsFieldBool (sender); else sender.ActiveAgent.Reset(sender);
break;
case 126:
if (ARFIsStunned != null)
	 ARFIsStunned (sender); else sender.ActiveAgent.Reset(sender);
break;
case 128:
if (ARFNextPathTarget != null)
	 ARFNextPathTarget (sender); else sender.ActiveAgent.Reset(sender);
break;
case 129:
if (ARFPathCompleted != null)
	 ARFPathCompleted (sender); else sender.ActiveAgent.Reset(sender);
break;
case 130:
if (ARFPathToTarget != null)
	 ARFPathToTarget (sender); else sender.ActiveAgent.Reset(sender);
break;
case 131:
if (ARFPersistShake != null)
	 ARFPersistShake (sender); else sender.ActiveAgent.Reset(sender);
break;
case 133:
if (ARFPlayMobSound != null)
	 ARFPlayMobSound (sender); else sender.ActiveAgent.Reset(sender);
break;
case 134:
if (ARFPollMobHit != null)
	 ARFPollMobHit (sender); else sender.ActiveAgent.Reset(sender);
break;
case 135:
if (ARFPollPlayer != null)
	 ARFPollPlayer (sender); else sender.ActiveAgent.Reset(sender);
break;
case 136:
if (ARFPollPlayerCone != null)
	 ARFPollPlayerCone (sender); else sender.ActiveAgent.Reset(sender);
break;
case 139:
if (ARFPreFire != null)
	 ARFPreFire (sender); else sender.ActiveAgent.Reset(sender);
break;
case 140:
if (ARFPutFieldBool != null)
	 ARFPutFieldBool (sender); else sender.ActiveAgent.Reset(sender);
break;
case 143:
if (ARFRandomWait != null)
	 ARFRandomWait (sender); else sender.ActiveAgent.Reset(sender);
break;
case 146:
if (ARFRemoveField != null)
	 ARFRemoveField (sender); else sender.ActiveAgent.Reset(sender);
break;
case 152:
if (ARFRotateToTarget != null)
	 ARFRotateToTarget (sender); else sender.ActiveAgent.Reset(sender);
break;
case 155:
if (ARFSetAlert != null)
	 ARFSetAlert (sender); else sender.ActiveAgent.Reset(sender);
break;
case 156:
if (ARFSetTargetAsPlayer != null)
	 ARFSetTargetAsPlayer (sender); else sender.ActiveAgent.Reset(sender);
break;
case 158:
if (ARFSetTargetAsRandomPathnode != null)
	 ARFSetTargetAsRandomPathnode (sender); else sender.ActiveAgent.Reset(sender);
break;
case 159:
if (ARFShake != null)
	 ARFShake (sender); else sender.ActiveAgent.Reset(sender);
break;
case 164:
if (ARFSplode != null)
	 ARFSplode (sender); else sender.ActiveAgent.Reset(sender);
break;
case 165:
if (ARFStartBoosting != null)
	 ARFStartBoosting (sender); else sender.ActiveAgent.Reset(sender);
break;
case 168:
if (ARFStopBoosting != null)
	 ARFStopBoosting (sender); else sender.ActiveAgent.Reset(sender);
break;
case 170:
if (ARFStopRotating != null)
	 ARFStopRotating (sender); else sender.ActiveAgent.Reset(sender);
break;
case 171:
if (ARFStopShooting != null)
	 ARFStopShooting (sender); else sender.ActiveAgent.Reset(sender);
break;
case 172:
if (ARFStopThrusting != null)
	 ARFStopThrusting (sender); else sender.ActiveAgent.Reset(sender);
break;
case 173:
if (ARFSuccess != null)
	 ARFSuccess (sender); else sender.ActiveAgent.Reset(sender);
break;
case 176:
if (ARFTargetDistanceGreaterThan != null)
	 ARFTargetDistanceGreaterThan (sender); else sender.ActiveAgent.Reset(sender);
break;
case 177:
if (ARFTargetInAngle != null)
	 ARFTargetInAngle (sender); else sender.ActiveAgent.Reset(sender);
break;
case 179:
if (ARFTargetVisible != null)
	 ARFTargetVisible (sender); else sender.ActiveAgent.Reset(sender);
break;
case 182:
if (ARFThrustToTarget != null)
	 ARFThrustToTarget (sender); else sender.ActiveAgent.Reset(sender);
break;
case 184:
if (ARFToggleSounds != null)
	 ARFToggleSounds (sender); else sender.ActiveAgent.Reset(sender);
break;
case 185:
if (ARFWait != null)
	 ARFWait (sender); else sender.ActiveAgent.Reset(sender);
break;
case 187:
if (ARFWeaponTargetInAngle != null)
	 ARFWeaponTargetInAngle (sender); else sender.ActiveAgent.Reset(sender);
break;
}
//reset params
ActiveID = 188;
ActiveStringParameter = string.Empty;
ActiveFloatParameter = 0;
	}

/// <summary>
/// Stores or replaces the init forward for one action id and returns true; for an id not in sa it
/// stores nothing and returns false. Storing null removes the forward, after which TickAgent skips
/// the init step for that id.
/// </summary>
public override bool SetInitForward(int id, TickForward forward)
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

case 108:
AIFFlashLamp = forward;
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
/// Follows the same contract for tick forwards; storing null makes TickAgent fall back to
/// sender.ActiveAgent.Tick for that id.
/// </summary>
public override bool SetTickForward(int id, TickForward forward)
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

case 108:
ATFFlashLamp = forward;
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
/// Follows the same contract for reset forwards; storing null makes ResetAgent fall back to
/// sender.ActiveAgent.Reset for that id.
/// </summary>
public override bool SetResetForward(int id, ResetForward forward)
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

case 108:
ARFFlashLamp = forward;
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
/// Passes the init, tick and reset field of all 47 actions by ref to Resources.ClearDelegate,
/// together with target, so the helper can replace each field in place. Any field that ends up null
/// goes back to the agent fallback in TickAgent or ResetAgent.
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
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFDeadManualMobs, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFDeadManualMobs, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFDeadManualMobs, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFEnginePause, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFEnginePause, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFEnginePause, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFFailure, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFFailure, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFFailure, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFFlashLamp, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFFlashLamp, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFFlashLamp, target);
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
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFThrustToTarget, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFThrustToTarget, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFThrustToTarget, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFToggleSounds, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFToggleSounds, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFToggleSounds, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFWait, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFWait, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFWeaponTargetInAngle, target);
	Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFWeaponTargetInAngle, target);
	Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFWeaponTargetInAngle, target);
	}
	
/// <summary>
/// Does nothing for a null target. Otherwise it hands the base class each supported action id
/// paired with that action's name plus "Action", in the same id order as sa.
/// </summary>
public override void ReflectForwards(object target)
	{if (target == null) return;
	
	base.ReflectForwards(target, 88, "AlertFriendsAction");
	base.ReflectForwards(target, 89, "AnimateDeadAction");
	base.ReflectForwards(target, 90, "CanSeePlayerAction");
	base.ReflectForwards(target, 93, "CleanUpDeadAction");
	base.ReflectForwards(target, 94, "ClearBlackboardAction");
	base.ReflectForwards(target, 95, "ClearHitsAction");
	base.ReflectForwards(target, 96, "ClearPathAction");
	base.ReflectForwards(target, 99, "DeadManualMobsAction");
	base.ReflectForwards(target, 105, "EnginePauseAction");
	base.ReflectForwards(target, 106, "FailureAction");
	base.ReflectForwards(target, 108, "FlashLampAction");
	base.ReflectForwards(target, 116, "HasFieldAction");
	base.ReflectForwards(target, 117, "HasPathAction");
	base.ReflectForwards(target, 122, "IsDeadAction");
	base.ReflectForwards(target, 123, "IsFieldBoolAction");
	base.ReflectForwards(target, 126, "IsStunnedAction");
	base.ReflectForwards(target, 128, "NextPathTargetAction");
	base.ReflectForwards(target, 129, "PathCompletedAction");
	base.ReflectForwards(target, 130, "PathToTargetAction");
	base.ReflectForwards(target, 131, "PersistShakeAction");
	base.ReflectForwards(target, 133, "PlayMobSoundAction");
	base.ReflectForwards(target, 134, "PollMobHitAction");
	base.ReflectForwards(target, 135, "PollPlayerAction");
	base.ReflectForwards(target, 136, "PollPlayerConeAction");
	base.ReflectForwards(target, 139, "PreFireAction");
	base.ReflectForwards(target, 140, "PutFieldBoolAction");
	base.ReflectForwards(target, 143, "RandomWaitAction");
	base.ReflectForwards(target, 146, "RemoveFieldAction");
	base.ReflectForwards(target, 152, "RotateToTargetAction");
	base.ReflectForwards(target, 155, "SetAlertAction");
	base.ReflectForwards(target, 156, "SetTargetAsPlayerAction");
	base.ReflectForwards(target, 158, "SetTargetAsRandomPathnodeAction");
	base.ReflectForwards(target, 159, "ShakeAction");
	base.ReflectForwards(target, 164, "SplodeAction");
	base.ReflectForwards(target, 165, "StartBoostingAction");
	base.ReflectForwards(target, 168, "StopBoostingAction");
	base.ReflectForwards(target, 170, "StopRotatingAction");
	base.ReflectForwards(target, 171, "StopShootingAction");
	base.ReflectForwards(target, 172, "StopThrustingAction");
	base.ReflectForwards(target, 173, "SuccessAction");
	base.ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
	base.ReflectForwards(target, 177, "TargetInAngleAction");
	base.ReflectForwards(target, 179, "TargetVisibleAction");
	base.ReflectForwards(target, 182, "ThrustToTargetAction");
	base.ReflectForwards(target, 184, "ToggleSoundsAction");
	base.ReflectForwards(target, 185, "WaitAction");
	base.ReflectForwards(target, 187, "WeaponTargetInAngleAction");
	}

//-- Node -----------------------
	BehaveResult Tick0 (Tree  sender){
	// Wraps reference tree ref0 as the first child of the root selector. rst0 is set before
	// anything else, so Reset0 knows there is state to clear even while ref0 keeps returning
	// Running.
	rst0 = true;
	SetActiveComponent(0);
	// The parameters of ref0 are written on every tick, not once, so any value ref0 changed in
	// them during an earlier tick is replaced before it runs again.
	ref0.c4p0 = 2000;
	ref0.c4p1 = "2000";
	ref0.c8p0 = 1.5f;
	ref0.c8p1 = "waitForDead,0";
	ref0.c16p0 = 0;
	ref0.c13p0 = 0;
	ref0.c11p0 = 0;
	// ref0 gets the sender's agent, the sender itself and the sender's data, so it runs against
	// the same agent and dispatch as this tree's own leaves. A finished result resets ref0 at once
	// so that its next tick starts from scratch, while Running leaves its progress in place.
	switch (ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
	{
		case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
	}
	// Any result other than Success or Failure is passed up as Running, and ref0's state is kept
	// for the next tick.
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset0 (Tree  sender){
	// The early return keeps ref0.Reset from running twice, for example once when ref0 succeeds
	// and again when Reset22 cascades down after the root finishes in the same tick.
	if (!rst0) return;ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
	rst0 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick1 (Tree  sender){
	// Second child of the root selector. It is reached only in a tick where ref0 fails, or on
	// later ticks while ref1 is still Running.
	rst1 = true;
	SetActiveComponent(1);
	switch (ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
	{
		case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset1 (Tree  sender){
	if (!rst1) return;ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
	rst1 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick2 (Tree  sender){
	// First step of the Tick21 sequence; ref2 must succeed before ref3 is ticked.
	rst2 = true;
	SetActiveComponent(2);
	switch (ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
	{
		case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset2 (Tree  sender){
	if (!rst2) return;ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
	rst2 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick3 (Tree  sender){
	rst3 = true;
	SetActiveComponent(3);
	// ref3.c2p0 takes a string and is written fresh on each tick, like the parameters of ref0.
	ref3.c2p0 = "120.0";
	switch (ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
	{
		case BehaveResult.Success: Reset3(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset3 (Tree  sender){
	if (!rst3) return;ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
	rst3 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick4 (Tree  sender){
	rst4 = true;
	SetActiveComponent(4);
	// Third step of Tick21; its success moves the sequence on to the Tick20 selector within the
	// same tick.
	switch (ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
	{
		case BehaveResult.Success: Reset4(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset4 (Tree  sender){
	if (!rst4) return;ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
	rst4 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick5 (Tree  sender){
	// Action leaf that ticks action 123 with "alerted" and float 1, records 123 on sender as the
	// last action and the last node, and keeps init5 false while the action runs so the init
	// forward is not repeated.
	rst5 = true;
	SetActiveComponent(5);
	BehaveResult r;
	// TickAgent is called on sender, not on this tree, so the forwards of the tree that started
	// the tick handle the action; when sender is this tree, that is the switch in TickAgent above.
	r = sender.TickAgent(123, init5, sender, "alerted", 1f);
	// After Success or Failure the next run starts with init=true again, while Running makes the
	// following ticks pass init=false. For example, the results Running, Running, Success give
	// init true, false and false for those three calls, then true for the next run.
	sender.LastTickedAction = sender.LastTicked = 123;	init5 = r != BehaveResult.Running;
	switch (r)
	{
		case BehaveResult.Success: Reset5(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset5(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset5 (Tree  sender){
	// init5 is set back to true before the reset call, so a run cut off while Running starts with
	// init=true next time.
	if (!rst5) return;init5=true; sender.ResetAgent(123, sender, "alerted", 1f);
	rst5 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick6 (Tree  sender){
	// First step of Tick9: the same action 123 as Tick5, but with "playerVisible" and float 1. If
	// it fails, Tick9 fails and the Tick15 selector moves on to Tick14.
	rst6 = true;
	SetActiveComponent(6);
	BehaveResult r;
	r = sender.TickAgent(123, init6, sender, "playerVisible", 1f);
	sender.LastTickedAction = sender.LastTicked = 123;	init6 = r != BehaveResult.Running;
	switch (r)
	{
		case BehaveResult.Success: Reset6(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset6 (Tree  sender){
	if (!rst6) return;init6=true; sender.ResetAgent(123, sender, "playerVisible", 1f);
	rst6 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick7 (Tree  sender){
	rst7 = true;
	SetActiveComponent(7);
	// Tick7 is the only node that changes ActiveContext, and it sets it on sender before ticking
	// action 96; Reset writes 85 back on this tree.
	sender.ActiveContext = 83;
	BehaveResult r;
	r = sender.TickAgent(96, init7, sender, "path", 0f);
	// init7 follows the same run rule as init5.
	sender.LastTickedAction = sender.LastTicked = 96;	init7 = r != BehaveResult.Running;
	switch (r)
	{
		case BehaveResult.Success: Reset7(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset7 (Tree  sender){
	if (!rst7) return;init7=true; sender.ResetAgent(96, sender, "path", 0f);
	rst7 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick8 (Tree  sender){
	// Last step of Tick9, reached only after Tick6 and Tick7 have both succeeded, possibly over
	// several ticks.
	rst8 = true;
	SetActiveComponent(8);
	switch (ref8.Tick(sender.ActiveAgent, sender, sender.ActiveData))
	{
		case BehaveResult.Success: Reset8(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset8(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset8 (Tree  sender){
	if (!rst8) return;ref8.Reset(sender.ActiveAgent, sender, sender.ActiveData);
	rst8 = false;
	} //Reset

//-- Sequence -----------------------
	BehaveResult Tick9 (Tree  sender){
	// Sequence over Tick6, Tick7 and Tick8: it ticks the child at idx9, and on Success moves idx9
	// on and calls itself so the next child runs in the same tick. For example, Tick6 Success,
	// Tick7 Success and Tick8 Running take idx9 from 0 to 1 to 2 and return Running; the next tick
	// starts straight at Tick8.
	rst9 = true;
	SetActiveComponent(9);
	BehaveResult result;
	switch (idx9){
		case 0: result = Tick6(sender); break;
		case 1: result = Tick7(sender); break;
		case 2: result = Tick8(sender); break;
		default: Reset9(sender); return BehaveResult.Success;}
	switch (result){
		case BehaveResult.Success: break;
		// Any Failure resets the whole sequence, so the next tick begins again at Tick6.
		case BehaveResult.Failure: Reset9(sender); return BehaveResult.Failure;
		// Running keeps idx9 where it is.
		default: return BehaveResult.Running;}
	// Once past the last child, the sequence resets itself and succeeds; otherwise it recurses to
	// tick the child at the new idx9.
	if (++idx9>=3){Reset9(sender);  return BehaveResult.Success;}
		switch (idx9-1){
			case 0: return Tick9(sender);
			case 1: return Tick9(sender);
			case 2: return Tick9(sender);
			}
		return BehaveResult.Running;
	}

//- Reset
	void Reset9 (Tree  sender){
	// Clears idx9 and then resets each child; a child not ticked since its last reset returns at
	// once on its own rst flag.
	if (!rst9) return; idx9 = 0; Reset6(sender);Reset7(sender);Reset8(sender); rst9 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick10 (Tree  sender){
	// First step of Tick14: action 123 with "playerVisible" and float 0, where Tick6 used float 1.
	// Tick14 is only tried after Tick9 has failed.
	rst10 = true;
	SetActiveComponent(10);
	BehaveResult r;
	r = sender.TickAgent(123, init10, sender, "playerVisible", 0f);
	sender.LastTickedAction = sender.LastTicked = 123;	init10 = r != BehaveResult.Running;
	switch (r)
	{
		case BehaveResult.Success: Reset10(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset10(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset10 (Tree  sender){
	if (!rst10) return;init10=true; sender.ResetAgent(123, sender, "playerVisible", 0f);
	rst10 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick11 (Tree  sender){
	rst11 = true;
	SetActiveComponent(11);
	BehaveResult r;
	// Action 171 takes no string, so string.Empty and 0 are passed to both its tick and its reset.
	r = sender.TickAgent(171, init11, sender, string.Empty, 0f);
	sender.LastTickedAction = sender.LastTicked = 171;	init11 = r != BehaveResult.Running;
	switch (r)
	{
		case BehaveResult.Success: Reset11(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset11(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset11 (Tree  sender){
	if (!rst11) return;init11=true; sender.ResetAgent(171, sender, string.Empty, 0f);
	rst11 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick12 (Tree  sender){
	rst12 = true;
	SetActiveComponent(12);
	BehaveResult r;
	// Action 168 is ticked with "boosting" and float 0, and its reset gets the same values.
	r = sender.TickAgent(168, init12, sender, "boosting", 0f);
	sender.LastTickedAction = sender.LastTicked = 168;	init12 = r != BehaveResult.Running;
	switch (r)
	{
		case BehaveResult.Success: Reset12(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset12(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset12 (Tree  sender){
	if (!rst12) return;init12=true; sender.ResetAgent(168, sender, "boosting", 0f);
	rst12 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick13 (Tree  sender){
	rst13 = true;
	SetActiveComponent(13);
	// Last step of Tick14; ref13 runs only after actions 123, 171 and 168 have all succeeded in
	// that order.
	switch (ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData))
	{
		case BehaveResult.Success: Reset13(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset13(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset13 (Tree  sender){
	if (!rst13) return;ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
	rst13 = false;
	} //Reset

//-- Sequence -----------------------
	BehaveResult Tick14 (Tree  sender){
	// Sequence over Tick10 to Tick13, with the same advance, recurse and reset rules as Tick9 but
	// across four children.
	rst14 = true;
	SetActiveComponent(14);
	BehaveResult result;
	switch (idx14){
		case 0: result = Tick10(sender); break;
		case 1: result = Tick11(sender); break;
		case 2: result = Tick12(sender); break;
		case 3: result = Tick13(sender); break;
		default: Reset14(sender); return BehaveResult.Success;}
	switch (result){
		case BehaveResult.Success: break;
		case BehaveResult.Failure: Reset14(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;}
	// idx14 reaching 4 means all four children succeeded.
	if (++idx14>=4){Reset14(sender);  return BehaveResult.Success;}
		switch (idx14-1){
			case 0: return Tick14(sender);
			case 1: return Tick14(sender);
			case 2: return Tick14(sender);
			case 3: return Tick14(sender);
			}
		return BehaveResult.Running;
	}

//- Reset
	void Reset14 (Tree  sender){
	// Clears idx14 and resets the four children; each one stops at its own rst flag if it was
	// never reached.
	if (!rst14) return; idx14 = 0; Reset10(sender);Reset11(sender);Reset12(sender);Reset13(sender); rst14 = false;
	} //Reset

//-- Selector -----------------------
	BehaveResult Tick15 (Tree  sender){
	// Selector over Tick9 and then Tick14: a Success ends it with Success, and a Failure moves
	// idx15 on and calls itself so the next option is tried in the same tick. For example, if
	// Tick9 fails at Tick6, idx15 becomes 1 and Tick14 runs at once; if Tick14 returns Running,
	// later ticks go straight to it without retrying Tick9.
	rst15 = true;
	SetActiveComponent(15);
	BehaveResult result; 
	switch (idx15){
		case 0: result = Tick9(sender); break;
		case 1: result = Tick14(sender); break;
		default: Reset15(sender); return BehaveResult.Failure;}
	switch (result){
		case BehaveResult.Success: Reset15(sender); return BehaveResult.Success;
		case BehaveResult.Failure: break;
		default: return BehaveResult.Running;}
	// Both options failed, so the selector resets and fails, which makes Tick16 fail too.
	if (++idx15>=2){ Reset15(sender); return BehaveResult.Failure;}
		switch (idx15-1){
			case 0: return Tick15(sender);
			case 1: return Tick15(sender);
			}
		return BehaveResult.Running;
	} //Tick
	//- Reset
	void Reset15 (Tree  sender){
	if (!rst15) return; idx15 = 0; Reset9(sender);Reset14(sender); rst15 = false;
	} //Reset

//-- Sequence -----------------------
	BehaveResult Tick16 (Tree  sender){
	// Sequence in which action 123 with "alerted" and float 1 must succeed before the Tick15
	// selector is reached. A failure at either step fails Tick16, and the Tick20 selector then
	// tries Tick19.
	rst16 = true;
	SetActiveComponent(16);
	BehaveResult result;
	switch (idx16){
		case 0: result = Tick5(sender); break;
		case 1: result = Tick15(sender); break;
		default: Reset16(sender); return BehaveResult.Success;}
	switch (result){
		case BehaveResult.Success: break;
		case BehaveResult.Failure: Reset16(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;}
	if (++idx16>=2){Reset16(sender);  return BehaveResult.Success;}
		switch (idx16-1){
			case 0: return Tick16(sender);
			case 1: return Tick16(sender);
			}
		return BehaveResult.Running;
	} //Tick
	//- Reset
	void Reset16 (Tree  sender){
	// Clears idx16 and resets Tick5 and the whole Tick15 subtree beneath it.
	if (!rst16) return; idx16 = 0; Reset5(sender);Reset15(sender); rst16 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick17 (Tree  sender){
	// First step of Tick19: action 123 with "alerted" and float 0, where Tick5 used float 1, so
	// Tick16 and Tick19 are gated by the same string with different float values.
	rst17 = true;
	SetActiveComponent(17);
	BehaveResult r;
	r = sender.TickAgent(123, init17, sender, "alerted", 0f);
	// As in Tick5, init17 tracks whether the next call starts a new run.
	sender.LastTickedAction = sender.LastTicked = 123;	init17 = r != BehaveResult.Running;
	switch (r)
	{
		case BehaveResult.Success: Reset17(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset17(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset17 (Tree  sender){
	if (!rst17) return;init17=true; sender.ResetAgent(123, sender, "alerted", 0f);
	rst17 = false;
	} //Reset

//-- Node -----------------------
	BehaveResult Tick18 (Tree  sender){
	rst18 = true;
	SetActiveComponent(18);
	// ref18.c1p0 is an int and is rewritten on each tick before ref18 runs.
	ref18.c1p0 = 100;
	switch (ref18.Tick(sender.ActiveAgent, sender, sender.ActiveData))
	{
		case BehaveResult.Success: Reset18(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset18(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
	} //Tick

//- Reset
	void Reset18 (Tree  sender){
	if (!rst18) return;ref18.Reset(sender.ActiveAgent, sender, sender.ActiveData);
	rst18 = false;
	} //Reset

//-- Sequence -----------------------
	BehaveResult Tick19 (Tree  sender){
	// Two-step sequence, Tick17 then Tick18, with the same rules as Tick9.
	rst19 = true;
	SetActiveComponent(19);
	BehaveResult result;
	switch (idx19){
		case 0: result = Tick17(sender); break;
		case 1: result = Tick18(sender); break;
		default: Reset19(sender); return BehaveResult.Success;}
	switch (result){
		case BehaveResult.Success: break;
		case BehaveResult.Failure: Reset19(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;}
	// Both steps succeeded, so the sequence resets and reports Success to Tick20.
	if (++idx19>=2){Reset19(sender);  return BehaveResult.Success;}
		switch (idx19-1){
			case 0: return Tick19(sender);
			case 1: return Tick19(sender);
			}
		return BehaveResult.Running;
	}

//- Reset
	void Reset19 (Tree  sender){
	if (!rst19) return; idx19 = 0; Reset17(sender);Reset18(sender); rst19 = false;
	} //Reset

//-- Selector -----------------------
	BehaveResult Tick20 (Tree  sender){
	// Selector over Tick16 and Tick19, entered as the last step of Tick21; its Success or Failure
	// becomes Tick21's fourth result.
	rst20 = true;
	SetActiveComponent(20);
	BehaveResult result; 
	switch (idx20){
		case 0: result = Tick16(sender); break;
		case 1: result = Tick19(sender); break;
		default: Reset20(sender); return BehaveResult.Failure;}
	switch (result){
		case BehaveResult.Success: Reset20(sender); return BehaveResult.Success;
		case BehaveResult.Failure: break;
		default: return BehaveResult.Running;}
	// Failure here fails Tick21, which in turn makes the root selector fail.
	if (++idx20>=2){ Reset20(sender); return BehaveResult.Failure;}
		switch (idx20-1){
			case 0: return Tick20(sender);
			case 1: return Tick20(sender);
			}
		return BehaveResult.Running;
	} //Tick
	//- Reset
	void Reset20 (Tree  sender){
	if (!rst20) return; idx20 = 0; Reset16(sender);Reset19(sender); rst20 = false;
	} //Reset

//-- Sequence -----------------------
	BehaveResult Tick21 (Tree  sender){
	// Sequence of ref2, ref3, ref4 and then the Tick20 selector, reached only when both ref0 and
	// ref1 have failed. For example, if ref2, ref3 and ref4 all succeed in one tick and Tick20
	// returns Running, idx21 stays at 3 and the next tick resumes inside Tick20.
	rst21 = true;
	SetActiveComponent(21);
	BehaveResult result;
	switch (idx21){
		case 0: result = Tick2(sender); break;
		case 1: result = Tick3(sender); break;
		case 2: result = Tick4(sender); break;
		case 3: result = Tick20(sender); break;
		default: Reset21(sender); return BehaveResult.Success;}
	switch (result){
		case BehaveResult.Success: break;
		case BehaveResult.Failure: Reset21(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;}
	if (++idx21>=4){Reset21(sender);  return BehaveResult.Success;}
		switch (idx21-1){
			case 0: return Tick21(sender);
			case 1: return Tick21(sender);
			case 2: return Tick21(sender);
			case 3: return Tick21(sender);
			}
		return BehaveResult.Running;
	}

//- Reset
	void Reset21 (Tree  sender){
	// Clears idx21 and resets the three reference trees and the Tick20 subtree.
	if (!rst21) return; idx21 = 0; Reset2(sender);Reset3(sender);Reset4(sender);Reset20(sender); rst21 = false;
	} //Reset

//-- Selector -----------------------
	BehaveResult Tick22 (Tree  sender){
	// Root selector that Tick calls on every tick: it tries ref0, then ref1, then the Tick21
	// sequence, and returns the first Success. A Running child is resumed on later ticks without
	// earlier children being checked again; when Tick21 also fails, the selector resets and
	// returns Failure, so the next tick starts again at ref0.
	rst22 = true;
	SetActiveComponent(22);
	BehaveResult result; 
	switch (idx22){
		case 0: result = Tick0(sender); break;
		case 1: result = Tick1(sender); break;
		case 2: result = Tick21(sender); break;
		default: Reset22(sender); return BehaveResult.Failure;}
	switch (result){
		// Success resets everything below the root, so the next tick starts again at Tick0.
		case BehaveResult.Success: Reset22(sender); return BehaveResult.Success;
		case BehaveResult.Failure: break;
		default: return BehaveResult.Running;}
	if (++idx22>=3){ Reset22(sender); return BehaveResult.Failure;}
		switch (idx22-1){
			case 0: return Tick22(sender);
			case 1: return Tick22(sender);
			case 2: return Tick22(sender);
			}
		return BehaveResult.Running;
	} //Tick
	//- Reset
	void Reset22 (Tree  sender){
	// Top of the reset chain that Reset calls: every node is reached through its parent's reset,
	// and the rst flags stop the cascade at nodes that were not ticked.
	if (!rst22) return; idx22 = 0; Reset0(sender);Reset1(sender);Reset21(sender); rst22 = false;
	} //Reset
}
