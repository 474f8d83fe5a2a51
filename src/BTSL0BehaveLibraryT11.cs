/*
 * Drives one fixed behaviour tree. Tick enters the root fallback Tick36, and each TickN method is
 * a composite, an embedded subtree or a single action. Composites keep their child position in
 * idxN, so a child that returns Running is resumed on the next frame. To move to the next child
 * within the same frame, a composite calls itself again. Action leaves call sender.TickAgent with
 * an id, a string and a float, and TickAgent routes the id to delegates bound through the
 * SetXForward methods or ReflectForwards, or else to the agent. ResetN methods undo this state
 * only when their rstN flag shows they ran, and a Reset that arrives during a tick is deferred
 * until the tick ends.
 */
using System;
using Behave.Runtime;
using static BLSL0BehaveLibrary;
/// <summary>
/// Derives from Behave.Runtime.Tree. The Active* and LastTicked* members it assigns are also read
/// and written through sender, which is typed Tree, so they belong to the base type and are shared
/// with whichever tree drives a call.
/// </summary>
public class BTSL0BehaveLibraryT11 : Behave.Runtime.Tree {
	/// <summary>
	/// Each supported action id owns three delegate slots, named by prefix. AIF is called once when
	/// the action starts (init true), ATF on every tick, and ARF on reset. A null AIF counts as a
	/// pass. A null ATF or ARF makes TickAgent or ResetAgent fall back to the agent's own Tick or
	/// Reset.
	/// </summary>
	TickForward AIFAlertFriends;
	TickForward ATFAlertFriends;
	ResetForward ARFAlertFriends;
	TickForward AIFAnimateDead;
	TickForward ATFAnimateDead;
	ResetForward ARFAnimateDead;
	TickForward AIFCanSeePlayer;
	TickForward ATFCanSeePlayer;
	ResetForward ARFCanSeePlayer;
	TickForward AIFCheckNearbyMobs;
	TickForward ATFCheckNearbyMobs;
	ResetForward ARFCheckNearbyMobs;
	TickForward AIFCleanUpDead;
	TickForward ATFCleanUpDead;
	ResetForward ARFCleanUpDead;
	TickForward AIFClearBlackboard;
	TickForward ATFClearBlackboard;
	ResetForward ARFClearBlackboard;
	TickForward AIFClearHits;
	TickForward ATFClearHits;
	ResetForward ARFClearHits;
	TickForward AIFClearPath;
	TickForward ATFClearPath;
	ResetForward ARFClearPath;
	TickForward AIFDeadManualMobs;
	TickForward ATFDeadManualMobs;
	ResetForward ARFDeadManualMobs;
	TickForward AIFDropMob;
	TickForward ATFDropMob;
	ResetForward ARFDropMob;
	TickForward AIFEnginePause;
	TickForward ATFEnginePause;
	ResetForward ARFEnginePause;
	TickForward AIFFailure;
	TickForward ATFFailure;
	ResetForward ARFFailure;
	TickForward AIFHasField;
	TickForward ATFHasField;
	ResetForward ARFHasField;
	TickForward AIFHasPath;
	TickForward ATFHasPath;
	ResetForward ARFHasPath;
	TickForward AIFIsDead;
	TickForward ATFIsDead;
	ResetForward ARFIsDead;
	TickForward AIFIsFieldBool;
	TickForward ATFIsFieldBool;
	ResetForward ARFIsFieldBool;
	TickForward AIFIsStunned;
	TickForward ATFIsStunned;
	ResetForward ARFIsStunned;
	TickForward AIFNextPathTarget;
	TickForward ATFNextPathTarget;
	ResetForward ARFNextPathTarget;
	TickForward AIFPathCompleted;
	TickForward ATFPathCompleted;
	ResetForward ARFPathCompleted;
	TickForward AIFPathToTarget;
	TickForward ATFPathToTarget;
	ResetForward ARFPathToTarget;
	TickForward AIFPersistShake;
	TickForward ATFPersistShake;
	ResetForward ARFPersistShake;
	TickForward AIFPlayMobSound;
	TickForward ATFPlayMobSound;
	ResetForward ARFPlayMobSound;
	TickForward AIFPollMobHit;
	TickForward ATFPollMobHit;
	ResetForward ARFPollMobHit;
	TickForward AIFPollPlayer;
	TickForward ATFPollPlayer;
	ResetForward ARFPollPlayer;
	TickForward AIFPollPlayerCone;
	TickForward ATFPollPlayerCone;
	ResetForward ARFPollPlayerCone;
	TickForward AIFPreFire;
	TickForward ATFPreFire;
	ResetForward ARFPreFire;
	TickForward AIFPutFieldBool;
	TickForward ATFPutFieldBool;
	ResetForward ARFPutFieldBool;
	TickForward AIFRandomWait;
	TickForward ATFRandomWait;
	ResetForward ARFRandomWait;
	TickForward AIFRemoveField;
	TickForward ATFRemoveField;
	ResetForward ARFRemoveField;
	TickForward AIFRotateToTarget;
	TickForward ATFRotateToTarget;
	ResetForward ARFRotateToTarget;
	TickForward AIFSetAlert;
	TickForward ATFSetAlert;
	ResetForward ARFSetAlert;
	TickForward AIFSetTargetAsPlayer;
	TickForward ATFSetTargetAsPlayer;
	ResetForward ARFSetTargetAsPlayer;
	TickForward AIFSetTargetAsRandomCover;
	TickForward ATFSetTargetAsRandomCover;
	ResetForward ARFSetTargetAsRandomCover;
	TickForward AIFSetTargetAsRandomPathnode;
	TickForward ATFSetTargetAsRandomPathnode;
	ResetForward ARFSetTargetAsRandomPathnode;
	TickForward AIFSplode;
	TickForward ATFSplode;
	ResetForward ARFSplode;
	TickForward AIFStopBoosting;
	TickForward ATFStopBoosting;
	ResetForward ARFStopBoosting;
	TickForward AIFStopRotating;
	TickForward ATFStopRotating;
	ResetForward ARFStopRotating;
	TickForward AIFStopShooting;
	TickForward ATFStopShooting;
	ResetForward ARFStopShooting;
	TickForward AIFStopThrusting;
	TickForward ATFStopThrusting;
	ResetForward ARFStopThrusting;
	TickForward AIFSuccess;
	TickForward ATFSuccess;
	ResetForward ARFSuccess;
	TickForward AIFTargetDistanceGreaterThan;
	TickForward ATFTargetDistanceGreaterThan;
	ResetForward ARFTargetDistanceGreaterThan;
	TickForward AIFTargetInAngle;
	TickForward ATFTargetInAngle;
	ResetForward ARFTargetInAngle;
	TickForward AIFTargetVisible;
	TickForward ATFTargetVisible;
	ResetForward ARFTargetVisible;
	TickForward AIFThrustToTarget;
	TickForward ATFThrustToTarget;
	ResetForward ARFThrustToTarget;
	TickForward AIFToggleShields;
	TickForward ATFToggleShields;
	ResetForward ARFToggleShields;
	TickForward AIFToggleSounds;
	TickForward ATFToggleSounds;
	ResetForward ARFToggleSounds;
	TickForward AIFWait;
	TickForward ATFWait;
	ResetForward ARFWait;
	/// <summary>
	/// Embedded subtrees, one for each component that wraps another tree. Each instance is created
	/// with this tree and keeps its own state between frames until its Reset is called. The number
	/// in refN, rstN, initN and idxN is the component id, and it matches the TickN and ResetN
	/// methods that use it.
	/// </summary>
	BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37( );
	/// <summary>
	/// rstN turns true whenever component N is ticked and false once ResetN has run. ResetN
	/// therefore skips components untouched since the last reset and does no work when called twice
	/// without a tick in between.
	/// </summary>
	bool rst0;
	BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57( );
	bool rst1;
	BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63( );
	bool rst2;
	BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55( );
	bool rst3;
	BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71( );
	bool rst4;
	/// <summary>
	/// initN starts true, so the first TickAgent call for leaf N passes init true and runs that
	/// action's init forward. It is cleared only while the action reports Running, and set back to
	/// true on any finished result or on reset.
	/// </summary>
	bool init5 = true;
	bool rst5;
	bool init6 = true;
	bool rst6;
	BTSL0BehaveLibraryT39 ref7 = new BTSL0BehaveLibraryT39( );
	bool rst7;
	BTSL0BehaveLibraryT60 ref8 = new BTSL0BehaveLibraryT60( );
	bool rst8;
	/// <summary>
	/// Child position of the fallback in Tick9 over Tick7 and Tick8. Positions persist across
	/// frames, so a Running child is resumed next frame rather than the composite restarting from
	/// its first child.
	/// </summary>
	int idx9;
	bool rst9;
	bool init10 = true;
	bool rst10;
	bool init11 = true;
	bool rst11;
	/// <summary>
	/// Position in the sequence of Tick12, which runs Tick10 then Tick11.
	/// </summary>
	int idx12;
	bool rst12;
	bool init13 = true;
	bool rst13;
	/// <summary>
	/// Position in the fallback of Tick14, which tries Tick12 and then Tick13.
	/// </summary>
	int idx14;
	bool rst14;
	/// <summary>
	/// Position in the sequence of Tick15 over Tick5, Tick6, Tick9 and Tick14; values 0 to 3 select
	/// a child.
	/// </summary>
	int idx15;
	bool rst15;
	bool init16 = true;
	bool rst16;
	bool init17 = true;
	bool rst17;
	bool init18 = true;
	bool rst18;
	bool init19 = true;
	bool rst19;
	bool init20 = true;
	bool rst20;
	bool init21 = true;
	bool rst21;
	BTSL0BehaveLibraryT73 ref22 = new BTSL0BehaveLibraryT73( );
	bool rst22;
	bool init23 = true;
	bool rst23;
	/// <summary>
	/// Position in the sequence of Tick24, whose six children are Tick18 to Tick23 in order.
	/// </summary>
	int idx24;
	bool rst24;
	bool init25 = true;
	bool rst25;
	/// <summary>
	/// Position in the fallback of Tick26, which tries Tick24 and then Tick25.
	/// </summary>
	int idx26;
	bool rst26;
	bool init27 = true;
	bool rst27;
	bool init28 = true;
	bool rst28;
	bool init29 = true;
	bool rst29;
	/// <summary>
	/// Position in the sequence of Tick30 over Tick27, Tick28 and Tick29.
	/// </summary>
	int idx30;
	bool rst30;
	bool init31 = true;
	bool rst31;
	/// <summary>
	/// Position in the fallback of Tick32, which tries Tick30 and then Tick31.
	/// </summary>
	int idx32;
	bool rst32;
	/// <summary>
	/// Position in the sequence of Tick33 over Tick16, Tick17, Tick26 and Tick32.
	/// </summary>
	int idx33;
	bool rst33;
	/// <summary>
	/// Position in the fallback of Tick34, which chooses between the Tick15 branch and the Tick33
	/// branch.
	/// </summary>
	int idx34;
	bool rst34;
	/// <summary>
	/// Position in the sequence of Tick35 over Tick2, Tick3, Tick4 and Tick34.
	/// </summary>
	int idx35;
	bool rst35;
	/// <summary>
	/// Position in the root fallback of Tick36 over Tick0, Tick1 and Tick35; Reset36 sets it back
	/// to 0.
	/// </summary>
	int idx36;
	bool rst36;
	/// <summary>
	/// Writes the same idle values that Reset restores (context 85, last-ticked and active id 188,
	/// decorator 189), so a new tree and a reset tree begin alike in these. ActiveComponent is set
	/// to -1 because no TickN has started yet. TickActive starts false, so a Reset called before
	/// the first Tick is carried out at once rather than deferred.
	/// </summary>
	internal BTSL0BehaveLibraryT11 ( IAgent agent, ICollection collection, bool reflectAgent ) {
		Core.Init( );
		ActiveCollection = collection;
		ActiveContext = 85;
		LastTickedAction = LastTicked = ActiveID = 188;
		LastTickedDecorator = 189;
		ActiveComponent = -1;
		TickInit = TickActive = false;
		Init( agent );
		// With reflectAgent false, every forward stays null until set through SetInitForward,
		// SetTickForward or SetResetForward. Until then, actions fall back to the agent's own Tick
		// and Reset.
		if ( reflectAgent ) {
			ReflectForwards( agent );
		}
	}
	
