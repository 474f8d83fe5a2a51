/*
 * Runs one fixed behavior tree for an agent. Each call to Tick walks the tree from the root node
 * Tick27 and returns Success, Failure or Running. Composite nodes keep a child index in an idxN
 * field and act as sequences or selectors. Leaf nodes either call a numbered action through
 * TickAgent or tick a nested tree held in a refN field, and every TickN has a matching ResetN.
 * TickAgent and ResetAgent send an action ID to delegates bound with SetInitForward,
 * SetTickForward, SetResetForward or ReflectForwards, and fall back to the agent itself when no
 * delegate is bound. The rstN, idxN and initN fields carry node state from one tick to the next,
 * and a Reset requested during a Tick waits until that Tick has finished.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Behave.Runtime;
/// <summary>
/// Tick-time state such as ActiveAgent, ActiveData, ActiveID, LastTicked and ActiveReferenceTree
/// comes from the Tree base class. Everything declared here belongs to this one tree layout and its
/// 45 action IDs.
/// </summary>
public class BTSL0BehaveLibraryT20 : Tree
{
	/// <summary>
	/// Each action has three delegate slots. The AIF forward runs once when the action starts, the
	/// ATF forward runs on every tick, and the ARF forward runs on reset. An empty ATF or ARF slot
	/// falls back to sender.ActiveAgent.Tick or Reset. An empty AIF slot is skipped, with no
	/// fallback.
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
	TickForward AIFEnginePause;
	TickForward ATFEnginePause;
	ResetForward ARFEnginePause;
	TickForward AIFFailure;
	TickForward ATFFailure;
	ResetForward ARFFailure;
	TickForward AIFGetNearestMobToHelp;
	TickForward ATFGetNearestMobToHelp;
	ResetForward ARFGetNearestMobToHelp;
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
	/// rstN is set whenever node N is ticked and cleared by ResetN. A ResetN call on a node that
	/// has not run since its last reset therefore does nothing, so a parent's reset never touches
	/// subtrees or nested trees it did not enter.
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
	bool rst9;
	bool rst10;
	bool rst11;
	/// <summary>
	/// idxN is the position of the child that composite node N is currently running. It starts at
	/// 0, goes up as children finish, and goes back to 0 in ResetN.
	/// </summary>
	int idx12;
	bool rst12;
	bool rst13;
	int idx14;
	bool rst14;
	int idx15;
	bool rst15;
	bool rst16;
	bool rst17;
	int idx18;
	bool rst18;
	int idx19;
	bool rst19;
	int idx20;
	bool rst20;
	int idx21;
	bool rst21;
	bool rst22;
	bool rst23;
	int idx24;
	bool rst24;
	int idx25;
	bool rst25;
	int idx26;
	bool rst26;
	int idx27;
	bool rst27;
	/// <summary>
	/// Main constructor for a tree bound to an agent. It sets the base tick state to its idle
	/// values, calls Init with the agent, and then, if reflectAgent is true, passes the agent to
	/// ReflectForwards so forwards are bound by action name.
	/// </summary>
	internal BTSL0BehaveLibraryT20(IAgent agent, ICollection collection, bool reflectAgent)
	{
		Core.Init();
		ActiveCollection = collection;
		// Reset writes back these same context, ID and decorator values, so a new tree and a
		// freshly reset tree start from the same state.
		ActiveContext = 85;
		LastTickedAction = LastTicked = ActiveID = 188;
		LastTickedDecorator = 189;
		// No node in this tree uses -1 as an ID, so no component counts as active until the first
		// tick calls SetActiveComponent.
		ActiveComponent = -1;
		TickInit = TickActive = false;
		// Init runs before ReflectForwards. The forward slots are filled only after the base tree
		// has been set up for the agent.
		Init(agent);
		if(reflectAgent)
		{
			ReflectForwards(agent);
		}
	}
	/// <summary>
	/// Same as the main constructor but always reflects the agent's forwards.
	/// </summary>
	internal BTSL0BehaveLibraryT20(IAgent agent, ICollection collection) : this(agent, collection, true)
	{
	}
	/// <summary>
	/// Nested trees for the leaf nodes 0 to 4, 9, 11, 16 and 23. They are created by field
	/// initialisers, so they exist whichever constructor runs, including the parameterless one.
	/// </summary>
	BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
	BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
	BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
	BTSL0BehaveLibraryT55 ref3 = new BTSL0BehaveLibraryT55();
	BTSL0BehaveLibraryT71 ref4 = new BTSL0BehaveLibraryT71();
	/// <summary>
	/// initN is true when leaf N's next TickAgent call should run the action's init forward. It is
	/// cleared while the action reports Running and set again when the action finishes or the node
	/// is reset.
	/// </summary>
	bool init5 = true;
	bool init6 = true;
	bool init7 = true;
	bool init8 = true;
	BTSL0BehaveLibraryT62 ref9 = new BTSL0BehaveLibraryT62();
	bool init10 = true;
	/// <summary>
	/// Nodes 11, 13 and 17 all use this one ref11 instance, so they share a single nested tree and
	/// all of its running state.
	/// </summary>
	BTSL0BehaveLibraryT75 ref11 = new BTSL0BehaveLibraryT75();
	BTSL0BehaveLibraryT39 ref16 = new BTSL0BehaveLibraryT39();
	bool init22 = true;
	BTSL0BehaveLibraryT60 ref23 = new BTSL0BehaveLibraryT60();

	/// <summary>
	/// Light constructor that only calls Core.Init. It sets no agent, collection or forwards, and
	/// writes none of the idle values the main constructor sets.
	/// </summary>
	internal BTSL0BehaveLibraryT20()
	{
		Core.Init();
	}

	/// <summary>
	/// The 45 action IDs this tree can call. They match the case labels in TickAgent, ResetAgent
	/// and the three Set*Forward methods. The array is static and SupportedActions returns the
	/// array itself, so every instance and caller shares the same array.
	/// </summary>
	static int[] sa = new int[]{88, 89, 90, 93, 94, 95, 96, 99, 105, 106, 113, 116, 117, 122, 123, 126, 128, 129, 130, 131, 133, 134, 135, 136, 140, 143, 146, 152, 155, 156, 157, 158, 164, 168, 170, 171, 172, 173, 176, 177, 179, 182, 183, 184, 185};
	public override Type LibraryActions
	{
		get
		{
			return typeof(BLSL0BehaveLibrary.ActionType);
		}
	}
	public override int[] SupportedActions
	{
		get
		{
			return sa;
		}
	}
	/// <summary>
	/// A fixed value reported to the runtime. How often Tick is actually called is up to the
	/// caller.
	/// </summary>
	public override float Frequency
	{
		get
		{
			return 20.0f;
		}
	}
	/// <summary>
	/// ToString returns this same path string.
	/// </summary>
	public override string Name
	{
		get
		{
			return "SL0/0Mobs/020BodyguardMob";
		}
	}
	public override string ToString()
	{
		return Name;
	}
	/// <summary>
	/// A fixed size value reported to the runtime. No code in this class reads it.
	/// </summary>
	public override int DataSize
	{
		get
		{
			return 1727;
		}
	}
	/// <summary>
	/// Records the node that is about to run and points ActiveReferenceTree at that node's nested
	/// tree, or at null for composites and action leaves. Every TickN calls it on entry, so after a
	/// tick ActiveComponent holds the last node entered. For example, if Tick27 enters Tick0 it
	/// ends as 0, with ref0.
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
		case 9:
			ActiveReferenceTree = ref9;
			break;
		case 11:
			ActiveReferenceTree = ref11;
			break;
		// Node 13 points at ref11 just as node 11 does, so ActiveReferenceTree cannot tell which
		// of the two nodes is using it.
		case 13:
			ActiveReferenceTree = ref11;
			break;
		case 16:
			ActiveReferenceTree = ref16;
			break;
		case 17:
			ActiveReferenceTree = ref11;
			break;
		case 23:
			ActiveReferenceTree = ref23;
			break;
		// Composite nodes and direct action leaves such as 5 to 8 have no nested tree.
		default:
			ActiveReferenceTree = null;
			break;
		}
	}
	/// <summary>
	/// Makes the agent and data available on this tree for one root tick, runs Tick27, then clears
	/// them. The Tree passed as sender is handed straight to the root, and every leaf reads its
	/// agent and data from sender and calls TickAgent on sender. Actions are therefore dispatched
	/// through whichever tree was passed in, not necessarily this one.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// While TickActive is true, a Reset call made from inside the walk only records a request.
		// This stops nodes being reset while their Tick methods are still on the call stack.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// LastTickTime is read from Resources.Time before any node runs, so every action in this
		// tick sees the same time stamp.
		LastTickTime = Resources.Time;
		BehaveResult result = Tick27(sender);
		// The agent and data are cleared before the deferred reset, and Reset sets them again for
		// its own walk.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// TickActive has already been cleared at this point, so this Reset call really runs
		// instead of just recording another request.
		if(ResetRequest)
		{
			Reset(agent, sender, data);
		}
		return result;
	}
	/// <summary>
	/// Resets the whole tree. Reset27 cascades to every node that ran, and then the idle ID,
	/// decorator and context values are restored.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// A reset requested during a tick is only recorded here, and Tick carries it out after the
		// walk finishes.
		if(TickActive)
		{
			ResetRequest = true;
			return;
		}
		// Clearing the request first means a deferred reset is carried out once, not again after
		// the next tick.
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset27(sender);
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}
	/// <summary>
	/// Runs one action by ID for a leaf node. While it runs, the ID, the init flag and both
	/// parameters are exposed on ActiveID, TickInit, ActiveStringParameter and ActiveFloatParameter
	/// so forwards can read them. When init is true the AIF forward runs first, and if it returns
	/// Failure, Failure is returned without ticking. Otherwise the ATF forward decides the result,
	/// or sender.ActiveAgent.Tick does if no ATF forward is bound.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Starts as Success so that a missing init forward counts as passing. For example, with
		// init true and AIFHasField null, ID 116 goes straight on to ATFHasField.
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		// IDs 113 to 185 are matched in this switch and IDs 88 to 106 in the nested switch under
		// default. Together the two switches cover the 45 IDs in sa.
		switch(id)
		{
		case 113:
			if(init)
			{
				if(AIFGetNearestMobToHelp != null)
				{
					result = AIFGetNearestMobToHelp(sender);
				}
				// Leaves the switch with result still Failure, so neither the tick forward nor the
				// agent fallback runs for this call.
				if(result == BehaveResult.Failure) break;
			}
			if(ATFGetNearestMobToHelp != null)
			{
				result = ATFGetNearestMobToHelp(sender);
			} else
			{
				// With no tick forward bound, the agent on sender handles the action itself. It
				// can read ActiveID and the parameters set above to know which action is meant.
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 116:
			if(init)
			{
				if(AIFHasField != null)
				{
					result = AIFHasField(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFHasField != null)
			{
				result = ATFHasField(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 117:
			if(init)
			{
				if(AIFHasPath != null)
				{
					result = AIFHasPath(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFHasPath != null)
			{
				result = ATFHasPath(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 122:
			if(init)
			{
				if(AIFIsDead != null)
				{
					result = AIFIsDead(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFIsDead != null)
			{
				result = ATFIsDead(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 123:
			if(init)
			{
				if(AIFIsFieldBool != null)
				{
					result = AIFIsFieldBool(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFIsFieldBool != null)
			{
				result = ATFIsFieldBool(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 126:
			if(init)
			{
				if(AIFIsStunned != null)
				{
					result = AIFIsStunned(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFIsStunned != null)
			{
				result = ATFIsStunned(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 128:
			if(init)
			{
				if(AIFNextPathTarget != null)
				{
					result = AIFNextPathTarget(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFNextPathTarget != null)
			{
				result = ATFNextPathTarget(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 129:
			if(init)
			{
				if(AIFPathCompleted != null)
				{
					result = AIFPathCompleted(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPathCompleted != null)
			{
				result = ATFPathCompleted(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 130:
			if(init)
			{
				if(AIFPathToTarget != null)
				{
					result = AIFPathToTarget(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPathToTarget != null)
			{
				result = ATFPathToTarget(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 131:
			if(init)
			{
				if(AIFPersistShake != null)
				{
					result = AIFPersistShake(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPersistShake != null)
			{
				result = ATFPersistShake(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 133:
			if(init)
			{
				if(AIFPlayMobSound != null)
				{
					result = AIFPlayMobSound(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPlayMobSound != null)
			{
				result = ATFPlayMobSound(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 134:
			if(init)
			{
				if(AIFPollMobHit != null)
				{
					result = AIFPollMobHit(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPollMobHit != null)
			{
				result = ATFPollMobHit(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 135:
			if(init)
			{
				if(AIFPollPlayer != null)
				{
					result = AIFPollPlayer(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPollPlayer != null)
			{
				result = ATFPollPlayer(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 136:
			if(init)
			{
				if(AIFPollPlayerCone != null)
				{
					result = AIFPollPlayerCone(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPollPlayerCone != null)
			{
				result = ATFPollPlayerCone(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 140:
			if(init)
			{
				if(AIFPutFieldBool != null)
				{
					result = AIFPutFieldBool(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFPutFieldBool != null)
			{
				result = ATFPutFieldBool(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 143:
			if(init)
			{
				if(AIFRandomWait != null)
				{
					result = AIFRandomWait(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFRandomWait != null)
			{
				result = ATFRandomWait(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 146:
			if(init)
			{
				if(AIFRemoveField != null)
				{
					result = AIFRemoveField(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFRemoveField != null)
			{
				result = ATFRemoveField(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 152:
			if(init)
			{
				if(AIFRotateToTarget != null)
				{
					result = AIFRotateToTarget(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFRotateToTarget != null)
			{
				result = ATFRotateToTarget(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 155:
			if(init)
			{
				if(AIFSetAlert != null)
				{
					result = AIFSetAlert(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFSetAlert != null)
			{
				result = ATFSetAlert(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 156:
			if(init)
			{
				if(AIFSetTargetAsPlayer != null)
				{
					result = AIFSetTargetAsPlayer(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFSetTargetAsPlayer != null)
			{
				result = ATFSetTargetAsPlayer(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 157:
			if(init)
			{
				if(AIFSetTargetAsRandomCover != null)
				{
					result = AIFSetTargetAsRandomCover(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFSetTargetAsRandomCover != null)
			{
				result = ATFSetTargetAsRandomCover(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 158:
			if(init)
			{
				if(AIFSetTargetAsRandomPathnode != null)
				{
					result = AIFSetTargetAsRandomPathnode(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFSetTargetAsRandomPathnode != null)
			{
				result = ATFSetTargetAsRandomPathnode(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 164:
			if(init)
			{
				if(AIFSplode != null)
				{
					result = AIFSplode(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFSplode != null)
			{
				result = ATFSplode(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 168:
			if(init)
			{
				if(AIFStopBoosting != null)
				{
					result = AIFStopBoosting(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFStopBoosting != null)
			{
				result = ATFStopBoosting(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 170:
			if(init)
			{
				if(AIFStopRotating != null)
				{
					result = AIFStopRotating(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFStopRotating != null)
			{
				result = ATFStopRotating(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 171:
			if(init)
			{
				if(AIFStopShooting != null)
				{
					result = AIFStopShooting(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFStopShooting != null)
			{
				result = ATFStopShooting(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 172:
			if(init)
			{
				if(AIFStopThrusting != null)
				{
					result = AIFStopThrusting(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFStopThrusting != null)
			{
				result = ATFStopThrusting(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 173:
			if(init)
			{
				if(AIFSuccess != null)
				{
					result = AIFSuccess(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFSuccess != null)
			{
				result = ATFSuccess(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 176:
			if(init)
			{
				if(AIFTargetDistanceGreaterThan != null)
				{
					result = AIFTargetDistanceGreaterThan(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFTargetDistanceGreaterThan != null)
			{
				result = ATFTargetDistanceGreaterThan(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 177:
			if(init)
			{
				if(AIFTargetInAngle != null)
				{
					result = AIFTargetInAngle(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFTargetInAngle != null)
			{
				result = ATFTargetInAngle(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 179:
			if(init)
			{
				if(AIFTargetVisible != null)
				{
					result = AIFTargetVisible(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFTargetVisible != null)
			{
				result = ATFTargetVisible(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 182:
			if(init)
			{
				if(AIFThrustToTarget != null)
				{
					result = AIFThrustToTarget(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFThrustToTarget != null)
			{
				result = ATFThrustToTarget(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 183:
			if(init)
			{
				if(AIFToggleShields != null)
				{
					result = AIFToggleShields(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFToggleShields != null)
			{
				result = ATFToggleShields(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 184:
			if(init)
			{
				if(AIFToggleSounds != null)
				{
					result = AIFToggleSounds(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFToggleSounds != null)
			{
				result = ATFToggleSounds(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 185:
			if(init)
			{
				if(AIFWait != null)
				{
					result = AIFWait(sender);
				}
				if(result == BehaveResult.Failure) break;
			}
			if(ATFWait != null)
			{
				result = ATFWait(sender);
			} else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		default:
			// Second-level dispatch for the lower IDs 88 to 106, using the same init, tick and
			// fallback steps.
			switch(id)
			{
			case 88:
				if(init)
				{
					if(AIFAlertFriends != null)
					{
						result = AIFAlertFriends(sender);
					}
					if(result == BehaveResult.Failure) break;
				}
				if(ATFAlertFriends != null)
				{
					result = ATFAlertFriends(sender);
				} else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 89:
				if(init)
				{
					if(AIFAnimateDead != null)
					{
						result = AIFAnimateDead(sender);
					}
					if(result == BehaveResult.Failure) break;
				}
				if(ATFAnimateDead != null)
				{
					result = ATFAnimateDead(sender);
				} else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 90:
				if(init)
				{
					if(AIFCanSeePlayer != null)
					{
						result = AIFCanSeePlayer(sender);
					}
					if(result == BehaveResult.Failure) break;
				}
				if(ATFCanSeePlayer != null)
				{
					result = ATFCanSeePlayer(sender);
				} else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 93:
				if(init)
				{
					if(AIFCleanUpDead != null)
					{
						result = AIFCleanUpDead(sender);
					}
					if(result == BehaveResult.Failure) break;
				}
				if(ATFCleanUpDead != null)
				{
					result = ATFCleanUpDead(sender);
				} else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 94:
				if(init)
				{
					if(AIFClearBlackboard != null)
					{
						result = AIFClearBlackboard(sender);
					}
					if(result == BehaveResult.Failure) break;
				}
				if(ATFClearBlackboard != null)
				{
					result = ATFClearBlackboard(sender);
				} else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 95:
				if(init)
				{
					if(AIFClearHits != null)
					{
						result = AIFClearHits(sender);
					}
					if(result == BehaveResult.Failure) break;
				}
				if(ATFClearHits != null)
				{
					result = ATFClearHits(sender);
				} else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 96:
				if(init)
				{
					if(AIFClearPath != null)
					{
						result = AIFClearPath(sender);
					}
					if(result == BehaveResult.Failure) break;
				}
				if(ATFClearPath != null)
				{
					result = ATFClearPath(sender);
				} else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 99:
				if(init)
				{
					if(AIFDeadManualMobs != null)
					{
						result = AIFDeadManualMobs(sender);
					}
					if(result == BehaveResult.Failure) break;
				}
				if(ATFDeadManualMobs != null)
				{
					result = ATFDeadManualMobs(sender);
				} else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 105:
				if(init)
				{
					if(AIFEnginePause != null)
					{
						result = AIFEnginePause(sender);
					}
					if(result == BehaveResult.Failure) break;
				}
				if(ATFEnginePause != null)
				{
					result = ATFEnginePause(sender);
				} else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 106:
				if(init)
				{
					if(AIFFailure != null)
					{
						result = AIFFailure(sender);
					}
					if(result == BehaveResult.Failure) break;
				}
				if(ATFFailure != null)
				{
					result = ATFFailure(sender);
				} else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			default:
				// An ID not in sa ends here. It is logged and reported as Failure, and the
				// parameter clean-up below still runs.
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;
			}
			break;
		}
		// Puts the per-call fields back to the idle ID, an empty string and zero, so one action's
		// parameters are not seen by code that reads them later.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
		return result;
	}
	/// <summary>
	/// Reset counterpart of TickAgent. It runs the ARF forward for the ID, or
	/// sender.ActiveAgent.Reset if no ARF forward is bound. Unlike TickAgent, an unknown ID is
	/// ignored without any log entry.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
		case 113:
			if(ARFGetNearestMobToHelp != null)
			{
				ARFGetNearestMobToHelp(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 116:
			if(ARFHasField != null)
			{
				ARFHasField(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 117:
			if(ARFHasPath != null)
			{
				ARFHasPath(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 122:
			if(ARFIsDead != null)
			{
				ARFIsDead(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 123:
			if(ARFIsFieldBool != null)
			{
				ARFIsFieldBool(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 126:
			if(ARFIsStunned != null)
			{
				ARFIsStunned(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 128:
			if(ARFNextPathTarget != null)
			{
				ARFNextPathTarget(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 129:
			if(ARFPathCompleted != null)
			{
				ARFPathCompleted(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 130:
			if(ARFPathToTarget != null)
			{
				ARFPathToTarget(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 131:
			if(ARFPersistShake != null)
			{
				ARFPersistShake(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 133:
			if(ARFPlayMobSound != null)
			{
				ARFPlayMobSound(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 134:
			if(ARFPollMobHit != null)
			{
				ARFPollMobHit(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 135:
			if(ARFPollPlayer != null)
			{
				ARFPollPlayer(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 136:
			if(ARFPollPlayerCone != null)
			{
				ARFPollPlayerCone(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 140:
			if(ARFPutFieldBool != null)
			{
				ARFPutFieldBool(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 143:
			if(ARFRandomWait != null)
			{
				ARFRandomWait(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 146:
			if(ARFRemoveField != null)
			{
				ARFRemoveField(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 152:
			if(ARFRotateToTarget != null)
			{
				ARFRotateToTarget(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 155:
			if(ARFSetAlert != null)
			{
				ARFSetAlert(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 156:
			if(ARFSetTargetAsPlayer != null)
			{
				ARFSetTargetAsPlayer(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 157:
			if(ARFSetTargetAsRandomCover != null)
			{
				ARFSetTargetAsRandomCover(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 158:
			if(ARFSetTargetAsRandomPathnode != null)
			{
				ARFSetTargetAsRandomPathnode(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 164:
			if(ARFSplode != null)
			{
				ARFSplode(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 168:
			if(ARFStopBoosting != null)
			{
				ARFStopBoosting(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 170:
			if(ARFStopRotating != null)
			{
				ARFStopRotating(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 171:
			if(ARFStopShooting != null)
			{
				ARFStopShooting(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 172:
			if(ARFStopThrusting != null)
			{
				ARFStopThrusting(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 173:
			if(ARFSuccess != null)
			{
				ARFSuccess(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 176:
			if(ARFTargetDistanceGreaterThan != null)
			{
				ARFTargetDistanceGreaterThan(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 177:
			if(ARFTargetInAngle != null)
			{
				ARFTargetInAngle(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 179:
			if(ARFTargetVisible != null)
			{
				ARFTargetVisible(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 182:
			if(ARFThrustToTarget != null)
			{
				ARFThrustToTarget(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 183:
			if(ARFToggleShields != null)
			{
				ARFToggleShields(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 184:
			if(ARFToggleSounds != null)
			{
				ARFToggleSounds(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 185:
			if(ARFWait != null)
			{
				ARFWait(sender);
			} else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		default:
			// This inner switch has no default case, so an unmatched ID falls through with no call
			// at all.
			switch(id)
			{
			case 88:
				if(ARFAlertFriends != null)
				{
					ARFAlertFriends(sender);
				} else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 89:
				if(ARFAnimateDead != null)
				{
					ARFAnimateDead(sender);
				} else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 90:
				if(ARFCanSeePlayer != null)
				{
					ARFCanSeePlayer(sender);
				} else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 93:
				if(ARFCleanUpDead != null)
				{
					ARFCleanUpDead(sender);
				} else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 94:
				if(ARFClearBlackboard != null)
				{
					ARFClearBlackboard(sender);
				} else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 95:
				if(ARFClearHits != null)
				{
					ARFClearHits(sender);
				} else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 96:
				if(ARFClearPath != null)
				{
					ARFClearPath(sender);
				} else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 99:
				if(ARFDeadManualMobs != null)
				{
					ARFDeadManualMobs(sender);
				} else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 105:
				if(ARFEnginePause != null)
				{
					ARFEnginePause(sender);
				} else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 106:
				if(ARFFailure != null)
				{
					ARFFailure(sender);
				} else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			break;
		}
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
	}
	/// <summary>
	/// Stores forward in the AIF slot for the ID and returns true, or returns false if the ID is
	/// not in sa. Passing null empties the slot, after which that action's init step is skipped and
	/// counts as passing.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch(id)
		{
		case 113:
			AIFGetNearestMobToHelp = forward;
			break;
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
		// IDs 88 to 106 are handled in a second switch, as in TickAgent.
		default:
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
			// Only reached for an ID outside sa, and no slot is changed.
			default:
				return false;
			}
			break;
		}
		return true;
	}
	/// <summary>
	/// Same lookup as SetInitForward, but for the per-tick ATF slots. An empty slot makes TickAgent
	/// fall back to the agent's own Tick.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch(id)
		{
		case 113:
			ATFGetNearestMobToHelp = forward;
			break;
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
		default:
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
			default:
				return false;
			}
			break;
		}
		return true;
	}
	/// <summary>
	/// Same lookup as SetInitForward, but for the ARF slots. An empty slot makes ResetAgent fall
	/// back to the agent's own Reset.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch(id)
		{
		case 113:
			ARFGetNearestMobToHelp = forward;
			break;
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
		default:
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
			default:
				return false;
			}
			break;
		}
		return true;
	}
	/// <summary>
	/// Passes each of the 135 forward fields by reference to Resources.ClearDelegate together with
	/// target. It goes three per action, in action-name order.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate(ref AIFAlertFriends, target);
		Resources.ClearDelegate(ref ATFAlertFriends, target);
		Resources.ClearDelegate(ref ARFAlertFriends, target);
		Resources.ClearDelegate(ref AIFAnimateDead, target);
		Resources.ClearDelegate(ref ATFAnimateDead, target);
		Resources.ClearDelegate(ref ARFAnimateDead, target);
		Resources.ClearDelegate(ref AIFCanSeePlayer, target);
		Resources.ClearDelegate(ref ATFCanSeePlayer, target);
		Resources.ClearDelegate(ref ARFCanSeePlayer, target);
		Resources.ClearDelegate(ref AIFCleanUpDead, target);
		Resources.ClearDelegate(ref ATFCleanUpDead, target);
		Resources.ClearDelegate(ref ARFCleanUpDead, target);
		Resources.ClearDelegate(ref AIFClearBlackboard, target);
		Resources.ClearDelegate(ref ATFClearBlackboard, target);
		Resources.ClearDelegate(ref ARFClearBlackboard, target);
		Resources.ClearDelegate(ref AIFClearHits, target);
		Resources.ClearDelegate(ref ATFClearHits, target);
		Resources.ClearDelegate(ref ARFClearHits, target);
		Resources.ClearDelegate(ref AIFClearPath, target);
		Resources.ClearDelegate(ref ATFClearPath, target);
		Resources.ClearDelegate(ref ARFClearPath, target);
		Resources.ClearDelegate(ref AIFDeadManualMobs, target);
		Resources.ClearDelegate(ref ATFDeadManualMobs, target);
		Resources.ClearDelegate(ref ARFDeadManualMobs, target);
		Resources.ClearDelegate(ref AIFEnginePause, target);
		Resources.ClearDelegate(ref ATFEnginePause, target);
		Resources.ClearDelegate(ref ARFEnginePause, target);
		Resources.ClearDelegate(ref AIFFailure, target);
		Resources.ClearDelegate(ref ATFFailure, target);
		Resources.ClearDelegate(ref ARFFailure, target);
		Resources.ClearDelegate(ref AIFGetNearestMobToHelp, target);
		Resources.ClearDelegate(ref ATFGetNearestMobToHelp, target);
		Resources.ClearDelegate(ref ARFGetNearestMobToHelp, target);
		Resources.ClearDelegate(ref AIFHasField, target);
		Resources.ClearDelegate(ref ATFHasField, target);
		Resources.ClearDelegate(ref ARFHasField, target);
		Resources.ClearDelegate(ref AIFHasPath, target);
		Resources.ClearDelegate(ref ATFHasPath, target);
		Resources.ClearDelegate(ref ARFHasPath, target);
		Resources.ClearDelegate(ref AIFIsDead, target);
		Resources.ClearDelegate(ref ATFIsDead, target);
		Resources.ClearDelegate(ref ARFIsDead, target);
		Resources.ClearDelegate(ref AIFIsFieldBool, target);
		Resources.ClearDelegate(ref ATFIsFieldBool, target);
		Resources.ClearDelegate(ref ARFIsFieldBool, target);
		Resources.ClearDelegate(ref AIFIsStunned, target);
		Resources.ClearDelegate(ref ATFIsStunned, target);
		Resources.ClearDelegate(ref ARFIsStunned, target);
		Resources.ClearDelegate(ref AIFNextPathTarget, target);
		Resources.ClearDelegate(ref ATFNextPathTarget, target);
		Resources.ClearDelegate(ref ARFNextPathTarget, target);
		Resources.ClearDelegate(ref AIFPathCompleted, target);
		Resources.ClearDelegate(ref ATFPathCompleted, target);
		Resources.ClearDelegate(ref ARFPathCompleted, target);
		Resources.ClearDelegate(ref AIFPathToTarget, target);
		Resources.ClearDelegate(ref ATFPathToTarget, target);
		Resources.ClearDelegate(ref ARFPathToTarget, target);
		Resources.ClearDelegate(ref AIFPersistShake, target);
		Resources.ClearDelegate(ref ATFPersistShake, target);
		Resources.ClearDelegate(ref ARFPersistShake, target);
		Resources.ClearDelegate(ref AIFPlayMobSound, target);
		Resources.ClearDelegate(ref ATFPlayMobSound, target);
		Resources.ClearDelegate(ref ARFPlayMobSound, target);
		Resources.ClearDelegate(ref AIFPollMobHit, target);
		Resources.ClearDelegate(ref ATFPollMobHit, target);
		Resources.ClearDelegate(ref ARFPollMobHit, target);
		Resources.ClearDelegate(ref AIFPollPlayer, target);
		Resources.ClearDelegate(ref ATFPollPlayer, target);
		Resources.ClearDelegate(ref ARFPollPlayer, target);
		Resources.ClearDelegate(ref AIFPollPlayerCone, target);
		Resources.ClearDelegate(ref ATFPollPlayerCone, target);
		Resources.ClearDelegate(ref ARFPollPlayerCone, target);
		Resources.ClearDelegate(ref AIFPutFieldBool, target);
		Resources.ClearDelegate(ref ATFPutFieldBool, target);
		Resources.ClearDelegate(ref ARFPutFieldBool, target);
		Resources.ClearDelegate(ref AIFRandomWait, target);
		Resources.ClearDelegate(ref ATFRandomWait, target);
		Resources.ClearDelegate(ref ARFRandomWait, target);
		Resources.ClearDelegate(ref AIFRemoveField, target);
		Resources.ClearDelegate(ref ATFRemoveField, target);
		Resources.ClearDelegate(ref ARFRemoveField, target);
		Resources.ClearDelegate(ref AIFRotateToTarget, target);
		Resources.ClearDelegate(ref ATFRotateToTarget, target);
		Resources.ClearDelegate(ref ARFRotateToTarget, target);
		Resources.ClearDelegate(ref AIFSetAlert, target);
		Resources.ClearDelegate(ref ATFSetAlert, target);
		Resources.ClearDelegate(ref ARFSetAlert, target);
		Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref AIFSetTargetAsRandomCover, target);
		Resources.ClearDelegate(ref ATFSetTargetAsRandomCover, target);
		Resources.ClearDelegate(ref ARFSetTargetAsRandomCover, target);
		Resources.ClearDelegate(ref AIFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate(ref ATFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate(ref ARFSetTargetAsRandomPathnode, target);
		Resources.ClearDelegate(ref AIFSplode, target);
		Resources.ClearDelegate(ref ATFSplode, target);
		Resources.ClearDelegate(ref ARFSplode, target);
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
		Resources.ClearDelegate(ref AIFToggleShields, target);
		Resources.ClearDelegate(ref ATFToggleShields, target);
		Resources.ClearDelegate(ref ARFToggleShields, target);
		Resources.ClearDelegate(ref AIFToggleSounds, target);
		Resources.ClearDelegate(ref ATFToggleSounds, target);
		Resources.ClearDelegate(ref ARFToggleSounds, target);
		Resources.ClearDelegate(ref AIFWait, target);
		Resources.ClearDelegate(ref ATFWait, target);
		Resources.ClearDelegate(ref ARFWait, target);
	}
	/// <summary>
	/// For a non-null target, calls the ReflectForwards overload once for each supported action
	/// with its ID and a method-style name. With a null target, every slot is left as it was.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if(target != null)
		{
			// Each ID here must match the same action's case label in TickAgent and the
			// Set*Forward methods, for example 88 with the AlertFriends slots. A mismatch would
			// bind a method to another action's slots.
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
			ReflectForwards(target, 113, "GetNearestMobToHelpAction");
			ReflectForwards(target, 116, "HasFieldAction");
			ReflectForwards(target, 117, "HasPathAction");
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
			ReflectForwards(target, 157, "SetTargetAsRandomCoverAction");
			ReflectForwards(target, 158, "SetTargetAsRandomPathnodeAction");
			ReflectForwards(target, 164, "SplodeAction");
			ReflectForwards(target, 168, "StopBoostingAction");
			ReflectForwards(target, 170, "StopRotatingAction");
			ReflectForwards(target, 171, "StopShootingAction");
			ReflectForwards(target, 172, "StopThrustingAction");
			ReflectForwards(target, 173, "SuccessAction");
			ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
			ReflectForwards(target, 177, "TargetInAngleAction");
			ReflectForwards(target, 179, "TargetVisibleAction");
			ReflectForwards(target, 182, "ThrustToTargetAction");
			ReflectForwards(target, 183, "ToggleShieldsAction");
			ReflectForwards(target, 184, "ToggleSoundsAction");
			ReflectForwards(target, 185, "WaitAction");
		}
	}
	/// <summary>
	/// Leaf node 0 ticks nested tree ref0 after writing its parameters. It is the first child of
	/// the root selector, so it runs before nodes 1 and 26 on every fresh pass.
	/// </summary>
	BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		// The parameters are written on every tick, not only the first. They are therefore in
		// place however ref0 was reset or restarted in between.
		ref0.c4p0 = 2000.0f;
		ref0.c4p1 = "2000";
		ref0.c8p0 = 1.5f;
		ref0.c8p1 = "waitForDead,0";
		ref0.c13p0 = 0.0f;
		ref0.c16p0 = 0.0f;
		ref0.c11p0 = 0.0f;
		// The nested tree gets sender, together with sender's agent and data, so its own actions
		// are dispatched through the same sender tree as this tree's leaves.
		switch(ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData)){
		// ref0 is reset as soon as it finishes either way, so the next run of node 0 starts it
		// from the beginning. Running is passed up without a reset, so ref0 resumes where it
		// stopped.
		case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets ref0 only if node 0 ran since the last reset, then clears the flag so repeated parent
	/// resets do nothing.
	/// </summary>
	void Reset0(Tree sender)
	{
		if(!rst0) return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}
	/// <summary>
	/// Leaf node 1 ticks ref1 with no parameters. As the root selector's second child, it runs only
	/// after node 0 has failed, in the same tick or an earlier one.
	/// </summary>
	BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData)){
		case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Guarded by rst1, like every ResetN, so a parent reset does not reset a ref1 that never
	/// started.
	/// </summary>
	void Reset1(Tree sender)
	{
		if(!rst1) return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}
	/// <summary>
	/// Leaf node 2 ticks ref2 with no parameters and is the first step of sequence node 26.
	/// </summary>
	BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		switch(ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData)){
		case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets ref2 only if node 2 ran since the last reset.
	/// </summary>
	void Reset2(Tree sender)
	{
		if(!rst2) return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}
	/// <summary>
	/// Leaf node 3 ticks ref3 after setting its parameter, which is passed as a string and not a
	/// float.
	/// </summary>
	BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		ref3.c2p0 = "120.0";
		switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData)){
		case BehaveResult.Success: Reset3(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets ref3 only if node 3 ran since the last reset.
	/// </summary>
	void Reset3(Tree sender)
	{
		if(!rst3) return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}
	/// <summary>
	/// Leaf node 4 ticks ref4 with no parameters. It is the third step of sequence node 26 and must
	/// succeed before node 25 is reached.
	/// </summary>
	BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		switch(ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData)){
		case BehaveResult.Success: Reset4(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets ref4 only if node 4 ran since the last reset.
	/// </summary>
	void Reset4(Tree sender)
	{
		if(!rst4) return;
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}
	/// <summary>
	/// Leaf node 5 calls action 123, which uses the IsFieldBool slots, with "alerted" and 1.0.
	/// init5 is passed so the init forward runs only on the first tick of a run. Afterwards
	/// LastTicked and LastTickedAction on sender hold 123.
	/// </summary>
	BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult result = sender.TickAgent(123, init5, sender, "alerted", 1.0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		// Stays false while the action returns Running, so an action that takes several ticks gets
		// one init call. Success or Failure sets it back to true for the next run.
		init5 = result != BehaveResult.Running;
		switch(result){
		case BehaveResult.Success: Reset5(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset5(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Sets init5 back to true before calling ResetAgent, so an action interrupted while Running
	/// gets its init step again the next time node 5 starts.
	/// </summary>
	void Reset5(Tree sender)
	{
		if(!rst5) return;
		init5 = true;
		sender.ResetAgent(123, sender, "alerted", 1.0f);
		rst5 = false;
	}
	/// <summary>
	/// Leaf node 6 sets sender.ActiveContext to 83 and then calls action 96, which uses the
	/// ClearPath slots, with "path". The context value stays on sender until something else changes
	/// it or Reset restores the idle value.
	/// </summary>
	BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		sender.ActiveContext = 83;
		BehaveResult result = sender.TickAgent(96, init6, sender, "path", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 96;
		// A finished action sets init6 back to true, and a Running action clears it, as for every
		// action leaf.
		init6 = result != BehaveResult.Running;
		switch(result){
		case BehaveResult.Success: Reset6(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets action 96 with the same parameters it was ticked with, so a reset forward or the
	/// agent sees the same values.
	/// </summary>
	void Reset6(Tree sender)
	{
		if(!rst6) return;
		init6 = true;
		sender.ResetAgent(96, sender, "path", 0.0f);
		rst6 = false;
	}
	/// <summary>
	/// Leaf node 7 calls action 113, which uses the GetNearestMobToHelp slots, with "mob" and
	/// 100.0. As the second step of sequence node 20, it runs only after node 6 has succeeded.
	/// </summary>
	BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult result = sender.TickAgent(113, init7, sender, "mob", 100.0f);
		sender.LastTickedAction = sender.LastTicked = 113;
		init7 = result != BehaveResult.Running;
		switch(result){
		case BehaveResult.Success: Reset7(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets action 113 only if node 7 ran, and re-arms its init step.
	/// </summary>
	void Reset7(Tree sender)
	{
		if(!rst7) return;
		init7 = true;
		sender.ResetAgent(113, sender, "mob", 100.0f);
		rst7 = false;
	}
	/// <summary>
	/// Leaf node 8 calls action 116, which uses the HasField slots, with "mob" and 0.0. It is the
	/// first step of sequence node 15, so a Failure here fails that whole branch.
	/// </summary>
	BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result = sender.TickAgent(116, init8, sender, "mob", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 116;
		init8 = result != BehaveResult.Running;
		switch(result){
		case BehaveResult.Success: Reset8(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset8(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets action 116 only if node 8 ran, and re-arms its init step.
	/// </summary>
	void Reset8(Tree sender)
	{
		if(!rst8) return;
		init8 = true;
		sender.ResetAgent(116, sender, "mob", 0.0f);
		rst8 = false;
	}
	/// <summary>
	/// Leaf node 9 ticks ref9 after writing "mob" into five of its parameters and 60.0, 20.0 and
	/// 10.0 into three more.
	/// </summary>
	BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		ref9.c0p0 = "mob";
		ref9.c1p0 = "mob";
		ref9.c1p1 = 60.0f;
		ref9.c2p0 = "mob";
		ref9.c2p1 = 20.0f;
		ref9.c3p0 = "mob";
		ref9.c3p1 = 10.0f;
		ref9.c4p0 = "mob";
		switch(ref9.Tick(sender.ActiveAgent, sender, sender.ActiveData)){
		case BehaveResult.Success: Reset9(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset9(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets ref9 only if node 9 ran since the last reset.
	/// </summary>
	void Reset9(Tree sender)
	{
		if(!rst9) return;
		ref9.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst9 = false;
	}
	/// <summary>
	/// Leaf node 10 calls action 176, which uses the TargetDistanceGreaterThan slots, with "mob"
	/// and 40.0, and inverts the outcome. Success becomes Failure and Failure becomes Success,
	/// while Running passes through unchanged.
	/// </summary>
	BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult result = sender.TickAgent(176, init10, sender, "mob", 40.0f);
		sender.LastTickedAction = sender.LastTicked = 176;
		init10 = result != BehaveResult.Running;
		switch(result){
		// For example, if the action returns Success, Reset10 runs and Failure goes up, so
		// sequence node 12 fails before reaching node 11 and selector node 14 moves on to node 13.
		case BehaveResult.Success: Reset10(sender); return BehaveResult.Failure;
		case BehaveResult.Failure: Reset10(sender); return BehaveResult.Success;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets action 176 only if node 10 ran, and re-arms its init step.
	/// </summary>
	void Reset10(Tree sender)
	{
		if(!rst10) return;
		init10 = true;
		sender.ResetAgent(176, sender, "mob", 40.0f);
		rst10 = false;
	}
	/// <summary>
	/// Leaf node 11 ticks the shared ref11 with c0p0 set to 1.0. Nodes 13 and 17 tick the same
	/// instance with c0p0 set to 0.0 and the other three values unchanged, so c0p0 is the only
	/// parameter that differs between them.
	/// </summary>
	BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		ref11.c0p0 = 1.0f;
		ref11.c5p0 = 5.0f;
		ref11.c13p0 = 3.0f;
		ref11.c24p0 = 3.0f;
		switch(ref11.Tick(sender.ActiveAgent, sender, sender.ActiveData)){
		case BehaveResult.Success: Reset11(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset11(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the shared ref11. Because nodes 13 and 17 use the same instance, this also clears any
	/// progress they left in it.
	/// </summary>
	void Reset11(Tree sender)
	{
		if(!rst11) return;
		ref11.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst11 = false;
	}
	/// <summary>
	/// Sequence of node 10 then node 11. It fails as soon as either child fails and succeeds once
	/// both have succeeded.
	/// </summary>
	BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result;
		switch(idx12)
		{
		case 0:
			result = Tick10(sender);
			break;
		case 1:
			result = Tick11(sender);
			break;
		default:
			Reset12(sender);
			return BehaveResult.Success;
		}
		switch(result){
		// After node 10 succeeds, idx12 becomes 1 and the check idx12 - 1 == 1 is false. It
		// therefore returns Running and node 11 first runs on the next tick. After node 11
		// succeeds, idx12 is 2 and the sequence resets and succeeds.
		case BehaveResult.Success: idx12++; if(idx12 >= 2){ Reset12(sender); return BehaveResult.Success; } else { if(idx12 - 1 == 1) return Tick12(sender);} return BehaveResult.Running;
		case BehaveResult.Failure: Reset12(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the index and both children. Each child's own rst flag decides whether it does any
	/// work.
	/// </summary>
	void Reset12(Tree sender)
	{
		if(!rst12) return;
		idx12 = 0;
		Reset10(sender);
		Reset11(sender);
		rst12 = false;
	}
	/// <summary>
	/// Leaf node 13 ticks the shared ref11 with c0p0 set to 0.0. It is the fallback that selector
	/// node 14 tries when sequence node 12 fails.
	/// </summary>
	BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		ref11.c0p0 = 0.0f;
		ref11.c5p0 = 5.0f;
		ref11.c13p0 = 3.0f;
		ref11.c24p0 = 3.0f;
		switch(ref11.Tick(sender.ActiveAgent, sender, sender.ActiveData)){
		case BehaveResult.Success: Reset13(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset13(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the shared ref11 instance, just as Reset11 and Reset17 do.
	/// </summary>
	void Reset13(Tree sender)
	{
		if(!rst13) return;
		ref11.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst13 = false;
	}
	/// <summary>
	/// Selector of node 12 then node 13. It succeeds as soon as one child succeeds and fails only
	/// when both have failed.
	/// </summary>
	BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult result;
		switch(idx14)
		{
		case 0:
			result = Tick12(sender);
			break;
		case 1:
			result = Tick13(sender);
			break;
		default:
			Reset14(sender);
			return BehaveResult.Failure;
		}
		switch(result){
		case BehaveResult.Success: Reset14(sender); return BehaveResult.Success;
		// A failing child moves idx14 on, and if a child remains, Tick14 calls itself so the next
		// child runs in the same tick. For example, node 12 fails, idx14 becomes 1 and node 13
		// runs at once. If node 13 also fails, idx14 becomes 2 and the selector resets and fails.
		case BehaveResult.Failure: idx14++; if(idx14 >= 2){ Reset14(sender); return BehaveResult.Failure; } else { if(idx14 - 1 == 0) return Tick14(sender); if(idx14 - 1 == 1) return Tick14(sender);} return BehaveResult.Running;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the index and both children, including nested sequence node 12 and its leaves.
	/// </summary>
	void Reset14(Tree sender)
	{
		if(!rst14) return;
		idx14 = 0;
		Reset12(sender);
		Reset13(sender);
		rst14 = false;
	}
	/// <summary>
	/// Sequence of node 8, node 9 and selector node 14. Each success moves straight on to the next
	/// child in the same tick.
	/// </summary>
	BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		BehaveResult result;
		switch(idx15)
		{
		case 0:
			result = Tick8(sender);
			break;
		case 1:
			result = Tick9(sender);
			break;
		case 2:
			result = Tick14(sender);
			break;
		default:
			Reset15(sender);
			return BehaveResult.Success;
		}
		switch(result){
		// For example, if node 8 succeeds, idx15 becomes 1 and Tick15 calls itself to run node 9
		// now. If node 9 also succeeds, node 14 runs. When node 14 succeeds, idx15 reaches 3 and
		// the sequence resets and succeeds.
		case BehaveResult.Success: idx15++; if(idx15 >= 3){ Reset15(sender); return BehaveResult.Success; } else { if(idx15 - 1 == 0) return Tick15(sender); if(idx15 - 1 == 1) return Tick15(sender); if(idx15 - 1 == 2) return Tick15(sender);} return BehaveResult.Running;
		case BehaveResult.Failure: Reset15(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets all three children. The guard flags limit the work to children that actually ran.
	/// </summary>
	void Reset15(Tree sender)
	{
		if(!rst15) return;
		idx15 = 0;
		Reset8(sender);
		Reset9(sender);
		Reset14(sender);
		rst15 = false;
	}
	/// <summary>
	/// Leaf node 16 ticks ref16 with no parameters and is the first step of sequence node 18.
	/// </summary>
	BehaveResult Tick16(Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		switch(ref16.Tick(sender.ActiveAgent, sender, sender.ActiveData)){
		case BehaveResult.Success: Reset16(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset16(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets ref16 only if node 16 ran since the last reset.
	/// </summary>
	void Reset16(Tree sender)
	{
		if(!rst16) return;
		ref16.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst16 = false;
	}
	/// <summary>
	/// Leaf node 17 ticks the shared ref11 with the same values as node 13. Because it shares the
	/// instance, running node 17 after node 13 starts from whatever state node 13 or its reset left
	/// in ref11.
	/// </summary>
	BehaveResult Tick17(Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		ref11.c0p0 = 0.0f;
		ref11.c5p0 = 5.0f;
		ref11.c13p0 = 3.0f;
		ref11.c24p0 = 3.0f;
		switch(ref11.Tick(sender.ActiveAgent, sender, sender.ActiveData)){
		case BehaveResult.Success: Reset17(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset17(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the shared ref11 instance, just as Reset11 and Reset13 do.
	/// </summary>
	void Reset17(Tree sender)
	{
		if(!rst17) return;
		ref11.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst17 = false;
	}
	/// <summary>
	/// Sequence of node 16 then node 17, moving on in the same tick when node 16 succeeds.
	/// </summary>
	BehaveResult Tick18(Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		BehaveResult result;
		switch(idx18)
		{
		case 0:
			result = Tick16(sender);
			break;
		case 1:
			result = Tick17(sender);
			break;
		default:
			Reset18(sender);
			return BehaveResult.Success;
		}
		switch(result){
		case BehaveResult.Success: idx18++; if(idx18 >= 2){ Reset18(sender); return BehaveResult.Success; } else { if(idx18 - 1 == 0) return Tick18(sender); if(idx18 - 1 == 1) return Tick18(sender);} return BehaveResult.Running;
		case BehaveResult.Failure: Reset18(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the index and both children.
	/// </summary>
	void Reset18(Tree sender)
	{
		if(!rst18) return;
		idx18 = 0;
		Reset16(sender);
		Reset17(sender);
		rst18 = false;
	}
	/// <summary>
	/// Selector of sequence node 15 then sequence node 18. Node 18 runs only when node 15 fails,
	/// and it runs in the same tick.
	/// </summary>
	BehaveResult Tick19(Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		BehaveResult result;
		switch(idx19)
		{
		case 0:
			result = Tick15(sender);
			break;
		case 1:
			result = Tick18(sender);
			break;
		default:
			Reset19(sender);
			return BehaveResult.Failure;
		}
		switch(result){
		case BehaveResult.Success: Reset19(sender); return BehaveResult.Success;
		case BehaveResult.Failure: idx19++; if(idx19 >= 2){ Reset19(sender); return BehaveResult.Failure; } else { if(idx19 - 1 == 0) return Tick19(sender); if(idx19 - 1 == 1) return Tick19(sender);} return BehaveResult.Running;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets both branches, which cascades down to leaves 8, 9, 10, 11, 13, 16 and 17 where they
	/// ran.
	/// </summary>
	void Reset19(Tree sender)
	{
		if(!rst19) return;
		idx19 = 0;
		Reset15(sender);
		Reset18(sender);
		rst19 = false;
	}
	/// <summary>
	/// Sequence of node 6, node 7 and selector node 19.
	/// </summary>
	BehaveResult Tick20(Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		BehaveResult result;
		switch(idx20)
		{
		case 0:
			result = Tick6(sender);
			break;
		case 1:
			result = Tick7(sender);
			break;
		case 2:
			result = Tick19(sender);
			break;
		default:
			Reset20(sender);
			return BehaveResult.Success;
		}
		switch(result){
		// It continues in the same tick after node 6 and after node 19. After node 7 succeeds,
		// though, idx20 is 2 and no check matches idx20 - 1 == 1, so it returns Running and node
		// 19 starts on the next tick.
		case BehaveResult.Success: idx20++; if(idx20 >= 3){ Reset20(sender); return BehaveResult.Success; } else { if(idx20 - 1 == 0) return Tick20(sender); if(idx20 - 1 == 2) return Tick20(sender);} return BehaveResult.Running;
		case BehaveResult.Failure: Reset20(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the index and all three children.
	/// </summary>
	void Reset20(Tree sender)
	{
		if(!rst20) return;
		idx20 = 0;
		Reset6(sender);
		Reset7(sender);
		Reset19(sender);
		rst20 = false;
	}
	/// <summary>
	/// Sequence of node 5 then node 20, so the node 20 branch runs only after action 123 with 1.0
	/// has succeeded.
	/// </summary>
	BehaveResult Tick21(Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
		BehaveResult result;
		switch(idx21)
		{
		case 0:
			result = Tick5(sender);
			break;
		case 1:
			result = Tick20(sender);
			break;
		default:
			Reset21(sender);
			return BehaveResult.Success;
		}
		switch(result){
		case BehaveResult.Success: idx21++; if(idx21 >= 2){ Reset21(sender); return BehaveResult.Success; } else { if(idx21 - 1 == 0) return Tick21(sender); if(idx21 - 1 == 1) return Tick21(sender);} return BehaveResult.Running;
		case BehaveResult.Failure: Reset21(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets node 5's action and the whole node 20 branch.
	/// </summary>
	void Reset21(Tree sender)
	{
		if(!rst21) return;
		idx21 = 0;
		Reset5(sender);
		Reset20(sender);
		rst21 = false;
	}
	/// <summary>
	/// Leaf node 22 calls action 123 again with "alerted", but with 0.0 instead of node 5's 1.0. It
	/// has its own init22 flag, so the two leaves track their init steps separately even though
	/// they share the same forward slots.
	/// </summary>
	BehaveResult Tick22(Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
		BehaveResult result = sender.TickAgent(123, init22, sender, "alerted", 0.0f);
		sender.LastTickedAction = sender.LastTicked = 123;
		init22 = result != BehaveResult.Running;
		switch(result){
		case BehaveResult.Success: Reset22(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset22(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets action 123 with node 22's parameters, and only if node 22 ran.
	/// </summary>
	void Reset22(Tree sender)
	{
		if(!rst22) return;
		init22 = true;
		sender.ResetAgent(123, sender, "alerted", 0.0f);
		rst22 = false;
	}
	/// <summary>
	/// Leaf node 23 ticks ref23 after setting one float parameter to 100.0.
	/// </summary>
	BehaveResult Tick23(Tree sender)
	{
		rst23 = true;
		SetActiveComponent(23);
		ref23.c1p0 = 100.0f;
		switch(ref23.Tick(sender.ActiveAgent, sender, sender.ActiveData)){
		case BehaveResult.Success: Reset23(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset23(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets ref23 only if node 23 ran since the last reset.
	/// </summary>
	void Reset23(Tree sender)
	{
		if(!rst23) return;
		ref23.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst23 = false;
	}
	/// <summary>
	/// Sequence of node 22 then node 23, moving on in the same tick when node 22 succeeds.
	/// </summary>
	BehaveResult Tick24(Tree sender)
	{
		rst24 = true;
		SetActiveComponent(24);
		BehaveResult result;
		switch(idx24)
		{
		case 0:
			result = Tick22(sender);
			break;
		case 1:
			result = Tick23(sender);
			break;
		default:
			Reset24(sender);
			return BehaveResult.Success;
		}
		switch(result){
		case BehaveResult.Success: idx24++; if(idx24 >= 2){ Reset24(sender); return BehaveResult.Success; } else { if(idx24 - 1 == 0) return Tick24(sender); if(idx24 - 1 == 1) return Tick24(sender);} return BehaveResult.Running;
		case BehaveResult.Failure: Reset24(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the index and both children.
	/// </summary>
	void Reset24(Tree sender)
	{
		if(!rst24) return;
		idx24 = 0;
		Reset22(sender);
		Reset23(sender);
		rst24 = false;
	}
	/// <summary>
	/// Selector of node 21 then node 24. The node 24 branch is tried in the same tick whenever node
	/// 21 fails.
	/// </summary>
	BehaveResult Tick25(Tree sender)
	{
		rst25 = true;
		SetActiveComponent(25);
		BehaveResult result;
		switch(idx25)
		{
		case 0:
			result = Tick21(sender);
			break;
		case 1:
			result = Tick24(sender);
			break;
		default:
			Reset25(sender);
			return BehaveResult.Failure;
		}
		switch(result){
		case BehaveResult.Success: Reset25(sender); return BehaveResult.Success;
		case BehaveResult.Failure: idx25++; if(idx25 >= 2){ Reset25(sender); return BehaveResult.Failure; } else { if(idx25 - 1 == 0) return Tick25(sender); if(idx25 - 1 == 1) return Tick25(sender);} return BehaveResult.Running;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets both branches of the selector.
	/// </summary>
	void Reset25(Tree sender)
	{
		if(!rst25) return;
		idx25 = 0;
		Reset21(sender);
		Reset24(sender);
		rst25 = false;
	}
	/// <summary>
	/// Sequence of nodes 2, 3 and 4, then selector node 25. Every success continues in the same
	/// tick, so up to four children can run in one call.
	/// </summary>
	BehaveResult Tick26(Tree sender)
	{
		rst26 = true;
		SetActiveComponent(26);
		BehaveResult result;
		switch(idx26)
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
			result = Tick25(sender);
			break;
		default:
			Reset26(sender);
			return BehaveResult.Success;
		}
		switch(result){
		// For example, if nodes 2, 3 and 4 all succeed in one tick, idx26 is 3 and node 25 starts
		// at once. If node 25 then returns Running, idx26 stays 3, and the next tick resumes
		// directly at node 25.
		case BehaveResult.Success: idx26++; if(idx26 >= 4){ Reset26(sender); return BehaveResult.Success; } else { if(idx26 - 1 == 0) return Tick26(sender); if(idx26 - 1 == 1) return Tick26(sender); if(idx26 - 1 == 2) return Tick26(sender); if(idx26 - 1 == 3) return Tick26(sender);} return BehaveResult.Running;
		case BehaveResult.Failure: Reset26(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the index and all four children, cascading through the whole node 25 subtree.
	/// </summary>
	void Reset26(Tree sender)
	{
		if(!rst26) return;
		idx26 = 0;
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset25(sender);
		rst26 = false;
	}
	/// <summary>
	/// Root selector over node 0, node 1 and sequence node 26, called once per Tick. It succeeds
	/// with the first child that succeeds and fails only after all three fail.
	/// </summary>
	BehaveResult Tick27(Tree sender)
	{
		rst27 = true;
		SetActiveComponent(27);
		BehaveResult result;
		switch(idx27)
		{
		case 0:
			result = Tick0(sender);
			break;
		case 1:
			result = Tick1(sender);
			break;
		case 2:
			result = Tick26(sender);
			break;
		default:
			Reset27(sender);
			return BehaveResult.Failure;
		}
		switch(result){
		case BehaveResult.Success: Reset27(sender); return BehaveResult.Success;
		// For example, if node 0 fails, idx27 becomes 1 and node 1 runs in the same tick. If node
		// 1 fails, node 26 runs. If node 26 fails too, idx27 reaches 3 and the root resets and
		// returns Failure, so the next Tick starts again at node 0.
		case BehaveResult.Failure: idx27++; if(idx27 >= 3){ Reset27(sender); return BehaveResult.Failure; } else { if(idx27 - 1 == 0) return Tick27(sender); if(idx27 - 1 == 1) return Tick27(sender); if(idx27 - 1 == 2) return Tick27(sender);} return BehaveResult.Running;
		default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Called by Reset and by the root itself when it finishes. It resets children 0, 1 and 26,
	/// which cascades down every branch that ran.
	/// </summary>
	void Reset27(Tree sender)
	{
		if(!rst27) return;
		idx27 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset26(sender);
		rst27 = false;
	}
}
