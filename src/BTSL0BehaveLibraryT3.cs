/// <summary>
/// Runs a fixed behavior tree for one agent: Tick enters the root selector Tick22, and nested
/// TickN/ResetN method pairs walk down to leaf action nodes, each of which dispatches a numeric
/// action ID through sender.TickAgent and sender.ResetAgent. TickAgent and ResetAgent call
/// per-action delegates kept in three fields per ID (init, tick, reset), installed by
/// SetInitForward, SetTickForward, SetResetForward or ReflectForwards, and fall back to the agent's
/// own Tick or Reset when a delegate is null. Composite nodes keep an idxN cursor, so a child that
/// returned Running is resumed on the next pass. Each rstN flag marks a node that has ticked since
/// its last reset, and the ResetN cascade only touches such nodes. A Reset requested during a pass
/// is deferred until Tick22 returns. Some branches tick nested tree objects (the refN fields),
/// whose parameter fields are written just before each of their ticks.
/// </summary>
public class BTSL0BehaveLibraryT3 : Behave.Runtime.Tree
{
    /// <summary>
    /// Three delegate slots per action ID, in AIF, ATF, ARF order. TickAgent calls the AIF slot
    /// only on a tick with init set, and calls the ATF slot on every tick whose init step did not
    /// fail. ResetAgent calls the ARF slot. A null slot is not an error: the dispatch then falls
    /// back to sender.ActiveAgent.Tick or Reset. The 48 triples match the IDs in sa one to one, and
    /// ResetForwards lists all 144 fields in this same order.
    /// </summary>
    Behave.Runtime.TickForward AIFAlertFriends;
    Behave.Runtime.TickForward ATFAlertFriends;
    Behave.Runtime.ResetForward ARFAlertFriends;
    Behave.Runtime.TickForward AIFAnimateDead;
    Behave.Runtime.TickForward ATFAnimateDead;
    Behave.Runtime.ResetForward ARFAnimateDead;
    Behave.Runtime.TickForward AIFCanSeePlayer;
    Behave.Runtime.TickForward ATFCanSeePlayer;
    Behave.Runtime.ResetForward ARFCanSeePlayer;
    Behave.Runtime.TickForward AIFCleanUpDead;
    Behave.Runtime.TickForward ATFCleanUpDead;
    Behave.Runtime.ResetForward ARFCleanUpDead;
    Behave.Runtime.TickForward AIFClearBlackboard;
    Behave.Runtime.TickForward ATFClearBlackboard;
    Behave.Runtime.ResetForward ARFClearBlackboard;
    Behave.Runtime.TickForward AIFClearHits;
    Behave.Runtime.TickForward ATFClearHits;
    Behave.Runtime.ResetForward ARFClearHits;
    Behave.Runtime.TickForward AIFClearPath;
    Behave.Runtime.TickForward ATFClearPath;
    Behave.Runtime.ResetForward ARFClearPath;
    Behave.Runtime.TickForward AIFDeadManualMobs;
    Behave.Runtime.TickForward ATFDeadManualMobs;
    Behave.Runtime.ResetForward ARFDeadManualMobs;
    Behave.Runtime.TickForward AIFEnginePause;
    Behave.Runtime.TickForward ATFEnginePause;
    Behave.Runtime.ResetForward ARFEnginePause;
    Behave.Runtime.TickForward AIFFailure;
    Behave.Runtime.TickForward ATFFailure;
    Behave.Runtime.ResetForward ARFFailure;
    Behave.Runtime.TickForward AIFHasField;
    Behave.Runtime.TickForward ATFHasField;
    Behave.Runtime.ResetForward ARFHasField;
    Behave.Runtime.TickForward AIFHasPath;
    Behave.Runtime.TickForward ATFHasPath;
    Behave.Runtime.ResetForward ARFHasPath;
    Behave.Runtime.TickForward AIFIntervalSwitch;
    Behave.Runtime.TickForward ATFIntervalSwitch;
    Behave.Runtime.ResetForward ARFIntervalSwitch;
    Behave.Runtime.TickForward AIFIsDead;
    Behave.Runtime.TickForward ATFIsDead;
    Behave.Runtime.ResetForward ARFIsDead;
    Behave.Runtime.TickForward AIFIsFieldBool;
    Behave.Runtime.TickForward ATFIsFieldBool;
    Behave.Runtime.ResetForward ARFIsFieldBool;
    Behave.Runtime.TickForward AIFIsStunned;
    Behave.Runtime.TickForward ATFIsStunned;
    Behave.Runtime.ResetForward ARFIsStunned;
    Behave.Runtime.TickForward AIFNextPathTarget;
    Behave.Runtime.TickForward ATFNextPathTarget;
    Behave.Runtime.ResetForward ARFNextPathTarget;
    Behave.Runtime.TickForward AIFPathCompleted;
    Behave.Runtime.TickForward ATFPathCompleted;
    Behave.Runtime.ResetForward ARFPathCompleted;
    Behave.Runtime.TickForward AIFPathToTarget;
    Behave.Runtime.TickForward ATFPathToTarget;
    Behave.Runtime.ResetForward ARFPathToTarget;
    Behave.Runtime.TickForward AIFPersistShake;
    Behave.Runtime.TickForward ATFPersistShake;
    Behave.Runtime.ResetForward ARFPersistShake;
    Behave.Runtime.TickForward AIFPlayMobSound;
    Behave.Runtime.TickForward ATFPlayMobSound;
    Behave.Runtime.ResetForward ARFPlayMobSound;
    Behave.Runtime.TickForward AIFPollMobHit;
    Behave.Runtime.TickForward ATFPollMobHit;
    Behave.Runtime.ResetForward ARFPollMobHit;
    Behave.Runtime.TickForward AIFPollPlayer;
    Behave.Runtime.TickForward ATFPollPlayer;
    Behave.Runtime.ResetForward ARFPollPlayer;
    Behave.Runtime.TickForward AIFPollPlayerCone;
    Behave.Runtime.TickForward ATFPollPlayerCone;
    Behave.Runtime.ResetForward ARFPollPlayerCone;
    Behave.Runtime.TickForward AIFPutFieldBool;
    Behave.Runtime.TickForward ATFPutFieldBool;
    Behave.Runtime.ResetForward ARFPutFieldBool;
    Behave.Runtime.TickForward AIFRandomWait;
    Behave.Runtime.TickForward ATFRandomWait;
    Behave.Runtime.ResetForward ARFRandomWait;
    Behave.Runtime.TickForward AIFRemoveField;
    Behave.Runtime.TickForward ATFRemoveField;
    Behave.Runtime.ResetForward ARFRemoveField;
    Behave.Runtime.TickForward AIFRotateToTarget;
    Behave.Runtime.TickForward ATFRotateToTarget;
    Behave.Runtime.ResetForward ARFRotateToTarget;
    Behave.Runtime.TickForward AIFSetAlert;
    Behave.Runtime.TickForward ATFSetAlert;
    Behave.Runtime.ResetForward ARFSetAlert;
    Behave.Runtime.TickForward AIFSetTargetAsPlayer;
    Behave.Runtime.TickForward ATFSetTargetAsPlayer;
    Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
    Behave.Runtime.TickForward AIFSetTargetAsRandomPathnode;
    Behave.Runtime.TickForward ATFSetTargetAsRandomPathnode;
    Behave.Runtime.ResetForward ARFSetTargetAsRandomPathnode;
    Behave.Runtime.TickForward AIFSplode;
    Behave.Runtime.TickForward ATFSplode;
    Behave.Runtime.ResetForward ARFSplode;
    Behave.Runtime.TickForward AIFStartBoosting;
    Behave.Runtime.TickForward ATFStartBoosting;
    Behave.Runtime.ResetForward ARFStartBoosting;
    Behave.Runtime.TickForward AIFStartShooting;
    Behave.Runtime.TickForward ATFStartShooting;
    Behave.Runtime.ResetForward ARFStartShooting;
    Behave.Runtime.TickForward AIFStopBoosting;
    Behave.Runtime.TickForward ATFStopBoosting;
    Behave.Runtime.ResetForward ARFStopBoosting;
    Behave.Runtime.TickForward AIFStopRotating;
    Behave.Runtime.TickForward ATFStopRotating;
    Behave.Runtime.ResetForward ARFStopRotating;
    Behave.Runtime.TickForward AIFStopShooting;
    Behave.Runtime.TickForward ATFStopShooting;
    Behave.Runtime.ResetForward ARFStopShooting;
    Behave.Runtime.TickForward AIFStopThrusting;
    Behave.Runtime.TickForward ATFStopThrusting;
    Behave.Runtime.ResetForward ARFStopThrusting;
    Behave.Runtime.TickForward AIFSuccess;
    Behave.Runtime.TickForward ATFSuccess;
    Behave.Runtime.ResetForward ARFSuccess;
    Behave.Runtime.TickForward AIFTargetDistanceGreaterThan;
    Behave.Runtime.TickForward ATFTargetDistanceGreaterThan;
    Behave.Runtime.ResetForward ARFTargetDistanceGreaterThan;
    Behave.Runtime.TickForward AIFTargetInAngle;
    Behave.Runtime.TickForward ATFTargetInAngle;
    Behave.Runtime.ResetForward ARFTargetInAngle;
    Behave.Runtime.TickForward AIFTargetVisible;
    Behave.Runtime.TickForward ATFTargetVisible;
    Behave.Runtime.ResetForward ARFTargetVisible;
    Behave.Runtime.TickForward AIFThrustAwayFromTarget;
    Behave.Runtime.TickForward ATFThrustAwayFromTarget;
    Behave.Runtime.ResetForward ARFThrustAwayFromTarget;
    Behave.Runtime.TickForward AIFThrustToTarget;
    Behave.Runtime.TickForward ATFThrustToTarget;
    Behave.Runtime.ResetForward ARFThrustToTarget;
    Behave.Runtime.TickForward AIFToggleShields;
    Behave.Runtime.TickForward ATFToggleShields;
    Behave.Runtime.ResetForward ARFToggleShields;
    Behave.Runtime.TickForward AIFToggleSounds;
    Behave.Runtime.TickForward ATFToggleSounds;
    Behave.Runtime.ResetForward ARFToggleSounds;
    Behave.Runtime.TickForward AIFWait;
    Behave.Runtime.TickForward ATFWait;
    Behave.Runtime.ResetForward ARFWait;
    Behave.Runtime.TickForward AIFWeaponTargetInAngle;
    Behave.Runtime.TickForward ATFWeaponTargetInAngle;
    Behave.Runtime.ResetForward ARFWeaponTargetInAngle;
/// <summary>
/// Nested tree objects, one per reference node. Each is created once together with this tree and
/// reused on every pass, so state it keeps between ticks persists until the matching ResetN calls
/// its Reset. SetActiveComponent exposes the matching one through ActiveReferenceTree while its
/// node runs.
/// </summary>
BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();
/// <summary>
/// initN flags belong to leaf action nodes and are passed as the init argument of TickAgent. They
/// start true, so the first tick of an activation runs the action's init delegate. They become
/// false while the action returns Running, and turn true again when the action finishes or its node
/// is reset.
/// </summary>
bool init5 = true;
bool init6 = true;
bool init7 = true;
BTSL0BehaveLibraryT52 ref8 = new BTSL0BehaveLibraryT52();
bool init10 = true;
/// <summary>
/// rstN is set on entry to TickN and cleared by ResetN, which returns at once while it is false.
/// Because of this, a reset cascade never calls Reset or ResetAgent on a node that has not ticked
/// since its last reset, and a parent reset over a branch that never ran does nothing below it.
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
/// idxN is the child cursor of composite node N. It is kept between passes, so a child that
/// returned Running is ticked first on the next pass and the earlier children are not re-run.
/// ResetN sets it back to 0.
/// </summary>
int idx9;
bool rst9;
bool rst10;
bool rst11;
bool rst12;
bool rst13;
bool init11 = true;
bool init12 = true;
BTSL0BehaveLibraryT40 ref13 = new BTSL0BehaveLibraryT40();
int idx14;
bool rst14;
int idx15;
bool rst15;
int idx16;
bool rst16;
bool init17 = true;
bool rst17;
BTSL0BehaveLibraryT60 ref18 = new BTSL0BehaveLibraryT60();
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
	/// Builds a tree bound to an agent and a collection. The 188 and 189 values and context 85 set
	/// here are the same ones Reset restores, so a newly built tree and a newly reset one start
	/// from the same LastTicked, LastTickedAction, decorator and context values.
	/// </summary>
	internal BTSL0BehaveLibraryT3(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
	{
		Behave.Runtime.Core.Init();
		ActiveCollection = collection;
		ActiveContext = 85;
		var actId = 188;
		LastTickedAction = actId;
		LastTickedDecorator = 189;
		LastTicked = actId;
		ActiveID = actId;
		
		// -1 matches no case in SetActiveComponent, so no component counts as active until the
		// first TickN call sets one.
		ActiveComponent = -1;
		
		// Both flags start false. Tick raises TickActive only for the length of one pass, and
		// Reset checks it to decide whether to defer.
		TickInit = TickActive = false;
		
		Init(agent);
		
		// With reflectAgent false, no forwards are installed here. Each action then falls back to
		// the agent's Tick and Reset until forwards are set through the SetXForward methods or
		// ReflectForwards.
		if (reflectAgent)
		{
		ReflectForwards(agent);
		}
		
	}
	/// <summary>
	/// Overload that always reflects forwards from the agent by passing true.
	/// </summary>
	internal BTSL0BehaveLibraryT3(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true)
	{
	}
	/// <summary>
	/// Only Core.Init runs here. The collection, active IDs, context and agent binding keep their
	/// field defaults, Init is not called, and no forwards are installed.
	/// </summary>
	internal BTSL0BehaveLibraryT3()
	{
		Behave.Runtime.Core.Init();
	}
	/// <summary>
	/// Action IDs this tree can dispatch, 48 in ascending order. The same IDs appear as the cases
	/// of TickAgent, ResetAgent and the three SetXForward methods, and as the calls in
	/// ReflectForwards, so adding an action means updating all of these together.
	/// </summary>
	private static int[] sa = new int[]{88, 89, 90, 93, 94, 95, 96, 99, 105, 106, 116, 117, 119, 122, 123, 126, 128, 129, 130, 131, 133, 134, 135, 136, 140, 143, 146, 152, 155, 156, 158, 164, 165, 167, 168, 170, 171, 172, 173, 176, 177, 179, 180, 182, 183, 184, 185, 187};
	/// <summary>
	/// Enum type whose values name the action IDs listed in sa.
	/// </summary>
	public override System.Type LibraryActions
	{
		get
		{
			return typeof(BLSL0BehaveLibrary.ActionType);
		}
	}
	/// <summary>
	/// Returns the shared static array itself rather than a copy, so writing into the result
	/// changes the list for every instance.
	/// </summary>
	public override int[] SupportedActions
	{
		get
		{
			return sa;
		}
	}
    /// <summary>
    /// Constant 20 reported to the runtime; nothing in this class reads it.
    /// </summary>
    public override float Frequency
    {
        get
        {
            return 20f;
        }
    }
	/// <summary>
	/// Fixed tree name; ToString returns the same string.
	/// </summary>
	public override string Name
	{
		get
		{
			return "SL0/0Mobs/003KiteMob";
		}
	}
	public override string ToString()
	{
		return Name;
	}
	/// <summary>
	/// Constant reported to the runtime; nothing in this class reads it.
	/// </summary>
	public override int DataSize
	{
        get
        {
            return 1960;
        }
	}
/// <summary>
/// Records which node is running and points ActiveReferenceTree at the nested tree for reference
/// nodes 0, 1, 2, 3, 4, 8, 13 and 18. Every TickN calls this with its own number on entry, so after
/// a nested call returns, ActiveComponent holds the node ticked most recently, not the caller. For
/// example, Tick22 sets 22 and Tick0 then sets 0; it stays 0 until another TickN runs.
/// </summary>
void SetActiveComponent(int id)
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
case 13:
ActiveReferenceTree = ref13;
break;
case 18:
ActiveReferenceTree = ref18;
break;
// Composite and action nodes have no nested tree, so the reference is set to null for them.
default:
ActiveReferenceTree = null;
break;
}
}
	/// <summary>
	/// Entry point for one evaluation pass. It exposes agent and data through ActiveAgent and
	/// ActiveData, runs the root selector Tick22 with the given sender, and then sets both back to
	/// null, so they are null between passes.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Raised before the root runs, so a Reset call made from inside an action during this pass
		// is recorded instead of resetting nodes that are still on the call stack.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// Time of the pass start, read from the runtime clock before any node runs.
		LastTickTime = Behave.Runtime.Resources.Time;
		// The sender, not this, is handed down. Leaf nodes dispatch through sender.TickAgent and
		// nested trees read sender.ActiveAgent, so when another tree is passed as sender, its
		// forwards and its active agent are the ones used.
		var result = Tick22(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// A Reset requested during the pass runs here, after TickActive has been cleared, so it
		// takes the full path of Reset instead of being deferred again. The pass result is still
		// returned unchanged.
		if(ResetRequest)
		{
			Reset(agent, sender, data);
		}
		return result;
	}
	/// <summary>
	/// Resets the whole tree through Reset22, which cascades to every node whose rst flag is set.
	/// Called while a pass is running, it only records the request, and Tick performs it when the
	/// pass ends.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		if(TickActive)
		{
			ResetRequest = true;
			return;
		}
		// Cleared before the cascade so that a request recorded during the last pass is not
		// replayed after the next one.
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		// When sender is this tree, the nested resets read agent and data back through
		// sender.ActiveAgent and sender.ActiveData, which is why both are set around the cascade.
		Reset22(sender);
		ActiveData = null;
		ActiveAgent = null;
		// Restores the LastTicked, LastTickedAction and decorator values the main constructor
		// sets; the context is restored next.
		LastTickedAction = LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}
	/// <summary>
	/// Dispatches one leaf action by ID. The string and float parameters are stored on the tree for
	/// the length of the call, so forwards can read them from ActiveStringParameter and
	/// ActiveFloatParameter, and both are cleared afterwards. result starts as Success, so when
	/// init is false the init step is skipped and the tick step always runs.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		var result = Behave.Runtime.BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
