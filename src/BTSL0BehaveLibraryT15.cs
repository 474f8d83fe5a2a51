/// <summary>
/// Runs a fixed behaviour tree of 28 numbered nodes for one agent: Tick enters the root node, each
/// TickN method ticks one node and each ResetN undoes that node's progress. Composite nodes keep a
/// child index (idxN) and a ticked flag (rstN) across calls, so a Running child is resumed on the
/// next Tick instead of restarted. Leaf actions go through the sender tree's TickAgent and
/// ResetAgent with an action ID, a string and a float. TickAgent and ResetAgent map each of the 57
/// supported action IDs to an init, a tick and a reset delegate, installed by SetInitForward,
/// SetTickForward, SetResetForward or ReflectForwards, and call the agent's own Tick or Reset when
/// the tick or reset delegate is null. Some nodes hand off to whole subtrees held in refN fields,
/// setting their cN parameters before every tick, and a Reset requested during a tick is held in
/// ResetRequest and carried out once Tick has finished.
/// </summary>
public class BTSL0BehaveLibraryT15 : Behave.Runtime.Tree
{
	/// <summary>
	/// Each supported action has three delegate slots: an AIF one that TickAgent runs only when the
	/// init flag is set, an ATF one run on every tick, and an ARF one run by ResetAgent. All of
	/// them start null. A null ATF or ARF slot makes TickAgent or ResetAgent call the active
	/// agent's Tick or Reset instead, while a null AIF slot is simply skipped and leaves the
	/// pending result at Success.
	/// </summary>
	private global::Behave.Runtime.TickForward AIFAlertFriends;
	/// <summary>
	/// The ATF slot is what TickAgent prefers over the agent's Tick for ID 88; it is set through
	/// SetTickForward or the base ReflectForwards.
	/// </summary>
	private global::Behave.Runtime.TickForward ATFAlertFriends;
	/// <summary>
	/// ARF slots use the ResetForward type rather than TickForward because ResetAgent discards any
	/// result and only calls them for their effect.
	/// </summary>
	private global::Behave.Runtime.ResetForward ARFAlertFriends;
	private global::Behave.Runtime.TickForward AIFAnimateDead;
	private global::Behave.Runtime.TickForward ATFAnimateDead;
	private global::Behave.Runtime.ResetForward ARFAnimateDead;
	private global::Behave.Runtime.TickForward AIFCanSeePlayer;
	private global::Behave.Runtime.TickForward ATFCanSeePlayer;
	private global::Behave.Runtime.ResetForward ARFCanSeePlayer;
	private global::Behave.Runtime.TickForward AIFCleanUpDead;
	private global::Behave.Runtime.TickForward ATFCleanUpDead;
	private global::Behave.Runtime.ResetForward ARFCleanUpDead;
	private global::Behave.Runtime.TickForward AIFClearBlackboard;
	private global::Behave.Runtime.TickForward ATFClearBlackboard;
	private global::Behave.Runtime.ResetForward ARFClearBlackboard;
	private global::Behave.Runtime.TickForward AIFClearPath;
	private global::Behave.Runtime.TickForward ATFClearPath;
	private global::Behave.Runtime.ResetForward ARFClearPath;
	private global::Behave.Runtime.TickForward AIFCohereSwarm;
	private global::Behave.Runtime.TickForward ATFCohereSwarm;
	private global::Behave.Runtime.ResetForward ARFCohereSwarm;
	private global::Behave.Runtime.TickForward AIFDeadManualMobs;
	private global::Behave.Runtime.TickForward ATFDeadManualMobs;
	private global::Behave.Runtime.ResetForward ARFDeadManualMobs;
	private global::Behave.Runtime.TickForward AIFDropMobInRadius;
	private global::Behave.Runtime.TickForward ATFDropMobInRadius;
	private global::Behave.Runtime.ResetForward ARFDropMobInRadius;
	private global::Behave.Runtime.TickForward AIFEnginePause;
	private global::Behave.Runtime.TickForward ATFEnginePause;
	private global::Behave.Runtime.ResetForward ARFEnginePause;
	private global::Behave.Runtime.TickForward AIFFailure;
	private global::Behave.Runtime.TickForward ATFFailure;
	private global::Behave.Runtime.ResetForward ARFFailure;
	private global::Behave.Runtime.TickForward AIFFieldFloatLessThan;
	private global::Behave.Runtime.TickForward ATFFieldFloatLessThan;
	private global::Behave.Runtime.ResetForward ARFFieldFloatLessThan;
	private global::Behave.Runtime.TickForward AIFGatherSwarm;
	private global::Behave.Runtime.TickForward ATFGatherSwarm;
	private global::Behave.Runtime.ResetForward ARFGatherSwarm;
	private global::Behave.Runtime.TickForward AIFHasField;
	private global::Behave.Runtime.TickForward ATFHasField;
	private global::Behave.Runtime.ResetForward ARFHasField;
	private global::Behave.Runtime.TickForward AIFHasPath;
	private global::Behave.Runtime.TickForward ATFHasPath;
	private global::Behave.Runtime.ResetForward ARFHasPath;
	private global::Behave.Runtime.TickForward AIFIncreaseFieldFloatBy;
	private global::Behave.Runtime.TickForward ATFIncreaseFieldFloatBy;
	private global::Behave.Runtime.ResetForward ARFIncreaseFieldFloatBy;
	private global::Behave.Runtime.TickForward AIFIntervalSwitch;
	private global::Behave.Runtime.TickForward ATFIntervalSwitch;
	private global::Behave.Runtime.ResetForward ARFIntervalSwitch;
	private global::Behave.Runtime.TickForward AIFIsDead;
	private global::Behave.Runtime.TickForward ATFIsDead;
	private global::Behave.Runtime.ResetForward ARFIsDead;
	private global::Behave.Runtime.TickForward AIFIsFieldBool;
	private global::Behave.Runtime.TickForward ATFIsFieldBool;
	private global::Behave.Runtime.ResetForward ARFIsFieldBool;
	private global::Behave.Runtime.TickForward AIFIsPermBool;
	private global::Behave.Runtime.TickForward ATFIsPermBool;
	private global::Behave.Runtime.ResetForward ARFIsPermBool;
	private global::Behave.Runtime.TickForward AIFIsPlayerFiring;
	private global::Behave.Runtime.TickForward ATFIsPlayerFiring;
	private global::Behave.Runtime.ResetForward ARFIsPlayerFiring;
	private global::Behave.Runtime.TickForward AIFNextPathTarget;
	private global::Behave.Runtime.TickForward ATFNextPathTarget;
	private global::Behave.Runtime.ResetForward ARFNextPathTarget;
	private global::Behave.Runtime.TickForward AIFPathCompleted;
	private global::Behave.Runtime.TickForward ATFPathCompleted;
	private global::Behave.Runtime.ResetForward ARFPathCompleted;
	private global::Behave.Runtime.TickForward AIFPathToTarget;
	private global::Behave.Runtime.TickForward ATFPathToTarget;
	private global::Behave.Runtime.ResetForward ARFPathToTarget;
	private global::Behave.Runtime.TickForward AIFPersistShake;
	private global::Behave.Runtime.TickForward ATFPersistShake;
	private global::Behave.Runtime.ResetForward ARFPersistShake;
	private global::Behave.Runtime.TickForward AIFPlayMobSound;
	private global::Behave.Runtime.TickForward ATFPlayMobSound;
	private global::Behave.Runtime.ResetForward ARFPlayMobSound;
	private global::Behave.Runtime.TickForward AIFPollMobHit;
	private global::Behave.Runtime.TickForward ATFPollMobHit;
	private global::Behave.Runtime.ResetForward ARFPollMobHit;
	private global::Behave.Runtime.TickForward AIFPollPlayer;
	private global::Behave.Runtime.TickForward ATFPollPlayer;
	private global::Behave.Runtime.ResetForward ARFPollPlayer;
	private global::Behave.Runtime.TickForward AIFPollPlayerCone;
	private global::Behave.Runtime.TickForward ATFPollPlayerCone;
	private global::Behave.Runtime.ResetForward ARFPollPlayerCone;
	private global::Behave.Runtime.TickForward AIFPutFieldBool;
	private global::Behave.Runtime.TickForward ATFPutFieldBool;
	private global::Behave.Runtime.ResetForward ARFPutFieldBool;
	private global::Behave.Runtime.TickForward AIFPutFieldFloat;
	private global::Behave.Runtime.TickForward ATFPutFieldFloat;
	private global::Behave.Runtime.ResetForward ARFPutFieldFloat;
	private global::Behave.Runtime.TickForward AIFPutPermBool;
	private global::Behave.Runtime.TickForward ATFPutPermBool;
	private global::Behave.Runtime.ResetForward ARFPutPermBool;
	private global::Behave.Runtime.TickForward AIFRandomWait;
	private global::Behave.Runtime.TickForward ATFRandomWait;
	private global::Behave.Runtime.ResetForward ARFRandomWait;
	private global::Behave.Runtime.TickForward AIFRemoveField;
	private global::Behave.Runtime.TickForward ATFRemoveField;
	private global::Behave.Runtime.ResetForward ARFRemoveField;
	private global::Behave.Runtime.TickForward AIFRollHull;
	private global::Behave.Runtime.TickForward ATFRollHull;
	private global::Behave.Runtime.ResetForward ARFRollHull;
	private global::Behave.Runtime.TickForward AIFRotateToTarget;
	private global::Behave.Runtime.TickForward ATFRotateToTarget;
	private global::Behave.Runtime.ResetForward ARFRotateToTarget;
	private global::Behave.Runtime.TickForward AIFSeparateSwarm;
	private global::Behave.Runtime.TickForward ATFSeparateSwarm;
	private global::Behave.Runtime.ResetForward ARFSeparateSwarm;
	private global::Behave.Runtime.TickForward AIFSetAlert;
	private global::Behave.Runtime.TickForward ATFSetAlert;
	private global::Behave.Runtime.ResetForward ARFSetAlert;
	private global::Behave.Runtime.TickForward AIFSetTargetAsPlayer;
	private global::Behave.Runtime.TickForward ATFSetTargetAsPlayer;
	private global::Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
	private global::Behave.Runtime.TickForward AIFSetTargetAsRandomPathnode;
	private global::Behave.Runtime.TickForward ATFSetTargetAsRandomPathnode;
	private global::Behave.Runtime.ResetForward ARFSetTargetAsRandomPathnode;
	private global::Behave.Runtime.TickForward AIFSplode;
	private global::Behave.Runtime.TickForward ATFSplode;
	private global::Behave.Runtime.ResetForward ARFSplode;
	private global::Behave.Runtime.TickForward AIFStartBoosting;
	private global::Behave.Runtime.TickForward ATFStartBoosting;
	private global::Behave.Runtime.ResetForward ARFStartBoosting;
	private global::Behave.Runtime.TickForward AIFStartShooting;
	private global::Behave.Runtime.TickForward ATFStartShooting;
	private global::Behave.Runtime.ResetForward ARFStartShooting;
	private global::Behave.Runtime.TickForward AIFStopBoosting;
	private global::Behave.Runtime.TickForward ATFStopBoosting;
	private global::Behave.Runtime.ResetForward ARFStopBoosting;
	private global::Behave.Runtime.TickForward AIFStopRotating;
	private global::Behave.Runtime.TickForward ATFStopRotating;
	private global::Behave.Runtime.ResetForward ARFStopRotating;
	private global::Behave.Runtime.TickForward AIFStopShooting;
	private global::Behave.Runtime.TickForward ATFStopShooting;
	private global::Behave.Runtime.ResetForward ARFStopShooting;
	private global::Behave.Runtime.TickForward AIFStopThrusting;
	private global::Behave.Runtime.TickForward ATFStopThrusting;
	private global::Behave.Runtime.ResetForward ARFStopThrusting;
	private global::Behave.Runtime.TickForward AIFSuccess;
	private global::Behave.Runtime.TickForward ATFSuccess;
	private global::Behave.Runtime.ResetForward ARFSuccess;
	private global::Behave.Runtime.TickForward AIFTargetDistanceGreaterThan;
	private global::Behave.Runtime.TickForward ATFTargetDistanceGreaterThan;
	private global::Behave.Runtime.ResetForward ARFTargetDistanceGreaterThan;
	private global::Behave.Runtime.TickForward AIFTargetInAngle;
	private global::Behave.Runtime.TickForward ATFTargetInAngle;
	private global::Behave.Runtime.ResetForward ARFTargetInAngle;
	private global::Behave.Runtime.TickForward AIFTargetVisible;
	private global::Behave.Runtime.TickForward ATFTargetVisible;
	private global::Behave.Runtime.ResetForward ARFTargetVisible;
	private global::Behave.Runtime.TickForward AIFThrustAwayFromTarget;
	private global::Behave.Runtime.TickForward ATFThrustAwayFromTarget;
	private global::Behave.Runtime.ResetForward ARFThrustAwayFromTarget;
	private global::Behave.Runtime.TickForward AIFThrustToTarget;
	private global::Behave.Runtime.TickForward ATFThrustToTarget;
	private global::Behave.Runtime.ResetForward ARFThrustToTarget;
	private global::Behave.Runtime.TickForward AIFToggleShields;
	private global::Behave.Runtime.TickForward ATFToggleShields;
	private global::Behave.Runtime.ResetForward ARFToggleShields;
	private global::Behave.Runtime.TickForward AIFToggleSounds;
	private global::Behave.Runtime.TickForward ATFToggleSounds;
	private global::Behave.Runtime.ResetForward ARFToggleSounds;
	private global::Behave.Runtime.TickForward AIFWait;
	private global::Behave.Runtime.TickForward ATFWait;
	private global::Behave.Runtime.ResetForward ARFWait;
	/// <summary>
	/// The last of the 57 triples; its ID, 187, is the largest entry in sa, and the idle ID that
	/// TickAgent and ResetAgent write back into ActiveID is one above it.
	/// </summary>
	private global::Behave.Runtime.TickForward AIFWeaponTargetInAngle;
	private global::Behave.Runtime.TickForward ATFWeaponTargetInAngle;
	private global::Behave.Runtime.ResetForward ARFWeaponTargetInAngle;

