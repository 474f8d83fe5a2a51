/*
 * Runs a fixed behaviour tree against an agent, ticking actions from the BLSL0BehaveLibrary action
 * set and three nested reference trees. Tick enters the root Tick7. Tick7 is a selector that first
 * tries the sequence Tick3 (action 156 with "player", then ref1, then ref2). If that fails, it
 * tries the sequence Tick6 (action 96 with "path" under context 83, then ref5). Leaf actions go
 * through TickAgent and ResetAgent, which call delegates bound by the Set*Forward methods or
 * ReflectForwards, and otherwise fall back to the agent. The per-node fields (init, rst, idx)
 * persist between calls, so a Running node resumes on the next Tick. Reset is never carried out
 * mid-tick; Tick and Reset coordinate this through ResetRequest.
 */
using System;

using Behave.Runtime;
using ActionType = BLSL0BehaveLibrary.ActionType;

/// <summary>
/// All traversal state lives in instance fields, so a Running result resumes from where this
/// instance stopped when it is next ticked.
/// </summary>
public class BTSL0BehaveLibraryT40 : Tree
{  
	/// <summary>
	/// Tells the runtime which enum supplies the action IDs handled below.
	/// </summary>
	public override Type LibraryActions 
	{ 
		get { return typeof(BLSL0BehaveLibrary.ActionType); } 
	}
	
	/// <summary>
	/// The 19 action IDs this tree handles. They match exactly the cases of TickAgent, ResetAgent
	/// and the three Set*Forward methods, and the list in ReflectForwards, so adding or removing an
	/// action means updating all of them together.
	/// </summary>
	private static int[] sa =   {94, 96, 105, 116, 117, 128, 129, 130, 152, 156, 168, 170, 171, 172, 173, 176, 177, 182, 184};
	public	override int[]  SupportedActions
	{
		get { return sa; }
	}
	
	public 	override float Frequency 
	{
		get {return 1f; }
	}
	
	public  override string   Name
	{
		// ToString returns this as well, so logs and debug output show the same name.
		get{return "SL0/1Behaviours/FindPlayer";}
	}
	
	public override string ToString()
	{
		return Name;
	}
	 
	public override int DataSize
	{
		get {return 369;}
	}
	
	/// <summary>
	/// Three optional delegates per supported action. The AIF field runs on the action's init tick,
	/// the ATF field replaces the agent's own Tick, and the ARF field replaces the agent's Reset. A
	/// null field makes TickAgent or ResetAgent fall back to sender.ActiveAgent.
	/// </summary>
	private TickForward	AIFClearBlackboard;
	private TickForward	ATFClearBlackboard;
	private ResetForward	ARFClearBlackboard;
	private TickForward	AIFClearPath;
	private TickForward	ATFClearPath;
	private ResetForward	ARFClearPath;
	private TickForward	AIFEnginePause;
	private TickForward	ATFEnginePause;
	private ResetForward	ARFEnginePause;
	private TickForward	AIFHasField;
	private TickForward	ATFHasField;
	private ResetForward	ARFHasField;
	private TickForward	AIFHasPath;
	private TickForward	ATFHasPath;
	private ResetForward	ARFHasPath;
	private TickForward	AIFNextPathTarget;
	private TickForward	ATFNextPathTarget;
	private ResetForward	ARFNextPathTarget;
	private TickForward	AIFPathCompleted;
	private TickForward	ATFPathCompleted;
	private ResetForward	ARFPathCompleted;
	private TickForward	AIFPathToTarget;
	private TickForward	ATFPathToTarget;
	private ResetForward	ARFPathToTarget;
	private TickForward	AIFRotateToTarget;
	private TickForward	ATFRotateToTarget;
	private ResetForward	ARFRotateToTarget;
	private TickForward	AIFSetTargetAsPlayer;
	private TickForward	ATFSetTargetAsPlayer;
	private ResetForward	ARFSetTargetAsPlayer;
	private TickForward	AIFStopBoosting;
	private TickForward	ATFStopBoosting;
	private ResetForward	ARFStopBoosting;
	private TickForward	AIFStopRotating;
	private TickForward	ATFStopRotating;
	private ResetForward	ARFStopRotating;
	private TickForward	AIFStopShooting;
	private TickForward	ATFStopShooting;
	private ResetForward	ARFStopShooting;
	private TickForward	AIFStopThrusting;
	private TickForward	ATFStopThrusting;
	private ResetForward	ARFStopThrusting;
	private TickForward	AIFSuccess;
	private TickForward	ATFSuccess;
	private ResetForward	ARFSuccess;
	private TickForward	AIFTargetDistanceGreaterThan;
	private TickForward	ATFTargetDistanceGreaterThan;
	private ResetForward	ARFTargetDistanceGreaterThan;
	private TickForward	AIFTargetInAngle;
	private TickForward	ATFTargetInAngle;
	private ResetForward	ARFTargetInAngle;
	private TickForward	AIFThrustToTarget;
	private TickForward	ATFThrustToTarget;
	private ResetForward	ARFThrustToTarget;
	private TickForward	AIFToggleSounds;
	private TickForward	ATFToggleSounds;
	private ResetForward	ARFToggleSounds;
	