switch(id)
{
// Every case from 88 to 187 has this same shape with its own three delegates, so the notes here
// apply to all of them.
case 88:
// The init delegate runs only when init is true, meaning the first tick of an activation. Its
// result gates the tick step: Failure ends the call with Failure and skips the tick delegate,
// while any other result lets the tick step run and replace it.
if(init && AIFAlertFriends != null)
{
result = AIFAlertFriends(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFAlertFriends!=null)
{
result = ATFAlertFriends(sender);
}
else
{
// Without a tick delegate, sender.ActiveAgent.Tick decides the result. Every case below uses the
// same fallback.
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 89:
if(init && AIFAnimateDead != null)
{
result = AIFAnimateDead(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFAnimateDead!=null)
{
result = ATFAnimateDead(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 90:
if(init && AIFCanSeePlayer != null)
{
result = AIFCanSeePlayer(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFCanSeePlayer!=null)
{
result = ATFCanSeePlayer(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 93:
if(init && AIFCleanUpDead != null)
{
result = AIFCleanUpDead(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFCleanUpDead!=null)
{
result = ATFCleanUpDead(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 94:
if(init && AIFClearBlackboard != null)
{
result = AIFClearBlackboard(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFClearBlackboard!=null)
{
result = ATFClearBlackboard(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 95:
if(init && AIFClearHits != null)
{
result = AIFClearHits(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFClearHits!=null)
{
result = ATFClearHits(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 96:
if(init && AIFClearPath != null)
{
result = AIFClearPath(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFClearPath!=null)
{
result = ATFClearPath(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 99:
if(init && AIFDeadManualMobs != null)
{
result = AIFDeadManualMobs(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFDeadManualMobs!=null)
{
result = ATFDeadManualMobs(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 105:
if(init && AIFEnginePause != null)
{
result = AIFEnginePause(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFEnginePause!=null)
{
result = ATFEnginePause(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 106:
if(init && AIFFailure != null)
{
result = AIFFailure(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFFailure!=null)
{
result = ATFFailure(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 116:
if(init && AIFHasField != null)
{
result = AIFHasField(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFHasField!=null)
{
result = ATFHasField(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 117:
if(init && AIFHasPath != null)
{
result = AIFHasPath(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFHasPath!=null)
{
result = ATFHasPath(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 119:
if(init && AIFIntervalSwitch != null)
{
result = AIFIntervalSwitch(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFIntervalSwitch!=null)
{
result = ATFIntervalSwitch(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 122:
if(init && AIFIsDead != null)
{
result = AIFIsDead(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFIsDead!=null)
{
result = ATFIsDead(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 123:
if(init && AIFIsFieldBool != null)
{
result = AIFIsFieldBool(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFIsFieldBool!=null)
{
result = ATFIsFieldBool(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 126:
if(init && AIFIsStunned != null)
{
result = AIFIsStunned(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFIsStunned!=null)
{
result = ATFIsStunned(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 128:
if(init && AIFNextPathTarget != null)
{
result = AIFNextPathTarget(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFNextPathTarget!=null)
{
result = ATFNextPathTarget(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 129:
if(init && AIFPathCompleted != null)
{
result = AIFPathCompleted(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFPathCompleted!=null)
{
result = ATFPathCompleted(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 130:
if(init && AIFPathToTarget != null)
{
result = AIFPathToTarget(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFPathToTarget!=null)
{
result = ATFPathToTarget(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 131:
if(init && AIFPersistShake != null)
{
result = AIFPersistShake(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFPersistShake!=null)
{
result = ATFPersistShake(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 133:
if(init && AIFPlayMobSound != null)
{
result = AIFPlayMobSound(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFPlayMobSound!=null)
{
result = ATFPlayMobSound(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 134:
if(init && AIFPollMobHit != null)
{
result = AIFPollMobHit(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFPollMobHit!=null)
{
result = ATFPollMobHit(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 135:
if(init && AIFPollPlayer != null)
{
result = AIFPollPlayer(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFPollPlayer!=null)
{
result = ATFPollPlayer(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 136:
if(init && AIFPollPlayerCone != null)
{
result = AIFPollPlayerCone(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFPollPlayerCone!=null)
{
result = ATFPollPlayerCone(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 140:
if(init && AIFPutFieldBool != null)
{
result = AIFPutFieldBool(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFPutFieldBool!=null)
{
result = ATFPutFieldBool(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 143:
if(init && AIFRandomWait != null)
{
result = AIFRandomWait(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFRandomWait!=null)
{
result = ATFRandomWait(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 146:
if(init && AIFRemoveField != null)
{
result = AIFRemoveField(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFRemoveField!=null)
{
result = ATFRemoveField(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 152:
if(init && AIFRotateToTarget != null)
{
result = AIFRotateToTarget(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFRotateToTarget!=null)
{
result = ATFRotateToTarget(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 155:
if(init && AIFSetAlert != null)
{
result = AIFSetAlert(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFSetAlert!=null)
{
result = ATFSetAlert(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 156:
if(init && AIFSetTargetAsPlayer != null)
{
result = AIFSetTargetAsPlayer(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFSetTargetAsPlayer!=null)
{
result = ATFSetTargetAsPlayer(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 158:
if(init && AIFSetTargetAsRandomPathnode != null)
{
result = AIFSetTargetAsRandomPathnode(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFSetTargetAsRandomPathnode!=null)
{
result = ATFSetTargetAsRandomPathnode(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 164:
if(init && AIFSplode != null)
{
result = AIFSplode(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFSplode!=null)
{
result = ATFSplode(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 165:
if(init && AIFStartBoosting != null)
{
result = AIFStartBoosting(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFStartBoosting!=null)
{
result = ATFStartBoosting(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 167:
if(init && AIFStartShooting != null)
{
result = AIFStartShooting(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFStartShooting!=null)
{
result = ATFStartShooting(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 168:
if(init && AIFStopBoosting != null)
{
result = AIFStopBoosting(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFStopBoosting!=null)
{
result = ATFStopBoosting(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 170:
if(init && AIFStopRotating != null)
{
result = AIFStopRotating(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFStopRotating!=null)
{
result = ATFStopRotating(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 171:
if(init && AIFStopShooting != null)
{
result = AIFStopShooting(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFStopShooting!=null)
{
result = ATFStopShooting(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 172:
if(init && AIFStopThrusting != null)
{
result = AIFStopThrusting(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFStopThrusting!=null)
{
result = ATFStopThrusting(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 173:
if(init && AIFSuccess != null)
{
result = AIFSuccess(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFSuccess!=null)
{
result = ATFSuccess(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 176:
if(init && AIFTargetDistanceGreaterThan != null)
{
result = AIFTargetDistanceGreaterThan(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFTargetDistanceGreaterThan!=null)
{
result = ATFTargetDistanceGreaterThan(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 177:
if(init && AIFTargetInAngle != null)
{
result = AIFTargetInAngle(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFTargetInAngle!=null)
{
result = ATFTargetInAngle(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 179:
if(init && AIFTargetVisible != null)
{
result = AIFTargetVisible(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFTargetVisible!=null)
{
result = ATFTargetVisible(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 180:
if(init && AIFThrustAwayFromTarget != null)
{
result = AIFThrustAwayFromTarget(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFThrustAwayFromTarget!=null)
{
result = ATFThrustAwayFromTarget(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 182:
if(init && AIFThrustToTarget != null)
{
result = AIFThrustToTarget(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFThrustToTarget!=null)
{
result = ATFThrustToTarget(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 183:
if(init && AIFToggleShields != null)
{
result = AIFToggleShields(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFToggleShields!=null)
{
result = ATFToggleShields(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 184:
if(init && AIFToggleSounds != null)
{
result = AIFToggleSounds(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFToggleSounds!=null)
{
result = ATFToggleSounds(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 185:
if(init && AIFWait != null)
{
result = AIFWait(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFWait!=null)
{
result = ATFWait(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
case 187:
if(init && AIFWeaponTargetInAngle != null)
{
result = AIFWeaponTargetInAngle(sender);
}
if(result != Behave.Runtime.BehaveResult.Failure)
{
if(ATFWeaponTargetInAngle!=null)
{
result = ATFWeaponTargetInAngle(sender);
}
else
{
result = sender.ActiveAgent.Tick(sender);
}
}
break;
// An ID outside sa is logged and reported as Failure. A parent sequence then aborts, and a parent
// selector moves on to its next child.
default:
Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
result = Behave.Runtime.BehaveResult.Failure;
break;
}
		// Restored after every dispatch, including the error path, so ActiveID holds an action ID
		// only while that action runs. 188 is the value the main constructor also sets.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
		return result;
	}
	/// <summary>
	/// Reset counterpart of TickAgent: it calls the action's reset delegate, or the agent's Reset
	/// when none is set. Unlike TickAgent there is no default case, so an unknown ID does nothing
	/// and is not logged.
	/// </summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
// Every case below has the same shape as case 88: reset delegate if set, otherwise
// sender.ActiveAgent.Reset.
switch(id)
{
case 88:
if(ARFAlertFriends!=null)
{
ARFAlertFriends(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 89:
if(ARFAnimateDead!=null)
{
ARFAnimateDead(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 90:
if(ARFCanSeePlayer!=null)
{
ARFCanSeePlayer(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 93:
if(ARFCleanUpDead!=null)
{
ARFCleanUpDead(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 94:
if(ARFClearBlackboard!=null)
{
ARFClearBlackboard(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 95:
if(ARFClearHits!=null)
{
ARFClearHits(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 96:
if(ARFClearPath!=null)
{
ARFClearPath(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 99:
if(ARFDeadManualMobs!=null)
{
ARFDeadManualMobs(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 105:
if(ARFEnginePause!=null)
{
ARFEnginePause(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 106:
if(ARFFailure!=null)
{
ARFFailure(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 116:
if(ARFHasField!=null)
{
ARFHasField(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 117:
if(ARFHasPath!=null)
{
ARFHasPath(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 119:
if(ARFIntervalSwitch!=null)
{
ARFIntervalSwitch(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 122:
if(ARFIsDead!=null)
{
ARFIsDead(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 123:
if(ARFIsFieldBool!=null)
{
ARFIsFieldBool(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 126:
if(ARFIsStunned!=null)
{
ARFIsStunned(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 128:
if(ARFNextPathTarget!=null)
{
ARFNextPathTarget(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 129:
if(ARFPathCompleted!=null)
{
ARFPathCompleted(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 130:
if(ARFPathToTarget!=null)
{
ARFPathToTarget(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 131:
if(ARFPersistShake!=null)
{
ARFPersistShake(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 133:
if(ARFPlayMobSound!=null)
{
ARFPlayMobSound(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 134:
if(ARFPollMobHit!=null)
{
ARFPollMobHit(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 135:
if(ARFPollPlayer!=null)
{
ARFPollPlayer(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 136:
if(ARFPollPlayerCone!=null)
{
ARFPollPlayerCone(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 140:
if(ARFPutFieldBool!=null)
{
ARFPutFieldBool(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 143:
if(ARFRandomWait!=null)
{
ARFRandomWait(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 146:
if(ARFRemoveField!=null)
{
ARFRemoveField(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 152:
if(ARFRotateToTarget!=null)
{
ARFRotateToTarget(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 155:
if(ARFSetAlert!=null)
{
ARFSetAlert(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 156:
if(ARFSetTargetAsPlayer!=null)
{
ARFSetTargetAsPlayer(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 158:
if(ARFSetTargetAsRandomPathnode!=null)
{
ARFSetTargetAsRandomPathnode(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 164:
if(ARFSplode!=null)
{
ARFSplode(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 165:
if(ARFStartBoosting!=null)
{
ARFStartBoosting(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 167:
if(ARFStartShooting!=null)
{
ARFStartShooting(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 168:
if(ARFStopBoosting!=null)
{
ARFStopBoosting(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 170:
if(ARFStopRotating!=null)
{
ARFStopRotating(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 171:
if(ARFStopShooting!=null)
{
ARFStopShooting(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 172:
if(ARFStopThrusting!=null)
{
ARFStopThrusting(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 173:
if(ARFSuccess!=null)
{
ARFSuccess(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 176:
if(ARFTargetDistanceGreaterThan!=null)
{
ARFTargetDistanceGreaterThan(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 177:
if(ARFTargetInAngle!=null)
{
ARFTargetInAngle(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 179:
if(ARFTargetVisible!=null)
{
ARFTargetVisible(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 180:
if(ARFThrustAwayFromTarget!=null)
{
ARFThrustAwayFromTarget(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 182:
if(ARFThrustToTarget!=null)
{
ARFThrustToTarget(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 183:
if(ARFToggleShields!=null)
{
ARFToggleShields(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 184:
if(ARFToggleSounds!=null)
{
ARFToggleSounds(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 185:
if(ARFWait!=null)
{
ARFWait(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
case 187:
if(ARFWeaponTargetInAngle!=null)
{
ARFWeaponTargetInAngle(sender);
}
else
{
sender.ActiveAgent.Reset(sender);
}
break;
}
		// Same restoration as at the end of TickAgent, done on every path.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
	}
	/// <summary>
	/// Installs or replaces the init delegate for one action ID. For an ID outside sa it changes
	/// nothing and returns false. Passing null empties the slot, which makes that action skip its
	/// init step.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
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
	/// Same as SetInitForward, but for the tick delegates. Emptying a slot with null makes
	/// TickAgent fall back to the agent's Tick for that ID.
	/// </summary>
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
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
	/// Same for the reset delegates. A null slot makes ResetAgent fall back to the agent's Reset.
	/// </summary>
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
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
	/// Passes each of the 144 delegate fields by reference to Resources.ClearDelegate together with
	/// target, so that helper can replace the field in place. The list follows the field
	/// declarations and must grow with them.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Behave.Runtime.Resources.ClearDelegate(ref AIFAlertFriends, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFAlertFriends, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFAlertFriends, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFCanSeePlayer, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFCanSeePlayer, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFCanSeePlayer, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFClearHits, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFClearHits, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFClearHits, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFClearPath, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFClearPath, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFClearPath, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFFailure, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFFailure, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFFailure, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFHasField, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFHasField, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFHasField, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFHasPath, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFHasPath, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFHasPath, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFIntervalSwitch, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFIntervalSwitch, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFIntervalSwitch, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFIsStunned, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFIsStunned, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFIsStunned, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFNextPathTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFNextPathTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFNextPathTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPathCompleted, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFPathCompleted, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFPathCompleted, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPathToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFPathToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFPathToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPollMobHit, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFPollMobHit, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFPollMobHit, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPollPlayer, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFPollPlayer, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFPollPlayer, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPollPlayerCone, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFPollPlayerCone, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFPollPlayerCone, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFRemoveField, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFRemoveField, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFRemoveField, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFSetTargetAsRandomPathnode, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFSetTargetAsRandomPathnode, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFSetTargetAsRandomPathnode, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFSplode, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFSplode, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFSplode, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFThrustAwayFromTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFThrustAwayFromTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFThrustAwayFromTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFWeaponTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate(ref ATFWeaponTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate(ref ARFWeaponTargetInAngle, target);
	}
	/// <summary>
	/// Calls the three-argument ReflectForwards once per ID in sa, pairing each ID with a name made
	/// from the action name plus "Action". A null target makes no calls and leaves the current
	/// forwards as they are.
	/// </summary>
	public override void ReflectForwards(object target)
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
			ReflectForwards(target, 180, "ThrustAwayFromTargetAction");
			ReflectForwards(target, 182, "ThrustToTargetAction");
			ReflectForwards(target, 183, "ToggleShieldsAction");
			ReflectForwards(target, 184, "ToggleSoundsAction");
			ReflectForwards(target, 185, "WaitAction");
			ReflectForwards(target, 187, "WeaponTargetInAngleAction");
		}
	}
	/// <summary>
	/// Reference node 0, the first child of the root selector. Before each tick it writes fixed
	/// parameter values into ref0's fields. Success and Failure reset ref0 and are passed up. Any
	/// other result is reported as Running, and ref0 keeps its state for the next pass.
	/// </summary>
	Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		// Written on every tick, just before ref0.Tick, so ref0 sees these values on each pass
		// whatever it stored in these fields since.
		ref0.c4p0 = 2000F;
ref0.c4p1 = "2000";
ref0.c8p0 = 1.5F;
ref0.c16p0 = 0F;
ref0.c8p1 = "waitForDead,0";
ref0.c13p0 = 0F;
ref0.c11p0 = 0F;
		// ref0 is ticked with the sender's agent and data, not with this tree's own ActiveAgent
		// and ActiveData fields.
		var res = ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(res)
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
	void Reset0(Behave.Runtime.Tree sender)
	{
		// This guard is shared by every ResetN. If the node has not ticked since its last reset,
		// there is nothing to undo, so the nested Reset is not called a second time, for example
		// once when the node finishes and again when its parent resets.
		if(!rst0)
		{
			return;
		}
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}
	/// <summary>
	/// Reference node 1, the second child of the root selector, ticked only after Tick0 fails in
	/// the same pass or stays selected from an earlier pass. It writes no parameters and maps
	/// results as Tick0 does.
	/// </summary>
	Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		var res = ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(res)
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
	void Reset1(Behave.Runtime.Tree sender)
	{
		if(!rst1)
		{
			return;
		}
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}
	/// <summary>
	/// First child of sequence Tick21, over ref2 with no parameters. Its Failure fails the whole
	/// sequence, and its Success lets Tick3 run in the same pass.
	/// </summary>
	Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		var res = ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(res)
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
	void Reset2(Behave.Runtime.Tree sender)
	{
		if(!rst2)
		{
			return;
		}
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}
	/// <summary>
	/// Second child of sequence Tick21. It writes a string parameter into ref3 before every tick,
	/// then maps the result as Tick0 does.
	/// </summary>
	Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		ref3.c2p0 = "120.0";
		var res = ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(res)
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
	void Reset3(Behave.Runtime.Tree sender)
	{
		if(!rst3)
		{
			return;
		}
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}
	/// <summary>
	/// Third child of Tick21, over ref4 with no parameters. Its Success moves Tick21 on to selector
	/// Tick20.
	/// </summary>
	Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		var res = ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(res)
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
	void Reset4(Behave.Runtime.Tree sender)
	{
		if(!rst4)
		{
			return;
		}
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}
	/// <summary>
	/// Leaf action node: dispatches action 123 (IsFieldBool in TickAgent's table) with string
	/// "alerted" and float 1 through sender.TickAgent. It is the first child of sequence Tick16, so
	/// a Failure here skips Tick15 and fails Tick16.
	/// </summary>
	Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		var result = sender.TickAgent(123, init5, sender, "alerted", 1F);
		// Written on sender after the dispatch, so these name this action even though TickAgent
		// has already restored ActiveID.
		sender.LastTickedAction = 123;
		sender.LastTicked = 123;
		// Worked trace: on the first tick init5 is true, so the init delegate runs. A Running
		// result sets init5 false, and the next tick calls TickAgent with init false, skipping the
		// init delegate. When the action finally returns Success, init5 becomes true and Reset5
		// then calls ResetAgent, so every finished action gets its reset step, not only aborted
		// ones.
		init5 = result != Behave.Runtime.BehaveResult.Running;
		switch(result)
		{
		case Behave.Runtime.BehaveResult.Success:
		Reset5(sender);
		return Behave.Runtime.BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Failure:
		Reset5(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	void Reset5(Behave.Runtime.Tree sender)
	{
		if(!rst5)
		{
			return;
		}
		// Re-arms the init step before resetting the action, so the next activation starts with
		// the init delegate even if this one was stopped while Running.
		init5 = true;
		sender.ResetAgent(123, sender, "alerted", 1F);
		rst5 = false;
	}
	/// <summary>
	/// First child of sequence Tick9: action 123 with "playerVisible" and float 1, with the same
	/// init and reset handling as Tick5.
	/// </summary>
	Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		var result = sender.TickAgent(123, init6, sender, "playerVisible", 1F);
		sender.LastTickedAction = 123;
		sender.LastTicked = 123;
		init6 = result != Behave.Runtime.BehaveResult.Running;
		switch(result)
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
	void Reset6(Behave.Runtime.Tree sender)
	{
		if(!rst6)
		{
			return;
		}
		init6 = true;
		sender.ResetAgent(123, sender, "playerVisible", 1F);
		rst6 = false;
	}
	/// <summary>
	/// Second child of Tick9: action 96 (ClearPath in TickAgent's table) with parameter "path". It
	/// is the only leaf here that changes sender.ActiveContext, setting it to 83 before dispatch.
	/// Nothing in this class sets it back except Reset, which sets this tree's own context to 85.
	/// </summary>
	Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		sender.ActiveContext = 83;
		var result = sender.TickAgent(96, init7, sender, "path", 0F);
		sender.LastTickedAction = 96;
		sender.LastTicked = 96;
		init7 = result != Behave.Runtime.BehaveResult.Running;
		switch(result)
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
	void Reset7(Behave.Runtime.Tree sender)
	{
		if(!rst7)
		{
			return;
		}
		init7 = true;
		sender.ResetAgent(96, sender, "path", 0F);
		rst7 = false;
	}
	/// <summary>
	/// Third and last child of Tick9, over nested tree ref8 with no parameters. When it succeeds,
	/// all three children of Tick9 have succeeded.
	/// </summary>
	Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		var res = ref8.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(res)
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
	void Reset8(Behave.Runtime.Tree sender)
	{
		if(!rst8)
		{
			return;
		}
		ref8.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst8 = false;
	}
	/// <summary>
	/// Sequence over Tick6, Tick7 and Tick8. idx9 selects the child to run. A Success moves the
	/// cursor on and, unless all three are done, ticks the next child in the same pass by calling
	/// Tick9 again. Failure of any child resets the sequence and fails it. Running leaves idx9
	/// where it is, so the same child resumes on the next pass.
	/// </summary>
	Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		Behave.Runtime.BehaveResult result;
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
		// An index past the last child counts as a finished sequence: the node resets and reports
		// Success.
		default:
		Reset9(sender);
		return Behave.Runtime.BehaveResult.Success;
		}
		switch(result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
		// Worked trace: idx9 is 0 and Tick6 succeeds, so idx9 becomes 1, which is below 3, and the
		// branch below re-enters Tick9 to run Tick7 at once. When Tick8 later succeeds, idx9
		// reaches 3, the node resets (idx9 back to 0) and succeeds. Recursion depth is bounded by
		// the child count.
		if(++idx9 >= 3)
		{
		Reset9(sender);
		return Behave.Runtime.BehaveResult.Success;
		}
		else if(idx9 - 1 == 0)
		{
		return Tick9(sender);
		}
		else if(idx9 - 1 == 1)
		{
		return Tick9(sender);
		}
		else if(idx9 - 1 == 2)
		{
		return Tick9(sender);
		}
		}
		// Reached only if the index checks above all miss. With three children this cannot happen
		// once idx9 is below 3.
		return Behave.Runtime.BehaveResult.Running;
		// Children that already finished have reset themselves and cleared their rst flags, so
		// Reset9 only reaches a child that is still mid-run.
		case Behave.Runtime.BehaveResult.Failure:
		Reset9(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	void Reset9(Behave.Runtime.Tree sender)
	{
		if(!rst9)
		{
			return;
		}
		// The cursor goes back to the first child before the children are reset, so the next
		// activation starts from Tick6.
		idx9 = 0;
		// Each child reset is guarded by its own rst flag. Only a child that last returned Running
		// still has its flag set, so only that child gets its ResetAgent or nested Reset call
		// here.
		Reset6(sender);Reset7(sender);Reset8(sender);		rst9 = false;
	}
	/// <summary>
	/// First child of sequence Tick14: action 123 with "playerVisible" and float 0. It is the same
	/// action and string as Tick6, but with float 0 instead of 1.
	/// </summary>
	Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		var result = sender.TickAgent(123, init10, sender, "playerVisible", 0F);
		sender.LastTickedAction = 123;
		sender.LastTicked = 123;
		init10 = result != Behave.Runtime.BehaveResult.Running;
		switch(result)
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
	void Reset10(Behave.Runtime.Tree sender)
	{
		if(!rst10)
		{
			return;
		}
		init10 = true;
		sender.ResetAgent(123, sender, "playerVisible", 0F);
		rst10 = false;
	}
	/// <summary>
	/// Second child of Tick14: action 171 (StopShooting in TickAgent's table) with float 0.
	/// </summary>
	Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		var result = sender.TickAgent(171, init11, sender, "", 0F);
		sender.LastTickedAction = 171;
		sender.LastTicked = 171;
		init11 = result != Behave.Runtime.BehaveResult.Running;
		switch(result)
		{
		case Behave.Runtime.BehaveResult.Success:
		Reset11(sender);
		return Behave.Runtime.BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Failure:
		Reset11(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	void Reset11(Behave.Runtime.Tree sender)
	{
		if(!rst11)
		{
			return;
		}
		init11 = true;
		sender.ResetAgent(171, sender, "", 0F);
		rst11 = false;
	}
	/// <summary>
	/// Third child of Tick14: action 168 (StopBoosting in TickAgent's table) with parameter
	/// "boosting".
	/// </summary>
	Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		var result = sender.TickAgent(168, init12, sender, "boosting", 0F);
		sender.LastTickedAction = 168;
		sender.LastTicked = 168;
		init12 = result != Behave.Runtime.BehaveResult.Running;
		switch(result)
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
	void Reset12(Behave.Runtime.Tree sender)
	{
		if(!rst12)
		{
			return;
		}
		init12 = true;
		sender.ResetAgent(168, sender, "boosting", 0F);
		rst12 = false;
	}
	/// <summary>
	/// Last child of Tick14, over nested tree ref13. Its Success completes the sequence.
	/// </summary>
	Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		var res = ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(res)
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
	void Reset13(Behave.Runtime.Tree sender)
	{
		if(!rst13)
		{
			return;
		}
		ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst13 = false;
	}
	/// <summary>
	/// Sequence over Tick10, Tick11, Tick12 and Tick13, with the same cursor handling as Tick9 but
	/// four children, so idx14 runs from 0 up to 4. It is the second branch of selector Tick15 and
	/// is tried only when Tick9 fails.
	/// </summary>
	Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		Behave.Runtime.BehaveResult result;
		switch(idx14)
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
		default:
		Reset14(sender);
		return Behave.Runtime.BehaveResult.Success;
		}
		switch(result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
		// Example: after Tick12 succeeds, idx14 becomes 3, which is below 4, so Tick14 re-enters
		// and ticks Tick13 in the same pass. When Tick13 succeeds, idx14 reaches 4 and the node
		// resets and succeeds.
		if(++idx14 >= 4)
		{
		Reset14(sender);
		return Behave.Runtime.BehaveResult.Success;
		}
		else if(idx14 - 1 == 0)
		{
		return Tick14(sender);
		}
		else if(idx14 - 1 == 1)
		{
		return Tick14(sender);
		}
		else if(idx14 - 1 == 2)
		{
		return Tick14(sender);
		}
		else if(idx14 - 1 == 3)
		{
		return Tick14(sender);
		}
		}
		// Fallback return after the cursor checks, matching the one in Tick9.
		return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Failure:
		Reset14(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	void Reset14(Behave.Runtime.Tree sender)
	{
		if(!rst14)
		{
			return;
		}
		idx14 = 0;
		Reset10(sender);Reset11(sender);Reset12(sender);Reset13(sender);		rst14 = false;
	}
	/// <summary>
	/// Selector over Tick9 and Tick14, the mirror image of a sequence. A Failure moves idx15 on and
	/// tries the next child in the same pass. The first Success resets the node and succeeds, and
	/// if both children fail it resets and fails. Running keeps idx15, so while Tick14 is running,
	/// Tick9 is not re-tried on later passes.
	/// </summary>
	Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		Behave.Runtime.BehaveResult result;
		switch(idx15)
		{
		case 0:
		result = Tick9(sender);
		break;
		case 1:
		result = Tick14(sender);
		break;
		// A cursor past the last child means no branch succeeded, so the selector reports Failure.
		default:
		Reset15(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		switch(result)
		{
		// Example: Tick9 fails, idx15 becomes 1 and Tick15 re-enters to run Tick14 in the same
		// pass. If Tick14 also fails, idx15 reaches 2 and the selector fails.
		case Behave.Runtime.BehaveResult.Failure:
		{
		if(++idx15 >= 2)
		{
		Reset15(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		else if(idx15 - 1 == 0)
		{
		return Tick15(sender);
		}
		else if(idx15 - 1 == 1)
		{
		return Tick15(sender);
		}
		}
		return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Success:
		Reset15(sender);
		return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	void Reset15(Behave.Runtime.Tree sender)
	{
		if(!rst15)
		{
			return;
		}
		idx15 = 0;
		Reset9(sender);Reset14(sender);		rst15 = false;
	}
	/// <summary>
	/// Sequence of two: leaf Tick5 followed by selector Tick15. Tick15 is reached only after Tick5
	/// has succeeded. If Tick5 fails, Tick16 fails, and the parent selector Tick20 moves on to
	/// Tick19.
	/// </summary>
	Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		Behave.Runtime.BehaveResult result;
		switch(idx16)
		{
		case 0:
		result = Tick5(sender);
		break;
		case 1:
		result = Tick15(sender);
		break;
		default:
		Reset16(sender);
		return Behave.Runtime.BehaveResult.Success;
		}
		switch(result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
		if(++idx16 >= 2)
		{
		Reset16(sender);
		return Behave.Runtime.BehaveResult.Success;
		}
		else if(idx16 - 1 == 0)
		{
		return Tick16(sender);
		}
		else if(idx16 - 1 == 1)
		{
		return Tick16(sender);
		}
		}
		return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Failure:
		Reset16(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	void Reset16(Behave.Runtime.Tree sender)
	{
		if(!rst16)
		{
			return;
		}
		idx16 = 0;
		// Resets both children, each guarded by its rst flag. Reset15 carries the cascade on into
		// Tick9 and Tick14.
		Reset5(sender);Reset15(sender);		rst16 = false;
	}
	/// <summary>
	/// First child of sequence Tick19: action 123 with "alerted" and float 0. It is the same action
	/// and string as Tick5, but with float 0.
	/// </summary>
	Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		var result = sender.TickAgent(123, init17, sender, "alerted", 0F);
		sender.LastTickedAction = 123;
		sender.LastTicked = 123;
		init17 = result != Behave.Runtime.BehaveResult.Running;
		switch(result)
		{
		case Behave.Runtime.BehaveResult.Success:
		Reset17(sender);
		return Behave.Runtime.BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Failure:
		Reset17(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	void Reset17(Behave.Runtime.Tree sender)
	{
		if(!rst17)
		{
			return;
		}
		init17 = true;
		sender.ResetAgent(123, sender, "alerted", 0F);
		rst17 = false;
	}
	/// <summary>
	/// Second child of Tick19. It writes 100 into ref18's parameter field before every tick, then
	/// ticks the nested tree and maps its result as the other reference nodes do.
	/// </summary>
	Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		ref18.c1p0 = 100F;
		var res = ref18.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(res)
		{
		case Behave.Runtime.BehaveResult.Success:
		Reset18(sender);
		return Behave.Runtime.BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Failure:
		Reset18(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	void Reset18(Behave.Runtime.Tree sender)
	{
		if(!rst18)
		{
			return;
		}
		ref18.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst18 = false;
	}
	/// <summary>
	/// Sequence of Tick17 then Tick18. It is the second branch of selector Tick20, tried only when
	/// Tick16 has failed.
	/// </summary>
	Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		Behave.Runtime.BehaveResult result;
		switch(idx19)
		{
		case 0:
		result = Tick17(sender);
		break;
		case 1:
		result = Tick18(sender);
		break;
		default:
		Reset19(sender);
		return Behave.Runtime.BehaveResult.Success;
		}
		switch(result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
		if(++idx19 >= 2)
		{
		Reset19(sender);
		return Behave.Runtime.BehaveResult.Success;
		}
		else if(idx19 - 1 == 0)
		{
		return Tick19(sender);
		}
		else if(idx19 - 1 == 1)
		{
		return Tick19(sender);
		}
		}
		return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Failure:
		Reset19(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	void Reset19(Behave.Runtime.Tree sender)
	{
		if(!rst19)
		{
			return;
		}
		idx19 = 0;
		Reset17(sender);Reset18(sender);		rst19 = false;
	}
	/// <summary>
	/// Selector over sequences Tick16 and Tick19. Tick16 runs first. If it fails, the same pass
	/// falls through to Tick19, and if that also fails the selector fails, which in turn fails
	/// sequence Tick21.
	/// </summary>
	Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		Behave.Runtime.BehaveResult result;
		switch(idx20)
		{
		case 0:
		result = Tick16(sender);
		break;
		case 1:
		result = Tick19(sender);
		break;
		default:
		Reset20(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		switch(result)
		{
		case Behave.Runtime.BehaveResult.Failure:
		{
		// Example: Tick16 fails, idx20 becomes 1 and Tick20 re-enters to run Tick19. If Tick19
		// fails too, idx20 reaches 2 and the node resets and fails.
		if(++idx20 >= 2)
		{
		Reset20(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		else if(idx20 - 1 == 0)
		{
		return Tick20(sender);
		}
		else if(idx20 - 1 == 1)
		{
		return Tick20(sender);
		}
		}
		return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Success:
		Reset20(sender);
		return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	void Reset20(Behave.Runtime.Tree sender)
	{
		if(!rst20)
		{
			return;
		}
		idx20 = 0;
		Reset16(sender);Reset19(sender);		rst20 = false;
	}
	/// <summary>
	/// Sequence forming the root's last branch: nested trees ref2, ref3 and ref4 in order, then
	/// selector Tick20. Each child must succeed before the next is tried, and a Running child holds
	/// idx21 so later passes resume at it.
	/// </summary>
	Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
		Behave.Runtime.BehaveResult result;
		switch(idx21)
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
		result = Tick20(sender);
		break;
		default:
		Reset21(sender);
		return Behave.Runtime.BehaveResult.Success;
		}
		switch(result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
		// Example: Tick2, Tick3 and Tick4 each succeed in one pass, so idx21 goes to 1, 2 and 3,
		// with a re-entry after each. Tick20 then returns Running, which is passed up with idx21
		// left at 3, so the next pass starts directly at Tick20.
		if(++idx21 >= 4)
		{
		Reset21(sender);
		return Behave.Runtime.BehaveResult.Success;
		}
		else if(idx21 - 1 == 0)
		{
		return Tick21(sender);
		}
		else if(idx21 - 1 == 1)
		{
		return Tick21(sender);
		}
		else if(idx21 - 1 == 2)
		{
		return Tick21(sender);
		}
		else if(idx21 - 1 == 3)
		{
		return Tick21(sender);
		}
		}
		return Behave.Runtime.BehaveResult.Running;
		// A failure anywhere in the chain resets the sequence, so its next activation starts again
		// at Tick2.
		case Behave.Runtime.BehaveResult.Failure:
		Reset21(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	void Reset21(Behave.Runtime.Tree sender)
	{
		if(!rst21)
		{
			return;
		}
		idx21 = 0;
		Reset2(sender);Reset3(sender);Reset4(sender);Reset20(sender);		rst21 = false;
	}
	/// <summary>
	/// Root selector called from Tick. It tries Tick0, then Tick1, then sequence Tick21, moving on
	/// only when a child fails. The first Success ends the pass with Success, and failure of all
	/// three resets and fails the root. Because the cursor is kept while a child is Running, a
	/// running branch resumes directly on the next pass without re-evaluating the earlier children.
	/// </summary>
	Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
		Behave.Runtime.BehaveResult result;
		switch(idx22)
		{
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
		return Behave.Runtime.BehaveResult.Failure;
		}
		switch(result)
		{
		case Behave.Runtime.BehaveResult.Failure:
		{
		// Example: on a fresh pass Tick0 fails, idx22 becomes 1 and the root re-enters to tick
		// Tick1. Tick1 returns Running, so the pass returns Running with idx22 at 1. The next pass
		// ticks Tick1 first and skips Tick0 until the root finishes or is reset.
		if(++idx22 >= 3)
		{
		Reset22(sender);
		return Behave.Runtime.BehaveResult.Failure;
		}
		else if(idx22 - 1 == 0)
		{
		return Tick22(sender);
		}
		else if(idx22 - 1 == 1)
		{
		return Tick22(sender);
		}
		else if(idx22 - 1 == 2)
		{
		return Tick22(sender);
		}
		}
		return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Success:
		Reset22(sender);
		return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Root of the reset cascade used by Reset. With rst22 false, the tree has not ticked since its
	/// last reset and the call does nothing. Otherwise idx22 goes back to 0 and the cascade reaches
	/// every node still mid-run.
	/// </summary>
	void Reset22(Behave.Runtime.Tree sender)
	{
		if(!rst22)
		{
			return;
		}
		idx22 = 0;
		// Children are reset in the order they are ticked. Reset21 carries the cascade through
		// Tick2, Tick3, Tick4 and the whole Tick20 subtree.
		Reset0(sender);Reset1(sender);Reset21(sender);		rst22 = false;
	}
}