	/// <summary>
	/// rstN records that node N has been ticked since its last reset. Every TickN sets it before
	/// doing anything else, and ResetN returns at once while it is false, so resetting a parent
	/// never calls into a child that was not entered.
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
	/// <summary>
	/// Child position of sequence node 10, from 0 to 2. It survives between Tick calls so a Running
	/// child is resumed, and it goes back to 0 only through Reset10.
	/// </summary>
	private int idx10;
	private bool rst10;
	private bool rst11;
	private bool rst12;
	private bool rst13;
	private bool rst14;
	private bool rst15;
	/// <summary>
	/// Child position of sequence node 16, from 0 to 4, kept between ticks like idx10.
	/// </summary>
	private int idx16;
	private bool rst16;
	/// <summary>
	/// Child position of selector node 17, 0 or 1; unlike the sequence indexes it advances on
	/// Failure.
	/// </summary>
	private int idx17;
	private bool rst17;
	/// <summary>
	/// Child position of sequence node 18, 0 or 1.
	/// </summary>
	private int idx18;
	private bool rst18;
	private bool rst19;
	private bool rst20;
	private bool rst21;
	/// <summary>
	/// Child position of sequence node 22, from 0 to 2.
	/// </summary>
	private int idx22;
	private bool rst22;
	/// <summary>
	/// Child position of selector node 23, 0 or 1.
	/// </summary>
	private int idx23;
	private bool rst23;
	private bool rst24;
	/// <summary>
	/// Child position of sequence node 25, from 0 to 4.
	/// </summary>
	private int idx25;
	private bool rst25;
	/// <summary>
	/// Child position of selector node 26, from 0 to 2.
	/// </summary>
	private int idx26;
	private bool rst26;
	/// <summary>
	/// Child position of the root sequence, 0 for node 0 and 1 for selector 26.
	/// </summary>
	private int idx27;
	private bool rst27;

	/// <summary>
	/// Subtree instances are created once per tree object and kept for its whole life, so each one
	/// holds its own running state between ticks. SetActiveComponent points ActiveReferenceTree at
	/// whichever one is being entered.
	/// </summary>
	private BTSL0BehaveLibraryT68 ref0 = new BTSL0BehaveLibraryT68();
	private BTSL0BehaveLibraryT37 ref1 = new BTSL0BehaveLibraryT37();
	private BTSL0BehaveLibraryT57 ref2 = new BTSL0BehaveLibraryT57();
	private BTSL0BehaveLibraryT63 ref3 = new BTSL0BehaveLibraryT63();
	private BTSL0BehaveLibraryT55 ref4 = new BTSL0BehaveLibraryT55();
	/// <summary>
	/// initN is true when leaf node N should start fresh, which makes TickAgent run the action's
	/// init delegate. It turns false while the action reports Running and back to true when the
	/// action finishes or the node is reset.
	/// </summary>
	private bool init5 = true;
	private bool init6 = true;
	private bool init7 = true;
	private bool init8 = true;
	/// <summary>
	/// ref9 is the last step of sequence 10 and receives no parameters from this tree.
	/// </summary>
	private BTSL0BehaveLibraryT72 ref9 = new BTSL0BehaveLibraryT72();
	private bool init11 = true;
	private bool init12 = true;
	private bool init13 = true;
	private bool init14 = true;
	/// <summary>
	/// ref15 is the last step of sequence 16, reached only after its four leaf steps succeed.
	/// </summary>
	private BTSL0BehaveLibraryT40 ref15 = new BTSL0BehaveLibraryT40();
	private bool init19 = true;
	private bool init20 = true;
	/// <summary>
	/// ref21 is the last step of sequence 22 and gets its c1p0 parameter set before each tick.
	/// </summary>
	private BTSL0BehaveLibraryT60 ref21 = new BTSL0BehaveLibraryT60();
	/// <summary>
	/// ref24 is the last step of sequence 25.
	/// </summary>
	private BTSL0BehaveLibraryT35 ref24 = new BTSL0BehaveLibraryT35();

	/// <summary>
	/// Default Constructor, calls static initializer
	/// </summary>
	internal BTSL0BehaveLibraryT15() : base()
	{
		// The parameterless constructor sets none of the context or ID fields that the source
		// constructor fills, so they keep whatever defaults the base Tree gives them until Reset
		// assigns them.
		global::Behave.Runtime.Core.Init();
	}
	
	/// <summary>
	/// Source Constructor
	/// </summary>	
	/// <param name="agent">Agent of this tree</param>	
	/// <param name="collection">Collection entry</param>	
	/// <param name="reflectAgent">Reflect agent</param>
	internal BTSL0BehaveLibraryT15(global::Behave.Runtime.IAgent agent, global::Behave.Runtime.ICollection collection, bool reflectAgent) : base()
	{
		global::Behave.Runtime.Core.Init();
		// Every field below is assigned before Init(agent) and ReflectForwards run, so both are
		// called on a tree already in its idle state.
		ActiveCollection = collection;
		// 85 is also the context value Reset restores. Node 8 is the only node in this class that
		// sets a context, and it sets the sender's to 83.
		ActiveContext = 85;
		// 188 is the same idle ID that TickAgent and ResetAgent put back into ActiveID after each
		// dispatch, and the LastTicked value Reset restores.
		LastTickedAction = LastTicked = ActiveID = 188;
		// Reset restores this same value, so a new tree and a reset tree report the same last
		// decorator.
		LastTickedDecorator = 189;
		// -1 matches no node number and no case in SetActiveComponent, so no node counts as active
		// until the first Tick.
		ActiveComponent = -1;
		// TickActive must start false, otherwise the first Reset would only set ResetRequest and
		// return without resetting anything.
		TickInit = TickActive = false;
		Init(agent);
		// The agent itself is the target searched for forwards; the two-argument constructor
		// always passes true, so only callers of this overload can skip the search.
		if(reflectAgent) ReflectForwards(agent);
		
	}
	
	/// <summary>
	/// Source Constructor: always reflects the agent's forwards
	/// </summary>	
	/// <param name="agent">Agent of this tree</param>	
	/// <param name="collection">Collection entry</param>
	internal BTSL0BehaveLibraryT15(global::Behave.Runtime.IAgent agent, global::Behave.Runtime.ICollection collection) : this(agent, collection, true)
	{ }
	
	/// <summary>
	/// The 57 action IDs that TickAgent, ResetAgent and the three SetForward methods accept, in the
	/// same ascending order as their switches. Being static, the array is shared by every instance,
	/// and SupportedActions hands out this one array.
	/// </summary>
	private static int[] sa = new int[] {  88, 89, 90, 93, 94, 96, 97, 99, 103, 105, 106, 107, 110, 116, 117, 118, 119, 122, 123, 124, 125, 128, 129, 130, 131, 133, 134, 135, 136, 140, 141, 142, 143, 146, 147, 152, 154, 155, 156, 158, 164, 165, 167, 168, 170, 171, 172, 173, 176, 177, 179, 180, 182, 183, 184, 185, 187 };
	