	/// <summary>
	/// Same as the three-argument constructor with reflectAgent true, so forwards are bound from
	/// the agent by method name.
	/// </summary>
	internal BTSL0BehaveLibraryT11 ( IAgent agent, ICollection collection ) : this ( agent, collection, true ) {
		// Do Nothing
	}
	
	/// <summary>
	/// Only calls Core.Init. No collection, agent, forwards or idle markers are written here,
	/// unlike the constructor that takes an agent.
	/// </summary>
	internal BTSL0BehaveLibraryT11 ( ) {
		Core.Init( );
	}
	
	/// <summary>
	/// Action ids this tree can dispatch, in ascending order. Each id has a case in TickAgent,
	/// ResetAgent and the three SetXForward methods, and a method name in ReflectForwards. An id
	/// with no such case fails in TickAgent, is ignored by ResetAgent and makes the setters return
	/// false.
	/// </summary>
	static int[] sa = new int[ ] {
		88,
		89,
		90,
		91,
		93,
		94,
		95,
		96,
		99,
		102,
		105,
		106,
		116,
		117,
		122,
		123,
		126,
		128,
		129,
		130,
		131,
		133,
		134,
		135,
		136,
		139,
		140,
		143,
		146,
		152,
		155,
		156,
		157,
		158,
		164,
		168,
		170,
		171,
		172,
		173,
		176,
		177,
		179,
		182,
		183,
		184,
		185
	};
	public override System.Type LibraryActions { get{ return typeof(ActionType);} }
	/// <summary>
	/// Exposes sa, the one static array shared by every instance of this tree.
	/// </summary>
	public override int[] SupportedActions { get{ return sa; } }
	public override float Frequency { get{ return 20f; } }
	public override string Name { get{ return "SL0/0Mobs/011MineLayerMob"; } }
	/// <summary>
	/// Returns Name, so the tree prints as its library path.
	/// </summary>
	public override string ToString ( ) { return Name; }
	public override int DataSize { get{return 1635;} }
	/// <summary>
	/// Records which TickN method is running, using that method's N as the id, and exposes the
	/// embedded subtree when that component wraps one. Ids 0 to 4, 7, 8 and 22 have subtrees. Every
	/// other id, whether a composite or an action leaf, sets ActiveReferenceTree to null so a
	/// previous subtree is not left in place. Each TickN calls this on entry and nothing restores
	/// it when a child returns, so after a frame ActiveComponent holds the last component entered,
	/// not the root.
	/// </summary>
	void SetActiveComponent ( int id ) {
		ActiveComponent = id;
		switch ( id ) {
		case 0: ActiveReferenceTree = ref0; break;
		case 1: ActiveReferenceTree = ref1; break;
		case 2: ActiveReferenceTree = ref2; break;
		case 3: ActiveReferenceTree = ref3; break;
		case 4: ActiveReferenceTree = ref4; break;
		case 7: ActiveReferenceTree = ref7; break;
		case 8: ActiveReferenceTree = ref8; break;
		case 22: ActiveReferenceTree = ref22; break;
		default: ActiveReferenceTree = null; break;
		}
	}
	/// <summary>
	/// Per-frame entry point. ActiveAgent and ActiveData are set only for the walk from Tick36 and
	/// cleared afterwards. TickActive makes any Reset called during the walk set ResetRequest
	/// instead of resetting nodes the walk is still inside.
	/// </summary>
	public override BehaveResult Tick ( IAgent agent, Tree sender, System.Object data ) {
		BehaveResult result = BehaveResult.Success;
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// Stamped before Tick36 runs, so it holds the start time of this frame's tick.
		LastTickTime = Resources.Time;
		// Tick36 is the root fallback; its Success, Failure or Running is returned as is.
		result = Tick36( sender );
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// A reset requested during the walk runs here. TickActive has already been lowered, so
		// Reset does not defer it again. The result computed before the reset is still the one
		// returned.
		if ( ResetRequest ) {
			Reset( agent, sender, data );
		}
		return result;
	}
	/// <summary>
	/// Resets the whole tree. If called while TickActive is true, for example from an action's
	/// callback, it only sets ResetRequest and returns; Tick calls it again once the walk is over.
	/// </summary>
	public override void Reset ( IAgent agent, Tree sender, System.Object data ) {
		if ( TickActive ) {
			ResetRequest = true;
			return;
		}
		// The request is cleared before resetting, so a deferred reset runs once.
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		// Reset36 cascades through every composite and leaf. Each ResetN returns immediately
		// unless its rstN flag shows it was ticked since the last reset.
		Reset36( sender );
		ActiveData = null;
		ActiveAgent = null;
		// Restores the idle markers that the constructor also writes.
		LastTickedAction = LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}
	/// <summary>
	/// Runs one action by id. An init callback runs first when init is true. If it reports Failure,
	/// the tick callback is not run this frame. Otherwise a bound tick callback runs and its result
	/// replaces the init result. With no tick callback, the agent's own Tick decides, so any init
	/// result other than Failure is discarded.
	/// </summary>
	public override BehaveResult TickAgent ( int id, bool init, Tree sender, System.String stringParameter = "", float floatParameter = 0f ) {
		// Starting at Success means a missing init forward is treated as a pass, so the tick
		// forward or the agent's Tick still runs on the first tick.
		BehaveResult result = BehaveResult.Success;
		// ActiveID, TickInit and the two parameters are set for this call only, so the bound
		// delegate or agent can read which action and arguments it runs with. After the switch
		// they return to 188, an empty string and 0.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		// Every case has the same shape. For example, take 122 with init true: if AIFIsDead
		// returns Failure, the case breaks and TickAgent returns Failure without calling ATFIsDead
		// or the agent. If it returns Running, ATFIsDead runs and its result is returned instead.
		switch ( id ) {
		case 116:
			if ( init ) {
				if ( AIFHasField != null ) {
					result = AIFHasField( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFHasField != null ) {
				result = ATFHasField( sender );
				break;
			}
			// With no tick forward, the action is handed to the agent currently set on the tree
			// passed as sender.
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 117:
			if ( init ) {
				if ( AIFHasPath != null ) {
					result = AIFHasPath( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFHasPath != null ) {
				result = ATFHasPath( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 122:
			if ( init ) {
				if ( AIFIsDead != null ) {
					result = AIFIsDead( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFIsDead != null ) {
				result = ATFIsDead( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		// Action 123 is ticked by Tick5, Tick16 and Tick18 of this tree. The three uses differ
		// only in the string and float set above.
		case 123:
			if ( init ) {
				if ( AIFIsFieldBool != null ) {
					result = AIFIsFieldBool( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFIsFieldBool != null ) {
				result = ATFIsFieldBool( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 126:
			if ( init ) {
				if ( AIFIsStunned != null ) {
					result = AIFIsStunned( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFIsStunned != null ) {
				result = ATFIsStunned( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 128:
			if ( init ) {
				if ( AIFNextPathTarget != null ) {
					result = AIFNextPathTarget( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFNextPathTarget != null ) {
				result = ATFNextPathTarget( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 129:
			if ( init ) {
				if ( AIFPathCompleted != null ) {
					result = AIFPathCompleted( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFPathCompleted != null ) {
				result = ATFPathCompleted( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 130:
			if ( init ) {
				if ( AIFPathToTarget != null ) {
					result = AIFPathToTarget( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFPathToTarget != null ) {
				result = ATFPathToTarget( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 131:
			if ( init ) {
				if ( AIFPersistShake != null ) {
					result = AIFPersistShake( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFPersistShake != null ) {
				result = ATFPersistShake( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 133:
			if ( init ) {
				if ( AIFPlayMobSound != null ) {
					result = AIFPlayMobSound( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFPlayMobSound != null ) {
				result = ATFPlayMobSound( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 134:
			if ( init ) {
				if ( AIFPollMobHit != null ) {
					result = AIFPollMobHit( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFPollMobHit != null ) {
				result = ATFPollMobHit( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 135:
			if ( init ) {
				if ( AIFPollPlayer != null ) {
					result = AIFPollPlayer( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFPollPlayer != null ) {
				result = ATFPollPlayer( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 136:
			if ( init ) {
				if ( AIFPollPlayerCone != null ) {
					result = AIFPollPlayerCone( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFPollPlayerCone != null ) {
				result = ATFPollPlayerCone( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 139:
			if ( init ) {
				if ( AIFPreFire != null ) {
					result = AIFPreFire( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFPreFire != null ) {
				result = ATFPreFire( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		// Action 140 is reached from Tick11, Tick20, Tick28 and Tick29, each time with "isWander"
		// or "droppedMine" and a float of 0 or 1.
		case 140:
			if ( init ) {
				if ( AIFPutFieldBool != null ) {
					result = AIFPutFieldBool( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFPutFieldBool != null ) {
				result = ATFPutFieldBool( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 143:
			if ( init ) {
				if ( AIFRandomWait != null ) {
					result = AIFRandomWait( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFRandomWait != null ) {
				result = ATFRandomWait( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 146:
			if ( init ) {
				if ( AIFRemoveField != null ) {
					result = AIFRemoveField( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFRemoveField != null ) {
				result = ATFRemoveField( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 152:
			if ( init ) {
				if ( AIFRotateToTarget != null ) {
					result = AIFRotateToTarget( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFRotateToTarget != null ) {
				result = ATFRotateToTarget( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 155:
			if ( init ) {
				if ( AIFSetAlert != null ) {
					result = AIFSetAlert( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFSetAlert != null ) {
				result = ATFSetAlert( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 156:
			if ( init ) {
				if ( AIFSetTargetAsPlayer != null ) {
					result = AIFSetTargetAsPlayer( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFSetTargetAsPlayer != null ) {
				result = ATFSetTargetAsPlayer( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 157:
			if ( init ) {
				if ( AIFSetTargetAsRandomCover != null ) {
					result = AIFSetTargetAsRandomCover( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFSetTargetAsRandomCover != null ) {
				result = ATFSetTargetAsRandomCover( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 158:
			if ( init ) {
				if ( AIFSetTargetAsRandomPathnode != null ) {
					result = AIFSetTargetAsRandomPathnode( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFSetTargetAsRandomPathnode != null ) {
				result = ATFSetTargetAsRandomPathnode( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 164:
			if ( init ) {
				if ( AIFSplode != null ) {
					result = AIFSplode( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFSplode != null ) {
				result = ATFSplode( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 168:
			if ( init ) {
				if ( AIFStopBoosting != null ) {
					result = AIFStopBoosting( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFStopBoosting != null ) {
				result = ATFStopBoosting( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 170:
			if ( init ) {
				if ( AIFStopRotating != null ) {
					result = AIFStopRotating( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFStopRotating != null ) {
				result = ATFStopRotating( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 171:
			if ( init ) {
				if ( AIFStopShooting != null ) {
					result = AIFStopShooting( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFStopShooting != null ) {
				result = ATFStopShooting( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		// Action 172 is ticked in this tree only by Tick17, with an empty string and 0.
		case 172:
			if ( init ) {
				if ( AIFStopThrusting != null ) {
					result = AIFStopThrusting( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFStopThrusting != null ) {
				result = ATFStopThrusting( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		// Action 173 is the last option of the fallbacks in Tick14, Tick26 and Tick32, ticked each
		// time with an empty string and 0.
		case 173:
			if ( init ) {
				if ( AIFSuccess != null ) {
					result = AIFSuccess( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFSuccess != null ) {
				result = ATFSuccess( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 176:
			if ( init ) {
				if ( AIFTargetDistanceGreaterThan != null ) {
					result = AIFTargetDistanceGreaterThan( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFTargetDistanceGreaterThan != null ) {
				result = ATFTargetDistanceGreaterThan( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 177:
			if ( init ) {
				if ( AIFTargetInAngle != null ) {
					result = AIFTargetInAngle( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFTargetInAngle != null ) {
				result = ATFTargetInAngle( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 179:
			if ( init ) {
				if ( AIFTargetVisible != null ) {
					result = AIFTargetVisible( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFTargetVisible != null ) {
				result = ATFTargetVisible( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 182:
			if ( init ) {
				if ( AIFThrustToTarget != null ) {
					result = AIFThrustToTarget( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFThrustToTarget != null ) {
				result = ATFThrustToTarget( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		// Action 183 is ticked by Tick6 with float 1 and by Tick19 with float 0, both times with
		// an empty string.
		case 183:
			if ( init ) {
				if ( AIFToggleShields != null ) {
					result = AIFToggleShields( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFToggleShields != null ) {
				result = ATFToggleShields( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 184:
			if ( init ) {
				if ( AIFToggleSounds != null ) {
					result = AIFToggleSounds( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFToggleSounds != null ) {
				result = ATFToggleSounds( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		// Action 185 is ticked by Tick10 with "wanderWait" and 6, and by Tick27 with "layWait" and
		// 1.
		case 185:
			if ( init ) {
				if ( AIFWait != null ) {
					result = AIFWait( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFWait != null ) {
				result = ATFWait( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 88:
			if ( init ) {
				if ( AIFAlertFriends != null ) {
					result = AIFAlertFriends( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFAlertFriends != null ) {
				result = ATFAlertFriends( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 89:
			if ( init ) {
				if ( AIFAnimateDead != null ) {
					result = AIFAnimateDead( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFAnimateDead != null ) {
				result = ATFAnimateDead( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 90:
			if ( init ) {
				if ( AIFCanSeePlayer != null ) {
					result = AIFCanSeePlayer( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFCanSeePlayer != null ) {
				result = ATFCanSeePlayer( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		// Action 91 is ticked by Tick21 with "ProximityMine" and 10.
		case 91:
			if ( init ) {
				if ( AIFCheckNearbyMobs != null ) {
					result = AIFCheckNearbyMobs( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFCheckNearbyMobs != null ) {
				result = ATFCheckNearbyMobs( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 93:
			if ( init ) {
				if ( AIFCleanUpDead != null ) {
					result = AIFCleanUpDead( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFCleanUpDead != null ) {
				result = ATFCleanUpDead( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 94:
			if ( init ) {
				if ( AIFClearBlackboard != null ) {
					result = AIFClearBlackboard( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFClearBlackboard != null ) {
				result = ATFClearBlackboard( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 95:
			if ( init ) {
				if ( AIFClearHits != null ) {
					result = AIFClearHits( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFClearHits != null ) {
				result = ATFClearHits( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 96:
			if ( init ) {
				if ( AIFClearPath != null ) {
					result = AIFClearPath( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFClearPath != null ) {
				result = ATFClearPath( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 99:
			if ( init ) {
				if ( AIFDeadManualMobs != null ) {
					result = AIFDeadManualMobs( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFDeadManualMobs != null ) {
				result = ATFDeadManualMobs( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		// Action 102 is ticked by Tick23 with "ProximityMine" and 5, the last step of the Tick24
		// sequence.
		case 102:
			if ( init ) {
				if ( AIFDropMob != null ) {
					result = AIFDropMob( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFDropMob != null ) {
				result = ATFDropMob( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 105:
			if ( init ) {
				if ( AIFEnginePause != null ) {
					result = AIFEnginePause( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFEnginePause != null ) {
				result = ATFEnginePause( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		case 106:
			if ( init ) {
				if ( AIFFailure != null ) {
					result = AIFFailure( sender );
				}
				if ( result == BehaveResult.Failure ) {
					break;
				}
			}
			if ( ATFFailure != null ) {
				result = ATFFailure( sender );
				break;
			}
			result = sender.ActiveAgent.Tick ( sender );
			break;
		// An id with no case is logged and fails rather than throwing, so the calling composite
		// treats it like a failed action.
		default:
			Resources.LogError( "Tree evaluation error: Invalid ID: " + id );
			result = BehaveResult.Failure;
			break;
		}
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		return result;
	}

	/// <summary>
	/// Reset counterpart of TickAgent. When a reset forward is bound, it replaces the agent's Reset
	/// rather than running alongside it. The same Active* values are exposed during the call and
	/// cleared after it.
	/// </summary>
	public override void ResetAgent ( int id, Tree sender, System.String stringParameter = "", float floatParameter = 0f ) {
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch ( id ) {
		case 116:
			if ( ARFHasField != null ) {
				ARFHasField( sender );
				break;
			}
			// The fallback reset goes to the agent currently set on the tree passed as sender.
			sender.ActiveAgent.Reset ( sender );
			break;
		case 117:
			if ( ARFHasPath != null ) {
				ARFHasPath( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 122:
			if ( ARFIsDead != null ) {
				ARFIsDead( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 123:
			if ( ARFIsFieldBool != null ) {
				ARFIsFieldBool( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 126:
			if ( ARFIsStunned != null ) {
				ARFIsStunned( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 128:
			if ( ARFNextPathTarget != null ) {
				ARFNextPathTarget( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 129:
			if ( ARFPathCompleted != null ) {
				ARFPathCompleted( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 130:
			if ( ARFPathToTarget != null ) {
				ARFPathToTarget( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 131:
			if ( ARFPersistShake != null ) {
				ARFPersistShake( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 133:
			if ( ARFPlayMobSound != null ) {
				ARFPlayMobSound( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 134:
			if ( ARFPollMobHit != null ) {
				ARFPollMobHit( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 135:
			if ( ARFPollPlayer != null ) {
				ARFPollPlayer( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 136:
			if ( ARFPollPlayerCone != null ) {
				ARFPollPlayerCone( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 139:
			if ( ARFPreFire != null ) {
				ARFPreFire( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 140:
			if ( ARFPutFieldBool != null ) {
				ARFPutFieldBool( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 143:
			if ( ARFRandomWait != null ) {
				ARFRandomWait( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 146:
			if ( ARFRemoveField != null ) {
				ARFRemoveField( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 152:
			if ( ARFRotateToTarget != null ) {
				ARFRotateToTarget( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 155:
			if ( ARFSetAlert != null ) {
				ARFSetAlert( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 156:
			if ( ARFSetTargetAsPlayer != null ) {
				ARFSetTargetAsPlayer( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 157:
			if ( ARFSetTargetAsRandomCover != null ) {
				ARFSetTargetAsRandomCover( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 158:
			if ( ARFSetTargetAsRandomPathnode != null ) {
				ARFSetTargetAsRandomPathnode( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 164:
			if ( ARFSplode != null ) {
				ARFSplode( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 168:
			if ( ARFStopBoosting != null ) {
				ARFStopBoosting( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 170:
			if ( ARFStopRotating != null ) {
				ARFStopRotating( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 171:
			if ( ARFStopShooting != null ) {
				ARFStopShooting( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 172:
			if ( ARFStopThrusting != null ) {
				ARFStopThrusting( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 173:
			if ( ARFSuccess != null ) {
				ARFSuccess( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 176:
			if ( ARFTargetDistanceGreaterThan != null ) {
				ARFTargetDistanceGreaterThan( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 177:
			if ( ARFTargetInAngle != null ) {
				ARFTargetInAngle( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 179:
			if ( ARFTargetVisible != null ) {
				ARFTargetVisible( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 182:
			if ( ARFThrustToTarget != null ) {
				ARFThrustToTarget( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 183:
			if ( ARFToggleShields != null ) {
				ARFToggleShields( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 184:
			if ( ARFToggleSounds != null ) {
				ARFToggleSounds( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 185:
			if ( ARFWait != null ) {
				ARFWait( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 88:
			if ( ARFAlertFriends != null ) {
				ARFAlertFriends( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 89:
			if ( ARFAnimateDead != null ) {
				ARFAnimateDead( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 90:
			if ( ARFCanSeePlayer != null ) {
				ARFCanSeePlayer( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 91:
			if ( ARFCheckNearbyMobs != null ) {
				ARFCheckNearbyMobs( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 93:
			if ( ARFCleanUpDead != null ) {
				ARFCleanUpDead( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 94:
			if ( ARFClearBlackboard != null ) {
				ARFClearBlackboard( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 95:
			if ( ARFClearHits != null ) {
				ARFClearHits( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 96:
			if ( ARFClearPath != null ) {
				ARFClearPath( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 99:
			if ( ARFDeadManualMobs != null ) {
				ARFDeadManualMobs( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 102:
			if ( ARFDropMob != null ) {
				ARFDropMob( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 105:
			if ( ARFEnginePause != null ) {
				ARFEnginePause( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		case 106:
			if ( ARFFailure != null ) {
				ARFFailure( sender );
				break;
			}
			sender.ActiveAgent.Reset ( sender );
			break;
		// Unlike TickAgent, an unknown id is ignored without a log entry.
		default:
			break;
		}
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}

	/// <summary>
	/// Binds the init delegate for one action id. Assignment replaces any earlier delegate instead
	/// of combining with it, and a null forward unbinds it so TickAgent skips the init step.
	/// Returns false, changing nothing, for an id with no case.
	/// </summary>
	public override bool SetInitForward ( int id, TickForward forward ) {
		switch ( id ) {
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
		case 157:
			AIFSetTargetAsRandomCover = forward;
			break;
		case 158:
			AIFSetTargetAsRandomPathnode = forward;
			break;
		case 164:
			AIFSplode = forward;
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
		case 88:
			AIFAlertFriends = forward;
			break;
		case 89:
			AIFAnimateDead = forward;
			break;
		case 90:
			AIFCanSeePlayer = forward;
			break;
		case 91:
			AIFCheckNearbyMobs = forward;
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
		case 102:
			AIFDropMob = forward;
			break;
		case 105:
			AIFEnginePause = forward;
			break;
		case 106:
			AIFFailure = forward;
			break;
		// Ids outside sa land here and leave every field as it was.
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Binds the per-tick delegate; while it is null, TickAgent hands the action to the agent's
	/// Tick. It follows the same replace-and-return rules as SetInitForward.
	/// </summary>
	public override bool SetTickForward ( int id, TickForward forward ) {
		switch ( id ) {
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
		case 157:
			ATFSetTargetAsRandomCover = forward;
			break;
		case 158:
			ATFSetTargetAsRandomPathnode = forward;
			break;
		case 164:
			ATFSplode = forward;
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
		case 88:
			ATFAlertFriends = forward;
			break;
		case 89:
			ATFAnimateDead = forward;
			break;
		case 90:
			ATFCanSeePlayer = forward;
			break;
		case 91:
			ATFCheckNearbyMobs = forward;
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
		case 102:
			ATFDropMob = forward;
			break;
		case 105:
			ATFEnginePause = forward;
			break;
		case 106:
			ATFFailure = forward;
			break;
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Binds the reset delegate used by ResetAgent; a null value restores the fallback to the
	/// agent's Reset. Returns false for an id with no case.
	/// </summary>
	public override bool SetResetForward ( int id, ResetForward forward ) {
		switch ( id ) {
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
		case 157:
			ARFSetTargetAsRandomCover = forward;
			break;
		case 158:
			ARFSetTargetAsRandomPathnode = forward;
			break;
		case 164:
			ARFSplode = forward;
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
		case 88:
			ARFAlertFriends = forward;
			break;
		case 89:
			ARFAnimateDead = forward;
			break;
		case 90:
			ARFCanSeePlayer = forward;
			break;
		case 91:
			ARFCheckNearbyMobs = forward;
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
		case 102:
			ARFDropMob = forward;
			break;
		case 105:
			ARFEnginePause = forward;
			break;
		case 106:
			ARFFailure = forward;
			break;
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Passes every AIF, ATF and ARF field by reference, together with target, to
	/// Resources.ClearDelegate; the ref parameter lets the helper replace the stored delegate in
	/// place. The list covers the same actions as sa, so a new action needs its three lines here as
	/// well.
	/// </summary>
	public override void ResetForwards ( object target ) {
		Resources.ClearDelegate<TickForward> ( ref AIFAlertFriends, target );
		Resources.ClearDelegate<TickForward> ( ref ATFAlertFriends, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFAlertFriends, target );
		Resources.ClearDelegate<TickForward> ( ref AIFAnimateDead, target );
		Resources.ClearDelegate<TickForward> ( ref ATFAnimateDead, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFAnimateDead, target );
		Resources.ClearDelegate<TickForward> ( ref AIFCanSeePlayer, target );
		Resources.ClearDelegate<TickForward> ( ref ATFCanSeePlayer, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFCanSeePlayer, target );
		Resources.ClearDelegate<TickForward> ( ref AIFCheckNearbyMobs, target );
		Resources.ClearDelegate<TickForward> ( ref ATFCheckNearbyMobs, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFCheckNearbyMobs, target );
		Resources.ClearDelegate<TickForward> ( ref AIFCleanUpDead, target );
		Resources.ClearDelegate<TickForward> ( ref ATFCleanUpDead, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFCleanUpDead, target );
		Resources.ClearDelegate<TickForward> ( ref AIFClearBlackboard, target );
		Resources.ClearDelegate<TickForward> ( ref ATFClearBlackboard, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFClearBlackboard, target );
		Resources.ClearDelegate<TickForward> ( ref AIFClearHits, target );
		Resources.ClearDelegate<TickForward> ( ref ATFClearHits, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFClearHits, target );
		Resources.ClearDelegate<TickForward> ( ref AIFClearPath, target );
		Resources.ClearDelegate<TickForward> ( ref ATFClearPath, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFClearPath, target );
		Resources.ClearDelegate<TickForward> ( ref AIFDeadManualMobs, target );
		Resources.ClearDelegate<TickForward> ( ref ATFDeadManualMobs, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFDeadManualMobs, target );
		Resources.ClearDelegate<TickForward> ( ref AIFDropMob, target );
		Resources.ClearDelegate<TickForward> ( ref ATFDropMob, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFDropMob, target );
		Resources.ClearDelegate<TickForward> ( ref AIFEnginePause, target );
		Resources.ClearDelegate<TickForward> ( ref ATFEnginePause, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFEnginePause, target );
		Resources.ClearDelegate<TickForward> ( ref AIFFailure, target );
		Resources.ClearDelegate<TickForward> ( ref ATFFailure, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFFailure, target );
		Resources.ClearDelegate<TickForward> ( ref AIFHasField, target );
		Resources.ClearDelegate<TickForward> ( ref ATFHasField, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFHasField, target );
		Resources.ClearDelegate<TickForward> ( ref AIFHasPath, target );
		Resources.ClearDelegate<TickForward> ( ref ATFHasPath, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFHasPath, target );
		Resources.ClearDelegate<TickForward> ( ref AIFIsDead, target );
		Resources.ClearDelegate<TickForward> ( ref ATFIsDead, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFIsDead, target );
		Resources.ClearDelegate<TickForward> ( ref AIFIsFieldBool, target );
		Resources.ClearDelegate<TickForward> ( ref ATFIsFieldBool, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFIsFieldBool, target );
		Resources.ClearDelegate<TickForward> ( ref AIFIsStunned, target );
		Resources.ClearDelegate<TickForward> ( ref ATFIsStunned, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFIsStunned, target );
		Resources.ClearDelegate<TickForward> ( ref AIFNextPathTarget, target );
		Resources.ClearDelegate<TickForward> ( ref ATFNextPathTarget, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFNextPathTarget, target );
		Resources.ClearDelegate<TickForward> ( ref AIFPathCompleted, target );
		Resources.ClearDelegate<TickForward> ( ref ATFPathCompleted, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFPathCompleted, target );
		Resources.ClearDelegate<TickForward> ( ref AIFPathToTarget, target );
		Resources.ClearDelegate<TickForward> ( ref ATFPathToTarget, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFPathToTarget, target );
		Resources.ClearDelegate<TickForward> ( ref AIFPersistShake, target );
		Resources.ClearDelegate<TickForward> ( ref ATFPersistShake, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFPersistShake, target );
		Resources.ClearDelegate<TickForward> ( ref AIFPlayMobSound, target );
		Resources.ClearDelegate<TickForward> ( ref ATFPlayMobSound, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFPlayMobSound, target );
		Resources.ClearDelegate<TickForward> ( ref AIFPollMobHit, target );
		Resources.ClearDelegate<TickForward> ( ref ATFPollMobHit, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFPollMobHit, target );
		Resources.ClearDelegate<TickForward> ( ref AIFPollPlayer, target );
		Resources.ClearDelegate<TickForward> ( ref ATFPollPlayer, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFPollPlayer, target );
		Resources.ClearDelegate<TickForward> ( ref AIFPollPlayerCone, target );
		Resources.ClearDelegate<TickForward> ( ref ATFPollPlayerCone, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFPollPlayerCone, target );
		Resources.ClearDelegate<TickForward> ( ref AIFPreFire, target );
		Resources.ClearDelegate<TickForward> ( ref ATFPreFire, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFPreFire, target );
		Resources.ClearDelegate<TickForward> ( ref AIFPutFieldBool, target );
		Resources.ClearDelegate<TickForward> ( ref ATFPutFieldBool, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFPutFieldBool, target );
		Resources.ClearDelegate<TickForward> ( ref AIFRandomWait, target );
		Resources.ClearDelegate<TickForward> ( ref ATFRandomWait, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFRandomWait, target );
		Resources.ClearDelegate<TickForward> ( ref AIFRemoveField, target );
		Resources.ClearDelegate<TickForward> ( ref ATFRemoveField, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFRemoveField, target );
		Resources.ClearDelegate<TickForward> ( ref AIFRotateToTarget, target );
		Resources.ClearDelegate<TickForward> ( ref ATFRotateToTarget, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFRotateToTarget, target );
		Resources.ClearDelegate<TickForward> ( ref AIFSetAlert, target );
		Resources.ClearDelegate<TickForward> ( ref ATFSetAlert, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFSetAlert, target );
		Resources.ClearDelegate<TickForward> ( ref AIFSetTargetAsPlayer, target );
		Resources.ClearDelegate<TickForward> ( ref ATFSetTargetAsPlayer, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFSetTargetAsPlayer, target );
		Resources.ClearDelegate<TickForward> ( ref AIFSetTargetAsRandomCover, target );
		Resources.ClearDelegate<TickForward> ( ref ATFSetTargetAsRandomCover, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFSetTargetAsRandomCover, target );
		Resources.ClearDelegate<TickForward> ( ref AIFSetTargetAsRandomPathnode, target );
		Resources.ClearDelegate<TickForward> ( ref ATFSetTargetAsRandomPathnode, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFSetTargetAsRandomPathnode, target );
		Resources.ClearDelegate<TickForward> ( ref AIFSplode, target );
		Resources.ClearDelegate<TickForward> ( ref ATFSplode, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFSplode, target );
		Resources.ClearDelegate<TickForward> ( ref AIFStopBoosting, target );
		Resources.ClearDelegate<TickForward> ( ref ATFStopBoosting, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFStopBoosting, target );
		Resources.ClearDelegate<TickForward> ( ref AIFStopRotating, target );
		Resources.ClearDelegate<TickForward> ( ref ATFStopRotating, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFStopRotating, target );
		Resources.ClearDelegate<TickForward> ( ref AIFStopShooting, target );
		Resources.ClearDelegate<TickForward> ( ref ATFStopShooting, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFStopShooting, target );
		Resources.ClearDelegate<TickForward> ( ref AIFStopThrusting, target );
		Resources.ClearDelegate<TickForward> ( ref ATFStopThrusting, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFStopThrusting, target );
		Resources.ClearDelegate<TickForward> ( ref AIFSuccess, target );
		Resources.ClearDelegate<TickForward> ( ref ATFSuccess, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFSuccess, target );
		Resources.ClearDelegate<TickForward> ( ref AIFTargetDistanceGreaterThan, target );
		Resources.ClearDelegate<TickForward> ( ref ATFTargetDistanceGreaterThan, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFTargetDistanceGreaterThan, target );
		Resources.ClearDelegate<TickForward> ( ref AIFTargetInAngle, target );
		Resources.ClearDelegate<TickForward> ( ref ATFTargetInAngle, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFTargetInAngle, target );
		Resources.ClearDelegate<TickForward> ( ref AIFTargetVisible, target );
		Resources.ClearDelegate<TickForward> ( ref ATFTargetVisible, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFTargetVisible, target );
		Resources.ClearDelegate<TickForward> ( ref AIFThrustToTarget, target );
		Resources.ClearDelegate<TickForward> ( ref ATFThrustToTarget, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFThrustToTarget, target );
		Resources.ClearDelegate<TickForward> ( ref AIFToggleShields, target );
		Resources.ClearDelegate<TickForward> ( ref ATFToggleShields, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFToggleShields, target );
		Resources.ClearDelegate<TickForward> ( ref AIFToggleSounds, target );
		Resources.ClearDelegate<TickForward> ( ref ATFToggleSounds, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFToggleSounds, target );
		Resources.ClearDelegate<TickForward> ( ref AIFWait, target );
		Resources.ClearDelegate<TickForward> ( ref ATFWait, target );
		Resources.ClearDelegate<ResetForward> ( ref ARFWait, target );
	}
	
	/// <summary>
	/// For each supported id, in ascending order, passes target, the id and a method-name string to
	/// the three-argument ReflectForwards. A null target binds nothing and leaves existing forwards
	/// as they are.
	/// </summary>
	public override void ReflectForwards ( object target ) {
		if ( target != null ) {
			ReflectForwards ( target, 88, "AlertFriendsAction" );
			ReflectForwards ( target, 89, "AnimateDeadAction" );
			ReflectForwards ( target, 90, "CanSeePlayerAction" );
			ReflectForwards ( target, 91, "CheckNearbyMobsAction" );
			ReflectForwards ( target, 93, "CleanUpDeadAction" );
			ReflectForwards ( target, 94, "ClearBlackboardAction" );
			ReflectForwards ( target, 95, "ClearHitsAction" );
			ReflectForwards ( target, 96, "ClearPathAction" );
			ReflectForwards ( target, 99, "DeadManualMobsAction" );
			ReflectForwards ( target, 102, "DropMobAction" );
			ReflectForwards ( target, 105, "EnginePauseAction" );
			ReflectForwards ( target, 106, "FailureAction" );
			ReflectForwards ( target, 116, "HasFieldAction" );
			ReflectForwards ( target, 117, "HasPathAction" );
			ReflectForwards ( target, 122, "IsDeadAction" );
			ReflectForwards ( target, 123, "IsFieldBoolAction" );
			ReflectForwards ( target, 126, "IsStunnedAction" );
			ReflectForwards ( target, 128, "NextPathTargetAction" );
			ReflectForwards ( target, 129, "PathCompletedAction" );
			ReflectForwards ( target, 130, "PathToTargetAction" );
			ReflectForwards ( target, 131, "PersistShakeAction" );
			ReflectForwards ( target, 133, "PlayMobSoundAction" );
			ReflectForwards ( target, 134, "PollMobHitAction" );
			ReflectForwards ( target, 135, "PollPlayerAction" );
			ReflectForwards ( target, 136, "PollPlayerConeAction" );
			ReflectForwards ( target, 139, "PreFireAction" );
			ReflectForwards ( target, 140, "PutFieldBoolAction" );
			ReflectForwards ( target, 143, "RandomWaitAction" );
			ReflectForwards ( target, 146, "RemoveFieldAction" );
			ReflectForwards ( target, 152, "RotateToTargetAction" );
			ReflectForwards ( target, 155, "SetAlertAction" );
			ReflectForwards ( target, 156, "SetTargetAsPlayerAction" );
			ReflectForwards ( target, 157, "SetTargetAsRandomCoverAction" );
			ReflectForwards ( target, 158, "SetTargetAsRandomPathnodeAction" );
			ReflectForwards ( target, 164, "SplodeAction" );
			ReflectForwards ( target, 168, "StopBoostingAction" );
			ReflectForwards ( target, 170, "StopRotatingAction" );
			ReflectForwards ( target, 171, "StopShootingAction" );
			ReflectForwards ( target, 172, "StopThrustingAction" );
			ReflectForwards ( target, 173, "SuccessAction" );
			ReflectForwards ( target, 176, "TargetDistanceGreaterThanAction" );
			ReflectForwards ( target, 177, "TargetInAngleAction" );
			ReflectForwards ( target, 179, "TargetVisibleAction" );
			ReflectForwards ( target, 182, "ThrustToTargetAction" );
			ReflectForwards ( target, 183, "ToggleShieldsAction" );
			ReflectForwards ( target, 184, "ToggleSoundsAction" );
			ReflectForwards ( target, 185, "WaitAction" );
		}
	}
	/// <summary>
	/// First option of the root fallback; ticks embedded subtree ref0 as component 0. Success or
	/// Failure resets ref0 at once, so it starts fresh the next time it is reached. Running leaves
	/// it as is, so it resumes next frame.
	/// </summary>
	BehaveResult Tick0 (
		Tree sender
	) {
		rst0 = true;
		SetActiveComponent ( 0 );
		// The subtree's parameters are assigned on every tick, right before ref0.Tick, not once at
		// construction.
		ref0.c4p0 = 2000f;
		ref0.c4p1 = "2000";
		ref0.c8p0 = 1.5f;
		ref0.c8p1 = "waitForDead,0";
		ref0.c16p0 = 0f;
		ref0.c13p0 = 0f;
		ref0.c11p0 = 0f;
		// ref0 is ticked with the agent and data of the tree passed as sender, so the nested walk
		// uses the same agent. After a finished result, Reset0 has already cleared rst0, so the
		// cascade from Reset36 does not reset ref0 a second time.
		switch ( ref0.Tick( sender.ActiveAgent, sender, sender.ActiveData ) ) {
		case BehaveResult.Success:
			Reset0( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset0( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	/// <summary>
	/// Skips the subtree reset unless Tick0 ran since the last one, so cascades from Reset36 leave
	/// an untouched ref0 alone.
	/// </summary>
	void Reset0 (
		Tree sender
	) {
		if ( rst0 == false ) {
			return;
		}
		ref0.Reset( sender.ActiveAgent, sender, sender.ActiveData );
		rst0 = false;
	}	
	
	/// <summary>
	/// Second option of the root fallback, reached only after Tick0 fails; runs subtree ref1 with
	/// no parameters set.
	/// </summary>
	BehaveResult Tick1 (
		Tree sender
	) {
		rst1 = true;
		SetActiveComponent ( 1 );
		switch ( ref1.Tick( sender.ActiveAgent, sender, sender.ActiveData ) ) {
		case BehaveResult.Success:
			Reset1( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset1( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset1 (
		Tree sender
	) {
		if ( rst1 == false ) {
			return;
		}
		ref1.Reset( sender.ActiveAgent, sender, sender.ActiveData );
		rst1 = false;
	}	
	
	/// <summary>
	/// First step of the Tick35 sequence; runs subtree ref2. Failure here fails Tick35, and with it
	/// the root's last option.
	/// </summary>
	BehaveResult Tick2 (
		Tree sender
	) {
		rst2 = true;
		SetActiveComponent ( 2 );
		switch ( ref2.Tick( sender.ActiveAgent, sender, sender.ActiveData ) ) {
		case BehaveResult.Success:
			Reset2( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset2( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset2 (
		Tree sender
	) {
		if ( rst2 == false ) {
			return;
		}
		ref2.Reset( sender.ActiveAgent, sender, sender.ActiveData );
		rst2 = false;
	}	
	
	/// <summary>
	/// Second step of the Tick35 sequence; sets ref3's parameter to the string "120.0" before each
	/// tick.
	/// </summary>
	BehaveResult Tick3 (
		Tree sender
	) {
		rst3 = true;
		SetActiveComponent ( 3 );
		ref3.c2p0 = "120.0";
		switch ( ref3.Tick( sender.ActiveAgent, sender, sender.ActiveData ) ) {
		case BehaveResult.Success:
			Reset3( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset3( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset3 (
		Tree sender
	) {
		if ( rst3 == false ) {
			return;
		}
		ref3.Reset( sender.ActiveAgent, sender, sender.ActiveData );
		rst3 = false;
	}	
	
	/// <summary>
	/// Third step of the Tick35 sequence, running subtree ref4 before the branch choice in Tick34.
	/// </summary>
	BehaveResult Tick4 (
		Tree sender
	) {
		rst4 = true;
		SetActiveComponent ( 4 );
		switch ( ref4.Tick( sender.ActiveAgent, sender, sender.ActiveData ) ) {
		case BehaveResult.Success:
			Reset4( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset4( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset4 (
		Tree sender
	) {
		if ( rst4 == false ) {
			return;
		}
		ref4.Reset( sender.ActiveAgent, sender, sender.ActiveData );
		rst4 = false;
	}	
	
	/// <summary>
	/// First step of the Tick15 branch: action 123 with "isWander" and 1. Its Failure fails Tick15,
	/// which makes the Tick34 fallback try Tick33, whose first step is the same action with 0.
	/// </summary>
	BehaveResult Tick5 (
		Tree sender
	) {
		rst5 = true;
		SetActiveComponent ( 5 );
		var result = sender.TickAgent( 123, init5, sender, "isWander", 1f );
		// LastTicked and LastTickedAction are written on sender, so the tree that started the walk
		// records the last action reached, not this instance.
		sender.LastTickedAction = sender.LastTicked = 123;
		// Cleared only while Running, so a continuing action does not rerun its init forward. Any
		// finished result re-arms it, and so does Reset5.
		init5 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset5( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset5( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	/// <summary>
	/// Re-arms init5 and resets action 123 with the same arguments it was ticked with; does nothing
	/// if Tick5 has not run since the last reset.
	/// </summary>
	void Reset5 (
		Tree sender
	) {
		if ( rst5 == false ) {
			return;
		}
		init5 = true;
		sender.ResetAgent( 123, sender, "isWander", 1f );
		rst5 = false;
	}	
	
	/// <summary>
	/// Second step of Tick15: action 183 with an empty string and 1.
	/// </summary>
	BehaveResult Tick6 (
		Tree sender
	) {
		rst6 = true;
		SetActiveComponent ( 6 );
		var result = sender.TickAgent( 183, init6, sender, "", 1f );
		sender.LastTickedAction = sender.LastTicked = 183;
		init6 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset6( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset6( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset6 (
		Tree sender
	) {
		if ( rst6 == false ) {
			return;
		}
		init6 = true;
		sender.ResetAgent( 183, sender, "", 1f );
		rst6 = false;
	}	
	
	/// <summary>
	/// First option of the Tick9 fallback: subtree ref7, with no parameters set.
	/// </summary>
	BehaveResult Tick7 (
		Tree sender
	) {
		rst7 = true;
		SetActiveComponent ( 7 );
		switch ( ref7.Tick( sender.ActiveAgent, sender, sender.ActiveData ) ) {
		case BehaveResult.Success:
			Reset7( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset7( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset7 (
		Tree sender
	) {
		if ( rst7 == false ) {
			return;
		}
		ref7.Reset( sender.ActiveAgent, sender, sender.ActiveData );
		rst7 = false;
	}	
	
	/// <summary>
	/// Second option of Tick9, reached only when Tick7 fails; ref8's parameter is set to 100 before
	/// each tick.
	/// </summary>
	BehaveResult Tick8 (
		Tree sender
	) {
		rst8 = true;
		SetActiveComponent ( 8 );
		ref8.c1p0 = 100f;
		switch ( ref8.Tick( sender.ActiveAgent, sender, sender.ActiveData ) ) {
		case BehaveResult.Success:
			Reset8( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset8( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset8 (
		Tree sender
	) {
		if ( rst8 == false ) {
			return;
		}
		ref8.Reset( sender.ActiveAgent, sender, sender.ActiveData );
		rst8 = false;
	}	
	
	/// <summary>
	/// Fallback over Tick7 and Tick8, the third step of Tick15. Failure moves to the next child in
	/// the same frame, Success ends the fallback, and Running keeps idx9 for the next frame.
	/// Example: Tick7 fails, idx9 becomes 1 and Tick9 recurses into Tick8. If Tick8 fails too, idx9
	/// reaches 2, and Tick9 resets and fails.
	/// </summary>
	BehaveResult Tick9 (
		Tree sender
	) {
		rst9 = true;
		SetActiveComponent ( 9 );
		BehaveResult result = BehaveResult.Failure;
		switch ( idx9 ) {
		case 0: result = Tick7( sender ); break;	
		case 1: result = Tick8( sender ); break;	
		// A position past the last child resets and reports Failure, as an exhausted fallback
		// would.
		default: Reset9( sender ); return BehaveResult.Failure;
		}
		switch ( result ) {
		case BehaveResult.Failure:
			idx9++;
			if ( idx9 >= 2 ) {
				Reset9( sender );
				return BehaveResult.Failure;
			}
			// The inner switch only decides whether to continue in this frame. Each listed case
			// recurses into Tick9, which then ticks the child at the new idx9.
			switch ( idx9 - 1 ) {
			case 0: return Tick9( sender );
			case 1: return Tick9( sender );
			}
			break;
		case BehaveResult.Success:
			Reset9( sender );
			return BehaveResult.Success;
		}
		// Reached only for Running: idx9 is kept, so the next frame resumes the same child.
		return BehaveResult.Running;
	}	
	
	/// <summary>
	/// Sets idx9 back to 0 before resetting both children; each child's rst flag decides whether it
	/// does any work.
	/// </summary>
	void Reset9 (
		Tree sender
	) {
		if ( rst9 == false ) {
			return;
		}
		idx9 = 0;
		Reset7( sender );
		Reset8( sender );
		rst9 = false;
	}	
	
	/// <summary>
	/// First step of the Tick12 sequence: action 185 with "wanderWait" and 6. While it returns
	/// Running, Tick12, Tick14, Tick15, Tick34, Tick35 and Tick36 all return Running and resume
	/// here next frame.
	/// </summary>
	BehaveResult Tick10 (
		Tree sender
	) {
		rst10 = true;
		SetActiveComponent ( 10 );
		var result = sender.TickAgent( 185, init10, sender, "wanderWait", 6f );
		sender.LastTickedAction = sender.LastTicked = 185;
		init10 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset10( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset10( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset10 (
		Tree sender
	) {
		if ( rst10 == false ) {
			return;
		}
		init10 = true;
		sender.ResetAgent( 185, sender, "wanderWait", 6f );
		rst10 = false;
	}	
	
	/// <summary>
	/// Second step of Tick12: action 140 with "isWander" and 0, the opposite float to the 1 that
	/// Tick5 passes to action 123 with the same string.
	/// </summary>
	BehaveResult Tick11 (
		Tree sender
	) {
		rst11 = true;
		SetActiveComponent ( 11 );
		var result = sender.TickAgent( 140, init11, sender, "isWander", 0f );
		sender.LastTickedAction = sender.LastTicked = 140;
		init11 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset11( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset11( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset11 (
		Tree sender
	) {
		if ( rst11 == false ) {
			return;
		}
		init11 = true;
		sender.ResetAgent( 140, sender, "isWander", 0f );
		rst11 = false;
	}	
	
	/// <summary>
	/// Sequence of Tick10 then Tick11. Example: Tick10 returns Running for several frames while
	/// idx12 stays 0. Once it succeeds, idx12 becomes 1 and Tick11 runs in the same frame. When
	/// Tick11 succeeds, idx12 reaches 2, and the sequence resets and succeeds. Any Failure resets
	/// it and fails.
	/// </summary>
	BehaveResult Tick12 (
		Tree sender
	) {
		rst12 = true;
		SetActiveComponent ( 12 );
		BehaveResult result = BehaveResult.Failure;
		switch ( idx12 ) {
		case 0: result = Tick10( sender ); break;	
		case 1: result = Tick11( sender ); break;	
		// A position past the last child resets and reports Success, as an exhausted sequence
		// would.
		default: Reset12( sender ); return BehaveResult.Success;
		}
		switch ( result ) {
		case BehaveResult.Success:
			idx12++;
			if ( idx12 >= 2 ) {
				Reset12( sender );
				return BehaveResult.Success;
			}
			// Both cases recurse, so the next child starts in the frame in which the previous one
			// succeeded.
			switch ( idx12 - 1 ) {
			case 0: return Tick12( sender );
			case 1: return Tick12( sender );
			}
			break;
		case BehaveResult.Failure:
			Reset12( sender );
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}	
	
	/// <summary>
	/// Returns idx12 to 0 and resets Tick10 and Tick11, re-arming their init flags.
	/// </summary>
	void Reset12 (
		Tree sender
	) {
		if ( rst12 == false ) {
			return;
		}
		idx12 = 0;
		Reset10( sender );
		Reset11( sender );
		rst12 = false;
	}	
	
	/// <summary>
	/// Last option of the Tick14 fallback: action 173 with no arguments, ticked only after Tick12
	/// fails.
	/// </summary>
	BehaveResult Tick13 (
		Tree sender
	) {
		rst13 = true;
		SetActiveComponent ( 13 );
		var result = sender.TickAgent( 173, init13, sender, "", 0f );
		sender.LastTickedAction = sender.LastTicked = 173;
		init13 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset13( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset13( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset13 (
		Tree sender
	) {
		if ( rst13 == false ) {
			return;
		}
		init13 = true;
		sender.ResetAgent( 173, sender, "", 0f );
		rst13 = false;
	}	
	
	/// <summary>
	/// Fallback over Tick12 and Tick13. If Tick12 fails, for example because action 185 or 140
	/// fails, Tick14 tries Tick13 in the same frame. Tick14 fails only when both fail, and that
	/// Failure fails Tick15.
	/// </summary>
	BehaveResult Tick14 (
		Tree sender
	) {
		rst14 = true;
		SetActiveComponent ( 14 );
		BehaveResult result = BehaveResult.Failure;
		switch ( idx14 ) {
		case 0: result = Tick12( sender ); break;	
		case 1: result = Tick13( sender ); break;	
		default: Reset14( sender ); return BehaveResult.Failure;
		}
		switch ( result ) {
		case BehaveResult.Failure:
			idx14++;
			if ( idx14 >= 2 ) {
				Reset14( sender );
				return BehaveResult.Failure;
			}
			switch ( idx14 - 1 ) {
			case 0: return Tick14( sender );
			case 1: return Tick14( sender );
			}
			break;
		case BehaveResult.Success:
			Reset14( sender );
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}	
	
	/// <summary>
	/// Returns idx14 to 0, then resets Tick12, which in turn resets Tick10 and Tick11, and then
	/// Tick13.
	/// </summary>
	void Reset14 (
		Tree sender
	) {
		if ( rst14 == false ) {
			return;
		}
		idx14 = 0;
		Reset12( sender );
		Reset13( sender );
		rst14 = false;
	}	
	
	/// <summary>
	/// Sequence forming the first branch of Tick34. Example with nothing Running: Tick5 succeeds,
	/// idx15 becomes 1, and Tick6 runs in the same call, followed by Tick9 and Tick14. After Tick14
	/// succeeds, idx15 reaches 4, and the sequence resets and returns Success. A Failure at any
	/// step resets it at once.
	/// </summary>
	BehaveResult Tick15 (
		Tree sender
	) {
		rst15 = true;
		SetActiveComponent ( 15 );
		BehaveResult result = BehaveResult.Success;
		switch ( idx15 ) {
		case 0: result = Tick5( sender ); break;	
		case 1: result = Tick6( sender ); break;	
		case 2: result = Tick9( sender ); break;	
		case 3: result = Tick14( sender ); break;	
		default: Reset15( sender ); return BehaveResult.Success;
		}
		switch ( result ) {
		case BehaveResult.Success:
			idx15++;
			if ( idx15 >= 4 ) {
				Reset15( sender );
				return BehaveResult.Success;
			}
			// Every listed case recurses; the switch only limits which finished positions continue
			// in the same frame.
			switch ( idx15 - 1 ) {
			case 0: return Tick15( sender );
			case 1: return Tick15( sender );
			case 2: return Tick15( sender );
			case 3: return Tick15( sender );
			}
			break;
		case BehaveResult.Failure:
			Reset15( sender );
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}	
	
	/// <summary>
	/// Returns idx15 to 0 and resets the four steps in child order; steps that never ran this pass
	/// are no-ops.
	/// </summary>
	void Reset15 (
		Tree sender
	) {
		if ( rst15 == false ) {
			return;
		}
		idx15 = 0;
		Reset5( sender );
		Reset6( sender );
		Reset9( sender );
		Reset14( sender );
		rst15 = false;
	}	
	
	/// <summary>
	/// First step of the Tick33 branch: action 123 with "isWander" and 0, the same action and
	/// string Tick5 uses with 1.
	/// </summary>
	BehaveResult Tick16 (
		Tree sender
	) {
		rst16 = true;
		SetActiveComponent ( 16 );
		var result = sender.TickAgent( 123, init16, sender, "isWander", 0f );
		sender.LastTickedAction = sender.LastTicked = 123;
		init16 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset16( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset16( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset16 (
		Tree sender
	) {
		if ( rst16 == false ) {
			return;
		}
		init16 = true;
		sender.ResetAgent( 123, sender, "isWander", 0f );
		rst16 = false;
	}	
	
	/// <summary>
	/// Second step of Tick33: action 172 with no arguments.
	/// </summary>
	BehaveResult Tick17 (
		Tree sender
	) {
		rst17 = true;
		SetActiveComponent ( 17 );
		var result = sender.TickAgent( 172, init17, sender, "", 0f );
		sender.LastTickedAction = sender.LastTicked = 172;
		init17 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset17( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset17( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset17 (
		Tree sender
	) {
		if ( rst17 == false ) {
			return;
		}
		init17 = true;
		sender.ResetAgent( 172, sender, "", 0f );
		rst17 = false;
	}	
	
	/// <summary>
	/// First step of the Tick24 sequence: action 123 with "droppedMine" and 0. Its Failure skips
	/// the rest of Tick24 and lets Tick26 fall back to Tick25.
	/// </summary>
	BehaveResult Tick18 (
		Tree sender
	) {
		rst18 = true;
		SetActiveComponent ( 18 );
		var result = sender.TickAgent( 123, init18, sender, "droppedMine", 0f );
		sender.LastTickedAction = sender.LastTicked = 123;
		init18 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset18( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset18( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset18 (
		Tree sender
	) {
		if ( rst18 == false ) {
			return;
		}
		init18 = true;
		sender.ResetAgent( 123, sender, "droppedMine", 0f );
		rst18 = false;
	}	
	
	/// <summary>
	/// Second step of Tick24: action 183 with an empty string and 0, ticked after Tick18 succeeds.
	/// </summary>
	BehaveResult Tick19 (
		Tree sender
	) {
		rst19 = true;
		SetActiveComponent ( 19 );
		var result = sender.TickAgent( 183, init19, sender, "", 0f );
		sender.LastTickedAction = sender.LastTicked = 183;
		init19 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset19( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset19( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset19 (
		Tree sender
	) {
		if ( rst19 == false ) {
			return;
		}
		init19 = true;
		sender.ResetAgent( 183, sender, "", 0f );
		rst19 = false;
	}	
	
	/// <summary>
	/// Third step of Tick24: action 140 with "droppedMine" and 1. Tick28 later calls the same
	/// action with "droppedMine" and 0.
	/// </summary>
	BehaveResult Tick20 (
		Tree sender
	) {
		rst20 = true;
		SetActiveComponent ( 20 );
		var result = sender.TickAgent( 140, init20, sender, "droppedMine", 1f );
		sender.LastTickedAction = sender.LastTicked = 140;
		init20 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset20( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset20( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset20 (
		Tree sender
	) {
		if ( rst20 == false ) {
			return;
		}
		init20 = true;
		sender.ResetAgent( 140, sender, "droppedMine", 1f );
		rst20 = false;
	}	
	
	/// <summary>
	/// Fourth step of Tick24: action 91 with "ProximityMine" and 10. When it succeeds, Tick24
	/// returns Running for that frame; see the inner switch there.
	/// </summary>
	BehaveResult Tick21 (
		Tree sender
	) {
		rst21 = true;
		SetActiveComponent ( 21 );
		var result = sender.TickAgent( 91, init21, sender, "ProximityMine", 10f );
		sender.LastTickedAction = sender.LastTicked = 91;
		init21 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset21( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset21( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset21 (
		Tree sender
	) {
		if ( rst21 == false ) {
			return;
		}
		init21 = true;
		sender.ResetAgent( 91, sender, "ProximityMine", 10f );
		rst21 = false;
	}	
	
	/// <summary>
	/// Fifth step of Tick24: subtree ref22, with its parameter set to 1 before each tick.
	/// </summary>
	BehaveResult Tick22 (
		Tree sender
	) {
		rst22 = true;
		SetActiveComponent ( 22 );
		ref22.c2p0 = 1f;
		switch ( ref22.Tick( sender.ActiveAgent, sender, sender.ActiveData ) ) {
		case BehaveResult.Success:
			Reset22( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset22( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset22 (
		Tree sender
	) {
		if ( rst22 == false ) {
			return;
		}
		ref22.Reset( sender.ActiveAgent, sender, sender.ActiveData );
		rst22 = false;
	}	
	
	/// <summary>
	/// Last step of Tick24: action 102 with "ProximityMine" and 5.
	/// </summary>
	BehaveResult Tick23 (
		Tree sender
	) {
		rst23 = true;
		SetActiveComponent ( 23 );
		var result = sender.TickAgent( 102, init23, sender, "ProximityMine", 5f );
		sender.LastTickedAction = sender.LastTicked = 102;
		init23 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset23( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset23( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset23 (
		Tree sender
	) {
		if ( rst23 == false ) {
			return;
		}
		init23 = true;
		sender.ResetAgent( 102, sender, "ProximityMine", 5f );
		rst23 = false;
	}	
	
	/// <summary>
	/// Six-step sequence from Tick18 to Tick23. Any Failure resets every step and fails, which
	/// Tick26 absorbs by trying Tick25.
	/// </summary>
	BehaveResult Tick24 (
		Tree sender
	) {
		rst24 = true;
		SetActiveComponent ( 24 );
		BehaveResult result = BehaveResult.Success;
		switch ( idx24 ) {
		case 0: result = Tick18( sender ); break;	
		case 1: result = Tick19( sender ); break;	
		case 2: result = Tick20( sender ); break;	
		case 3: result = Tick21( sender ); break;	
		case 4: result = Tick22( sender ); break;	
		case 5: result = Tick23( sender ); break;	
		default: Reset24( sender ); return BehaveResult.Success;
		}
		switch ( result ) {
		case BehaveResult.Success:
			idx24++;
			if ( idx24 >= 6 ) {
				Reset24( sender );
				return BehaveResult.Success;
			}
			// There is no case 3 here. When Tick21, the child at position 3, succeeds, idx24
			// becomes 4, the switch matches nothing, and the method returns Running. Tick22 is
			// first ticked on the next frame. The other positions continue in the same frame.
			switch ( idx24 - 1 ) {
			case 0: return Tick24( sender );
			case 1: return Tick24( sender );
			case 2: return Tick24( sender );
			case 4: return Tick24( sender );
			case 5: return Tick24( sender );
			}
			break;
		case BehaveResult.Failure:
			Reset24( sender );
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}	
	
	/// <summary>
	/// Returns idx24 to 0 and resets all six steps in order, so the sequence restarts at Tick18 the
	/// next time it is reached.
	/// </summary>
	void Reset24 (
		Tree sender
	) {
		if ( rst24 == false ) {
			return;
		}
		idx24 = 0;
		Reset18( sender );
		Reset19( sender );
		Reset20( sender );
		Reset21( sender );
		Reset22( sender );
		Reset23( sender );
		rst24 = false;
	}	
	
	/// <summary>
	/// Fallback option of Tick26: action 173 with no arguments, ticked only when Tick24 fails.
	/// </summary>
	BehaveResult Tick25 (
		Tree sender
	) {
		rst25 = true;
		SetActiveComponent ( 25 );
		var result = sender.TickAgent( 173, init25, sender, "", 0f );
		sender.LastTickedAction = sender.LastTicked = 173;
		init25 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset25( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset25( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset25 (
		Tree sender
	) {
		if ( rst25 == false ) {
			return;
		}
		init25 = true;
		sender.ResetAgent( 173, sender, "", 0f );
		rst25 = false;
	}	
	
	/// <summary>
	/// Fallback so that a failed Tick24 does not fail Tick33 outright. If Tick24 fails, Tick25 is
	/// tried in the same frame, and Tick26 fails only when both fail.
	/// </summary>
	BehaveResult Tick26 (
		Tree sender
	) {
		rst26 = true;
		SetActiveComponent ( 26 );
		BehaveResult result = BehaveResult.Failure;
		switch ( idx26 ) {
		case 0: result = Tick24( sender ); break;	
		case 1: result = Tick25( sender ); break;	
		default: Reset26( sender ); return BehaveResult.Failure;
		}
		switch ( result ) {
		case BehaveResult.Failure:
			idx26++;
			if ( idx26 >= 2 ) {
				Reset26( sender );
				return BehaveResult.Failure;
			}
			switch ( idx26 - 1 ) {
			case 0: return Tick26( sender );
			case 1: return Tick26( sender );
			}
			break;
		case BehaveResult.Success:
			Reset26( sender );
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}	
	
	/// <summary>
	/// Returns idx26 to 0 and resets Tick24 and Tick25.
	/// </summary>
	void Reset26 (
		Tree sender
	) {
		if ( rst26 == false ) {
			return;
		}
		idx26 = 0;
		Reset24( sender );
		Reset25( sender );
		rst26 = false;
	}	
	
	/// <summary>
	/// First step of Tick30: action 185 with "layWait" and 1. While it is Running, Tick30, Tick32,
	/// Tick33 and the root stay in place and resume here.
	/// </summary>
	BehaveResult Tick27 (
		Tree sender
	) {
		rst27 = true;
		SetActiveComponent ( 27 );
		var result = sender.TickAgent( 185, init27, sender, "layWait", 1f );
		sender.LastTickedAction = sender.LastTicked = 185;
		init27 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset27( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset27( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset27 (
		Tree sender
	) {
		if ( rst27 == false ) {
			return;
		}
		init27 = true;
		sender.ResetAgent( 185, sender, "layWait", 1f );
		rst27 = false;
	}	
	
	/// <summary>
	/// Second step of Tick30: action 140 with "droppedMine" and 0.
	/// </summary>
	BehaveResult Tick28 (
		Tree sender
	) {
		rst28 = true;
		SetActiveComponent ( 28 );
		var result = sender.TickAgent( 140, init28, sender, "droppedMine", 0f );
		sender.LastTickedAction = sender.LastTicked = 140;
		init28 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset28( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset28( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset28 (
		Tree sender
	) {
		if ( rst28 == false ) {
			return;
		}
		init28 = true;
		sender.ResetAgent( 140, sender, "droppedMine", 0f );
		rst28 = false;
	}	
	
	/// <summary>
	/// Last step of Tick30: action 140 with "isWander" and 1, the same string and float that Tick5
	/// passes to action 123.
	/// </summary>
	BehaveResult Tick29 (
		Tree sender
	) {
		rst29 = true;
		SetActiveComponent ( 29 );
		var result = sender.TickAgent( 140, init29, sender, "isWander", 1f );
		sender.LastTickedAction = sender.LastTicked = 140;
		init29 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset29( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset29( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset29 (
		Tree sender
	) {
		if ( rst29 == false ) {
			return;
		}
		init29 = true;
		sender.ResetAgent( 140, sender, "isWander", 1f );
		rst29 = false;
	}	
	
	/// <summary>
	/// Three-step sequence of Tick27, Tick28 and Tick29. Once all three succeed, idx30 reaches 3,
	/// and the sequence resets and succeeds.
	/// </summary>
	BehaveResult Tick30 (
		Tree sender
	) {
		rst30 = true;
		SetActiveComponent ( 30 );
		BehaveResult result = BehaveResult.Success;
		switch ( idx30 ) {
		case 0: result = Tick27( sender ); break;	
		case 1: result = Tick28( sender ); break;	
		case 2: result = Tick29( sender ); break;	
		default: Reset30( sender ); return BehaveResult.Success;
		}
		switch ( result ) {
		case BehaveResult.Success:
			idx30++;
			if ( idx30 >= 3 ) {
				Reset30( sender );
				return BehaveResult.Success;
			}
			switch ( idx30 - 1 ) {
			case 0: return Tick30( sender );
			case 1: return Tick30( sender );
			case 2: return Tick30( sender );
			}
			break;
		case BehaveResult.Failure:
			Reset30( sender );
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}	
	
	/// <summary>
	/// Returns idx30 to 0 and resets its three steps in order.
	/// </summary>
	void Reset30 (
		Tree sender
	) {
		if ( rst30 == false ) {
			return;
		}
		idx30 = 0;
		Reset27( sender );
		Reset28( sender );
		Reset29( sender );
		rst30 = false;
	}	
	
	/// <summary>
	/// Fallback option of Tick32: action 173, ticked only if Tick30 fails.
	/// </summary>
	BehaveResult Tick31 (
		Tree sender
	) {
		rst31 = true;
		SetActiveComponent ( 31 );
		var result = sender.TickAgent( 173, init31, sender, "", 0f );
		sender.LastTickedAction = sender.LastTicked = 173;
		init31 = ( result == BehaveResult.Running ) ? false : true;
		switch ( result ) {
		case BehaveResult.Success:
			Reset31( sender );
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset31( sender );
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}	
	
	void Reset31 (
		Tree sender
	) {
		if ( rst31 == false ) {
			return;
		}
		init31 = true;
		sender.ResetAgent( 173, sender, "", 0f );
		rst31 = false;
	}	
	
	/// <summary>
	/// Fallback over Tick30 and Tick31, so a failed Tick30 fails Tick33 only if action 173 also
	/// fails.
	/// </summary>
	BehaveResult Tick32 (
		Tree sender
	) {
		rst32 = true;
		SetActiveComponent ( 32 );
		BehaveResult result = BehaveResult.Failure;
		switch ( idx32 ) {
		case 0: result = Tick30( sender ); break;	
		case 1: result = Tick31( sender ); break;	
		default: Reset32( sender ); return BehaveResult.Failure;
		}
		switch ( result ) {
		case BehaveResult.Failure:
			idx32++;
			if ( idx32 >= 2 ) {
				Reset32( sender );
				return BehaveResult.Failure;
			}
			switch ( idx32 - 1 ) {
			case 0: return Tick32( sender );
			case 1: return Tick32( sender );
			}
			break;
		case BehaveResult.Success:
			Reset32( sender );
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}	
	
	/// <summary>
	/// Returns idx32 to 0 and resets Tick30 and Tick31.
	/// </summary>
	void Reset32 (
		Tree sender
	) {
		if ( rst32 == false ) {
			return;
		}
		idx32 = 0;
		Reset30( sender );
		Reset31( sender );
		rst32 = false;
	}	
	
	/// <summary>
	/// Sequence forming the second branch of Tick34: Tick16, Tick17, Tick26 and Tick32. It follows
	/// the same advance, recurse and reset rules as Tick15.
	/// </summary>
	BehaveResult Tick33 (
		Tree sender
	) {
		rst33 = true;
		SetActiveComponent ( 33 );
		BehaveResult result = BehaveResult.Success;
		switch ( idx33 ) {
		case 0: result = Tick16( sender ); break;	
		case 1: result = Tick17( sender ); break;	
		case 2: result = Tick26( sender ); break;	
		case 3: result = Tick32( sender ); break;	
		default: Reset33( sender ); return BehaveResult.Success;
		}
		switch ( result ) {
		case BehaveResult.Success:
			idx33++;
			if ( idx33 >= 4 ) {
				Reset33( sender );
				return BehaveResult.Success;
			}
			switch ( idx33 - 1 ) {
			case 0: return Tick33( sender );
			case 1: return Tick33( sender );
			case 2: return Tick33( sender );
			case 3: return Tick33( sender );
			}
			break;
		case BehaveResult.Failure:
			Reset33( sender );
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}	
	
	/// <summary>
	/// Returns idx33 to 0 and resets its four steps, cascading into Tick24 and Tick30 through
	/// Reset26 and Reset32.
	/// </summary>
	void Reset33 (
		Tree sender
	) {
		if ( rst33 == false ) {
			return;
		}
		idx33 = 0;
		Reset16( sender );
		Reset17( sender );
		Reset26( sender );
		Reset32( sender );
		rst33 = false;
	}	
	
	/// <summary>
	/// Chooses between the two branches: Tick15 first, and Tick33 only after Tick15 fails. Once a
	/// branch returns Running, idx34 keeps it, so the other branch is not tried until that one
	/// finishes.
	/// </summary>
	BehaveResult Tick34 (
		Tree sender
	) {
		rst34 = true;
		SetActiveComponent ( 34 );
		BehaveResult result = BehaveResult.Failure;
		switch ( idx34 ) {
		case 0: result = Tick15( sender ); break;	
		case 1: result = Tick33( sender ); break;	
		default: Reset34( sender ); return BehaveResult.Failure;
		}
		switch ( result ) {
		case BehaveResult.Failure:
			idx34++;
			if ( idx34 >= 2 ) {
				Reset34( sender );
				return BehaveResult.Failure;
			}
			switch ( idx34 - 1 ) {
			case 0: return Tick34( sender );
			case 1: return Tick34( sender );
			}
			break;
		case BehaveResult.Success:
			Reset34( sender );
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}	
	
	/// <summary>
	/// Returns idx34 to 0 and resets both branches.
	/// </summary>
	void Reset34 (
		Tree sender
	) {
		if ( rst34 == false ) {
			return;
		}
		idx34 = 0;
		Reset15( sender );
		Reset33( sender );
		rst34 = false;
	}	
	
	/// <summary>
	/// Sequence that runs subtrees ref2, ref3 and ref4 before the branch choice in Tick34. Because
	/// idx35 persists, a finished step is not ticked again while a later step is Running; the steps
	/// run again only after Reset35.
	/// </summary>
	BehaveResult Tick35 (
		Tree sender
	) {
		rst35 = true;
		SetActiveComponent ( 35 );
		BehaveResult result = BehaveResult.Success;
		switch ( idx35 ) {
		case 0: result = Tick2( sender ); break;	
		case 1: result = Tick3( sender ); break;	
		case 2: result = Tick4( sender ); break;	
		case 3: result = Tick34( sender ); break;	
		default: Reset35( sender ); return BehaveResult.Success;
		}
		switch ( result ) {
		case BehaveResult.Success:
			idx35++;
			if ( idx35 >= 4 ) {
				Reset35( sender );
				return BehaveResult.Success;
			}
			switch ( idx35 - 1 ) {
			case 0: return Tick35( sender );
			case 1: return Tick35( sender );
			case 2: return Tick35( sender );
			case 3: return Tick35( sender );
			}
			break;
		case BehaveResult.Failure:
			Reset35( sender );
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}	
	
	/// <summary>
	/// Returns idx35 to 0 and resets the three subtrees and Tick34 in child order.
	/// </summary>
	void Reset35 (
		Tree sender
	) {
		if ( rst35 == false ) {
			return;
		}
		idx35 = 0;
		Reset2( sender );
		Reset3( sender );
		Reset4( sender );
		Reset34( sender );
		rst35 = false;
	}	
	
	/// <summary>
	/// Root fallback called by Tick. Example: Tick0 fails, idx36 becomes 1, and Tick1 runs in the
	/// same frame. If Tick1 also fails, Tick35 runs. If Tick35 returns Running, the next frame goes
	/// straight to Tick35 without retrying Tick0 or Tick1.
	/// </summary>
	BehaveResult Tick36 (
		Tree sender
	) {
		rst36 = true;
		SetActiveComponent ( 36 );
		BehaveResult result = BehaveResult.Failure;
		switch ( idx36 ) {
		case 0: result = Tick0( sender ); break;	
		case 1: result = Tick1( sender ); break;	
		case 2: result = Tick35( sender ); break;	
		// A position past the last child resets the tree and reports Failure, as an exhausted
		// fallback would.
		default: Reset36( sender ); return BehaveResult.Failure;
		}
		switch ( result ) {
		case BehaveResult.Failure:
			idx36++;
			if ( idx36 >= 3 ) {
				Reset36( sender );
				return BehaveResult.Failure;
			}
			switch ( idx36 - 1 ) {
			case 0: return Tick36( sender );
			case 1: return Tick36( sender );
			case 2: return Tick36( sender );
			}
			break;
		case BehaveResult.Success:
			// Success of any option resets the whole tree, so the next frame starts again at
			// Tick0.
			Reset36( sender );
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}	
	
	/// <summary>
	/// Top of the reset cascade, called by Reset and by Tick36 when it finishes. It resets the
	/// position first, then Tick0, Tick1 and Tick35 in child order; each skips itself unless it ran
	/// since its last reset.
	/// </summary>
	void Reset36 (
		Tree sender
	) {
		if ( rst36 == false ) {
			return;
		}
		idx36 = 0;
		Reset0( sender );
		Reset1( sender );
		Reset35( sender );
		rst36 = false;
	}	
}
