/*
 * Runs one fixed behaviour tree over an agent. Tick enters the root selector Tick15, and each
 * numbered TickN/ResetN pair is one node whose index, init and rst fields carry its progress from
 * one call to the next. Leaf nodes hand an action ID, a string and a float to sender.TickAgent,
 * which calls the init and tick forward delegates stored for that ID or falls back to the agent's
 * own Tick; ResetAgent does the same with reset forwards. Forwards are filled by ReflectForwards
 * from agent methods named after each action, or one by one through the Set*Forward methods, and
 * ResetForwards clears them. Nodes 4 and 14 tick separate child tree objects instead of actions,
 * and a Reset requested while a tick is under way is held until that tick ends.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;
/// <summary>
/// Each of the sixteen supported actions owns three delegates: an init forward run when TickAgent
/// is called with init true, a tick forward run on every tick, and a reset forward run by
/// ResetAgent. A null tick or reset forward makes the agent's own Tick or Reset run instead, while
/// a null init forward is simply skipped. The main constructor sets up the bookkeeping fields,
/// initialises with the agent and, when reflectAgent is true, binds forwards from the agent's
/// methods.
/// </summary>
public class BTSL0BehaveLibraryT60:Tree{private TickForward AIFClearBlackboard;private TickForward ATFClearBlackboard;private ResetForward ARFClearBlackboard;private TickForward AIFEnginePause;private TickForward ATFEnginePause;private ResetForward ARFEnginePause;private TickForward AIFHasField;private TickForward ATFHasField;private ResetForward ARFHasField;private TickForward AIFRemoveField;private TickForward ATFRemoveField;private ResetForward ARFRemoveField;private TickForward AIFRotateToTarget;private TickForward ATFRotateToTarget;private ResetForward ARFRotateToTarget;private TickForward AIFSetTargetAsRandomPathnode;private TickForward ATFSetTargetAsRandomPathnode;private ResetForward ARFSetTargetAsRandomPathnode;private TickForward AIFStopBoosting;private TickForward ATFStopBoosting;private ResetForward ARFStopBoosting;private TickForward AIFStopRotating;private TickForward ATFStopRotating;private ResetForward ARFStopRotating;private TickForward AIFStopShooting;private TickForward ATFStopShooting;private ResetForward ARFStopShooting;private TickForward AIFStopThrusting;private TickForward ATFStopThrusting;private ResetForward ARFStopThrusting;private TickForward AIFSuccess;private TickForward ATFSuccess;private ResetForward ARFSuccess;private TickForward AIFTargetDistanceGreaterThan;private TickForward ATFTargetDistanceGreaterThan;private ResetForward ARFTargetDistanceGreaterThan;private TickForward AIFTargetInAngle;private TickForward ATFTargetInAngle;private ResetForward ARFTargetInAngle;private TickForward AIFTargetVisible;private TickForward ATFTargetVisible;private ResetForward ARFTargetVisible;private TickForward AIFThrustToTarget;private TickForward ATFThrustToTarget;private ResetForward ARFThrustToTarget;private TickForward AIFToggleSounds;private TickForward ATFToggleSounds;private ResetForward ARFToggleSounds;internal BTSL0BehaveLibraryT60(IAgent agent, ICollection collection,bool reflectAgent){
// c1p0 is the float that node 1 passes with action 158; it is set here, in its field initializer
// and again in Reset, so every run starts from 100.
c1p0=100f;
// 188 is the idle ID written into ActiveID and the last-ticked fields, and 189 goes into
// LastTickedDecorator; TickAgent and ResetAgent put ActiveID back to 188 after every dispatch, and
// Reset restores all of these plus ActiveContext, so a new tree and a reset one hold the same
// values.
Core.Init();ActiveCollection=collection;ActiveContext=85;int idleId=188;LastTickedAction=idleId;LastTicked=idleId;ActiveID=idleId;LastTickedDecorator=189;
// -1 marks that no node is active until Tick15 calls SetActiveComponent. TickActive starts false
// so that a Reset called before the first Tick runs at once instead of being deferred.
ActiveComponent=-1;bool inactive=false;TickInit=inactive;TickActive=inactive;
Init(agent);
// Without reflection every tick and reset forward stays null, so actions go to the agent's own
// Tick and Reset until SetTickForward or SetResetForward assigns delegates. The two-argument
// constructor always reflects. c1p0 is public, so outside code can change node 1's float, but only
// until the next Reset.
if(reflectAgent){ReflectForwards(agent);}}internal BTSL0BehaveLibraryT60(IAgent agent, ICollection collection):this(agent,collection,true){}public float c1p0=100f;
/// <summary>
/// One init flag per leaf node: true makes the next TickAgent call pass init so the init forward
/// runs; a leaf clears it while its action keeps returning Running and sets it again on completion
/// or reset. ref4 and ref14 are the child trees for nodes 4 and 14, created per instance even by
/// the parameterless constructor, which otherwise only initialises Core. The sa array lists the
/// same sixteen IDs that TickAgent and the Set*Forward methods accept.
/// </summary>
bool init0=true;bool init1=true;bool init3=true;BTSL0BehaveLibraryT62 ref4=new BTSL0BehaveLibraryT62();bool init5=true;bool init6=true;bool init8=true;bool init9=true;bool init11=true;BTSL0BehaveLibraryT44 ref14=new BTSL0BehaveLibraryT44();internal BTSL0BehaveLibraryT60(){Behave.Runtime.Core.Init();}private static int[] sa=new int[]{
94,105,116,146,152,158,168,170,171,172,173,176,177,179,182,184};
/// <summary>
/// Gets the enum type from which the IDs of exported actions are retrieved.
/// </summary>
public override Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }/// <summary>
/// Gets a list of the supported actions IDs.
/// </summary>
public override int[] SupportedActions { get { return sa; } }/// <summary>
/// Gets the frequency at which the tree is ticked.
/// </summary>
public override float Frequency { get { return 1.00f; } }/// <summary>
/// Gets the name of the tree.
/// </summary>
public override string Name { get { return "SL0/1Behaviours/RandomWander"; } }/// <summary>
/// Returns the name of the tree.
/// </summary>
public override string ToString() { return Name; }/// <summary>
/// Gets the size of the locals union needed by this tree.
/// </summary>
public override int DataSize { get { return 288; } }private void SetActiveComponent(int id){ActiveComponent=id;switch(id){case 4:ActiveReferenceTree=ref4;break;
// Only nodes 4 and 14 wrap child trees, so ActiveReferenceTree points at one of them while that
// node is active and is null for every other node.
case 14:ActiveReferenceTree=ref14;break;
default:ActiveReferenceTree=null;break;}}
/// <summary>
/// Ticks the tree.
/// </summary>
/// <param name="agent">The active agent for the tick.</param>
/// <param name="sender">The tree ticking this tree.</param>
/// <param name="data">The locals union for this tree.</param>
/// <returns>The result of the tick.</returns>
public override BehaveResult Tick(IAgent agent,Tree sender,object data){TickActive=true;ActiveAgent=agent;ActiveData=data;LastTickTime=Resources.Time;
// The whole tree runs as the root node Tick15; its Success, Failure or Running is returned
// unchanged after the active fields are cleared.
BehaveResult result=Tick15(sender);
// Clearing the agent and data here keeps them from outliving the tick. A Reset called during the
// tick, for example from a forward, only set ResetRequest, so it is carried out now with the same
// agent, sender and data, after TickActive is false and before the result is returned.
ActiveData=null;ActiveAgent=null;TickActive=false;if(ResetRequest){Reset(agent,sender,data);}return result;}public override void Reset(IAgent agent, Tree sender, object data)
{if(TickActive){ResetRequest=true;return;}ResetRequest=false;ActiveAgent=agent;ActiveData=data;
// Reset15 cascades down through every node; each ResetN returns early unless its node was ticked
// since its last reset, so only leaves that ran since then send ResetAgent calls.
Reset15(sender);
ActiveData=null;ActiveAgent=null;int idleId=188;LastTickedAction=idleId;LastTicked=idleId;LastTickedDecorator=189;
ActiveContext=85;c1p0=100f;}
/// <summary>
/// Ticks an agent.
/// </summary>
/// <param name="id">The ID of the agent to tick.</param>
/// <param name="init">Whether the agent should be initialized.</param>
/// <param name="sender">The tree ticking the agent.</param>
/// <param name="stringParameter">The string parameter for the agent.</param>
/// <param name="floatParameter">The float parameter for the agent.</param>
/// <returns>The result of the tick.</returns>
public override BehaveResult TickAgent(int id,bool init,Tree sender,string stringParameter,float floatParameter){BehaveResult result = BehaveResult.Success;
// The ID and parameters are stored on this tree before dispatch so forwards and the agent can read
// them during the call; after the switch they are set back to the idle ID 188, an empty string and
// 0.
ActiveID=id;TickInit=init;ActiveStringParameter = stringParameter;ActiveFloatParameter = floatParameter;
// For each known ID, when init is true the init forward runs first if set, and a Failure from it
// is returned without ticking; otherwise the tick forward's result is returned, or the agent's
// Tick when no tick forward is set. Because result starts as Success, a missing init forward never
// blocks the tick. Example: TickAgent(152, true, ...) with only ATFRotateToTarget set skips the
// init step and returns that forward's result. An ID outside the sixteen cases, such as 150, logs
// an error and returns Failure.
switch(id){case 94:if(init){if(AIFClearBlackboard!=null){result=AIFClearBlackboard(sender);}if(result==BehaveResult.Failure){break;}}if(ATFClearBlackboard!=null){result=ATFClearBlackboard(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 105:if(init){if(AIFEnginePause!=null){result=AIFEnginePause(sender);}if(result==BehaveResult.Failure){break;}}if(ATFEnginePause!=null){result=ATFEnginePause(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 116:if(init){if(AIFHasField!=null){result=AIFHasField(sender);}if(result==BehaveResult.Failure){break;}}if(ATFHasField!=null){result=ATFHasField(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 146:if(init){if(AIFRemoveField!=null){result=AIFRemoveField(sender);}if(result==BehaveResult.Failure){break;}}if(ATFRemoveField!=null){result=ATFRemoveField(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 152:if(init){if(AIFRotateToTarget!=null){result=AIFRotateToTarget(sender);}if(result==BehaveResult.Failure){break;}}if(ATFRotateToTarget!=null){result=ATFRotateToTarget(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 158:if(init){if(AIFSetTargetAsRandomPathnode!=null){result=AIFSetTargetAsRandomPathnode(sender);}if(result==BehaveResult.Failure){break;}}if(ATFSetTargetAsRandomPathnode!=null){result=ATFSetTargetAsRandomPathnode(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 168:if(init){if(AIFStopBoosting!=null){result=AIFStopBoosting(sender);}if(result==BehaveResult.Failure){break;}}if(ATFStopBoosting!=null){result=ATFStopBoosting(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 170:if(init){if(AIFStopRotating!=null){result=AIFStopRotating(sender);}if(result==BehaveResult.Failure){break;}}if(ATFStopRotating!=null){result=ATFStopRotating(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 171:if(init){if(AIFStopShooting!=null){result=AIFStopShooting(sender);}if(result==BehaveResult.Failure){break;}}if(ATFStopShooting!=null){result=ATFStopShooting(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 172:if(init){if(AIFStopThrusting!=null){result=AIFStopThrusting(sender);}if(result==BehaveResult.Failure){break;}}if(ATFStopThrusting!=null){result=ATFStopThrusting(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 173:if(init){if(AIFSuccess!=null){result=AIFSuccess(sender);}if(result==BehaveResult.Failure){break;}}if(ATFSuccess!=null){result=ATFSuccess(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 176:if(init){if(AIFTargetDistanceGreaterThan!=null){result=AIFTargetDistanceGreaterThan(sender);}if(result==BehaveResult.Failure){break;}}if(ATFTargetDistanceGreaterThan!=null){result=ATFTargetDistanceGreaterThan(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 177:if(init){if(AIFTargetInAngle!=null){result=AIFTargetInAngle(sender);}if(result==BehaveResult.Failure){break;}}if(ATFTargetInAngle!=null){result=ATFTargetInAngle(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 179:if(init){if(AIFTargetVisible!=null){result=AIFTargetVisible(sender);}if(result==BehaveResult.Failure){break;}}if(ATFTargetVisible!=null){result=ATFTargetVisible(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 182:if(init){if(AIFThrustToTarget!=null){result=AIFThrustToTarget(sender);}if(result==BehaveResult.Failure){break;}}if(ATFThrustToTarget!=null){result=ATFThrustToTarget(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;case 184:if(init){if(AIFToggleSounds!=null){result=AIFToggleSounds(sender);}if(result==BehaveResult.Failure){break;}}if(ATFToggleSounds!=null){result=ATFToggleSounds(sender);}else{result=sender.ActiveAgent.Tick(sender);}break;default:Resources.LogError("Tree evaluation error: Invalid ID: " + id);result=BehaveResult.Failure;break;}ActiveID=188;ActiveStringParameter = string.Empty;ActiveFloatParameter = 0.00f;return result;}
/// <summary>
/// Resets an agent.
/// </summary>
/// <param name="id">The ID of the agent to reset.</param>
/// <param name="sender">The tree resetting the agent.</param>
/// <param name="stringParameter">The string parameter for the agent.</param>
/// <param name="floatParameter">The float parameter for the agent.</param>
public override void ResetAgent(int id,Tree sender,string stringParameter,float floatParameter){ActiveID=id;this.ActiveStringParameter = stringParameter;this.ActiveFloatParameter = floatParameter;
// Calls the reset forward for the ID, or the agent's Reset when none is set. Unlike TickAgent
// there is no default case, so an unknown ID resets nothing and logs nothing, though ActiveID and
// the parameters are still set and then cleared.
switch (id){case 94:if (ARFClearBlackboard != null) {ARFClearBlackboard(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 105:if (ARFEnginePause != null) {ARFEnginePause(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 116:if (ARFHasField != null) {ARFHasField(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 146:if (ARFRemoveField != null) {ARFRemoveField(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 152:if (ARFRotateToTarget != null) {ARFRotateToTarget(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 158:if (ARFSetTargetAsRandomPathnode != null) {ARFSetTargetAsRandomPathnode(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 168:if (ARFStopBoosting != null) {ARFStopBoosting(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 170:if (ARFStopRotating != null) {ARFStopRotating(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 171:if (ARFStopShooting != null) {ARFStopShooting(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 172:if (ARFStopThrusting != null) {ARFStopThrusting(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 173:if (ARFSuccess != null) {ARFSuccess(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 176:if (ARFTargetDistanceGreaterThan != null) {ARFTargetDistanceGreaterThan(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 177:if (ARFTargetInAngle != null) {ARFTargetInAngle(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 179:if (ARFTargetVisible != null) {ARFTargetVisible(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 182:if (ARFThrustToTarget != null) {ARFThrustToTarget(sender);} else {sender.ActiveAgent.Reset(sender);}break;case 184:if (ARFToggleSounds != null) {ARFToggleSounds(sender);} else {sender.ActiveAgent.Reset(sender);}break;} ActiveID=188;ActiveStringParameter = string.Empty;ActiveFloatParameter = 0.00f;}
/// <summary>
/// Sets an initialization forward to a specified agent.
/// </summary>
/// <param name="id">The ID of the agent to assign the initialization forward to.</param>
/// <param name="forward">The forward to assign to the specified agent.</param>
/// <returns>Whether the operation succeeded.</returns>
public override bool SetInitForward(int id,TickForward forward){
// Returns false and changes nothing for an ID not among the sixteen actions. Assigning null is
// accepted and removes the init step for that action.
switch (id){case 94:AIFClearBlackboard=forward; break;case 105:AIFEnginePause=forward; break;case 116:AIFHasField=forward; break;case 146:AIFRemoveField=forward; break;case 152:AIFRotateToTarget=forward; break;case 158:AIFSetTargetAsRandomPathnode=forward; break;case 168:AIFStopBoosting=forward; break;case 170:AIFStopRotating=forward; break;case 171:AIFStopShooting=forward; break;case 172:AIFStopThrusting=forward; break;case 173:AIFSuccess=forward; break;case 176:AIFTargetDistanceGreaterThan=forward; break;case 177:AIFTargetInAngle=forward; break;case 179:AIFTargetVisible=forward; break;case 182:AIFThrustToTarget=forward; break;case 184:AIFToggleSounds=forward; break;default:return false;} return true;}
/// <summary>
/// Sets a tick forward to a specified agent.
/// </summary>
/// <param name="id">The ID of the agent to assign the tick forward to.</param>
/// <param name="forward">The forward to assign to the specified agent.</param>
/// <returns>Whether the operation succeeded.</returns>
public override bool SetTickForward(int id,TickForward forward){
// Null here makes TickAgent fall back to the agent's Tick for that ID; an unknown ID returns
// false.
switch (id){case 94:ATFClearBlackboard=forward; break;case 105:ATFEnginePause=forward; break;case 116:ATFHasField=forward; break;case 146:ATFRemoveField=forward; break;case 152:ATFRotateToTarget=forward; break;case 158:ATFSetTargetAsRandomPathnode=forward; break;case 168:ATFStopBoosting=forward; break;case 170:ATFStopRotating=forward; break;case 171:ATFStopShooting=forward; break;case 172:ATFStopThrusting=forward; break;case 173:ATFSuccess=forward; break;case 176:ATFTargetDistanceGreaterThan=forward; break;case 177:ATFTargetInAngle=forward; break;case 179:ATFTargetVisible=forward; break;case 182:ATFThrustToTarget=forward; break;case 184:ATFToggleSounds=forward; break;default:return false;} return true;}
/// <summary>
/// Sets a reset forward to a specified agent.
/// </summary>
/// <param name="id">The ID of the agent to assign the reset forward to.</param>
/// <param name="forward">The forward to assign to the specified agent.</param>
/// <returns>Whether the operation succeeded.</returns>
public override bool SetResetForward(int id,ResetForward forward){
// Accepts the same sixteen IDs as the other two setters; a null reset forward makes ResetAgent use
// the agent's Reset.
switch (id){case 94:ARFClearBlackboard=forward; break;case 105:ARFEnginePause=forward; break;case 116:ARFHasField=forward; break;case 146:ARFRemoveField=forward; break;case 152:ARFRotateToTarget=forward; break;case 158:ARFSetTargetAsRandomPathnode=forward; break;case 168:ARFStopBoosting=forward; break;case 170:ARFStopRotating=forward; break;case 171:ARFStopShooting=forward; break;case 172:ARFStopThrusting=forward; break;case 173:ARFSuccess=forward; break;case 176:ARFTargetDistanceGreaterThan=forward; break;case 177:ARFTargetInAngle=forward; break;case 179:ARFTargetVisible=forward; break;case 182:ARFThrustToTarget=forward; break;case 184:ARFToggleSounds=forward; break;default:return false;} return true;}
/// <summary>
/// Clears all forwards from their callbacks.
/// </summary>
/// <param name="target">The callback target, or null for non-instance callbacks.</param>
public override void ResetForwards(object target)
{Resources.ClearDelegate(ref AIFClearBlackboard, target);
// All 48 forward fields, three per action, are passed by reference so ClearDelegate can assign to
// the field itself; a new action needs lines here as well as in TickAgent, ResetAgent, the three
// setters, ReflectForwards and sa.
Resources.ClearDelegate(ref ATFClearBlackboard, target);
Resources.ClearDelegate(ref ARFClearBlackboard, target);
Resources.ClearDelegate(ref AIFEnginePause, target);
Resources.ClearDelegate(ref ATFEnginePause, target);
Resources.ClearDelegate(ref ARFEnginePause, target);
Resources.ClearDelegate(ref AIFHasField, target);
Resources.ClearDelegate(ref ATFHasField, target);
Resources.ClearDelegate(ref ARFHasField, target);
Resources.ClearDelegate(ref AIFRemoveField, target);
Resources.ClearDelegate(ref ATFRemoveField, target);
Resources.ClearDelegate(ref ARFRemoveField, target);
Resources.ClearDelegate(ref AIFRotateToTarget, target);
Resources.ClearDelegate(ref ATFRotateToTarget, target);
Resources.ClearDelegate(ref ARFRotateToTarget, target);
Resources.ClearDelegate(ref AIFSetTargetAsRandomPathnode, target);
Resources.ClearDelegate(ref ATFSetTargetAsRandomPathnode, target);
Resources.ClearDelegate(ref ARFSetTargetAsRandomPathnode, target);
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
Resources.ClearDelegate(ref AIFToggleSounds, target);
Resources.ClearDelegate(ref ATFToggleSounds, target);
Resources.ClearDelegate(ref ARFToggleSounds, target);
}
/// <summary>
/// Assigns agent methods to all forwards by instance target via reflection.
/// </summary>
/// <param name="target">The callback target.</param>
public override void ReflectForwards(object target) { if(target != null){base.ReflectForwards(target,94,"ClearBlackboardAction");base.ReflectForwards(target,105,"EnginePauseAction");base.ReflectForwards(target,116,"HasFieldAction");base.ReflectForwards(target,146,"RemoveFieldAction");base.ReflectForwards(target,152,"RotateToTargetAction");base.ReflectForwards(target,158,"SetTargetAsRandomPathnodeAction");base.ReflectForwards(target,168,"StopBoostingAction");base.ReflectForwards(target,170,"StopRotatingAction");base.ReflectForwards(target,171,"StopShootingAction");base.ReflectForwards(target,172,"StopThrustingAction");base.ReflectForwards(target,173,"SuccessAction");base.ReflectForwards(target,176,"TargetDistanceGreaterThanAction");base.ReflectForwards(target,177,"TargetInAngleAction");base.ReflectForwards(target,179,"TargetVisibleAction");base.ReflectForwards(target,182,"ThrustToTargetAction");base.ReflectForwards(target,184,"ToggleSoundsAction");}}private bool rst0;private BehaveResult Tick0(Tree sender){rst0=true;SetActiveComponent(0);BehaveResult result=sender.TickAgent(116,init0,sender,"wanderNode",0f);int actionId=116;sender.LastTickedAction=actionId;sender.LastTicked=actionId;init0 = !(result == BehaveResult.Running);switch(result) { case BehaveResult.Success: Reset0(sender); return BehaveResult.Failure; case BehaveResult.Failure: Reset0(sender); return BehaveResult.Success; }
 // Tick0 inverts action 116 on "wanderNode": the action's Success becomes Failure and its Failure
 // becomes Success, while Running passes through. Each leaf calls its own Reset on completion,
 // which sends ResetAgent for the action. Tick1 runs action 158 on the same string with c1p0 as
 // its float and passes its result through unchanged. The rst flag set at the start of every leaf
 // tick is what lets the matching Reset act.
 return BehaveResult.Running;}private void Reset0(Tree sender) { if(!rst0){return;}init0=true;sender.ResetAgent(116,sender,"wanderNode",0f);rst0=false; }private bool rst1;private BehaveResult Tick1(Tree sender){rst1=true;SetActiveComponent(1);BehaveResult result=sender.TickAgent(158,init1,sender,"wanderNode",c1p0);int actionId=158;sender.LastTickedAction=actionId;sender.LastTicked=actionId;init1 = !(result == BehaveResult.Running);switch(result) { case BehaveResult.Success: Reset1(sender); return BehaveResult.Success; case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure; }
 // Tick2 is a sequence of nodes 0 and 1 with idx2 as the child index, kept across ticks so a
 // Running child is resumed on the next tree tick; an index past the children resets and reports
 // Success.
 return BehaveResult.Running;}private void Reset1(Tree sender) { if(!rst1){return;}init1=true;sender.ResetAgent(158,sender,"wanderNode",c1p0);rst1=false; }private int idx2;private bool rst2;private BehaveResult Tick2(Tree sender){rst2=true;SetActiveComponent(2);BehaveResult result;switch(idx2) { case 0: result=Tick0(sender); break; case 1: result=Tick1(sender); break; default: Reset2(sender); return BehaveResult.Success; }
 // Trace: idx2 is 0 and node 0 succeeds, so idx2 becomes 1, and since the child just finished was
 // index 0 the sequence calls itself to run node 1 in the same tick. If node 1 returns Running so
 // does Tick2, and when it later succeeds idx2 reaches 2 and Success is returned after a reset.
 // Any child Failure resets the sequence and fails it.
 switch(result) { case BehaveResult.Success: idx2++; if(idx2>=2){Reset2(sender);return BehaveResult.Success;} if(idx2-1 == 0) { return Tick2(sender); } return BehaveResult.Running; case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure; }
 // Reset2 puts the index back to 0 and resets both children, which ignore the call if they never
 // ran. Tick3 makes the same action 116 call that node 0 inverts, but takes its result as is.
 return BehaveResult.Running;}private void Reset2(Tree sender) { if(!rst2){return;}idx2=0;Reset0(sender); Reset1(sender); rst2=false; }private bool rst3;private BehaveResult Tick3(Tree sender){rst3=true;SetActiveComponent(3);BehaveResult result=sender.TickAgent(116,init3,sender,"wanderNode",0f);int actionId=116;sender.LastTickedAction=actionId;sender.LastTicked=actionId;init3 = !(result == BehaveResult.Running);switch(result) { case BehaveResult.Success: Reset3(sender); return BehaveResult.Success; case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure; }
 // Tick4 runs the child tree ref4. Its parameter fields are written from fixed values before every
 // tick, so whatever they held before, the child sees these strings and floats; Reset4 does not
 // write them.
 return BehaveResult.Running;}private void Reset3(Tree sender) { if(!rst3){return;}init3=true;sender.ResetAgent(116,sender,"wanderNode",0f);rst3=false; }private bool rst4;private BehaveResult Tick4(Tree sender){rst4=true;SetActiveComponent(4);ref4.c0p0="wanderNode";
ref4.c1p0="wanderNode";
ref4.c1p1=60f;
ref4.c2p0="wanderNode";
ref4.c2p1=20f;
ref4.c3p0="wanderNode";
ref4.c3p1=5f;
ref4.c4p0="wanderNode";
// The child tree is ticked with the sender's active agent and data, and its result passes through;
// Success or Failure also resets it so the next run starts fresh.
switch(ref4.Tick(sender.ActiveAgent,sender,sender.ActiveData)) { case BehaveResult.Success: Reset4(sender); return BehaveResult.Success; case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure; }
 // Tick5 inverts action 179 on "wanderNode", following the same pattern as node 0.
 return BehaveResult.Running;}private void Reset4(Tree sender) { if(!rst4){return;}ref4.Reset(sender.ActiveAgent,sender,sender.ActiveData);rst4=false; }private bool rst5;private BehaveResult Tick5(Tree sender){rst5=true;SetActiveComponent(5);BehaveResult result=sender.TickAgent(179,init5,sender,"wanderNode",0f);int actionId=179;sender.LastTickedAction=actionId;sender.LastTicked=actionId;init5 = !(result == BehaveResult.Running);switch(result) { case BehaveResult.Success: Reset5(sender); return BehaveResult.Failure; case BehaveResult.Failure: Reset5(sender); return BehaveResult.Success; }
 // Tick6 runs action 146 on "wanderNode" and passes its result through.
 return BehaveResult.Running;}private void Reset5(Tree sender) { if(!rst5){return;}init5=true;sender.ResetAgent(179,sender,"wanderNode",0f);rst5=false; }private bool rst6;private BehaveResult Tick6(Tree sender){rst6=true;SetActiveComponent(6);BehaveResult result=sender.TickAgent(146,init6,sender,"wanderNode",0f);int actionId=146;sender.LastTickedAction=actionId;sender.LastTicked=actionId;init6 = !(result == BehaveResult.Running);switch(result) { case BehaveResult.Success: Reset6(sender); return BehaveResult.Success; case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure; }
 // Tick7 is a sequence of nodes 5 and 6, built like Tick2.
 return BehaveResult.Running;}private void Reset6(Tree sender) { if(!rst6){return;}init6=true;sender.ResetAgent(146,sender,"wanderNode",0f);rst6=false; }private int idx7;private bool rst7;private BehaveResult Tick7(Tree sender){rst7=true;SetActiveComponent(7);BehaveResult result;switch(idx7) { case 0: result=Tick5(sender); break; case 1: result=Tick6(sender); break; default: Reset7(sender); return BehaveResult.Success; }
 // Unlike Tick2, the re-entry check is idx7-1 == 1, which does not hold right after node 5
 // succeeds: idx7 becomes 1 and idx7-1 is 0, so Tick7 returns Running and node 6 runs on the next
 // tree tick. That Running travels up through Tick12, Tick13 and Tick15, whose indices keep the
 // path so the next Tick resumes here.
 switch(result) { case BehaveResult.Success: idx7++; if(idx7>=2){Reset7(sender);return BehaveResult.Success;} if(idx7-1 == 1) { return Tick7(sender); } return BehaveResult.Running; case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure; }
 // Tick8 inverts action 176, passing "wanderNode" and 5 as its parameters, so Tick8 succeeds when
 // the action fails.
 return BehaveResult.Running;}private void Reset7(Tree sender) { if(!rst7){return;}idx7=0;Reset5(sender); Reset6(sender); rst7=false; }private bool rst8;private BehaveResult Tick8(Tree sender){rst8=true;SetActiveComponent(8);BehaveResult result=sender.TickAgent(176,init8,sender,"wanderNode",5f);int actionId=176;sender.LastTickedAction=actionId;sender.LastTicked=actionId;init8 = !(result == BehaveResult.Running);switch(result) { case BehaveResult.Success: Reset8(sender); return BehaveResult.Failure; case BehaveResult.Failure: Reset8(sender); return BehaveResult.Success; }
 // Tick9 runs action 146 again, as node 6 does, inside the second sequence.
 return BehaveResult.Running;}private void Reset8(Tree sender) { if(!rst8){return;}init8=true;sender.ResetAgent(176,sender,"wanderNode",5f);rst8=false; }private bool rst9;private BehaveResult Tick9(Tree sender){rst9=true;SetActiveComponent(9);BehaveResult result=sender.TickAgent(146,init9,sender,"wanderNode",0f);int actionId=146;sender.LastTickedAction=actionId;sender.LastTicked=actionId;init9 = !(result == BehaveResult.Running);switch(result) { case BehaveResult.Success: Reset9(sender); return BehaveResult.Success; case BehaveResult.Failure: Reset9(sender); return BehaveResult.Failure; }
 // Tick10 is a sequence of nodes 8 and 9 with the same structure as Tick7.
 return BehaveResult.Running;}private void Reset9(Tree sender) { if(!rst9){return;}init9=true;sender.ResetAgent(146,sender,"wanderNode",0f);rst9=false; }private int idx10;private bool rst10;private BehaveResult Tick10(Tree sender){rst10=true;SetActiveComponent(10);BehaveResult result;switch(idx10) { case 0: result=Tick8(sender); break; case 1: result=Tick9(sender); break; default: Reset10(sender); return BehaveResult.Success; }
 // The same check means node 9 is not reached in the tick where node 8 succeeds; Tick10 reports
 // Running and resumes with idx10 at 1 on the next tick.
 switch(result) { case BehaveResult.Success: idx10++; if(idx10>=2){Reset10(sender);return BehaveResult.Success;} if(idx10-1 == 1) { return Tick10(sender); } return BehaveResult.Running; case BehaveResult.Failure: Reset10(sender); return BehaveResult.Failure; }
 // Tick11 runs action 173 with an empty string and 0 and passes its result through; as the last
 // child of selector 12 its outcome decides that selector's result when both sequences fail.
 return BehaveResult.Running;}private void Reset10(Tree sender) { if(!rst10){return;}idx10=0;Reset8(sender); Reset9(sender); rst10=false; }private bool rst11;private BehaveResult Tick11(Tree sender){rst11=true;SetActiveComponent(11);BehaveResult result=sender.TickAgent(173,init11,sender,string.Empty,0f);int actionId=173;sender.LastTickedAction=actionId;sender.LastTicked=actionId;init11 = !(result == BehaveResult.Running);switch(result) { case BehaveResult.Success: Reset11(sender); return BehaveResult.Success; case BehaveResult.Failure: Reset11(sender); return BehaveResult.Failure; }
 // Tick12 is a selector over nodes 7, 10 and 11: a child's Success ends it with Success, and only
 // a Failure moves idx12 on.
 return BehaveResult.Running;}private void Reset11(Tree sender) { if(!rst11){return;}init11=true;sender.ResetAgent(173,sender,string.Empty,0f);rst11=false; }private int idx12;private bool rst12;private BehaveResult Tick12(Tree sender){rst12=true;SetActiveComponent(12);BehaveResult result;switch(idx12) { case 0: result=Tick7(sender); break; case 1: result=Tick10(sender); break; case 2: result=Tick11(sender); break; default: Reset12(sender); return BehaveResult.Failure; }
 // Every index below 3 re-enters at once, so after a Failure the next child runs in the same tick.
 // Trace: node 7 fails, idx12 becomes 1 and node 10 runs; if that fails too, idx12 is 2 and node
 // 11 runs; a third Failure makes idx12 3, resets the selector and returns Failure.
 switch(result) { case BehaveResult.Failure: idx12++; if(idx12>=3){Reset12(sender);return BehaveResult.Failure;} if(idx12-1 == 0) { return Tick12(sender); } if(idx12-1 == 1) { return Tick12(sender); } if(idx12-1 == 2) { return Tick12(sender); } return BehaveResult.Running; case BehaveResult.Success: Reset12(sender); return BehaveResult.Success; }
 // Tick13 is a sequence over nodes 3, 4 and 12; when idx13 is already 3 or more it resets and
 // reports Success.
 return BehaveResult.Running;}private void Reset12(Tree sender) { if(!rst12){return;}idx12=0;Reset7(sender); Reset10(sender); Reset11(sender); rst12=false; }private int idx13;private bool rst13;private BehaveResult Tick13(Tree sender){rst13=true;SetActiveComponent(13);BehaveResult result;switch(idx13) { case 0: result=Tick3(sender); break; case 1: result=Tick4(sender); break; case 2: result=Tick12(sender); break; default: Reset13(sender); return BehaveResult.Success; }
 // After a child succeeds with idx13 below 3, the sequence calls itself so the next child starts
 // in the same tick; for example, node 3 succeeding moves straight on to ticking ref4 through node
 // 4. A Failure from any child resets all three and fails the sequence.
 switch(result) { case BehaveResult.Success: idx13++; if(idx13>=3){Reset13(sender);return BehaveResult.Success;} if(idx13-1 == 0) { return Tick13(sender); } if(idx13-1 == 1) { return Tick13(sender); } if(idx13-1 == 2) { return Tick13(sender); } return BehaveResult.Running; case BehaveResult.Failure: Reset13(sender); return BehaveResult.Failure; }
 // Tick14 ticks child tree ref14 without writing any parameters, passes its result through and
 // resets it on completion.
 return BehaveResult.Running;}private void Reset13(Tree sender) { if(!rst13){return;}idx13=0;Reset3(sender); Reset4(sender); Reset12(sender); rst13=false; }private bool rst14;private BehaveResult Tick14(Tree sender){rst14=true;SetActiveComponent(14);switch(ref14.Tick(sender.ActiveAgent,sender,sender.ActiveData)) { case BehaveResult.Success: Reset14(sender); return BehaveResult.Success; case BehaveResult.Failure: Reset14(sender); return BehaveResult.Failure; }
 // Tick15 is the root selector over nodes 2, 13 and 14, tried in that order.
 return BehaveResult.Running;}private void Reset14(Tree sender) { if(!rst14){return;}ref14.Reset(sender.ActiveAgent,sender,sender.ActiveData);rst14=false; }private int idx15;private bool rst15;private BehaveResult Tick15(Tree sender){rst15=true;SetActiveComponent(15);BehaveResult result;switch(idx15) { case 0: result=Tick2(sender); break; case 1: result=Tick13(sender); break; case 2: result=Tick14(sender); break; default: Reset15(sender); return BehaveResult.Failure; }
 // Trace: node 2 fails, so idx15 becomes 1 and node 13 runs in the same tick; if it also fails,
 // node 14 runs, and Failure from all three resets the root so Tick returns Failure. If a child
 // returns Running, idx15 keeps its position and the next Tick resumes with that child, skipping
 // the earlier ones.
 switch(result) { case BehaveResult.Failure: idx15++; if(idx15>=3){Reset15(sender);return BehaveResult.Failure;} if(idx15-1 == 0) { return Tick15(sender); } if(idx15-1 == 1) { return Tick15(sender); } if(idx15-1 == 2) { return Tick15(sender); } return BehaveResult.Running; case BehaveResult.Success: Reset15(sender); return BehaveResult.Success; }
 // Reset15 clears the root index and cascades into nodes 2, 13 and 14; it is called both from
 // Reset and from Tick15 whenever the root finishes.
 return BehaveResult.Running;}private void Reset15(Tree sender) { if(!rst15){return;}idx15=0;Reset2(sender); Reset13(sender); Reset14(sender); rst15=false; }}