	/// <summary>
	/// Gets the EntryAction type for the tree, see action definition for more information
	/// </summary>	
	public override System.Type LibraryActions { get { return typeof(global::BLSL0BehaveLibrary.ActionType); } }
	/// <summary>
	/// Gets an array of all actions that are active in the tree
	/// </summary>	
	public override int[] SupportedActions { get { return sa; } }
	/// <summary>
	/// Gets the underlying libraries tick frequency
	/// </summary>	
	public override float Frequency { get { return 20; } }
	/// <summary>
	/// Gets the tree's name
	/// </summary>	
	public override string Name { get { return "SL0/0Mobs/015SwarmLeaderMob"; } }
	
	/// <summary>
	/// ToString returns tree name
	/// </summary>
	public override string ToString() { return Name; }
	
	/// <summary>
	/// Provides the number of bytes to ignore in reflection based tick forward assignment
	/// </summary>	
	public override int DataSize { get { return 2233; } }
	
	/// <summary>
	/// Sets the activeComponent for the tree and the matching reference tree,
	///	making trees of any size run in constant time
	/// </summary>	
	private void SetActiveComponent(int id)
	{
		// ActiveComponent takes every id, leaves and composites included, so after a tick it holds
		// the last node entered, which in nested calls is the deepest one reached.
		ActiveComponent = id;
		// Only the nine nodes that wrap a subtree map to a reference tree; every other id sets
		// ActiveReferenceTree to null so no previously entered subtree stays active.
		switch(id)
		{
			case 0: ActiveReferenceTree = ref0; break;
			case 1: ActiveReferenceTree = ref1; break;
			case 2: ActiveReferenceTree = ref2; break;
			case 3: ActiveReferenceTree = ref3; break;
			case 4: ActiveReferenceTree = ref4; break;
			case 9: ActiveReferenceTree = ref9; break;
			case 21: ActiveReferenceTree = ref21; break;
			case 24: ActiveReferenceTree = ref24; break;
			case 15: ActiveReferenceTree = ref15; break;
			default: ActiveReferenceTree = null; break;
		}
	}
	
	/// <summary>
	/// Entry point for one update: stores the agent and data on this tree for the length of the
	/// call, ticks the root sequence (node 27), then clears them again. The result is what the root
	/// reports: Running while any node below still runs, otherwise Success or Failure.
	/// </summary>
	public override global::Behave.Runtime.BehaveResult Tick(global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data)
	{
		// While TickActive is true, any Reset call that reaches this tree is deferred instead of
		// running in the middle of the traversal.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// Set from the runtime clock before the root runs, so it already holds this call's time
		// while the nodes tick.
		LastTickTime = global::Behave.Runtime.Resources.Time;
		// The caller's sender, not this, is passed down; leaf nodes call sender.TickAgent and
		// subtrees read sender.ActiveAgent and sender.ActiveData, so actions are dispatched
		// through the sender tree.
		global::Behave.Runtime.BehaveResult response = Tick27(sender);
		// Agent and data are cleared and TickActive dropped before the deferred reset check, so
		// that Reset no longer defers and sets agent and data again itself.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		
		//Reset if this tree was reset from an EntryFunction.
		if (ResetRequest) Reset(agent, sender, data);
		
		return response;
	}
	
	/// <summary>
	/// Clears all progress by resetting the root, which cascades down through every node ticked
	/// since its last reset; nodes whose rst flag is false are skipped.
	/// </summary>
	public override void Reset(global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data)
	{
		//Store the reset request if we're in the middle of a tick.
		if (TickActive)
		{
			// Deferred: Tick sees ResetRequest after the traversal and calls Reset again once
			// TickActive is false, so the reset runs exactly once after the tick.
			ResetRequest = true;
			return;
		}
		// Cleared here so that the deferred reset runs once and a later Tick does not trigger it
		// again.
		ResetRequest = false;
		
		ActiveAgent = agent;
		ActiveData = data;

		// The child resets read sender.ActiveAgent and sender.ActiveData, not the fields set just
		// above, so both matter only when sender is this tree.
		Reset27(sender);
		
		ActiveData = null;
		ActiveAgent = null;

		// Restores the same idle values the source constructor sets, so a reset tree reports the
		// same last-ticked and context state as a newly built one.
		LastTickedAction = LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}
	
