using System;
using Behave.Runtime;

/// <summary>
///	SL0BehaveLibraryT4 is the Behave tree: 004DodgingMob
///</summary>
public class BTSL0BehaveLibraryT4 : Tree
{
   	/// <summary>
	/// AlertFriendsAction Initiation Forward - Assigned to action: 88
	/// </summary>
	private TickForward AIFAlertFriends;
   	/// <summary>
	/// AlertFriendsAction Tick Forward - Assigned to action: 88
	/// </summary>
	private TickForward ATFAlertFriends;
  	/// <summary>
  	/// AlertFriendsAction Reset Forward - Assigned to action: 88
	/// </summary>
	private ResetForward ARFAlertFriends;
   	/// <summary>
	/// AnimateDeadAction Initiation Forward - Assigned to action: 89
	/// </summary>
	private TickForward AIFAnimateDead;
   	/// <summary>
	/// AnimateDeadAction Tick Forward - Assigned to action: 89
	/// </summary>
	private TickForward ATFAnimateDead;
  	/// <summary>
  	/// AnimateDeadAction Reset Forward - Assigned to action: 89
	/// </summary>
	private ResetForward ARFAnimateDead;
   	/// <summary>
	/// CanSeePlayerAction Initiation Forward - Assigned to action: 90
	/// </summary>
	private TickForward AIFCanSeePlayer;
   	/// <summary>
	/// CanSeePlayerAction Tick Forward - Assigned to action: 90
	/// </summary>
	private TickForward ATFCanSeePlayer;
  	/// <summary>
  	/// CanSeePlayerAction Reset Forward - Assigned to action: 90
	/// </summary>
	private ResetForward ARFCanSeePlayer;
   	/// <summary>
	/// CleanUpDeadAction Initiation Forward - Assigned to action: 93
	/// </summary>
	private TickForward AIFCleanUpDead;
   	/// <summary>
	/// CleanUpDeadAction Tick Forward - Assigned to action: 93
	/// </summary>
	private TickForward ATFCleanUpDead;
  	/// <summary>
  	/// CleanUpDeadAction Reset Forward - Assigned to action: 93
	/// </summary>
	private ResetForward ARFCleanUpDead;
   	/// <summary>
	/// ClearBlackboardAction Initiation Forward - Assigned to action: 94
	/// </summary>
	private TickForward AIFClearBlackboard;
   	/// <summary>
	/// ClearBlackboardAction Tick Forward - Assigned to action: 94
	/// </summary>
	private TickForward ATFClearBlackboard;
  	/// <summary>
  	/// ClearBlackboardAction Reset Forward - Assigned to action: 94
	/// </summary>
	private ResetForward ARFClearBlackboard;
   	/// <summary>
	/// ClearHitsAction Initiation Forward - Assigned to action: 95
	/// </summary>
	private TickForward AIFClearHits;
   	/// <summary>
	/// ClearHitsAction Tick Forward - Assigned to action: 95
	/// </summary>
	private TickForward ATFClearHits;
  	/// <summary>
  	/// ClearHitsAction Reset Forward - Assigned to action: 95
	/// </summary>
	private ResetForward ARFClearHits;
   	/// <summary>
	/// ClearPathAction Initiation Forward - Assigned to action: 96
	/// </summary>
	private TickForward AIFClearPath;
   	/// <summary>
	/// ClearPathAction Tick Forward - Assigned to action: 96
	/// </summary>
	private TickForward ATFClearPath;
  	/// <summary>
  	/// ClearPathAction Reset Forward - Assigned to action: 96
	/// </summary>
	private ResetForward ARFClearPath;
   	/// <summary>
	/// DeadManualMobsAction Initiation Forward - Assigned to action: 99
	/// </summary>
	private TickForward AIFDeadManualMobs;
   	/// <summary>
	/// DeadManualMobsAction Tick Forward - Assigned to action: 99
	/// </summary>
	private TickForward ATFDeadManualMobs;
  	/// <summary>
  	/// DeadManualMobsAction Reset Forward - Assigned to action: 99
	/// </summary>
	private ResetForward ARFDeadManualMobs;
   	/// <summary>
	/// EnginePauseAction Initiation Forward - Assigned to action: 105
	/// </summary>
	private TickForward AIFEnginePause;
   	/// <summary>
	/// EnginePauseAction Tick Forward - Assigned to action: 105
	/// </summary>
	private TickForward ATFEnginePause;
  	/// <summary>
  	/// EnginePauseAction Reset Forward - Assigned to action: 105
	/// </summary>
	private ResetForward ARFEnginePause;
   	/// <summary>
	/// FailureAction Initiation Forward - Assigned to action: 106
	/// </summary>
	private TickForward AIFFailure;
   	/// <summary>
	/// FailureAction Tick Forward - Assigned to action: 106
	/// </summary>
	private TickForward ATFFailure;
  	/// <summary>
  	/// FailureAction Reset Forward - Assigned to action: 106
	/// </summary>
	private ResetForward ARFFailure;
   	/// <summary>
	/// HasFieldAction Initiation Forward - Assigned to action: 116
	/// </summary>
	private TickForward AIFHasField;
   	/// <summary>
	/// HasFieldAction Tick Forward - Assigned to action: 116
	/// </summary>
	private TickForward ATFHasField;
  	/// <summary>
  	/// HasFieldAction Reset Forward - Assigned to action: 116
	/// </summary>
	private ResetForward ARFHasField;
   	/// <summary>
	/// HasPathAction Initiation Forward - Assigned to action: 117
	/// </summary>
	private TickForward AIFHasPath;
   	/// <summary>
	/// HasPathAction Tick Forward - Assigned to action: 117
	/// </summary>
	private TickForward ATFHasPath;
  	/// <summary>
  	/// HasPathAction Reset Forward - Assigned to action: 117
	/// </summary>
	private ResetForward ARFHasPath;
   	/// <summary>
	/// IntervalSwitchAction Initiation Forward - Assigned to action: 119
	/// </summary>
	private TickForward AIFIntervalSwitch;
   	/// <summary>
	/// IntervalSwitchAction Tick Forward - Assigned to action: 119
	/// </summary>
	private TickForward ATFIntervalSwitch;
  	/// <summary>
  	/// IntervalSwitchAction Reset Forward - Assigned to action: 119
	/// </summary>
	private ResetForward ARFIntervalSwitch;
   	/// <summary>
	/// IsDeadAction Initiation Forward - Assigned to action: 122
	/// </summary>
	private TickForward AIFIsDead;
   	/// <summary>
	/// IsDeadAction Tick Forward - Assigned to action: 122
	/// </summary>
	private TickForward ATFIsDead;
  	/// <summary>
  	/// IsDeadAction Reset Forward - Assigned to action: 122
	/// </summary>
	private ResetForward ARFIsDead;
   	/// <summary>
	/// IsFieldBoolAction Initiation Forward - Assigned to action: 123
	/// </summary>
	private TickForward AIFIsFieldBool;
   	/// <summary>
	/// IsFieldBoolAction Tick Forward - Assigned to action: 123
	/// </summary>
	private TickForward ATFIsFieldBool;
  	/// <summary>
  	/// IsFieldBoolAction Reset Forward - Assigned to action: 123
	/// </summary>
	private ResetForward ARFIsFieldBool;
   	/// <summary>
	/// IsPlayerFiringAction Initiation Forward - Assigned to action: 125
	/// </summary>
	private TickForward AIFIsPlayerFiring;
   	/// <summary>
	/// IsPlayerFiringAction Tick Forward - Assigned to action: 125
	/// </summary>
	private TickForward ATFIsPlayerFiring;
  	/// <summary>
  	/// IsPlayerFiringAction Reset Forward - Assigned to action: 125
	/// </summary>
	private ResetForward ARFIsPlayerFiring;
   	/// <summary>
	/// IsStunnedAction Initiation Forward - Assigned to action: 126
	/// </summary>
	private TickForward AIFIsStunned;
   	/// <summary>
	/// IsStunnedAction Tick Forward - Assigned to action: 126
	/// </summary>
	private TickForward ATFIsStunned;
  	/// <summary>
  	/// IsStunnedAction Reset Forward - Assigned to action: 126
	/// </summary>
	private ResetForward ARFIsStunned;
   	/// <summary>
	/// NextPathTargetAction Initiation Forward - Assigned to action: 128
	/// </summary>
	private TickForward AIFNextPathTarget;
   	/// <summary>
	/// NextPathTargetAction Tick Forward - Assigned to action: 128
	/// </summary>
	private TickForward ATFNextPathTarget;
  	/// <summary>
  	/// NextPathTargetAction Reset Forward - Assigned to action: 128
	/// </summary>
	private ResetForward ARFNextPathTarget;
   	/// <summary>
	/// PathCompletedAction Initiation Forward - Assigned to action: 129
	/// </summary>
	private TickForward AIFPathCompleted;
   	/// <summary>
	/// PathCompletedAction Tick Forward - Assigned to action: 129
	/// </summary>
	private TickForward ATFPathCompleted;
  	/// <summary>
  	/// PathCompletedAction Reset Forward - Assigned to action: 129
	/// </summary>
	private ResetForward ARFPathCompleted;
   	/// <summary>
	/// PathToTargetAction Initiation Forward - Assigned to action: 130
	/// </summary>
	private TickForward AIFPathToTarget;
   	/// <summary>
	/// PathToTargetAction Tick Forward - Assigned to action: 130
	/// </summary>
	private TickForward ATFPathToTarget;
  	/// <summary>
  	/// PathToTargetAction Reset Forward - Assigned to action: 130
	/// </summary>
	private ResetForward ARFPathToTarget;
   	/// <summary>
	/// PersistShakeAction Initiation Forward - Assigned to action: 131
	/// </summary>
	private TickForward AIFPersistShake;
   	/// <summary>
	/// PersistShakeAction Tick Forward - Assigned to action: 131
	/// </summary>
	private TickForward ATFPersistShake;
  	/// <summary>
  	/// PersistShakeAction Reset Forward - Assigned to action: 131
	/// </summary>
	private ResetForward ARFPersistShake;
   	/// <summary>
	/// PlayMobSoundAction Initiation Forward - Assigned to action: 133
	/// </summary>
	private TickForward AIFPlayMobSound;
   	/// <summary>
	/// PlayMobSoundAction Tick Forward - Assigned to action: 133
	/// </summary>
	private TickForward ATFPlayMobSound;
  	/// <summary>
  	/// PlayMobSoundAction Reset Forward - Assigned to action: 133
	/// </summary>
	private ResetForward ARFPlayMobSound;
   	/// <summary>
	/// PollMobHitAction Initiation Forward - Assigned to action: 134
	/// </summary>
	private TickForward AIFPollMobHit;
   	/// <summary>
	/// PollMobHitAction Tick Forward - Assigned to action: 134
	/// </summary>
	private TickForward ATFPollMobHit;
  	/// <summary>
  	/// PollMobHitAction Reset Forward - Assigned to action: 134
	/// </summary>
	private ResetForward ARFPollMobHit;
   	/// <summary>
	/// PollPlayerAction Initiation Forward - Assigned to action: 135
	/// </summary>
	private TickForward AIFPollPlayer;
   	/// <summary>
	/// PollPlayerAction Tick Forward - Assigned to action: 135
	/// </summary>
	private TickForward ATFPollPlayer;
  	/// <summary>
  	/// PollPlayerAction Reset Forward - Assigned to action: 135
	/// </summary>
	private ResetForward ARFPollPlayer;
   	/// <summary>
	/// PollPlayerConeAction Initiation Forward - Assigned to action: 136
	/// </summary>
	private TickForward AIFPollPlayerCone;
   	/// <summary>
	/// PollPlayerConeAction Tick Forward - Assigned to action: 136
	/// </summary>
	private TickForward ATFPollPlayerCone;
  	/// <summary>
  	/// PollPlayerConeAction Reset Forward - Assigned to action: 136
	/// </summary>
	private ResetForward ARFPollPlayerCone;
   	/// <summary>
	/// PutFieldBoolAction Initiation Forward - Assigned to action: 140
	/// </summary>
	private TickForward AIFPutFieldBool;
   	/// <summary>
	/// PutFieldBoolAction Tick Forward - Assigned to action: 140
	/// </summary>
	private TickForward ATFPutFieldBool;
  	/// <summary>
  	/// PutFieldBoolAction Reset Forward - Assigned to action: 140
	/// </summary>
	private ResetForward ARFPutFieldBool;
   	/// <summary>
	/// PutFieldFloatAction Initiation Forward - Assigned to action: 141
	/// </summary>
	private TickForward AIFPutFieldFloat;
   	/// <summary>
	/// PutFieldFloatAction Tick Forward - Assigned to action: 141
	/// </summary>
	private TickForward ATFPutFieldFloat;
  	/// <summary>
  	/// PutFieldFloatAction Reset Forward - Assigned to action: 141
	/// </summary>
	private ResetForward ARFPutFieldFloat;
   	/// <summary>
	/// RandomWaitAction Initiation Forward - Assigned to action: 143
	/// </summary>
	private TickForward AIFRandomWait;
   	/// <summary>
	/// RandomWaitAction Tick Forward - Assigned to action: 143
	/// </summary>
	private TickForward ATFRandomWait;
  	/// <summary>
  	/// RandomWaitAction Reset Forward - Assigned to action: 143
	/// </summary>
	private ResetForward ARFRandomWait;
   	/// <summary>
	/// RemoveFieldAction Initiation Forward - Assigned to action: 146
	/// </summary>
	private TickForward AIFRemoveField;
   	/// <summary>
	/// RemoveFieldAction Tick Forward - Assigned to action: 146
	/// </summary>
	private TickForward ATFRemoveField;
  	/// <summary>
  	/// RemoveFieldAction Reset Forward - Assigned to action: 146
	/// </summary>
	private ResetForward ARFRemoveField;
   	/// <summary>
	/// RollHullAction Initiation Forward - Assigned to action: 147
	/// </summary>
	private TickForward AIFRollHull;
   	/// <summary>
	/// RollHullAction Tick Forward - Assigned to action: 147
	/// </summary>
	private TickForward ATFRollHull;
  	/// <summary>
  	/// RollHullAction Reset Forward - Assigned to action: 147
	/// </summary>
	private ResetForward ARFRollHull;
   	/// <summary>
	/// RotateToTargetAction Initiation Forward - Assigned to action: 152
	/// </summary>
	private TickForward AIFRotateToTarget;
   	/// <summary>
	/// RotateToTargetAction Tick Forward - Assigned to action: 152
	/// </summary>
	private TickForward ATFRotateToTarget;
  	/// <summary>
  	/// RotateToTargetAction Reset Forward - Assigned to action: 152
	/// </summary>
	private ResetForward ARFRotateToTarget;
   	/// <summary>
	/// SetAlertAction Initiation Forward - Assigned to action: 155
	/// </summary>
	private TickForward AIFSetAlert;
   	/// <summary>
	/// SetAlertAction Tick Forward - Assigned to action: 155
	/// </summary>
	private TickForward ATFSetAlert;
  	/// <summary>
  	/// SetAlertAction Reset Forward - Assigned to action: 155
	/// </summary>
	private ResetForward ARFSetAlert;
   	/// <summary>
	/// SetTargetAsPlayerAction Initiation Forward - Assigned to action: 156
	/// </summary>
	private TickForward AIFSetTargetAsPlayer;
   	/// <summary>
	/// SetTargetAsPlayerAction Tick Forward - Assigned to action: 156
	/// </summary>
	private TickForward ATFSetTargetAsPlayer;
  	/// <summary>
  	/// SetTargetAsPlayerAction Reset Forward - Assigned to action: 156
	/// </summary>
	private ResetForward ARFSetTargetAsPlayer;
   	/// <summary>
	/// SetTargetAsRandomPathnodeAction Initiation Forward - Assigned to action: 158
	/// </summary>
	private TickForward AIFSetTargetAsRandomPathnode;
   	/// <summary>
	/// SetTargetAsRandomPathnodeAction Tick Forward - Assigned to action: 158
	/// </summary>
	private TickForward ATFSetTargetAsRandomPathnode;
  	/// <summary>
  	/// SetTargetAsRandomPathnodeAction Reset Forward - Assigned to action: 158
	/// </summary>
	private ResetForward ARFSetTargetAsRandomPathnode;
   	/// <summary>
	/// SplodeAction Initiation Forward - Assigned to action: 164
	/// </summary>
	private TickForward AIFSplode;
   	/// <summary>
	/// SplodeAction Tick Forward - Assigned to action: 164
	/// </summary>
	private TickForward ATFSplode;
  	/// <summary>
  	/// SplodeAction Reset Forward - Assigned to action: 164
	/// </summary>
	private ResetForward ARFSplode;
   	/// <summary>
	/// StartBoostingAction Initiation Forward - Assigned to action: 165
	/// </summary>
	private TickForward AIFStartBoosting;
   	/// <summary>
	/// StartBoostingAction Tick Forward - Assigned to action: 165
	/// </summary>
	private TickForward ATFStartBoosting;
  	/// <summary>
  	/// StartBoostingAction Reset Forward - Assigned to action: 165
	/// </summary>
	private ResetForward ARFStartBoosting;
   	/// <summary>
	/// StartShootingAction Initiation Forward - Assigned to action: 167
	/// </summary>
	private TickForward AIFStartShooting;
   	/// <summary>
	/// StartShootingAction Tick Forward - Assigned to action: 167
	/// </summary>
	private TickForward ATFStartShooting;
  	/// <summary>
  	/// StartShootingAction Reset Forward - Assigned to action: 167
	/// </summary>
	private ResetForward ARFStartShooting;
   	/// <summary>
	/// StopBoostingAction Initiation Forward - Assigned to action: 168
	/// </summary>
	private TickForward AIFStopBoosting;
   	/// <summary>
	/// StopBoostingAction Tick Forward - Assigned to action: 168
	/// </summary>
	private TickForward ATFStopBoosting;
  	/// <summary>
  	/// StopBoostingAction Reset Forward - Assigned to action: 168
	/// </summary>
	private ResetForward ARFStopBoosting;
   	/// <summary>
	/// StopRotatingAction Initiation Forward - Assigned to action: 170
	/// </summary>
	private TickForward AIFStopRotating;
   	/// <summary>
	/// StopRotatingAction Tick Forward - Assigned to action: 170
	/// </summary>
	private TickForward ATFStopRotating;
  	/// <summary>
  	/// StopRotatingAction Reset Forward - Assigned to action: 170
	/// </summary>
	private ResetForward ARFStopRotating;
   	/// <summary>
	/// StopShootingAction Initiation Forward - Assigned to action: 171
	/// </summary>
	private TickForward AIFStopShooting;
   	/// <summary>
	/// StopShootingAction Tick Forward - Assigned to action: 171
	/// </summary>
	private TickForward ATFStopShooting;
  	/// <summary>
  	/// StopShootingAction Reset Forward - Assigned to action: 171
	/// </summary>
	private ResetForward ARFStopShooting;
   	/// <summary>
	/// StopThrustingAction Initiation Forward - Assigned to action: 172
	/// </summary>
	private TickForward AIFStopThrusting;
   	/// <summary>
	/// StopThrustingAction Tick Forward - Assigned to action: 172
	/// </summary>
	private TickForward ATFStopThrusting;
  	/// <summary>
  	/// StopThrustingAction Reset Forward - Assigned to action: 172
	/// </summary>
	private ResetForward ARFStopThrusting;
   	/// <summary>
	/// SuccessAction Initiation Forward - Assigned to action: 173
	/// </summary>
	private TickForward AIFSuccess;
   	/// <summary>
	/// SuccessAction Tick Forward - Assigned to action: 173
	/// </summary>
	private TickForward ATFSuccess;
  	/// <summary>
  	/// SuccessAction Reset Forward - Assigned to action: 173
	/// </summary>
	private ResetForward ARFSuccess;
   	/// <summary>
	/// TargetDistanceGreaterThanAction Initiation Forward - Assigned to action: 176
	/// </summary>
	private TickForward AIFTargetDistanceGreaterThan;
   	/// <summary>
	/// TargetDistanceGreaterThanAction Tick Forward - Assigned to action: 176
	/// </summary>
	private TickForward ATFTargetDistanceGreaterThan;
  	/// <summary>
  	/// TargetDistanceGreaterThanAction Reset Forward - Assigned to action: 176
	/// </summary>
	private ResetForward ARFTargetDistanceGreaterThan;
   	/// <summary>
	/// TargetInAngleAction Initiation Forward - Assigned to action: 177
	/// </summary>
	private TickForward AIFTargetInAngle;
   	/// <summary>
	/// TargetInAngleAction Tick Forward - Assigned to action: 177
	/// </summary>
	private TickForward ATFTargetInAngle;
  	/// <summary>
  	/// TargetInAngleAction Reset Forward - Assigned to action: 177
	/// </summary>
	private ResetForward ARFTargetInAngle;
   	/// <summary>
	/// TargetVisibleAction Initiation Forward - Assigned to action: 179
	/// </summary>
	private TickForward AIFTargetVisible;
   	/// <summary>
	/// TargetVisibleAction Tick Forward - Assigned to action: 179
	/// </summary>
	private TickForward ATFTargetVisible;
  	/// <summary>
  	/// TargetVisibleAction Reset Forward - Assigned to action: 179
	/// </summary>
	private ResetForward ARFTargetVisible;
   	/// <summary>
	/// ThrustAwayFromTargetAction Initiation Forward - Assigned to action: 180
	/// </summary>
	private TickForward AIFThrustAwayFromTarget;
   	/// <summary>
	/// ThrustAwayFromTargetAction Tick Forward - Assigned to action: 180
	/// </summary>
	private TickForward ATFThrustAwayFromTarget;
  	/// <summary>
  	/// ThrustAwayFromTargetAction Reset Forward - Assigned to action: 180
	/// </summary>
	private ResetForward ARFThrustAwayFromTarget;
   	/// <summary>
	/// ThrustToTargetAction Initiation Forward - Assigned to action: 182
	/// </summary>
	private TickForward AIFThrustToTarget;
   	/// <summary>
	/// ThrustToTargetAction Tick Forward - Assigned to action: 182
	/// </summary>
	private TickForward ATFThrustToTarget;
  	/// <summary>
  	/// ThrustToTargetAction Reset Forward - Assigned to action: 182
	/// </summary>
	private ResetForward ARFThrustToTarget;
   	/// <summary>
	/// ToggleShieldsAction Initiation Forward - Assigned to action: 183
	/// </summary>
	private TickForward AIFToggleShields;
   	/// <summary>
	/// ToggleShieldsAction Tick Forward - Assigned to action: 183
	/// </summary>
	private TickForward ATFToggleShields;
  	/// <summary>
  	/// ToggleShieldsAction Reset Forward - Assigned to action: 183
	/// </summary>
	private ResetForward ARFToggleShields;
   	/// <summary>
	/// ToggleSoundsAction Initiation Forward - Assigned to action: 184
	/// </summary>
	private TickForward AIFToggleSounds;
   	/// <summary>
	/// ToggleSoundsAction Tick Forward - Assigned to action: 184
	/// </summary>
	private TickForward ATFToggleSounds;
  	/// <summary>
  	/// ToggleSoundsAction Reset Forward - Assigned to action: 184
	/// </summary>
	private ResetForward ARFToggleSounds;
   	/// <summary>
	/// WaitAction Initiation Forward - Assigned to action: 185
	/// </summary>
	private TickForward AIFWait;
   	/// <summary>
	/// WaitAction Tick Forward - Assigned to action: 185
	/// </summary>
	private TickForward ATFWait;
  	/// <summary>
  	/// WaitAction Reset Forward - Assigned to action: 185
	/// </summary>
	private ResetForward ARFWait;
   	/// <summary>
	/// WeaponTargetInAngleAction Initiation Forward - Assigned to action: 187
	/// </summary>
	private TickForward AIFWeaponTargetInAngle;
   	/// <summary>
	/// WeaponTargetInAngleAction Tick Forward - Assigned to action: 187
	/// </summary>
	private TickForward ATFWeaponTargetInAngle;
  	/// <summary>
  	/// WeaponTargetInAngleAction Reset Forward - Assigned to action: 187
	/// </summary>
	private ResetForward ARFWeaponTargetInAngle;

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
	private int idx10;
	private bool rst10;
	private bool rst11;
	private bool rst12;
	private bool rst13;
	private bool rst14;
	private bool rst15;
	private int idx16;
	private bool rst16;
	private int idx17;
	private bool rst17;
	private int idx18;
	private bool rst18;
	private bool rst19;
	private bool rst20;
	private bool rst21;
	private int idx22;
	private bool rst22;
	private int idx23;
	private bool rst23;
	private int idx24;
	private bool rst24;
	private int idx25;
	private bool rst25;

