
/*
 * Binds delegates to this tree's actions by numeric id and drives the tree's root node. Three
 * switches each take an id and store the given delegate in the init, tick or reset field of one of
 * 40 actions, and return false for any other id. ReflectForwards passes those same 40 ids, each
 * with an action name, to a base overload when the target is non-null. ResetForwards passes all
 * 120 fields by reference, with a target, to Resources.ClearDelegate. Tick0 writes fixed parameter
 * values into ref0 and ticks it. On Success or Failure it calls Reset0, which uses the rst0 flag
 * to reset ref0 once per tick cycle.
 */
using Behave.Runtime;

public partial class BTSL0BehaveLibraryT24 : Tree
{
	/// <summary>
	/// Stores forward in the init field (AIF prefix) of the action with this id. These fields are
	/// typed TickForward, and ResetForwards treats them the same way. Plain assignment replaces any
	/// delegate held before, so a second call with the same id wins, and a null forward just
	/// empties the field. Example: id 87 sets AIFActivateGenerators and returns true, while id 88
	/// matches no case, changes nothing and returns false.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		// The case order is unsorted and carries no meaning, since each case writes its own field.
		// Only the id-to-action pairing matters, and it must stay the same as in SetTickForward,
		// SetResetForward and ReflectForwards.
		switch (id)
		{
			case 87:
			AIFActivateGenerators = forward;
			break;
			case 99:
			AIFDeadManualMobs = forward;
			break;
			case 104:
			AIFDropMobUp = forward;
			break;
			case 93:
			AIFCleanUpDead = forward;
			break;
			case 105:
			AIFEnginePause = forward;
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
			case 149:
			AIFRotateGunToTarget = forward;
			break;
			case 160:
			AIFSpawnArmor = forward;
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
			case 166:
			AIFStartParticles = forward;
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
			case 175:
			AIFSwarmDead = forward;
			break;
			case 107:
			AIFFieldFloatLessThan = forward;
			break;
			case 109:
			AIFGatherGenerators = forward;
			break;
			case 110:
			AIFGatherSwarm = forward;
			break;
			case 112:
			AIFGeneratorsDead = forward;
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
			case 89:
			AIFAnimateDead = forward;
			break;
			case 131:
			AIFPersistShake = forward;
			break;
			case 133:
			AIFPlayMobSound = forward;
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
			case 145:
			AIFReleaseArmor = forward;
			break;
			case 147:
			AIFRollHull = forward;
			break;
			case 155:
			AIFSetAlert = forward;
			break;
			case 156:
			AIFSetTargetAsPlayer = forward;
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
			// Any id outside the 40 listed ones ends up here. The false result is the only sign
			// that no field was written.
			default:
			return false;
		}
		// Reached only after a case matched and assigned its field.
		return true;
	}
	/// <summary>
	/// Uses the same id table as SetInitForward but writes the tick fields (ATF prefix). Example:
	/// id 185 stores into ATFWait and returns true; an unlisted id returns false and touches no
	/// field.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		// To add an action, add its id here, in the other two switches and in ReflectForwards,
		// plus three lines in ResetForwards. If one place is skipped, that phase's field is never
		// set for the action.
		switch (id)
		{
			case 87:
			ATFActivateGenerators = forward;
			break;
			case 99:
			ATFDeadManualMobs = forward;
			break;
			case 104:
			ATFDropMobUp = forward;
			break;
			case 93:
			ATFCleanUpDead = forward;
			break;
			case 105:
			ATFEnginePause = forward;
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
			case 149:
			ATFRotateGunToTarget = forward;
			break;
			case 160:
			ATFSpawnArmor = forward;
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
			case 166:
			ATFStartParticles = forward;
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
			case 175:
			ATFSwarmDead = forward;
			break;
			case 107:
			ATFFieldFloatLessThan = forward;
			break;
			case 109:
			ATFGatherGenerators = forward;
			break;
			case 110:
			ATFGatherSwarm = forward;
			break;
			case 112:
			ATFGeneratorsDead = forward;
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
			case 89:
			ATFAnimateDead = forward;
			break;
			case 131:
			ATFPersistShake = forward;
			break;
			case 133:
			ATFPlayMobSound = forward;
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
			case 145:
			ATFReleaseArmor = forward;
			break;
			case 147:
			ATFRollHull = forward;
			break;
			case 155:
			ATFSetAlert = forward;
			break;
			case 156:
			ATFSetTargetAsPlayer = forward;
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
			default:
			return false;
		}
		return true;
	}
	/// <summary>
	/// A third copy of the id table, writing the reset fields (ARF prefix), which are the only ones
	/// typed ResetForward. Example: id 93 stores into ARFCleanUpDead and returns true.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch (id)
		{
			case 87:
			ARFActivateGenerators = forward;
			break;
			case 99:
			ARFDeadManualMobs = forward;
			break;
			case 104:
			ARFDropMobUp = forward;
			break;
			case 93:
			ARFCleanUpDead = forward;
			break;
			case 105:
			ARFEnginePause = forward;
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
			case 149:
			ARFRotateGunToTarget = forward;
			break;
			case 160:
			ARFSpawnArmor = forward;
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
			case 166:
			ARFStartParticles = forward;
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
			case 175:
			ARFSwarmDead = forward;
			break;
			case 107:
			ARFFieldFloatLessThan = forward;
			break;
			case 109:
			ARFGatherGenerators = forward;
			break;
			case 110:
			ARFGatherSwarm = forward;
			break;
			case 112:
			ARFGeneratorsDead = forward;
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
			case 89:
			ARFAnimateDead = forward;
			break;
			case 131:
			ARFPersistShake = forward;
			break;
			case 133:
			ARFPlayMobSound = forward;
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
			case 145:
			ARFReleaseArmor = forward;
			break;
			case 147:
			ARFRollHull = forward;
			break;
			case 155:
			ARFSetAlert = forward;
			break;
			case 156:
			ARFSetTargetAsPlayer = forward;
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
			// An unknown id returns false and leaves every ARF field as it was.
			default:
			return false;
		}
		return true;
	}
	/// <summary>
	/// Covers all 40 actions, in name order rather than id order. For each action it passes the
	/// init, tick and reset fields by reference, together with target, to Resources.ClearDelegate,
	/// so that call can overwrite the field itself. The type argument matches each field's delegate
	/// type: TickForward for AIF and ATF fields, ResetForward for ARF fields. There is no null
	/// check on target here, unlike ReflectForwards.
	/// </summary>
	public override void ResetForwards(object target)
	{
		// Three calls per action, one for each phase. An action left out of this list would keep
		// whatever delegates the Set*Forward methods stored in it.
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFActivateGenerators, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFActivateGenerators, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFActivateGenerators, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFDropMobUp, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFDropMobUp, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFDropMobUp, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFFieldFloatLessThan, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFFieldFloatLessThan, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFFieldFloatLessThan, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFGatherGenerators, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFGatherGenerators, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFGatherGenerators, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFGatherSwarm, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFGatherSwarm, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFGatherSwarm, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFGeneratorsDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFGeneratorsDead, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFGeneratorsDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIncreaseFieldFloatBy, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIncreaseFieldFloatBy, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIncreaseFieldFloatBy, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFInverseNormalizeHealthToField, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFInverseNormalizeHealthToField, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFInverseNormalizeHealthToField, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFInvincible, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFInvincible, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFInvincible, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPlayMobSound, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPortalManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPortalManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPortalManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPreFire, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPutFieldFloat, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPutFieldFloat, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPutFieldFloat, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFReactorSound, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFReactorSound, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFReactorSound, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFReleaseArmor, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFReleaseArmor, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFReleaseArmor, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFRollHull, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFRollHull, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFRollHull, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFRotateGunToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFRotateGunToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFRotateGunToTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSpawnArmor, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSpawnArmor, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSpawnArmor, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSpawnEnemyPortal, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSpawnEnemyPortal, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSpawnEnemyPortal, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSpawnManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSpawnManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSpawnManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStartParticles, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStartParticles, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStartParticles, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStopParticles, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStopParticles, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStopParticles, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSwarmDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSwarmDead, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSwarmDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFToggleShields, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFWait, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFWait, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
	}
	/// <summary>
	/// A null target is skipped entirely. Otherwise each of the 40 action ids goes to the base
	/// overload together with a name. The name is the field name without its three-letter prefix,
	/// plus the suffix Action: id 87 pairs with ActivateGeneratorsAction and 185 with WaitAction,
	/// the same ids the Set*Forward switches accept.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
			// Ids run in ascending order here, from 87 to 185, unlike the order in the switches.
			ReflectForwards(target, 87, "ActivateGeneratorsAction");
			ReflectForwards(target, 89, "AnimateDeadAction");
			ReflectForwards(target, 93, "CleanUpDeadAction");
			ReflectForwards(target, 99, "DeadManualMobsAction");
			ReflectForwards(target, 104, "DropMobUpAction");
			ReflectForwards(target, 105, "EnginePauseAction");
			ReflectForwards(target, 107, "FieldFloatLessThanAction");
			ReflectForwards(target, 109, "GatherGeneratorsAction");
			ReflectForwards(target, 110, "GatherSwarmAction");
			ReflectForwards(target, 112, "GeneratorsDeadAction");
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
			ReflectForwards(target, 145, "ReleaseArmorAction");
			ReflectForwards(target, 147, "RollHullAction");
			ReflectForwards(target, 149, "RotateGunToTargetAction");
			ReflectForwards(target, 155, "SetAlertAction");
			ReflectForwards(target, 156, "SetTargetAsPlayerAction");
			ReflectForwards(target, 160, "SpawnArmorAction");
			ReflectForwards(target, 161, "SpawnEnemyPortalAction");
			ReflectForwards(target, 162, "SpawnManualMobsAction");
			ReflectForwards(target, 164, "SplodeAction");
			ReflectForwards(target, 166, "StartParticlesAction");
			ReflectForwards(target, 167, "StartShootingAction");
			ReflectForwards(target, 169, "StopParticlesAction");
			ReflectForwards(target, 173, "SuccessAction");
			ReflectForwards(target, 175, "SwarmDeadAction");
			ReflectForwards(target, 183, "ToggleShieldsAction");
			ReflectForwards(target, 184, "ToggleSoundsAction");
			ReflectForwards(target, 185, "WaitAction");
		}
	}
	/// <summary>
	/// Tick handler for the root node ref0. Each call sets rst0, marks component 0 active, and
	/// writes ref0's parameters with the same constants before ticking it. Because of this, any
	/// change made to those parameters between ticks is overwritten. The result of ref0.Tick is
	/// then mapped: Success and Failure reset ref0 and are returned unchanged, and every other
	/// value is reported as Running.
	/// </summary>
	BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		// Arms Reset0. Without this, Reset0 returns at once and ref0.Reset is never called.
		rst0 = true;
		SetActiveComponent(0);
		// These values are rewritten on every call. Some parameter slots come in pairs, a float in
		// p0 and a string in p1, as for c4 and c8.
		ref0.c4p0 = 2000f;
		ref0.c4p1 = "2000";
		ref0.c8p0 = 3f;
		ref0.c8p1 = "waitForDead,3";
		ref0.c13p0 = -0.5f;
		ref0.c16p0 = 2f;
		ref0.c11p0 = 100f;
		// The agent and data are read from sender on each call, so whichever tree invokes Tick0
		// determines what ref0 works on.
		switch (ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
		// A finished result resets ref0 before returning, so the next Tick0 starts from ref0's
		// reset state. The returned value stays the same.
		case BehaveResult.Success :
			Reset0(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure :
			Reset0(sender);
			return BehaveResult.Failure;
		}
		// Running, and any BehaveResult value not matched above, reach this line without a reset,
		// so ref0 keeps its state for the next tick.
		return BehaveResult.Running;
	}
	/// <summary>
	/// Resets ref0 only if Tick0 has run since the last reset. Example: Tick0 gets Success and
	/// calls Reset0, which resets ref0 and clears rst0. A second Reset0 call before the next Tick0
	/// returns at once, so ref0.Reset runs once per cycle.
	/// </summary>
	void Reset0(Behave.Runtime.Tree sender)
	{
		if (!rst0) return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		// The flag is cleared only after the reset call returns. If ref0.Reset throws, rst0 stays
		// true and the next Reset0 tries again.
		rst0 = false;
	}
}
