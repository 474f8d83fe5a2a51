/*
 * Runs one fixed behaviour tree for an agent and routes its leaf actions to per-action callbacks.
 * Tick stores the agent and data, walks the node chain starting at Tick9, and clears them again.
 * Reset walks the matching Reset chain, and if it arrives during a tick it is postponed through
 * ResetRequest. Nodes 0 to 3 hand off to four embedded subtrees, node 4 is the one leaf that calls
 * an action directly (StartShooting), and nodes 5 to 9 are pass-throughs, sequences and a selector
 * whose idx and rst fields carry progress between ticks. Leaf actions go through TickAgent and
 * ResetAgent, which use delegates from SetInitForward, SetTickForward, SetResetForward or
 * ReflectForwards before falling back to the agent's own Tick and Reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// All traversal progress (the idx, rst and init4 fields) lives on the instance and not per agent,
/// so two agents ticked through one instance would share the same position in the tree.
/// </summary>
public class BTSL0BehaveLibraryT23 : Behave.Runtime.Tree
{
	#region Initialization

	/// <summary>
	/// Builds a tree bound to one agent. It initialises the runtime core and puts every tracking
	/// value at its idle starting point, so the first Tick starts at the root with no action marked
	/// as last ticked. Init(agent) runs before reflection. When reflectAgent is false no forwards
	/// are bound here, and every action falls back to the agent's Tick and Reset until forwards are
	/// registered through the Set*Forward methods.
	/// </summary>
	internal BTSL0BehaveLibraryT23(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
	{
		
			ref0 = new BTSL0BehaveLibraryT58();
			ref1 = new BTSL0BehaveLibraryT37();
			ref2 = new BTSL0BehaveLibraryT57();
			ref3 = new BTSL0BehaveLibraryT63();
			
		// All three constructors call this before any tree state is touched.
		Behave.Runtime.Core.Init();

		ActiveCollection = collection;
		// Reset writes these same starting values back into ActiveContext, LastTickedAction,
		// LastTicked and LastTickedDecorator, so after a reset those fields read as they did after
		// construction.
		ActiveContext = 85;
		LastTickedAction = (int)BLSL0BehaveLibrary.ActionType.Unknown;
		LastTicked = (int)BLSL0BehaveLibrary.ActionType.Unknown;
		ActiveID = (int)BLSL0BehaveLibrary.ActionType.Unknown;
		LastTickedDecorator = 189;
		// -1 lies outside the node range 0 to 9, so no node counts as active until the first Tick
		// calls SetActiveComponent.
		ActiveComponent = -1;

		// TickActive is the flag that makes Reset defer itself, and TickInit records the init flag
		// of the most recent TickAgent call; both start false.
		TickInit = false;
		TickActive = false;
			Init(agent);
		
		
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
	}

	/// <summary>
	/// Same as the three-argument form with reflection turned on, so forwards are looked up on the
	/// agent itself during construction.
	/// </summary>
	internal BTSL0BehaveLibraryT23(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection)
		: this(agent, collection, true)
	{

	}

	/// <summary>
	/// Subtree objects for nodes 0 to 3. SetActiveComponent exposes the matching one as
	/// ActiveReferenceTree, and Tick0 to Tick3 tick and reset them.
	/// </summary>
	BTSL0BehaveLibraryT58 ref0 = new BTSL0BehaveLibraryT58();
	BTSL0BehaveLibraryT37 ref1 = new BTSL0BehaveLibraryT37();
	BTSL0BehaveLibraryT57 ref2 = new BTSL0BehaveLibraryT57();
	BTSL0BehaveLibraryT63 ref3 = new BTSL0BehaveLibraryT63();
	/// <summary>
	/// True means the next tick of the StartShooting leaf (node 4) must run its init step. Tick4
	/// clears it while the action reports Running, and a finished result or Reset4 sets it back.
	/// </summary>
	bool init4 = true;

	/// <summary>
	/// Only initialises the runtime core. It skips Init, reflection and the starting values set by
	/// the other constructors, so forwards must be registered before ticking.
	/// </summary>
	internal BTSL0BehaveLibraryT23()
	{
		Behave.Runtime.Core.Init();
	}

	#endregion

//Properties

	static int[] sa = new int[]{89, 93, 94, 99, 105, 114, 122, 123, 124, 131, 132, 140, 142, 143, 155, 156, 164, 167, 168, 170, 171, 172, 173, 176, 184};
	/// <summary>
	/// Names the enum that the integer IDs given to TickAgent, ResetAgent and the Set*Forward
	/// methods are cast to.
	/// </summary>
	public override System.Type LibraryActions
	{
		get
		{
			return typeof(BLSL0BehaveLibrary.ActionType);
		}
	}
	/// <summary>
	/// Returns the shared static sa array, which holds the same 25 IDs, in the same order, that
	/// ReflectForwards binds.
	/// </summary>
	public override int[] SupportedActions { get {return sa;} }
	
	public override float Frequency { get { return 20.0f; } }
	
	/// <summary>
	/// ToString returns this same string, so printing the tree shows its name.
	/// </summary>
	public override string Name { get { return "SL0/0Mobs/023IonTrapMob"; } }

	public override string ToString() { return Name; }
	
	public override int DataSize { get { return 614; } }
	
	#region Tick and Reset

	/// <summary>
	/// Records the node being entered. Only nodes 0 to 3 wrap a subtree, so only they set
	/// ActiveReferenceTree, and any other id sets it to null. Each parent calls this before ticking
	/// its child, so the value left after a tick is the deepest node reached. For example, Tick9
	/// sets 9, Tick8 sets 8, and Tick2 sets 2; if ref2 returns Running, ActiveComponent stays 2 and
	/// ActiveReferenceTree stays ref2.
	/// </summary>
	void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch (id)
		{
			case 0: ActiveReferenceTree = ref0; break;
			case 1: ActiveReferenceTree = ref1; break;
			case 2: ActiveReferenceTree = ref2; break;
			case 3: ActiveReferenceTree = ref3; break;
			default: ActiveReferenceTree = null; break;
		}
	}
	
	/// <summary>
	/// Entry point for one frame. TickActive is raised before the walk so that any Reset issued
	/// while nodes are running only sets a request and does not rewind state that Tick9 is still
	/// using. The agent and data are held on this tree only for the length of the walk.
	/// </summary>
	public override BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;

		// The tick time is taken from the runtime before any node runs.
		LastTickTime = Behave.Runtime.Resources.Time;

		// The whole tree is walked from the root node 9. Its result, Running included, is returned
		// unchanged after the cleanup below.
		BehaveResult result = Tick9(sender);
		
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;

		// A Reset that came in during the walk was only flagged. It runs here, after TickActive
		// has been lowered, so it is carried out rather than deferred again.
		if (ResetRequest)
		{
			Reset(agent, sender, data);
		}

		return result;
	}

	/// <summary>
	/// Rewinds every node ticked since the last reset by calling Reset9, which cascades down
	/// through the rst flags. If called while a tick is in progress it only sets ResetRequest and
	/// returns, and Tick carries out the reset once the walk is finished.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		if (TickActive)
		{
			ResetRequest = true;
			return;
		}

		// The request is cleared before the reset runs, so a reset done directly here is not
		// repeated at the end of the next Tick.
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;

		Reset9(sender);

		ActiveData = null;
		ActiveAgent = null;

		// These tracking values go back to the same starting values the constructor uses. ActiveID
		// and ActiveComponent are not touched here.
		LastTickedAction = (int)BLSL0BehaveLibrary.ActionType.Unknown;
		LastTicked = (int)BLSL0BehaveLibrary.ActionType.Unknown;
		LastTickedDecorator = 189;
		ActiveContext = 85;
	}

	/// <summary>
	/// Runs one leaf action by ID. For each known action the order is: the init forward (only when
	/// init is true), then the tick forward, and if no tick forward is set, the sender's agent
	/// Tick. A Failure from the init forward ends the call with Failure and skips the tick step.
	/// Any other init result is overwritten by the tick step. For example, with init true,
	/// AIFSplode returning Success and ATFSplode unset, the result is whatever
	/// sender.ActiveAgent.Tick returns.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		// Starts as Success so that, when init is true but no init forward is set, the Failure
		// check passes and the tick step still runs.
		BehaveResult result = BehaveResult.Success;

		// The ID, init flag and parameters are held on this tree while the action runs and are
		// cleared again at the end of the call.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		BLSL0BehaveLibrary.ActionType type = (BLSL0BehaveLibrary.ActionType)id;
		switch (type)
		{
			// Each case below follows this same three-step pattern. Only the delegate fields
			// differ.
			case BLSL0BehaveLibrary.ActionType.AnimateDead:
			{
				if (init)
				{
					if (AIFAnimateDead != null) { result = AIFAnimateDead(sender); }
					// The break leaves the switch with Failure still in result, so neither the
					// tick forward nor the agent is called.
					if (result == BehaveResult.Failure) { break; }
				}
				// A registered tick forward replaces the agent's Tick for this action entirely.
				if (ATFAnimateDead != null) { result = ATFAnimateDead(sender); break; }
				// Fallback when no tick forward is set: the agent of the sender tree runs the
				// action.
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.CleanUpDead:
			{
				if (init)
				{
					if (AIFCleanUpDead != null) { result = AIFCleanUpDead(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFCleanUpDead != null) { result = ATFCleanUpDead(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.ClearBlackboard:
			{
				if (init)
				{
					if (AIFClearBlackboard != null) { result = AIFClearBlackboard(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFClearBlackboard != null) { result = ATFClearBlackboard(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.DeadManualMobs:
			{
				if (init)
				{
					if (AIFDeadManualMobs != null) { result = AIFDeadManualMobs(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFDeadManualMobs != null) { result = ATFDeadManualMobs(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.EnginePause:
			{
				if (init)
				{
					if (AIFEnginePause != null) { result = AIFEnginePause(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFEnginePause != null) { result = ATFEnginePause(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.GetNearestWallTarget:
			{
				if (init)
				{
					if (AIFGetNearestWallTarget != null) { result = AIFGetNearestWallTarget(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFGetNearestWallTarget != null) { result = ATFGetNearestWallTarget(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.IsDead:
			{
				if (init)
				{
					if (AIFIsDead != null) { result = AIFIsDead(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFIsDead != null) { result = ATFIsDead(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.IsFieldBool:
			{
				if (init)
				{
					if (AIFIsFieldBool != null) { result = AIFIsFieldBool(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFIsFieldBool != null) { result = ATFIsFieldBool(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.IsPermBool:
			{
				if (init)
				{
					if (AIFIsPermBool != null) { result = AIFIsPermBool(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFIsPermBool != null) { result = ATFIsPermBool(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.PersistShake:
			{
				if (init)
				{
					if (AIFPersistShake != null) { result = AIFPersistShake(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFPersistShake != null) { result = ATFPersistShake(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.PlaceOnWallTarget:
			{
				if (init)
				{
					if (AIFPlaceOnWallTarget != null) { result = AIFPlaceOnWallTarget(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFPlaceOnWallTarget != null) { result = ATFPlaceOnWallTarget(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.PutFieldBool:
			{
				if (init)
				{
					if (AIFPutFieldBool != null) { result = AIFPutFieldBool(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFPutFieldBool != null) { result = ATFPutFieldBool(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.PutPermBool:
			{
				if (init)
				{
					if (AIFPutPermBool != null) { result = AIFPutPermBool(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFPutPermBool != null) { result = ATFPutPermBool(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.RandomWait:
			{
				if (init)
				{
					if (AIFRandomWait != null) { result = AIFRandomWait(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFRandomWait != null) { result = ATFRandomWait(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.SetAlert:
			{
				if (init)
				{
					if (AIFSetAlert != null) { result = AIFSetAlert(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFSetAlert != null) { result = ATFSetAlert(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.SetTargetAsPlayer:
			{
				if (init)
				{
					if (AIFSetTargetAsPlayer != null) { result = AIFSetTargetAsPlayer(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFSetTargetAsPlayer != null) { result = ATFSetTargetAsPlayer(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.Splode:
			{
				if (init)
				{
					if (AIFSplode != null) { result = AIFSplode(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFSplode != null) { result = ATFSplode(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.StartShooting:
			{
				if (init)
				{
					if (AIFStartShooting != null) { result = AIFStartShooting(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFStartShooting != null) { result = ATFStartShooting(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.StopBoosting:
			{
				if (init)
				{
					if (AIFStopBoosting != null) { result = AIFStopBoosting(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFStopBoosting != null) { result = ATFStopBoosting(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.StopRotating:
			{
				if (init)
				{
					if (AIFStopRotating != null) { result = AIFStopRotating(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFStopRotating != null) { result = ATFStopRotating(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.StopShooting:
			{
				if (init)
				{
					if (AIFStopShooting != null) { result = AIFStopShooting(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFStopShooting != null) { result = ATFStopShooting(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.StopThrusting:
			{
				if (init)
				{
					if (AIFStopThrusting != null) { result = AIFStopThrusting(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFStopThrusting != null) { result = ATFStopThrusting(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.Success:
			{
				if (init)
				{
					if (AIFSuccess != null) { result = AIFSuccess(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFSuccess != null) { result = ATFSuccess(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.TargetDistanceGreaterThan:
			{
				if (init)
				{
					if (AIFTargetDistanceGreaterThan != null) { result = AIFTargetDistanceGreaterThan(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFTargetDistanceGreaterThan != null) { result = ATFTargetDistanceGreaterThan(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.ToggleSounds:
			{
				if (init)
				{
					if (AIFToggleSounds != null) { result = AIFToggleSounds(sender); }
					if (result == BehaveResult.Failure) { break; }
				}
				if (ATFToggleSounds != null) { result = ATFToggleSounds(sender); break; }
				result = sender.ActiveAgent.Tick(sender); break;
			}
			// Reached for any ID without a case above, Unknown included. The error is logged and
			// the leaf fails instead of throwing.
			default:
			{
				Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure; break;
			}
		}
		// This cleanup runs on every path, so once the call returns ActiveID reads Unknown again,
		// whatever the action returned.
		ActiveID = (int)BLSL0BehaveLibrary.ActionType.Unknown;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
		return result;
	}

	/// <summary>
	/// Resets one leaf action by ID. A registered reset forward replaces the sender agent's Reset
	/// for that action. There is no default case, so an ID without a case resets nothing and logs
	/// nothing. The ID and parameters are still cleared afterwards.
	/// </summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		BLSL0BehaveLibrary.ActionType type = (BLSL0BehaveLibrary.ActionType)id;
		switch (type)
		{
			case BLSL0BehaveLibrary.ActionType.AnimateDead:
			{
				if (ARFAnimateDead != null) { ARFAnimateDead(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.CleanUpDead:
			{
				if (ARFCleanUpDead != null) { ARFCleanUpDead(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.ClearBlackboard:
			{
				if (ARFClearBlackboard != null) { ARFClearBlackboard(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.DeadManualMobs:
			{
				if (ARFDeadManualMobs != null) { ARFDeadManualMobs(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.EnginePause:
			{
				if (ARFEnginePause != null) { ARFEnginePause(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.GetNearestWallTarget:
			{
				if (ARFGetNearestWallTarget != null) { ARFGetNearestWallTarget(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.IsDead:
			{
				if (ARFIsDead != null) { ARFIsDead(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.IsFieldBool:
			{
				if (ARFIsFieldBool != null) { ARFIsFieldBool(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.IsPermBool:
			{
				if (ARFIsPermBool != null) { ARFIsPermBool(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.PersistShake:
			{
				if (ARFPersistShake != null) { ARFPersistShake(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.PlaceOnWallTarget:
			{
				if (ARFPlaceOnWallTarget != null) { ARFPlaceOnWallTarget(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.PutFieldBool:
			{
				if (ARFPutFieldBool != null) { ARFPutFieldBool(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.PutPermBool:
			{
				if (ARFPutPermBool != null) { ARFPutPermBool(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.RandomWait:
			{
				if (ARFRandomWait != null) { ARFRandomWait(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.SetAlert:
			{
				if (ARFSetAlert != null) { ARFSetAlert(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.SetTargetAsPlayer:
			{
				if (ARFSetTargetAsPlayer != null) { ARFSetTargetAsPlayer(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.Splode:
			{
				if (ARFSplode != null) { ARFSplode(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.StartShooting:
			{
				if (ARFStartShooting != null) { ARFStartShooting(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.StopBoosting:
			{
				if (ARFStopBoosting != null) { ARFStopBoosting(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.StopRotating:
			{
				if (ARFStopRotating != null) { ARFStopRotating(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.StopShooting:
			{
				if (ARFStopShooting != null) { ARFStopShooting(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.StopThrusting:
			{
				if (ARFStopThrusting != null) { ARFStopThrusting(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.Success:
			{
				if (ARFSuccess != null) { ARFSuccess(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.TargetDistanceGreaterThan:
			{
				if (ARFTargetDistanceGreaterThan != null) { ARFTargetDistanceGreaterThan(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
			case BLSL0BehaveLibrary.ActionType.ToggleSounds:
			{
				if (ARFToggleSounds != null) { ARFToggleSounds(sender); break; }
				sender.ActiveAgent.Reset(sender); break;
			}
		}
		ActiveID = (int)BLSL0BehaveLibrary.ActionType.Unknown;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
	}
	
	#endregion 
	
	#region Forwards

	/// <summary>
	/// Stores the init delegate for one action. Passing null clears the slot. An ID that is not one
	/// of the 25 actions returns false and changes nothing. The stored delegate only runs on
	/// TickAgent calls whose init flag is true.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
	{
		BLSL0BehaveLibrary.ActionType type = (BLSL0BehaveLibrary.ActionType)id;
		switch (type)
		{
			case BLSL0BehaveLibrary.ActionType.AnimateDead : AIFAnimateDead = forward; break;
			case BLSL0BehaveLibrary.ActionType.CleanUpDead : AIFCleanUpDead = forward; break;
			case BLSL0BehaveLibrary.ActionType.ClearBlackboard : AIFClearBlackboard = forward; break;
			case BLSL0BehaveLibrary.ActionType.DeadManualMobs : AIFDeadManualMobs = forward; break;
			case BLSL0BehaveLibrary.ActionType.EnginePause : AIFEnginePause = forward; break;
			case BLSL0BehaveLibrary.ActionType.GetNearestWallTarget : AIFGetNearestWallTarget = forward; break;
			case BLSL0BehaveLibrary.ActionType.IsDead : AIFIsDead = forward; break;
			case BLSL0BehaveLibrary.ActionType.IsFieldBool : AIFIsFieldBool = forward; break;
			case BLSL0BehaveLibrary.ActionType.IsPermBool : AIFIsPermBool = forward; break;
			case BLSL0BehaveLibrary.ActionType.PersistShake : AIFPersistShake = forward; break;
			case BLSL0BehaveLibrary.ActionType.PlaceOnWallTarget : AIFPlaceOnWallTarget = forward; break;
			case BLSL0BehaveLibrary.ActionType.PutFieldBool : AIFPutFieldBool = forward; break;
			case BLSL0BehaveLibrary.ActionType.PutPermBool : AIFPutPermBool = forward; break;
			case BLSL0BehaveLibrary.ActionType.RandomWait : AIFRandomWait = forward; break;
			case BLSL0BehaveLibrary.ActionType.SetAlert : AIFSetAlert = forward; break;
			case BLSL0BehaveLibrary.ActionType.SetTargetAsPlayer : AIFSetTargetAsPlayer = forward; break;
			case BLSL0BehaveLibrary.ActionType.Splode : AIFSplode = forward; break;
			case BLSL0BehaveLibrary.ActionType.StartShooting : AIFStartShooting = forward; break;
			case BLSL0BehaveLibrary.ActionType.StopBoosting : AIFStopBoosting = forward; break;
			case BLSL0BehaveLibrary.ActionType.StopRotating : AIFStopRotating = forward; break;
			case BLSL0BehaveLibrary.ActionType.StopShooting : AIFStopShooting = forward; break;
			case BLSL0BehaveLibrary.ActionType.StopThrusting : AIFStopThrusting = forward; break;
			case BLSL0BehaveLibrary.ActionType.Success : AIFSuccess = forward; break;
			case BLSL0BehaveLibrary.ActionType.TargetDistanceGreaterThan : AIFTargetDistanceGreaterThan = forward; break;
			case BLSL0BehaveLibrary.ActionType.ToggleSounds : AIFToggleSounds = forward; break;
			default: return false;
		}
		return true;
	}
	/// <summary>
	/// Stores the delegate TickAgent calls instead of the agent's Tick for that action. It follows
	/// the same null and false-on-unknown-ID rules as SetInitForward.
	/// </summary>
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		BLSL0BehaveLibrary.ActionType type = (BLSL0BehaveLibrary.ActionType)id;
		switch (type)
		{
			case BLSL0BehaveLibrary.ActionType.AnimateDead : ATFAnimateDead = forward; break;
			case BLSL0BehaveLibrary.ActionType.CleanUpDead : ATFCleanUpDead = forward; break;
			case BLSL0BehaveLibrary.ActionType.ClearBlackboard : ATFClearBlackboard = forward; break;
			case BLSL0BehaveLibrary.ActionType.DeadManualMobs : ATFDeadManualMobs = forward; break;
			case BLSL0BehaveLibrary.ActionType.EnginePause : ATFEnginePause = forward; break;
			case BLSL0BehaveLibrary.ActionType.GetNearestWallTarget : ATFGetNearestWallTarget = forward; break;
			case BLSL0BehaveLibrary.ActionType.IsDead : ATFIsDead = forward; break;
			case BLSL0BehaveLibrary.ActionType.IsFieldBool : ATFIsFieldBool = forward; break;
			case BLSL0BehaveLibrary.ActionType.IsPermBool : ATFIsPermBool = forward; break;
			case BLSL0BehaveLibrary.ActionType.PersistShake : ATFPersistShake = forward; break;
			case BLSL0BehaveLibrary.ActionType.PlaceOnWallTarget : ATFPlaceOnWallTarget = forward; break;
			case BLSL0BehaveLibrary.ActionType.PutFieldBool : ATFPutFieldBool = forward; break;
			case BLSL0BehaveLibrary.ActionType.PutPermBool : ATFPutPermBool = forward; break;
			case BLSL0BehaveLibrary.ActionType.RandomWait : ATFRandomWait = forward; break;
			case BLSL0BehaveLibrary.ActionType.SetAlert : ATFSetAlert = forward; break;
			case BLSL0BehaveLibrary.ActionType.SetTargetAsPlayer : ATFSetTargetAsPlayer = forward; break;
			case BLSL0BehaveLibrary.ActionType.Splode : ATFSplode = forward; break;
			case BLSL0BehaveLibrary.ActionType.StartShooting : ATFStartShooting = forward; break;
			case BLSL0BehaveLibrary.ActionType.StopBoosting : ATFStopBoosting = forward; break;
			case BLSL0BehaveLibrary.ActionType.StopRotating : ATFStopRotating = forward; break;
			case BLSL0BehaveLibrary.ActionType.StopShooting : ATFStopShooting = forward; break;
			case BLSL0BehaveLibrary.ActionType.StopThrusting : ATFStopThrusting = forward; break;
			case BLSL0BehaveLibrary.ActionType.Success : ATFSuccess = forward; break;
			case BLSL0BehaveLibrary.ActionType.TargetDistanceGreaterThan : ATFTargetDistanceGreaterThan = forward; break;
			case BLSL0BehaveLibrary.ActionType.ToggleSounds : ATFToggleSounds = forward; break;
			default: return false;
		}
		return true;
	}
	/// <summary>
	/// Stores the delegate ResetAgent calls instead of the agent's Reset for that action. An
	/// unknown ID returns false.
	/// </summary>
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		BLSL0BehaveLibrary.ActionType type = (BLSL0BehaveLibrary.ActionType)id;
		switch (type)
		{
			case BLSL0BehaveLibrary.ActionType.AnimateDead : ARFAnimateDead = forward; break;
			case BLSL0BehaveLibrary.ActionType.CleanUpDead : ARFCleanUpDead = forward; break;
			case BLSL0BehaveLibrary.ActionType.ClearBlackboard : ARFClearBlackboard = forward; break;
			case BLSL0BehaveLibrary.ActionType.DeadManualMobs : ARFDeadManualMobs = forward; break;
			case BLSL0BehaveLibrary.ActionType.EnginePause : ARFEnginePause = forward; break;
			case BLSL0BehaveLibrary.ActionType.GetNearestWallTarget : ARFGetNearestWallTarget = forward; break;
			case BLSL0BehaveLibrary.ActionType.IsDead : ARFIsDead = forward; break;
			case BLSL0BehaveLibrary.ActionType.IsFieldBool : ARFIsFieldBool = forward; break;
			case BLSL0BehaveLibrary.ActionType.IsPermBool : ARFIsPermBool = forward; break;
			case BLSL0BehaveLibrary.ActionType.PersistShake : ARFPersistShake = forward; break;
			case BLSL0BehaveLibrary.ActionType.PlaceOnWallTarget : ARFPlaceOnWallTarget = forward; break;
			case BLSL0BehaveLibrary.ActionType.PutFieldBool : ARFPutFieldBool = forward; break;
			case BLSL0BehaveLibrary.ActionType.PutPermBool : ARFPutPermBool = forward; break;
			case BLSL0BehaveLibrary.ActionType.RandomWait : ARFRandomWait = forward; break;
			case BLSL0BehaveLibrary.ActionType.SetAlert : ARFSetAlert = forward; break;
			case BLSL0BehaveLibrary.ActionType.SetTargetAsPlayer : ARFSetTargetAsPlayer = forward; break;
			case BLSL0BehaveLibrary.ActionType.Splode : ARFSplode = forward; break;
			case BLSL0BehaveLibrary.ActionType.StartShooting : ARFStartShooting = forward; break;
			case BLSL0BehaveLibrary.ActionType.StopBoosting : ARFStopBoosting = forward; break;
			case BLSL0BehaveLibrary.ActionType.StopRotating : ARFStopRotating = forward; break;
			case BLSL0BehaveLibrary.ActionType.StopShooting : ARFStopShooting = forward; break;
			case BLSL0BehaveLibrary.ActionType.StopThrusting : ARFStopThrusting = forward; break;
			case BLSL0BehaveLibrary.ActionType.Success : ARFSuccess = forward; break;
			case BLSL0BehaveLibrary.ActionType.TargetDistanceGreaterThan : ARFTargetDistanceGreaterThan = forward; break;
			case BLSL0BehaveLibrary.ActionType.ToggleSounds : ARFToggleSounds = forward; break;
			default: return false;
		}
		return true;
	}
	
	/// <summary>
	/// Three slots per action: AIF for init, ATF for tick and ARF for reset. A null slot makes
	/// TickAgent or ResetAgent fall back to the agent.
	/// </summary>
	private Behave.Runtime.TickForward AIFAnimateDead;
	private Behave.Runtime.TickForward ATFAnimateDead;
	private Behave.Runtime.ResetForward ARFAnimateDead;

	private Behave.Runtime.TickForward AIFCleanUpDead;
	private Behave.Runtime.TickForward ATFCleanUpDead;
	private Behave.Runtime.ResetForward ARFCleanUpDead;

	private Behave.Runtime.TickForward AIFClearBlackboard;
	private Behave.Runtime.TickForward ATFClearBlackboard;
	private Behave.Runtime.ResetForward ARFClearBlackboard;

	private Behave.Runtime.TickForward AIFDeadManualMobs;
	private Behave.Runtime.TickForward ATFDeadManualMobs;
	private Behave.Runtime.ResetForward ARFDeadManualMobs;

	private Behave.Runtime.TickForward AIFEnginePause;
	private Behave.Runtime.TickForward ATFEnginePause;
	private Behave.Runtime.ResetForward ARFEnginePause;

	private Behave.Runtime.TickForward AIFGetNearestWallTarget;
	private Behave.Runtime.TickForward ATFGetNearestWallTarget;
	private Behave.Runtime.ResetForward ARFGetNearestWallTarget;

	private Behave.Runtime.TickForward AIFIsDead;
	private Behave.Runtime.TickForward ATFIsDead;
	private Behave.Runtime.ResetForward ARFIsDead;

	private Behave.Runtime.TickForward AIFIsFieldBool;
	private Behave.Runtime.TickForward ATFIsFieldBool;
	private Behave.Runtime.ResetForward ARFIsFieldBool;

	private Behave.Runtime.TickForward AIFIsPermBool;
	private Behave.Runtime.TickForward ATFIsPermBool;
	private Behave.Runtime.ResetForward ARFIsPermBool;

	private Behave.Runtime.TickForward AIFPersistShake;
	private Behave.Runtime.TickForward ATFPersistShake;
	private Behave.Runtime.ResetForward ARFPersistShake;

	private Behave.Runtime.TickForward AIFPlaceOnWallTarget;
	private Behave.Runtime.TickForward ATFPlaceOnWallTarget;
	private Behave.Runtime.ResetForward ARFPlaceOnWallTarget;

	private Behave.Runtime.TickForward AIFPutFieldBool;
	private Behave.Runtime.TickForward ATFPutFieldBool;
	private Behave.Runtime.ResetForward ARFPutFieldBool;

	private Behave.Runtime.TickForward AIFPutPermBool;
	private Behave.Runtime.TickForward ATFPutPermBool;
	private Behave.Runtime.ResetForward ARFPutPermBool;

	private Behave.Runtime.TickForward AIFRandomWait;
	private Behave.Runtime.TickForward ATFRandomWait;
	private Behave.Runtime.ResetForward ARFRandomWait;

	private Behave.Runtime.TickForward AIFSetAlert;
	private Behave.Runtime.TickForward ATFSetAlert;
	private Behave.Runtime.ResetForward ARFSetAlert;

	private Behave.Runtime.TickForward AIFSetTargetAsPlayer;
	private Behave.Runtime.TickForward ATFSetTargetAsPlayer;
	private Behave.Runtime.ResetForward ARFSetTargetAsPlayer;

	private Behave.Runtime.TickForward AIFSplode;
	private Behave.Runtime.TickForward ATFSplode;
	private Behave.Runtime.ResetForward ARFSplode;

	private Behave.Runtime.TickForward AIFStartShooting;
	private Behave.Runtime.TickForward ATFStartShooting;
	private Behave.Runtime.ResetForward ARFStartShooting;

	private Behave.Runtime.TickForward AIFStopBoosting;
	private Behave.Runtime.TickForward ATFStopBoosting;
	private Behave.Runtime.ResetForward ARFStopBoosting;

	private Behave.Runtime.TickForward AIFStopRotating;
	private Behave.Runtime.TickForward ATFStopRotating;
	private Behave.Runtime.ResetForward ARFStopRotating;

	private Behave.Runtime.TickForward AIFStopShooting;
	private Behave.Runtime.TickForward ATFStopShooting;
	private Behave.Runtime.ResetForward ARFStopShooting;

	private Behave.Runtime.TickForward AIFStopThrusting;
	private Behave.Runtime.TickForward ATFStopThrusting;
	private Behave.Runtime.ResetForward ARFStopThrusting;

	private Behave.Runtime.TickForward AIFSuccess;
	private Behave.Runtime.TickForward ATFSuccess;
	private Behave.Runtime.ResetForward ARFSuccess;

	private Behave.Runtime.TickForward AIFTargetDistanceGreaterThan;
	private Behave.Runtime.TickForward ATFTargetDistanceGreaterThan;
	private Behave.Runtime.ResetForward ARFTargetDistanceGreaterThan;

	private Behave.Runtime.TickForward AIFToggleSounds;
	private Behave.Runtime.TickForward ATFToggleSounds;
	private Behave.Runtime.ResetForward ARFToggleSounds;

	/// <summary>
	/// Passes each of the 75 delegate slots (25 actions times three) by reference to
	/// Resources.ClearDelegate together with target, so that call can change any slot.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFClearBlackboard, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFGetNearestWallTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFGetNearestWallTarget, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFGetNearestWallTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsPermBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsPermBool, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsPermBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPlaceOnWallTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPlaceOnWallTarget, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPlaceOnWallTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPutPermBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPutPermBool, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPutPermBool, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsPlayer, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStopBoosting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStopRotating, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStopThrusting, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFTargetDistanceGreaterThan, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFToggleSounds, target);
	}

	/// <summary>
	/// Passes each of the 25 action IDs, with its name string, to the base ReflectForwards overload
	/// for target. A null target binds nothing.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
			ReflectForwards(target, 89, "AnimateDeadAction");
			ReflectForwards(target, 93, "CleanUpDeadAction");
			ReflectForwards(target, 94, "ClearBlackboardAction");
			ReflectForwards(target, 99, "DeadManualMobsAction");
			ReflectForwards(target, 105, "EnginePauseAction");
			ReflectForwards(target, 114, "GetNearestWallTargetAction");
			ReflectForwards(target, 122, "IsDeadAction");
			ReflectForwards(target, 123, "IsFieldBoolAction");
			ReflectForwards(target, 124, "IsPermBoolAction");
			ReflectForwards(target, 131, "PersistShakeAction");
			ReflectForwards(target, 132, "PlaceOnWallTargetAction");
			ReflectForwards(target, 140, "PutFieldBoolAction");
			ReflectForwards(target, 142, "PutPermBoolAction");
			ReflectForwards(target, 143, "RandomWaitAction");
			ReflectForwards(target, 155, "SetAlertAction");
			ReflectForwards(target, 156, "SetTargetAsPlayerAction");
			ReflectForwards(target, 164, "SplodeAction");
			ReflectForwards(target, 167, "StartShootingAction");
			ReflectForwards(target, 168, "StopBoostingAction");
			ReflectForwards(target, 170, "StopRotatingAction");
			ReflectForwards(target, 171, "StopShootingAction");
			ReflectForwards(target, 172, "StopThrustingAction");
			ReflectForwards(target, 173, "SuccessAction");
			ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
			ReflectForwards(target, 184, "ToggleSoundsAction");
		}
	}
	
	#endregion

	/// <summary>
	/// Each rstN flag is set when node N is ticked and cleared when it is reset. As a result,
	/// ResetN only does work for nodes entered since the last reset, and resetting an untouched
	/// branch does nothing.
	/// </summary>
	bool rst0;
	/// <summary>
	/// Node 0 runs the first subtree. Its parameter is written again before every tick, so a value
	/// left from an earlier run never carries over. Success and Failure both reset the subtree
	/// before being passed up. Running leaves the subtree mid-way for the next frame.
	/// </summary>
	BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		
			ref0.c3p0 = 0.0f;
		// The subtree is ticked with the sender's agent and data, and with the sender as its
		// parent tree.
		switch (ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: { 	Reset0(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { 	Reset0(sender); return BehaveResult.Failure; }
			default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Does nothing unless node 0 was ticked since its last reset. This stops a parent's reset from
	/// resetting a subtree that never started.
	/// </summary>
	void Reset0(Behave.Runtime.Tree sender)
	{
		if (!rst0) return;
		ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst0 = false;
	}
	
	bool rst1;
	/// <summary>
	/// Node 1 has the same shape as node 0 but belongs to the second subtree. A larger fixed set of
	/// numeric and string parameters is written before every tick.
	/// </summary>
	BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		
			ref1.c4p0 = 0.0f;
			ref1.c4p1 = "0";
			ref1.c8p0 = 0.0f;
			ref1.c8p1 = "waitForDead,0";
			ref1.c13p0 = 0.0f;
			ref1.c16p0 = 0.0f;
			ref1.c11p0 = 0.0f;
		switch (ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: { 	Reset1(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { 	Reset1(sender); return BehaveResult.Failure; }
			default: return BehaveResult.Running;
		}
	}
	void Reset1(Behave.Runtime.Tree sender)
	{
		if (!rst1) return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}
	
	bool rst2;
	/// <summary>
	/// Node 2 ticks the third subtree, with no parameters written first.
	/// </summary>
	BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		switch (ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: { 	Reset2(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { 	Reset2(sender); return BehaveResult.Failure; }
			default: return BehaveResult.Running;
		}
	}
	void Reset2(Behave.Runtime.Tree sender)
	{
		if (!rst2) return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}
	
	bool rst3;
	/// <summary>
	/// Node 3 ticks the fourth subtree and is the first child of the sequence at node 7.
	/// </summary>
	BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		switch (ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success: { 	Reset3(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { 	Reset3(sender); return BehaveResult.Failure; }
			default: return BehaveResult.Running;
		}
	}
	void Reset3(Behave.Runtime.Tree sender)
	{
		if (!rst3) return;
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}
	
	bool rst4;
	/// <summary>
	/// The only node that calls an action directly. It asks the sender to run StartShooting with
	/// init4 as the init flag, then records StartShooting as the sender's last ticked action.
	/// </summary>
	BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		BehaveResult tickAgentResult = sender.TickAgent((int)BLSL0BehaveLibrary.ActionType.StartShooting, init4, sender, string.Empty, 0.0f);
		sender.LastTickedAction = sender.LastTicked = (int)BLSL0BehaveLibrary.ActionType.StartShooting;
		// Running clears init4 so later ticks skip the init forward, and any finished result sets
		// it again. For example, tick 1 has init true and returns Running, so init4 becomes false;
		// tick 2 has init false and returns Success, so init4 becomes true and Reset4 runs.
		init4 = tickAgentResult == BehaveResult.Running ? false : true;
		switch (tickAgentResult)
{
			case BehaveResult.Success: { Reset4(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { Reset4(sender); return BehaveResult.Failure; }
			default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Setting init4 back means an action cut short while Running starts again from its init step
	/// next time. The sender is then told to reset StartShooting.
	/// </summary>
	void Reset4(Behave.Runtime.Tree sender)
	{
		if (!rst4) return;
		init4 = true;
		sender.ResetAgent((int)BLSL0BehaveLibrary.ActionType.StartShooting, sender, string.Empty, 0.0f);
		rst4 = false;
	}
	
	bool rst5;
	/// <summary>
	/// Pass-through node: it returns node 4's result unchanged and resets node 4 once that result
	/// is final.
	/// </summary>
	BehaveResult Tick5(Behave.Runtime.Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		switch (Tick4(sender))
		{
			case BehaveResult.Success: { 	Reset5(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { 	Reset5(sender); return BehaveResult.Failure; }
			default: return BehaveResult.Running;
		}
	}
	void Reset5(Behave.Runtime.Tree sender)
	{
		if (!rst5) return;
		Reset4(sender);
		rst5 = false;
	}
	
	bool rst6;
	/// <summary>
	/// A second pass-through over node 5. It gives the same results and its reset cascades down to
	/// node 4.
	/// </summary>
	BehaveResult Tick6(Behave.Runtime.Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		switch (Tick5(sender))
		{
			case BehaveResult.Success: { 	Reset6(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { 	Reset6(sender); return BehaveResult.Failure; }
			default: return BehaveResult.Running;
		}
	}
	void Reset6(Behave.Runtime.Tree sender)
	{
		if (!rst6) return;
		Reset5(sender);
		rst6 = false;
	}
	
	/// <summary>
	/// Which child node 7 is on: 0 means node 3 and 1 means node 6. It is kept between ticks so
	/// that a Running child is resumed instead of restarted.
	/// </summary>
	int idx7;
	bool rst7;
	/// <summary>
	/// Sequence of node 3 then node 6. It succeeds only when both succeed, fails on the first
	/// Failure, and returns Running while the current child runs.
	/// </summary>
	BehaveResult Tick7(Behave.Runtime.Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult result;
		switch (idx7)
		{
			case 0: result = Tick3(sender); break;
			case 1: result = Tick6(sender); break;
			// Only reached if idx7 is out of range. It is treated as a finished sequence and
			// resets to the start.
			default: { Reset7(sender); return BehaveResult.Success; }
		}
		switch (result)
		{
			case BehaveResult.Success:
				// After a Success the index moves on, and the node calls itself again so the next
				// child starts in the same frame. For example, when node 3 succeeds, idx7 becomes
				// 1 and Tick7 runs node 6 at once. When node 6 succeeds, idx7 becomes 2, which is
				// at least 2, so the sequence resets and succeeds.
				if (++idx7 >= 2) { Reset7(sender); return BehaveResult.Success; }
				else if (idx7 - 1 == 0) return Tick7(sender);
				else if (idx7 - 1 == 1) return Tick7(sender);
				else return BehaveResult.Running;
			// Any child Failure fails the whole sequence, and its reset puts idx7 back to 0 so the
			// next entry starts at node 3.
			case BehaveResult.Failure: { Reset7(sender); return BehaveResult.Failure; }
			default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Puts the sequence back at its first child and resets both children. Each child's rst flag
	/// decides whether its reset does anything.
	/// </summary>
	void Reset7(Behave.Runtime.Tree sender)
	{
		if (!rst7) return;
		idx7 = 0;
		Reset3(sender);
		Reset6(sender);
		rst7 = false;
	}
	
	/// <summary>
	/// Which child node 8 is on: 0 means node 1, 1 means node 2, and 2 means node 7.
	/// </summary>
	int idx8;
	bool rst8;
	/// <summary>
	/// Selector over nodes 1, 2 and 7. It tries them in order until one succeeds, moving on only
	/// when a child fails, and fails when all three have failed. A Running child is resumed on the
	/// next tick without retrying the earlier ones.
	/// </summary>
	BehaveResult Tick8(Behave.Runtime.Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result;
		switch (idx8)
		{
			case 0: result = Tick1(sender); break;
			case 1: result = Tick2(sender); break;
			case 2: result = Tick7(sender); break;
			default: { Reset8(sender); return BehaveResult.Failure; }
		}
		switch (result)
		{
			case BehaveResult.Failure:
				// For example, if node 1 fails, idx8 becomes 1 and node 2 is tried in the same
				// frame. If node 2 also fails, idx8 becomes 2 and node 7 is tried. If node 7 fails
				// as well, idx8 becomes 3, which is at least 3, so the selector resets and fails.
				if (++idx8 >= 3) { Reset8(sender); return BehaveResult.Failure; }
				else if (idx8 - 1 == 0) return Tick8(sender);
				else if (idx8 - 1 == 1) return Tick8(sender);
				else if (idx8 - 1 == 2) return Tick8(sender);
				else return BehaveResult.Running;
			// The first child to succeed ends the selector with Success, and any later children
			// are not run.
			case BehaveResult.Success: { Reset8(sender); return BehaveResult.Success; }
			default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Resets the selector's position and all three children. Only children ticked since the last
	/// reset actually do work.
	/// </summary>
	void Reset8(Behave.Runtime.Tree sender)
	{
		if (!rst8) return;
		idx8 = 0;
		Reset1(sender);
		Reset2(sender);
		Reset7(sender);
		rst8 = false;
	}
	
	int idx9;
	bool rst9;
	/// <summary>
	/// Root sequence: node 0 first, then the selector at node 8. Tick calls it on every frame.
	/// </summary>
	BehaveResult Tick9(Behave.Runtime.Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult result;
		switch (idx9)
		{
			case 0: result = Tick0(sender); break;
			case 1: result = Tick8(sender); break;
			default: { Reset9(sender); return BehaveResult.Success; }
		}
		switch (result)
		{
			case BehaveResult.Success:
				// For example, on the first frame node 0 succeeds, idx9 becomes 1, and the
				// selector runs in the same frame. If it returns Running, later frames resume at
				// node 8 and node 0 is not run again until the root resets.
				if (++idx9 >= 2) { Reset9(sender); return BehaveResult.Success; }
				else if (idx9 - 1 == 0) return Tick9(sender);
				else if (idx9 - 1 == 1) return Tick9(sender);
				else return BehaveResult.Running;
			// A Failure in either child fails the whole tree for this frame and rewinds it, so the
			// next frame starts again at node 0.
			case BehaveResult.Failure: { Reset9(sender); return BehaveResult.Failure; }
			default: return BehaveResult.Running;
		}
	}
	/// <summary>
	/// The full reset cascade. Reset calls it and so does the root on completion. It reaches every
	/// node below through Reset0 and Reset8, and each node's rst flag decides whether that node's
	/// reset does any work.
	/// </summary>
	void Reset9(Behave.Runtime.Tree sender)
	{
		if (!rst9) return;
		idx9 = 0;
		Reset0(sender);
		Reset8(sender);
		rst9 = false;
	}
}
