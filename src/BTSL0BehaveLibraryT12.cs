/*
 * Runs one fixed behaviour tree, named "SL0/0Mobs/012ProximityMine", through a set of node
 * methods. Tick enters at Tick20. Each TickN evaluates one node and keeps its own state between
 * calls: its position in idxN, a touched flag in rstN and a first-tick flag in initN. Leaf actions
 * go through sender.TickAgent, which finds the init, tick and reset delegates for a numeric action
 * id; these are installed by the Set*Forward methods or ReflectForwards, and when none is set the
 * call falls back to the agent's own Tick or Reset. Subtrees in ref0, ref1, ref2, ref9 and ref14
 * are ticked with the same sender and data after their parameters are rewritten. A Running result
 * leaves the indices alone so the next call resumes at the same child, a finished result resets
 * that branch, and a reset asked for during a tick is deferred until the tick ends.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// Tree shape, where node N means TickN and its ResetN. Tick20 is a selector over ref0, ref1 and
/// the sequence Tick19. Tick19 runs ref2, action 141 with "rollSpeed" 100, action 147 with
/// "rollSpeed" 1 then 2, action 156 with "player", then the selector Tick18. Tick18 tries the
/// sequence Tick16 and falls back to action 173. Tick16 runs the selector Tick12, an inverted
/// action 176 at 15, ref14 and action 174. Tick12 tries the sequence Tick10 and falls back to
/// action 172. Tick10 runs action 179, an inverted action 176 at 35, and ref9.
/// </summary>
public class BTSL0BehaveLibraryT12 : Tree
{
		/// <summary>
		/// Each action id has three delegates. The AIF one runs only on the first tick of an action
		/// (init true) and can end it with Failure. The ATF one replaces the agent's Tick on every
		/// tick. The ARF one replaces the agent's Reset. A null field means TickAgent or ResetAgent
		/// calls sender.ActiveAgent instead.
		/// </summary>
		private TickForward AIFAnimateDead;
		private TickForward ATFAnimateDead;
		private ResetForward ARFAnimateDead;
		private TickForward AIFCleanUpDead;
		private TickForward ATFCleanUpDead;
		private ResetForward ARFCleanUpDead;
		private TickForward AIFClearBlackboard;
		private TickForward ATFClearBlackboard;
		private ResetForward ARFClearBlackboard;
		private TickForward AIFDeadManualMobs;
		private TickForward ATFDeadManualMobs;
		private ResetForward ARFDeadManualMobs;
		private TickForward AIFEnginePause;
		private TickForward ATFEnginePause;
		private ResetForward ARFEnginePause;
		private TickForward AIFHasField;
		private TickForward ATFHasField;
		private ResetForward ARFHasField;
		private TickForward AIFIsDead;
		private TickForward ATFIsDead;
		private ResetForward ARFIsDead;
		private TickForward AIFIsFieldBool;
		private TickForward ATFIsFieldBool;
		private ResetForward ARFIsFieldBool;
		private TickForward AIFPersistShake;
		private TickForward ATFPersistShake;
		private ResetForward ARFPersistShake;
		private TickForward AIFPlayMobSound;
		private TickForward ATFPlayMobSound;
		private ResetForward ARFPlayMobSound;
		private TickForward AIFPreFire;
		private TickForward ATFPreFire;
		private ResetForward ARFPreFire;
		private TickForward AIFPutFieldBool;
		private TickForward ATFPutFieldBool;
		private ResetForward ARFPutFieldBool;
		private TickForward AIFPutFieldFloat;
		private TickForward ATFPutFieldFloat;
		private ResetForward ARFPutFieldFloat;
		private TickForward AIFRandomWait;
		private TickForward ATFRandomWait;
		private ResetForward ARFRandomWait;
		private TickForward AIFRollHull;
		private TickForward ATFRollHull;
		private ResetForward ARFRollHull;
		private TickForward AIFRotateToTarget;
		private TickForward ATFRotateToTarget;
		private ResetForward ARFRotateToTarget;
		private TickForward AIFSetAlert;
		private TickForward ATFSetAlert;
		private ResetForward ARFSetAlert;
		private TickForward AIFSetTargetAsPlayer;
		private TickForward ATFSetTargetAsPlayer;
		private ResetForward ARFSetTargetAsPlayer;
		private TickForward AIFSplode;
		private TickForward ATFSplode;
		private ResetForward ARFSplode;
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
		private TickForward AIFSuicide;
		private TickForward ATFSuicide;
		private ResetForward ARFSuicide;
		private TickForward AIFTargetDistanceGreaterThan;
		private TickForward ATFTargetDistanceGreaterThan;
		private ResetForward ARFTargetDistanceGreaterThan;
		private TickForward AIFTargetInAngle;
		private TickForward ATFTargetInAngle;
		private ResetForward ARFTargetInAngle;
		private TickForward AIFTargetVisible;
		private TickForward ATFTargetVisible;
		private ResetForward ARFTargetVisible;
		private TickForward AIFThrustToTarget;
		private TickForward ATFThrustToTarget;
		private ResetForward ARFThrustToTarget;
		private TickForward AIFToggleSounds;
		private TickForward ATFToggleSounds;
		private ResetForward ARFToggleSounds;
		private TickForward AIFWait;
		private TickForward ATFWait;
		private ResetForward ARFWait;
		/// <summary>
		/// rstN is set when node N is ticked and cleared by ResetN, so ResetN does nothing for a
		/// node that has not run since its last reset. Resets therefore never reach actions or
		/// subtrees that were not started.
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
		/// Next child of the sequence Tick10, from 0 to 2. It survives between calls while a child
		/// returns Running and goes back to 0 in Reset10.
		/// </summary>
		private int idx10;
		private bool rst10;
		private bool rst11;
		/// <summary>
		/// Selector position of Tick12: 0 means node 10 and 1 means node 11. Reset12 sets it back
		/// to 0.
		/// </summary>
		private int idx12;
		private bool rst12;
		private bool rst13;
		private bool rst14;
		private bool rst15;
		/// <summary>
		/// Sequence position of Tick16, from 0 to 3, covering nodes 12, 13, 14 and 15 in that
		/// order.
		/// </summary>
		private int idx16;
		private bool rst16;
		private bool rst17;
		/// <summary>
		/// Selector position of Tick18: 0 for node 16, 1 for its fallback node 17.
		/// </summary>
		private int idx18;
		private bool rst18;
		/// <summary>
		/// Sequence position of Tick19, from 0 to 5. Reaching 6 means every step succeeded.
		/// </summary>
		private int idx19;
		private bool rst19;
		/// <summary>
		/// Root selector position, from 0 to 2. Because it persists, a Running child is resumed
		/// directly on the next Tick.
		/// </summary>
		private int idx20;
		private bool rst20;
		/// <summary>
		/// Subtree instances owned by this tree. Each keeps its own state between ticks, is reset
		/// only through its ResetN, and is exposed as ActiveReferenceTree while its node is active.
		/// </summary>
		private BTSL0BehaveLibraryT37 ref0 = new BTSL0BehaveLibraryT37();
		private BTSL0BehaveLibraryT57 ref1 = new BTSL0BehaveLibraryT57();
		private BTSL0BehaveLibraryT63 ref2 = new BTSL0BehaveLibraryT63();
		/// <summary>
		/// initN is true when node N's leaf action should start fresh. TickN passes it as the init
		/// argument and sets it to false only while the action returns Running. It becomes true
		/// again once the action finishes or ResetN runs.
		/// </summary>
		private bool init3 = true;
		private bool init4 = true;
		private bool init5 = true;
		private bool init6 = true;
		private bool init7 = true;
		private bool init8 = true;
		/// <summary>
		/// Subtree for node 9, the last step of the sequence Tick10.
		/// </summary>
		private BTSL0BehaveLibraryT62 ref9 = new BTSL0BehaveLibraryT62();
		private bool init11 = true;
		private bool init13 = true;
		/// <summary>
		/// Subtree for node 14. Its c2p0 parameter is rewritten on every tick by Tick14.
		/// </summary>
		private BTSL0BehaveLibraryT73 ref14 = new BTSL0BehaveLibraryT73();
		private bool init15 = true;
		private bool init17 = true;

	/// <summary>
	/// Binds the tree to an agent and a collection and puts it in the idle state before the first
	/// Tick. Init(agent) runs only after these fields are set.
	/// </summary>
	internal BTSL0BehaveLibraryT12(IAgent agent, ICollection collection, bool reflectAgent)
	{
		Core.Init();
		ActiveCollection = collection;
		// Idle markers: ActiveContext 85, ActiveID and LastTicked 188, LastTickedDecorator 189.
		// Reset, TickAgent and ResetAgent restore the same values, so they must stay in step.
		ActiveContext = 85;
		LastTickedAction = LastTicked = ActiveID = 188;
		LastTickedDecorator = 189;
		ActiveComponent = -1;
		TickInit = TickActive = false;
		Init(agent);

		// With reflectAgent true, forwards are bound from the agent object by the per-id names in
		// ReflectForwards. With false, the caller must install them with the Set*Forward methods
		// or rely on the agent's Tick and Reset.
		if(reflectAgent)
		{
			ReflectForwards(agent);
		}
	}

	/// <summary>
	/// Default form: always binds forwards from the agent by reflection.
	/// </summary>
	internal BTSL0BehaveLibraryT12(IAgent agent, ICollection collection) : this(agent, collection, true)
	{
	}

	/// <summary>
	/// Only runs Core.Init. Collection, agent and idle markers keep their defaults. Tick and the
	/// node methods read agent and data from the sender they are given, not from fields set here.
	/// </summary>
	internal BTSL0BehaveLibraryT12()
	{
		Core.Init();
	}

		/// <summary>
		/// Action ids this tree can dispatch (31 values). Each has a case in TickAgent, ResetAgent
		/// and the three Set*Forward methods, and a name in ReflectForwards, so adding an action
		/// means changing all of these together.
		/// </summary>
		static int[] sa = new int[]{89, 93, 94, 99, 105, 116, 122, 123, 131, 133, 139, 140, 141, 143, 147, 152, 155, 156, 164, 168, 170, 171, 172, 173, 174, 176, 177, 179, 182, 184, 185};

	/// <summary>
	/// Reports BLSL0BehaveLibrary.ActionType as the action enum type of this tree.
	/// </summary>
	public override Type LibraryActions 
	{
		get
		{
			return typeof(BLSL0BehaveLibrary.ActionType);
		}
	}

	/// <summary>
	/// Returns the shared static array itself, so a caller that writes into it changes the list for
	/// every instance.
	/// </summary>
	public override int[] SupportedActions 
	{
		get
		{
			return sa;
		}
	}

	/// <summary>
	/// Constant 20 reported to the runtime; nothing in this class reads it.
	/// </summary>
	public override float Frequency 
	{
		get
		{
			return 20;
		}
	}

	/// <summary>
	/// Tree name, also returned by ToString.
	/// </summary>
	public override string Name 
	{
		get
		{
			return "SL0/0Mobs/012ProximityMine";
		}
	}

	public override string ToString()
	{
		return Name;
	}

	/// <summary>
	/// Constant 790 reported to the runtime; nothing in this class reads it.
	/// </summary>
	public override int DataSize 
	{
		get
		{
			return 790;
		}
	}

	/// <summary>
	/// Records which node is being evaluated. For the five nodes that wrap a subtree (0, 1, 2, 9
	/// and 14) it exposes that subtree as ActiveReferenceTree; for every other id, leaf or
	/// composite, it clears it to null. Each TickN calls it with its own N before any work, so
	/// after a tick ActiveComponent names the last node entered.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch(id)
		{
			case 0:
			{
				ActiveReferenceTree = ref0;
				break;
			}
			case 1:
			{
				ActiveReferenceTree = ref1;
				break;
			}
			case 2:
			{
				ActiveReferenceTree = ref2;
				break;
			}
			case 9:
			{
				ActiveReferenceTree = ref9;
				break;
			}
			case 14:
			{
				ActiveReferenceTree = ref14;
				break;
			}
			default:
			{
				ActiveReferenceTree = null;
				break;
			}
		}
	}

	/// <summary>
	/// Entry point for one frame. Agent and data are stored only while Tick20 runs and are cleared
	/// afterwards. sender is passed down unchanged, so when this tree runs as another tree's
	/// subtree, leaf actions go to that sender's TickAgent and forwards. LastTickTime takes
	/// Resources.Time before evaluation.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		BehaveResult result = Tick20(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;

		// A Reset called from inside Tick20, for example by an action, only set ResetRequest. It
		// runs here, once TickActive is false, so nodes are not reset while still on the call
		// stack. The result computed before the reset is still returned.
		if(ResetRequest)
		{
			Reset(agent, sender, data);
		}

		return result;
	}

	/// <summary>
	/// Resets every node touched since the last reset through Reset20, then restores the idle
	/// markers the constructor set.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// A reset asked for during a tick is recorded and left for Tick to run once evaluation is
		// over.
		if(TickActive)
		{
			ResetRequest = true;
			return;
		}

		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset20(sender);
		// Agent and data are cleared again after the reset, as in Tick. They are set only while
		// the tree is being evaluated or reset.
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = LastTicked = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}

	/// <summary>
	/// Runs one leaf action by id. On the first tick (init true) the init forward runs if set, and
	/// a Failure from it ends the action with Failure without calling the tick forward. Otherwise
	/// the tick forward, if set, gives the result, and with no tick forward the call goes to
	/// sender.ActiveAgent.Tick. result starts as Success so that a missing init forward does not
	/// block the tick. Example: id 147 with init true, AIFRollHull null and ATFRollHull set returns
	/// whatever ATFRollHull returns.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		// The string and float parameters are visible through ActiveStringParameter and
		// ActiveFloatParameter only while this switch runs.
		switch(id)
		{
			case 89:
			{
				if(init)
				{
					if(AIFAnimateDead != null)
					{
						result = AIFAnimateDead(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFAnimateDead != null)
				{
					result = ATFAnimateDead(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 93:
			{
				if(init)
				{
					if(AIFCleanUpDead != null)
					{
						result = AIFCleanUpDead(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFCleanUpDead != null)
				{
					result = ATFCleanUpDead(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 94:
			{
				if(init)
				{
					if(AIFClearBlackboard != null)
					{
						result = AIFClearBlackboard(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFClearBlackboard != null)
				{
					result = ATFClearBlackboard(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 99:
			{
				if(init)
				{
					if(AIFDeadManualMobs != null)
					{
						result = AIFDeadManualMobs(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFDeadManualMobs != null)
				{
					result = ATFDeadManualMobs(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 105:
			{
				if(init)
				{
					if(AIFEnginePause != null)
					{
						result = AIFEnginePause(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFEnginePause != null)
				{
					result = ATFEnginePause(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 116:
			{
				if(init)
				{
					if(AIFHasField != null)
					{
						result = AIFHasField(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFHasField != null)
				{
					result = ATFHasField(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 122:
			{
				if(init)
				{
					if(AIFIsDead != null)
					{
						result = AIFIsDead(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFIsDead != null)
				{
					result = ATFIsDead(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 123:
			{
				if(init)
				{
					if(AIFIsFieldBool != null)
					{
						result = AIFIsFieldBool(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFIsFieldBool != null)
				{
					result = ATFIsFieldBool(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 152:
			{
				if(init)
				{
					if(AIFRotateToTarget != null)
					{
						result = AIFRotateToTarget(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFRotateToTarget != null)
				{
					result = ATFRotateToTarget(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 155:
			{
				if(init)
				{
					if(AIFSetAlert != null)
					{
						result = AIFSetAlert(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFSetAlert != null)
				{
					result = ATFSetAlert(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 156:
			{
				if(init)
				{
					if(AIFSetTargetAsPlayer != null)
					{
						result = AIFSetTargetAsPlayer(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFSetTargetAsPlayer != null)
				{
					result = ATFSetTargetAsPlayer(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 131:
			{
				if(init)
				{
					if(AIFPersistShake != null)
					{
						result = AIFPersistShake(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFPersistShake != null)
				{
					result = ATFPersistShake(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 133:
			{
				if(init)
				{
					if(AIFPlayMobSound != null)
					{
						result = AIFPlayMobSound(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFPlayMobSound != null)
				{
					result = ATFPlayMobSound(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 139:
			{
				if(init)
				{
					if(AIFPreFire != null)
					{
						result = AIFPreFire(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFPreFire != null)
				{
					result = ATFPreFire(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 140:
			{
				if(init)
				{
					if(AIFPutFieldBool != null)
					{
						result = AIFPutFieldBool(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFPutFieldBool != null)
				{
					result = ATFPutFieldBool(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 141:
			{
				if(init)
				{
					if(AIFPutFieldFloat != null)
					{
						result = AIFPutFieldFloat(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFPutFieldFloat != null)
				{
					result = ATFPutFieldFloat(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 143:
			{
				if(init)
				{
					if(AIFRandomWait != null)
					{
						result = AIFRandomWait(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFRandomWait != null)
				{
					result = ATFRandomWait(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 147:
			{
				if(init)
				{
					if(AIFRollHull != null)
					{
						result = AIFRollHull(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFRollHull != null)
				{
					result = ATFRollHull(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 164:
			{
				if(init)
				{
					if(AIFSplode != null)
					{
						result = AIFSplode(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFSplode != null)
				{
					result = ATFSplode(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 168:
			{
				if(init)
				{
					if(AIFStopBoosting != null)
					{
						result = AIFStopBoosting(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFStopBoosting != null)
				{
					result = ATFStopBoosting(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 170:
			{
				if(init)
				{
					if(AIFStopRotating != null)
					{
						result = AIFStopRotating(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFStopRotating != null)
				{
					result = ATFStopRotating(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 171:
			{
				if(init)
				{
					if(AIFStopShooting != null)
					{
						result = AIFStopShooting(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFStopShooting != null)
				{
					result = ATFStopShooting(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 172:
			{
				if(init)
				{
					if(AIFStopThrusting != null)
					{
						result = AIFStopThrusting(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFStopThrusting != null)
				{
					result = ATFStopThrusting(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 173:
			{
				if(init)
				{
					if(AIFSuccess != null)
					{
						result = AIFSuccess(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFSuccess != null)
				{
					result = ATFSuccess(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 174:
			{
				if(init)
				{
					if(AIFSuicide != null)
					{
						result = AIFSuicide(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFSuicide != null)
				{
					result = ATFSuicide(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 176:
			{
				if(init)
				{
					if(AIFTargetDistanceGreaterThan != null)
					{
						result = AIFTargetDistanceGreaterThan(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFTargetDistanceGreaterThan != null)
				{
					result = ATFTargetDistanceGreaterThan(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 177:
			{
				if(init)
				{
					if(AIFTargetInAngle != null)
					{
						result = AIFTargetInAngle(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFTargetInAngle != null)
				{
					result = ATFTargetInAngle(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 179:
			{
				if(init)
				{
					if(AIFTargetVisible != null)
					{
						result = AIFTargetVisible(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFTargetVisible != null)
				{
					result = ATFTargetVisible(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 182:
			{
				if(init)
				{
					if(AIFThrustToTarget != null)
					{
						result = AIFThrustToTarget(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFThrustToTarget != null)
				{
					result = ATFThrustToTarget(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 184:
			{
				if(init)
				{
					if(AIFToggleSounds != null)
					{
						result = AIFToggleSounds(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFToggleSounds != null)
				{
					result = ATFToggleSounds(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			case 185:
			{
				if(init)
				{
					if(AIFWait != null)
					{
						result = AIFWait(sender);
					}

					if(result == BehaveResult.Failure)
					{
						break;
					}
				}

				if(ATFWait != null)
				{
					result = ATFWait(sender);
					break;
				}

				result = sender.ActiveAgent.Tick(sender);
				break;
			}
			// An id without a case logs an error and fails the action instead of throwing.
			default:
			{
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;
			}
		}

		// Every path, including the early breaks after an init Failure, reaches this point. It
		// restores the idle id and clears the parameters so nothing from this action remains
		// visible after it returns.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
		return result;
	}

	/// <summary>
	/// Reset counterpart of TickAgent: the reset forward for the id runs if set, otherwise
	/// sender.ActiveAgent.Reset. There is no default case, so an unknown id only sets and then
	/// clears ActiveID and the parameters.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		switch(id)
		{
			case 89:
			{
				if(ARFAnimateDead != null)
				{
					ARFAnimateDead(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 93:
			{
				if(ARFCleanUpDead != null)
				{
					ARFCleanUpDead(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 94:
			{
				if(ARFClearBlackboard != null)
				{
					ARFClearBlackboard(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 99:
			{
				if(ARFDeadManualMobs != null)
				{
					ARFDeadManualMobs(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 105:
			{
				if(ARFEnginePause != null)
				{
					ARFEnginePause(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 116:
			{
				if(ARFHasField != null)
				{
					ARFHasField(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 122:
			{
				if(ARFIsDead != null)
				{
					ARFIsDead(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 123:
			{
				if(ARFIsFieldBool != null)
				{
					ARFIsFieldBool(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 152:
			{
				if(ARFRotateToTarget != null)
				{
					ARFRotateToTarget(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 155:
			{
				if(ARFSetAlert != null)
				{
					ARFSetAlert(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 156:
			{
				if(ARFSetTargetAsPlayer != null)
				{
					ARFSetTargetAsPlayer(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 131:
			{
				if(ARFPersistShake != null)
				{
					ARFPersistShake(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 133:
			{
				if(ARFPlayMobSound != null)
				{
					ARFPlayMobSound(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 139:
			{
				if(ARFPreFire != null)
				{
					ARFPreFire(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 140:
			{
				if(ARFPutFieldBool != null)
				{
					ARFPutFieldBool(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 141:
			{
				if(ARFPutFieldFloat != null)
				{
					ARFPutFieldFloat(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 143:
			{
				if(ARFRandomWait != null)
				{
					ARFRandomWait(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 147:
			{
				if(ARFRollHull != null)
				{
					ARFRollHull(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 164:
			{
				if(ARFSplode != null)
				{
					ARFSplode(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 168:
			{
				if(ARFStopBoosting != null)
				{
					ARFStopBoosting(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 170:
			{
				if(ARFStopRotating != null)
				{
					ARFStopRotating(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 171:
			{
				if(ARFStopShooting != null)
				{
					ARFStopShooting(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 172:
			{
				if(ARFStopThrusting != null)
				{
					ARFStopThrusting(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 173:
			{
				if(ARFSuccess != null)
				{
					ARFSuccess(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 174:
			{
				if(ARFSuicide != null)
				{
					ARFSuicide(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 176:
			{
				if(ARFTargetDistanceGreaterThan != null)
				{
					ARFTargetDistanceGreaterThan(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 177:
			{
				if(ARFTargetInAngle != null)
				{
					ARFTargetInAngle(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 179:
			{
				if(ARFTargetVisible != null)
				{
					ARFTargetVisible(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 182:
			{
				if(ARFThrustToTarget != null)
				{
					ARFThrustToTarget(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 184:
			{
				if(ARFToggleSounds != null)
				{
					ARFToggleSounds(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
			case 185:
			{
				if(ARFWait != null)
				{
					ARFWait(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}

				break;
			}
		}

		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
	}

	/// <summary>
	/// Installs or replaces the init delegate for one action id. Passing null removes it, so
	/// TickAgent skips the init step. For an id this tree does not dispatch it changes nothing and
	/// returns false.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch(id)
		{
			case 89: AIFAnimateDead = forward; break;
			case 93: AIFCleanUpDead = forward; break;
			case 94: AIFClearBlackboard = forward; break;
			case 99: AIFDeadManualMobs = forward; break;
			case 105: AIFEnginePause = forward; break;
			case 116: AIFHasField = forward; break;
			case 122: AIFIsDead = forward; break;
			case 123: AIFIsFieldBool = forward; break;
			case 152: AIFRotateToTarget = forward; break;
			case 155: AIFSetAlert = forward; break;
			case 156: AIFSetTargetAsPlayer = forward; break;
			case 131: AIFPersistShake = forward; break;
			case 133: AIFPlayMobSound = forward; break;
			case 139: AIFPreFire = forward; break;
			case 140: AIFPutFieldBool = forward; break;
			case 141: AIFPutFieldFloat = forward; break;
			case 143: AIFRandomWait = forward; break;
			case 147: AIFRollHull = forward; break;
			case 164: AIFSplode = forward; break;
			case 168: AIFStopBoosting = forward; break;
			case 170: AIFStopRotating = forward; break;
			case 171: AIFStopShooting = forward; break;
			case 172: AIFStopThrusting = forward; break;
			case 173: AIFSuccess = forward; break;
			case 174: AIFSuicide = forward; break;
			case 176: AIFTargetDistanceGreaterThan = forward; break;
			case 177: AIFTargetInAngle = forward; break;
			case 179: AIFTargetVisible = forward; break;
			case 182: AIFThrustToTarget = forward; break;
			case 184: AIFToggleSounds = forward; break;
			case 185: AIFWait = forward; break;
			default: return false;
		}

		return true ;
	}

	/// <summary>
	/// Same contract for the tick delegate. With it null, TickAgent falls back to
	/// sender.ActiveAgent.Tick for that id.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch(id)
		{
			case 89: ATFAnimateDead = forward; break;
			case 93: ATFCleanUpDead = forward; break;
			case 94: ATFClearBlackboard = forward; break;
			case 99: ATFDeadManualMobs = forward; break;
			case 105: ATFEnginePause = forward; break;
			case 116: ATFHasField = forward; break;
			case 122: ATFIsDead = forward; break;
			case 123: ATFIsFieldBool = forward; break;
			case 152: ATFRotateToTarget = forward; break;
			case 155: ATFSetAlert = forward; break;
			case 156: ATFSetTargetAsPlayer = forward; break;
			case 131: ATFPersistShake = forward; break;
			case 133: ATFPlayMobSound = forward; break;
			case 139: ATFPreFire = forward; break;
			case 140: ATFPutFieldBool = forward; break;
			case 141: ATFPutFieldFloat = forward; break;
			case 143: ATFRandomWait = forward; break;
			case 147: ATFRollHull = forward; break;
			case 164: ATFSplode = forward; break;
			case 168: ATFStopBoosting = forward; break;
			case 170: ATFStopRotating = forward; break;
			case 171: ATFStopShooting = forward; break;
			case 172: ATFStopThrusting = forward; break;
			case 173: ATFSuccess = forward; break;
			case 174: ATFSuicide = forward; break;
			case 176: ATFTargetDistanceGreaterThan = forward; break;
			case 177: ATFTargetInAngle = forward; break;
			case 179: ATFTargetVisible = forward; break;
			case 182: ATFThrustToTarget = forward; break;
			case 184: ATFToggleSounds = forward; break;
			case 185: ATFWait = forward; break;
			default: return false;
		}

		return true ;
	}

	/// <summary>
	/// Same contract for the reset delegate. With it null, ResetAgent falls back to
	/// sender.ActiveAgent.Reset.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch(id)
		{
			case 89: ARFAnimateDead = forward; break;
			case 93: ARFCleanUpDead = forward; break;
			case 94: ARFClearBlackboard = forward; break;
			case 99: ARFDeadManualMobs = forward; break;
			case 105: ARFEnginePause = forward; break;
			case 116: ARFHasField = forward; break;
			case 122: ARFIsDead = forward; break;
			case 123: ARFIsFieldBool = forward; break;
			case 152: ARFRotateToTarget = forward; break;
			case 155: ARFSetAlert = forward; break;
			case 156: ARFSetTargetAsPlayer = forward; break;
			case 131: ARFPersistShake = forward; break;
			case 133: ARFPlayMobSound = forward; break;
			case 139: ARFPreFire = forward; break;
			case 140: ARFPutFieldBool = forward; break;
			case 141: ARFPutFieldFloat = forward; break;
			case 143: ARFRandomWait = forward; break;
			case 147: ARFRollHull = forward; break;
			case 164: ARFSplode = forward; break;
			case 168: ARFStopBoosting = forward; break;
			case 170: ARFStopRotating = forward; break;
			case 171: ARFStopShooting = forward; break;
			case 172: ARFStopThrusting = forward; break;
			case 173: ARFSuccess = forward; break;
			case 174: ARFSuicide = forward; break;
			case 176: ARFTargetDistanceGreaterThan = forward; break;
			case 177: ARFTargetInAngle = forward; break;
			case 179: ARFTargetVisible = forward; break;
			case 182: ARFThrustToTarget = forward; break;
			case 184: ARFToggleSounds = forward; break;
			case 185: ARFWait = forward; break;
			default: return false;
		}

		return true ;
	}

	/// <summary>
	/// Passes each of the 93 forward fields (three per id) by reference to Resources.ClearDelegate
	/// together with target. The list must match the three Set*Forward methods.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate(ref AIFAnimateDead, target);
		Resources.ClearDelegate(ref ATFAnimateDead, target);
		Resources.ClearDelegate(ref ARFAnimateDead, target);
		Resources.ClearDelegate(ref AIFCleanUpDead, target);
		Resources.ClearDelegate(ref ATFCleanUpDead, target);
		Resources.ClearDelegate(ref ARFCleanUpDead, target);
		Resources.ClearDelegate(ref AIFClearBlackboard, target);
		Resources.ClearDelegate(ref ATFClearBlackboard, target);
		Resources.ClearDelegate(ref ARFClearBlackboard, target);
		Resources.ClearDelegate(ref AIFDeadManualMobs, target);
		Resources.ClearDelegate(ref ATFDeadManualMobs, target);
		Resources.ClearDelegate(ref ARFDeadManualMobs, target);
		Resources.ClearDelegate(ref AIFEnginePause, target);
		Resources.ClearDelegate(ref ATFEnginePause, target);
		Resources.ClearDelegate(ref ARFEnginePause, target);
		Resources.ClearDelegate(ref AIFHasField, target);
		Resources.ClearDelegate(ref ATFHasField, target);
		Resources.ClearDelegate(ref ARFHasField, target);
		Resources.ClearDelegate(ref AIFIsDead, target);
		Resources.ClearDelegate(ref ATFIsDead, target);
		Resources.ClearDelegate(ref ARFIsDead, target);
		Resources.ClearDelegate(ref AIFIsFieldBool, target);
		Resources.ClearDelegate(ref ATFIsFieldBool, target);
		Resources.ClearDelegate(ref ARFIsFieldBool, target);
		Resources.ClearDelegate(ref AIFPersistShake, target);
		Resources.ClearDelegate(ref ATFPersistShake, target);
		Resources.ClearDelegate(ref ARFPersistShake, target);
		Resources.ClearDelegate(ref AIFPlayMobSound, target);
		Resources.ClearDelegate(ref ATFPlayMobSound, target);
		Resources.ClearDelegate(ref ARFPlayMobSound, target);
		Resources.ClearDelegate(ref AIFPreFire, target);
		Resources.ClearDelegate(ref ATFPreFire, target);
		Resources.ClearDelegate(ref ARFPreFire, target);
		Resources.ClearDelegate(ref AIFPutFieldBool, target);
		Resources.ClearDelegate(ref ATFPutFieldBool, target);
		Resources.ClearDelegate(ref ARFPutFieldBool, target);
		Resources.ClearDelegate(ref AIFPutFieldFloat, target);
		Resources.ClearDelegate(ref ATFPutFieldFloat, target);
		Resources.ClearDelegate(ref ARFPutFieldFloat, target);
		Resources.ClearDelegate(ref AIFRandomWait, target);
		Resources.ClearDelegate(ref ATFRandomWait, target);
		Resources.ClearDelegate(ref ARFRandomWait, target);
		Resources.ClearDelegate(ref AIFRollHull, target);
		Resources.ClearDelegate(ref ATFRollHull, target);
		Resources.ClearDelegate(ref ARFRollHull, target);
		Resources.ClearDelegate(ref AIFRotateToTarget, target);
		Resources.ClearDelegate(ref ATFRotateToTarget, target);
		Resources.ClearDelegate(ref ARFRotateToTarget, target);
		Resources.ClearDelegate(ref AIFSetAlert, target);
		Resources.ClearDelegate(ref ATFSetAlert, target);
		Resources.ClearDelegate(ref ARFSetAlert, target);
		Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target);
		Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);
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
		Resources.ClearDelegate(ref AIFSuicide, target);
		Resources.ClearDelegate(ref ATFSuicide, target);
		Resources.ClearDelegate(ref ARFSuicide, target);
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
		Resources.ClearDelegate(ref AIFWait, target);
		Resources.ClearDelegate(ref ATFWait, target);
		Resources.ClearDelegate(ref ARFWait, target);
	}

	/// <summary>
	/// Binds forwards from target by pairing each action id with its name plus the suffix "Action",
	/// using the base class overload. A null target is ignored and the existing forwards stay in
	/// place.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if(target != null)
		{
			ReflectForwards(target, 89, "AnimateDeadAction");
			ReflectForwards(target, 93, "CleanUpDeadAction");
			ReflectForwards(target, 94, "ClearBlackboardAction");
			ReflectForwards(target, 99, "DeadManualMobsAction");
			ReflectForwards(target, 105, "EnginePauseAction");
			ReflectForwards(target, 116, "HasFieldAction");
			ReflectForwards(target, 122, "IsDeadAction");
			ReflectForwards(target, 123, "IsFieldBoolAction");
			ReflectForwards(target, 131, "PersistShakeAction");
			ReflectForwards(target, 133, "PlayMobSoundAction");
			ReflectForwards(target, 139, "PreFireAction");
			ReflectForwards(target, 140, "PutFieldBoolAction");
			ReflectForwards(target, 141, "PutFieldFloatAction");
			ReflectForwards(target, 143, "RandomWaitAction");
			ReflectForwards(target, 147, "RollHullAction");
			ReflectForwards(target, 152, "RotateToTargetAction");
			ReflectForwards(target, 155, "SetAlertAction");
			ReflectForwards(target, 156, "SetTargetAsPlayerAction");
			ReflectForwards(target, 164, "SplodeAction");
			ReflectForwards(target, 168, "StopBoostingAction");
			ReflectForwards(target, 170, "StopRotatingAction");
			ReflectForwards(target, 171, "StopShootingAction");
			ReflectForwards(target, 172, "StopThrustingAction");
			ReflectForwards(target, 173, "SuccessAction");
			ReflectForwards(target, 174, "SuicideAction");
			ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
			ReflectForwards(target, 177, "TargetInAngleAction");
			ReflectForwards(target, 179, "TargetVisibleAction");
			ReflectForwards(target, 182, "ThrustToTargetAction");
			ReflectForwards(target, 184, "ToggleSoundsAction");
			ReflectForwards(target, 185, "WaitAction");
		}
	}

	/// <summary>
	/// Node 0, first option of the root selector. It rewrites ref0's parameters on every tick, so
	/// values written into ref0 elsewhere do not last, then ticks ref0 with the sender's agent and
	/// data. A finished result resets ref0 so the next entry starts from the beginning.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		ref0.c4p0 = 2000;
		ref0.c4p1 = "0";
		ref0.c8p0 = 0;
		ref0.c8p1 = "waitForDead,0";
		ref0.c16p0 = 0;
		ref0.c13p0 = 0;
		ref0.c11p0 = 0;
		// Running falls through both cases to the final return and leaves rst0 set, so a later
		// Reset0 still reaches ref0 while it is mid-way.
		switch(ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
			{
				Reset0(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset0(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref0 only if Tick0 has run since the last reset. Clearing rst0 afterwards makes
	/// repeated calls from Reset20 do nothing.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if(!rst0)
		{
			return;
		}

		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}

	/// <summary>
	/// Node 1, second option of the root selector, entered in the same call in which node 0 fails.
	/// No parameters are set on ref1 here.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
			{
				Reset1(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset1(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset1(Tree sender)
	{
		if(!rst1)
		{
			return;
		}

		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}

	/// <summary>
	/// Node 2, first step of the sequence Tick19. A Failure from ref2 ends the sequence before any
	/// of the actions below run.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		switch(ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
			{
				Reset2(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset2(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset2(Tree sender)
	{
		if(!rst2)
		{
			return;
		}

		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}

	/// <summary>
	/// Node 3: action 141 with "rollSpeed" and 100. LastTicked and LastTickedAction are set on
	/// sender, the tree whose TickAgent ran. Because init3 becomes false only while the action
	/// returns Running, a finished action starts again with init true the next time the sequence
	/// reaches it.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult result = sender.TickAgent(141, init3, sender, "rollSpeed", 100);
		sender.LastTickedAction = sender.LastTicked = 141;
		init3 = result != BehaveResult.Running;

		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset3(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset3(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	/// <summary>
	/// Sets init3 before resetting so an interrupted run restarts through its init forward. The id
	/// and parameters passed are the same ones the tick used.
	/// </summary>
	private void Reset3(Tree sender)
	{
		if(!rst3)
		{
			return;
		}

		init3 = true;
		sender.ResetAgent(141, sender, "rollSpeed", 100);
		rst3 = false;
	}

	/// <summary>
	/// Node 4: action 147 with "rollSpeed" and 1. Node 5 runs the same action with 2, each with its
	/// own init flag, so the two are separate runs of the action.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		BehaveResult result = sender.TickAgent(147, init4, sender, "rollSpeed", 1);
		sender.LastTickedAction = sender.LastTicked = 147;
		init4 = result != BehaveResult.Running;

		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset4(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset4(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset4(Tree sender)
	{
		if(!rst4)
		{
			return;
		}

		init4 = true;
		sender.ResetAgent(147, sender, "rollSpeed", 1);
		rst4 = false;
	}

	/// <summary>
	/// Entered in the same call in which node 4 succeeds, because Tick19 recurses after each
	/// success.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult result = sender.TickAgent(147, init5, sender, "rollSpeed", 2);
		sender.LastTickedAction = sender.LastTicked = 147;
		init5 = result != BehaveResult.Running;

		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset5(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset5(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset5(Tree sender)
	{
		if(!rst5)
		{
			return;
		}

		init5 = true;
		sender.ResetAgent(147, sender, "rollSpeed", 2);
		rst5 = false;
	}

	/// <summary>
	/// Node 6: action 156 with "player" and 0. It is the last plain action before the selector
	/// Tick18.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result = sender.TickAgent(156, init6, sender, "player", 0);
		sender.LastTickedAction = sender.LastTicked = 156;
		init6 = result != BehaveResult.Running;

		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset6(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset6(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset6(Tree sender)
	{
		if(!rst6)
		{
			return;
		}

		init6 = true;
		sender.ResetAgent(156, sender, "player", 0);
		rst6 = false;
	}

	/// <summary>
	/// Node 7: action 179 with "player". Its success does not reach node 8 in the same call (see
	/// Tick10), so node 8 first runs on the following call.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult result = sender.TickAgent(179, init7, sender, "player", 0);
		sender.LastTickedAction = sender.LastTicked = 179;
		init7 = result != BehaveResult.Running;

		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset7(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset7(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset7(Tree sender)
	{
		if(!rst7)
		{
			return;
		}

		init7 = true;
		sender.ResetAgent(179, sender, "player", 0);
		rst7 = false;
	}

	/// <summary>
	/// Node 8: action 176 with "player" and 35, with the result inverted. Success from the action
	/// becomes Failure here and Failure becomes Success, while Running passes through. Example: if
	/// the action reports Failure, node 8 returns Success and Tick10 goes on to ref9 in the same
	/// call.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result = sender.TickAgent(176, init8, sender, "player", 35);
		sender.LastTickedAction = sender.LastTicked = 176;
		init8 = result != BehaveResult.Running;

		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset8(sender);
				return BehaveResult.Failure;
			}
			case BehaveResult.Failure:
			{
				Reset8(sender);
				return BehaveResult.Success;
			}
		}

		return BehaveResult.Running;
	}

	/// <summary>
	/// Uses the same arguments as Tick8 so the reset reaches the same action id.
	/// </summary>
	private void Reset8(Tree sender)
	{
		if(!rst8)
		{
			return;
		}

		init8 = true;
		sender.ResetAgent(176, sender, "player", 35);
		rst8 = false;
	}

	/// <summary>
	/// Node 9 fills ref9's parameters before ticking it: most with "player", c1p0 with an empty
	/// string, c1p1 and c3p1 with 0, and c2p1 with 360. The values are reapplied on every tick.
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		ref9.c0p0 = "player";
		ref9.c1p0 = string.Empty;
		ref9.c1p1 = 0;
		ref9.c2p0 = "player";
		ref9.c2p1 = 360;
		ref9.c3p0 = "player";
		ref9.c3p1 = 0;
		ref9.c4p0 = "player";
		switch(ref9.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
			{
				Reset9(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset9(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset9(Tree sender)
	{
		if(!rst9)
		{
			return;
		}

		ref9.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst9 = false;
	}

	/// <summary>
	/// Node 10 is a sequence over nodes 7, 8 and 9. A Failure from any child resets the whole
	/// sequence and fails, Running keeps idx10 so the same child runs on the next call, and Success
	/// moves idx10 forward. Once idx10 reaches 3 the sequence succeeds and resets. The default case
	/// covers an idx10 already past the last child.
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult result;

		switch(idx10)
		{
			case 0:
			{
				result = Tick7(sender);
				break;
			}
			case 1:
			{
				result = Tick8(sender);
				break;
			}
			case 2:
			{
				result = Tick9(sender);
				break;
			}
			default:
			{
				Reset10(sender);
				return BehaveResult.Success;
			}
		}

		switch(result)
		{
			case BehaveResult.Success:
			{
				// When the range check succeeds, ref9 is ticked in the same frame through
				// recursion. When the visibility check succeeds, the range check waits a tick.
				if(++idx10 >= 3)
				{
					Reset10(sender);
					return BehaveResult.Success;
				}

				if(idx10 - 1 == 1) return Tick10(sender);
				if(idx10 - 1 == 2) return Tick10(sender);
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset10(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the children in the order 7, 8, 9. Each child's own rst flag skips untouched ones,
	/// for example node 9 when the sequence stopped at node 8.
	/// </summary>
	private void Reset10(Tree sender)
	{
		if(!rst10)
		{
			return;
		}

		idx10 = 0;
		Reset7(sender);
		Reset8(sender);
		Reset9(sender);
		rst10 = false;
	}

	/// <summary>
	/// Node 11: action 172 with an empty string and 0, the fallback of Tick12 when the sequence
	/// Tick10 fails.
	/// </summary>
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result = sender.TickAgent(172, init11, sender, string.Empty, 0);
		sender.LastTickedAction = sender.LastTicked = 172;
		init11 = result != BehaveResult.Running;

		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset11(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset11(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset11(Tree sender)
	{
		if(!rst11)
		{
			return;
		}

		init11 = true;
		sender.ResetAgent(172, sender, string.Empty, 0);
		rst11 = false;
	}

	/// <summary>
	/// Node 12 is a selector: node 10 first, node 11 if node 10 fails. A Failure advances idx12 and
	/// recurses at once, so node 11 runs in the same call. The selector fails only when both fail
	/// and succeeds as soon as one succeeds. Trace: node 10 fails, idx12 becomes 1, Tick12 runs
	/// again, node 11 succeeds, Reset12 runs and Success is returned.
	/// </summary>
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result;

		switch(idx12)
		{
			case 0:
			{
				result = Tick10(sender);
				break;
			}
			case 1:
			{
				result = Tick11(sender);
				break;
			}
			default:
			{
				Reset12(sender);
				return BehaveResult.Failure;
			}
		}

		switch(result)
		{
			case BehaveResult.Failure:
			{
				if(++idx12 >= 2)
				{
					Reset12(sender);
					return BehaveResult.Failure;
				}

				if(idx12 - 1 == 0) return Tick12(sender);
				if(idx12 - 1 == 1) return Tick12(sender);
				return BehaveResult.Running;
			}
			case BehaveResult.Success:
			{
				Reset12(sender);
				return BehaveResult.Success;
			}
		}

		return BehaveResult.Running;
	}

	/// <summary>
	/// Resetting node 10 here also reaches nodes 7 to 9 through Reset10.
	/// </summary>
	private void Reset12(Tree sender)
	{
		if(!rst12)
		{
			return;
		}

		idx12 = 0;
		Reset10(sender);
		Reset11(sender);
		rst12 = false;
	}

	/// <summary>
	/// Node 13: the same inversion as node 8 but with 15. A Failure from action 176 lets the
	/// sequence Tick16 go on to ref14, and a Success stops it.
	/// </summary>
	private BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult result = sender.TickAgent(176, init13, sender, "player", 15);
		sender.LastTickedAction = sender.LastTicked = 176;
		init13 = result != BehaveResult.Running;

		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset13(sender);
				return BehaveResult.Failure;
			}
			case BehaveResult.Failure:
			{
				Reset13(sender);
				return BehaveResult.Success;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset13(Tree sender)
	{
		if(!rst13)
		{
			return;
		}

		init13 = true;
		sender.ResetAgent(176, sender, "player", 15);
		rst13 = false;
	}

	/// <summary>
	/// Node 14 sets ref14.c2p0 to 0.25 on every tick, then ticks ref14. Node 15 runs only after
	/// this subtree succeeds.
	/// </summary>
	private BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		ref14.c2p0 = 0.25f;
		switch(ref14.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
			{
				Reset14(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset14(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset14(Tree sender)
	{
		if(!rst14)
		{
			return;
		}

		ref14.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst14 = false;
	}

	/// <summary>
	/// Node 15: action 174 with no parameters, the last step of the sequence Tick16. It runs only
	/// after nodes 12, 13 and 14 have all succeeded.
	/// </summary>
	private BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		BehaveResult result = sender.TickAgent(174, init15, sender, string.Empty, 0);
		sender.LastTickedAction = sender.LastTicked = 174;
		init15 = result != BehaveResult.Running;

		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset15(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset15(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset15(Tree sender)
	{
		if(!rst15)
		{
			return;
		}

		init15 = true;
		sender.ResetAgent(174, sender, string.Empty, 0);
		rst15 = false;
	}

	/// <summary>
	/// Node 16 is a sequence of nodes 12, 13, 14 and 15. Every Success advances idx16 and recurses,
	/// so children that finish at once all run in one call, and the first Running child pauses the
	/// sequence at its index. A Failure anywhere resets nodes 12 to 15 and fails, which sends
	/// Tick18 to its fallback.
	/// </summary>
	private BehaveResult Tick16(Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		BehaveResult result;

		switch(idx16)
		{
			case 0:
			{
				result = Tick12(sender);
				break;
			}
			case 1:
			{
				result = Tick13(sender);
				break;
			}
			case 2:
			{
				result = Tick14(sender);
				break;
			}
			case 3:
			{
				result = Tick15(sender);
				break;
			}
			default:
			{
				Reset16(sender);
				return BehaveResult.Success;
			}
		}

		switch(result)
		{
			case BehaveResult.Success:
			{
				if(++idx16 >= 4)
				{
					Reset16(sender);
					return BehaveResult.Success;
				}

				if(idx16 - 1 == 0) return Tick16(sender);
				if(idx16 - 1 == 1) return Tick16(sender);
				if(idx16 - 1 == 2) return Tick16(sender);
				if(idx16 - 1 == 3) return Tick16(sender);
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset16(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets in the order 12, 13, 14, 15. Reset12 carries the reset on down to nodes 10, 11 and 7
	/// to 9.
	/// </summary>
	private void Reset16(Tree sender)
	{
		if(!rst16)
		{
			return;
		}

		idx16 = 0;
		Reset12(sender);
		Reset13(sender);
		Reset14(sender);
		Reset15(sender);
		rst16 = false;
	}

	/// <summary>
	/// Node 17: action 173, fallback of Tick18. Its result becomes Tick18's result and, through
	/// Tick19, the result of the last step of that sequence.
	/// </summary>
	private BehaveResult Tick17(Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		BehaveResult result = sender.TickAgent(173, init17, sender, string.Empty, 0);
		sender.LastTickedAction = sender.LastTicked = 173;
		init17 = result != BehaveResult.Running;

		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset17(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset17(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset17(Tree sender)
	{
		if(!rst17)
		{
			return;
		}

		init17 = true;
		sender.ResetAgent(173, sender, string.Empty, 0);
		rst17 = false;
	}

	/// <summary>
	/// Node 18 is a selector over nodes 16 and 17. Running from node 16 keeps idx18 at 0, so node
	/// 17 is not tried while node 16 is in progress. A Failure from node 16 moves on to node 17 in
	/// the same call.
	/// </summary>
	private BehaveResult Tick18(Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		BehaveResult result;

		switch(idx18)
		{
			case 0:
			{
				result = Tick16(sender);
				break;
			}
			case 1:
			{
				result = Tick17(sender);
				break;
			}
			default:
			{
				Reset18(sender);
				return BehaveResult.Failure;
			}
		}

		switch(result)
		{
			case BehaveResult.Failure:
			{
				if(++idx18 >= 2)
				{
					Reset18(sender);
					return BehaveResult.Failure;
				}

				if(idx18 - 1 == 0) return Tick18(sender);
				if(idx18 - 1 == 1) return Tick18(sender);
				return BehaveResult.Running;
			}
			case BehaveResult.Success:
			{
				Reset18(sender);
				return BehaveResult.Success;
			}
		}

		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets node 16 first and node 17 second. A reset during a Running node 16 leaves idx18 at 0,
	/// so the next entry starts at node 16 again.
	/// </summary>
	private void Reset18(Tree sender)
	{
		if(!rst18)
		{
			return;
		}

		idx18 = 0;
		Reset16(sender);
		Reset17(sender);
		rst18 = false;
	}

	/// <summary>
	/// Node 19 is the sequence tried after nodes 0 and 1 fail: ref2, the three "rollSpeed" actions,
	/// action 156, then the selector Tick18. Each Success recurses to the next child in the same
	/// call. Success of node 18 brings idx19 to 6, which resets the sequence and succeeds, and any
	/// Failure resets it and fails.
	/// </summary>
	private BehaveResult Tick19(Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		BehaveResult result;

		switch(idx19)
		{
			case 0:
			{
				result = Tick2(sender);
				break;
			}
			case 1:
			{
				result = Tick3(sender);
				break;
			}
			case 2:
			{
				result = Tick4(sender);
				break;
			}
			case 3:
			{
				result = Tick5(sender);
				break;
			}
			case 4:
			{
				result = Tick6(sender);
				break;
			}
			case 5:
			{
				result = Tick18(sender);
				break;
			}
			default:
			{
				Reset19(sender);
				return BehaveResult.Success;
			}
		}

		switch(result)
		{
			case BehaveResult.Success:
			{
				if(++idx19 >= 6)
				{
					Reset19(sender);
					return BehaveResult.Success;
				}

				if(idx19 - 1 == 0) return Tick19(sender);
				if(idx19 - 1 == 1) return Tick19(sender);
				if(idx19 - 1 == 2) return Tick19(sender);
				if(idx19 - 1 == 3) return Tick19(sender);
				if(idx19 - 1 == 4) return Tick19(sender);
				if(idx19 - 1 == 5) return Tick19(sender);
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset19(sender);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	/// <summary>
	/// Called from Reset20 and when the sequence ends. It resets the children in order, and Reset18
	/// carries the reset down through nodes 16 and 17 to the leaves.
	/// </summary>
	private void Reset19(Tree sender)
	{
		if(!rst19)
		{
			return;
		}

		idx19 = 0;
		Reset2(sender);
		Reset3(sender);
		Reset4(sender);
		Reset5(sender);
		Reset6(sender);
		Reset18(sender);
		rst19 = false;
	}

	/// <summary>
	/// Root selector over nodes 0, 1 and 19. Because idx20 persists, a child that returned Running
	/// is resumed directly on the next call, and earlier options are not checked again until the
	/// root finishes or is reset. Trace: node 0 fails, idx20 becomes 1, node 1 fails, idx20 becomes
	/// 2, node 19 returns Running, the root returns Running and the next Tick enters node 19
	/// directly.
	/// </summary>
	private BehaveResult Tick20(Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		BehaveResult result;

		switch(idx20)
		{
			case 0:
			{
				result = Tick0(sender);
				break;
			}
			case 1:
			{
				result = Tick1(sender);
				break;
			}
			case 2:
			{
				result = Tick19(sender);
				break;
			}
			default:
			{
				Reset20(sender);
				return BehaveResult.Failure;
			}
		}

		switch(result)
		{
			case BehaveResult.Failure:
			{
				if(++idx20 >= 3)
				{
					Reset20(sender);
					return BehaveResult.Failure;
				}

				if(idx20 - 1 == 0) return Tick20(sender);
				if(idx20 - 1 == 1) return Tick20(sender);
				if(idx20 - 1 == 2) return Tick20(sender);
				return BehaveResult.Running;
			}
			case BehaveResult.Success:
			{
				Reset20(sender);
				return BehaveResult.Success;
			}
		}

		return BehaveResult.Running;
	}

	/// <summary>
	/// Start of every full reset. Reset calls it and it fans out to all nodes. When the root has
	/// not been ticked since its last reset, rst20 skips the whole call, for example after a root
	/// Success that already ran Reset20.
	/// </summary>
	private void Reset20(Tree sender)
	{
		if(!rst20)
		{
			return;
		}

		idx20 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset19(sender);
		rst20 = false;
	}
}
