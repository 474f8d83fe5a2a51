/*
 * Runs one fixed behaviour tree for an agent. The root tries three branches in order until one
 * succeeds or keeps running, and each leaf action is routed by numeric ID to bound delegates or,
 * when none is bound, to the agent's own Tick and Reset. Every node is a TickN/ResetN method pair
 * sharing per-node fields: idx fields track a composite's current child, init fields mark a leaf's
 * first tick, and rst fields mark nodes run since their last reset. Eight nodes hand off to
 * separate tree objects in ref fields. Tick and Reset are the entry points, and a Reset requested
 * during a Tick is held until that Tick ends.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// The nodes are numbered 0 to 25 and the root is node 25. Leaves reach actions through TickAgent
/// and ResetAgent on the sender tree, while wrapper nodes call Tick and Reset on the sub-trees in
/// the ref fields.
/// </summary>
public class BTSL0BehaveLibraryT16 : Tree
{
/// <summary>
/// Each action ID has three delegate slots. The AIF slot runs only when a leaf is ticked with init
/// set, the ATF slot produces the tick result, and the ARF slot runs on reset. TickAgent and
/// ResetAgent call the agent instead whenever the ATF or ARF slot is null.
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
private TickForward AIFClearPath;
private TickForward ATFClearPath;
private ResetForward ARFClearPath;
private TickForward AIFCohereSwarm;
private TickForward ATFCohereSwarm;
private ResetForward ARFCohereSwarm;
private TickForward AIFDeadManualMobs;
private TickForward ATFDeadManualMobs;
private ResetForward ARFDeadManualMobs;
private TickForward AIFEnginePause;
private TickForward ATFEnginePause;
private ResetForward ARFEnginePause;
private TickForward AIFFailure;
private TickForward ATFFailure;
private ResetForward ARFFailure;
private TickForward AIFHasField;
private TickForward ATFHasField;
private ResetForward ARFHasField;
private TickForward AIFHasPath;
private TickForward ATFHasPath;
private ResetForward ARFHasPath;
private TickForward AIFIntervalSwitch;
private TickForward ATFIntervalSwitch;
private ResetForward ARFIntervalSwitch;
private TickForward AIFIsDead;
private TickForward ATFIsDead;
private ResetForward ARFIsDead;
private TickForward AIFIsFieldBool;
private TickForward ATFIsFieldBool;
private ResetForward ARFIsFieldBool;
private TickForward AIFIsPlayerFiring;
private TickForward ATFIsPlayerFiring;
private ResetForward ARFIsPlayerFiring;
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
private TickForward AIFPutFieldBool;
private TickForward ATFPutFieldBool;
private ResetForward ARFPutFieldBool;
private TickForward AIFPutFieldFloat;
private TickForward ATFPutFieldFloat;
private ResetForward ARFPutFieldFloat;
private TickForward AIFRandomWait;
private TickForward ATFRandomWait;
private ResetForward ARFRandomWait;
private TickForward AIFRemoveField;
private TickForward ATFRemoveField;
private ResetForward ARFRemoveField;
private TickForward AIFRollHull;
private TickForward ATFRollHull;
private ResetForward ARFRollHull;
private TickForward AIFRotateToTarget;
private TickForward ATFRotateToTarget;
private ResetForward ARFRotateToTarget;
private TickForward AIFSeparateSwarm;
private TickForward ATFSeparateSwarm;
private ResetForward ARFSeparateSwarm;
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
private TickForward AIFThrustAwayFromTarget;
private TickForward ATFThrustAwayFromTarget;
private ResetForward ARFThrustAwayFromTarget;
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
private TickForward AIFWeaponTargetInAngle;
private TickForward ATFWeaponTargetInAngle;
private ResetForward ARFWeaponTargetInAngle;
/// <summary>
/// rstN is set to true each time TickN is entered and cleared by ResetN. ResetN returns at once
/// while it is false, so a parent's reset cascade calls ResetAgent or a sub-tree Reset only for
/// children that ran since their last reset.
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
/// <summary>
/// idxN belongs to a composite node and holds the position of the child it is currently on. It
/// persists across ticks, so a child that returned Running is resumed on the next tick instead of
/// restarting the composite, and ResetN sets it back to 0.
/// </summary>
private int idx9;private bool rst9;
private bool rst10;
private bool rst11;
private bool rst12;
private bool rst13;
private bool rst14;
/// <summary>
/// Nodes 15, 16, 17, 21, 22, 24 and 25 are composites like node 9 and each has an index and a reset
/// flag. Nodes with only a reset flag are leaves or sub-tree wrappers.
/// </summary>
private int idx15;private bool rst15;
private int idx16;private bool rst16;
private int idx17;private bool rst17;
private bool rst18;
private bool rst19;
private bool rst20;
private int idx21;private bool rst21;
private int idx22;private bool rst22;
private bool rst23;
private int idx24;private bool rst24;
private int idx25;private bool rst25;
/// <summary>
/// Builds a runnable instance. It assigns sub-tree objects and init flags, calls Core.Init, and
/// puts this tree's bookkeeping at the idle values that Reset also restores. It then hands the
/// agent to Init and, when reflectAgent is true, binds forwards from the agent through
/// ReflectForwards.
/// </summary>
internal BTSL0BehaveLibraryT16(IAgent agent, ICollection collection, bool reflectAgent)
{
// The field initializers below already create these objects; these assignments replace them, so
// the sub-trees in use come from this constructor.
ref0=new BTSL0BehaveLibraryT37();ref1=new BTSL0BehaveLibraryT57();ref2=new BTSL0BehaveLibraryT63();
ref3=new BTSL0BehaveLibraryT55();
init4=true;
init5=true;
init6=true;
init7=true;
ref8=new BTSL0BehaveLibraryT72();
init10=true;
init11=true;
init12=true;
init13=true;
ref14=new BTSL0BehaveLibraryT40();
init18=true;
init19=true;
ref20=new BTSL0BehaveLibraryT60();
ref23=new BTSL0BehaveLibraryT35();
Core.Init();
// ActiveID, LastTickedAction and LastTicked start at 188, which matches no case in TickAgent.
// TickAgent and Reset write the same value back after use, and ActiveContext starts at the 85 that
// Reset also restores.
ActiveCollection=collection;ActiveContext=85;LastTickedAction=188;LastTicked=188;ActiveID=188;
// An ActiveComponent of -1 matches no node until the first tick calls SetActiveComponent.
LastTickedDecorator=189;ActiveComponent=-1;TickInit=false;TickActive=false;
Init(agent);
if(reflectAgent) ReflectForwards(agent);
}

/// <summary>
/// The two-argument form always passes true, so the agent is always scanned for forwards.
/// </summary>
internal BTSL0BehaveLibraryT16(IAgent agent, ICollection collection) : this(agent,collection,true) {}
/// <summary>
/// Sub-tree objects for nodes 0, 1, 2, 3, 8, 14, 20 and 23. Each is ticked and reset only by its
/// own wrapper node, and SetActiveComponent exposes it as ActiveReferenceTree while that node is
/// active.
/// </summary>
private BTSL0BehaveLibraryT37 ref0=new BTSL0BehaveLibraryT37();
private BTSL0BehaveLibraryT57 ref1=new BTSL0BehaveLibraryT57();
private BTSL0BehaveLibraryT63 ref2=new BTSL0BehaveLibraryT63();
private BTSL0BehaveLibraryT55 ref3=new BTSL0BehaveLibraryT55();
/// <summary>
/// initN is true when leaf N's next tick is its first, which makes TickAgent run the init forward.
/// It is cleared while the leaf returns Running and set back to true when the leaf completes or is
/// reset.
/// </summary>
private bool init4=true;
private bool init5=true;
private bool init6=true;
private bool init7=true;
private BTSL0BehaveLibraryT72 ref8=new BTSL0BehaveLibraryT72();
private bool init10=true;
private bool init11=true;
private bool init12=true;
private bool init13=true;
private BTSL0BehaveLibraryT40 ref14=new BTSL0BehaveLibraryT40();
private bool init18=true;
private bool init19=true;
private BTSL0BehaveLibraryT60 ref20=new BTSL0BehaveLibraryT60();
private BTSL0BehaveLibraryT35 ref23=new BTSL0BehaveLibraryT35();

/// <summary>
/// Only calls Core.Init. It binds no agent, collection or forwards and leaves the field-initialized
/// sub-trees and init flags as they are.
/// </summary>
internal BTSL0BehaveLibraryT16()
{
Core.Init();
}

/// <summary>
/// The action IDs this tree dispatches, in ascending order, are the same IDs that TickAgent,
/// ResetAgent and the three SetXForward methods accept. SupportedActions returns this one static
/// array, not a copy, so writing into it affects every instance.
/// </summary>
private static int[] sa=new int[]{88,89,90,93,94,96,97,99,105,106,116,117,119,122,123,125,128,129,130,131,133,134,135,136,140,141,143,146,147,152,154,155,156,158,164,165,167,168,170,171,172,173,176,177,179,180,182,183,184,185,187};

public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
public override int[] SupportedActions { get { return sa; } }
/// <summary>
/// Fixed values for the tree: a frequency of 20, the name string, and a data size of 2117. ToString
/// returns the name.
/// </summary>
public override float Frequency { get { return 20F; } }
public override string Name { get { return "SL0/0Mobs/016SwarmFollowerMob"; } }
public override string ToString() { return Name; }
public override int DataSize { get { return 2117; } }

/// <summary>
/// Records which node is currently entered. For the eight wrapper nodes it also points
/// ActiveReferenceTree at their sub-tree, and for any other ID it sets it to null. Each node calls
/// this on entry, before ticking its children, so after a tick both fields reflect the last node
/// entered. For example, when the root moves straight from node 0 to node 1 in one call, the last
/// entry is node 1 and ActiveReferenceTree ends as ref1.
/// </summary>
private void SetActiveComponent(int id)
{
	ActiveComponent=id;
	switch(id)
	{
		case 0: ActiveReferenceTree=ref0; break;
		case 1: ActiveReferenceTree=ref1; break;
		case 2: ActiveReferenceTree=ref2; break;
		case 3: ActiveReferenceTree=ref3; break;
		case 8: ActiveReferenceTree=ref8; break;
		case 14: ActiveReferenceTree=ref14; break;
		case 20: ActiveReferenceTree=ref20; break;
		case 23: ActiveReferenceTree=ref23; break;
		default: ActiveReferenceTree=null; break;
	}
}

/// <summary>
/// Ticks the whole tree once. Agent, data and the current Resources.Time are stored on this tree,
/// root node 25 runs with sender, and agent and data are cleared again before returning. Inner
/// nodes take the agent and data from sender and record their last ticked action on sender, so the
/// fields set here are seen by them only when sender is this tree.
/// </summary>
public override Behave.Runtime.BehaveResult Tick(IAgent agent, Tree sender, object data)
{
	// TickActive stays true for the whole run, so a Reset called from inside it, for example by a
	// bound forward, only sets ResetRequest instead of tearing down nodes mid-tick.
	TickActive=true;
	ActiveAgent=agent;
	ActiveData=data;
	LastTickTime=Resources.Time;
	BehaveResult result=Tick25(sender);
	ActiveData=null;
	ActiveAgent=null;
	TickActive=false;
	// The deferred reset runs after TickActive is false, so Reset does not defer it again. The
	// tick's own result is still returned even though the tree has just been reset.
	if(ResetRequest) Reset(agent,sender,data);
	return result;
}

/// <summary>
/// Resets the whole tree. If called during a Tick, it only sets ResetRequest and returns, and Tick
/// performs the reset when it finishes. Otherwise the cascade from node 25 resets every node that
/// ran since its last reset. After that, this tree's ActiveID-related and context values are
/// restored to the constructor's idle values.
/// </summary>
public override void Reset(IAgent agent, Tree sender, object data)
{
	if(TickActive) { ResetRequest=true; return; }
	ResetRequest=false;
	ActiveAgent=agent;
	ActiveData=data;
	Reset25(sender);
	ActiveData=null;
	ActiveAgent=null;
	// LastTickedAction and LastTicked are restored only on this tree, although leaves write them
	// onto sender during ticks.
	LastTickedAction=188;LastTicked=188;
	LastTickedDecorator=189;
	ActiveContext=85;
}

/// <summary>
/// Runs one leaf action by ID. result starts as Success, so when init is false or no init forward
/// is bound, the tick step always runs. An init forward that returns Failure skips the tick step
/// and that Failure is returned. Without a tick forward, sender.ActiveAgent.Tick supplies the
/// result. Example: node 4 passes 147 with init4 true. AIFRollHull runs if bound, and unless it
/// fails, ATFRollHull or the agent's Tick decides the result.
/// </summary>
public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
{
	BehaveResult result=BehaveResult.Success;
	ActiveID=id;
	TickInit=init;
	// The leaf's string and float parameters are held on this tree only for the duration of the
	// call and are cleared again once it returns.
	ActiveStringParameter=stringParameter;
	ActiveFloatParameter=floatParameter;
	switch(id)
	{
		case 88: if(init && AIFAlertFriends!=null) result=AIFAlertFriends(sender); if(result!=BehaveResult.Failure) result=ATFAlertFriends!=null ? ATFAlertFriends(sender) : sender.ActiveAgent.Tick(sender); break;
		case 89: if(init && AIFAnimateDead!=null) result=AIFAnimateDead(sender); if(result!=BehaveResult.Failure) result=ATFAnimateDead!=null ? ATFAnimateDead(sender) : sender.ActiveAgent.Tick(sender); break;
		case 90: if(init && AIFCanSeePlayer!=null) result=AIFCanSeePlayer(sender); if(result!=BehaveResult.Failure) result=ATFCanSeePlayer!=null ? ATFCanSeePlayer(sender) : sender.ActiveAgent.Tick(sender); break;
		case 93: if(init && AIFCleanUpDead!=null) result=AIFCleanUpDead(sender); if(result!=BehaveResult.Failure) result=ATFCleanUpDead!=null ? ATFCleanUpDead(sender) : sender.ActiveAgent.Tick(sender); break;
		case 94: if(init && AIFClearBlackboard!=null) result=AIFClearBlackboard(sender); if(result!=BehaveResult.Failure) result=ATFClearBlackboard!=null ? ATFClearBlackboard(sender) : sender.ActiveAgent.Tick(sender); break;
		case 96: if(init && AIFClearPath!=null) result=AIFClearPath(sender); if(result!=BehaveResult.Failure) result=ATFClearPath!=null ? ATFClearPath(sender) : sender.ActiveAgent.Tick(sender); break;
		case 97: if(init && AIFCohereSwarm!=null) result=AIFCohereSwarm(sender); if(result!=BehaveResult.Failure) result=ATFCohereSwarm!=null ? ATFCohereSwarm(sender) : sender.ActiveAgent.Tick(sender); break;
		case 99: if(init && AIFDeadManualMobs!=null) result=AIFDeadManualMobs(sender); if(result!=BehaveResult.Failure) result=ATFDeadManualMobs!=null ? ATFDeadManualMobs(sender) : sender.ActiveAgent.Tick(sender); break;
		case 105: if(init && AIFEnginePause!=null) result=AIFEnginePause(sender); if(result!=BehaveResult.Failure) result=ATFEnginePause!=null ? ATFEnginePause(sender) : sender.ActiveAgent.Tick(sender); break;
		case 106: if(init && AIFFailure!=null) result=AIFFailure(sender); if(result!=BehaveResult.Failure) result=ATFFailure!=null ? ATFFailure(sender) : sender.ActiveAgent.Tick(sender); break;
		case 116: if(init && AIFHasField!=null) result=AIFHasField(sender); if(result!=BehaveResult.Failure) result=ATFHasField!=null ? ATFHasField(sender) : sender.ActiveAgent.Tick(sender); break;
		case 117: if(init && AIFHasPath!=null) result=AIFHasPath(sender); if(result!=BehaveResult.Failure) result=ATFHasPath!=null ? ATFHasPath(sender) : sender.ActiveAgent.Tick(sender); break;
		case 119: if(init && AIFIntervalSwitch!=null) result=AIFIntervalSwitch(sender); if(result!=BehaveResult.Failure) result=ATFIntervalSwitch!=null ? ATFIntervalSwitch(sender) : sender.ActiveAgent.Tick(sender); break;
		case 122: if(init && AIFIsDead!=null) result=AIFIsDead(sender); if(result!=BehaveResult.Failure) result=ATFIsDead!=null ? ATFIsDead(sender) : sender.ActiveAgent.Tick(sender); break;
		case 123: if(init && AIFIsFieldBool!=null) result=AIFIsFieldBool(sender); if(result!=BehaveResult.Failure) result=ATFIsFieldBool!=null ? ATFIsFieldBool(sender) : sender.ActiveAgent.Tick(sender); break;
		case 125: if(init && AIFIsPlayerFiring!=null) result=AIFIsPlayerFiring(sender); if(result!=BehaveResult.Failure) result=ATFIsPlayerFiring!=null ? ATFIsPlayerFiring(sender) : sender.ActiveAgent.Tick(sender); break;
		case 128: if(init && AIFNextPathTarget!=null) result=AIFNextPathTarget(sender); if(result!=BehaveResult.Failure) result=ATFNextPathTarget!=null ? ATFNextPathTarget(sender) : sender.ActiveAgent.Tick(sender); break;
		case 129: if(init && AIFPathCompleted!=null) result=AIFPathCompleted(sender); if(result!=BehaveResult.Failure) result=ATFPathCompleted!=null ? ATFPathCompleted(sender) : sender.ActiveAgent.Tick(sender); break;
		case 130: if(init && AIFPathToTarget!=null) result=AIFPathToTarget(sender); if(result!=BehaveResult.Failure) result=ATFPathToTarget!=null ? ATFPathToTarget(sender) : sender.ActiveAgent.Tick(sender); break;
		case 131: if(init && AIFPersistShake!=null) result=AIFPersistShake(sender); if(result!=BehaveResult.Failure) result=ATFPersistShake!=null ? ATFPersistShake(sender) : sender.ActiveAgent.Tick(sender); break;
		case 133: if(init && AIFPlayMobSound!=null) result=AIFPlayMobSound(sender); if(result!=BehaveResult.Failure) result=ATFPlayMobSound!=null ? ATFPlayMobSound(sender) : sender.ActiveAgent.Tick(sender); break;
		case 134: if(init && AIFPollMobHit!=null) result=AIFPollMobHit(sender); if(result!=BehaveResult.Failure) result=ATFPollMobHit!=null ? ATFPollMobHit(sender) : sender.ActiveAgent.Tick(sender); break;
		case 135: if(init && AIFPollPlayer!=null) result=AIFPollPlayer(sender); if(result!=BehaveResult.Failure) result=ATFPollPlayer!=null ? ATFPollPlayer(sender) : sender.ActiveAgent.Tick(sender); break;
		case 136: if(init && AIFPollPlayerCone!=null) result=AIFPollPlayerCone(sender); if(result!=BehaveResult.Failure) result=ATFPollPlayerCone!=null ? ATFPollPlayerCone(sender) : sender.ActiveAgent.Tick(sender); break;
		case 140: if(init && AIFPutFieldBool!=null) result=AIFPutFieldBool(sender); if(result!=BehaveResult.Failure) result=ATFPutFieldBool!=null ? ATFPutFieldBool(sender) : sender.ActiveAgent.Tick(sender); break;
		case 141: if(init && AIFPutFieldFloat!=null) result=AIFPutFieldFloat(sender); if(result!=BehaveResult.Failure) result=ATFPutFieldFloat!=null ? ATFPutFieldFloat(sender) : sender.ActiveAgent.Tick(sender); break;
		case 143: if(init && AIFRandomWait!=null) result=AIFRandomWait(sender); if(result!=BehaveResult.Failure) result=ATFRandomWait!=null ? ATFRandomWait(sender) : sender.ActiveAgent.Tick(sender); break;
		case 146: if(init && AIFRemoveField!=null) result=AIFRemoveField(sender); if(result!=BehaveResult.Failure) result=ATFRemoveField!=null ? ATFRemoveField(sender) : sender.ActiveAgent.Tick(sender); break;
		case 147: if(init && AIFRollHull!=null) result=AIFRollHull(sender); if(result!=BehaveResult.Failure) result=ATFRollHull!=null ? ATFRollHull(sender) : sender.ActiveAgent.Tick(sender); break;
		case 152: if(init && AIFRotateToTarget!=null) result=AIFRotateToTarget(sender); if(result!=BehaveResult.Failure) result=ATFRotateToTarget!=null ? ATFRotateToTarget(sender) : sender.ActiveAgent.Tick(sender); break;
		case 154: if(init && AIFSeparateSwarm!=null) result=AIFSeparateSwarm(sender); if(result!=BehaveResult.Failure) result=ATFSeparateSwarm!=null ? ATFSeparateSwarm(sender) : sender.ActiveAgent.Tick(sender); break;
		case 155: if(init && AIFSetAlert!=null) result=AIFSetAlert(sender); if(result!=BehaveResult.Failure) result=ATFSetAlert!=null ? ATFSetAlert(sender) : sender.ActiveAgent.Tick(sender); break;
		case 156: if(init && AIFSetTargetAsPlayer!=null) result=AIFSetTargetAsPlayer(sender); if(result!=BehaveResult.Failure) result=ATFSetTargetAsPlayer!=null ? ATFSetTargetAsPlayer(sender) : sender.ActiveAgent.Tick(sender); break;
		case 158: if(init && AIFSetTargetAsRandomPathnode!=null) result=AIFSetTargetAsRandomPathnode(sender); if(result!=BehaveResult.Failure) result=ATFSetTargetAsRandomPathnode!=null ? ATFSetTargetAsRandomPathnode(sender) : sender.ActiveAgent.Tick(sender); break;
		case 164: if(init && AIFSplode!=null) result=AIFSplode(sender); if(result!=BehaveResult.Failure) result=ATFSplode!=null ? ATFSplode(sender) : sender.ActiveAgent.Tick(sender); break;
		case 165: if(init && AIFStartBoosting!=null) result=AIFStartBoosting(sender); if(result!=BehaveResult.Failure) result=ATFStartBoosting!=null ? ATFStartBoosting(sender) : sender.ActiveAgent.Tick(sender); break;
		case 167: if(init && AIFStartShooting!=null) result=AIFStartShooting(sender); if(result!=BehaveResult.Failure) result=ATFStartShooting!=null ? ATFStartShooting(sender) : sender.ActiveAgent.Tick(sender); break;
		case 168: if(init && AIFStopBoosting!=null) result=AIFStopBoosting(sender); if(result!=BehaveResult.Failure) result=ATFStopBoosting!=null ? ATFStopBoosting(sender) : sender.ActiveAgent.Tick(sender); break;
		case 170: if(init && AIFStopRotating!=null) result=AIFStopRotating(sender); if(result!=BehaveResult.Failure) result=ATFStopRotating!=null ? ATFStopRotating(sender) : sender.ActiveAgent.Tick(sender); break;
		case 171: if(init && AIFStopShooting!=null) result=AIFStopShooting(sender); if(result!=BehaveResult.Failure) result=ATFStopShooting!=null ? ATFStopShooting(sender) : sender.ActiveAgent.Tick(sender); break;
		case 172: if(init && AIFStopThrusting!=null) result=AIFStopThrusting(sender); if(result!=BehaveResult.Failure) result=ATFStopThrusting!=null ? ATFStopThrusting(sender) : sender.ActiveAgent.Tick(sender); break;
		case 173: if(init && AIFSuccess!=null) result=AIFSuccess(sender); if(result!=BehaveResult.Failure) result=ATFSuccess!=null ? ATFSuccess(sender) : sender.ActiveAgent.Tick(sender); break;
		case 176: if(init && AIFTargetDistanceGreaterThan!=null) result=AIFTargetDistanceGreaterThan(sender); if(result!=BehaveResult.Failure) result=ATFTargetDistanceGreaterThan!=null ? ATFTargetDistanceGreaterThan(sender) : sender.ActiveAgent.Tick(sender); break;
		case 177: if(init && AIFTargetInAngle!=null) result=AIFTargetInAngle(sender); if(result!=BehaveResult.Failure) result=ATFTargetInAngle!=null ? ATFTargetInAngle(sender) : sender.ActiveAgent.Tick(sender); break;
		case 179: if(init && AIFTargetVisible!=null) result=AIFTargetVisible(sender); if(result!=BehaveResult.Failure) result=ATFTargetVisible!=null ? ATFTargetVisible(sender) : sender.ActiveAgent.Tick(sender); break;
		case 180: if(init && AIFThrustAwayFromTarget!=null) result=AIFThrustAwayFromTarget(sender); if(result!=BehaveResult.Failure) result=ATFThrustAwayFromTarget!=null ? ATFThrustAwayFromTarget(sender) : sender.ActiveAgent.Tick(sender); break;
		case 182: if(init && AIFThrustToTarget!=null) result=AIFThrustToTarget(sender); if(result!=BehaveResult.Failure) result=ATFThrustToTarget!=null ? ATFThrustToTarget(sender) : sender.ActiveAgent.Tick(sender); break;
		case 183: if(init && AIFToggleShields!=null) result=AIFToggleShields(sender); if(result!=BehaveResult.Failure) result=ATFToggleShields!=null ? ATFToggleShields(sender) : sender.ActiveAgent.Tick(sender); break;
		case 184: if(init && AIFToggleSounds!=null) result=AIFToggleSounds(sender); if(result!=BehaveResult.Failure) result=ATFToggleSounds!=null ? ATFToggleSounds(sender) : sender.ActiveAgent.Tick(sender); break;
		case 185: if(init && AIFWait!=null) result=AIFWait(sender); if(result!=BehaveResult.Failure) result=ATFWait!=null ? ATFWait(sender) : sender.ActiveAgent.Tick(sender); break;
		case 187: if(init && AIFWeaponTargetInAngle!=null) result=AIFWeaponTargetInAngle(sender); if(result!=BehaveResult.Failure) result=ATFWeaponTargetInAngle!=null ? ATFWeaponTargetInAngle(sender) : sender.ActiveAgent.Tick(sender); break;
		// An ID outside the supported set is logged through Resources.LogError and treated as
		// Failure, which the calling leaf then handles like any other failure.
		default:
			Resources.LogError("Tree evaluation error: Invalid ID: "+id, new object[0]);
			result=BehaveResult.Failure;
			break;
	}
	// ActiveID goes back to the idle 188 and the parameters are emptied, so values from this leaf
	// are not visible after the call.
	ActiveID=188;
	ActiveStringParameter=string.Empty;
	ActiveFloatParameter=0F;
	return result;
}

/// <summary>
/// Resets one leaf action by ID using its reset forward, or sender.ActiveAgent.Reset when none is
/// bound. Unlike TickAgent there is no default case, so an unsupported ID does nothing and logs
/// nothing. The leaf's parameters are visible on this tree during the call and cleared afterwards.
/// </summary>
public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
{
	ActiveID=id;
	ActiveStringParameter=stringParameter;
	ActiveFloatParameter=floatParameter;
	switch(id)
	{
		case 88: if(ARFAlertFriends!=null) ARFAlertFriends(sender); else sender.ActiveAgent.Reset(sender); break;
		case 89: if(ARFAnimateDead!=null) ARFAnimateDead(sender); else sender.ActiveAgent.Reset(sender); break;
		case 90: if(ARFCanSeePlayer!=null) ARFCanSeePlayer(sender); else sender.ActiveAgent.Reset(sender); break;
		case 93: if(ARFCleanUpDead!=null) ARFCleanUpDead(sender); else sender.ActiveAgent.Reset(sender); break;
		case 94: if(ARFClearBlackboard!=null) ARFClearBlackboard(sender); else sender.ActiveAgent.Reset(sender); break;
		case 96: if(ARFClearPath!=null) ARFClearPath(sender); else sender.ActiveAgent.Reset(sender); break;
		case 97: if(ARFCohereSwarm!=null) ARFCohereSwarm(sender); else sender.ActiveAgent.Reset(sender); break;
		case 99: if(ARFDeadManualMobs!=null) ARFDeadManualMobs(sender); else sender.ActiveAgent.Reset(sender); break;
		case 105: if(ARFEnginePause!=null) ARFEnginePause(sender); else sender.ActiveAgent.Reset(sender); break;
		case 106: if(ARFFailure!=null) ARFFailure(sender); else sender.ActiveAgent.Reset(sender); break;
		case 116: if(ARFHasField!=null) ARFHasField(sender); else sender.ActiveAgent.Reset(sender); break;
		case 117: if(ARFHasPath!=null) ARFHasPath(sender); else sender.ActiveAgent.Reset(sender); break;
		case 119: if(ARFIntervalSwitch!=null) ARFIntervalSwitch(sender); else sender.ActiveAgent.Reset(sender); break;
		case 122: if(ARFIsDead!=null) ARFIsDead(sender); else sender.ActiveAgent.Reset(sender); break;
		case 123: if(ARFIsFieldBool!=null) ARFIsFieldBool(sender); else sender.ActiveAgent.Reset(sender); break;
		case 125: if(ARFIsPlayerFiring!=null) ARFIsPlayerFiring(sender); else sender.ActiveAgent.Reset(sender); break;
		case 128: if(ARFNextPathTarget!=null) ARFNextPathTarget(sender); else sender.ActiveAgent.Reset(sender); break;
		case 129: if(ARFPathCompleted!=null) ARFPathCompleted(sender); else sender.ActiveAgent.Reset(sender); break;
		case 130: if(ARFPathToTarget!=null) ARFPathToTarget(sender); else sender.ActiveAgent.Reset(sender); break;
		case 131: if(ARFPersistShake!=null) ARFPersistShake(sender); else sender.ActiveAgent.Reset(sender); break;
		case 133: if(ARFPlayMobSound!=null) ARFPlayMobSound(sender); else sender.ActiveAgent.Reset(sender); break;
		case 134: if(ARFPollMobHit!=null) ARFPollMobHit(sender); else sender.ActiveAgent.Reset(sender); break;
		case 135: if(ARFPollPlayer!=null) ARFPollPlayer(sender); else sender.ActiveAgent.Reset(sender); break;
		case 136: if(ARFPollPlayerCone!=null) ARFPollPlayerCone(sender); else sender.ActiveAgent.Reset(sender); break;
		case 140: if(ARFPutFieldBool!=null) ARFPutFieldBool(sender); else sender.ActiveAgent.Reset(sender); break;
		case 141: if(ARFPutFieldFloat!=null) ARFPutFieldFloat(sender); else sender.ActiveAgent.Reset(sender); break;
		case 143: if(ARFRandomWait!=null) ARFRandomWait(sender); else sender.ActiveAgent.Reset(sender); break;
		case 146: if(ARFRemoveField!=null) ARFRemoveField(sender); else sender.ActiveAgent.Reset(sender); break;
		case 147: if(ARFRollHull!=null) ARFRollHull(sender); else sender.ActiveAgent.Reset(sender); break;
		case 152: if(ARFRotateToTarget!=null) ARFRotateToTarget(sender); else sender.ActiveAgent.Reset(sender); break;
		case 154: if(ARFSeparateSwarm!=null) ARFSeparateSwarm(sender); else sender.ActiveAgent.Reset(sender); break;
		case 155: if(ARFSetAlert!=null) ARFSetAlert(sender); else sender.ActiveAgent.Reset(sender); break;
		case 156: if(ARFSetTargetAsPlayer!=null) ARFSetTargetAsPlayer(sender); else sender.ActiveAgent.Reset(sender); break;
		case 158: if(ARFSetTargetAsRandomPathnode!=null) ARFSetTargetAsRandomPathnode(sender); else sender.ActiveAgent.Reset(sender); break;
		case 164: if(ARFSplode!=null) ARFSplode(sender); else sender.ActiveAgent.Reset(sender); break;
		case 165: if(ARFStartBoosting!=null) ARFStartBoosting(sender); else sender.ActiveAgent.Reset(sender); break;
		case 167: if(ARFStartShooting!=null) ARFStartShooting(sender); else sender.ActiveAgent.Reset(sender); break;
		case 168: if(ARFStopBoosting!=null) ARFStopBoosting(sender); else sender.ActiveAgent.Reset(sender); break;
		case 170: if(ARFStopRotating!=null) ARFStopRotating(sender); else sender.ActiveAgent.Reset(sender); break;
		case 171: if(ARFStopShooting!=null) ARFStopShooting(sender); else sender.ActiveAgent.Reset(sender); break;
		case 172: if(ARFStopThrusting!=null) ARFStopThrusting(sender); else sender.ActiveAgent.Reset(sender); break;
		case 173: if(ARFSuccess!=null) ARFSuccess(sender); else sender.ActiveAgent.Reset(sender); break;
		case 176: if(ARFTargetDistanceGreaterThan!=null) ARFTargetDistanceGreaterThan(sender); else sender.ActiveAgent.Reset(sender); break;
		case 177: if(ARFTargetInAngle!=null) ARFTargetInAngle(sender); else sender.ActiveAgent.Reset(sender); break;
		case 179: if(ARFTargetVisible!=null) ARFTargetVisible(sender); else sender.ActiveAgent.Reset(sender); break;
		case 180: if(ARFThrustAwayFromTarget!=null) ARFThrustAwayFromTarget(sender); else sender.ActiveAgent.Reset(sender); break;
		case 182: if(ARFThrustToTarget!=null) ARFThrustToTarget(sender); else sender.ActiveAgent.Reset(sender); break;
		case 183: if(ARFToggleShields!=null) ARFToggleShields(sender); else sender.ActiveAgent.Reset(sender); break;
		case 184: if(ARFToggleSounds!=null) ARFToggleSounds(sender); else sender.ActiveAgent.Reset(sender); break;
		case 185: if(ARFWait!=null) ARFWait(sender); else sender.ActiveAgent.Reset(sender); break;
		case 187: if(ARFWeaponTargetInAngle!=null) ARFWeaponTargetInAngle(sender); else sender.ActiveAgent.Reset(sender); break;
	}
	ActiveID=188;
	ActiveStringParameter=string.Empty;
	ActiveFloatParameter=0F;
}

/// <summary>
/// Binds the init forward for one supported action ID and returns true. For any other ID it stores
/// nothing and returns false. Passing null empties the slot, after which TickAgent skips the init
/// step for that action.
/// </summary>
public override bool SetInitForward(int id, TickForward forward)
{
	switch(id)
	{
		case 88: AIFAlertFriends=forward; break;
		case 89: AIFAnimateDead=forward; break;
		case 90: AIFCanSeePlayer=forward; break;
		case 93: AIFCleanUpDead=forward; break;
		case 94: AIFClearBlackboard=forward; break;
		case 96: AIFClearPath=forward; break;
		case 97: AIFCohereSwarm=forward; break;
		case 99: AIFDeadManualMobs=forward; break;
		case 105: AIFEnginePause=forward; break;
		case 106: AIFFailure=forward; break;
		case 116: AIFHasField=forward; break;
		case 117: AIFHasPath=forward; break;
		case 119: AIFIntervalSwitch=forward; break;
		case 122: AIFIsDead=forward; break;
		case 123: AIFIsFieldBool=forward; break;
		case 125: AIFIsPlayerFiring=forward; break;
		case 128: AIFNextPathTarget=forward; break;
		case 129: AIFPathCompleted=forward; break;
		case 130: AIFPathToTarget=forward; break;
		case 131: AIFPersistShake=forward; break;
		case 133: AIFPlayMobSound=forward; break;
		case 134: AIFPollMobHit=forward; break;
		case 135: AIFPollPlayer=forward; break;
		case 136: AIFPollPlayerCone=forward; break;
		case 140: AIFPutFieldBool=forward; break;
		case 141: AIFPutFieldFloat=forward; break;
		case 143: AIFRandomWait=forward; break;
		case 146: AIFRemoveField=forward; break;
		case 147: AIFRollHull=forward; break;
		case 152: AIFRotateToTarget=forward; break;
		case 154: AIFSeparateSwarm=forward; break;
		case 155: AIFSetAlert=forward; break;
		case 156: AIFSetTargetAsPlayer=forward; break;
		case 158: AIFSetTargetAsRandomPathnode=forward; break;
		case 164: AIFSplode=forward; break;
		case 165: AIFStartBoosting=forward; break;
		case 167: AIFStartShooting=forward; break;
		case 168: AIFStopBoosting=forward; break;
		case 170: AIFStopRotating=forward; break;
		case 171: AIFStopShooting=forward; break;
		case 172: AIFStopThrusting=forward; break;
		case 173: AIFSuccess=forward; break;
		case 176: AIFTargetDistanceGreaterThan=forward; break;
		case 177: AIFTargetInAngle=forward; break;
		case 179: AIFTargetVisible=forward; break;
		case 180: AIFThrustAwayFromTarget=forward; break;
		case 182: AIFThrustToTarget=forward; break;
		case 183: AIFToggleShields=forward; break;
		case 184: AIFToggleSounds=forward; break;
		case 185: AIFWait=forward; break;
		case 187: AIFWeaponTargetInAngle=forward; break;
		default: return false;
	}
	return true;
}

/// <summary>
/// Binds the tick forward for one supported action ID and returns true, or returns false for any
/// other ID. A null forward makes TickAgent fall back to the agent's Tick for that action.
/// </summary>
public override bool SetTickForward(int id, TickForward forward)
{
	switch(id)
	{
		case 88: ATFAlertFriends=forward; break;
		case 89: ATFAnimateDead=forward; break;
		case 90: ATFCanSeePlayer=forward; break;
		case 93: ATFCleanUpDead=forward; break;
		case 94: ATFClearBlackboard=forward; break;
		case 96: ATFClearPath=forward; break;
		case 97: ATFCohereSwarm=forward; break;
		case 99: ATFDeadManualMobs=forward; break;
		case 105: ATFEnginePause=forward; break;
		case 106: ATFFailure=forward; break;
		case 116: ATFHasField=forward; break;
		case 117: ATFHasPath=forward; break;
		case 119: ATFIntervalSwitch=forward; break;
		case 122: ATFIsDead=forward; break;
		case 123: ATFIsFieldBool=forward; break;
		case 125: ATFIsPlayerFiring=forward; break;
		case 128: ATFNextPathTarget=forward; break;
		case 129: ATFPathCompleted=forward; break;
		case 130: ATFPathToTarget=forward; break;
		case 131: ATFPersistShake=forward; break;
		case 133: ATFPlayMobSound=forward; break;
		case 134: ATFPollMobHit=forward; break;
		case 135: ATFPollPlayer=forward; break;
		case 136: ATFPollPlayerCone=forward; break;
		case 140: ATFPutFieldBool=forward; break;
		case 141: ATFPutFieldFloat=forward; break;
		case 143: ATFRandomWait=forward; break;
		case 146: ATFRemoveField=forward; break;
		case 147: ATFRollHull=forward; break;
		case 152: ATFRotateToTarget=forward; break;
		case 154: ATFSeparateSwarm=forward; break;
		case 155: ATFSetAlert=forward; break;
		case 156: ATFSetTargetAsPlayer=forward; break;
		case 158: ATFSetTargetAsRandomPathnode=forward; break;
		case 164: ATFSplode=forward; break;
		case 165: ATFStartBoosting=forward; break;
		case 167: ATFStartShooting=forward; break;
		case 168: ATFStopBoosting=forward; break;
		case 170: ATFStopRotating=forward; break;
		case 171: ATFStopShooting=forward; break;
		case 172: ATFStopThrusting=forward; break;
		case 173: ATFSuccess=forward; break;
		case 176: ATFTargetDistanceGreaterThan=forward; break;
		case 177: ATFTargetInAngle=forward; break;
		case 179: ATFTargetVisible=forward; break;
		case 180: ATFThrustAwayFromTarget=forward; break;
		case 182: ATFThrustToTarget=forward; break;
		case 183: ATFToggleShields=forward; break;
		case 184: ATFToggleSounds=forward; break;
		case 185: ATFWait=forward; break;
		case 187: ATFWeaponTargetInAngle=forward; break;
		default: return false;
	}
	return true;
}

/// <summary>
/// Binds the reset forward for one supported action ID and returns true, or returns false for any
/// other ID. A null forward makes ResetAgent fall back to the agent's Reset for that action.
/// </summary>
public override bool SetResetForward(int id, ResetForward forward)
{
	switch(id)
	{
		case 88: ARFAlertFriends=forward; break;
		case 89: ARFAnimateDead=forward; break;
		case 90: ARFCanSeePlayer=forward; break;
		case 93: ARFCleanUpDead=forward; break;
		case 94: ARFClearBlackboard=forward; break;
		case 96: ARFClearPath=forward; break;
		case 97: ARFCohereSwarm=forward; break;
		case 99: ARFDeadManualMobs=forward; break;
		case 105: ARFEnginePause=forward; break;
		case 106: ARFFailure=forward; break;
		case 116: ARFHasField=forward; break;
		case 117: ARFHasPath=forward; break;
		case 119: ARFIntervalSwitch=forward; break;
		case 122: ARFIsDead=forward; break;
		case 123: ARFIsFieldBool=forward; break;
		case 125: ARFIsPlayerFiring=forward; break;
		case 128: ARFNextPathTarget=forward; break;
		case 129: ARFPathCompleted=forward; break;
		case 130: ARFPathToTarget=forward; break;
		case 131: ARFPersistShake=forward; break;
		case 133: ARFPlayMobSound=forward; break;
		case 134: ARFPollMobHit=forward; break;
		case 135: ARFPollPlayer=forward; break;
		case 136: ARFPollPlayerCone=forward; break;
		case 140: ARFPutFieldBool=forward; break;
		case 141: ARFPutFieldFloat=forward; break;
		case 143: ARFRandomWait=forward; break;
		case 146: ARFRemoveField=forward; break;
		case 147: ARFRollHull=forward; break;
		case 152: ARFRotateToTarget=forward; break;
		case 154: ARFSeparateSwarm=forward; break;
		case 155: ARFSetAlert=forward; break;
		case 156: ARFSetTargetAsPlayer=forward; break;
		case 158: ARFSetTargetAsRandomPathnode=forward; break;
		case 164: ARFSplode=forward; break;
		case 165: ARFStartBoosting=forward; break;
		case 167: ARFStartShooting=forward; break;
		case 168: ARFStopBoosting=forward; break;
		case 170: ARFStopRotating=forward; break;
		case 171: ARFStopShooting=forward; break;
		case 172: ARFStopThrusting=forward; break;
		case 173: ARFSuccess=forward; break;
		case 176: ARFTargetDistanceGreaterThan=forward; break;
		case 177: ARFTargetInAngle=forward; break;
		case 179: ARFTargetVisible=forward; break;
		case 180: ARFThrustAwayFromTarget=forward; break;
		case 182: ARFThrustToTarget=forward; break;
		case 183: ARFToggleShields=forward; break;
		case 184: ARFToggleSounds=forward; break;
		case 185: ARFWait=forward; break;
		case 187: ARFWeaponTargetInAngle=forward; break;
		default: return false;
	}
	return true;
}

/// <summary>
/// Passes every init, tick and reset slot of every supported action by reference, together with
/// target, to Resources.ClearDelegate, so that helper can replace each stored delegate. Slots set
/// through the SetXForward methods and by reflection are handled alike.
/// </summary>
public override void ResetForwards(object target)
{
	Resources.ClearDelegate(ref AIFAlertFriends,target);Resources.ClearDelegate(ref ATFAlertFriends,target);Resources.ClearDelegate(ref ARFAlertFriends,target);
	Resources.ClearDelegate(ref AIFAnimateDead,target);Resources.ClearDelegate(ref ATFAnimateDead,target);Resources.ClearDelegate(ref ARFAnimateDead,target);
	Resources.ClearDelegate(ref AIFCanSeePlayer,target);Resources.ClearDelegate(ref ATFCanSeePlayer,target);Resources.ClearDelegate(ref ARFCanSeePlayer,target);
	Resources.ClearDelegate(ref AIFCleanUpDead,target);Resources.ClearDelegate(ref ATFCleanUpDead,target);Resources.ClearDelegate(ref ARFCleanUpDead,target);
	Resources.ClearDelegate(ref AIFClearBlackboard,target);Resources.ClearDelegate(ref ATFClearBlackboard,target);Resources.ClearDelegate(ref ARFClearBlackboard,target);
	Resources.ClearDelegate(ref AIFClearPath,target);Resources.ClearDelegate(ref ATFClearPath,target);Resources.ClearDelegate(ref ARFClearPath,target);
	Resources.ClearDelegate(ref AIFCohereSwarm,target);Resources.ClearDelegate(ref ATFCohereSwarm,target);Resources.ClearDelegate(ref ARFCohereSwarm,target);
	Resources.ClearDelegate(ref AIFDeadManualMobs,target);Resources.ClearDelegate(ref ATFDeadManualMobs,target);Resources.ClearDelegate(ref ARFDeadManualMobs,target);
	Resources.ClearDelegate(ref AIFEnginePause,target);Resources.ClearDelegate(ref ATFEnginePause,target);Resources.ClearDelegate(ref ARFEnginePause,target);
	Resources.ClearDelegate(ref AIFFailure,target);Resources.ClearDelegate(ref ATFFailure,target);Resources.ClearDelegate(ref ARFFailure,target);
	Resources.ClearDelegate(ref AIFHasField,target);Resources.ClearDelegate(ref ATFHasField,target);Resources.ClearDelegate(ref ARFHasField,target);
	Resources.ClearDelegate(ref AIFHasPath,target);Resources.ClearDelegate(ref ATFHasPath,target);Resources.ClearDelegate(ref ARFHasPath,target);
	Resources.ClearDelegate(ref AIFIntervalSwitch,target);Resources.ClearDelegate(ref ATFIntervalSwitch,target);Resources.ClearDelegate(ref ARFIntervalSwitch,target);
	Resources.ClearDelegate(ref AIFIsDead,target);Resources.ClearDelegate(ref ATFIsDead,target);Resources.ClearDelegate(ref ARFIsDead,target);
	Resources.ClearDelegate(ref AIFIsFieldBool,target);Resources.ClearDelegate(ref ATFIsFieldBool,target);Resources.ClearDelegate(ref ARFIsFieldBool,target);
	Resources.ClearDelegate(ref AIFIsPlayerFiring,target);Resources.ClearDelegate(ref ATFIsPlayerFiring,target);Resources.ClearDelegate(ref ARFIsPlayerFiring,target);
	Resources.ClearDelegate(ref AIFNextPathTarget,target);Resources.ClearDelegate(ref ATFNextPathTarget,target);Resources.ClearDelegate(ref ARFNextPathTarget,target);
	Resources.ClearDelegate(ref AIFPathCompleted,target);Resources.ClearDelegate(ref ATFPathCompleted,target);Resources.ClearDelegate(ref ARFPathCompleted,target);
	Resources.ClearDelegate(ref AIFPathToTarget,target);Resources.ClearDelegate(ref ATFPathToTarget,target);Resources.ClearDelegate(ref ARFPathToTarget,target);
	Resources.ClearDelegate(ref AIFPersistShake,target);Resources.ClearDelegate(ref ATFPersistShake,target);Resources.ClearDelegate(ref ARFPersistShake,target);
	Resources.ClearDelegate(ref AIFPlayMobSound,target);Resources.ClearDelegate(ref ATFPlayMobSound,target);Resources.ClearDelegate(ref ARFPlayMobSound,target);
	Resources.ClearDelegate(ref AIFPollMobHit,target);Resources.ClearDelegate(ref ATFPollMobHit,target);Resources.ClearDelegate(ref ARFPollMobHit,target);
	Resources.ClearDelegate(ref AIFPollPlayer,target);Resources.ClearDelegate(ref ATFPollPlayer,target);Resources.ClearDelegate(ref ARFPollPlayer,target);
	Resources.ClearDelegate(ref AIFPollPlayerCone,target);Resources.ClearDelegate(ref ATFPollPlayerCone,target);Resources.ClearDelegate(ref ARFPollPlayerCone,target);
	Resources.ClearDelegate(ref AIFPutFieldBool,target);Resources.ClearDelegate(ref ATFPutFieldBool,target);Resources.ClearDelegate(ref ARFPutFieldBool,target);
	Resources.ClearDelegate(ref AIFPutFieldFloat,target);Resources.ClearDelegate(ref ATFPutFieldFloat,target);Resources.ClearDelegate(ref ARFPutFieldFloat,target);
	Resources.ClearDelegate(ref AIFRandomWait,target);Resources.ClearDelegate(ref ATFRandomWait,target);Resources.ClearDelegate(ref ARFRandomWait,target);
	Resources.ClearDelegate(ref AIFRemoveField,target);Resources.ClearDelegate(ref ATFRemoveField,target);Resources.ClearDelegate(ref ARFRemoveField,target);
	Resources.ClearDelegate(ref AIFRollHull,target);Resources.ClearDelegate(ref ATFRollHull,target);Resources.ClearDelegate(ref ARFRollHull,target);
	Resources.ClearDelegate(ref AIFRotateToTarget,target);Resources.ClearDelegate(ref ATFRotateToTarget,target);Resources.ClearDelegate(ref ARFRotateToTarget,target);
	Resources.ClearDelegate(ref AIFSeparateSwarm,target);Resources.ClearDelegate(ref ATFSeparateSwarm,target);Resources.ClearDelegate(ref ARFSeparateSwarm,target);
	Resources.ClearDelegate(ref AIFSetAlert,target);Resources.ClearDelegate(ref ATFSetAlert,target);Resources.ClearDelegate(ref ARFSetAlert,target);
	Resources.ClearDelegate(ref AIFSetTargetAsPlayer,target);Resources.ClearDelegate(ref ATFSetTargetAsPlayer,target);Resources.ClearDelegate(ref ARFSetTargetAsPlayer,target);
	Resources.ClearDelegate(ref AIFSetTargetAsRandomPathnode,target);Resources.ClearDelegate(ref ATFSetTargetAsRandomPathnode,target);Resources.ClearDelegate(ref ARFSetTargetAsRandomPathnode,target);
	Resources.ClearDelegate(ref AIFSplode,target);Resources.ClearDelegate(ref ATFSplode,target);Resources.ClearDelegate(ref ARFSplode,target);
	Resources.ClearDelegate(ref AIFStartBoosting,target);Resources.ClearDelegate(ref ATFStartBoosting,target);Resources.ClearDelegate(ref ARFStartBoosting,target);
	Resources.ClearDelegate(ref AIFStartShooting,target);Resources.ClearDelegate(ref ATFStartShooting,target);Resources.ClearDelegate(ref ARFStartShooting,target);
	Resources.ClearDelegate(ref AIFStopBoosting,target);Resources.ClearDelegate(ref ATFStopBoosting,target);Resources.ClearDelegate(ref ARFStopBoosting,target);
	Resources.ClearDelegate(ref AIFStopRotating,target);Resources.ClearDelegate(ref ATFStopRotating,target);Resources.ClearDelegate(ref ARFStopRotating,target);
	Resources.ClearDelegate(ref AIFStopShooting,target);Resources.ClearDelegate(ref ATFStopShooting,target);Resources.ClearDelegate(ref ARFStopShooting,target);
	Resources.ClearDelegate(ref AIFStopThrusting,target);Resources.ClearDelegate(ref ATFStopThrusting,target);Resources.ClearDelegate(ref ARFStopThrusting,target);
	Resources.ClearDelegate(ref AIFSuccess,target);Resources.ClearDelegate(ref ATFSuccess,target);Resources.ClearDelegate(ref ARFSuccess,target);
	Resources.ClearDelegate(ref AIFTargetDistanceGreaterThan,target);Resources.ClearDelegate(ref ATFTargetDistanceGreaterThan,target);Resources.ClearDelegate(ref ARFTargetDistanceGreaterThan,target);
	Resources.ClearDelegate(ref AIFTargetInAngle,target);Resources.ClearDelegate(ref ATFTargetInAngle,target);Resources.ClearDelegate(ref ARFTargetInAngle,target);
	Resources.ClearDelegate(ref AIFTargetVisible,target);Resources.ClearDelegate(ref ATFTargetVisible,target);Resources.ClearDelegate(ref ARFTargetVisible,target);
	Resources.ClearDelegate(ref AIFThrustAwayFromTarget,target);Resources.ClearDelegate(ref ATFThrustAwayFromTarget,target);Resources.ClearDelegate(ref ARFThrustAwayFromTarget,target);
	Resources.ClearDelegate(ref AIFThrustToTarget,target);Resources.ClearDelegate(ref ATFThrustToTarget,target);Resources.ClearDelegate(ref ARFThrustToTarget,target);
	Resources.ClearDelegate(ref AIFToggleShields,target);Resources.ClearDelegate(ref ATFToggleShields,target);Resources.ClearDelegate(ref ARFToggleShields,target);
	Resources.ClearDelegate(ref AIFToggleSounds,target);Resources.ClearDelegate(ref ATFToggleSounds,target);Resources.ClearDelegate(ref ARFToggleSounds,target);
	Resources.ClearDelegate(ref AIFWait,target);Resources.ClearDelegate(ref ATFWait,target);Resources.ClearDelegate(ref ARFWait,target);
	Resources.ClearDelegate(ref AIFWeaponTargetInAngle,target);Resources.ClearDelegate(ref ATFWeaponTargetInAngle,target);Resources.ClearDelegate(ref ARFWeaponTargetInAngle,target);
}

/// <summary>
/// Does nothing for a null target. Otherwise it asks the base class to bind forwards for each
/// supported action ID from target, using the action's name followed by "Action". The IDs and names
/// here must stay paired the same way as in the switch statements above, or a reflected method
/// would land in another action's slots.
/// </summary>
public override void ReflectForwards(object target)
{
	if(target==null) return;
	base.ReflectForwards(target,88,"AlertFriendsAction");
	base.ReflectForwards(target,89,"AnimateDeadAction");
	base.ReflectForwards(target,90,"CanSeePlayerAction");
	base.ReflectForwards(target,93,"CleanUpDeadAction");
	base.ReflectForwards(target,94,"ClearBlackboardAction");
	base.ReflectForwards(target,96,"ClearPathAction");
	base.ReflectForwards(target,97,"CohereSwarmAction");
	base.ReflectForwards(target,99,"DeadManualMobsAction");
	base.ReflectForwards(target,105,"EnginePauseAction");
	base.ReflectForwards(target,106,"FailureAction");
	base.ReflectForwards(target,116,"HasFieldAction");
	base.ReflectForwards(target,117,"HasPathAction");
	base.ReflectForwards(target,119,"IntervalSwitchAction");
	base.ReflectForwards(target,122,"IsDeadAction");
	base.ReflectForwards(target,123,"IsFieldBoolAction");
	base.ReflectForwards(target,125,"IsPlayerFiringAction");
	base.ReflectForwards(target,128,"NextPathTargetAction");
	base.ReflectForwards(target,129,"PathCompletedAction");
	base.ReflectForwards(target,130,"PathToTargetAction");
	base.ReflectForwards(target,131,"PersistShakeAction");
	base.ReflectForwards(target,133,"PlayMobSoundAction");
	base.ReflectForwards(target,134,"PollMobHitAction");
	base.ReflectForwards(target,135,"PollPlayerAction");
	base.ReflectForwards(target,136,"PollPlayerConeAction");
	base.ReflectForwards(target,140,"PutFieldBoolAction");
	base.ReflectForwards(target,141,"PutFieldFloatAction");
	base.ReflectForwards(target,143,"RandomWaitAction");
	base.ReflectForwards(target,146,"RemoveFieldAction");
	base.ReflectForwards(target,147,"RollHullAction");
	base.ReflectForwards(target,152,"RotateToTargetAction");
	base.ReflectForwards(target,154,"SeparateSwarmAction");
	base.ReflectForwards(target,155,"SetAlertAction");
	base.ReflectForwards(target,156,"SetTargetAsPlayerAction");
	base.ReflectForwards(target,158,"SetTargetAsRandomPathnodeAction");
	base.ReflectForwards(target,164,"SplodeAction");
	base.ReflectForwards(target,165,"StartBoostingAction");
	base.ReflectForwards(target,167,"StartShootingAction");
	base.ReflectForwards(target,168,"StopBoostingAction");
	base.ReflectForwards(target,170,"StopRotatingAction");
	base.ReflectForwards(target,171,"StopShootingAction");
	base.ReflectForwards(target,172,"StopThrustingAction");
	base.ReflectForwards(target,173,"SuccessAction");
	base.ReflectForwards(target,176,"TargetDistanceGreaterThanAction");
	base.ReflectForwards(target,177,"TargetInAngleAction");
	base.ReflectForwards(target,179,"TargetVisibleAction");
	base.ReflectForwards(target,180,"ThrustAwayFromTargetAction");
	base.ReflectForwards(target,182,"ThrustToTargetAction");
	base.ReflectForwards(target,183,"ToggleShieldsAction");
	base.ReflectForwards(target,184,"ToggleSoundsAction");
	base.ReflectForwards(target,185,"WaitAction");
	base.ReflectForwards(target,187,"WeaponTargetInAngleAction");
}

/// <summary>
/// Node 0 wraps sub-tree ref0. Before every tick it writes fixed values into ref0's parameter
/// fields: 2000 and "2000", 0.1 and "waitForDead,0", and three zero floats. Anything that changed
/// those fields between ticks is overwritten here. When ref0 succeeds or fails it is reset before
/// the result is passed up. Running is passed up with ref0 left mid-run, so the next tick resumes
/// it.
/// </summary>
private Behave.Runtime.BehaveResult Tick0(Tree sender)
{
	rst0=true;
	SetActiveComponent(0);
{ref0.c4p0=2000F;ref0.c4p1="2000";
ref0.c8p0=0.1F;ref0.c8p1="waitForDead,0";
ref0.c16p0=0F;ref0.c13p0=0F;
ref0.c11p0=0F;
}
	switch(ref0.Tick(sender.ActiveAgent,sender,sender.ActiveData))
	{
		case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
}

/// <summary>
/// Resets ref0 only if node 0 ran since its last reset, then clears the flag so a second call does
/// nothing.
/// </summary>
private void Reset0(Tree sender)
{
	if(!rst0) return;
	ref0.Reset(sender.ActiveAgent,sender,sender.ActiveData);
	rst0=false;
}

/// <summary>
/// Node 1 wraps ref1 without setting any parameters. It resets ref1 on completion and passes
/// Running up unchanged.
/// </summary>
private Behave.Runtime.BehaveResult Tick1(Tree sender)
{
	rst1=true;
	SetActiveComponent(1);
	switch(ref1.Tick(sender.ActiveAgent,sender,sender.ActiveData))
	{
		case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
}

/// <summary>
/// Skipped unless node 1 ran since its last reset.
/// </summary>
private void Reset1(Tree sender)
{
	if(!rst1) return;
	ref1.Reset(sender.ActiveAgent,sender,sender.ActiveData);
	rst1=false;
}

/// <summary>
/// Node 2 wraps ref2 and is the first step of sequence 24, so ref2 must succeed before any later
/// step of that sequence is ticked.
/// </summary>
private Behave.Runtime.BehaveResult Tick2(Tree sender)
{
	rst2=true;
	SetActiveComponent(2);
	switch(ref2.Tick(sender.ActiveAgent,sender,sender.ActiveData))
	{
		case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
}

private void Reset2(Tree sender)
{
	if(!rst2) return;
	ref2.Reset(sender.ActiveAgent,sender,sender.ActiveData);
	rst2=false;
}

/// <summary>
/// Node 3 wraps ref3 and sets its c2p0 field to the string "120.0" before every tick. Success or
/// Failure resets ref3.
/// </summary>
private Behave.Runtime.BehaveResult Tick3(Tree sender)
{
	rst3=true;
	SetActiveComponent(3);
{ref3.c2p0="120.0";
}
	switch(ref3.Tick(sender.ActiveAgent,sender,sender.ActiveData))
	{
		case BehaveResult.Success: Reset3(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
}

private void Reset3(Tree sender)
{
	if(!rst3) return;
	ref3.Reset(sender.ActiveAgent,sender,sender.ActiveData);
	rst3=false;
}

/// <summary>
/// Leaf node for action 147, the RollHull slots, ticked through sender with "rollSpeed" and 2,
/// which is then recorded as sender's last ticked action. On Success or Failure, init4 returns to
/// true and Reset4 runs, so the reset forward is called after every completion. On Running, init4
/// is cleared. Example: a first tick returns Running and init4 becomes false. The second tick
/// passes false, so only the tick forward runs.
/// </summary>
private Behave.Runtime.BehaveResult Tick4(Tree sender)
{
	rst4=true;
	SetActiveComponent(4);
	BehaveResult result=sender.TickAgent(147,init4,sender,"rollSpeed", 2F);
	sender.LastTickedAction=147;sender.LastTicked=147;
	switch(result)
	{
		case BehaveResult.Success: init4=true; Reset4(sender); return BehaveResult.Success;
		case BehaveResult.Failure: init4=true; Reset4(sender); return BehaveResult.Failure;
	}
	init4=false;
	return BehaveResult.Running;
}

/// <summary>
/// Restores the init flag and resets the action with the same ID and parameters used for ticking,
/// so a reset forward sees the same "rollSpeed" and 2.
/// </summary>
private void Reset4(Tree sender)
{
	if(!rst4) return;
	init4=true;
	sender.ResetAgent(147,sender,"rollSpeed", 2F);
	rst4=false;
}

/// <summary>
/// Leaf for action 123, the IsFieldBool slots, with "alerted" and 1. It is the first step of
/// sequence 17, so its failure stops that sequence before node 16 is reached.
/// </summary>
private Behave.Runtime.BehaveResult Tick5(Tree sender)
{
	rst5=true;
	SetActiveComponent(5);
	BehaveResult result=sender.TickAgent(123,init5,sender,"alerted", 1F);
	sender.LastTickedAction=123;sender.LastTicked=123;
	switch(result)
	{
		case BehaveResult.Success: init5=true; Reset5(sender); return BehaveResult.Success;
		case BehaveResult.Failure: init5=true; Reset5(sender); return BehaveResult.Failure;
	}
	init5=false;
	return BehaveResult.Running;
}

private void Reset5(Tree sender)
{
	if(!rst5) return;
	init5=true;
	sender.ResetAgent(123,sender,"alerted", 1F);
	rst5=false;
}

/// <summary>
/// Action 123 with "playerVisible" and 1. It is the first step of sequence 9, and sequence 9 ends
/// at the first step that fails.
/// </summary>
private Behave.Runtime.BehaveResult Tick6(Tree sender)
{
	rst6=true;
	SetActiveComponent(6);
	BehaveResult result=sender.TickAgent(123,init6,sender,"playerVisible", 1F);
	sender.LastTickedAction=123;sender.LastTicked=123;
	switch(result)
	{
		case BehaveResult.Success: init6=true; Reset6(sender); return BehaveResult.Success;
		case BehaveResult.Failure: init6=true; Reset6(sender); return BehaveResult.Failure;
	}
	init6=false;
	return BehaveResult.Running;
}

private void Reset6(Tree sender)
{
	if(!rst6) return;
	init6=true;
	sender.ResetAgent(123,sender,"playerVisible", 1F);
	rst6=false;
}

/// <summary>
/// Before ticking action 96, the ClearPath slots, with "path", this leaf sets sender's
/// ActiveContext to 83. It does not set it back. Reset restores only this tree's ActiveContext to
/// 85.
/// </summary>
private Behave.Runtime.BehaveResult Tick7(Tree sender)
{
	rst7=true;
	SetActiveComponent(7);
	sender.ActiveContext=83;
	BehaveResult result=sender.TickAgent(96,init7,sender,"path", 0F);
	sender.LastTickedAction=96;sender.LastTicked=96;
	switch(result)
	{
		case BehaveResult.Success: init7=true; Reset7(sender); return BehaveResult.Success;
		case BehaveResult.Failure: init7=true; Reset7(sender); return BehaveResult.Failure;
	}
	init7=false;
	return BehaveResult.Running;
}

private void Reset7(Tree sender)
{
	if(!rst7) return;
	init7=true;
	sender.ResetAgent(96,sender,"path", 0F);
	rst7=false;
}

/// <summary>
/// Node 8 wraps ref8 and is the last step of sequence 9. Its Success completes that sequence.
/// </summary>
private Behave.Runtime.BehaveResult Tick8(Tree sender)
{
	rst8=true;
	SetActiveComponent(8);
	switch(ref8.Tick(sender.ActiveAgent,sender,sender.ActiveData))
	{
		case BehaveResult.Success: Reset8(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset8(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
}

private void Reset8(Tree sender)
{
	if(!rst8) return;
	ref8.Reset(sender.ActiveAgent,sender,sender.ActiveData);
	rst8=false;
}

/// <summary>
/// Sequence over nodes 6, 7 and 8. A child's Success advances idx9 and the next child is ticked in
/// the same call. The first Failure resets the sequence and fails it, and Running returns with idx9
/// kept for the next tick. Example: idx9 is 0 and node 6 succeeds, so idx9 becomes 1 and Tick9
/// recurses to tick node 7 at once. If node 7 returns Running, the next tick starts at node 7
/// without retesting node 6.
/// </summary>
private Behave.Runtime.BehaveResult Tick9(Tree sender)
{
	rst9=true;
	SetActiveComponent(9);
	switch(idx9)
	{
		case 0: switch(Tick6(sender))
	{
		// After the increment, idx9-1 is 0, 1 or 2 whenever idx9 is below 3, so one of these tests
		// always matches and the recursion moves to the next child.
		case BehaveResult.Success: idx9++; if(idx9>=3) { Reset9(sender);return BehaveResult.Success;} if(idx9-1 == 0) return Tick9(sender);if(idx9-1 == 1) return Tick9(sender);if(idx9-1 == 2) return Tick9(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset9(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		case 1: switch(Tick7(sender))
	{
		case BehaveResult.Success: idx9++; if(idx9>=3) { Reset9(sender);return BehaveResult.Success;} if(idx9-1 == 0) return Tick9(sender);if(idx9-1 == 1) return Tick9(sender);if(idx9-1 == 2) return Tick9(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset9(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		case 2: switch(Tick8(sender))
	{
		case BehaveResult.Success: idx9++; if(idx9>=3) { Reset9(sender);return BehaveResult.Success;} if(idx9-1 == 0) return Tick9(sender);if(idx9-1 == 1) return Tick9(sender);if(idx9-1 == 2) return Tick9(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset9(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		// An index past the last child counts as a finished sequence: the node resets and
		// succeeds.
		default: Reset9(sender); return BehaveResult.Success;
	}
}

/// <summary>
/// Clears the index, then resets the three children in order. Each child's own reset flag decides
/// whether it does anything, so only children that actually ran are reset.
/// </summary>
private void Reset9(Tree sender)
{
	if(!rst9) return;
	idx9=0;
	Reset6(sender);
	Reset7(sender);
	Reset8(sender);
	rst9=false;
}

/// <summary>
/// Action 123 with "playerVisible" and 0, the zero-valued counterpart of node 6. It is the first
/// step of sequence 15, so the later steps of node 15 run only when this leaf succeeds.
/// </summary>
private Behave.Runtime.BehaveResult Tick10(Tree sender)
{
	rst10=true;
	SetActiveComponent(10);
	BehaveResult result=sender.TickAgent(123,init10,sender,"playerVisible", 0F);
	sender.LastTickedAction=123;sender.LastTicked=123;
	switch(result)
	{
		case BehaveResult.Success: init10=true; Reset10(sender); return BehaveResult.Success;
		case BehaveResult.Failure: init10=true; Reset10(sender); return BehaveResult.Failure;
	}
	init10=false;
	return BehaveResult.Running;
}

private void Reset10(Tree sender)
{
	if(!rst10) return;
	init10=true;
	sender.ResetAgent(123,sender,"playerVisible", 0F);
	rst10=false;
}

/// <summary>
/// Action 171, the StopShooting slots, with an empty string and 0.
/// </summary>
private Behave.Runtime.BehaveResult Tick11(Tree sender)
{
	rst11=true;
	SetActiveComponent(11);
	BehaveResult result=sender.TickAgent(171,init11,sender,"", 0F);
	sender.LastTickedAction=171;sender.LastTicked=171;
	switch(result)
	{
		case BehaveResult.Success: init11=true; Reset11(sender); return BehaveResult.Success;
		case BehaveResult.Failure: init11=true; Reset11(sender); return BehaveResult.Failure;
	}
	init11=false;
	return BehaveResult.Running;
}

private void Reset11(Tree sender)
{
	if(!rst11) return;
	init11=true;
	sender.ResetAgent(171,sender,"", 0F);
	rst11=false;
}

/// <summary>
/// Action 168, the StopBoosting slots, with "boosting" and 0.
/// </summary>
private Behave.Runtime.BehaveResult Tick12(Tree sender)
{
	rst12=true;
	SetActiveComponent(12);
	BehaveResult result=sender.TickAgent(168,init12,sender,"boosting", 0F);
	sender.LastTickedAction=168;sender.LastTicked=168;
	switch(result)
	{
		case BehaveResult.Success: init12=true; Reset12(sender); return BehaveResult.Success;
		case BehaveResult.Failure: init12=true; Reset12(sender); return BehaveResult.Failure;
	}
	init12=false;
	return BehaveResult.Running;
}

private void Reset12(Tree sender)
{
	if(!rst12) return;
	init12=true;
	sender.ResetAgent(168,sender,"boosting", 0F);
	rst12=false;
}

/// <summary>
/// Action 141, the PutFieldFloat slots, with "rollSpeed" and 0.
/// </summary>
private Behave.Runtime.BehaveResult Tick13(Tree sender)
{
	rst13=true;
	SetActiveComponent(13);
	BehaveResult result=sender.TickAgent(141,init13,sender,"rollSpeed", 0F);
	sender.LastTickedAction=141;sender.LastTicked=141;
	switch(result)
	{
		case BehaveResult.Success: init13=true; Reset13(sender); return BehaveResult.Success;
		case BehaveResult.Failure: init13=true; Reset13(sender); return BehaveResult.Failure;
	}
	init13=false;
	return BehaveResult.Running;
}

private void Reset13(Tree sender)
{
	if(!rst13) return;
	init13=true;
	sender.ResetAgent(141,sender,"rollSpeed", 0F);
	rst13=false;
}

/// <summary>
/// Node 14 wraps ref14 without parameters and is the last step of sequence 15.
/// </summary>
private Behave.Runtime.BehaveResult Tick14(Tree sender)
{
	rst14=true;
	SetActiveComponent(14);
	switch(ref14.Tick(sender.ActiveAgent,sender,sender.ActiveData))
	{
		case BehaveResult.Success: Reset14(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset14(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
}

private void Reset14(Tree sender)
{
	if(!rst14) return;
	ref14.Reset(sender.ActiveAgent,sender,sender.ActiveData);
	rst14=false;
}

/// <summary>
/// Sequence over nodes 10, 11, 12, 13 and 14, built like node 9. Successes chain within one call
/// until a child returns Running or fails. Example: nodes 10 and 11 succeed and node 12 returns
/// Running, so idx15 is left at 2. The next tick begins with node 12, and nodes 10 and 11 are not
/// run again until the sequence is reset.
/// </summary>
private Behave.Runtime.BehaveResult Tick15(Tree sender)
{
	rst15=true;
	SetActiveComponent(15);
	switch(idx15)
	{
		case 0: switch(Tick10(sender))
	{
		// With five children, idx15-1 lies between 0 and 3 here because 5 is caught first, so a
		// test always matches and the next child is ticked immediately.
		case BehaveResult.Success: idx15++; if(idx15>=5) { Reset15(sender);return BehaveResult.Success;} if(idx15-1 == 0) return Tick15(sender);if(idx15-1 == 1) return Tick15(sender);if(idx15-1 == 2) return Tick15(sender);if(idx15-1 == 3) return Tick15(sender);if(idx15-1 == 4) return Tick15(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset15(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		case 1: switch(Tick11(sender))
	{
		case BehaveResult.Success: idx15++; if(idx15>=5) { Reset15(sender);return BehaveResult.Success;} if(idx15-1 == 0) return Tick15(sender);if(idx15-1 == 1) return Tick15(sender);if(idx15-1 == 2) return Tick15(sender);if(idx15-1 == 3) return Tick15(sender);if(idx15-1 == 4) return Tick15(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset15(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		case 2: switch(Tick12(sender))
	{
		case BehaveResult.Success: idx15++; if(idx15>=5) { Reset15(sender);return BehaveResult.Success;} if(idx15-1 == 0) return Tick15(sender);if(idx15-1 == 1) return Tick15(sender);if(idx15-1 == 2) return Tick15(sender);if(idx15-1 == 3) return Tick15(sender);if(idx15-1 == 4) return Tick15(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset15(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		case 3: switch(Tick13(sender))
	{
		case BehaveResult.Success: idx15++; if(idx15>=5) { Reset15(sender);return BehaveResult.Success;} if(idx15-1 == 0) return Tick15(sender);if(idx15-1 == 1) return Tick15(sender);if(idx15-1 == 2) return Tick15(sender);if(idx15-1 == 3) return Tick15(sender);if(idx15-1 == 4) return Tick15(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset15(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		case 4: switch(Tick14(sender))
	{
		case BehaveResult.Success: idx15++; if(idx15>=5) { Reset15(sender);return BehaveResult.Success;} if(idx15-1 == 0) return Tick15(sender);if(idx15-1 == 1) return Tick15(sender);if(idx15-1 == 2) return Tick15(sender);if(idx15-1 == 3) return Tick15(sender);if(idx15-1 == 4) return Tick15(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset15(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		default: Reset15(sender); return BehaveResult.Success;
	}
}

/// <summary>
/// Resets nodes 10 to 14 in order after clearing the index. Leaves reached this way restore their
/// init flags and call ResetAgent only if they ran.
/// </summary>
private void Reset15(Tree sender)
{
	if(!rst15) return;
	idx15=0;
	Reset10(sender);
	Reset11(sender);
	Reset12(sender);
	Reset13(sender);
	Reset14(sender);
	rst15=false;
}

/// <summary>
/// Selector over nodes 9 and 15, so Success and Failure swap roles compared with the sequences. The
/// first child to succeed ends the node with Success, and a Failure moves on to the next child in
/// the same call. Example: node 9 fails, so idx16 becomes 1 and node 15 is ticked at once. If node
/// 15 also fails, idx16 reaches 2 and the node resets and fails.
/// </summary>
private Behave.Runtime.BehaveResult Tick16(Tree sender)
{
	rst16=true;
	SetActiveComponent(16);
	switch(idx16)
	{
		case 0: switch(Tick9(sender))
	{
		case BehaveResult.Failure: idx16++; if(idx16>=2) { Reset16(sender);return BehaveResult.Failure;} if(idx16-1 == 0) return Tick16(sender);if(idx16-1 == 1) return Tick16(sender);return BehaveResult.Running;
		case BehaveResult.Success: Reset16(sender); return BehaveResult.Success;
	}
	return BehaveResult.Running;
		case 1: switch(Tick15(sender))
	{
		case BehaveResult.Failure: idx16++; if(idx16>=2) { Reset16(sender);return BehaveResult.Failure;} if(idx16-1 == 0) return Tick16(sender);if(idx16-1 == 1) return Tick16(sender);return BehaveResult.Running;
		case BehaveResult.Success: Reset16(sender); return BehaveResult.Success;
	}
	return BehaveResult.Running;
		// An index past the last child means every child failed, so the node resets and fails.
		default: Reset16(sender); return BehaveResult.Failure;
	}
}

/// <summary>
/// Resets both alternatives; only the ones that ran since the last reset do any work.
/// </summary>
private void Reset16(Tree sender)
{
	if(!rst16) return;
	idx16=0;
	Reset9(sender);
	Reset15(sender);
	rst16=false;
}

/// <summary>
/// Sequence of node 5 and then selector 16. Node 16 is reached only after node 5 succeeds, in the
/// same call if node 5 completes at once.
/// </summary>
private Behave.Runtime.BehaveResult Tick17(Tree sender)
{
	rst17=true;
	SetActiveComponent(17);
	switch(idx17)
	{
		case 0: switch(Tick5(sender))
	{
		case BehaveResult.Success: idx17++; if(idx17>=2) { Reset17(sender);return BehaveResult.Success;} if(idx17-1 == 0) return Tick17(sender);if(idx17-1 == 1) return Tick17(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset17(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		case 1: switch(Tick16(sender))
	{
		case BehaveResult.Success: idx17++; if(idx17>=2) { Reset17(sender);return BehaveResult.Success;} if(idx17-1 == 0) return Tick17(sender);if(idx17-1 == 1) return Tick17(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset17(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		default: Reset17(sender); return BehaveResult.Success;
	}
}

/// <summary>
/// Resets node 5 and then the whole subtree under node 16.
/// </summary>
private void Reset17(Tree sender)
{
	if(!rst17) return;
	idx17=0;
	Reset5(sender);
	Reset16(sender);
	rst17=false;
}

/// <summary>
/// Action 123 with "alerted" and 0. It starts sequence 21, the alternative tried when sequence 17
/// fails.
/// </summary>
private Behave.Runtime.BehaveResult Tick18(Tree sender)
{
	rst18=true;
	SetActiveComponent(18);
	BehaveResult result=sender.TickAgent(123,init18,sender,"alerted", 0F);
	sender.LastTickedAction=123;sender.LastTicked=123;
	switch(result)
	{
		case BehaveResult.Success: init18=true; Reset18(sender); return BehaveResult.Success;
		case BehaveResult.Failure: init18=true; Reset18(sender); return BehaveResult.Failure;
	}
	init18=false;
	return BehaveResult.Running;
}

private void Reset18(Tree sender)
{
	if(!rst18) return;
	init18=true;
	sender.ResetAgent(123,sender,"alerted", 0F);
	rst18=false;
}

/// <summary>
/// Action 141 with "rollSpeed" and 0. It uses the same ID and parameters as node 13 but keeps its
/// own init and reset flags, so the two leaves track their first tick separately.
/// </summary>
private Behave.Runtime.BehaveResult Tick19(Tree sender)
{
	rst19=true;
	SetActiveComponent(19);
	BehaveResult result=sender.TickAgent(141,init19,sender,"rollSpeed", 0F);
	sender.LastTickedAction=141;sender.LastTicked=141;
	switch(result)
	{
		case BehaveResult.Success: init19=true; Reset19(sender); return BehaveResult.Success;
		case BehaveResult.Failure: init19=true; Reset19(sender); return BehaveResult.Failure;
	}
	init19=false;
	return BehaveResult.Running;
}

private void Reset19(Tree sender)
{
	if(!rst19) return;
	init19=true;
	sender.ResetAgent(141,sender,"rollSpeed", 0F);
	rst19=false;
}

/// <summary>
/// Node 20 sets ref20's c1p0 field to 100 before every tick, then wraps ref20 like the other
/// sub-tree nodes.
/// </summary>
private Behave.Runtime.BehaveResult Tick20(Tree sender)
{
	rst20=true;
	SetActiveComponent(20);
{ref20.c1p0=100F;
}
	switch(ref20.Tick(sender.ActiveAgent,sender,sender.ActiveData))
	{
		case BehaveResult.Success: Reset20(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset20(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
}

private void Reset20(Tree sender)
{
	if(!rst20) return;
	ref20.Reset(sender.ActiveAgent,sender,sender.ActiveData);
	rst20=false;
}

/// <summary>
/// Sequence over nodes 18, 19 and 20, built like node 9. It succeeds only when all three succeed,
/// and it fails at the first child that fails.
/// </summary>
private Behave.Runtime.BehaveResult Tick21(Tree sender)
{
	rst21=true;
	SetActiveComponent(21);
	switch(idx21)
	{
		case 0: switch(Tick18(sender))
	{
		case BehaveResult.Success: idx21++; if(idx21>=3) { Reset21(sender);return BehaveResult.Success;} if(idx21-1 == 0) return Tick21(sender);if(idx21-1 == 1) return Tick21(sender);if(idx21-1 == 2) return Tick21(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset21(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		case 1: switch(Tick19(sender))
	{
		case BehaveResult.Success: idx21++; if(idx21>=3) { Reset21(sender);return BehaveResult.Success;} if(idx21-1 == 0) return Tick21(sender);if(idx21-1 == 1) return Tick21(sender);if(idx21-1 == 2) return Tick21(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset21(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		case 2: switch(Tick20(sender))
	{
		case BehaveResult.Success: idx21++; if(idx21>=3) { Reset21(sender);return BehaveResult.Success;} if(idx21-1 == 0) return Tick21(sender);if(idx21-1 == 1) return Tick21(sender);if(idx21-1 == 2) return Tick21(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset21(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		default: Reset21(sender); return BehaveResult.Success;
	}
}

/// <summary>
/// Resets nodes 18, 19 and 20 after clearing the index.
/// </summary>
private void Reset21(Tree sender)
{
	if(!rst21) return;
	idx21=0;
	Reset18(sender);
	Reset19(sender);
	Reset20(sender);
	rst21=false;
}

/// <summary>
/// Selector over sequences 17 and 21. Sequence 21 is tried only after sequence 17 fails. Example:
/// node 5 fails, so sequence 17 fails and idx22 becomes 1, and node 18 is ticked in the same call.
/// If sequence 17 returns Running instead, later ticks resume it and sequence 21 is not tried.
/// </summary>
private Behave.Runtime.BehaveResult Tick22(Tree sender)
{
	rst22=true;
	SetActiveComponent(22);
	switch(idx22)
	{
		case 0: switch(Tick17(sender))
	{
		case BehaveResult.Failure: idx22++; if(idx22>=2) { Reset22(sender);return BehaveResult.Failure;} if(idx22-1 == 0) return Tick22(sender);if(idx22-1 == 1) return Tick22(sender);return BehaveResult.Running;
		case BehaveResult.Success: Reset22(sender); return BehaveResult.Success;
	}
	return BehaveResult.Running;
		case 1: switch(Tick21(sender))
	{
		case BehaveResult.Failure: idx22++; if(idx22>=2) { Reset22(sender);return BehaveResult.Failure;} if(idx22-1 == 0) return Tick22(sender);if(idx22-1 == 1) return Tick22(sender);return BehaveResult.Running;
		case BehaveResult.Success: Reset22(sender); return BehaveResult.Success;
	}
	return BehaveResult.Running;
		// Both alternatives failed, so the selector resets and fails, and that Failure also fails
		// sequence 24.
		default: Reset22(sender); return BehaveResult.Failure;
	}
}

/// <summary>
/// Resets both alternatives, including every node beneath them that ran.
/// </summary>
private void Reset22(Tree sender)
{
	if(!rst22) return;
	idx22=0;
	Reset17(sender);
	Reset21(sender);
	rst22=false;
}

/// <summary>
/// Node 23 wraps ref23 and is the final step of sequence 24.
/// </summary>
private Behave.Runtime.BehaveResult Tick23(Tree sender)
{
	rst23=true;
	SetActiveComponent(23);
	switch(ref23.Tick(sender.ActiveAgent,sender,sender.ActiveData))
	{
		case BehaveResult.Success: Reset23(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset23(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
}

private void Reset23(Tree sender)
{
	if(!rst23) return;
	ref23.Reset(sender.ActiveAgent,sender,sender.ActiveData);
	rst23=false;
}

/// <summary>
/// Sequence of nodes 2, 3, 4, 22 and 23, where node 22 is a selector. Each step starts only after
/// the previous one succeeds, and all five succeeding makes node 24 succeed. A Failure at any step,
/// including node 22 after both its alternatives fail, resets this node and fails it, and node 25
/// then reports Failure too. Running from any step pauses here with idx24 kept.
/// </summary>
private Behave.Runtime.BehaveResult Tick24(Tree sender)
{
	rst24=true;
	SetActiveComponent(24);
	switch(idx24)
	{
		case 0: switch(Tick2(sender))
	{
		case BehaveResult.Success: idx24++; if(idx24>=5) { Reset24(sender);return BehaveResult.Success;} if(idx24-1 == 0) return Tick24(sender);if(idx24-1 == 1) return Tick24(sender);if(idx24-1 == 2) return Tick24(sender);if(idx24-1 == 3) return Tick24(sender);if(idx24-1 == 4) return Tick24(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset24(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		case 1: switch(Tick3(sender))
	{
		case BehaveResult.Success: idx24++; if(idx24>=5) { Reset24(sender);return BehaveResult.Success;} if(idx24-1 == 0) return Tick24(sender);if(idx24-1 == 1) return Tick24(sender);if(idx24-1 == 2) return Tick24(sender);if(idx24-1 == 3) return Tick24(sender);if(idx24-1 == 4) return Tick24(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset24(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		case 2: switch(Tick4(sender))
	{
		case BehaveResult.Success: idx24++; if(idx24>=5) { Reset24(sender);return BehaveResult.Success;} if(idx24-1 == 0) return Tick24(sender);if(idx24-1 == 1) return Tick24(sender);if(idx24-1 == 2) return Tick24(sender);if(idx24-1 == 3) return Tick24(sender);if(idx24-1 == 4) return Tick24(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset24(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		case 3: switch(Tick22(sender))
	{
		case BehaveResult.Success: idx24++; if(idx24>=5) { Reset24(sender);return BehaveResult.Success;} if(idx24-1 == 0) return Tick24(sender);if(idx24-1 == 1) return Tick24(sender);if(idx24-1 == 2) return Tick24(sender);if(idx24-1 == 3) return Tick24(sender);if(idx24-1 == 4) return Tick24(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset24(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		case 4: switch(Tick23(sender))
	{
		case BehaveResult.Success: idx24++; if(idx24>=5) { Reset24(sender);return BehaveResult.Success;} if(idx24-1 == 0) return Tick24(sender);if(idx24-1 == 1) return Tick24(sender);if(idx24-1 == 2) return Tick24(sender);if(idx24-1 == 3) return Tick24(sender);if(idx24-1 == 4) return Tick24(sender);return BehaveResult.Running;
		case BehaveResult.Failure: Reset24(sender); return BehaveResult.Failure;
	}
	return BehaveResult.Running;
		default: Reset24(sender); return BehaveResult.Success;
	}
}

/// <summary>
/// Resets the five children in order. The cascade through node 22 reaches every node under
/// sequences 17 and 21 that ran.
/// </summary>
private void Reset24(Tree sender)
{
	if(!rst24) return;
	idx24=0;
	Reset2(sender);
	Reset3(sender);
	Reset4(sender);
	Reset22(sender);
	Reset23(sender);
	rst24=false;
}

/// <summary>
/// Root node and selector over nodes 0, 1 and 24, ticked by Tick. The first child to succeed makes
/// the tree succeed, and a Failure moves to the next child in the same call. Example: ref0 fails,
/// so idx25 becomes 1 and ref1 is ticked at once. If ref1 returns Running, later ticks resume ref1
/// and skip node 0 until the root is reset. Only when node 24 also fails does the root fail.
/// </summary>
private Behave.Runtime.BehaveResult Tick25(Tree sender)
{
	rst25=true;
	SetActiveComponent(25);
	switch(idx25)
	{
		case 0: switch(Tick0(sender))
	{
		case BehaveResult.Failure: idx25++; if(idx25>=3) { Reset25(sender);return BehaveResult.Failure;} if(idx25-1 == 0) return Tick25(sender);if(idx25-1 == 1) return Tick25(sender);if(idx25-1 == 2) return Tick25(sender);return BehaveResult.Running;
		case BehaveResult.Success: Reset25(sender); return BehaveResult.Success;
	}
	return BehaveResult.Running;
		case 1: switch(Tick1(sender))
	{
		case BehaveResult.Failure: idx25++; if(idx25>=3) { Reset25(sender);return BehaveResult.Failure;} if(idx25-1 == 0) return Tick25(sender);if(idx25-1 == 1) return Tick25(sender);if(idx25-1 == 2) return Tick25(sender);return BehaveResult.Running;
		case BehaveResult.Success: Reset25(sender); return BehaveResult.Success;
	}
	return BehaveResult.Running;
		case 2: switch(Tick24(sender))
	{
		case BehaveResult.Failure: idx25++; if(idx25>=3) { Reset25(sender);return BehaveResult.Failure;} if(idx25-1 == 0) return Tick25(sender);if(idx25-1 == 1) return Tick25(sender);if(idx25-1 == 2) return Tick25(sender);return BehaveResult.Running;
		case BehaveResult.Success: Reset25(sender); return BehaveResult.Success;
	}
	return BehaveResult.Running;
		// An index past the last child means all three failed, so the root resets and fails.
		default: Reset25(sender); return BehaveResult.Failure;
	}
}

/// <summary>
/// Called by Reset and whenever the root completes. It clears the root index and cascades to nodes
/// 0, 1 and 24. Each node below resets itself only if its flag shows it ran.
/// </summary>
private void Reset25(Tree sender)
{
	if(!rst25) return;
	idx25=0;
	Reset0(sender);
	Reset1(sender);
	Reset24(sender);
	rst25=false;
}

}