    internal BTSL0BehaveLibraryT40(IAgent agent, ICollection collection, bool reflectAgent)
    {
		// Both leaf actions start with their init flag set, and each reference component gets its
		// own fresh subtree instance.
		init0 = true;
		ref1 = new BTSL0BehaveLibraryT41();
		ref2 = new BTSL0BehaveLibraryT62();
		init4 = true;
		ref5 = new BTSL0BehaveLibraryT44();
		Core.Init();
		
        // Idle markers: ActiveContext 85, LastTickedAction, LastTicked and ActiveID 188, and
        // LastTickedDecorator 189 are the values Reset restores and TickAgent/ResetAgent write
        // back. ActiveComponent -1 means no node has been entered yet.
        ActiveCollection        = collection;		
        ActiveContext        	= 85;
        LastTickedAction        = 188;
        LastTicked = ActiveID 	= 188;
        LastTickedDecorator     = 189;
		ActiveComponent			= -1;
		TickInit 				= TickActive = false;
	
        // Init(agent) runs first. Only when reflectAgent is true is the agent then handed to
        // ReflectForwards to bind the action delegates.
        Init(agent);
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
    }
	
    /// <summary>
    /// Convenience overload that always binds forwards from the agent.
    /// </summary>
    internal BTSL0BehaveLibraryT40(IAgent agent, ICollection collection) : this(agent, collection, true)
	    {}

	private bool init0 = true;

	private BTSL0BehaveLibraryT41 ref1 = new BTSL0BehaveLibraryT41();

	private BTSL0BehaveLibraryT62 ref2 = new BTSL0BehaveLibraryT62();

	private bool init4 = true;

	private BTSL0BehaveLibraryT44 ref5 = new BTSL0BehaveLibraryT44();


	/// <summary>
	/// Only Core.Init runs here: no agent, collection or idle markers are set and no forwards are
	/// bound. The field initializers still create ref1, ref2 and ref5 and set init0 and init4.
	/// </summary>
	internal BTSL0BehaveLibraryT40() { Core.Init(); }
	