	/// <summary>
	/// Dispatches one action by ID. It sets ActiveID, TickInit and the two parameters so the
	/// forward or agent can read them, runs the init delegate when init is true, then the tick
	/// delegate or the agent's Tick. Example: id 147 with init true, an AIFRollHull returning
	/// Success and no ATFRollHull returns whatever sender.ActiveAgent.Tick(sender) returns.
	/// </summary>
	public override global::Behave.Runtime.BehaveResult TickAgent(int id, bool init, global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		// Success is the starting value so that an action with no init delegate passes the init
		// step and goes on to its tick.
		global::Behave.Runtime.BehaveResult response = global::Behave.Runtime.BehaveResult.Success;
		// ActiveID and both parameters stay set for the whole dispatch and are put back to idle
		// values after the switch, whatever the outcome.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
			case 88:
			// Only a Failure from the init delegate stops the action before its tick; Success and
			// Running both fall through, and the tick step's result then replaces the init result.
			if(init)
			{
				if (AIFAlertFriends != null) response = AIFAlertFriends(sender);
				// Breaking here returns Failure without ticking the action; the calling leaf then
				// treats it as finished, re-arms its init flag and resets the action.
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			// With no tick delegate the sender's agent is ticked; it receives no ID itself, so
			// this tree's ActiveID and parameters, set above, are what identify the action.
			if (ATFAlertFriends != null) response = ATFAlertFriends(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			// Every remaining case repeats the same init-then-tick pattern with its own three
			// delegates; only the ID and the delegate fields differ.
			case 89:
			if(init)
			{
				if (AIFAnimateDead != null) response = AIFAnimateDead(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFAnimateDead != null) response = ATFAnimateDead(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 90:
			if(init)
			{
				if (AIFCanSeePlayer != null) response = AIFCanSeePlayer(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFCanSeePlayer != null) response = ATFCanSeePlayer(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 93:
			if(init)
			{
				if (AIFCleanUpDead != null) response = AIFCleanUpDead(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFCleanUpDead != null) response = ATFCleanUpDead(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 94:
			if(init)
			{
				if (AIFClearBlackboard != null) response = AIFClearBlackboard(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFClearBlackboard != null) response = ATFClearBlackboard(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 96:
			if(init)
			{
				if (AIFClearPath != null) response = AIFClearPath(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFClearPath != null) response = ATFClearPath(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 97:
			if(init)
			{
				if (AIFCohereSwarm != null) response = AIFCohereSwarm(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFCohereSwarm != null) response = ATFCohereSwarm(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 99:
			if(init)
			{
				if (AIFDeadManualMobs != null) response = AIFDeadManualMobs(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFDeadManualMobs != null) response = ATFDeadManualMobs(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 103:
			if(init)
			{
				if (AIFDropMobInRadius != null) response = AIFDropMobInRadius(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFDropMobInRadius != null) response = ATFDropMobInRadius(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 105:
			if(init)
			{
				if (AIFEnginePause != null) response = AIFEnginePause(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFEnginePause != null) response = ATFEnginePause(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 106:
			if(init)
			{
				if (AIFFailure != null) response = AIFFailure(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFFailure != null) response = ATFFailure(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 107:
			if(init)
			{
				if (AIFFieldFloatLessThan != null) response = AIFFieldFloatLessThan(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFFieldFloatLessThan != null) response = ATFFieldFloatLessThan(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 110:
			if(init)
			{
				if (AIFGatherSwarm != null) response = AIFGatherSwarm(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFGatherSwarm != null) response = ATFGatherSwarm(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 116:
			if(init)
			{
				if (AIFHasField != null) response = AIFHasField(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFHasField != null) response = ATFHasField(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 117:
			if(init)
			{
				if (AIFHasPath != null) response = AIFHasPath(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFHasPath != null) response = ATFHasPath(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 118:
			if(init)
			{
				if (AIFIncreaseFieldFloatBy != null) response = AIFIncreaseFieldFloatBy(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFIncreaseFieldFloatBy != null) response = ATFIncreaseFieldFloatBy(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 119:
			if(init)
			{
				if (AIFIntervalSwitch != null) response = AIFIntervalSwitch(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFIntervalSwitch != null) response = ATFIntervalSwitch(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 122:
			if(init)
			{
				if (AIFIsDead != null) response = AIFIsDead(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFIsDead != null) response = ATFIsDead(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 123:
			if(init)
			{
				if (AIFIsFieldBool != null) response = AIFIsFieldBool(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFIsFieldBool != null) response = ATFIsFieldBool(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 124:
			if(init)
			{
				if (AIFIsPermBool != null) response = AIFIsPermBool(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFIsPermBool != null) response = ATFIsPermBool(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 125:
			if(init)
			{
				if (AIFIsPlayerFiring != null) response = AIFIsPlayerFiring(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFIsPlayerFiring != null) response = ATFIsPlayerFiring(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 128:
			if(init)
			{
				if (AIFNextPathTarget != null) response = AIFNextPathTarget(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFNextPathTarget != null) response = ATFNextPathTarget(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 129:
			if(init)
			{
				if (AIFPathCompleted != null) response = AIFPathCompleted(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFPathCompleted != null) response = ATFPathCompleted(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 130:
			if(init)
			{
				if (AIFPathToTarget != null) response = AIFPathToTarget(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFPathToTarget != null) response = ATFPathToTarget(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 131:
			if(init)
			{
				if (AIFPersistShake != null) response = AIFPersistShake(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFPersistShake != null) response = ATFPersistShake(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 133:
			if(init)
			{
				if (AIFPlayMobSound != null) response = AIFPlayMobSound(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFPlayMobSound != null) response = ATFPlayMobSound(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 134:
			if(init)
			{
				if (AIFPollMobHit != null) response = AIFPollMobHit(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFPollMobHit != null) response = ATFPollMobHit(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 135:
			if(init)
			{
				if (AIFPollPlayer != null) response = AIFPollPlayer(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFPollPlayer != null) response = ATFPollPlayer(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 136:
			if(init)
			{
				if (AIFPollPlayerCone != null) response = AIFPollPlayerCone(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFPollPlayerCone != null) response = ATFPollPlayerCone(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 140:
			if(init)
			{
				if (AIFPutFieldBool != null) response = AIFPutFieldBool(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFPutFieldBool != null) response = ATFPutFieldBool(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 141:
			if(init)
			{
				if (AIFPutFieldFloat != null) response = AIFPutFieldFloat(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFPutFieldFloat != null) response = ATFPutFieldFloat(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 142:
			if(init)
			{
				if (AIFPutPermBool != null) response = AIFPutPermBool(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFPutPermBool != null) response = ATFPutPermBool(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 143:
			if(init)
			{
				if (AIFRandomWait != null) response = AIFRandomWait(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFRandomWait != null) response = ATFRandomWait(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 146:
			if(init)
			{
				if (AIFRemoveField != null) response = AIFRemoveField(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFRemoveField != null) response = ATFRemoveField(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 147:
			if(init)
			{
				if (AIFRollHull != null) response = AIFRollHull(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFRollHull != null) response = ATFRollHull(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 152:
			if(init)
			{
				if (AIFRotateToTarget != null) response = AIFRotateToTarget(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFRotateToTarget != null) response = ATFRotateToTarget(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 154:
			if(init)
			{
				if (AIFSeparateSwarm != null) response = AIFSeparateSwarm(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFSeparateSwarm != null) response = ATFSeparateSwarm(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 155:
			if(init)
			{
				if (AIFSetAlert != null) response = AIFSetAlert(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFSetAlert != null) response = ATFSetAlert(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 156:
			if(init)
			{
				if (AIFSetTargetAsPlayer != null) response = AIFSetTargetAsPlayer(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFSetTargetAsPlayer != null) response = ATFSetTargetAsPlayer(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 158:
			if(init)
			{
				if (AIFSetTargetAsRandomPathnode != null) response = AIFSetTargetAsRandomPathnode(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFSetTargetAsRandomPathnode != null) response = ATFSetTargetAsRandomPathnode(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 164:
			if(init)
			{
				if (AIFSplode != null) response = AIFSplode(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFSplode != null) response = ATFSplode(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 165:
			if(init)
			{
				if (AIFStartBoosting != null) response = AIFStartBoosting(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFStartBoosting != null) response = ATFStartBoosting(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 167:
			if(init)
			{
				if (AIFStartShooting != null) response = AIFStartShooting(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFStartShooting != null) response = ATFStartShooting(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 168:
			if(init)
			{
				if (AIFStopBoosting != null) response = AIFStopBoosting(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFStopBoosting != null) response = ATFStopBoosting(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 170:
			if(init)
			{
				if (AIFStopRotating != null) response = AIFStopRotating(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFStopRotating != null) response = ATFStopRotating(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 171:
			if(init)
			{
				if (AIFStopShooting != null) response = AIFStopShooting(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFStopShooting != null) response = ATFStopShooting(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 172:
			if(init)
			{
				if (AIFStopThrusting != null) response = AIFStopThrusting(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFStopThrusting != null) response = ATFStopThrusting(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 173:
			if(init)
			{
				if (AIFSuccess != null) response = AIFSuccess(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFSuccess != null) response = ATFSuccess(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 176:
			if(init)
			{
				if (AIFTargetDistanceGreaterThan != null) response = AIFTargetDistanceGreaterThan(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFTargetDistanceGreaterThan != null) response = ATFTargetDistanceGreaterThan(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 177:
			if(init)
			{
				if (AIFTargetInAngle != null) response = AIFTargetInAngle(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFTargetInAngle != null) response = ATFTargetInAngle(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 179:
			if(init)
			{
				if (AIFTargetVisible != null) response = AIFTargetVisible(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFTargetVisible != null) response = ATFTargetVisible(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 180:
			if(init)
			{
				if (AIFThrustAwayFromTarget != null) response = AIFThrustAwayFromTarget(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFThrustAwayFromTarget != null) response = ATFThrustAwayFromTarget(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 182:
			if(init)
			{
				if (AIFThrustToTarget != null) response = AIFThrustToTarget(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFThrustToTarget != null) response = ATFThrustToTarget(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 183:
			if(init)
			{
				if (AIFToggleShields != null) response = AIFToggleShields(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFToggleShields != null) response = ATFToggleShields(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 184:
			if(init)
			{
				if (AIFToggleSounds != null) response = AIFToggleSounds(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFToggleSounds != null) response = ATFToggleSounds(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 185:
			if(init)
			{
				if (AIFWait != null) response = AIFWait(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFWait != null) response = ATFWait(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			case 187:
			if(init)
			{
				if (AIFWeaponTargetInAngle != null) response = AIFWeaponTargetInAngle(sender);
				if(response == global::Behave.Runtime.BehaveResult.Failure) break;
			}
			if (ATFWeaponTargetInAngle != null) response = ATFWeaponTargetInAngle(sender); else response = sender.ActiveAgent.Tick(sender);
			break;
			default:
				 // An ID outside sa is logged and fails, without calling any delegate or the
				 // agent.
				 global::Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				response = global::Behave.Runtime.BehaveResult.Failure;
				break;
		}
		// 188 is the idle ID also set by the constructor and Reset; string.Empty and 0 are the
		// idle parameter values the leaves pass to actions that take none.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
		return response;
	}
	/// <summary>
	/// Resets one action by ID with the same parameters its node ticked it with: the ARF delegate
	/// if set, otherwise the agent's Reset. Unlike TickAgent there is no default case, so an
	/// unknown ID calls nothing but still sets and then clears ActiveID and the parameters.
	/// </summary>
	public override void ResetAgent(int id, global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
			// ResetAgent takes no init flag; the leaf's initN flag is re-armed by the ResetN
			// method that calls here.
			case 88:
			if (ARFAlertFriends != null) ARFAlertFriends(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 89:
			if (ARFAnimateDead != null) ARFAnimateDead(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 90:
			if (ARFCanSeePlayer != null) ARFCanSeePlayer(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 93:
			if (ARFCleanUpDead != null) ARFCleanUpDead(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 94:
			if (ARFClearBlackboard != null) ARFClearBlackboard(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 96:
			if (ARFClearPath != null) ARFClearPath(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 97:
			if (ARFCohereSwarm != null) ARFCohereSwarm(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 99:
			if (ARFDeadManualMobs != null) ARFDeadManualMobs(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 103:
			if (ARFDropMobInRadius != null) ARFDropMobInRadius(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 105:
			if (ARFEnginePause != null) ARFEnginePause(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 106:
			if (ARFFailure != null) ARFFailure(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 107:
			if (ARFFieldFloatLessThan != null) ARFFieldFloatLessThan(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 110:
			if (ARFGatherSwarm != null) ARFGatherSwarm(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 116:
			if (ARFHasField != null) ARFHasField(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 117:
			if (ARFHasPath != null) ARFHasPath(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 118:
			if (ARFIncreaseFieldFloatBy != null) ARFIncreaseFieldFloatBy(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 119:
			if (ARFIntervalSwitch != null) ARFIntervalSwitch(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 122:
			if (ARFIsDead != null) ARFIsDead(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 123:
			if (ARFIsFieldBool != null) ARFIsFieldBool(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 124:
			if (ARFIsPermBool != null) ARFIsPermBool(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 125:
			if (ARFIsPlayerFiring != null) ARFIsPlayerFiring(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 128:
			if (ARFNextPathTarget != null) ARFNextPathTarget(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 129:
			if (ARFPathCompleted != null) ARFPathCompleted(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 130:
			if (ARFPathToTarget != null) ARFPathToTarget(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 131:
			if (ARFPersistShake != null) ARFPersistShake(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 133:
			if (ARFPlayMobSound != null) ARFPlayMobSound(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 134:
			if (ARFPollMobHit != null) ARFPollMobHit(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 135:
			if (ARFPollPlayer != null) ARFPollPlayer(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 136:
			if (ARFPollPlayerCone != null) ARFPollPlayerCone(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 140:
			if (ARFPutFieldBool != null) ARFPutFieldBool(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 141:
			if (ARFPutFieldFloat != null) ARFPutFieldFloat(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 142:
			if (ARFPutPermBool != null) ARFPutPermBool(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 143:
			if (ARFRandomWait != null) ARFRandomWait(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 146:
			if (ARFRemoveField != null) ARFRemoveField(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 147:
			if (ARFRollHull != null) ARFRollHull(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 152:
			if (ARFRotateToTarget != null) ARFRotateToTarget(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 154:
			if (ARFSeparateSwarm != null) ARFSeparateSwarm(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 155:
			if (ARFSetAlert != null) ARFSetAlert(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 156:
			if (ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 158:
			if (ARFSetTargetAsRandomPathnode != null) ARFSetTargetAsRandomPathnode(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 164:
			if (ARFSplode != null) ARFSplode(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 165:
			if (ARFStartBoosting != null) ARFStartBoosting(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 167:
			if (ARFStartShooting != null) ARFStartShooting(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 168:
			if (ARFStopBoosting != null) ARFStopBoosting(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 170:
			if (ARFStopRotating != null) ARFStopRotating(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 171:
			if (ARFStopShooting != null) ARFStopShooting(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 172:
			if (ARFStopThrusting != null) ARFStopThrusting(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 173:
			if (ARFSuccess != null) ARFSuccess(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 176:
			if (ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 177:
			if (ARFTargetInAngle != null) ARFTargetInAngle(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 179:
			if (ARFTargetVisible != null) ARFTargetVisible(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 180:
			if (ARFThrustAwayFromTarget != null) ARFThrustAwayFromTarget(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 182:
			if (ARFThrustToTarget != null) ARFThrustToTarget(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 183:
			if (ARFToggleShields != null) ARFToggleShields(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 184:
			if (ARFToggleSounds != null) ARFToggleSounds(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 185:
			if (ARFWait != null) ARFWait(sender); else sender.ActiveAgent.Reset(sender);
			break;
			case 187:
			if (ARFWeaponTargetInAngle != null) ARFWeaponTargetInAngle(sender); else sender.ActiveAgent.Reset(sender);
			break;
		}
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
	}
	
	/// <summary>
	/// Stores an init delegate for an action ID. It returns true for any of the 57 IDs in sa,
	/// including when forward is null, which empties the slot, and false for any other ID, leaving
	/// every slot unchanged.
	/// </summary>
	public override bool SetInitForward(int id, global::Behave.Runtime.TickForward forward)
	{
		switch(id)
		{
			case 88: AIFAlertFriends = forward; break;
			case 89: AIFAnimateDead = forward; break;
			case 90: AIFCanSeePlayer = forward; break;
			case 93: AIFCleanUpDead = forward; break;
			case 94: AIFClearBlackboard = forward; break;
			case 96: AIFClearPath = forward; break;
			case 97: AIFCohereSwarm = forward; break;
			case 99: AIFDeadManualMobs = forward; break;
			case 103: AIFDropMobInRadius = forward; break;
			case 105: AIFEnginePause = forward; break;
			case 106: AIFFailure = forward; break;
			case 107: AIFFieldFloatLessThan = forward; break;
			case 110: AIFGatherSwarm = forward; break;
			case 116: AIFHasField = forward; break;
			case 117: AIFHasPath = forward; break;
			case 118: AIFIncreaseFieldFloatBy = forward; break;
			case 119: AIFIntervalSwitch = forward; break;
			case 122: AIFIsDead = forward; break;
			case 123: AIFIsFieldBool = forward; break;
			case 124: AIFIsPermBool = forward; break;
			case 125: AIFIsPlayerFiring = forward; break;
			case 128: AIFNextPathTarget = forward; break;
			case 129: AIFPathCompleted = forward; break;
			case 130: AIFPathToTarget = forward; break;
			case 131: AIFPersistShake = forward; break;
			case 133: AIFPlayMobSound = forward; break;
			case 134: AIFPollMobHit = forward; break;
			case 135: AIFPollPlayer = forward; break;
			case 136: AIFPollPlayerCone = forward; break;
			case 140: AIFPutFieldBool = forward; break;
			case 141: AIFPutFieldFloat = forward; break;
			case 142: AIFPutPermBool = forward; break;
			case 143: AIFRandomWait = forward; break;
			case 146: AIFRemoveField = forward; break;
			case 147: AIFRollHull = forward; break;
			case 152: AIFRotateToTarget = forward; break;
			case 154: AIFSeparateSwarm = forward; break;
			case 155: AIFSetAlert = forward; break;
			case 156: AIFSetTargetAsPlayer = forward; break;
			case 158: AIFSetTargetAsRandomPathnode = forward; break;
			case 164: AIFSplode = forward; break;
			case 165: AIFStartBoosting = forward; break;
			case 167: AIFStartShooting = forward; break;
			case 168: AIFStopBoosting = forward; break;
			case 170: AIFStopRotating = forward; break;
			case 171: AIFStopShooting = forward; break;
			case 172: AIFStopThrusting = forward; break;
			case 173: AIFSuccess = forward; break;
			case 176: AIFTargetDistanceGreaterThan = forward; break;
			case 177: AIFTargetInAngle = forward; break;
			case 179: AIFTargetVisible = forward; break;
			case 180: AIFThrustAwayFromTarget = forward; break;
			case 182: AIFThrustToTarget = forward; break;
			case 183: AIFToggleShields = forward; break;
			case 184: AIFToggleSounds = forward; break;
			case 185: AIFWait = forward; break;
			case 187: AIFWeaponTargetInAngle = forward; break;
			default: return false;
		}
		return true;
	}
	
	/// <summary>
	/// Same ID mapping and return rule as SetInitForward, for the per-tick delegates that TickAgent
	/// prefers over the agent's Tick.
	/// </summary>
	public override bool SetTickForward(int id, global::Behave.Runtime.TickForward forward)
	{
		switch(id)
		{
			case 88: ATFAlertFriends = forward; break;
			case 89: ATFAnimateDead = forward; break;
			case 90: ATFCanSeePlayer = forward; break;
			case 93: ATFCleanUpDead = forward; break;
			case 94: ATFClearBlackboard = forward; break;
			case 96: ATFClearPath = forward; break;
			case 97: ATFCohereSwarm = forward; break;
			case 99: ATFDeadManualMobs = forward; break;
			case 103: ATFDropMobInRadius = forward; break;
			case 105: ATFEnginePause = forward; break;
			case 106: ATFFailure = forward; break;
			case 107: ATFFieldFloatLessThan = forward; break;
			case 110: ATFGatherSwarm = forward; break;
			case 116: ATFHasField = forward; break;
			case 117: ATFHasPath = forward; break;
			case 118: ATFIncreaseFieldFloatBy = forward; break;
			case 119: ATFIntervalSwitch = forward; break;
			case 122: ATFIsDead = forward; break;
			case 123: ATFIsFieldBool = forward; break;
			case 124: ATFIsPermBool = forward; break;
			case 125: ATFIsPlayerFiring = forward; break;
			case 128: ATFNextPathTarget = forward; break;
			case 129: ATFPathCompleted = forward; break;
			case 130: ATFPathToTarget = forward; break;
			case 131: ATFPersistShake = forward; break;
			case 133: ATFPlayMobSound = forward; break;
			case 134: ATFPollMobHit = forward; break;
			case 135: ATFPollPlayer = forward; break;
			case 136: ATFPollPlayerCone = forward; break;
			case 140: ATFPutFieldBool = forward; break;
			case 141: ATFPutFieldFloat = forward; break;
			case 142: ATFPutPermBool = forward; break;
			case 143: ATFRandomWait = forward; break;
			case 146: ATFRemoveField = forward; break;
			case 147: ATFRollHull = forward; break;
			case 152: ATFRotateToTarget = forward; break;
			case 154: ATFSeparateSwarm = forward; break;
			case 155: ATFSetAlert = forward; break;
			case 156: ATFSetTargetAsPlayer = forward; break;
			case 158: ATFSetTargetAsRandomPathnode = forward; break;
			case 164: ATFSplode = forward; break;
			case 165: ATFStartBoosting = forward; break;
			case 167: ATFStartShooting = forward; break;
			case 168: ATFStopBoosting = forward; break;
			case 170: ATFStopRotating = forward; break;
			case 171: ATFStopShooting = forward; break;
			case 172: ATFStopThrusting = forward; break;
			case 173: ATFSuccess = forward; break;
			case 176: ATFTargetDistanceGreaterThan = forward; break;
			case 177: ATFTargetInAngle = forward; break;
			case 179: ATFTargetVisible = forward; break;
			case 180: ATFThrustAwayFromTarget = forward; break;
			case 182: ATFThrustToTarget = forward; break;
			case 183: ATFToggleShields = forward; break;
			case 184: ATFToggleSounds = forward; break;
			case 185: ATFWait = forward; break;
			case 187: ATFWeaponTargetInAngle = forward; break;
			default: return false;
		}
		return true;
	}
	
	/// <summary>
	/// Same ID mapping and return rule, for the reset delegates that ResetAgent prefers over the
	/// agent's Reset.
	/// </summary>
	public override bool SetResetForward(int id, global::Behave.Runtime.ResetForward forward)
	{
		switch(id)
		{
			case 88: ARFAlertFriends = forward; break;
			case 89: ARFAnimateDead = forward; break;
			case 90: ARFCanSeePlayer = forward; break;
			case 93: ARFCleanUpDead = forward; break;
			case 94: ARFClearBlackboard = forward; break;
			case 96: ARFClearPath = forward; break;
			case 97: ARFCohereSwarm = forward; break;
			case 99: ARFDeadManualMobs = forward; break;
			case 103: ARFDropMobInRadius = forward; break;
			case 105: ARFEnginePause = forward; break;
			case 106: ARFFailure = forward; break;
			case 107: ARFFieldFloatLessThan = forward; break;
			case 110: ARFGatherSwarm = forward; break;
			case 116: ARFHasField = forward; break;
			case 117: ARFHasPath = forward; break;
			case 118: ARFIncreaseFieldFloatBy = forward; break;
			case 119: ARFIntervalSwitch = forward; break;
			case 122: ARFIsDead = forward; break;
			case 123: ARFIsFieldBool = forward; break;
			case 124: ARFIsPermBool = forward; break;
			case 125: ARFIsPlayerFiring = forward; break;
			case 128: ARFNextPathTarget = forward; break;
			case 129: ARFPathCompleted = forward; break;
			case 130: ARFPathToTarget = forward; break;
			case 131: ARFPersistShake = forward; break;
			case 133: ARFPlayMobSound = forward; break;
			case 134: ARFPollMobHit = forward; break;
			case 135: ARFPollPlayer = forward; break;
			case 136: ARFPollPlayerCone = forward; break;
			case 140: ARFPutFieldBool = forward; break;
			case 141: ARFPutFieldFloat = forward; break;
			case 142: ARFPutPermBool = forward; break;
			case 143: ARFRandomWait = forward; break;
			case 146: ARFRemoveField = forward; break;
			case 147: ARFRollHull = forward; break;
			case 152: ARFRotateToTarget = forward; break;
			case 154: ARFSeparateSwarm = forward; break;
			case 155: ARFSetAlert = forward; break;
			case 156: ARFSetTargetAsPlayer = forward; break;
			case 158: ARFSetTargetAsRandomPathnode = forward; break;
			case 164: ARFSplode = forward; break;
			case 165: ARFStartBoosting = forward; break;
			case 167: ARFStartShooting = forward; break;
			case 168: ARFStopBoosting = forward; break;
			case 170: ARFStopRotating = forward; break;
			case 171: ARFStopShooting = forward; break;
			case 172: ARFStopThrusting = forward; break;
			case 173: ARFSuccess = forward; break;
			case 176: ARFTargetDistanceGreaterThan = forward; break;
			case 177: ARFTargetInAngle = forward; break;
			case 179: ARFTargetVisible = forward; break;
			case 180: ARFThrustAwayFromTarget = forward; break;
			case 182: ARFThrustToTarget = forward; break;
			case 183: ARFToggleShields = forward; break;
			case 184: ARFToggleSounds = forward; break;
			case 185: ARFWait = forward; break;
			case 187: ARFWeaponTargetInAngle = forward; break;
			default: return false;
		}
		return true;
	}
	/// <summary>
	/// Passes each of the 171 forward fields by reference, together with target, to
	/// Resources.ClearDelegate, so that helper can replace any slot; a slot left null makes
	/// TickAgent and ResetAgent fall back to the agent again.
	/// </summary>
	public override void ResetForwards(object target)
	{
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFAlertFriends, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFAlertFriends, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFAlertFriends, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFAnimateDead, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFAnimateDead, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFAnimateDead, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFCanSeePlayer, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFCanSeePlayer, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFCanSeePlayer, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFCleanUpDead, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFCleanUpDead, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFCleanUpDead, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFClearBlackboard, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFClearBlackboard, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFClearBlackboard, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFClearPath, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFClearPath, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFClearPath, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFCohereSwarm, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFCohereSwarm, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFCohereSwarm, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFDeadManualMobs, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFDeadManualMobs, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFDeadManualMobs, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFDropMobInRadius, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFDropMobInRadius, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFDropMobInRadius, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFEnginePause, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFEnginePause, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFEnginePause, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFFailure, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFFailure, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFFailure, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFFieldFloatLessThan, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFFieldFloatLessThan, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFFieldFloatLessThan, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFGatherSwarm, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFGatherSwarm, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFGatherSwarm, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFHasField, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFHasField, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFHasField, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFHasPath, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFHasPath, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFHasPath, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFIncreaseFieldFloatBy, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFIncreaseFieldFloatBy, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFIncreaseFieldFloatBy, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFIntervalSwitch, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFIntervalSwitch, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFIntervalSwitch, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFIsDead, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFIsDead, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFIsDead, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFIsFieldBool, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFIsFieldBool, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFIsFieldBool, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFIsPermBool, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFIsPermBool, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFIsPermBool, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFIsPlayerFiring, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFIsPlayerFiring, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFIsPlayerFiring, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFNextPathTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFNextPathTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFNextPathTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFPathCompleted, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFPathCompleted, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFPathCompleted, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFPathToTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFPathToTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFPathToTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFPersistShake, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFPersistShake, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFPersistShake, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFPlayMobSound, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFPlayMobSound, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFPlayMobSound, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFPollMobHit, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFPollMobHit, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFPollMobHit, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFPollPlayer, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFPollPlayer, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFPollPlayer, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFPollPlayerCone, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFPollPlayerCone, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFPollPlayerCone, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFPutFieldBool, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFPutFieldBool, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFPutFieldBool, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFPutFieldFloat, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFPutFieldFloat, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFPutFieldFloat, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFPutPermBool, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFPutPermBool, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFPutPermBool, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFRandomWait, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFRandomWait, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFRandomWait, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFRemoveField, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFRemoveField, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFRemoveField, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFRollHull, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFRollHull, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFRollHull, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFRotateToTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFRotateToTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFRotateToTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFSeparateSwarm, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFSeparateSwarm, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFSeparateSwarm, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFSetAlert, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFSetAlert, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFSetAlert, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFSetTargetAsPlayer, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFSetTargetAsPlayer, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFSetTargetAsPlayer, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFSetTargetAsRandomPathnode, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFSetTargetAsRandomPathnode, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFSetTargetAsRandomPathnode, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFSplode, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFSplode, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFSplode, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFStartBoosting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFStartBoosting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFStartBoosting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFStartShooting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFStartShooting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFStartShooting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFStopBoosting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFStopBoosting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFStopBoosting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFStopRotating, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFStopRotating, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFStopRotating, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFStopShooting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFStopShooting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFStopShooting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFStopThrusting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFStopThrusting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFStopThrusting, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFSuccess, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFSuccess, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFSuccess, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFTargetDistanceGreaterThan, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFTargetDistanceGreaterThan, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFTargetDistanceGreaterThan, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFTargetInAngle, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFTargetInAngle, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFTargetInAngle, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFTargetVisible, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFTargetVisible, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFTargetVisible, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFThrustAwayFromTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFThrustAwayFromTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFThrustAwayFromTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFThrustToTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFThrustToTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFThrustToTarget, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFToggleShields, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFToggleShields, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFToggleShields, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFToggleSounds, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFToggleSounds, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFToggleSounds, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFWait, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFWait, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFWait, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref AIFWeaponTargetInAngle, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.TickForward>(ref ATFWeaponTargetInAngle, target);
		global::Behave.Runtime.Resources.ClearDelegate<global::Behave.Runtime.ResetForward>(ref ARFWeaponTargetInAngle, target);

	}
	public override void ReflectForwards(object target)
	{
		// A null target leaves every forward slot as it is.
		if (target != null)
		{
			// Each call pairs one supported ID with one action name and leaves the lookup on
			// target to the base overload; the calls run in the same ascending ID order as sa.
			base.ReflectForwards(target, 88, "AlertFriendsAction");
			base.ReflectForwards(target, 89, "AnimateDeadAction");
			base.ReflectForwards(target, 90, "CanSeePlayerAction");
			base.ReflectForwards(target, 93, "CleanUpDeadAction");
			base.ReflectForwards(target, 94, "ClearBlackboardAction");
			base.ReflectForwards(target, 96, "ClearPathAction");
			base.ReflectForwards(target, 97, "CohereSwarmAction");
			base.ReflectForwards(target, 99, "DeadManualMobsAction");
			base.ReflectForwards(target, 103, "DropMobInRadiusAction");
			base.ReflectForwards(target, 105, "EnginePauseAction");
			base.ReflectForwards(target, 106, "FailureAction");
			base.ReflectForwards(target, 107, "FieldFloatLessThanAction");
			base.ReflectForwards(target, 110, "GatherSwarmAction");
			base.ReflectForwards(target, 116, "HasFieldAction");
			base.ReflectForwards(target, 117, "HasPathAction");
			base.ReflectForwards(target, 118, "IncreaseFieldFloatByAction");
			base.ReflectForwards(target, 119, "IntervalSwitchAction");
			base.ReflectForwards(target, 122, "IsDeadAction");
			base.ReflectForwards(target, 123, "IsFieldBoolAction");
			base.ReflectForwards(target, 124, "IsPermBoolAction");
			base.ReflectForwards(target, 125, "IsPlayerFiringAction");
			base.ReflectForwards(target, 128, "NextPathTargetAction");
			base.ReflectForwards(target, 129, "PathCompletedAction");
			base.ReflectForwards(target, 130, "PathToTargetAction");
			base.ReflectForwards(target, 131, "PersistShakeAction");
			base.ReflectForwards(target, 133, "PlayMobSoundAction");
			base.ReflectForwards(target, 134, "PollMobHitAction");
			base.ReflectForwards(target, 135, "PollPlayerAction");
			base.ReflectForwards(target, 136, "PollPlayerConeAction");
			base.ReflectForwards(target, 140, "PutFieldBoolAction");
			base.ReflectForwards(target, 141, "PutFieldFloatAction");
			base.ReflectForwards(target, 142, "PutPermBoolAction");
			base.ReflectForwards(target, 143, "RandomWaitAction");
			base.ReflectForwards(target, 146, "RemoveFieldAction");
			base.ReflectForwards(target, 147, "RollHullAction");
			base.ReflectForwards(target, 152, "RotateToTargetAction");
			base.ReflectForwards(target, 154, "SeparateSwarmAction");
			base.ReflectForwards(target, 155, "SetAlertAction");
			base.ReflectForwards(target, 156, "SetTargetAsPlayerAction");
			base.ReflectForwards(target, 158, "SetTargetAsRandomPathnodeAction");
			base.ReflectForwards(target, 164, "SplodeAction");
			base.ReflectForwards(target, 165, "StartBoostingAction");
			base.ReflectForwards(target, 167, "StartShootingAction");
			base.ReflectForwards(target, 168, "StopBoostingAction");
			base.ReflectForwards(target, 170, "StopRotatingAction");
			base.ReflectForwards(target, 171, "StopShootingAction");
			base.ReflectForwards(target, 172, "StopThrustingAction");
			base.ReflectForwards(target, 173, "SuccessAction");
			base.ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
			base.ReflectForwards(target, 177, "TargetInAngleAction");
			base.ReflectForwards(target, 179, "TargetVisibleAction");
			base.ReflectForwards(target, 180, "ThrustAwayFromTargetAction");
			base.ReflectForwards(target, 182, "ThrustToTargetAction");
			base.ReflectForwards(target, 183, "ToggleShieldsAction");
			base.ReflectForwards(target, 184, "ToggleSoundsAction");
			base.ReflectForwards(target, 185, "WaitAction");
			base.ReflectForwards(target, 187, "WeaponTargetInAngleAction");
		}
	}
	/// <summary>
	/// First step of the root sequence: ticks subtree ref0 with the sender's agent and data and
	/// maps its result. On Success or Failure the subtree is reset right away so it starts fresh
	/// the next time this node is entered; on Running it is left as is so the next tick resumes it.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick0(global::Behave.Runtime.Tree sender)
	{
		// Set before any work, so that a later Reset0 knows there is subtree state to clear even
		// when the subtree only returns Running.
		rst0 = true;
		SetActiveComponent(0);
		// The parameters are assigned on every tick, resumed ones included, so they hold these
		// values whenever ref0 runs: a float of 30 and the same string in c4p0 and c8p0.
		ref0.c3p0 = 30f;
		ref0.c4p0 = "TestSwarmFollower";
		ref0.c8p0 = "TestSwarmFollower";
		// Any subtree result other than Success or Failure is reported upward as Running.
		switch(ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset0(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset0(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Resets subtree ref0 and clears rst0. It is called when the node finishes and from Reset27,
	/// which can reach it when node 0 never ran, hence the guard below.
	/// </summary>
	private void Reset0(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst0) return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}
	
	/// <summary>
	/// First option of selector 26: ticks subtree ref1 after setting its seven parameters. Failure
	/// lets selector 26 move on to node 2 in the same pass, Success ends the selector and with it
	/// the root's second step.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick1(global::Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		// The float 2000 and the string "2000" go into separate parameter fields, so the subtree
		// receives the same number in both forms; the remaining float and string parameters below
		// are set the same way on every tick.
		ref1.c4p0 = 2000f;
		ref1.c4p1 = "2000";
		ref1.c8p0 = 0.1f;
		ref1.c8p1 = "waitForDead,0";
		ref1.c16p0 = 0f;
		ref1.c13p0 = 0f;
		ref1.c11p0 = 0f;
		switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset1(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset1(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset1(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst1) return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}
	
	/// <summary>
	/// Second option of selector 26: ticks subtree ref2, which takes no parameters from this tree.
	/// It is reached only after node 1 has failed since selector 26 was last reset.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick2(global::Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		switch(ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset2(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset2(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset2(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst2) return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}
	
	/// <summary>
	/// First step of sequence 25, which selector 26 enters only after nodes 1 and 2 have both
	/// failed. Failure here fails sequence 25 at once and therefore selector 26 too.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick3(global::Behave.Runtime.Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset3(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset3(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset3(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst3) return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}
	
	/// <summary>
	/// Second step of sequence 25: ticks subtree ref4 after handing it one string parameter.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick4(global::Behave.Runtime.Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		// The value is passed as text, unlike the float parameters given to the other subtrees,
		// and is assigned again on every tick.
		ref4.c2p0 = "120.0";
		switch(ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset4(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset4(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset4(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst4) return;
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}
	
	/// <summary>
	/// Third step of sequence 25: a leaf that runs action 147 (the RollHull slot) through the
	/// sender's TickAgent with "rollSpeed" and 2 as its string and float parameters.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick5(global::Behave.Runtime.Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		// init5 is true on the first tick after the node is entered or reset, so TickAgent runs
		// the init delegate only then.
		global::Behave.Runtime.BehaveResult response = sender.TickAgent(147, init5, sender, "rollSpeed", 2f);
		// Recorded on the sender tree, where the action was dispatched, rather than on this one.
		sender.LastTickedAction = sender.LastTicked = 147;
		// While the action runs init5 stays false, so resumed ticks skip the init delegate; a
		// finished result arms it again. Example: results Running, Running, Success pass init as
		// true, false, false on the three calls, and init5 is true afterwards.
		init5 = response != global::Behave.Runtime.BehaveResult.Running;
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset5(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset5(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Leaf reset: re-arms the init flag and passes the same ID and parameters to ResetAgent, so
	/// the reset delegate sees the values the tick used.
	/// </summary>
	private void Reset5(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst5) return;
		// Re-armed before ResetAgent, so a node reset while its action is Running always starts
		// with the init delegate on its next entry.
		init5 = true;
		sender.ResetAgent(147, sender, "rollSpeed", 2f);
		rst5 = false;
	}
	
	/// <summary>
	/// First step of sequence 18: action 123 (the IsFieldBool slot) with "alerted" and 1. Its
	/// Failure fails sequence 18, after which selector 23 tries sequence 22 in the same pass.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick6(global::Behave.Runtime.Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		global::Behave.Runtime.BehaveResult response = sender.TickAgent(123, init6, sender, "alerted", 1f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init6 = response != global::Behave.Runtime.BehaveResult.Running;
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset6(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset6(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset6(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst6) return;
		init6 = true;
		sender.ResetAgent(123, sender, "alerted", 1f);
		rst6 = false;
	}
	
	/// <summary>
	/// First step of sequence 10: action 123 with "playerVisible" and 1. Node 11 calls the same
	/// action and string with 0, but each node keeps its own init and rst flags.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick7(global::Behave.Runtime.Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		global::Behave.Runtime.BehaveResult response = sender.TickAgent(123, init7, sender, "playerVisible", 1f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init7 = response != global::Behave.Runtime.BehaveResult.Running;
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset7(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset7(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset7(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst7) return;
		init7 = true;
		sender.ResetAgent(123, sender, "playerVisible", 1f);
		rst7 = false;
	}
	
	/// <summary>
	/// Second step of sequence 10: action 96 (the ClearPath slot) with "path" and 0.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick8(global::Behave.Runtime.Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		// The sender's context is set to 83 before the action runs and nothing in this class sets
		// it back; this tree's own Reset restores only its own ActiveContext to 85.
		sender.ActiveContext = 83;
		global::Behave.Runtime.BehaveResult response = sender.TickAgent(96, init8, sender, "path", 0f);
		sender.LastTickedAction = sender.LastTicked = 96;
		init8 = response != global::Behave.Runtime.BehaveResult.Running;
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset8(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset8(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset8(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst8) return;
		init8 = true;
		sender.ResetAgent(96, sender, "path", 0f);
		rst8 = false;
	}
	
	/// <summary>
	/// Last step of sequence 10: subtree ref9, entered only after nodes 7 and 8 have both
	/// succeeded.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick9(global::Behave.Runtime.Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		switch(ref9.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset9(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset9(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset9(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst9) return;
		ref9.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst9 = false;
	}
	
	/// <summary>
	/// Sequence of nodes 7, 8 and 9: succeeds when all three succeed, fails on the first Failure,
	/// and returns Running with idx10 left on the running child, so the next tick resumes there
	/// instead of repeating earlier children.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick10(global::Behave.Runtime.Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		global::Behave.Runtime.BehaveResult response;
		// idx10 picks the child to tick: 0 is node 7, 1 is node 8, 2 is node 9.
		switch(idx10)
		{
			case 0:
				response = Tick7(sender);
				break;
			case 1:
				response = Tick8(sender);
				break;
			case 2:
				response = Tick9(sender);
				break;
			// Reached only if idx10 is 3 or more on entry; the sequence then counts as finished
			// and succeeds.
			default:
				Reset10(sender);
				return global::Behave.Runtime.BehaveResult.Success;
		}
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				// Moves past the child that just succeeded; after the third child the sequence
				// resets itself so that its next entry starts at node 7.
				if(++idx10 >= 3)
				{
					Reset10(sender);
					return global::Behave.Runtime.BehaveResult.Success;
				}
				// Every finished child index leads to a recursive call, so the next child runs in
				// the same pass rather than on the next Tick. Example: node 7 Success, node 8
				// Success, node 9 Running leaves idx10 at 2 and returns Running, and the next Tick
				// goes straight to node 9.
				switch(idx10 - 1)
				{
					case 0:
						return Tick10(sender);
					case 1:
						return Tick10(sender);
					case 2:
						return Tick10(sender);
					default:
						break;
				}
				break;
			// A failed child resets the whole sequence, including children that already succeeded,
			// so the next entry starts at node 7 again.
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset10(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				break;
		}
		// The child is still Running: idx10 and the children's flags are kept for the next tick.
		return global::Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx10 back to 0 and resets each child; children whose rst flag is false return at once,
	/// so only children actually entered do any work.
	/// </summary>
	private void Reset10(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst10) return;
		idx10 = 0;
		Reset7(sender);
		Reset8(sender);
		Reset9(sender);
		rst10 = false;
	}
	
	/// <summary>
	/// First step of sequence 16: action 123 with "playerVisible" and 0, the same action and string
	/// as node 7 with the float 0 instead of 1.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick11(global::Behave.Runtime.Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		global::Behave.Runtime.BehaveResult response = sender.TickAgent(123, init11, sender, "playerVisible", 0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init11 = response != global::Behave.Runtime.BehaveResult.Running;
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset11(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset11(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset11(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst11) return;
		init11 = true;
		sender.ResetAgent(123, sender, "playerVisible", 0f);
		rst11 = false;
	}
	
	/// <summary>
	/// Second step of sequence 16: action 171 (the StopShooting slot), with no string and a float
	/// of 0.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick12(global::Behave.Runtime.Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		// string.Empty and 0 are passed here and again in Reset12, the same idle values TickAgent
		// restores after every dispatch.
		global::Behave.Runtime.BehaveResult response = sender.TickAgent(171, init12, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 171;
		init12 = response != global::Behave.Runtime.BehaveResult.Running;
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset12(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset12(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset12(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst12) return;
		init12 = true;
		sender.ResetAgent(171, sender, string.Empty, 0f);
		rst12 = false;
	}
	
	/// <summary>
	/// Third step of sequence 16: action 168 (the StopBoosting slot) with "boosting" and 0.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick13(global::Behave.Runtime.Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		global::Behave.Runtime.BehaveResult response = sender.TickAgent(168, init13, sender, "boosting", 0f);
		sender.LastTickedAction = sender.LastTicked = 168;
		init13 = response != global::Behave.Runtime.BehaveResult.Running;
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset13(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset13(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset13(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst13) return;
		init13 = true;
		sender.ResetAgent(168, sender, "boosting", 0f);
		rst13 = false;
	}
	
	/// <summary>
	/// Fourth step of sequence 16: action 141 (the PutFieldFloat slot) with "rollSpeed" and 0. Node
	/// 5 passes the same string with 2 to action 147, and node 20 repeats this exact call on the
	/// other branch of selector 23.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick14(global::Behave.Runtime.Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		global::Behave.Runtime.BehaveResult response = sender.TickAgent(141, init14, sender, "rollSpeed", 0f);
		sender.LastTickedAction = sender.LastTicked = 141;
		init14 = response != global::Behave.Runtime.BehaveResult.Running;
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset14(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset14(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset14(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst14) return;
		init14 = true;
		sender.ResetAgent(141, sender, "rollSpeed", 0f);
		rst14 = false;
	}
	
	/// <summary>
	/// Last step of sequence 16: subtree ref15, reached only after nodes 11 to 14 all succeed in
	/// order.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick15(global::Behave.Runtime.Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		switch(ref15.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset15(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset15(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset15(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst15) return;
		ref15.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst15 = false;
	}
	
	/// <summary>
	/// Sequence of nodes 11 to 15 with the same resume and reset rules as sequence 10, over five
	/// children instead of three.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick16(global::Behave.Runtime.Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		global::Behave.Runtime.BehaveResult response;
		switch(idx16)
		{
			case 0:
				response = Tick11(sender);
				break;
			case 1:
				response = Tick12(sender);
				break;
			case 2:
				response = Tick13(sender);
				break;
			case 3:
				response = Tick14(sender);
				break;
			case 4:
				response = Tick15(sender);
				break;
			default:
				Reset16(sender);
				return global::Behave.Runtime.BehaveResult.Success;
		}
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				// idx16 reaching 5 means node 15 has succeeded, which completes the sequence and
				// resets it.
				if(++idx16 >= 5)
				{
					Reset16(sender);
					return global::Behave.Runtime.BehaveResult.Success;
				}
				switch(idx16 - 1)
				{
					case 0:
						return Tick16(sender);
					case 1:
						return Tick16(sender);
					case 2:
						return Tick16(sender);
					case 3:
						return Tick16(sender);
					case 4:
						return Tick16(sender);
					default:
						break;
				}
				break;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset16(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				break;
		}
		return global::Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx16 back to 0 and resets all five children; a child that never ran is skipped by its
	/// own guard.
	/// </summary>
	private void Reset16(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst16) return;
		idx16 = 0;
		Reset11(sender);
		Reset12(sender);
		Reset13(sender);
		Reset14(sender);
		Reset15(sender);
		rst16 = false;
	}
	
	/// <summary>
	/// Selector over sequences 10 and 16: the first child to succeed makes it succeed, a Failure
	/// moves on to the next child in the same pass, and it fails only when both fail. Example:
	/// sequence 10 fails at node 7, idx17 becomes 1, sequence 16 is ticked at once and its result
	/// decides.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick17(global::Behave.Runtime.Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		global::Behave.Runtime.BehaveResult response;
		switch(idx17)
		{
			case 0:
				response = Tick10(sender);
				break;
			case 1:
				response = Tick16(sender);
				break;
			// With idx17 at 2 or more on entry every child has already failed, so the selector
			// fails and resets.
			default:
				Reset17(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
		}
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Failure:
				// Only Failure advances a selector, the mirror of the sequences, which advance
				// only on Success.
				if(++idx17 >= 2)
				{
					Reset17(sender);
					return global::Behave.Runtime.BehaveResult.Failure;
				}
				switch(idx17 - 1)
				{
					case 0:
						return Tick17(sender);
					case 1:
						return Tick17(sender);
					default:
						break;
				}
				break;
			// The first success ends the selector and resets it, so sequence 16 is not tried once
			// sequence 10 has succeeded.
			case global::Behave.Runtime.BehaveResult.Success:
				Reset17(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			default:
				break;
		}
		return global::Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx17 back to 0 and resets both child sequences, which in turn reset their own leaves
	/// and subtrees.
	/// </summary>
	private void Reset17(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst17) return;
		idx17 = 0;
		Reset10(sender);
		Reset16(sender);
		rst17 = false;
	}
	
	/// <summary>
	/// Sequence of node 6 and selector 17: the choice between sequences 10 and 16 runs only after
	/// node 6 succeeds.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick18(global::Behave.Runtime.Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		global::Behave.Runtime.BehaveResult response;
		switch(idx18)
		{
			case 0:
				response = Tick6(sender);
				break;
			case 1:
				response = Tick17(sender);
				break;
			default:
				Reset18(sender);
				return global::Behave.Runtime.BehaveResult.Success;
		}
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				if(++idx18 >= 2)
				{
					Reset18(sender);
					return global::Behave.Runtime.BehaveResult.Success;
				}
				switch(idx18 - 1)
				{
					case 0:
						return Tick18(sender);
					case 1:
						return Tick18(sender);
					default:
						break;
				}
				break;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset18(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				break;
		}
		return global::Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx18 back to 0 and resets node 6 and selector 17, the latter cascading into sequences
	/// 10 and 16.
	/// </summary>
	private void Reset18(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst18) return;
		idx18 = 0;
		Reset6(sender);
		Reset17(sender);
		rst18 = false;
	}
	
	/// <summary>
	/// First step of sequence 22: action 123 with "alerted" and 0, the counterpart of node 6, which
	/// passes 1.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick19(global::Behave.Runtime.Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		global::Behave.Runtime.BehaveResult response = sender.TickAgent(123, init19, sender, "alerted", 0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init19 = response != global::Behave.Runtime.BehaveResult.Running;
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset19(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset19(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset19(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst19) return;
		init19 = true;
		sender.ResetAgent(123, sender, "alerted", 0f);
		rst19 = false;
	}
	
	/// <summary>
	/// Second step of sequence 22: the same action 141 call with "rollSpeed" and 0 as node 14,
	/// under its own init and rst flags.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick20(global::Behave.Runtime.Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		global::Behave.Runtime.BehaveResult response = sender.TickAgent(141, init20, sender, "rollSpeed", 0f);
		sender.LastTickedAction = sender.LastTicked = 141;
		init20 = response != global::Behave.Runtime.BehaveResult.Running;
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset20(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset20(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset20(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst20) return;
		init20 = true;
		sender.ResetAgent(141, sender, "rollSpeed", 0f);
		rst20 = false;
	}
	
	/// <summary>
	/// Last step of sequence 22: subtree ref21, reached only after nodes 19 and 20 succeed.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick21(global::Behave.Runtime.Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
		// c1p0 is set to 100 on every entry and every resumed tick, before the subtree runs.
		ref21.c1p0 = 100f;
		switch(ref21.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset21(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset21(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset21(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst21) return;
		ref21.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst21 = false;
	}
	
	/// <summary>
	/// Sequence of nodes 19, 20 and 21, following the same rules as sequence 10.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick22(global::Behave.Runtime.Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
		global::Behave.Runtime.BehaveResult response;
		switch(idx22)
		{
			case 0:
				response = Tick19(sender);
				break;
			case 1:
				response = Tick20(sender);
				break;
			case 2:
				response = Tick21(sender);
				break;
			default:
				Reset22(sender);
				return global::Behave.Runtime.BehaveResult.Success;
		}
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				if(++idx22 >= 3)
				{
					Reset22(sender);
					return global::Behave.Runtime.BehaveResult.Success;
				}
				switch(idx22 - 1)
				{
					case 0:
						return Tick22(sender);
					case 1:
						return Tick22(sender);
					case 2:
						return Tick22(sender);
					default:
						break;
				}
				break;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset22(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				break;
		}
		return global::Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx22 back to 0 and resets nodes 19, 20 and 21, skipping any not entered.
	/// </summary>
	private void Reset22(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst22) return;
		idx22 = 0;
		Reset19(sender);
		Reset20(sender);
		Reset21(sender);
		rst22 = false;
	}
	
	/// <summary>
	/// Selector over sequences 18 and 22: if sequence 18 fails, for example because node 6 fails,
	/// sequence 22 is tried in the same pass; the selector fails only when both fail.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick23(global::Behave.Runtime.Tree sender)
	{
		rst23 = true;
		SetActiveComponent(23);
		global::Behave.Runtime.BehaveResult response;
		switch(idx23)
		{
			case 0:
				response = Tick18(sender);
				break;
			case 1:
				response = Tick22(sender);
				break;
			default:
				Reset23(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
		}
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Failure:
				if(++idx23 >= 2)
				{
					Reset23(sender);
					return global::Behave.Runtime.BehaveResult.Failure;
				}
				switch(idx23 - 1)
				{
					case 0:
						return Tick23(sender);
					case 1:
						return Tick23(sender);
					default:
						break;
				}
				break;
			case global::Behave.Runtime.BehaveResult.Success:
				Reset23(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			default:
				break;
		}
		return global::Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx23 back to 0 and resets both branches, so a later entry tries sequence 18 first
	/// again.
	/// </summary>
	private void Reset23(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst23) return;
		idx23 = 0;
		Reset18(sender);
		Reset22(sender);
		rst23 = false;
	}
	
	/// <summary>
	/// Last step of sequence 25: subtree ref24, reached only after nodes 3, 4, 5 and selector 23
	/// have all succeeded.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick24(global::Behave.Runtime.Tree sender)
	{
		rst24 = true;
		SetActiveComponent(24);
		switch(ref24.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case global::Behave.Runtime.BehaveResult.Success:
				Reset24(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset24(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				return global::Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset24(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst24) return;
		ref24.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst24 = false;
	}
	
	/// <summary>
	/// Sequence of nodes 3, 4, 5, selector 23 and node 24, the third option of selector 26. A
	/// Running result anywhere below keeps idx25 on that child for the next Tick, so earlier steps
	/// such as node 5's action are not repeated.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick25(global::Behave.Runtime.Tree sender)
	{
		rst25 = true;
		SetActiveComponent(25);
		global::Behave.Runtime.BehaveResult response;
		switch(idx25)
		{
			case 0:
				response = Tick3(sender);
				break;
			case 1:
				response = Tick4(sender);
				break;
			case 2:
				response = Tick5(sender);
				break;
			case 3:
				response = Tick23(sender);
				break;
			case 4:
				response = Tick24(sender);
				break;
			default:
				Reset25(sender);
				return global::Behave.Runtime.BehaveResult.Success;
		}
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				if(++idx25 >= 5)
				{
					Reset25(sender);
					return global::Behave.Runtime.BehaveResult.Success;
				}
				switch(idx25 - 1)
				{
					case 0:
						return Tick25(sender);
					case 1:
						return Tick25(sender);
					case 2:
						return Tick25(sender);
					case 3:
						return Tick25(sender);
					case 4:
						return Tick25(sender);
					default:
						break;
				}
				break;
			case global::Behave.Runtime.BehaveResult.Failure:
				Reset25(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				break;
		}
		return global::Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx25 back to 0 and resets all five children, which cascades through selector 23 into
	/// every leaf and subtree under it.
	/// </summary>
	private void Reset25(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst25) return;
		idx25 = 0;
		Reset3(sender);
		Reset4(sender);
		Reset5(sender);
		Reset23(sender);
		Reset24(sender);
		rst25 = false;
	}
	
	/// <summary>
	/// Selector over nodes 1, 2 and sequence 25, and the second step of the root. It succeeds as
	/// soon as one option succeeds and fails only after all three have failed.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick26(global::Behave.Runtime.Tree sender)
	{
		rst26 = true;
		SetActiveComponent(26);
		global::Behave.Runtime.BehaveResult response;
		switch(idx26)
		{
			case 0:
				response = Tick1(sender);
				break;
			case 1:
				response = Tick2(sender);
				break;
			case 2:
				response = Tick25(sender);
				break;
			default:
				Reset26(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
		}
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Failure:
				if(++idx26 >= 3)
				{
					Reset26(sender);
					return global::Behave.Runtime.BehaveResult.Failure;
				}
				switch(idx26 - 1)
				{
					case 0:
						return Tick26(sender);
					case 1:
						return Tick26(sender);
					case 2:
						return Tick26(sender);
					default:
						break;
				}
				break;
			case global::Behave.Runtime.BehaveResult.Success:
				Reset26(sender);
				return global::Behave.Runtime.BehaveResult.Success;
			default:
				break;
		}
		return global::Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx26 back to 0 and resets nodes 1, 2 and sequence 25.
	/// </summary>
	private void Reset26(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst26) return;
		idx26 = 0;
		Reset1(sender);
		Reset2(sender);
		Reset25(sender);
		rst26 = false;
	}
	
	/// <summary>
	/// Root sequence, reached from Tick: node 0 first, then selector 26. Example pass: node 0
	/// succeeds, idx27 becomes 1, Tick27 recurses and ticks selector 26; if that succeeds idx27
	/// becomes 2, the root resets and Tick returns Success, so the next Tick starts again at node
	/// 0.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick27(global::Behave.Runtime.Tree sender)
	{
		rst27 = true;
		SetActiveComponent(27);
		global::Behave.Runtime.BehaveResult response;
		// idx27 is 0 while node 0 has not yet succeeded and 1 once the root has moved on to
		// selector 26.
		switch(idx27)
		{
			case 0:
				response = Tick0(sender);
				break;
			case 1:
				response = Tick26(sender);
				break;
			// Entered with idx27 already at 2 or more: the root counts as done, resets and
			// succeeds.
			default:
				Reset27(sender);
				return global::Behave.Runtime.BehaveResult.Success;
		}
		switch(response)
		{
			case global::Behave.Runtime.BehaveResult.Success:
				// Both steps done: the root resets so the next Tick runs the whole tree from node
				// 0.
				if(++idx27 >= 2)
				{
					Reset27(sender);
					return global::Behave.Runtime.BehaveResult.Success;
				}
				switch(idx27 - 1)
				{
					case 0:
						return Tick27(sender);
					case 1:
						return Tick27(sender);
					default:
						break;
				}
				break;
			case global::Behave.Runtime.BehaveResult.Failure:
				// A Failure in either step ends the pass; resetting here means the next Tick
				// starts again at node 0 rather than at selector 26.
				Reset27(sender);
				return global::Behave.Runtime.BehaveResult.Failure;
			default:
				break;
		}
		return global::Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Called from Reset and whenever the root finishes; it reaches every node through the chain of
	/// ResetN calls, and only nodes ticked since their last reset do any work.
	/// </summary>
	private void Reset27(global::Behave.Runtime.Tree sender)
	{
		//If we haven't been ticked, we don't need to be reset.
		if(!rst27) return;
		// Children are reset in the same order they are ticked, node 0 before selector 26.
		idx27 = 0;
		Reset0(sender);
		Reset26(sender);
		rst27 = false;
	}
}
