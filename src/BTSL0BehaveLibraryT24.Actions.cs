/*
 * Dispatches tick and reset requests for behavior-tree action nodes to per-action handler
 * delegates, chosen by an integer id. TickAgent may run an init delegate and then a tick delegate;
 * when a delegate is null it falls back to the sender's active agent. ResetAgent does the same
 * with reset delegates. Both methods store the id and parameters in ActiveID,
 * ActiveStringParameter and ActiveFloatParameter before the switch, and TickAgent also stores
 * TickInit, so delegates can read them. After the switch both set these properties to 188, an
 * empty string and zero. ResetAgent accepts more ids than TickAgent, and its extra cases do
 * nothing.
 */
using Behave.Runtime;

public partial class BTSL0BehaveLibraryT24: Tree
{
    /// <summary>
    /// Runs one action node, chosen by id, with the same two steps for every known id. When init is
    /// true, an optional init delegate runs first, and a Failure from it ends the call with
    /// Failure. Otherwise the optional tick delegate runs, or the sender's active agent ticks
    /// itself when that delegate is null. The method returns the result of the last step taken, so
    /// any init result other than Failure is thrown away and replaced by the tick result.
    /// </summary>
    public override BehaveResult TickAgent( int id, bool init, Tree sender, string stringParameter, float floatParameter )
    {
        // Starting at Success lets the Failure check in each case pass whenever the init step is
        // skipped, either because init is false or because no init delegate is set. Example: with
        // init false and both delegates set, only the tick delegate runs. With init true and an
        // init delegate that returns Failure, the call returns Failure and nothing is ticked.
        BehaveResult result = BehaveResult.Success;
        // These are written before the switch because the delegates it calls receive only sender.
        // Any delegate that needs the id, the init flag or the two parameters must read them from
        // these properties during the call.
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;

        // Case labels are distinct constants, so their order here does not affect matching; ids
        // 87, 89, 131, 133, 183, 184, 185 and 93 come after 175 but match the same way. A new
        // action needs a case here and a case with the same id in ResetAgent. Without the case
        // here, ticking it reaches the default branch and fails.
        switch( id )
        {
            case 99:
            {
                // The init delegate is consulted only on calls where the caller passes init true;
                // on other calls it is skipped even when set, and result stays Success into the
                // next step.
                if( init && AIFDeadManualMobs != null ) result = AIFDeadManualMobs(sender);
                // break leaves only the switch, not the method. The active state is still cleared
                // after the switch on this early exit, and Failure is returned.
                if( result == BehaveResult.Failure ) break;
                // A set tick delegate fully replaces the agent's own Tick for this id;
                // sender.ActiveAgent.Tick runs only when the delegate is null. Every case below
                // uses this same fallback, each with its own pair of init and tick delegates.
                if( ATFDeadManualMobs != null ) result = ATFDeadManualMobs(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 104:
            {
                if( init && AIFDropMobUp != null ) result = AIFDropMobUp(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFDropMobUp != null ) result = ATFDropMobUp(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 105:
            {
                if( init && AIFEnginePause != null ) result = AIFEnginePause(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFEnginePause != null ) result = ATFEnginePause(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 107:
            {
                if( init && AIFFieldFloatLessThan != null ) result = AIFFieldFloatLessThan(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFFieldFloatLessThan != null ) result = ATFFieldFloatLessThan(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 109:
            {
                if( init && AIFGatherGenerators != null ) result = AIFGatherGenerators(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFGatherGenerators != null ) result = ATFGatherGenerators(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 110:
            {
                if( init && AIFGatherSwarm != null ) result = AIFGatherSwarm(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFGatherSwarm != null ) result = ATFGatherSwarm(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 112:
            {
                if( init && AIFGeneratorsDead != null ) result = AIFGeneratorsDead(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFGeneratorsDead != null ) result = ATFGeneratorsDead(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 118:
            {
                if( init && AIFIncreaseFieldFloatBy != null ) result = AIFIncreaseFieldFloatBy(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFIncreaseFieldFloatBy != null ) result = ATFIncreaseFieldFloatBy(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 120:
            {
                if( init && AIFInverseNormalizeHealthToField != null ) result = AIFInverseNormalizeHealthToField(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFInverseNormalizeHealthToField != null ) result = ATFInverseNormalizeHealthToField(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 121:
            {
                if( init && AIFInvincible != null ) result = AIFInvincible(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFInvincible != null ) result = ATFInvincible(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 122:
            {
                if( init && AIFIsDead != null ) result = AIFIsDead(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFIsDead != null ) result = ATFIsDead(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 123:
            {
                if( init && AIFIsFieldBool != null ) result = AIFIsFieldBool(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFIsFieldBool != null ) result = ATFIsFieldBool(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 137:
            {
                if( init && AIFPortalManualMobs != null ) result = AIFPortalManualMobs(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFPortalManualMobs != null ) result = ATFPortalManualMobs(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 139:
            {
                if( init && AIFPreFire != null ) result = AIFPreFire(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFPreFire != null ) result = ATFPreFire(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 140:
            {
                if( init && AIFPutFieldBool != null ) result = AIFPutFieldBool(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFPutFieldBool != null ) result = ATFPutFieldBool(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 141:
            {
                if( init && AIFPutFieldFloat != null ) result = AIFPutFieldFloat(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFPutFieldFloat != null ) result = ATFPutFieldFloat(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 143:
            {
                if( init && AIFRandomWait != null ) result = AIFRandomWait(sender);
                if( result == BehaveResult.Failure ) break;
                // Example for this case: with init true, AIFRandomWait null and ATFRandomWait set,
                // the init step is skipped, result stays Success, and then the return value of
                // ATFRandomWait replaces it.
                if( ATFRandomWait != null ) result = ATFRandomWait(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 144:
            {
                if( init && AIFReactorSound != null ) result = AIFReactorSound(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFReactorSound != null ) result = ATFReactorSound(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 145:
            {
                if( init && AIFReleaseArmor != null ) result = AIFReleaseArmor(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFReleaseArmor != null ) result = ATFReleaseArmor(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 147:
            {
                if( init && AIFRollHull != null ) result = AIFRollHull(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFRollHull != null ) result = ATFRollHull(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 149:
            {
                if( init && AIFRotateGunToTarget != null ) result = AIFRotateGunToTarget(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFRotateGunToTarget != null ) result = ATFRotateGunToTarget(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 155:
            {
                if( init && AIFSetAlert != null ) result = AIFSetAlert(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFSetAlert != null ) result = ATFSetAlert(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 156:
            {
                if( init && AIFSetTargetAsPlayer != null ) result = AIFSetTargetAsPlayer(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFSetTargetAsPlayer != null ) result = ATFSetTargetAsPlayer(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 160:
            {
                if( init && AIFSpawnArmor != null ) result = AIFSpawnArmor(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFSpawnArmor != null ) result = ATFSpawnArmor(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 161:
            {
                if( init && AIFSpawnEnemyPortal != null ) result = AIFSpawnEnemyPortal(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFSpawnEnemyPortal != null ) result = ATFSpawnEnemyPortal(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 162:
            {
                if( init && AIFSpawnManualMobs != null ) result = AIFSpawnManualMobs(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFSpawnManualMobs != null ) result = ATFSpawnManualMobs(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 164:
            {
                if( init && AIFSplode != null ) result = AIFSplode(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFSplode != null ) result = ATFSplode(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 166:
            {
                if( init && AIFStartParticles != null ) result = AIFStartParticles(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFStartParticles != null ) result = ATFStartParticles(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 167:
            {
                if( init && AIFStartShooting != null ) result = AIFStartShooting(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFStartShooting != null ) result = ATFStartShooting(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 169:
            {
                if( init && AIFStopParticles != null ) result = AIFStopParticles(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFStopParticles != null ) result = ATFStopParticles(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // This case has no fixed result of its own. Its return value still comes from
            // AIFSuccess, ATFSuccess or the agent. With both delegates null, it returns whatever
            // sender.ActiveAgent.Tick returns.
            case 173:
            {
                if( init && AIFSuccess != null ) result = AIFSuccess(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFSuccess != null ) result = ATFSuccess(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 175:
            {
                if( init && AIFSwarmDead != null ) result = AIFSwarmDead(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFSwarmDead != null ) result = ATFSwarmDead(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // This run of ids (87, 89, 131, 133, 183 to 185, then 93) sits after 175 in the source
            // but follows the same init-then-tick pattern as the cases above.
            case 87:
            {
                if( init && AIFActivateGenerators != null ) result = AIFActivateGenerators(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFActivateGenerators != null ) result = ATFActivateGenerators(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 89:
            {
                if( init && AIFAnimateDead != null ) result = AIFAnimateDead(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFAnimateDead != null ) result = ATFAnimateDead(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 131:
            {
                if( init && AIFPersistShake != null ) result = AIFPersistShake(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFPersistShake != null ) result = ATFPersistShake(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 133:
            {
                if( init && AIFPlayMobSound != null ) result = AIFPlayMobSound(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFPlayMobSound != null ) result = ATFPlayMobSound(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 183:
            {
                if( init && AIFToggleShields != null ) result = AIFToggleShields(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFToggleShields != null ) result = ATFToggleShields(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 184:
            {
                if( init && AIFToggleSounds != null ) result = AIFToggleSounds(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFToggleSounds != null ) result = ATFToggleSounds(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 185:
            {
                if( init && AIFWait != null ) result = AIFWait(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFWait != null ) result = ATFWait(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 93:
            {
                if( init && AIFCleanUpDead != null ) result = AIFCleanUpDead(sender);
                if( result == BehaveResult.Failure ) break;
                if( ATFCleanUpDead != null ) result = ATFCleanUpDead(sender);
                else result = sender.ActiveAgent.Tick( sender );
                break;
            }
            default:
                // Any id without a case lands here, including every id that has only an empty case
                // in ResetAgent. Example: id 111 logs "Tree evaluation error: Invalid ID: 111".
                Resources.LogError( "Tree evaluation error: Invalid ID: " + id );
                // Failure is returned instead of the Success that result started with, so an
                // unknown id never reports success. The state clearing after the switch still
                // runs.
                result = BehaveResult.Failure;break;
        }
        // Runs after every case, default included. TickInit is not cleared here; it keeps the
        // value passed in this call until the next TickAgent call overwrites it.
        ActiveID = 188;
        ActiveStringParameter=string.Empty;
        ActiveFloatParameter=0.0f;
        // The value is Failure from the default branch, from a failed init step or from the tick
        // step; otherwise it is whatever the tick delegate or the agent returned.
        return result;
    }

    /// <summary>
    /// Resets one node, chosen by id, with the same lookup as TickAgent: a set reset delegate
    /// replaces the agent's own Reset, and otherwise sender.ActiveAgent.Reset runs. Nothing is
    /// returned, so a reset cannot report failure, and unknown ids are ignored without logging.
    /// </summary>
    public override void ResetAgent( int id, Tree sender, string stringParameter, float floatParameter )
    {
        // TickInit is not written here. During a reset it still holds the value from the last
        // TickAgent call, so a delegate that reads it may see a stale flag.
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;

        switch( id )
        {
            case 99:
            {
                // Only one of the two runs for this id: when ARFDeadManualMobs is set, the agent's
                // own Reset is not called. The same either-or rule holds in every non-empty case
                // below.
                if( ARFDeadManualMobs != null ) ARFDeadManualMobs(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 104:
            {
                if( ARFDropMobUp != null ) ARFDropMobUp(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 105:
            {
                if( ARFEnginePause != null ) ARFEnginePause(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 107:
            {
                if( ARFFieldFloatLessThan != null ) ARFFieldFloatLessThan(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 109:
            {
                if( ARFGatherGenerators != null ) ARFGatherGenerators(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 110:
            {
                if( ARFGatherSwarm != null ) ARFGatherSwarm(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            // Case 111 exists here but not in TickAgent. Resetting it calls neither a delegate nor
            // the agent's Reset, while ticking it reaches TickAgent's default, which logs and
            // returns Failure.
            case 111:
            {
                break;
            }
            case 112:
            {
                if( ARFGeneratorsDead != null ) ARFGeneratorsDead(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 118:
            {
                if( ARFIncreaseFieldFloatBy != null ) ARFIncreaseFieldFloatBy(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 120:
            {
                if( ARFInverseNormalizeHealthToField != null ) ARFInverseNormalizeHealthToField(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 121:
            {
                if( ARFInvincible != null ) ARFInvincible(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 122:
            {
                if( ARFIsDead != null ) ARFIsDead(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 123:
            {
                if( ARFIsFieldBool != null ) ARFIsFieldBool(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 137:
            {
                if( ARFPortalManualMobs != null ) ARFPortalManualMobs(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 139:
            {
                if( ARFPreFire != null ) ARFPreFire(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 140:
            {
                if( ARFPutFieldBool != null ) ARFPutFieldBool(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 141:
            {
                if( ARFPutFieldFloat != null ) ARFPutFieldFloat(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            // Like 111, case 142 is empty. The other empty cases are 146, 148, 150 to 154, 157 to
            // 159, 163, 165, 168, 170 to 172, 174 and 188. For each of them, a reset only sets and
            // then clears the active state.
            case 142:
            {
                break;
            }
            case 143:
            {
                if( ARFRandomWait != null ) ARFRandomWait(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 144:
            {
                if( ARFReactorSound != null ) ARFReactorSound(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 145:
            {
                if( ARFReleaseArmor != null ) ARFReleaseArmor(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 146:
            {
                break;
            }
            case 147:
            {
                if( ARFRollHull != null ) ARFRollHull(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 148:
            {
                break;
            }
            case 149:
            {
                if( ARFRotateGunToTarget != null ) ARFRotateGunToTarget(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            // Ids 150 to 154 form a run of five empty cases. Giving one of them a delegate would
            // also need a matching case in TickAgent, or ticking it will still fail there.
            case 150:
            {
                break;
            }
            case 151:
            {
                break;
            }
            case 152:
            {
                break;
            }
            case 153:
            {
                break;
            }
            case 154:
            {
                break;
            }
            case 155:
            {
                if( ARFSetAlert != null ) ARFSetAlert(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 156:
            {
                if( ARFSetTargetAsPlayer != null ) ARFSetTargetAsPlayer(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 157:
            {
                break;
            }
            case 158:
            {
                break;
            }
            case 159:
            {
                break;
            }
            case 160:
            {
                if( ARFSpawnArmor != null ) ARFSpawnArmor(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 161:
            {
                if( ARFSpawnEnemyPortal != null ) ARFSpawnEnemyPortal(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 162:
            {
                if( ARFSpawnManualMobs != null ) ARFSpawnManualMobs(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 163:
            {
                break;
            }
            case 164:
            {
                if( ARFSplode != null ) ARFSplode(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 165:
            {
                break;
            }
            case 166:
            {
                if( ARFStartParticles != null ) ARFStartParticles(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 167:
            {
                if( ARFStartShooting != null ) ARFStartShooting(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 168:
            {
                break;
            }
            case 169:
            {
                if( ARFStopParticles != null ) ARFStopParticles(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 170:
            {
                break;
            }
            case 171:
            {
                break;
            }
            case 172:
            {
                break;
            }
            case 173:
            {
                if( ARFSuccess != null ) ARFSuccess(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 174:
            {
                break;
            }
            case 175:
            {
                if( ARFSwarmDead != null ) ARFSwarmDead(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            // As in TickAgent, case labels after 175 are matched by value, not by position, so
            // moving them does not change behavior.
            case 87:
            {
                if( ARFActivateGenerators != null ) ARFActivateGenerators(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 89:
            {
                if( ARFAnimateDead != null ) ARFAnimateDead(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 131:
            {
                if( ARFPersistShake != null ) ARFPersistShake(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 133:
            {
                if( ARFPlayMobSound != null ) ARFPlayMobSound(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 183:
            {
                if( ARFToggleShields != null ) ARFToggleShields(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 184:
            {
                if( ARFToggleSounds != null ) ARFToggleSounds(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            case 185:
            {
                if( ARFWait != null ) ARFWait(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            // 188 is the value both methods store in ActiveID when they finish. Resetting with it
            // does nothing apart from the property writes around the switch.
            case 188:
            {
                break;
            }
            case 93:
            {
                if( ARFCleanUpDead != null ) ARFCleanUpDead(sender);
                else sender.ActiveAgent.Reset( sender );
                break;
            }
            // Unlisted ids are ignored here with no log entry, unlike TickAgent's default, which
            // logs and fails. The active state is still set and then cleared.
            default:
                break;
        }
        // This is the same clearing as at the end of TickAgent. After either method returns,
        // ActiveID reads 188 and the two parameters read empty and zero, whichever case ran.
        ActiveID = 188;
        ActiveStringParameter=string.Empty;
        ActiveFloatParameter=0.0f;
    }
}