	/// <summary>
	/// Records which node is executing and exposes the matching nested tree through
	/// ActiveReferenceTree. Only components 1, 2 and 5 wrap a reference tree, so every other ID,
	/// including the composites 3, 6 and 7, clears it to null.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch (id)
		{
			case 1:	ActiveReferenceTree = ref1;	break;
			case 2:	ActiveReferenceTree = ref2;	break;
			case 5:	ActiveReferenceTree = ref5;	break;
			default:ActiveReferenceTree = null;	break;
		}
	}
	
	/// <summary>
	/// Publishes agent, data and tick time on this tree, runs the root once, then clears agent and
	/// data again. The sender argument, not this instance, is handed down to every node. Leaf
	/// actions are therefore dispatched through sender.TickAgent and read sender.ActiveAgent and
	/// sender.ActiveData, and nested reference trees receive the same sender.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		TickActive              = true;
        ActiveAgent             = agent;
		ActiveData				= data;
		LastTickTime            = Resources.Time;

		BehaveResult bhr;
		bhr = Tick7(sender);
				
		ActiveData              = null;
		ActiveAgent             = null;
		TickActive              = false;
		// A Reset that arrived while the tick was in progress was only recorded. It is carried out
		// here, after TickActive is cleared, so Reset does not defer it a second time.
		if (ResetRequest)
		{
			Reset(agent, sender, data);
		}
		return bhr;
	}
	
	/// <summary>
	/// Returns every node that ran since its last reset to its start state via Reset7, then
	/// restores the idle markers. While a tick is in progress it only sets ResetRequest, so the
	/// node state Tick7 is still walking is not cleared underneath it; Tick performs the deferred
	/// reset afterwards.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		if (TickActive)
		{
			ResetRequest            = true;
			return;
		}
        ResetRequest            = false;
        ActiveAgent             = agent;
		ActiveData				= data;
		Reset7(sender);
		ActiveData              = null;
		ActiveAgent             = null;
		// Same idle markers the constructor sets.
		LastTickedAction = LastTicked	= 188;
        LastTickedDecorator     = 189;
		ActiveContext			= 85;
	}
	
	/// <summary>
	/// Runs one leaf action by ID on behalf of a node of this or a nested tree. ActiveID, TickInit
	/// and the string and float parameters are published on this tree for the duration of the call.
	/// The switch leaves the action's result in result, which starts as Success and is overwritten
	/// by whichever step runs.
	/// </summary>
	public override BehaveResult	TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult result		= BehaveResult.Success;
		ActiveID                = id;
		TickInit                = init;
		ActiveStringParameter   = stringParameter;
		ActiveFloatParameter    = floatParameter;
		switch (id)
		{
			// Same pattern in every case. When init is true, the init forward runs first, and a
			// Failure from it ends the action without a tick step. Otherwise the tick forward, if
			// bound, supplies the result; if not, the agent's own Tick does. An init forward
			// returning Success or Running does not end the action, because its result is
			// overwritten by the tick step.
			case 94: 	// _ClearBlackboard
						{	if (init)
							{	if (AIFClearBlackboard != null)		result = AIFClearBlackboard(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFClearBlackboard != null)	{	result = ATFClearBlackboard(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 96: 	// _ClearPath
						{	if (init)
							{	if (AIFClearPath != null)		result = AIFClearPath(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFClearPath != null)	{	result = ATFClearPath(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 105: 	// _EnginePause
						{	if (init)
							{	if (AIFEnginePause != null)		result = AIFEnginePause(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFEnginePause != null)	{	result = ATFEnginePause(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 116: 	// _HasField
						{	if (init)
							{	if (AIFHasField != null)		result = AIFHasField(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFHasField != null)	{	result = ATFHasField(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 117: 	// _HasPath
						{	if (init)
							{	if (AIFHasPath != null)		result = AIFHasPath(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFHasPath != null)	{	result = ATFHasPath(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 128: 	// _NextPathTarget
						{	if (init)
							{	if (AIFNextPathTarget != null)		result = AIFNextPathTarget(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFNextPathTarget != null)	{	result = ATFNextPathTarget(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 129: 	// _PathCompleted
						{	if (init)
							{	if (AIFPathCompleted != null)		result = AIFPathCompleted(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFPathCompleted != null)	{	result = ATFPathCompleted(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 130: 	// _PathToTarget
						{	if (init)
							{	if (AIFPathToTarget != null)		result = AIFPathToTarget(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFPathToTarget != null)	{	result = ATFPathToTarget(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 152: 	// _RotateToTarget
						{	if (init)
							{	if (AIFRotateToTarget != null)		result = AIFRotateToTarget(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFRotateToTarget != null)	{	result = ATFRotateToTarget(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 156: 	// _SetTargetAsPlayer
						{	if (init)
							{	if (AIFSetTargetAsPlayer != null)		result = AIFSetTargetAsPlayer(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFSetTargetAsPlayer != null)	{	result = ATFSetTargetAsPlayer(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 168: 	// _StopBoosting
						{	if (init)
							{	if (AIFStopBoosting != null)		result = AIFStopBoosting(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFStopBoosting != null)	{	result = ATFStopBoosting(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 170: 	// _StopRotating
						{	if (init)
							{	if (AIFStopRotating != null)		result = AIFStopRotating(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFStopRotating != null)	{	result = ATFStopRotating(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 171: 	// _StopShooting
						{	if (init)
							{	if (AIFStopShooting != null)		result = AIFStopShooting(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFStopShooting != null)	{	result = ATFStopShooting(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 172: 	// _StopThrusting
						{	if (init)
							{	if (AIFStopThrusting != null)		result = AIFStopThrusting(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFStopThrusting != null)	{	result = ATFStopThrusting(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 173: 	// _Success
						{	if (init)
							{	if (AIFSuccess != null)		result = AIFSuccess(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFSuccess != null)	{	result = ATFSuccess(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 176: 	// _TargetDistanceGreaterThan
						{	if (init)
							{	if (AIFTargetDistanceGreaterThan != null)		result = AIFTargetDistanceGreaterThan(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFTargetDistanceGreaterThan != null)	{	result = ATFTargetDistanceGreaterThan(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 177: 	// _TargetInAngle
						{	if (init)
							{	if (AIFTargetInAngle != null)		result = AIFTargetInAngle(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFTargetInAngle != null)	{	result = ATFTargetInAngle(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 182: 	// _ThrustToTarget
						{	if (init)
							{	if (AIFThrustToTarget != null)		result = AIFThrustToTarget(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFThrustToTarget != null)	{	result = ATFThrustToTarget(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			case 184: 	// _ToggleSounds
						{	if (init)
							{	if (AIFToggleSounds != null)		result = AIFToggleSounds(sender);
								if (result == BehaveResult.Failure)	break;
							}
							if (ATFToggleSounds != null)	{	result = ATFToggleSounds(sender);								break;  }
							result = sender.ActiveAgent.Tick(sender); break;
						}
			// IDs outside SupportedActions are logged and reported as Failure rather than thrown.
			default:	Resources.LogError("Tree evaluation error: Invalid ID: " + id); result = BehaveResult.Failure; break;
		}
		// Restores the idle ID and clears the parameters so a later call does not see this
		// action's values.
		ActiveID                = 188;
		ActiveStringParameter   = string.Empty;
		ActiveFloatParameter    = 0f;
		return result;
	}
	
	/// <summary>
	/// Resets one leaf action by ID, using the bound reset forward or, if none, the agent's Reset.
	/// Unlike TickAgent there is no default case: an unknown ID does nothing and logs nothing, and
	/// only the ID and parameters are published and then restored.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID                = id;
		ActiveStringParameter   = stringParameter;
		ActiveFloatParameter    = floatParameter;
		switch (id)
		{
			case 94: 	// _ClearBlackboard
						{	if (ARFClearBlackboard != null)		ARFClearBlackboard(sender);
															else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 96: 	// _ClearPath
						{	if (ARFClearPath != null)		ARFClearPath(sender);
														else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 105: 	// _EnginePause
						{	if (ARFEnginePause != null)		ARFEnginePause(sender);
														else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 116: 	// _HasField
						{	if (ARFHasField != null)		ARFHasField(sender);
														else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 117: 	// _HasPath
						{	if (ARFHasPath != null)		ARFHasPath(sender);
														else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 128: 	// _NextPathTarget
						{	if (ARFNextPathTarget != null)		ARFNextPathTarget(sender);
															else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 129: 	// _PathCompleted
						{	if (ARFPathCompleted != null)		ARFPathCompleted(sender);
															else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 130: 	// _PathToTarget
						{	if (ARFPathToTarget != null)		ARFPathToTarget(sender);
														else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 152: 	// _RotateToTarget
						{	if (ARFRotateToTarget != null)		ARFRotateToTarget(sender);
															else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 156: 	// _SetTargetAsPlayer
						{	if (ARFSetTargetAsPlayer != null)		ARFSetTargetAsPlayer(sender);
															else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 168: 	// _StopBoosting
						{	if (ARFStopBoosting != null)		ARFStopBoosting(sender);
															else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 170: 	// _StopRotating
						{	if (ARFStopRotating != null)		ARFStopRotating(sender);
															else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 171: 	// _StopShooting
						{	if (ARFStopShooting != null)		ARFStopShooting(sender);
															else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 172: 	// _StopThrusting
						{	if (ARFStopThrusting != null)		ARFStopThrusting(sender);
															else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 173: 	// _Success
						{	if (ARFSuccess != null)		ARFSuccess(sender);
													else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 176: 	// _TargetDistanceGreaterThan
						{	if (ARFTargetDistanceGreaterThan != null)		ARFTargetDistanceGreaterThan(sender);
															else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 177: 	// _TargetInAngle
						{	if (ARFTargetInAngle != null)		ARFTargetInAngle(sender);
															else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 182: 	// _ThrustToTarget
						{	if (ARFThrustToTarget != null)		ARFThrustToTarget(sender);
															else sender.ActiveAgent.Reset(sender);
							break;
						}
			case 184: 	// _ToggleSounds
						{	if (ARFToggleSounds != null)		ARFToggleSounds(sender);
															else sender.ActiveAgent.Reset(sender);
							break;
						}
		}
		ActiveID                = 188;
		ActiveStringParameter   = string.Empty;
		ActiveFloatParameter    = 0f;
	}
	/// <summary>
	/// Binds or replaces the init delegate of one action. Passing null unbinds it, so TickAgent
	/// skips the init step. Returns false, changing nothing, for an ID not in SupportedActions.
	/// </summary>
	public override 	bool	SetInitForward(int id, Behave.Runtime.TickForward forward)
	{
		switch (id)
		{
			case 94: 	// _ClearBlackboard
						AIFClearBlackboard = forward; break;
			case 96: 	// _ClearPath
						AIFClearPath = forward; break;
			case 105: 	// _EnginePause
						AIFEnginePause = forward; break;
			case 116: 	// _HasField
						AIFHasField = forward; break;
			case 117: 	// _HasPath
						AIFHasPath = forward; break;
			case 128: 	// _NextPathTarget
						AIFNextPathTarget = forward; break;
			case 129: 	// _PathCompleted
						AIFPathCompleted = forward; break;
			case 130: 	// _PathToTarget
						AIFPathToTarget = forward; break;
			case 152: 	// _RotateToTarget
						AIFRotateToTarget = forward; break;
			case 156: 	// _SetTargetAsPlayer
						AIFSetTargetAsPlayer = forward; break;
			case 168: 	// _StopBoosting
						AIFStopBoosting = forward; break;
			case 170: 	// _StopRotating
						AIFStopRotating = forward; break;
			case 171: 	// _StopShooting
						AIFStopShooting = forward; break;
			case 172: 	// _StopThrusting
						AIFStopThrusting = forward; break;
			case 173: 	// _Success
						AIFSuccess = forward; break;
			case 176: 	// _TargetDistanceGreaterThan
						AIFTargetDistanceGreaterThan = forward; break;
			case 177: 	// _TargetInAngle
						AIFTargetInAngle = forward; break;
			case 182: 	// _ThrustToTarget
						AIFThrustToTarget = forward; break;
			case 184: 	// _ToggleSounds
						AIFToggleSounds = forward; break;
			default:	return false;
		}
		return true;
	}
	/// <summary>
	/// Binds or replaces the tick delegate of one action. With null, TickAgent falls back to the
	/// agent's Tick. Returns false, changing nothing, for an unsupported ID.
	/// </summary>
	public override 	bool	SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		switch (id)
		{
			case 94: 	// _ClearBlackboard
						ATFClearBlackboard = forward; break;
			case 96: 	// _ClearPath
						ATFClearPath = forward; break;
			case 105: 	// _EnginePause
						ATFEnginePause = forward; break;
			case 116: 	// _HasField
						ATFHasField = forward; break;
			case 117: 	// _HasPath
						ATFHasPath = forward; break;
			case 128: 	// _NextPathTarget
						ATFNextPathTarget = forward; break;
			case 129: 	// _PathCompleted
						ATFPathCompleted = forward; break;
			case 130: 	// _PathToTarget
						ATFPathToTarget = forward; break;
			case 152: 	// _RotateToTarget
						ATFRotateToTarget = forward; break;
			case 156: 	// _SetTargetAsPlayer
						ATFSetTargetAsPlayer = forward; break;
			case 168: 	// _StopBoosting
						ATFStopBoosting = forward; break;
			case 170: 	// _StopRotating
						ATFStopRotating = forward; break;
			case 171: 	// _StopShooting
						ATFStopShooting = forward; break;
			case 172: 	// _StopThrusting
						ATFStopThrusting = forward; break;
			case 173: 	// _Success
						ATFSuccess = forward; break;
			case 176: 	// _TargetDistanceGreaterThan
						ATFTargetDistanceGreaterThan = forward; break;
			case 177: 	// _TargetInAngle
						ATFTargetInAngle = forward; break;
			case 182: 	// _ThrustToTarget
						ATFThrustToTarget = forward; break;
			case 184: 	// _ToggleSounds
						ATFToggleSounds = forward; break;
			default:	return false;
		}
		return true;
	}
	/// <summary>
	/// Binds or replaces the reset delegate of one action. With null, ResetAgent falls back to the
	/// agent's Reset. Returns false, changing nothing, for an unsupported ID.
	/// </summary>
	public override 	bool	SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		switch (id)
		{
			case 94: 	// _ClearBlackboard
						ARFClearBlackboard = forward; break;
			case 96: 	// _ClearPath
						ARFClearPath = forward; break;
			case 105: 	// _EnginePause
						ARFEnginePause = forward; break;
			case 116: 	// _HasField
						ARFHasField = forward; break;
			case 117: 	// _HasPath
						ARFHasPath = forward; break;
			case 128: 	// _NextPathTarget
						ARFNextPathTarget = forward; break;
			case 129: 	// _PathCompleted
						ARFPathCompleted = forward; break;
			case 130: 	// _PathToTarget
						ARFPathToTarget = forward; break;
			case 152: 	// _RotateToTarget
						ARFRotateToTarget = forward; break;
			case 156: 	// _SetTargetAsPlayer
						ARFSetTargetAsPlayer = forward; break;
			case 168: 	// _StopBoosting
						ARFStopBoosting = forward; break;
			case 170: 	// _StopRotating
						ARFStopRotating = forward; break;
			case 171: 	// _StopShooting
						ARFStopShooting = forward; break;
			case 172: 	// _StopThrusting
						ARFStopThrusting = forward; break;
			case 173: 	// _Success
						ARFSuccess = forward; break;
			case 176: 	// _TargetDistanceGreaterThan
						ARFTargetDistanceGreaterThan = forward; break;
			case 177: 	// _TargetInAngle
						ARFTargetInAngle = forward; break;
			case 182: 	// _ThrustToTarget
						ARFThrustToTarget = forward; break;
			case 184: 	// _ToggleSounds
						ARFToggleSounds = forward; break;
			default:	return false;
		}
		return true;
	}
	/// <summary>
	/// Passes all 57 delegate fields (three per supported action) by reference to
	/// Resources.ClearDelegate together with target, so that helper can change each field in place.
	/// Unlike ReflectForwards, there is no null check on target here.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate<TickForward>(ref AIFClearBlackboard, target);
		Resources.ClearDelegate<TickForward>(ref ATFClearBlackboard, target);
		Resources.ClearDelegate<ResetForward>(ref ARFClearBlackboard, target);
		Resources.ClearDelegate<TickForward>(ref AIFClearPath, target);
		Resources.ClearDelegate<TickForward>(ref ATFClearPath, target);
		Resources.ClearDelegate<ResetForward>(ref ARFClearPath, target);
		Resources.ClearDelegate<TickForward>(ref AIFEnginePause, target);
		Resources.ClearDelegate<TickForward>(ref ATFEnginePause, target);
		Resources.ClearDelegate<ResetForward>(ref ARFEnginePause, target);
		Resources.ClearDelegate<TickForward>(ref AIFHasField, target);
		Resources.ClearDelegate<TickForward>(ref ATFHasField, target);
		Resources.ClearDelegate<ResetForward>(ref ARFHasField, target);
		Resources.ClearDelegate<TickForward>(ref AIFHasPath, target);
		Resources.ClearDelegate<TickForward>(ref ATFHasPath, target);
		Resources.ClearDelegate<ResetForward>(ref ARFHasPath, target);
		Resources.ClearDelegate<TickForward>(ref AIFNextPathTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFNextPathTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFNextPathTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFPathCompleted, target);
		Resources.ClearDelegate<TickForward>(ref ATFPathCompleted, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPathCompleted, target);
		Resources.ClearDelegate<TickForward>(ref AIFPathToTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFPathToTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPathToTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFRotateToTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFRotateToTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFRotateToTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsPlayer, target);
		Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsPlayer, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsPlayer, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopBoosting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopBoosting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopBoosting, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopRotating, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopRotating, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopRotating, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopShooting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopShooting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopShooting, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopThrusting, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopThrusting, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopThrusting, target);
		Resources.ClearDelegate<TickForward>(ref AIFSuccess, target);
		Resources.ClearDelegate<TickForward>(ref ATFSuccess, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSuccess, target);
		Resources.ClearDelegate<TickForward>(ref AIFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<TickForward>(ref ATFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<ResetForward>(ref ARFTargetDistanceGreaterThan, target);
		Resources.ClearDelegate<TickForward>(ref AIFTargetInAngle, target);
		Resources.ClearDelegate<TickForward>(ref ATFTargetInAngle, target);
		Resources.ClearDelegate<ResetForward>(ref ARFTargetInAngle, target);
		Resources.ClearDelegate<TickForward>(ref AIFThrustToTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFThrustToTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFThrustToTarget, target);
		Resources.ClearDelegate<TickForward>(ref AIFToggleSounds, target);
		Resources.ClearDelegate<TickForward>(ref ATFToggleSounds, target);
		Resources.ClearDelegate<ResetForward>(ref ARFToggleSounds, target);
	}
	/// <summary>
	/// Binds forwards from target by handing each supported ID and its name string to the base
	/// ReflectForwards overload. A null target binds nothing.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
			ReflectForwards(target,	94,		"ClearBlackboardAction");
			ReflectForwards(target,	96,		"ClearPathAction");
			ReflectForwards(target,	105,	"EnginePauseAction");
			ReflectForwards(target,	116,	"HasFieldAction");
			ReflectForwards(target,	117,	"HasPathAction");
			ReflectForwards(target,	128,	"NextPathTargetAction");
			ReflectForwards(target,	129,	"PathCompletedAction");
			ReflectForwards(target,	130,	"PathToTargetAction");
			ReflectForwards(target,	152,	"RotateToTargetAction");
			ReflectForwards(target,	156,	"SetTargetAsPlayerAction");
			ReflectForwards(target,	168,	"StopBoostingAction");
			ReflectForwards(target,	170,	"StopRotatingAction");
			ReflectForwards(target,	171,	"StopShootingAction");
			ReflectForwards(target,	172,	"StopThrustingAction");
			ReflectForwards(target,	173,	"SuccessAction");
			ReflectForwards(target,	176,	"TargetDistanceGreaterThanAction");
			ReflectForwards(target,	177,	"TargetInAngleAction");
			ReflectForwards(target,	182,	"ThrustToTargetAction");
			ReflectForwards(target,	184,	"ToggleSoundsAction");
		}
	}
	 
	/// <summary>
	/// True from the moment node 0 is ticked until it is reset. Reset0 does nothing while it is
	/// false, so composites can call it repeatedly without resetting the action twice.
	/// </summary>
	private bool rst0;
	 
	/// <summary>
	/// Leaf node 0 ticks action 156 (_SetTargetAsPlayer) through the sender with string parameter
	/// "player". init0 is cleared while the action reports Running, so later ticks continue it
	/// without the init step. Example: results Running, Running, Success are ticked with init true,
	/// false, false, and then Reset0 sets init0 back to true and calls ResetAgent.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult bhr = sender.TickAgent(156, init0, sender, "player", 0f);
		// Records this action as the last one ticked on the sender, whatever its result.
		sender.LastTickedAction = sender.LastTicked = 156;
		init0 = (bhr != BehaveResult.Running);
		switch (bhr)
		{
			case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Makes the next tick start action 156 with init again and lets the action's reset logic run,
	/// but only if node 0 ran since its last reset.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if (!rst0) return;
		init0 = true;
		sender.ResetAgent(156, sender, "player", 0f);
		rst0 = false;
	}
	 
	private bool rst1;
	 
	/// <summary>
	/// Reference node 1 writes ref1's parameter fields before every tick, then runs ref1 with the
	/// sender's agent and data. The strings and ContextType values are rewritten on each call, so
	/// values put into these fields elsewhere are overwritten on the next tick.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		ref1.c0p0 = "player";
		ref1.c1p0 = BLSL0BehaveLibrary.ContextType.FindPlayerPath;
		ref1.c2p0 = "player";
		ref1.c2p1 = BLSL0BehaveLibrary.ContextType.FindPlayerPath;
		ref1.c6p0 = "playerPath";
		ref1.c6p1 = BLSL0BehaveLibrary.ContextType.FindPlayerPath;
		ref1.c7p0 = BLSL0BehaveLibrary.ContextType.FindPlayerPath;
		ref1.c8p0 = BLSL0BehaveLibrary.ContextType.FindPlayerPath;
		ref1.c8p1 = "playerPath";
		BehaveResult bhr = ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (bhr)
		{
			case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Resets ref1 with the sender's current agent and data, but only if node 1 ran since its last
	/// reset.
	/// </summary>
	private void Reset1(Tree sender)
	{
		if (!rst1) return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}
	 
	private bool rst2;
	 
	/// <summary>
	/// Reference node 2 follows the same scheme as Tick1 for ref2. It passes "playerPath" and the
	/// floats 60, 45 and 5 as its c1p1, c2p1 and c3p1 parameters.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		ref2.c0p0 = "playerPath";
		ref2.c1p0 = "playerPath";
		ref2.c1p1 = 60f;
		ref2.c2p0 = "playerPath";
		ref2.c2p1 = 45f;
		ref2.c3p0 = "playerPath";
		ref2.c3p1 = 5f;
		ref2.c4p0 = "playerPath";
		BehaveResult bhr = ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (bhr)
		{
			case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Resets ref2 only if node 2 ran since its last reset, mirroring Reset1.
	/// </summary>
	private void Reset2(Tree sender)
	{
		if (!rst2) return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}
	 
	/// <summary>
	/// Index of the child Tick3 is on (0 = Tick0, 1 = Tick1, 2 = Tick2). It is kept between ticks
	/// so a Running child is resumed, and Reset3 sets it back to 0.
	/// </summary>
	private int idx3;
	private bool rst3;
	 
	/// <summary>
	/// Sequence node 3 runs its children in order, passes on Running and fails on the first
	/// Failure. After a child succeeds, idx3 advances and Tick3 calls itself, so the next child
	/// starts in the same tick. Example: Tick0 Success, then Tick1 Running, gives idx3 = 1 and
	/// Running. On the next tick Tick1 resumes; if Tick1 and then Tick2 succeed, idx3 reaches 3 and
	/// the node resets and succeeds.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult bhr;
		switch (idx3)
		{
			case 0: bhr = Tick0(sender); break;
			case 1: bhr = Tick1(sender); break;
			case 2: bhr = Tick2(sender); break;
			// An index past the last child means the sequence has already finished, so it resets
			// and reports Success.
			default: Reset3(sender); return BehaveResult.Success;
		}
		switch (bhr)
		{
			case BehaveResult.Success:
			if (++idx3 >= 3) { Reset3(sender); return BehaveResult.Success; }
			if (idx3-1 == 0) return Tick3(sender);
			if (idx3-1 == 1) return Tick3(sender);
			if (idx3-1 == 2) return Tick3(sender);
			return BehaveResult.Running;
			// Reset3 only touches children whose rst flag is still set, such as a Tick1 that was
			// running. A child that already finished has reset itself.
			case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Restarts the sequence at child 0 and resets its three children. Each child's own rst check
	/// skips those not run since their last reset.
	/// </summary>
	private void Reset3(Tree sender)
	{
		if (!rst3) return;
		idx3 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset2(sender);
		rst3 = false;
	}
	 
	private bool rst4;
	 
	/// <summary>
	/// Leaf node 4 sets the sender's ActiveContext to 83 before ticking action 96 (_ClearPath) with
	/// "path". It tracks init4 the same way Tick0 tracks init0. The context stays at 83 after the
	/// call; this class sets ActiveContext back to 85 only in Reset, and that writes this tree's
	/// own field.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);	sender.ActiveContext = 83;
		BehaveResult bhr = sender.TickAgent(96, init4, sender, "path", 0f);
		sender.LastTickedAction = sender.LastTicked = 96;
		init4 = (bhr != BehaveResult.Running);
		switch (bhr)
		{
			case BehaveResult.Success: Reset4(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Sets init4 again and resets action 96 through the sender, only if node 4 ran since its last
	/// reset.
	/// </summary>
	private void Reset4(Tree sender)
	{
		if (!rst4) return;
		init4 = true;
		sender.ResetAgent(96, sender, "path", 0f);
		rst4 = false;
	}
	 
	private bool rst5;
	 
	/// <summary>
	/// Reference node 5 ticks ref5 with the sender's agent and data. Unlike nodes 1 and 2, it sets
	/// no parameters on its subtree.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult bhr = ref5.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (bhr)
		{
			case BehaveResult.Success: Reset5(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset5(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Resets ref5 only if node 5 ran since its last reset.
	/// </summary>
	private void Reset5(Tree sender)
	{
		if (!rst5) return;
		ref5.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst5 = false;
	}
	 
	/// <summary>
	/// Index of the child Tick6 is on (0 = Tick4, 1 = Tick5). It is kept between ticks and cleared
	/// by Reset6.
	/// </summary>
	private int idx6;
	private bool rst6;
	 
	/// <summary>
	/// Sequence node 6 uses the same scheme as Tick3 over two children. ref5 is ticked only after
	/// action 96 has succeeded, and in that same tick. A Failure from either child resets the node
	/// and fails it.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult bhr;
		switch (idx6)
		{
			case 0: bhr = Tick4(sender); break;
			case 1: bhr = Tick5(sender); break;
			default: Reset6(sender); return BehaveResult.Success;
		}
		switch (bhr)
		{
			case BehaveResult.Success:
			if (++idx6 >= 2) { Reset6(sender); return BehaveResult.Success; }
			if (idx6-1 == 0) return Tick6(sender);
			if (idx6-1 == 1) return Tick6(sender);
			return BehaveResult.Running;
			case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Restarts the sequence at child 0 and resets Tick4 and Tick5, each guarded by its own rst
	/// flag.
	/// </summary>
	private void Reset6(Tree sender)
	{
		if (!rst6) return;
		idx6 = 0;
		Reset4(sender);
		Reset5(sender);
		rst6 = false;
	}
	 
	/// <summary>
	/// Index of the child the root selector is trying (0 = Tick3, 1 = Tick6). It is kept between
	/// ticks so a Running child resumes.
	/// </summary>
	private int idx7;
	private bool rst7;
	 
	/// <summary>
	/// The root selector tries its children in order and succeeds as soon as one succeeds. A
	/// Failure advances idx7 and recurses, so the fallback starts in the same tick; when both
	/// children fail, the node resets and fails. Example: Tick3 fails on its first tick, so Tick6
	/// runs at once. If Tick6 returns Running, the next Tick goes straight to Tick6 without
	/// retrying Tick3.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult bhr;
		switch (idx7)
		{
			case 0: bhr = Tick3(sender); break;
			case 1: bhr = Tick6(sender); break;
			// An idx7 past the last child means all alternatives are used up, so the selector
			// resets and fails.
			default: Reset7(sender); return BehaveResult.Failure;
		}
		switch (bhr)
		{
			case BehaveResult.Failure:
			if (++idx7 >= 2) { Reset7(sender); return BehaveResult.Failure; }
			if (idx7-1 == 0) return Tick7(sender);
			if (idx7-1 == 1) return Tick7(sender);
			return BehaveResult.Running;
			case BehaveResult.Success: Reset7(sender); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Resets the whole tree from the root: idx7 goes back to 0 and both branches are reset. This
	/// recurses through Reset3 and Reset6 to every node that ran since its last reset.
	/// </summary>
	private void Reset7(Tree sender)
	{
		if (!rst7) return;
		idx7 = 0;
		Reset3(sender);
		Reset6(sender);
		rst7 = false;
	}
}
