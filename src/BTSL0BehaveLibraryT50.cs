/*
 * Runs a four-step sequence for one agent as a Behave runtime tree: action 156 (SetTargetAsPlayer)
 * with "player", action 150 (RotateHullToTarget), action 149 (RotateGunToTarget), then a nested
 * BTSL0BehaveLibraryT64 tree. It succeeds once all four steps succeed and fails as soon as one
 * fails. Tick wraps Tick4, which picks the current step by idx4 and calls Tick0 to Tick3. Those
 * route actions through TickAgent, which calls delegates registered by the Set*Forward methods or
 * ReflectForwards, and falls back to the agent otherwise. The rst and init flags and idx4 carry
 * progress between ticks, and Reset4 rewinds all of them.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;
public class BTSL0BehaveLibraryT50:Behave.Runtime.Tree
{
 /// <summary>
 /// Per-action delegates, three for each of the nine supported ids. SetInitForward fills the AIF
 /// fields, SetTickForward the ATF fields and SetResetForward the ARF fields. A null field makes
 /// TickAgent or ResetAgent fall back to the agent.
 /// </summary>
 private Behave.Runtime.TickForward AIFHasField;
 private Behave.Runtime.TickForward ATFHasField;
 private Behave.Runtime.ResetForward ARFHasField;
 private Behave.Runtime.TickForward AIFIntervalSwitch;
 private Behave.Runtime.TickForward ATFIntervalSwitch;
 private Behave.Runtime.ResetForward ARFIntervalSwitch;
 private Behave.Runtime.TickForward AIFRotateGunToTarget;
 private Behave.Runtime.TickForward ATFRotateGunToTarget;
 private Behave.Runtime.ResetForward ARFRotateGunToTarget;
 private Behave.Runtime.TickForward AIFRotateHullToTarget;
 private Behave.Runtime.TickForward ATFRotateHullToTarget;
 private Behave.Runtime.ResetForward ARFRotateHullToTarget;
 private Behave.Runtime.TickForward AIFSetTargetAsPlayer;
 private Behave.Runtime.TickForward ATFSetTargetAsPlayer;
 private Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
 private Behave.Runtime.TickForward AIFStartShooting;
 private Behave.Runtime.TickForward ATFStartShooting;
 private Behave.Runtime.ResetForward ARFStartShooting;
 private Behave.Runtime.TickForward AIFStopShooting;
 private Behave.Runtime.TickForward ATFStopShooting;
 private Behave.Runtime.ResetForward ARFStopShooting;
 private Behave.Runtime.TickForward AIFToggleShields;
 private Behave.Runtime.TickForward ATFToggleShields;
 private Behave.Runtime.ResetForward ARFToggleShields;
 private Behave.Runtime.TickForward AIFWeaponTargetInAngle;
 private Behave.Runtime.TickForward ATFWeaponTargetInAngle;
 private Behave.Runtime.ResetForward ARFWeaponTargetInAngle;
 internal BTSL0BehaveLibraryT50(Behave.Runtime.IAgent agent,Behave.Runtime.ICollection collection,bool reflectAgent)
{
// Context 85, idle id 188 and decorator id 189 are the same values that Reset and TickAgent
// restore afterwards, so a fresh tree and a reset tree start from identical markers.
// ReflectForwards runs only after Init(agent).
Behave.Runtime.Core.Init();base.ActiveCollection=collection;base.ActiveContext=85;const int idleId=188;base.LastTickedAction=idleId;base.LastTicked=idleId;base.ActiveID=idleId;base.LastTickedDecorator=189;ActiveComponent=-1;init0=true;init1=true;init2=true;base.TickInit=false;base.TickActive=false;Init(agent);if(reflectAgent)ReflectForwards(agent);
}internal BTSL0BehaveLibraryT50(Behave.Runtime.IAgent agent,Behave.Runtime.ICollection collection):this(agent,collection,true)
{
}
/// <summary>
/// While a flag is true, the next tick of that step passes init=true to TickAgent, so the step's
/// init delegate runs. The step clears the flag while its action returns Running.
/// </summary>
private bool init0=true;
private bool init1=true;
private bool init2=true;
/// <summary>
/// This nested tree is owned by this instance and ticked as step 3. Tick3 rewrites its parameters
/// before every tick.
/// </summary>
private BTSL0BehaveLibraryT64 ref3=new BTSL0BehaveLibraryT64();
internal BTSL0BehaveLibraryT50()
{
// Only initialises the runtime core. The collection, context and agent set up by the other
// constructors are left untouched here.
Behave.Runtime.Core.Init();
}
/// <summary>
/// Holds the same nine ids that TickAgent, ResetAgent and the Set*Forward switches accept.
/// </summary>
private static int[]sa=new int[]{116,119,149,150,156,167,171,183,187};
public override System.Type LibraryActions{get{return typeof(BLSL0BehaveLibrary.ActionType);}}public override int[]SupportedActions{get{return sa;}}public override float Frequency{get{return 1;}}public override string Name{get{return "SL0/1Behaviours/IonTurretPlayer";}}public override string ToString(){return Name;}public override int DataSize{get{return 169;}}
/// <summary>
/// Only component 3 has a reference tree, so it is the only id that exposes ref3 through
/// ActiveReferenceTree. Every other id, including the sequence id 4, clears it.
/// </summary>
private void SetActiveComponent(int id){ActiveComponent=id;switch(id){
case 3:{
ActiveReferenceTree=ref3;break;
}default:{ActiveReferenceTree=null;break;
}}}public override BehaveResult Tick(Behave.Runtime.IAgent agent,Behave.Runtime.Tree sender,object data){
// Agent and data are held only for the length of Tick4 and cleared afterwards. A Reset requested
// while TickActive is true is deferred until the tick finishes.
TickActive=true;ActiveAgent=agent;ActiveData=data;LastTickTime=Resources.Time;BehaveResult r=Tick4(sender);ActiveData=null;ActiveAgent=null;TickActive=false;if(ResetRequest)Reset(agent,sender,data);return r;
}public override void Reset(Behave.Runtime.IAgent agent,Behave.Runtime.Tree sender,object data){
// Calling Reset from inside a tick only sets ResetRequest, and Tick runs the real reset after
// Tick4 returns. Otherwise Reset4 rewinds the sequence, and the idle markers go back to their
// constructor values.
if(TickActive){ResetRequest=true;return;}ResetRequest=false;ActiveAgent=agent;ActiveData=data;Reset4(sender);ActiveData=null;ActiveAgent=null;const int idleId=188;LastTickedAction=idleId;LastTicked=idleId;LastTickedDecorator=189;ActiveContext=85;
}public override BehaveResult TickAgent(int id,bool init,Behave.Runtime.Tree sender,string stringParameter,float floatParameter)
{
// r starts as Success, so a missing init delegate never blocks the tick delegate. If the init
// delegate returns Failure, the tick step is skipped and Failure is returned. Without a tick
// delegate, the agent's own Tick decides the result.
BehaveResult r=BehaveResult.Success;ActiveID=id;TickInit=init;ActiveStringParameter=stringParameter;ActiveFloatParameter=floatParameter;switch(id){
case 116:{
if(init&&(object)AIFHasField!=null)r=AIFHasField(sender);if(r==BehaveResult.Failure)break;if((object)ATFHasField!=null)r=ATFHasField(sender);else r=sender.ActiveAgent.Tick(sender);break;
}case 119:{
if(init&&(object)AIFIntervalSwitch!=null)r=AIFIntervalSwitch(sender);if(r==BehaveResult.Failure)break;if((object)ATFIntervalSwitch!=null)r=ATFIntervalSwitch(sender);else r=sender.ActiveAgent.Tick(sender);break;
}case 149:{
if(init&&(object)AIFRotateGunToTarget!=null)r=AIFRotateGunToTarget(sender);if(r==BehaveResult.Failure)break;if((object)ATFRotateGunToTarget!=null)r=ATFRotateGunToTarget(sender);else r=sender.ActiveAgent.Tick(sender);break;
}case 150:{
if(init&&(object)AIFRotateHullToTarget!=null)r=AIFRotateHullToTarget(sender);if(r==BehaveResult.Failure)break;if((object)ATFRotateHullToTarget!=null)r=ATFRotateHullToTarget(sender);else r=sender.ActiveAgent.Tick(sender);break;
}case 156:{
if(init&&(object)AIFSetTargetAsPlayer!=null)r=AIFSetTargetAsPlayer(sender);if(r==BehaveResult.Failure)break;if((object)ATFSetTargetAsPlayer!=null)r=ATFSetTargetAsPlayer(sender);else r=sender.ActiveAgent.Tick(sender);break;
}case 167:{
if(init&&(object)AIFStartShooting!=null)r=AIFStartShooting(sender);if(r==BehaveResult.Failure)break;if((object)ATFStartShooting!=null)r=ATFStartShooting(sender);else r=sender.ActiveAgent.Tick(sender);break;
}case 171:{
if(init&&(object)AIFStopShooting!=null)r=AIFStopShooting(sender);if(r==BehaveResult.Failure)break;if((object)ATFStopShooting!=null)r=ATFStopShooting(sender);else r=sender.ActiveAgent.Tick(sender);break;
}case 183:{
if(init&&(object)AIFToggleShields!=null)r=AIFToggleShields(sender);if(r==BehaveResult.Failure)break;if((object)ATFToggleShields!=null)r=ATFToggleShields(sender);else r=sender.ActiveAgent.Tick(sender);break;
}case 187:{
if(init&&(object)AIFWeaponTargetInAngle!=null)r=AIFWeaponTargetInAngle(sender);if(r==BehaveResult.Failure)break;if((object)ATFWeaponTargetInAngle!=null)r=ATFWeaponTargetInAngle(sender);else r=sender.ActiveAgent.Tick(sender);break;
}default:{
// An unsupported id logs an error and yields Failure rather than throwing.
Resources.LogError("Tree evaluation error: Invalid ID: "+id);r=BehaveResult.Failure;break;
}}ActiveID=188;ActiveStringParameter=string.Empty;ActiveFloatParameter=0;return r;
}public override void ResetAgent(int id,Behave.Runtime.Tree sender,string stringParameter,float floatParameter)
{ActiveID=id;ActiveStringParameter=stringParameter;ActiveFloatParameter=floatParameter;switch(id){
case 116:{
if((object)ARFHasField!=null)ARFHasField(sender);else sender.ActiveAgent.Reset(sender);break;
}case 119:{
if((object)ARFIntervalSwitch!=null)ARFIntervalSwitch(sender);else sender.ActiveAgent.Reset(sender);break;
}case 149:{
if((object)ARFRotateGunToTarget!=null)ARFRotateGunToTarget(sender);else sender.ActiveAgent.Reset(sender);break;
}case 150:{
if((object)ARFRotateHullToTarget!=null)ARFRotateHullToTarget(sender);else sender.ActiveAgent.Reset(sender);break;
}case 156:{
if((object)ARFSetTargetAsPlayer!=null)ARFSetTargetAsPlayer(sender);else sender.ActiveAgent.Reset(sender);break;
}case 167:{
if((object)ARFStartShooting!=null)ARFStartShooting(sender);else sender.ActiveAgent.Reset(sender);break;
}case 171:{
if((object)ARFStopShooting!=null)ARFStopShooting(sender);else sender.ActiveAgent.Reset(sender);break;
}case 183:{
if((object)ARFToggleShields!=null)ARFToggleShields(sender);else sender.ActiveAgent.Reset(sender);break;
}case 187:{
if((object)ARFWeaponTargetInAngle!=null)ARFWeaponTargetInAngle(sender);else sender.ActiveAgent.Reset(sender);break;
}}ActiveID=188;ActiveStringParameter=string.Empty;ActiveFloatParameter=0;}public override bool SetInitForward(int id,Behave.Runtime.TickForward forward)
{switch(id){
case 116:{
AIFHasField=forward;return true;
}case 119:{
AIFIntervalSwitch=forward;return true;
}case 149:{
AIFRotateGunToTarget=forward;return true;
}case 150:{
AIFRotateHullToTarget=forward;return true;
}case 156:{
AIFSetTargetAsPlayer=forward;return true;
}case 167:{
AIFStartShooting=forward;return true;
}case 171:{
AIFStopShooting=forward;return true;
}case 183:{
AIFToggleShields=forward;return true;
}case 187:{
AIFWeaponTargetInAngle=forward;return true;
}default:{
return false;
}}}public override bool SetTickForward(int id,Behave.Runtime.TickForward forward)
{switch(id){
case 116:{
ATFHasField=forward;return true;
}case 119:{
ATFIntervalSwitch=forward;return true;
}case 149:{
ATFRotateGunToTarget=forward;return true;
}case 150:{
ATFRotateHullToTarget=forward;return true;
}case 156:{
ATFSetTargetAsPlayer=forward;return true;
}case 167:{
ATFStartShooting=forward;return true;
}case 171:{
ATFStopShooting=forward;return true;
}case 183:{
ATFToggleShields=forward;return true;
}case 187:{
ATFWeaponTargetInAngle=forward;return true;
}default:{
return false;
}}}public override bool SetResetForward(int id,Behave.Runtime.ResetForward forward)
{switch(id){
case 116:{
ARFHasField=forward;return true;
}case 119:{
ARFIntervalSwitch=forward;return true;
}case 149:{
ARFRotateGunToTarget=forward;return true;
}case 150:{
ARFRotateHullToTarget=forward;return true;
}case 156:{
ARFSetTargetAsPlayer=forward;return true;
}case 167:{
ARFStartShooting=forward;return true;
}case 171:{
ARFStopShooting=forward;return true;
}case 183:{
ARFToggleShields=forward;return true;
}case 187:{
ARFWeaponTargetInAngle=forward;return true;
}default:{
return false;
}}}public override void ResetForwards(object target)
{Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFHasField,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFHasField,target);Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFHasField,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIntervalSwitch,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIntervalSwitch,target);Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIntervalSwitch,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRotateGunToTarget,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRotateGunToTarget,target);Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRotateGunToTarget,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRotateHullToTarget,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRotateHullToTarget,target);Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRotateHullToTarget,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsPlayer,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsPlayer,target);Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsPlayer,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartShooting,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartShooting,target);Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartShooting,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopShooting,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopShooting,target);Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopShooting,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleShields,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleShields,target);Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleShields,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWeaponTargetInAngle,target);Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWeaponTargetInAngle,target);Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWeaponTargetInAngle,target);}public override void ReflectForwards(object target)
{if(target!=null){
// A null target registers nothing. Each supported id is paired with a name string handed to the
// base overload.
ReflectForwards(target,116,"HasFieldAction");ReflectForwards(target,119,"IntervalSwitchAction");ReflectForwards(target,149,"RotateGunToTargetAction");ReflectForwards(target,150,"RotateHullToTargetAction");ReflectForwards(target,156,"SetTargetAsPlayerAction");ReflectForwards(target,167,"StartShootingAction");ReflectForwards(target,171,"StopShootingAction");ReflectForwards(target,183,"ToggleShieldsAction");ReflectForwards(target,187,"WeaponTargetInAngleAction");}}private bool rst0=false;
private BehaveResult Tick0(Behave.Runtime.Tree sender){
// rst0 marks the step as started so that Reset0 will act. Success or Failure resets the step at
// once, so its next run starts with init again. Running leaves init0 false, so later ticks skip
// the init delegate.
rst0=true;SetActiveComponent(0);BehaveResult r=sender.TickAgent(156,init0,sender,"player",default(float));const int actionId=156;sender.LastTickedAction=actionId;sender.LastTicked=actionId;init0=r!=BehaveResult.Running;switch(r){
case BehaveResult.Success:{
Reset0(sender);return BehaveResult.Success;
}case BehaveResult.Failure:{
Reset0(sender);return BehaveResult.Failure;
}}return BehaveResult.Running;
}
private void Reset0(Behave.Runtime.Tree sender){
// Does nothing for a step that was never ticked since its last reset, so ResetAgent is called only
// for actions that actually started.
if(!rst0)return;init0=true;sender.ResetAgent(156,sender,"player",default(float));rst0=false;
}
private bool rst1=false;
private BehaveResult Tick1(Behave.Runtime.Tree sender){
// Same action 150 with string "player,2" and float 1. Reset1 must pass identical parameters.
rst1=true;SetActiveComponent(1);BehaveResult r=sender.TickAgent(150,init1,sender,"player,2",1);const int actionId=150;sender.LastTickedAction=actionId;sender.LastTicked=actionId;init1=r!=BehaveResult.Running;switch(r){
case BehaveResult.Success:{
Reset1(sender);return BehaveResult.Success;
}case BehaveResult.Failure:{
Reset1(sender);return BehaveResult.Failure;
}}return BehaveResult.Running;
}
private void Reset1(Behave.Runtime.Tree sender){
if(!rst1)return;init1=true;sender.ResetAgent(150,sender,"player,2",1);rst1=false;
}
private bool rst2=false;
private BehaveResult Tick2(Behave.Runtime.Tree sender){
// Action 149 uses string "player,2" and float 0. Otherwise it follows the same init and reset
// rules as Tick0.
rst2=true;SetActiveComponent(2);BehaveResult r=sender.TickAgent(149,init2,sender,"player,2",0);const int actionId=149;sender.LastTickedAction=actionId;sender.LastTicked=actionId;init2=r!=BehaveResult.Running;switch(r){
case BehaveResult.Success:{
Reset2(sender);return BehaveResult.Success;
}case BehaveResult.Failure:{
Reset2(sender);return BehaveResult.Failure;
}}return BehaveResult.Running;
}
private void Reset2(Behave.Runtime.Tree sender){
if(!rst2)return;init2=true;sender.ResetAgent(149,sender,"player,2",0);rst2=false;
}
private bool rst3=false;
private BehaveResult Tick3(Behave.Runtime.Tree sender){
// The nested tree receives this tree's agent and data as sender. It has no init flag, because it
// tracks its own state; Reset3 rewinds it through ref3.Reset.
rst3=true;SetActiveComponent(3);ref3.c0p0="player";ref3.c1p0=-1;ref3.c3p0=180;ref3.c3p1="player";switch(ref3.Tick(sender.ActiveAgent,sender,sender.ActiveData)){
case BehaveResult.Success:{
Reset3(sender);return BehaveResult.Success;
}case BehaveResult.Failure:{
Reset3(sender);return BehaveResult.Failure;
}}return BehaveResult.Running;
}
private void Reset3(Behave.Runtime.Tree sender){
if(!rst3)return;ref3.Reset(sender.ActiveAgent,sender,sender.ActiveData);rst3=false;
}
/// <summary>
/// Index of the step the sequence is currently on, kept across ticks so a Running step resumes
/// where it left off.
/// </summary>
private int idx4=0;
private bool rst4=false;
private BehaveResult Tick4(Behave.Runtime.Tree sender){
// An idx4 outside 0 to 3 resets the sequence and counts as Success.
rst4=true;SetActiveComponent(4);BehaveResult r;switch(idx4){
case 0:{
r=Tick0(sender);break;
}case 1:{
r=Tick1(sender);break;
}case 2:{
r=Tick2(sender);break;
}case 3:{
r=Tick3(sender);break;
}default:{
Reset4(sender);return BehaveResult.Success;
}}switch(r){
case BehaveResult.Success:{
// Example: on the first tick, step 0 succeeds, idx4 becomes 1 and Tick4 recurses into step 1 in
// the same tick. When step 1 or 2 succeeds, Running is returned instead, and the next step waits
// for the next tick. When step 3 succeeds, idx4 reaches 4 and the whole sequence succeeds.
if(++idx4>=4){
Reset4(sender);return BehaveResult.Success;
}switch(idx4-1){
case 0:{
return Tick4(sender);
}case 3:{
return Tick4(sender);
}}return BehaveResult.Running;
}case BehaveResult.Failure:{
// Any failing step ends the whole sequence and resets it, so the next tick starts again at step 0.
Reset4(sender);return BehaveResult.Failure;
}}return BehaveResult.Running;
}
private void Reset4(Behave.Runtime.Tree sender){
// Resets every step. Each child reset returns early unless its own rst flag shows it was started.
if(!rst4)return;idx4=0;Reset0(sender);Reset1(sender);Reset2(sender);Reset3(sender);rst4=false;
}
}