	private BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
	private BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
	private BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
	private BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
	private bool init4 = true;
	private BTSL0BehaveLibraryT71 ref5 = new BTSL0BehaveLibraryT71();
	private bool init6 = true;
	private bool init7 = true;
	private bool init8 = true;
	private BTSL0BehaveLibraryT38 ref9 = new BTSL0BehaveLibraryT38();
	private bool init11 = true;
	private bool init12 = true;
	private bool init13 = true;
	private bool init14 = true;
	private BTSL0BehaveLibraryT40 ref15 = new BTSL0BehaveLibraryT40();
	private bool init19 = true;
	private bool init20 = true;
	private BTSL0BehaveLibraryT60 ref21 = new BTSL0BehaveLibraryT60();

	/// <summary>
	/// Initializes a new instance of the <see cref="BTSL0BehaveLibraryT4"/> class
	/// with referenced value. Should only be called by Behave when creating this tree.
	/// </summary>
	internal BTSL0BehaveLibraryT4(IAgent agent, ICollection collection, bool reflectAgent)
	{
		// The runtime is initialised before any tree state is set, since later calls in this
		// constructor go through it.
		Behave.Runtime.Core.Init();
		ActiveCollection = collection;
		ActiveContext = 85;
		// 188 is one past the last action ID, 187, and serves as the idle marker used after every
		// action tick.
		LastTickedAction = ActiveID = LastTicked = 188;
		LastTickedDecorator = 189;
		// -1 means no component is active yet; SetActiveComponent sets it on the first tick.
		ActiveComponent = -1;
		TickInit = TickActive = false;
		
       	Init(agent);
		// When reflectAgent is false the caller must assign the forwards itself through the
		// Set...Forward methods, or each action falls back to the agent's own Tick and Reset.
		if(reflectAgent)
			ReflectForwards(agent);
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="BTSL0BehaveLibraryT4"/> class
	/// with referenced value. Should only be called by Behave when creating this tree.
	/// </summary>
	internal BTSL0BehaveLibraryT4(IAgent agent, ICollection collection)
		: this(agent, collection, true)
	{
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="BTSL0BehaveLibraryT4"/> class
	/// with referenced value.
	/// </summary>
	internal BTSL0BehaveLibraryT4()
	{
		// This constructor sets no collection, context or agent, so it leaves the tree without
		// those values.
		Behave.Runtime.Core.Init();
	}

	/// <summary>
	/// Must list exactly the IDs handled by the switch statements below; an ID missing from a
	/// switch falls to its default case.
	/// </summary>
	private static int[] sa = new int[]
	{
		88,
		89,
		90,
		93,
		94,
		95,
		96,
		99,
		105,
		106,
		116,
		117,
		119,
		122,
		123,
		125,
		126,
		128,
		129,
		130,
		131,
		133,
		134,
		135,
		136,
		140,
		141,
		143,
		146,
		147,
		152,
		155,
		156,
		158,
		164,
		165,
		167,
		168,
		170,
		171,
		172,
		173,
		176,
		177,
		179,
		180,
		182,
		183,
		184,
		185,
		187,
	};

	/// <summary>
	/// The action enumeration of the library this tree belongs to
	/// </summary>
	public override Type LibraryActions
	{
		get
		{
			return typeof(BLSL0BehaveLibrary.ActionType);
		}
	}

	/// <summary>
	/// The IDs of the actions this tree supports
	/// </summary>
	public override int[] SupportedActions
	{
		get
		{
			return sa;
		}
	}

	/// <summary>
	/// The tick frequency of this tree
	/// </summary>
	public override float Frequency
	{
		get
		{
			// Ticks per second at which the tree is meant to be run.
			return 20f;
		}
	}

	/// <summary>
	/// The name of this tree
	/// </summary>
	public override string Name
	{
		get
		{
			return "SL0/0Mobs/004DodgingMob";
		}
	}

	public override string ToString()
	{
		return Name;
	}

	/// <summary>
	/// The data size of this tree
	/// </summary>
	public override int DataSize
	{
		get
		{
			// Fixed value reported to the runtime for this tree.
			return 2148;
		}
	}

	/// <summary>
	/// Sets the active child behavior component
	/// </summary>
	private void SetActiveComponent(int id)
	{
		// Components with a referenced subtree also expose that subtree as the active reference;
		// all others clear it to null.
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
		case 5:
			ActiveReferenceTree = ref5;
			break;
		case 9:
			ActiveReferenceTree = ref9;
			break;
		case 15:
			ActiveReferenceTree = ref15;
			break;
		case 21:
			ActiveReferenceTree = ref21;
			break;
		default:
			ActiveReferenceTree = null;
			break;
		}
	}

    /// <summary>
    /// The Tick function is called each interval that is defined in the
    /// <see cref="#Behave.Runtime.Tree.Frequency"/>. Ticking a tree invokes the
    /// actions in the order they were defined. The internal state is reset as part of
    /// a completing tick function
    /// </summary>
    /// <returns>
    /// Returns if the tree has succeeded, continued, or failed.
    /// </returns>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// TickActive marks that a tick is in progress; a Reset called during it is deferred until
		// the tick finishes.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// Stamped before the tree runs so actions ticked in this pass can read the time of the
		// current tick.
		LastTickTime = Behave.Runtime.Resources.Time;
		
		BehaveResult result = Tick25(sender);
		
		// Active agent and data are cleared after the tick so no reference is held between ticks.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// Handles a reset that was requested from inside the tick, now that the tree is no longer
		// running.
		if(ResetRequest){
			Reset(agent, sender, data);
		}
		return result;
	}

