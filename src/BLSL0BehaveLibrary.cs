/*
 * Maps a numbered catalogue of behaviour trees to the concrete tree classes that implement them,
 * and maps built trees back to their catalogue entries, using the Tree, IAgent and ICollection
 * types from Behave.Runtime. Every kind of id (trees, records, collections, contexts, priorities,
 * actions, decorators) sits in one contiguous integer range, because each enum starts one past the
 * previous enum's last member, so a bare id tells its kind, as IsAction and IsDecorator use.
 * InstantiateTree builds a fresh tree for an agent, and Type and DidInstantiate recognise such
 * trees later by testing their class. The collection, record and forward members have no cases and
 * return fixed results. Every member is static, no call depends on another having run first, and
 * the only shared state is the empty supported-records array.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Static lookup class. ICollection here comes from Behave.Runtime, since System.Collections is not
/// imported, so it is not the framework collection interface.
/// </summary>
public class BLSL0BehaveLibrary {
	/// <summary>
	/// Tree ids run 1 to 77: mob trees take 1 to 35 and behaviour trees 36 to 77, with Unknown at
	/// 78. A class name's numeric suffix is always the enum value minus one. For example,
	/// SL0_0Mobs_003KiteMob is 4 and builds BTSL0BehaveLibraryT3, Boids is 36 and builds T35, and
	/// TurretPlayer is 77 and builds T76.
	/// </summary>
	public enum TreeType { 
		/// <summary>
		/// Numbering starts at 1, so no enum in this file uses 0. default(TreeType) therefore
		/// matches no case in InstantiateTree, which returns null for it.
		/// </summary>
		SL0_0Mobs_000EmptyMob = 1, 
		SL0_0Mobs_001ReactorMob, 
		SL0_0Mobs_002SeekMob, 
		SL0_0Mobs_003KiteMob, 
		SL0_0Mobs_004DodgingMob, 
		SL0_0Mobs_005SniperMob, 
		SL0_0Mobs_006BullMob, 
		SL0_0Mobs_007TurretMob, 
		SL0_0Mobs_008KamikazeMob, 
		SL0_0Mobs_009MinerMob, 
		SL0_0Mobs_010FlameTrapMob, 
		SL0_0Mobs_011MineLayerMob, 
		SL0_0Mobs_012ProximityMine, 
		SL0_0Mobs_013MotherMob, 
		SL0_0Mobs_014SliderMob, 
		SL0_0Mobs_015SwarmLeaderMob, 
		SL0_0Mobs_016SwarmFollowerMob, 
		SL0_0Mobs_017FlashMob, 
		SL0_0Mobs_018SwarmReactorMob, 
		SL0_0Mobs_019DescentReactorMob, 
		SL0_0Mobs_020BodyguardMob, 
		SL0_0Mobs_021MeleeMob, 
		SL0_0Mobs_022IonSliderMob, 
		SL0_0Mobs_023IonTrapMob, 
		SL0_0Mobs_024FinalReactorMob, 
		SL0_0Mobs_025StrafingMob, 
		SL0_0Mobs_026BasicReactorMob, 
		SL0_0Mobs_027IonTurretMob, 
		SL0_0Mobs_028ArmorMob, 
		SL0_0Mobs_029GeneratorMob, 
		SL0_0Mobs_030LavaReactorMob, 
		SL0_0Mobs_031FinalReactorMob2, 
		SL0_0Mobs_032IonMinerMob, 
		SL0_0Mobs_033MotherMobElite, 
		SL0_0Mobs_034MineLayerMobElite, 
		/// <summary>
		/// The behaviour block begins here at value 36, right after the last mob entry,
		/// SL0_0Mobs_034MineLayerMobElite, at 35.
		/// </summary>
		SL0_1Behaviours_Boids, 
		SL0_1Behaviours_ChargePlayer, 
		SL0_1Behaviours_Dead, 
		SL0_1Behaviours_DodgePlayer, 
		SL0_1Behaviours_FindCover, 
		SL0_1Behaviours_FindPlayer, 
		SL0_1Behaviours_FindTarget, 
		SL0_1Behaviours_FlashPlayer, 
		SL0_1Behaviours_FlashTarget, 
		SL0_1Behaviours_Idle, 
		SL0_1Behaviours_IntermittentBoost, 
		SL0_1Behaviours_IntermittentShoot, 
		SL0_1Behaviours_Interrupt, 
		SL0_1Behaviours_IonSpin, 
		SL0_1Behaviours_IonSpinShootTarget, 
		SL0_1Behaviours_IonTurretPlayer, 
		SL0_1Behaviours_KamikazePlayer, 
		SL0_1Behaviours_KitePlayer, 
		SL0_1Behaviours_KiteTarget, 
		SL0_1Behaviours_MagnetWall, 
		SL0_1Behaviours_ManageAlertState, 
		SL0_1Behaviours_MeleePlayer, 
		SL0_1Behaviours_OutOfRange, 
		SL0_1Behaviours_PlaceOnWall, 
		SL0_1Behaviours_PlayerDistanceCheck, 
		SL0_1Behaviours_RandomWander, 
		SL0_1Behaviours_SeekPlayer, 
		SL0_1Behaviours_SeekTarget, 
		SL0_1Behaviours_Setup, 
		SL0_1Behaviours_ShootTarget, 
		SL0_1Behaviours_SnipePlayer, 
		SL0_1Behaviours_SnipeTarget, 
		SL0_1Behaviours_SpawnArmor, 
		SL0_1Behaviours_SpawnSwarm, 
		SL0_1Behaviours_Stop, 
		SL0_1Behaviours_StrafePlayer, 
		SL0_1Behaviours_Stun, 
		SL0_1Behaviours_SwarmPlayer, 
		SL0_1Behaviours_Telegraph, 
		SL0_1Behaviours_TelegraphAndTrack, 
		SL0_1Behaviours_ToggleShields, 
		SL0_1Behaviours_TurretPlayer, 
		/// <summary>
		/// Unknown takes 78 and has no tree class. RecordType.Unknown is pinned to 79 so that the
		/// shared numbering continues without a gap or an overlap.
		/// </summary>
		Unknown }

	/// <summary>
	/// The only record id is Unknown, 79, so there are no real record types. This is why
	/// _SupportedRecords is empty.
	/// </summary>
	public enum RecordType { 
		Unknown = 79 }

	/// <summary>
	/// The only collection id is Unknown, 80. With no real collection ids, the switch in
	/// InstantiateCollection has nothing to match.
	/// </summary>
	public enum CollectionType { 
		Unknown = 80 }

	/// <summary>
	/// Context ids are animateTime 81, FindCoverPath 82, FindPlayerPath 83, FindTargetPath 84 and
	/// Unknown 85. No method in this class reads them; they only hold their place in the shared
	/// range.
	/// </summary>
	public enum ContextType { 
		animateTime = 81, 
		FindCoverPath, 
		FindPlayerPath, 
		FindTargetPath, 
		Unknown }

	/// <summary>
	/// The only priority id is Unknown, 86. IsAction's lower bound, id &gt; 86, excludes exactly
	/// this value.
	/// </summary>
	public enum PriorityType { 
		Unknown = 86 }

	/// <summary>
	/// Action ids run from ActivateGenerators at 87 to WeaponTargetInAngle at 187, with Unknown at
	/// 188; for example, CanSeePlayer is 90. Adding or removing a member here shifts every later
	/// value, DecoratorType included. The literal bounds in IsAction and IsDecorator would then no
	/// longer match, so they must be changed in step.
	/// </summary>
	public enum ActionType { 
		ActivateGenerators = 87, 
		AlertFriends, 
		AnimateDead, 
		CanSeePlayer, 
		CheckNearbyMobs, 
		CheckNearbyMobsLessThan, 
		CleanUpDead, 
		ClearBlackboard, 
		ClearHits, 
		ClearPath, 
		CohereSwarm, 
		CollidedForward, 
		DeadManualMobs, 
		Debug, 
		DebugField, 
		DropMob, 
		DropMobInRadius, 
		DropMobUp, 
		EnginePause, 
		Failure, 
		FieldFloatLessThan, 
		FlashLamp, 
		GatherGenerators, 
		GatherSwarm, 
		GeneratorActivated, 
		GeneratorsDead, 
		GetNearestMobToHelp, 
		GetNearestWallTarget, 
		HasCollidedPlayer, 
		HasField, 
		HasPath, 
		IncreaseFieldFloatBy, 
		IntervalSwitch, 
		InverseNormalizeHealthToField, 
		Invincible, 
		IsDead, 
		IsFieldBool, 
		IsPermBool, 
		IsPlayerFiring, 
		IsStunned, 
		MagnetWall, 
		NextPathTarget, 
		PathCompleted, 
		PathToTarget, 
		PersistShake, 
		PlaceOnWallTarget, 
		PlayMobSound, 
		PollMobHit, 
		PollPlayer, 
		PollPlayerCone, 
		PortalManualMobs, 
		PortalManualMobs2, 
		PreFire, 
		PutFieldBool, 
		PutFieldFloat, 
		PutPermBool, 
		RandomWait, 
		ReactorSound, 
		ReleaseArmor, 
		RemoveField, 
		RollHull, 
		RollWeapon, 
		RotateGunToTarget, 
		RotateHullToTarget, 
		RotateToNearestWall, 
		RotateToTarget, 
		RotateYToTarget, 
		SeparateSwarm, 
		SetAlert, 
		SetTargetAsPlayer, 
		SetTargetAsRandomCover, 
		SetTargetAsRandomPathnode, 
		Shake, 
		SpawnArmor, 
		SpawnEnemyPortal, 
		SpawnManualMobs, 
		SpawnManualMobs2, 
		Splode, 
		StartBoosting, 
		StartParticles, 
		StartShooting, 
		StopBoosting, 
		StopParticles, 
		StopRotating, 
		StopShooting, 
		StopThrusting, 
		Success, 
		Suicide, 
		SwarmDead, 
		TargetDistanceGreaterThan, 
		TargetInAngle, 
		TargetInYAngle, 
		TargetVisible, 
		ThrustAwayFromTarget, 
		ThrustForward, 
		ThrustToTarget, 
		ToggleShields, 
		ToggleSounds, 
		Wait, 
		WallTargetToTarget, 
		WeaponTargetInAngle, 
		Unknown }

	/// <summary>
	/// The only decorator id is Unknown, 189, which is the single value IsDecorator accepts.
	/// </summary>
	public enum DecoratorType { 
		Unknown = 189 }

	/// <summary>
	/// SupportedRecords returns this same instance on every call. It has length zero, so callers
	/// cannot write through it to change what other callers see.
	/// </summary>
	static RecordType[] _SupportedRecords = new RecordType[0]; 

	/// <summary>
	/// Convenience overload that passes a null collection to the three-argument form.
	/// </summary>
	public static Tree InstantiateTree( TreeType treeType, IAgent agent) { 
		return InstantiateTree( treeType, agent, null); }

	/// <summary>
	/// Each call constructs a new instance for the given tree type; nothing is cached, so two calls
	/// with the same type and agent give two separate trees. The agent and collection go to the
	/// constructor unchanged. Unknown, 0 and any integer cast to TreeType outside 1 to 77 match no
	/// case and return null, so callers must check the result.
	/// </summary>
	public static Tree InstantiateTree( TreeType treeType, IAgent agent, ICollection collection) { 
		switch( treeType) { 
		case TreeType.SL0_0Mobs_000EmptyMob: return new BTSL0BehaveLibraryT0( agent, collection); 
		case TreeType.SL0_0Mobs_001ReactorMob: return new BTSL0BehaveLibraryT1( agent, collection); 
		case TreeType.SL0_0Mobs_002SeekMob: return new BTSL0BehaveLibraryT2( agent, collection); 
		case TreeType.SL0_0Mobs_003KiteMob: return new BTSL0BehaveLibraryT3( agent, collection); 
		case TreeType.SL0_0Mobs_004DodgingMob: return new BTSL0BehaveLibraryT4( agent, collection); 
		case TreeType.SL0_0Mobs_005SniperMob: return new BTSL0BehaveLibraryT5( agent, collection); 
		case TreeType.SL0_0Mobs_006BullMob: return new BTSL0BehaveLibraryT6( agent, collection); 
		case TreeType.SL0_0Mobs_007TurretMob: return new BTSL0BehaveLibraryT7( agent, collection); 
		case TreeType.SL0_0Mobs_008KamikazeMob: return new BTSL0BehaveLibraryT8( agent, collection); 
		case TreeType.SL0_0Mobs_009MinerMob: return new BTSL0BehaveLibraryT9( agent, collection); 
		case TreeType.SL0_0Mobs_010FlameTrapMob: return new BTSL0BehaveLibraryT10( agent, collection); 
		case TreeType.SL0_0Mobs_011MineLayerMob: return new BTSL0BehaveLibraryT11( agent, collection); 
		case TreeType.SL0_0Mobs_012ProximityMine: return new BTSL0BehaveLibraryT12( agent, collection); 
		case TreeType.SL0_0Mobs_013MotherMob: return new BTSL0BehaveLibraryT13( agent, collection); 
		case TreeType.SL0_0Mobs_014SliderMob: return new BTSL0BehaveLibraryT14( agent, collection); 
		case TreeType.SL0_0Mobs_015SwarmLeaderMob: return new BTSL0BehaveLibraryT15( agent, collection); 
		case TreeType.SL0_0Mobs_016SwarmFollowerMob: return new BTSL0BehaveLibraryT16( agent, collection); 
		case TreeType.SL0_0Mobs_017FlashMob: return new BTSL0BehaveLibraryT17( agent, collection); 
		case TreeType.SL0_0Mobs_018SwarmReactorMob: return new BTSL0BehaveLibraryT18( agent, collection); 
		case TreeType.SL0_0Mobs_019DescentReactorMob: return new BTSL0BehaveLibraryT19( agent, collection); 
		case TreeType.SL0_0Mobs_020BodyguardMob: return new BTSL0BehaveLibraryT20( agent, collection); 
		case TreeType.SL0_0Mobs_021MeleeMob: return new BTSL0BehaveLibraryT21( agent, collection); 
		case TreeType.SL0_0Mobs_022IonSliderMob: return new BTSL0BehaveLibraryT22( agent, collection); 
		case TreeType.SL0_0Mobs_023IonTrapMob: return new BTSL0BehaveLibraryT23( agent, collection); 
		case TreeType.SL0_0Mobs_024FinalReactorMob: return new BTSL0BehaveLibraryT24( agent, collection); 
		case TreeType.SL0_0Mobs_025StrafingMob: return new BTSL0BehaveLibraryT25( agent, collection); 
		case TreeType.SL0_0Mobs_026BasicReactorMob: return new BTSL0BehaveLibraryT26( agent, collection); 
		case TreeType.SL0_0Mobs_027IonTurretMob: return new BTSL0BehaveLibraryT27( agent, collection); 
		case TreeType.SL0_0Mobs_028ArmorMob: return new BTSL0BehaveLibraryT28( agent, collection); 
		case TreeType.SL0_0Mobs_029GeneratorMob: return new BTSL0BehaveLibraryT29( agent, collection); 
		case TreeType.SL0_0Mobs_030LavaReactorMob: return new BTSL0BehaveLibraryT30( agent, collection); 
		case TreeType.SL0_0Mobs_031FinalReactorMob2: return new BTSL0BehaveLibraryT31( agent, collection); 
		case TreeType.SL0_0Mobs_032IonMinerMob: return new BTSL0BehaveLibraryT32( agent, collection); 
		case TreeType.SL0_0Mobs_033MotherMobElite: return new BTSL0BehaveLibraryT33( agent, collection); 
		case TreeType.SL0_0Mobs_034MineLayerMobElite: return new BTSL0BehaveLibraryT34( agent, collection); 
		case TreeType.SL0_1Behaviours_Boids: return new BTSL0BehaveLibraryT35( agent, collection); 
		case TreeType.SL0_1Behaviours_ChargePlayer: return new BTSL0BehaveLibraryT36( agent, collection); 
		case TreeType.SL0_1Behaviours_Dead: return new BTSL0BehaveLibraryT37( agent, collection); 
		case TreeType.SL0_1Behaviours_DodgePlayer: return new BTSL0BehaveLibraryT38( agent, collection); 
		case TreeType.SL0_1Behaviours_FindCover: return new BTSL0BehaveLibraryT39( agent, collection); 
		case TreeType.SL0_1Behaviours_FindPlayer: return new BTSL0BehaveLibraryT40( agent, collection); 
		case TreeType.SL0_1Behaviours_FindTarget: return new BTSL0BehaveLibraryT41( agent, collection); 
		case TreeType.SL0_1Behaviours_FlashPlayer: return new BTSL0BehaveLibraryT42( agent, collection); 
		case TreeType.SL0_1Behaviours_FlashTarget: return new BTSL0BehaveLibraryT43( agent, collection); 
		case TreeType.SL0_1Behaviours_Idle: return new BTSL0BehaveLibraryT44( agent, collection); 
		case TreeType.SL0_1Behaviours_IntermittentBoost: return new BTSL0BehaveLibraryT45( agent, collection); 
		case TreeType.SL0_1Behaviours_IntermittentShoot: return new BTSL0BehaveLibraryT46( agent, collection); 
		case TreeType.SL0_1Behaviours_Interrupt: return new BTSL0BehaveLibraryT47( agent, collection); 
		case TreeType.SL0_1Behaviours_IonSpin: return new BTSL0BehaveLibraryT48( agent, collection); 
		case TreeType.SL0_1Behaviours_IonSpinShootTarget: return new BTSL0BehaveLibraryT49( agent, collection); 
		case TreeType.SL0_1Behaviours_IonTurretPlayer: return new BTSL0BehaveLibraryT50( agent, collection); 
		case TreeType.SL0_1Behaviours_KamikazePlayer: return new BTSL0BehaveLibraryT51( agent, collection); 
		case TreeType.SL0_1Behaviours_KitePlayer: return new BTSL0BehaveLibraryT52( agent, collection); 
		case TreeType.SL0_1Behaviours_KiteTarget: return new BTSL0BehaveLibraryT53( agent, collection); 
		case TreeType.SL0_1Behaviours_MagnetWall: return new BTSL0BehaveLibraryT54( agent, collection); 
		case TreeType.SL0_1Behaviours_ManageAlertState: return new BTSL0BehaveLibraryT55( agent, collection); 
		case TreeType.SL0_1Behaviours_MeleePlayer: return new BTSL0BehaveLibraryT56( agent, collection); 
		case TreeType.SL0_1Behaviours_OutOfRange: return new BTSL0BehaveLibraryT57( agent, collection); 
		case TreeType.SL0_1Behaviours_PlaceOnWall: return new BTSL0BehaveLibraryT58( agent, collection); 
		case TreeType.SL0_1Behaviours_PlayerDistanceCheck: return new BTSL0BehaveLibraryT59( agent, collection); 
		case TreeType.SL0_1Behaviours_RandomWander: return new BTSL0BehaveLibraryT60( agent, collection); 
		case TreeType.SL0_1Behaviours_SeekPlayer: return new BTSL0BehaveLibraryT61( agent, collection); 
		case TreeType.SL0_1Behaviours_SeekTarget: return new BTSL0BehaveLibraryT62( agent, collection); 
		case TreeType.SL0_1Behaviours_Setup: return new BTSL0BehaveLibraryT63( agent, collection); 
		case TreeType.SL0_1Behaviours_ShootTarget: return new BTSL0BehaveLibraryT64( agent, collection); 
		case TreeType.SL0_1Behaviours_SnipePlayer: return new BTSL0BehaveLibraryT65( agent, collection); 
		case TreeType.SL0_1Behaviours_SnipeTarget: return new BTSL0BehaveLibraryT66( agent, collection); 
		case TreeType.SL0_1Behaviours_SpawnArmor: return new BTSL0BehaveLibraryT67( agent, collection); 
		case TreeType.SL0_1Behaviours_SpawnSwarm: return new BTSL0BehaveLibraryT68( agent, collection); 
		case TreeType.SL0_1Behaviours_Stop: return new BTSL0BehaveLibraryT69( agent, collection); 
		case TreeType.SL0_1Behaviours_StrafePlayer: return new BTSL0BehaveLibraryT70( agent, collection); 
		case TreeType.SL0_1Behaviours_Stun: return new BTSL0BehaveLibraryT71( agent, collection); 
		case TreeType.SL0_1Behaviours_SwarmPlayer: return new BTSL0BehaveLibraryT72( agent, collection); 
		case TreeType.SL0_1Behaviours_Telegraph: return new BTSL0BehaveLibraryT73( agent, collection); 
		case TreeType.SL0_1Behaviours_TelegraphAndTrack: return new BTSL0BehaveLibraryT74( agent, collection); 
		case TreeType.SL0_1Behaviours_ToggleShields: return new BTSL0BehaveLibraryT75( agent, collection); 
		case TreeType.SL0_1Behaviours_TurretPlayer: return new BTSL0BehaveLibraryT76( agent, collection); 
		}
		// Reached for every tree type with no case, including TreeType.Unknown.
		return null; }

	/// <summary>
	/// Convenience overload that passes a null fallback collection to the two-argument form.
	/// </summary>
	public static ICollection InstantiateCollection( CollectionType collectionType) { 
		return InstantiateCollection( collectionType, null); }

	/// <summary>
	/// The switch has no cases, so every collection type, Unknown included, falls through to null.
	/// fallbackCollection is never read, so it is not returned in place of a missing collection
	/// either.
	/// </summary>
	public static ICollection InstantiateCollection( CollectionType collectionType, ICollection fallbackCollection) { 
		switch( collectionType) { 
		}
		return null; }

	/// <summary>
	/// Returns false for every collection, id and delegate. The forward delegate is not stored
	/// anywhere.
	/// </summary>
	public static Boolean SetGetForward( ICollection collection, int id, GetForward forward) { 
		return false; }

	/// <summary>
	/// Returns false for every input, and the delegate is not kept, just as in SetGetForward.
	/// </summary>
	public static Boolean SetSetForward( ICollection collection, int id, SetForward forward) { 
		return false; }

	/// <summary>
	/// Overload that passes a null target to the two-argument form.
	/// </summary>
	public static Boolean ResetForwards( ICollection collection) { 
		return ResetForwards( collection, null); }

	/// <summary>
	/// Returns false whatever collection and target are passed.
	/// </summary>
	public static Boolean ResetForwards( ICollection collection, object target) { 
		return false; }

	/// <summary>
	/// Returns false whatever collection and target are passed, and does nothing with the target.
	/// </summary>
	public static Boolean ReflectForwards( ICollection collection, object target) { 
		return false; }

	/// <summary>
	/// Inverse of InstantiateTree. It tests the tree against the classes in order from T0 to T76
	/// and returns the enum entry for the first class that matches. For example, a tree built by
	/// InstantiateTree(SL0_1Behaviours_Stun) is a BTSL0BehaveLibraryT71, so this returns
	/// SL0_1Behaviours_Stun. A null tree fails every is test, and so does a tree of a class not
	/// listed here; both give Unknown.
	/// </summary>
	public static TreeType Type( Tree tree) { 
		if( ( tree is BTSL0BehaveLibraryT0)) { return TreeType.SL0_0Mobs_000EmptyMob; }
		if( ( tree is BTSL0BehaveLibraryT1)) { return TreeType.SL0_0Mobs_001ReactorMob; }
		if( ( tree is BTSL0BehaveLibraryT2)) { return TreeType.SL0_0Mobs_002SeekMob; }
		if( ( tree is BTSL0BehaveLibraryT3)) { return TreeType.SL0_0Mobs_003KiteMob; }
		if( ( tree is BTSL0BehaveLibraryT4)) { return TreeType.SL0_0Mobs_004DodgingMob; }
		if( ( tree is BTSL0BehaveLibraryT5)) { return TreeType.SL0_0Mobs_005SniperMob; }
		if( ( tree is BTSL0BehaveLibraryT6)) { return TreeType.SL0_0Mobs_006BullMob; }
		if( ( tree is BTSL0BehaveLibraryT7)) { return TreeType.SL0_0Mobs_007TurretMob; }
		if( ( tree is BTSL0BehaveLibraryT8)) { return TreeType.SL0_0Mobs_008KamikazeMob; }
		if( ( tree is BTSL0BehaveLibraryT9)) { return TreeType.SL0_0Mobs_009MinerMob; }
		if( ( tree is BTSL0BehaveLibraryT10)) { return TreeType.SL0_0Mobs_010FlameTrapMob; }
		if( ( tree is BTSL0BehaveLibraryT11)) { return TreeType.SL0_0Mobs_011MineLayerMob; }
		if( ( tree is BTSL0BehaveLibraryT12)) { return TreeType.SL0_0Mobs_012ProximityMine; }
		if( ( tree is BTSL0BehaveLibraryT13)) { return TreeType.SL0_0Mobs_013MotherMob; }
		if( ( tree is BTSL0BehaveLibraryT14)) { return TreeType.SL0_0Mobs_014SliderMob; }
		if( ( tree is BTSL0BehaveLibraryT15)) { return TreeType.SL0_0Mobs_015SwarmLeaderMob; }
		if( ( tree is BTSL0BehaveLibraryT16)) { return TreeType.SL0_0Mobs_016SwarmFollowerMob; }
		if( ( tree is BTSL0BehaveLibraryT17)) { return TreeType.SL0_0Mobs_017FlashMob; }
		if( ( tree is BTSL0BehaveLibraryT18)) { return TreeType.SL0_0Mobs_018SwarmReactorMob; }
		if( ( tree is BTSL0BehaveLibraryT19)) { return TreeType.SL0_0Mobs_019DescentReactorMob; }
		if( ( tree is BTSL0BehaveLibraryT20)) { return TreeType.SL0_0Mobs_020BodyguardMob; }
		if( ( tree is BTSL0BehaveLibraryT21)) { return TreeType.SL0_0Mobs_021MeleeMob; }
		if( ( tree is BTSL0BehaveLibraryT22)) { return TreeType.SL0_0Mobs_022IonSliderMob; }
		if( ( tree is BTSL0BehaveLibraryT23)) { return TreeType.SL0_0Mobs_023IonTrapMob; }
		if( ( tree is BTSL0BehaveLibraryT24)) { return TreeType.SL0_0Mobs_024FinalReactorMob; }
		if( ( tree is BTSL0BehaveLibraryT25)) { return TreeType.SL0_0Mobs_025StrafingMob; }
		if( ( tree is BTSL0BehaveLibraryT26)) { return TreeType.SL0_0Mobs_026BasicReactorMob; }
		if( ( tree is BTSL0BehaveLibraryT27)) { return TreeType.SL0_0Mobs_027IonTurretMob; }
		if( ( tree is BTSL0BehaveLibraryT28)) { return TreeType.SL0_0Mobs_028ArmorMob; }
		if( ( tree is BTSL0BehaveLibraryT29)) { return TreeType.SL0_0Mobs_029GeneratorMob; }
		if( ( tree is BTSL0BehaveLibraryT30)) { return TreeType.SL0_0Mobs_030LavaReactorMob; }
		if( ( tree is BTSL0BehaveLibraryT31)) { return TreeType.SL0_0Mobs_031FinalReactorMob2; }
		if( ( tree is BTSL0BehaveLibraryT32)) { return TreeType.SL0_0Mobs_032IonMinerMob; }
		if( ( tree is BTSL0BehaveLibraryT33)) { return TreeType.SL0_0Mobs_033MotherMobElite; }
		if( ( tree is BTSL0BehaveLibraryT34)) { return TreeType.SL0_0Mobs_034MineLayerMobElite; }
		// From here on the checks cover the behaviour trees, classes T35 to T76, which map to enum
		// values 36 to 77.
		if( ( tree is BTSL0BehaveLibraryT35)) { return TreeType.SL0_1Behaviours_Boids; }
		if( ( tree is BTSL0BehaveLibraryT36)) { return TreeType.SL0_1Behaviours_ChargePlayer; }
		if( ( tree is BTSL0BehaveLibraryT37)) { return TreeType.SL0_1Behaviours_Dead; }
		if( ( tree is BTSL0BehaveLibraryT38)) { return TreeType.SL0_1Behaviours_DodgePlayer; }
		if( ( tree is BTSL0BehaveLibraryT39)) { return TreeType.SL0_1Behaviours_FindCover; }
		if( ( tree is BTSL0BehaveLibraryT40)) { return TreeType.SL0_1Behaviours_FindPlayer; }
		if( ( tree is BTSL0BehaveLibraryT41)) { return TreeType.SL0_1Behaviours_FindTarget; }
		if( ( tree is BTSL0BehaveLibraryT42)) { return TreeType.SL0_1Behaviours_FlashPlayer; }
		if( ( tree is BTSL0BehaveLibraryT43)) { return TreeType.SL0_1Behaviours_FlashTarget; }
		if( ( tree is BTSL0BehaveLibraryT44)) { return TreeType.SL0_1Behaviours_Idle; }
		if( ( tree is BTSL0BehaveLibraryT45)) { return TreeType.SL0_1Behaviours_IntermittentBoost; }
		if( ( tree is BTSL0BehaveLibraryT46)) { return TreeType.SL0_1Behaviours_IntermittentShoot; }
		if( ( tree is BTSL0BehaveLibraryT47)) { return TreeType.SL0_1Behaviours_Interrupt; }
		if( ( tree is BTSL0BehaveLibraryT48)) { return TreeType.SL0_1Behaviours_IonSpin; }
		if( ( tree is BTSL0BehaveLibraryT49)) { return TreeType.SL0_1Behaviours_IonSpinShootTarget; }
		if( ( tree is BTSL0BehaveLibraryT50)) { return TreeType.SL0_1Behaviours_IonTurretPlayer; }
		if( ( tree is BTSL0BehaveLibraryT51)) { return TreeType.SL0_1Behaviours_KamikazePlayer; }
		if( ( tree is BTSL0BehaveLibraryT52)) { return TreeType.SL0_1Behaviours_KitePlayer; }
		if( ( tree is BTSL0BehaveLibraryT53)) { return TreeType.SL0_1Behaviours_KiteTarget; }
		if( ( tree is BTSL0BehaveLibraryT54)) { return TreeType.SL0_1Behaviours_MagnetWall; }
		if( ( tree is BTSL0BehaveLibraryT55)) { return TreeType.SL0_1Behaviours_ManageAlertState; }
		if( ( tree is BTSL0BehaveLibraryT56)) { return TreeType.SL0_1Behaviours_MeleePlayer; }
		if( ( tree is BTSL0BehaveLibraryT57)) { return TreeType.SL0_1Behaviours_OutOfRange; }
		if( ( tree is BTSL0BehaveLibraryT58)) { return TreeType.SL0_1Behaviours_PlaceOnWall; }
		if( ( tree is BTSL0BehaveLibraryT59)) { return TreeType.SL0_1Behaviours_PlayerDistanceCheck; }
		if( ( tree is BTSL0BehaveLibraryT60)) { return TreeType.SL0_1Behaviours_RandomWander; }
		if( ( tree is BTSL0BehaveLibraryT61)) { return TreeType.SL0_1Behaviours_SeekPlayer; }
		if( ( tree is BTSL0BehaveLibraryT62)) { return TreeType.SL0_1Behaviours_SeekTarget; }
		if( ( tree is BTSL0BehaveLibraryT63)) { return TreeType.SL0_1Behaviours_Setup; }
		if( ( tree is BTSL0BehaveLibraryT64)) { return TreeType.SL0_1Behaviours_ShootTarget; }
		if( ( tree is BTSL0BehaveLibraryT65)) { return TreeType.SL0_1Behaviours_SnipePlayer; }
		if( ( tree is BTSL0BehaveLibraryT66)) { return TreeType.SL0_1Behaviours_SnipeTarget; }
		if( ( tree is BTSL0BehaveLibraryT67)) { return TreeType.SL0_1Behaviours_SpawnArmor; }
		if( ( tree is BTSL0BehaveLibraryT68)) { return TreeType.SL0_1Behaviours_SpawnSwarm; }
		if( ( tree is BTSL0BehaveLibraryT69)) { return TreeType.SL0_1Behaviours_Stop; }
		if( ( tree is BTSL0BehaveLibraryT70)) { return TreeType.SL0_1Behaviours_StrafePlayer; }
		if( ( tree is BTSL0BehaveLibraryT71)) { return TreeType.SL0_1Behaviours_Stun; }
		if( ( tree is BTSL0BehaveLibraryT72)) { return TreeType.SL0_1Behaviours_SwarmPlayer; }
		if( ( tree is BTSL0BehaveLibraryT73)) { return TreeType.SL0_1Behaviours_Telegraph; }
		if( ( tree is BTSL0BehaveLibraryT74)) { return TreeType.SL0_1Behaviours_TelegraphAndTrack; }
		if( ( tree is BTSL0BehaveLibraryT75)) { return TreeType.SL0_1Behaviours_ToggleShields; }
		if( ( tree is BTSL0BehaveLibraryT76)) { return TreeType.SL0_1Behaviours_TurretPlayer; }
		// Reached when no class matched, including when the tree is null.
		return TreeType.Unknown; }

	/// <summary>
	/// Returns CollectionType.Unknown (80) for every argument, null included, which matches
	/// InstantiateCollection never producing a collection.
	/// </summary>
	public static CollectionType Type( ICollection collection) { 
		return CollectionType.Unknown; }

	/// <summary>
	/// Ignores its argument and hands back the shared empty array, never null.
	/// </summary>
	public static RecordType[] SupportedRecords( ICollection collection) { 
		return _SupportedRecords; }

	/// <summary>
	/// Returns false for any collection, which is consistent with InstantiateCollection never
	/// creating one.
	/// </summary>
	public static Boolean DidInstantiate( ICollection collection) { 
		return false; }

	/// <summary>
	/// Runs the same 77 class tests as Type(Tree), so it returns true exactly when Type(tree) would
	/// return something other than TreeType.Unknown. A null tree matches nothing and gives false.
	/// </summary>
	public static Boolean DidInstantiate( Tree tree) { 
		if( ( tree is BTSL0BehaveLibraryT0)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT1)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT2)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT3)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT4)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT5)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT6)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT7)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT8)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT9)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT10)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT11)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT12)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT13)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT14)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT15)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT16)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT17)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT18)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT19)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT20)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT21)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT22)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT23)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT24)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT25)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT26)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT27)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT28)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT29)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT30)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT31)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT32)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT33)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT34)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT35)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT36)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT37)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT38)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT39)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT40)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT41)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT42)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT43)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT44)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT45)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT46)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT47)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT48)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT49)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT50)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT51)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT52)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT53)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT54)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT55)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT56)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT57)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT58)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT59)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT60)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT61)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT62)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT63)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT64)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT65)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT66)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT67)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT68)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT69)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT70)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT71)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT72)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT73)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT74)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT75)) { return true; }
		if( ( tree is BTSL0BehaveLibraryT76)) { return true; }
		// Reached for null and for any tree whose class is not one of T0 to T76.
		return false; }

	/// <summary>
	/// Accepts ids 87 to 188 inclusive, which is every ActionType value including
	/// ActionType.Unknown. For example, 86 (PriorityType.Unknown) gives false, 87
	/// (ActivateGenerators) gives true, 188 gives true, and 189 (DecoratorType.Unknown) gives
	/// false.
	/// </summary>
	public static Boolean IsAction( int id) { 
		return ( ( id > 86) && ( id <= 188)); }

	/// <summary>
	/// The range 189 to 189 admits only DecoratorType.Unknown. If decorator members are added after
	/// it, the upper bound has to rise with them.
	/// </summary>
	public static Boolean IsDecorator( int id) { 
		return ( ( id > 188) && ( id <= 189)); }
	}