	/// <summary>
	/// Resets the internal state of the tree. 
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// A reset while ticking would clear state the running components still use, so it is only
		// recorded and done after Tick returns.
		if(TickActive)
		{
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		
		// Resetting the root cascades through every component whose reset flag is set.
		Reset25(sender);
		
		ActiveData = null;
		ActiveAgent = null;
		
		// Restores the idle markers set in the constructor: 188 for no action and 189 for no
		// decorator, with context back to 85.
		LastTickedAction = LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}

	/// <summary>
	/// Ticks an action that is hard coded into this tree.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender,
		string stringParameter, float floatParameter)
	{
		// Defaults to Success so an action whose initiation forward is unset proceeds straight to
		// its tick.
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		
		switch(id)
		{
		case 88:
			// The initiation forward runs only on the first tick of a run; if it returns Failure
			// the tick forward is skipped and the failure is returned.
			if(init && AIFAlertFriends != null)
				result = AIFAlertFriends(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFAlertFriends != null)
					result = ATFAlertFriends(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 89:
			if(init && AIFAnimateDead != null)
				result = AIFAnimateDead(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFAnimateDead != null)
					result = ATFAnimateDead(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 90:
			if(init && AIFCanSeePlayer != null)
				result = AIFCanSeePlayer(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFCanSeePlayer != null)
					result = ATFCanSeePlayer(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 93:
			if(init && AIFCleanUpDead != null)
				result = AIFCleanUpDead(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFCleanUpDead != null)
					result = ATFCleanUpDead(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 94:
			if(init && AIFClearBlackboard != null)
				result = AIFClearBlackboard(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFClearBlackboard != null)
					result = ATFClearBlackboard(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 95:
			if(init && AIFClearHits != null)
				result = AIFClearHits(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFClearHits != null)
					result = ATFClearHits(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 96:
			if(init && AIFClearPath != null)
				result = AIFClearPath(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFClearPath != null)
					result = ATFClearPath(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 99:
			if(init && AIFDeadManualMobs != null)
				result = AIFDeadManualMobs(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFDeadManualMobs != null)
					result = ATFDeadManualMobs(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 105:
			if(init && AIFEnginePause != null)
				result = AIFEnginePause(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFEnginePause != null)
					result = ATFEnginePause(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 106:
			if(init && AIFFailure != null)
				result = AIFFailure(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFFailure != null)
					result = ATFFailure(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 116:
			if(init && AIFHasField != null)
				result = AIFHasField(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFHasField != null)
					result = ATFHasField(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 117:
			if(init && AIFHasPath != null)
				result = AIFHasPath(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFHasPath != null)
					result = ATFHasPath(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 119:
			if(init && AIFIntervalSwitch != null)
				result = AIFIntervalSwitch(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFIntervalSwitch != null)
					result = ATFIntervalSwitch(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 122:
			if(init && AIFIsDead != null)
				result = AIFIsDead(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFIsDead != null)
					result = ATFIsDead(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 123:
			if(init && AIFIsFieldBool != null)
				result = AIFIsFieldBool(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFIsFieldBool != null)
					result = ATFIsFieldBool(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 125:
			if(init && AIFIsPlayerFiring != null)
				result = AIFIsPlayerFiring(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFIsPlayerFiring != null)
					result = ATFIsPlayerFiring(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 126:
			if(init && AIFIsStunned != null)
				result = AIFIsStunned(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFIsStunned != null)
					result = ATFIsStunned(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 128:
			if(init && AIFNextPathTarget != null)
				result = AIFNextPathTarget(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFNextPathTarget != null)
					result = ATFNextPathTarget(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 129:
			if(init && AIFPathCompleted != null)
				result = AIFPathCompleted(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFPathCompleted != null)
					result = ATFPathCompleted(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 130:
			if(init && AIFPathToTarget != null)
				result = AIFPathToTarget(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFPathToTarget != null)
					result = ATFPathToTarget(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 131:
			if(init && AIFPersistShake != null)
				result = AIFPersistShake(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFPersistShake != null)
					result = ATFPersistShake(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 133:
			if(init && AIFPlayMobSound != null)
				result = AIFPlayMobSound(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFPlayMobSound != null)
					result = ATFPlayMobSound(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 134:
			if(init && AIFPollMobHit != null)
				result = AIFPollMobHit(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFPollMobHit != null)
					result = ATFPollMobHit(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 135:
			if(init && AIFPollPlayer != null)
				result = AIFPollPlayer(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFPollPlayer != null)
					result = ATFPollPlayer(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 136:
			if(init && AIFPollPlayerCone != null)
				result = AIFPollPlayerCone(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFPollPlayerCone != null)
					result = ATFPollPlayerCone(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 140:
			if(init && AIFPutFieldBool != null)
				result = AIFPutFieldBool(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFPutFieldBool != null)
					result = ATFPutFieldBool(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 141:
			if(init && AIFPutFieldFloat != null)
				result = AIFPutFieldFloat(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFPutFieldFloat != null)
					result = ATFPutFieldFloat(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 143:
			if(init && AIFRandomWait != null)
				result = AIFRandomWait(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFRandomWait != null)
					result = ATFRandomWait(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 146:
			if(init && AIFRemoveField != null)
				result = AIFRemoveField(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFRemoveField != null)
					result = ATFRemoveField(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 147:
			if(init && AIFRollHull != null)
				result = AIFRollHull(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFRollHull != null)
					result = ATFRollHull(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 152:
			if(init && AIFRotateToTarget != null)
				result = AIFRotateToTarget(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFRotateToTarget != null)
					result = ATFRotateToTarget(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 155:
			if(init && AIFSetAlert != null)
				result = AIFSetAlert(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFSetAlert != null)
					result = ATFSetAlert(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 156:
			if(init && AIFSetTargetAsPlayer != null)
				result = AIFSetTargetAsPlayer(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFSetTargetAsPlayer != null)
					result = ATFSetTargetAsPlayer(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 158:
			if(init && AIFSetTargetAsRandomPathnode != null)
				result = AIFSetTargetAsRandomPathnode(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFSetTargetAsRandomPathnode != null)
					result = ATFSetTargetAsRandomPathnode(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 164:
			if(init && AIFSplode != null)
				result = AIFSplode(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFSplode != null)
					result = ATFSplode(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 165:
			if(init && AIFStartBoosting != null)
				result = AIFStartBoosting(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFStartBoosting != null)
					result = ATFStartBoosting(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 167:
			if(init && AIFStartShooting != null)
				result = AIFStartShooting(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFStartShooting != null)
					result = ATFStartShooting(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 168:
			if(init && AIFStopBoosting != null)
				result = AIFStopBoosting(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFStopBoosting != null)
					result = ATFStopBoosting(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 170:
			if(init && AIFStopRotating != null)
				result = AIFStopRotating(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFStopRotating != null)
					result = ATFStopRotating(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 171:
			if(init && AIFStopShooting != null)
				result = AIFStopShooting(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFStopShooting != null)
					result = ATFStopShooting(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 172:
			if(init && AIFStopThrusting != null)
				result = AIFStopThrusting(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFStopThrusting != null)
					result = ATFStopThrusting(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 173:
			if(init && AIFSuccess != null)
				result = AIFSuccess(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFSuccess != null)
					result = ATFSuccess(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 176:
			if(init && AIFTargetDistanceGreaterThan != null)
				result = AIFTargetDistanceGreaterThan(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFTargetDistanceGreaterThan != null)
					result = ATFTargetDistanceGreaterThan(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 177:
			if(init && AIFTargetInAngle != null)
				result = AIFTargetInAngle(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFTargetInAngle != null)
					result = ATFTargetInAngle(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 179:
			if(init && AIFTargetVisible != null)
				result = AIFTargetVisible(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFTargetVisible != null)
					result = ATFTargetVisible(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 180:
			if(init && AIFThrustAwayFromTarget != null)
				result = AIFThrustAwayFromTarget(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFThrustAwayFromTarget != null)
					result = ATFThrustAwayFromTarget(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 182:
			if(init && AIFThrustToTarget != null)
				result = AIFThrustToTarget(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFThrustToTarget != null)
					result = ATFThrustToTarget(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 183:
			if(init && AIFToggleShields != null)
				result = AIFToggleShields(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFToggleShields != null)
					result = ATFToggleShields(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 184:
			if(init && AIFToggleSounds != null)
				result = AIFToggleSounds(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFToggleSounds != null)
					result = ATFToggleSounds(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 185:
			if(init && AIFWait != null)
				result = AIFWait(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFWait != null)
					result = ATFWait(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 187:
			if(init && AIFWeaponTargetInAngle != null)
				result = AIFWeaponTargetInAngle(sender);
			if(result != BehaveResult.Failure)
			{
				if(ATFWeaponTargetInAngle != null)
					result = ATFWeaponTargetInAngle(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
			}
			break;
		default:
			// An unknown ID logs and fails instead of throwing, so a bad ID fails the current
			// branch.
			Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
			result = BehaveResult.Failure;
			break;
		}
		// Active ID and parameters are cleared after every action so a later agent Tick never sees
		// stale values.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		return result;
	}

	/// <summary>
	/// Resets an action that is hard coded into this tree.
	/// </summary>
	public override void ResetAgent(int id, Tree sender,
		string stringParameter, float floatParameter)
	{
		// Set before the reset forward runs so the agent's general Reset can tell which action and
		// parameters are being reset.
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		
		switch(id)
		{
		case 88:
			if(ARFAlertFriends != null)
				ARFAlertFriends(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 89:
			if(ARFAnimateDead != null)
				ARFAnimateDead(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 90:
			if(ARFCanSeePlayer != null)
				ARFCanSeePlayer(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 93:
			if(ARFCleanUpDead != null)
				ARFCleanUpDead(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 94:
			if(ARFClearBlackboard != null)
				ARFClearBlackboard(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 95:
			if(ARFClearHits != null)
				ARFClearHits(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 96:
			if(ARFClearPath != null)
				ARFClearPath(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 99:
			if(ARFDeadManualMobs != null)
				ARFDeadManualMobs(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 105:
			if(ARFEnginePause != null)
				ARFEnginePause(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 106:
			if(ARFFailure != null)
				ARFFailure(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 116:
			if(ARFHasField != null)
				ARFHasField(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 117:
			if(ARFHasPath != null)
				ARFHasPath(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 119:
			if(ARFIntervalSwitch != null)
				ARFIntervalSwitch(sender);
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
		case 125:
			if(ARFIsPlayerFiring != null)
				ARFIsPlayerFiring(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 126:
			if(ARFIsStunned != null)
				ARFIsStunned(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 128:
			if(ARFNextPathTarget != null)
				ARFNextPathTarget(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 129:
			if(ARFPathCompleted != null)
				ARFPathCompleted(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 130:
			if(ARFPathToTarget != null)
				ARFPathToTarget(sender);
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
		case 134:
			if(ARFPollMobHit != null)
				ARFPollMobHit(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 135:
			if(ARFPollPlayer != null)
				ARFPollPlayer(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 136:
			if(ARFPollPlayerCone != null)
				ARFPollPlayerCone(sender);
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
		case 146:
			if(ARFRemoveField != null)
				ARFRemoveField(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 147:
			if(ARFRollHull != null)
				ARFRollHull(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 152:
			if(ARFRotateToTarget != null)
				ARFRotateToTarget(sender);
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
		case 158:
			if(ARFSetTargetAsRandomPathnode != null)
				ARFSetTargetAsRandomPathnode(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 164:
			if(ARFSplode != null)
				ARFSplode(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 165:
			if(ARFStartBoosting != null)
				ARFStartBoosting(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 167:
			if(ARFStartShooting != null)
				ARFStartShooting(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 168:
			if(ARFStopBoosting != null)
				ARFStopBoosting(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 170:
			if(ARFStopRotating != null)
				ARFStopRotating(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 171:
			if(ARFStopShooting != null)
				ARFStopShooting(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 172:
			if(ARFStopThrusting != null)
				ARFStopThrusting(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 173:
			if(ARFSuccess != null)
				ARFSuccess(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 176:
			if(ARFTargetDistanceGreaterThan != null)
				ARFTargetDistanceGreaterThan(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 177:
			if(ARFTargetInAngle != null)
				ARFTargetInAngle(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 179:
			if(ARFTargetVisible != null)
				ARFTargetVisible(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 180:
			if(ARFThrustAwayFromTarget != null)
				ARFThrustAwayFromTarget(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		case 182:
			if(ARFThrustToTarget != null)
				ARFThrustToTarget(sender);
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
		case 187:
			if(ARFWeaponTargetInAngle != null)
				ARFWeaponTargetInAngle(sender);
			else
				sender.ActiveAgent.Reset(sender);
			break;
		}
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}

   	/// <summary>
	/// Sets an initiation forward that is invoked once before the actions tick function.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		// Returns false for an ID this tree does not handle, so the caller can tell the forward
		// was not stored.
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
		case 125:
			AIFIsPlayerFiring = forward;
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
		case 141:
			AIFPutFieldFloat = forward;
			break;
		case 143:
			AIFRandomWait = forward;
			break;
		case 146:
			AIFRemoveField = forward;
			break;
		case 147:
			AIFRollHull = forward;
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
	/// Sets a tick forward that is invoked on the actions tick function.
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
		case 125:
			ATFIsPlayerFiring = forward;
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
		case 141:
			ATFPutFieldFloat = forward;
			break;
		case 143:
			ATFRandomWait = forward;
			break;
		case 146:
			ATFRemoveField = forward;
			break;
		case 147:
			ATFRollHull = forward;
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
	/// Sets a reset forward that is invoked when the tree is reset.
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
		case 125:
			ARFIsPlayerFiring = forward;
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
		case 141:
			ARFPutFieldFloat = forward;
			break;
		case 143:
			ARFRandomWait = forward;
			break;
		case 146:
			ARFRemoveField = forward;
			break;
		case 147:
			ARFRollHull = forward;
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
	/// Resets all forwards that are assigned on this object
	/// </summary>
	public override void ResetForwards(object target) 
	{
		// Clears each of the 153 forwards, three per action, so that the tree keeps no delegates
		// bound to the target after it goes away.
		Behave.Runtime.Resources.ClearDelegate (ref AIFAlertFriends, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFAlertFriends, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFAlertFriends, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFCanSeePlayer, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFCanSeePlayer, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFCanSeePlayer, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFClearHits, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFClearHits, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFClearHits, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFClearPath, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFClearPath, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFClearPath, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFFailure, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFFailure, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFFailure, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFHasField, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFHasField, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFHasField, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFHasPath, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFHasPath, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFHasPath, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFIntervalSwitch, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFIntervalSwitch, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFIntervalSwitch, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFIsPlayerFiring, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFIsPlayerFiring, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFIsPlayerFiring, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFIsStunned, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFIsStunned, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFIsStunned, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFNextPathTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFNextPathTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFNextPathTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFPathCompleted, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFPathCompleted, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFPathCompleted, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFPathToTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFPathToTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFPathToTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFPollMobHit, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFPollMobHit, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFPollMobHit, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFPollPlayer, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFPollPlayer, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFPollPlayer, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFPollPlayerCone, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFPollPlayerCone, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFPollPlayerCone, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFPutFieldFloat, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFPutFieldFloat, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFPutFieldFloat, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFRemoveField, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFRemoveField, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFRemoveField, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFRollHull, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFRollHull, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFRollHull, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFRotateToTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFSetTargetAsRandomPathnode, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFSetTargetAsRandomPathnode, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFSetTargetAsRandomPathnode, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFSplode, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFSplode, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFSplode, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFStartBoosting, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFTargetVisible, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFThrustAwayFromTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFThrustAwayFromTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFThrustAwayFromTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFThrustToTarget, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFWait, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFWait, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFWait, target);
		Behave.Runtime.Resources.ClearDelegate (ref AIFWeaponTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate (ref ATFWeaponTargetInAngle, target);
		Behave.Runtime.Resources.ClearDelegate (ref ARFWeaponTargetInAngle, target);
	}
	
   	/// <summary>
	/// Reflects the forwards in the Agent Class that match the correct format
	/// </summary>
	/// <remarks>
		/// Action forwards are referenced in the following methods with the following format:
		/// Initiation:  public Behave.Runtime.BehaveResult Init_<Action Name>_<Unique ID>(Behave.Runtime.Tree tree)
		/// Tick: public Behave.Runtime.BehaveResult <Action Name>_<Unique ID>(Behave.Runtime.Tree tree)
		/// Reset: public void Reset_<Action Name>_<Unique ID>(Behave.Runtime.Tree tree)
		/// 
		/// Alert Friends Action
   		/// Unique ID: 88
   		/// Initiation Forward: Init_AlertFriendsAction_88
   		/// Tick Forward: AlertFriendsAction_88
		/// Reset Forward: Reset_AlertFriendsAction_88
   		/// 
   		/// Animate Dead Action
   		/// Unique ID: 89
   		/// Initiation Forward: Init_AnimateDeadAction_89
   		/// Tick Forward: AnimateDeadAction_89
		/// Reset Forward: Reset_AnimateDeadAction_89
   		/// 
   		/// Can See Player Action
   		/// Unique ID: 90
   		/// Initiation Forward: Init_CanSeePlayerAction_90
   		/// Tick Forward: CanSeePlayerAction_90
		/// Reset Forward: Reset_CanSeePlayerAction_90
   		/// 
   		/// Clean Up Dead Action
   		/// Unique ID: 93
   		/// Initiation Forward: Init_CleanUpDeadAction_93
   		/// Tick Forward: CleanUpDeadAction_93
		/// Reset Forward: Reset_CleanUpDeadAction_93
   		/// 
   		/// Clear Blackboard Action
   		/// Unique ID: 94
   		/// Initiation Forward: Init_ClearBlackboardAction_94
   		/// Tick Forward: ClearBlackboardAction_94
		/// Reset Forward: Reset_ClearBlackboardAction_94
   		/// 
   		/// Clear Hits Action
   		/// Unique ID: 95
   		/// Initiation Forward: Init_ClearHitsAction_95
   		/// Tick Forward: ClearHitsAction_95
		/// Reset Forward: Reset_ClearHitsAction_95
   		/// 
   		/// Clear Path Action
   		/// Unique ID: 96
   		/// Initiation Forward: Init_ClearPathAction_96
   		/// Tick Forward: ClearPathAction_96
		/// Reset Forward: Reset_ClearPathAction_96
   		/// 
   		/// Dead Manual Mobs Action
   		/// Unique ID: 99
   		/// Initiation Forward: Init_DeadManualMobsAction_99
   		/// Tick Forward: DeadManualMobsAction_99
		/// Reset Forward: Reset_DeadManualMobsAction_99
   		/// 
   		/// Engine Pause Action
   		/// Unique ID: 105
   		/// Initiation Forward: Init_EnginePauseAction_105
   		/// Tick Forward: EnginePauseAction_105
		/// Reset Forward: Reset_EnginePauseAction_105
   		/// 
   		/// Failure Action
   		/// Unique ID: 106
   		/// Initiation Forward: Init_FailureAction_106
   		/// Tick Forward: FailureAction_106
		/// Reset Forward: Reset_FailureAction_106
   		/// 
   		/// Has Field Action
   		/// Unique ID: 116
   		/// Initiation Forward: Init_HasFieldAction_116
   		/// Tick Forward: HasFieldAction_116
		/// Reset Forward: Reset_HasFieldAction_116
   		/// 
   		/// Has Path Action
   		/// Unique ID: 117
   		/// Initiation Forward: Init_HasPathAction_117
   		/// Tick Forward: HasPathAction_117
		/// Reset Forward: Reset_HasPathAction_117
   		/// 
   		/// Interval Switch Action
   		/// Unique ID: 119
   		/// Initiation Forward: Init_IntervalSwitchAction_119
   		/// Tick Forward: IntervalSwitchAction_119
		/// Reset Forward: Reset_IntervalSwitchAction_119
   		/// 
   		/// Is Dead Action
   		/// Unique ID: 122
   		/// Initiation Forward: Init_IsDeadAction_122
   		/// Tick Forward: IsDeadAction_122
		/// Reset Forward: Reset_IsDeadAction_122
   		/// 
   		/// Is Field Bool Action
   		/// Unique ID: 123
   		/// Initiation Forward: Init_IsFieldBoolAction_123
   		/// Tick Forward: IsFieldBoolAction_123
		/// Reset Forward: Reset_IsFieldBoolAction_123
   		/// 
   		/// Is Player Firing Action
   		/// Unique ID: 125
   		/// Initiation Forward: Init_IsPlayerFiringAction_125
   		/// Tick Forward: IsPlayerFiringAction_125
		/// Reset Forward: Reset_IsPlayerFiringAction_125
   		/// 
   		/// Is Stunned Action
   		/// Unique ID: 126
   		/// Initiation Forward: Init_IsStunnedAction_126
   		/// Tick Forward: IsStunnedAction_126
		/// Reset Forward: Reset_IsStunnedAction_126
   		/// 
   		/// Next Path Target Action
   		/// Unique ID: 128
   		/// Initiation Forward: Init_NextPathTargetAction_128
   		/// Tick Forward: NextPathTargetAction_128
		/// Reset Forward: Reset_NextPathTargetAction_128
   		/// 
   		/// Path Completed Action
   		/// Unique ID: 129
   		/// Initiation Forward: Init_PathCompletedAction_129
   		/// Tick Forward: PathCompletedAction_129
		/// Reset Forward: Reset_PathCompletedAction_129
   		/// 
   		/// Path To Target Action
   		/// Unique ID: 130
   		/// Initiation Forward: Init_PathToTargetAction_130
   		/// Tick Forward: PathToTargetAction_130
		/// Reset Forward: Reset_PathToTargetAction_130
   		/// 
   		/// Persist Shake Action
   		/// Unique ID: 131
   		/// Initiation Forward: Init_PersistShakeAction_131
   		/// Tick Forward: PersistShakeAction_131
		/// Reset Forward: Reset_PersistShakeAction_131
   		/// 
   		/// Play Mob Sound Action
   		/// Unique ID: 133
   		/// Initiation Forward: Init_PlayMobSoundAction_133
   		/// Tick Forward: PlayMobSoundAction_133
		/// Reset Forward: Reset_PlayMobSoundAction_133
   		/// 
   		/// Poll Mob Hit Action
   		/// Unique ID: 134
   		/// Initiation Forward: Init_PollMobHitAction_134
   		/// Tick Forward: PollMobHitAction_134
		/// Reset Forward: Reset_PollMobHitAction_134
   		/// 
   		/// Poll Player Action
   		/// Unique ID: 135
   		/// Initiation Forward: Init_PollPlayerAction_135
   		/// Tick Forward: PollPlayerAction_135
		/// Reset Forward: Reset_PollPlayerAction_135
   		/// 
   		/// Poll Player Cone Action
   		/// Unique ID: 136
   		/// Initiation Forward: Init_PollPlayerConeAction_136
   		/// Tick Forward: PollPlayerConeAction_136
		/// Reset Forward: Reset_PollPlayerConeAction_136
   		/// 
   		/// Put Field Bool Action
   		/// Unique ID: 140
   		/// Initiation Forward: Init_PutFieldBoolAction_140
   		/// Tick Forward: PutFieldBoolAction_140
		/// Reset Forward: Reset_PutFieldBoolAction_140
   		/// 
   		/// Put Field Float Action
   		/// Unique ID: 141
   		/// Initiation Forward: Init_PutFieldFloatAction_141
   		/// Tick Forward: PutFieldFloatAction_141
		/// Reset Forward: Reset_PutFieldFloatAction_141
   		/// 
   		/// Random Wait Action
   		/// Unique ID: 143
   		/// Initiation Forward: Init_RandomWaitAction_143
   		/// Tick Forward: RandomWaitAction_143
		/// Reset Forward: Reset_RandomWaitAction_143
   		/// 
   		/// Remove Field Action
   		/// Unique ID: 146
   		/// Initiation Forward: Init_RemoveFieldAction_146
   		/// Tick Forward: RemoveFieldAction_146
		/// Reset Forward: Reset_RemoveFieldAction_146
   		/// 
   		/// Roll Hull Action
   		/// Unique ID: 147
   		/// Initiation Forward: Init_RollHullAction_147
   		/// Tick Forward: RollHullAction_147
		/// Reset Forward: Reset_RollHullAction_147
   		/// 
   		/// Rotate To Target Action
   		/// Unique ID: 152
   		/// Initiation Forward: Init_RotateToTargetAction_152
   		/// Tick Forward: RotateToTargetAction_152
		/// Reset Forward: Reset_RotateToTargetAction_152
   		/// 
   		/// Set Alert Action
   		/// Unique ID: 155
   		/// Initiation Forward: Init_SetAlertAction_155
   		/// Tick Forward: SetAlertAction_155
		/// Reset Forward: Reset_SetAlertAction_155
   		/// 
   		/// Set Target As Player Action
   		/// Unique ID: 156
   		/// Initiation Forward: Init_SetTargetAsPlayerAction_156
   		/// Tick Forward: SetTargetAsPlayerAction_156
		/// Reset Forward: Reset_SetTargetAsPlayerAction_156
   		/// 
   		/// Set Target As Random Pathnode Action
   		/// Unique ID: 158
   		/// Initiation Forward: Init_SetTargetAsRandomPathnodeAction_158
   		/// Tick Forward: SetTargetAsRandomPathnodeAction_158
		/// Reset Forward: Reset_SetTargetAsRandomPathnodeAction_158
   		/// 
   		/// Splode Action
   		/// Unique ID: 164
   		/// Initiation Forward: Init_SplodeAction_164
   		/// Tick Forward: SplodeAction_164
		/// Reset Forward: Reset_SplodeAction_164
   		/// 
   		/// Start Boosting Action
   		/// Unique ID: 165
   		/// Initiation Forward: Init_StartBoostingAction_165
   		/// Tick Forward: StartBoostingAction_165
		/// Reset Forward: Reset_StartBoostingAction_165
   		/// 
   		/// Start Shooting Action
   		/// Unique ID: 167
   		/// Initiation Forward: Init_StartShootingAction_167
   		/// Tick Forward: StartShootingAction_167
		/// Reset Forward: Reset_StartShootingAction_167
   		/// 
   		/// Stop Boosting Action
   		/// Unique ID: 168
   		/// Initiation Forward: Init_StopBoostingAction_168
   		/// Tick Forward: StopBoostingAction_168
		/// Reset Forward: Reset_StopBoostingAction_168
   		/// 
   		/// Stop Rotating Action
   		/// Unique ID: 170
   		/// Initiation Forward: Init_StopRotatingAction_170
   		/// Tick Forward: StopRotatingAction_170
		/// Reset Forward: Reset_StopRotatingAction_170
   		/// 
   		/// Stop Shooting Action
   		/// Unique ID: 171
   		/// Initiation Forward: Init_StopShootingAction_171
   		/// Tick Forward: StopShootingAction_171
		/// Reset Forward: Reset_StopShootingAction_171
   		/// 
   		/// Stop Thrusting Action
   		/// Unique ID: 172
   		/// Initiation Forward: Init_StopThrustingAction_172
   		/// Tick Forward: StopThrustingAction_172
		/// Reset Forward: Reset_StopThrustingAction_172
   		/// 
   		/// Success Action
   		/// Unique ID: 173
   		/// Initiation Forward: Init_SuccessAction_173
   		/// Tick Forward: SuccessAction_173
		/// Reset Forward: Reset_SuccessAction_173
   		/// 
   		/// Target Distance Greater Than Action
   		/// Unique ID: 176
   		/// Initiation Forward: Init_TargetDistanceGreaterThanAction_176
   		/// Tick Forward: TargetDistanceGreaterThanAction_176
		/// Reset Forward: Reset_TargetDistanceGreaterThanAction_176
   		/// 
   		/// Target In Angle Action
   		/// Unique ID: 177
   		/// Initiation Forward: Init_TargetInAngleAction_177
   		/// Tick Forward: TargetInAngleAction_177
		/// Reset Forward: Reset_TargetInAngleAction_177
   		/// 
   		/// Target Visible Action
   		/// Unique ID: 179
   		/// Initiation Forward: Init_TargetVisibleAction_179
   		/// Tick Forward: TargetVisibleAction_179
		/// Reset Forward: Reset_TargetVisibleAction_179
   		/// 
   		/// Thrust Away From Target Action
   		/// Unique ID: 180
   		/// Initiation Forward: Init_ThrustAwayFromTargetAction_180
   		/// Tick Forward: ThrustAwayFromTargetAction_180
		/// Reset Forward: Reset_ThrustAwayFromTargetAction_180
   		/// 
   		/// Thrust To Target Action
   		/// Unique ID: 182
   		/// Initiation Forward: Init_ThrustToTargetAction_182
   		/// Tick Forward: ThrustToTargetAction_182
		/// Reset Forward: Reset_ThrustToTargetAction_182
   		/// 
   		/// Toggle Shields Action
   		/// Unique ID: 183
   		/// Initiation Forward: Init_ToggleShieldsAction_183
   		/// Tick Forward: ToggleShieldsAction_183
		/// Reset Forward: Reset_ToggleShieldsAction_183
   		/// 
   		/// Toggle Sounds Action
   		/// Unique ID: 184
   		/// Initiation Forward: Init_ToggleSoundsAction_184
   		/// Tick Forward: ToggleSoundsAction_184
		/// Reset Forward: Reset_ToggleSoundsAction_184
   		/// 
   		/// Wait Action
   		/// Unique ID: 185
   		/// Initiation Forward: Init_WaitAction_185
   		/// Tick Forward: WaitAction_185
		/// Reset Forward: Reset_WaitAction_185
   		/// 
   		/// Weapon Target In Angle Action
   		/// Unique ID: 187
   		/// Initiation Forward: Init_WeaponTargetInAngleAction_187
   		/// Tick Forward: WeaponTargetInAngleAction_187
		/// Reset Forward: Reset_WeaponTargetInAngleAction_187
		/// </remarks>
	public override void ReflectForwards(object target)
	{
		// A null target leaves every forward unchanged.
		if(target != null)
		{
			// Binds the Init_, tick and Reset_ methods of the target whose names follow the
			// pattern in the remarks for this ID and action name.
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
			base.ReflectForwards(target, 116, "HasFieldAction");
			base.ReflectForwards(target, 117, "HasPathAction");
			base.ReflectForwards(target, 119, "IntervalSwitchAction");
			base.ReflectForwards(target, 122, "IsDeadAction");
			base.ReflectForwards(target, 123, "IsFieldBoolAction");
			base.ReflectForwards(target, 125, "IsPlayerFiringAction");
			base.ReflectForwards(target, 126, "IsStunnedAction");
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
			base.ReflectForwards(target, 143, "RandomWaitAction");
			base.ReflectForwards(target, 146, "RemoveFieldAction");
			base.ReflectForwards(target, 147, "RollHullAction");
			base.ReflectForwards(target, 152, "RotateToTargetAction");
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
	/// Ticks "1.1) Sequence"
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		// Set before ticking so Reset0 knows the child tree has state to clear; a Reset0 call with
		// this flag false does nothing.
		rst0 = true;		
		SetActiveComponent(0);
		// Parameters are pushed into the referenced tree on every tick, not once, so they always
		// hold these values even after the child tree was reset or shared.
		ref0.c4p0 = 2000.0f;
		ref0.c4p1 = "2000";
		ref0.c8p0 = 1.5f;
		ref0.c16p0 = 0.0f;
		ref0.c8p1 = "waitForDead,0";
		ref0.c13p0 = 0.0f;
		ref0.c11p0 = 0.0f;
		// Only Success and Failure reset the child; any other result leaves it mid-run so the next
		// tick resumes where it stopped.
		switch(ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Success:
			Reset0(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset0(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets "1.1) Sequence"
	/// </summary>
	private void Reset0(Tree sender)
	{
		if(!rst0) 
			return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}

   	/// <summary>
	/// Ticks "1.2.1) Sequence"
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;		
		SetActiveComponent(1);
		switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Success:
			Reset1(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset1(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets "1.2.1) Sequence"
	/// </summary>
	private void Reset1(Tree sender)
	{
		if(!rst1) 
			return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}

   	/// <summary>
	/// Ticks "1.2.2) Sequence"
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;		
		SetActiveComponent(2);
		switch(ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Success:
			Reset2(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset2(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets "1.2.2) Sequence"
	/// </summary>
	private void Reset2(Tree sender)
	{
		if(!rst2) 
			return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}

   	/// <summary>
	/// Ticks "1.2.3) Sequence"
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;		
		SetActiveComponent(3);
		ref3.c2p0 = "120.0";
		switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Success:
			Reset3(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset3(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets "1.2.3) Sequence"
	/// </summary>
	private void Reset3(Tree sender)
	{
		if(!rst3) 
			return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}

   	/// <summary>
	/// Ticks 1.3) RollHullAction - 147
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;		
		SetActiveComponent(4);
		// init4 is true only on the first tick of a run, so the agent's initiation forward fires
		// once per run and not on every Running tick.
		BehaveResult result = sender.TickAgent(147, init4, sender, "rollSpeed", 2.0f);
		sender.LastTickedAction = sender.LastTicked = 147;
		// Running keeps init false so the next tick continues the action; Success or Failure
		// re-arms init for the next fresh start.
		init4 = result == BehaveResult.Running ? false : true;
		switch(result)
		{
		case BehaveResult.Success:
			Reset4(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset4(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets 1.3) RollHullAction
	/// </summary>
	private void Reset4(Tree sender)
	{
		if(!rst4) 
			return;
		// Re-arming init here means an action cut off by a parent reset starts with its initiation
		// forward again next time.
		init4 = true;		
		sender.ResetAgent(147, sender, "rollSpeed", 2.0f);
		rst4 = false;
	}

   	/// <summary>
	/// Ticks "1.4.1) Sequence"
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;		
		SetActiveComponent(5);
		switch(ref5.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Success:
			Reset5(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset5(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets "1.4.1) Sequence"
	/// </summary>
	private void Reset5(Tree sender)
	{
		if(!rst5) 
			return;
		ref5.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst5 = false;
	}

   	/// <summary>
	/// Ticks 2.1) IsFieldBoolAction - 123
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;		
		SetActiveComponent(6);
		// The float parameter is the value compared against the "alerted" field; 1.0 here and 0.0
		// in Tick19 make the two checks opposites.
		BehaveResult result = sender.TickAgent(123, init6, sender, "alerted", 1.0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init6 = result == BehaveResult.Running ? false : true;
		switch(result)
		{
		case BehaveResult.Success:
			Reset6(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset6(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets 2.1) IsFieldBoolAction
	/// </summary>
	private void Reset6(Tree sender)
	{
		if(!rst6) 
			return;
		init6 = true;		
		sender.ResetAgent(123, sender, "alerted", 1.0f);
		rst6 = false;
	}

   	/// <summary>
	/// Ticks 3.1) IsFieldBoolAction - 123
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;		
		SetActiveComponent(7);
		// Checks "playerVisible" against 1.0; Tick11 checks the same field against 0.0, so the two
		// branches of the 8) selector test opposite states.
		BehaveResult result = sender.TickAgent(123, init7, sender, "playerVisible", 1.0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init7 = result == BehaveResult.Running ? false : true;
		switch(result)
		{
		case BehaveResult.Success:
			Reset7(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset7(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets 3.1) IsFieldBoolAction
	/// </summary>
	private void Reset7(Tree sender)
	{
		if(!rst7) 
			return;
		init7 = true;		
		sender.ResetAgent(123, sender, "playerVisible", 1.0f);
		rst7 = false;
	}

   	/// <summary>
	/// Ticks 4.1) ClearPathAction - 96
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;		
		SetActiveComponent(8);
		// Context is switched before this action ticks so the agent sees the context the action
		// belongs to; Reset restores it to 85.
		sender.ActiveContext = 83;
		BehaveResult result = sender.TickAgent(96, init8, sender, "path", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 96;
		init8 = result == BehaveResult.Running ? false : true;
		switch(result)
		{
		case BehaveResult.Success:
			Reset8(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset8(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets 4.1) ClearPathAction
	/// </summary>
	private void Reset8(Tree sender)
	{
		if(!rst8) 
			return;
		init8 = true;		
		sender.ResetAgent(96, sender, "path", 0.0f);
		rst8 = false;
	}

   	/// <summary>
	/// Ticks "4.2) Sequence"
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;		
		SetActiveComponent(9);
		switch(ref9.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Success:
			Reset9(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset9(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets "4.2) Sequence"
	/// </summary>
	private void Reset9(Tree sender)
	{
		if(!rst9) 
			return;
		ref9.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst9 = false;
	}

   	/// <summary>
	/// Ticks 5.1) Sequence
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;		
		SetActiveComponent(10);
		// idx10 is the index of the child currently running, from 0 to 2; it survives between
		// ticks so a Running child is resumed rather than restarted.
		switch(idx10)
		{
		case 0:
			{
				BehaveResult result = Tick7(sender);
				switch(result)
				{
				case BehaveResult.Success:
					// On Success the sequence moves to the next child and ticks it in the same
					// frame by recursing; recursion depth is at most the child count, 3.
					idx10++;
					// After the last of 3 children succeeds the sequence succeeds and resets, so
					// the next tick starts again from the first child.
					if(idx10 >= 3)
					{
						Reset10(sender);
						return BehaveResult.Success;
					}
					switch(idx10 - 1)
					{
					case 0:
						return Tick10(sender);
					case 1:
						return Tick10(sender);
					case 2:
						return Tick10(sender);
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					// Any child failing fails the whole sequence at once and resets every child,
					// including those that never ran, which is harmless because each reset checks
					// its own flag.
					Reset10(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		case 1:
			{
				BehaveResult result = Tick8(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx10++;
					if(idx10 >= 3)
					{
						Reset10(sender);
						return BehaveResult.Success;
					}
					switch(idx10 - 1)
					{
					case 0:
						return Tick10(sender);
					case 1:
						return Tick10(sender);
					case 2:
						return Tick10(sender);
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset10(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		case 2:
			{
				BehaveResult result = Tick9(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx10++;
					if(idx10 >= 3)
					{
						Reset10(sender);
						return BehaveResult.Success;
					}
					switch(idx10 - 1)
					{
					case 0:
						return Tick10(sender);
					case 1:
						return Tick10(sender);
					case 2:
						return Tick10(sender);
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset10(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		}
		// Only reached if idx10 is outside 0 to 2; treated as a finished sequence.
		Reset10(sender);
		return BehaveResult.Success;
	}

   	/// <summary>
	/// Resets 5.1) Sequence
	/// </summary>
	private void Reset10(Tree sender)
	{
		if(!rst10) 
			return;
		// The index is zeroed before the children are reset so a later tick always begins at the
		// first child.
		idx10 = 0;
		Reset7(sender);
		Reset8(sender);
		Reset9(sender);
		rst10 = false;
	}

   	/// <summary>
	/// Ticks 6.1) IsFieldBoolAction - 123
	/// </summary>
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;		
		SetActiveComponent(11);
		BehaveResult result = sender.TickAgent(123, init11, sender, "playerVisible", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init11 = result == BehaveResult.Running ? false : true;
		switch(result)
		{
		case BehaveResult.Success:
			Reset11(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset11(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets 6.1) IsFieldBoolAction
	/// </summary>
	private void Reset11(Tree sender)
	{
		if(!rst11) 
			return;
		init11 = true;		
		sender.ResetAgent(123, sender, "playerVisible", 0.0f);
		rst11 = false;
	}

   	/// <summary>
	/// Ticks 7.1) StopShootingAction - 171
	/// </summary>
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;		
		SetActiveComponent(12);
		BehaveResult result = sender.TickAgent(171, init12, sender, string.Empty, 0.0f);
		sender.LastTickedAction = sender.LastTicked = 171;
		init12 = result == BehaveResult.Running ? false : true;
		switch(result)
		{
		case BehaveResult.Success:
			Reset12(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset12(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets 7.1) StopShootingAction
	/// </summary>
	private void Reset12(Tree sender)
	{
		if(!rst12) 
			return;
		init12 = true;		
		sender.ResetAgent(171, sender, string.Empty, 0.0f);
		rst12 = false;
	}

   	/// <summary>
	/// Ticks 7.2) StopBoostingAction - 168
	/// </summary>
	private BehaveResult Tick13(Tree sender)
	{
		rst13 = true;		
		SetActiveComponent(13);
		BehaveResult result = sender.TickAgent(168, init13, sender, "boosting", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 168;
		init13 = result == BehaveResult.Running ? false : true;
		switch(result)
		{
		case BehaveResult.Success:
			Reset13(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset13(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets 7.2) StopBoostingAction
	/// </summary>
	private void Reset13(Tree sender)
	{
		if(!rst13) 
			return;
		init13 = true;		
		sender.ResetAgent(168, sender, "boosting", 0.0f);
		rst13 = false;
	}

   	/// <summary>
	/// Ticks 7.3) PutFieldFloatAction - 141
	/// </summary>
	private BehaveResult Tick14(Tree sender)
	{
		rst14 = true;		
		SetActiveComponent(14);
		BehaveResult result = sender.TickAgent(141, init14, sender, "rollSpeed", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 141;
		init14 = result == BehaveResult.Running ? false : true;
		switch(result)
		{
		case BehaveResult.Success:
			Reset14(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset14(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets 7.3) PutFieldFloatAction
	/// </summary>
	private void Reset14(Tree sender)
	{
		if(!rst14) 
			return;
		init14 = true;		
		sender.ResetAgent(141, sender, "rollSpeed", 0.0f);
		rst14 = false;
	}

   	/// <summary>
	/// Ticks the referenced tree at 7.4)
	/// </summary>
	private BehaveResult Tick15(Tree sender)
	{
		rst15 = true;		
		SetActiveComponent(15);
		switch(ref15.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Success:
			Reset15(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset15(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets the referenced tree at 7.4)
	/// </summary>
	private void Reset15(Tree sender)
	{
		if(!rst15) 
			return;
		ref15.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst15 = false;
	}

   	/// <summary>
	/// Ticks "7.5) Sequence"
	/// </summary>
	private BehaveResult Tick16(Tree sender)
	{
		rst16 = true;		
		SetActiveComponent(16);
		switch(idx16)
		{
		case 0:
			{
				BehaveResult result = Tick11(sender);
				switch(result)
				{
				case BehaveResult.Success:
					// Same sequence rule with 5 children: idx16 runs 0 to 4 and reaching 5 means
					// every child succeeded.
					idx16++;
					if(idx16 >= 5)
					{
						Reset16(sender);
						return BehaveResult.Success;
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
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset16(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		case 1:
			{
				BehaveResult result = Tick12(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx16++;
					if(idx16 >= 5)
					{
						Reset16(sender);
						return BehaveResult.Success;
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
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset16(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		case 2:
			{
				BehaveResult result = Tick13(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx16++;
					if(idx16 >= 5)
					{
						Reset16(sender);
						return BehaveResult.Success;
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
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset16(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		case 3:
			{
				BehaveResult result = Tick14(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx16++;
					if(idx16 >= 5)
					{
						Reset16(sender);
						return BehaveResult.Success;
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
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset16(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		case 4:
			{
				BehaveResult result = Tick15(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx16++;
					if(idx16 >= 5)
					{
						Reset16(sender);
						return BehaveResult.Success;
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
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset16(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		}
		Reset16(sender);
		return BehaveResult.Success;
	}

   	/// <summary>
	/// Resets "7.5) Sequence"
	/// </summary>
	private void Reset16(Tree sender)
	{
		if(!rst16) 
			return;
		idx16 = 0;
		Reset11(sender);
		Reset12(sender);
		Reset13(sender);
		Reset14(sender);
		Reset15(sender);
		rst16 = false;
	}

   	/// <summary>
	/// Ticks 8) Selector
	/// </summary>
	private BehaveResult Tick17(Tree sender)
	{
		rst17 = true;		
		SetActiveComponent(17);
		// Selector: idx17 only advances on Failure; the first child that succeeds ends the
		// selector with Success.
		switch(idx17)
		{
		case 0:
			{
				BehaveResult result = Tick10(sender);
				switch(result)
				{
				case BehaveResult.Success:
					Reset17(sender);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					idx17++;
					// With 2 children, a second failure means no branch succeeded, so the selector
					// fails and resets.
					if(idx17 >= 2)
					{
						Reset17(sender);
						return BehaveResult.Failure;
					}
					switch(idx17 - 1)
					{
					case 0:
						return Tick17(sender);
					case 1:
						return Tick17(sender);
					}
					return BehaveResult.Running;
				}
				return BehaveResult.Running;
			}
		case 1:
			{
				BehaveResult result = Tick16(sender);
				switch(result)
				{
				case BehaveResult.Success:
					Reset17(sender);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					idx17++;
					if(idx17 >= 2)
					{
						Reset17(sender);
						return BehaveResult.Failure;
					}
					switch(idx17 - 1)
					{
					case 0:
						return Tick17(sender);
					case 1:
						return Tick17(sender);
					}
					return BehaveResult.Running;
				}
				return BehaveResult.Running;
			}
		}
		// Only reached with idx17 outside 0 to 1; reported as a failed selector.
		Reset17(sender);
		return BehaveResult.Failure;
	}

   	/// <summary>
	/// Resets 8) Selector
	/// </summary>
	private void Reset17(Tree sender)
	{
		if(!rst17) 
			return;
		// Both branches are reset so a partly run branch does not carry state into the next
		// selection.
		idx17 = 0;
		Reset10(sender);
		Reset16(sender);
		rst17 = false;
	}

   	/// <summary>
	/// Ticks "2.2.1.1) Sequence"
	/// </summary>
	private BehaveResult Tick18(Tree sender)
	{
		rst18 = true;		
		SetActiveComponent(18);
		// First child checks the "alerted" field; the selector in 8) runs only when that check
		// succeeds.
		switch(idx18)
		{
		case 0:
			{
				BehaveResult result = Tick6(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx18++;
					if(idx18 >= 2)
					{
						Reset18(sender);
						return BehaveResult.Success;
					}
					switch(idx18 - 1)
					{
					case 0:
						return Tick18(sender);
					case 1:
						return Tick18(sender);
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset18(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		case 1:
			{
				BehaveResult result = Tick17(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx18++;
					if(idx18 >= 2)
					{
						Reset18(sender);
						return BehaveResult.Success;
					}
					switch(idx18 - 1)
					{
					case 0:
						return Tick18(sender);
					case 1:
						return Tick18(sender);
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset18(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		}
		Reset18(sender);
		return BehaveResult.Success;
	}

   	/// <summary>
	/// Resets "2.2.1.1) Sequence"
	/// </summary>
	private void Reset18(Tree sender)
	{
		if(!rst18) 
			return;
		idx18 = 0;
		Reset6(sender);
		Reset17(sender);
		rst18 = false;
	}

   	/// <summary>
	/// Ticks 2.2.2.1) IsFieldBoolAction - 123
	/// </summary>
	private BehaveResult Tick19(Tree sender)
	{
		rst19 = true;		
		SetActiveComponent(19);
		BehaveResult result = sender.TickAgent(123, init19, sender, "alerted", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init19 = result == BehaveResult.Running ? false : true;
		switch(result)
		{
		case BehaveResult.Success:
			Reset19(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset19(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets 2.2.2.1) IsFieldBoolAction
	/// </summary>
	private void Reset19(Tree sender)
	{
		if(!rst19) 
			return;
		init19 = true;		
		sender.ResetAgent(123, sender, "alerted", 0.0f);
		rst19 = false;
	}

   	/// <summary>
	/// Ticks 2.2.2.2) PutFieldFloatAction - 141
	/// </summary>
	private BehaveResult Tick20(Tree sender)
	{
		rst20 = true;		
		SetActiveComponent(20);
		BehaveResult result = sender.TickAgent(141, init20, sender, "rollSpeed", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 141;
		init20 = result == BehaveResult.Running ? false : true;
		switch(result)
		{
		case BehaveResult.Success:
			Reset20(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset20(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets 2.2.2.2) PutFieldFloatAction
	/// </summary>
	private void Reset20(Tree sender)
	{
		if(!rst20) 
			return;
		init20 = true;		
		sender.ResetAgent(141, sender, "rollSpeed", 0.0f);
		rst20 = false;
	}

   	/// <summary>
	/// Ticks the referenced tree at 2.2.2.3)
	/// </summary>
	private BehaveResult Tick21(Tree sender)
	{
		rst21 = true;		
		SetActiveComponent(21);
		// The parameter is written on every tick before the referenced tree runs, so it is always
		// 100 when that tree reads it.
		ref21.c1p0 = 100.0f;
		switch(ref21.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		case BehaveResult.Success:
			Reset21(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset21(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

   	/// <summary>
	/// Resets the referenced tree at 2.2.2.3)
	/// </summary>
	private void Reset21(Tree sender)
	{
		if(!rst21) 
			return;
		ref21.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst21 = false;
	}

   	/// <summary>
	/// Ticks "2.2.2) Sequence"
	/// </summary>
	private BehaveResult Tick22(Tree sender)
	{
		rst22 = true;		
		SetActiveComponent(22);
		switch(idx22)
		{
		case 0:
			{
				BehaveResult result = Tick19(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx22++;
					if(idx22 >= 3)
					{
						Reset22(sender);
						return BehaveResult.Success;
					}
					switch(idx22 - 1)
					{
					case 0:
						return Tick22(sender);
					case 1:
						return Tick22(sender);
					case 2:
						return Tick22(sender);
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset22(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		case 1:
			{
				BehaveResult result = Tick20(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx22++;
					if(idx22 >= 3)
					{
						Reset22(sender);
						return BehaveResult.Success;
					}
					switch(idx22 - 1)
					{
					case 0:
						return Tick22(sender);
					case 1:
						return Tick22(sender);
					case 2:
						return Tick22(sender);
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset22(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		case 2:
			{
				BehaveResult result = Tick21(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx22++;
					if(idx22 >= 3)
					{
						Reset22(sender);
						return BehaveResult.Success;
					}
					switch(idx22 - 1)
					{
					case 0:
						return Tick22(sender);
					case 1:
						return Tick22(sender);
					case 2:
						return Tick22(sender);
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset22(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		}
		Reset22(sender);
		return BehaveResult.Success;
	}

   	/// <summary>
	/// Resets "2.2.2) Sequence"
	/// </summary>
	private void Reset22(Tree sender)
	{
		if(!rst22) 
			return;
		idx22 = 0;
		Reset19(sender);
		Reset20(sender);
		Reset21(sender);
		rst22 = false;
	}

   	/// <summary>
	/// Ticks "2.2) Selector"
	/// </summary>
	private BehaveResult Tick23(Tree sender)
	{
		rst23 = true;		
		SetActiveComponent(23);
		switch(idx23)
		{
		case 0:
			{
				BehaveResult result = Tick18(sender);
				switch(result)
				{
				case BehaveResult.Success:
					Reset23(sender);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					idx23++;
					if(idx23 >= 2)
					{
						Reset23(sender);
						return BehaveResult.Failure;
					}
					switch(idx23 - 1)
					{
					case 0:
						return Tick23(sender);
					case 1:
						return Tick23(sender);
					}
					return BehaveResult.Running;
				}
				return BehaveResult.Running;
			}
		case 1:
			{
				BehaveResult result = Tick22(sender);
				switch(result)
				{
				case BehaveResult.Success:
					Reset23(sender);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					idx23++;
					if(idx23 >= 2)
					{
						Reset23(sender);
						return BehaveResult.Failure;
					}
					switch(idx23 - 1)
					{
					case 0:
						return Tick23(sender);
					case 1:
						return Tick23(sender);
					}
					return BehaveResult.Running;
				}
				return BehaveResult.Running;
			}
		}
		Reset23(sender);
		return BehaveResult.Failure;
	}

   	/// <summary>
	/// Resets "2.2) Selector"
	/// </summary>
	private void Reset23(Tree sender)
	{
		if(!rst23) 
			return;
		idx23 = 0;
		Reset18(sender);
		Reset22(sender);
		rst23 = false;
	}

   	/// <summary>
	/// Ticks 2) Sequence
	/// </summary>
	private BehaveResult Tick24(Tree sender)
	{
		rst24 = true;		
		SetActiveComponent(24);
		// Five steps run in order: two referenced sequences, the hull roll, another referenced
		// sequence, then the 2.2 selector; any failure ends the sequence.
		switch(idx24)
		{
		case 0:
			{
				BehaveResult result = Tick2(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx24++;
					if(idx24 >= 5)
					{
						Reset24(sender);
						return BehaveResult.Success;
					}
					switch(idx24 - 1)
					{
					case 0:
						return Tick24(sender);
					case 1:
						return Tick24(sender);
					case 2:
						return Tick24(sender);
					case 3:
						return Tick24(sender);
					case 4:
						return Tick24(sender);
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset24(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		case 1:
			{
				BehaveResult result = Tick3(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx24++;
					if(idx24 >= 5)
					{
						Reset24(sender);
						return BehaveResult.Success;
					}
					switch(idx24 - 1)
					{
					case 0:
						return Tick24(sender);
					case 1:
						return Tick24(sender);
					case 2:
						return Tick24(sender);
					case 3:
						return Tick24(sender);
					case 4:
						return Tick24(sender);
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset24(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		case 2:
			{
				BehaveResult result = Tick4(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx24++;
					if(idx24 >= 5)
					{
						Reset24(sender);
						return BehaveResult.Success;
					}
					switch(idx24 - 1)
					{
					case 0:
						return Tick24(sender);
					case 1:
						return Tick24(sender);
					case 2:
						return Tick24(sender);
					case 3:
						return Tick24(sender);
					case 4:
						return Tick24(sender);
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset24(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		case 3:
			{
				BehaveResult result = Tick5(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx24++;
					if(idx24 >= 5)
					{
						Reset24(sender);
						return BehaveResult.Success;
					}
					switch(idx24 - 1)
					{
					case 0:
						return Tick24(sender);
					case 1:
						return Tick24(sender);
					case 2:
						return Tick24(sender);
					case 3:
						return Tick24(sender);
					case 4:
						return Tick24(sender);
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset24(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		case 4:
			{
				BehaveResult result = Tick23(sender);
				switch(result)
				{
				case BehaveResult.Success:
					idx24++;
					if(idx24 >= 5)
					{
						Reset24(sender);
						return BehaveResult.Success;
					}
					switch(idx24 - 1)
					{
					case 0:
						return Tick24(sender);
					case 1:
						return Tick24(sender);
					case 2:
						return Tick24(sender);
					case 3:
						return Tick24(sender);
					case 4:
						return Tick24(sender);
					}
					return BehaveResult.Running;
				case BehaveResult.Failure:
					Reset24(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			}
		}
		Reset24(sender);
		return BehaveResult.Success;
	}

   	/// <summary>
	/// Resets 2) Sequence
	/// </summary>
	private void Reset24(Tree sender)
	{
		if(!rst24) 
			return;
		idx24 = 0;
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset5(sender);
		Reset23(sender);
		rst24 = false;
	}

   	/// <summary>
	/// Ticks 1) Root (SelectorComponent)
	/// </summary>
	private BehaveResult Tick25(Tree sender)
	{
		rst25 = true;		
		SetActiveComponent(25);
		// Root selector: the death branch 1.1 is tried first each fresh start, then 1.2.1, then
		// the main 2) sequence, so death handling takes precedence.
		switch(idx25)
		{
		case 0:
			{
				BehaveResult result = Tick0(sender);
				switch(result)
				{
				case BehaveResult.Success:
					Reset25(sender);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					idx25++;
					// All 3 branches failed: the root fails and resets so the next tick starts
					// again with branch 0.
					if(idx25 >= 3)
					{
						Reset25(sender);
						return BehaveResult.Failure;
					}
					switch(idx25 - 1)
					{
					case 0:
						return Tick25(sender);
					case 1:
						return Tick25(sender);
					case 2:
						return Tick25(sender);
					}
					return BehaveResult.Running;
				}
				return BehaveResult.Running;
			}
		case 1:
			{
				BehaveResult result = Tick1(sender);
				switch(result)
				{
				case BehaveResult.Success:
					Reset25(sender);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					idx25++;
					if(idx25 >= 3)
					{
						Reset25(sender);
						return BehaveResult.Failure;
					}
					switch(idx25 - 1)
					{
					case 0:
						return Tick25(sender);
					case 1:
						return Tick25(sender);
					case 2:
						return Tick25(sender);
					}
					return BehaveResult.Running;
				}
				return BehaveResult.Running;
			}
		case 2:
			{
				BehaveResult result = Tick24(sender);
				switch(result)
				{
				case BehaveResult.Success:
					Reset25(sender);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					idx25++;
					if(idx25 >= 3)
					{
						Reset25(sender);
						return BehaveResult.Failure;
					}
					switch(idx25 - 1)
					{
					case 0:
						return Tick25(sender);
					case 1:
						return Tick25(sender);
					case 2:
						return Tick25(sender);
					}
					return BehaveResult.Running;
				}
				return BehaveResult.Running;
			}
		}
		// Only reached with idx25 outside 0 to 2.
		Reset25(sender);
		return BehaveResult.Failure;
	}

   	/// <summary>
	/// Resets 1) Root (SelectorComponent)
	/// </summary>
	private void Reset25(Tree sender)
	{
		if(!rst25) 
			return;
		// Clearing the index first guarantees a fresh root tick always re-checks branch 0 before
		// anything else.
		idx25 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset24(sender);
		rst25 = false;
	}

}
