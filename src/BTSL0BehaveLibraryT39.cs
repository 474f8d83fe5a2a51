using System;
using Behave.Runtime;

/// <summary>
/// Contains the behavior "FindCover"
/// </summary>
public class BTSL0BehaveLibraryT39 : Tree
{
	private TickForward AIFClearPath;
	private TickForward ATFClearPath;
	private ResetForward ARFClearPath;
	private TickForward AIFHasField;
	private TickForward ATFHasField;
	private ResetForward ARFHasField;
	private TickForward AIFHasPath;
	private TickForward ATFHasPath;
	private ResetForward ARFHasPath;
	private TickForward AIFNextPathTarget;
	private TickForward ATFNextPathTarget;
	private ResetForward ARFNextPathTarget;
	private TickForward AIFPathCompleted;
	private TickForward ATFPathCompleted;
	private ResetForward ARFPathCompleted;
	private TickForward AIFPathToTarget;
	private TickForward ATFPathToTarget;
	private ResetForward ARFPathToTarget;
	private TickForward AIFRotateToTarget;
	private TickForward ATFRotateToTarget;
	private ResetForward ARFRotateToTarget;
	private TickForward AIFSetTargetAsRandomCover;
	private TickForward ATFSetTargetAsRandomCover;
	private ResetForward ARFSetTargetAsRandomCover;
	private TickForward AIFStopThrusting;
	private TickForward ATFStopThrusting;
	private ResetForward ARFStopThrusting;
	private TickForward AIFSuccess;
	private TickForward ATFSuccess;
	private ResetForward ARFSuccess;
	private TickForward AIFTargetDistanceGreaterThan;
	private TickForward ATFTargetDistanceGreaterThan;
	private ResetForward ARFTargetDistanceGreaterThan;
	private TickForward AIFTargetInAngle;
	private TickForward ATFTargetInAngle;
	private ResetForward ARFTargetInAngle;
	private TickForward AIFThrustToTarget;
	private TickForward ATFThrustToTarget;
	private ResetForward ARFThrustToTarget;

	/// <summary>
	/// The flag and reference fields are set again here as well as in their initialisers. This
	/// keeps the state consistent before Init and ReflectForwards run.
	/// </summary>
	internal BTSL0BehaveLibraryT39(IAgent agent, ICollection collection, bool reflectAgent)
	{
		init0 = true;
		ref1 = new BTSL0BehaveLibraryT41();
		ref2 = new BTSL0BehaveLibraryT62();
		init4 = true;
		Core.Init();

		ActiveCollection = collection;
		ActiveContext = 85; // FindCover

		int none = 188; // FindCover.[-] (None)
		LastTickedAction = none;
		LastTicked = none;
		ActiveID = none;

		LastTickedDecorator = 189; // [-] (None)

		ActiveComponent = -1;
		bool active = false;
		TickInit = active;
		TickActive = active;

		Init(agent);

		// With reflection on, the agent's own methods named after each action become the forwards.
		// Those methods are looked up through the ReflectForwards(target, id, name) calls.
		if(reflectAgent)
			this.ReflectForwards(agent);
	}

	internal BTSL0BehaveLibraryT39(IAgent agent, ICollection collection) : this(agent, collection, true)
	{
	}

	bool init0 = true;
	private BTSL0BehaveLibraryT41 ref1 = new BTSL0BehaveLibraryT41(); // ClearPath
	private BTSL0BehaveLibraryT62 ref2 = new BTSL0BehaveLibraryT62(); // DoPathToTarget
	bool init4 = true;

	/// <summary>
	/// This parameterless constructor skips Init and leaves the collection and context unset. The
	/// instance is only prepared by Core.Init.
	/// </summary>
	internal BTSL0BehaveLibraryT39()
	{
		Core.Init();
	}
	
	/// <summary>
	/// These are the action IDs dispatched by TickAgent and ResetAgent. The list must match the
	/// cases there and in ReflectForwards, or an agent may be asked for an action the tree cannot
	/// route.
	/// </summary>
	static readonly int[] sa = { 96, 116, 117, 128, 129, 130, 152, 157, 172, 173, 176, 177, 182 };
	
	/// <summary>
	/// Defines which type of actions the behavior is using. This enumerator always has to be 
	/// cast as an uint when defining which actions are used by a behavior.
	/// </summary>
	public override System.Type LibraryActions
	{
		get
		{
			return typeof(BLSL0BehaveLibrary.ActionType);
		}
	}

	/// <summary>
	/// A list of actions the behavior uses. These actions needs to be implemented by all
	/// IAgents ticking the behavior.
	/// A tree where one of the IAgents fail to implement any of the supported actions
	/// will result in a run-time error when the action is ticked.
	/// </summary>
	public override int[] SupportedActions { get { return sa; } }

	/// <summary>
	/// The frequency defines how many times the behavior can tick in one second.
	/// </summary>
	public override float Frequency { get { return 1f; } }

	/// <summary>
	/// The name of the behavior
	/// </summary>
	public override string Name { get { return "SL0/1Behaviours/FindCover"; } }

	/// <summary>
	/// The name and revision of the behavior
	/// </summary>
	public override string ToString() { return Name; }

	/// <summary>
	/// Contains the size in bits of all the memory a tree requires to store runtime variables.
	/// </summary>
	public override int DataSize { get { return 270; } }

	/// <summary>
	/// Only components 1 and 2 are sub-tree references. Every other id clears ActiveReferenceTree,
	/// so it never points at a sub-tree that is no longer running.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch(id)
		{
			case 1: ActiveReferenceTree = ref1; break; // ClearPath
			case 2: ActiveReferenceTree = ref2; break; // DoPathToTarget
			default: ActiveReferenceTree = null; break;
		}
	}

	/// <summary>
	/// Executes one step of the tree.
	/// </summary>
	/// <remarks>
	/// Tick by agent is extended to ensure thread safety of the Tree without any need for a lock on an agent
	/// </remarks>
	/// <param name="agent">Agents data menory used by conditions, decorators and actions</param>
	/// <returns>Success when the behavior has completed its mission. Fail if it registers a complete
	/// failure. Otherwise Running should be returned.</returns>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// ActiveAgent and ActiveData are only valid for the duration of this call. They are
		// cleared afterwards so nothing keeps a reference to the agent between ticks.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		BehaveResult result = Tick6(sender); // Root
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// This runs the reset that was deferred because Reset was called while TickActive was
		// true.
		if(ResetRequest) Reset(agent, sender, data);
		
		return result;
	}
	
	/// <summary>
	/// Reinitializes the data fields back to the start containing, used when the behavior either
	/// reaches completion or is aborted by another behavior.
	/// </summary>
	/// <remarks>
	/// Reset Id is extended to ensure thread safety of the Tree without any need for a lock on an agent
	/// </remarks>
	/// <param name="agent"></param>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// A reset requested during a tick is deferred. Tick then runs it after the tick unwinds,
		// so node state is never cleared mid-evaluation.
		if(TickActive)
		{
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset6(sender); // Root
		ActiveData = null;
		ActiveAgent = null;
		int none = 188; // FindCover.[-] (None)
		LastTickedAction = none;
		LastTicked = none;
		LastTickedDecorator = 189; // [-] (None)
		ActiveContext = 85; // FindCover
	}

	/// <summary>
	/// Is called from a Tick function in a tree to handle execution of actions.
	/// </summary>
	/// <param name="id">The identifier for the callback to execute action code.</param>
	/// <param name="init">True if the action should be started otherwise Running is returned.</param>
	/// <param name="sender">A reference to the temporary tree the callback is processed from.</param>
	/// <param name="stringParameter">A string to be passed with the current action, set in the behave editor.</param>
	/// <param name="floatParameter">A float to be passed with the current action, set in the behave editor.</param>
	/// <returns>True if the action has completed its target.</returns>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Result starts as Success, so a missing init forward counts as a successful start. Only
		// an init forward that returns Failure skips the tick forward.
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		
		switch(id)
		{
		case 172: // Behaviours/StopThrustingAction
			{
				if(init)
				{
					if(AIFStopThrusting != null)
					{
						result = AIFStopThrusting(sender);
					}
					// A Failure from the init forward ends the action without ticking it.
					if(result == BehaveResult.Failure)
						break;
				}
				// A tick forward, when set, replaces the agent's own Tick entirely. Otherwise the
				// agent is called directly and must implement the action.
				if(ATFStopThrusting != null)
				{
					result = ATFStopThrusting(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			}
		case 173: // Behaviours/SuccessAction
			{
				if(init)
				{
					if(AIFSuccess != null)
					{
						result = AIFSuccess(sender);
					}
					if(result == BehaveResult.Failure)
						break;
				}
				if(ATFSuccess != null)
				{
					result = ATFSuccess(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			}
		case 176: // Behaviours/TargetDistanceGreaterThanAction
			{
				if(init)
				{
					if(AIFTargetDistanceGreaterThan != null)
					{
						result = AIFTargetDistanceGreaterThan(sender);
					}
					if(result == BehaveResult.Failure)
						break;
				}
				if(ATFTargetDistanceGreaterThan != null)
				{
					result = ATFTargetDistanceGreaterThan(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			}
		case 177: // Behaviours/TargetInAngleAction
			{
				if(init)
				{
					if(AIFTargetInAngle != null)
					{
						result = AIFTargetInAngle(sender);
					}
					if(result == BehaveResult.Failure)
						break;
				}
				if(ATFTargetInAngle != null)
				{
					result = ATFTargetInAngle(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			}
		case 116: // Behaviours/HasFieldAction
			{
				if(init)
				{
					if(AIFHasField != null)
					{
						result = AIFHasField(sender);
					}
					if(result == BehaveResult.Failure)
						break;
				}
				if(ATFHasField != null)
				{
					result = ATFHasField(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			}
		case 117: // Behaviours/HasPathAction
			{
				if(init)
				{
					if(AIFHasPath != null)
					{
						result = AIFHasPath(sender);
					}
					if(result == BehaveResult.Failure)
						break;
				}
				if(ATFHasPath != null)
				{
					result = ATFHasPath(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			}
		case 128: // Behaviours/NextPathTargetAction
			{
				if(init)
				{
					if(AIFNextPathTarget != null)
					{
						result = AIFNextPathTarget(sender);
					}
					if(result == BehaveResult.Failure)
						break;
				}
				if(ATFNextPathTarget != null)
				{
					result = ATFNextPathTarget(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			}
		case 129: // Behaviours/PathCompletedAction
			{
				if(init)
				{
					if(AIFPathCompleted != null)
					{
						result = AIFPathCompleted(sender);
					}
					if(result == BehaveResult.Failure)
						break;
				}
				if(ATFPathCompleted != null)
				{
					result = ATFPathCompleted(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			}
		case 130: // Behaviours/PathToTargetAction
			{
				if(init)
				{
					if(AIFPathToTarget != null)
					{
						result = AIFPathToTarget(sender);
					}
					if(result == BehaveResult.Failure)
						break;
				}
				if(ATFPathToTarget != null)
				{
					result = ATFPathToTarget(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			}
		case 152: // Behaviours/RotateToTargetAction
			{
				if(init)
				{
					if(AIFRotateToTarget != null)
					{
						result = AIFRotateToTarget(sender);
					}
					if(result == BehaveResult.Failure)
						break;
				}
				if(ATFRotateToTarget != null)
				{
					result = ATFRotateToTarget(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			}
		case 157: // Behaviours/SetTargetAsRandomCoverAction
			{
				if(init)
				{
					if(AIFSetTargetAsRandomCover != null)
					{
						result = AIFSetTargetAsRandomCover(sender);
					}
					if(result == BehaveResult.Failure)
						break;
				}
				if(ATFSetTargetAsRandomCover != null)
				{
					result = ATFSetTargetAsRandomCover(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			}
		case 182: // Behaviours/ThrustToTargetAction
			{
				if(init)
				{
					if(AIFThrustToTarget != null)
					{
						result = AIFThrustToTarget(sender);
					}
					if(result == BehaveResult.Failure)
						break;
				}
				if(ATFThrustToTarget != null)
				{
					result = ATFThrustToTarget(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			}
		case 96: // Behaviours/ClearPathAction
			{
				if(init)
				{
					if(AIFClearPath != null)
					{
						result = AIFClearPath(sender);
					}
					if(result == BehaveResult.Failure)
						break;
				}
				if(ATFClearPath != null)
				{
					result = ATFClearPath(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			}
		default:
			{
				// Unknown IDs are logged and reported as Failure rather than thrown. Under the
				// Root selector, a failure here can trigger the ClearPath fallback.
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;
			}
		}
		
		// The action parameters are cleared after each call so they do not leak into the next
		// action's dispatch.
		ActiveID = 188; // FindCover.[-] (None)
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;		
		
		return result;
	}
	
	/// <summary>
	/// Is called from a Reset function in a tree to handle reset of forwards.
	/// </summary>
	/// <param name="id">The identifier of the callback to execute forwards code.</param>
	/// <param name="sender">A reference to the temporary tree the callback is processed from.</param>
	/// <param name="stringParameter">An optional string to be passed with the current action, set in the editor.</param>
	/// <param name="floatParameter">An optional float to be passed with the current action, set in the editor.</param>
	/// <returns>None</returns>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		// Unlike TickAgent, an unknown ID here is silently ignored.
		switch(id)
		{
		case 172: // Behaviours/StopThrustingAction
			{
				if(ARFStopThrusting != null)
				{
					ARFStopThrusting(sender);
					break;
				}
				sender.ActiveAgent.Reset(sender);
				break;
			}
		case 173: // Behaviours/SuccessAction
			{
				if(ARFSuccess != null)
				{
					ARFSuccess(sender);
					break;
				}
				sender.ActiveAgent.Reset(sender);
				break;
			}
		case 176: // Behaviours/TargetDistanceGreaterThanAction
			{
				if(ARFTargetDistanceGreaterThan != null)
				{
					ARFTargetDistanceGreaterThan(sender);
					break;
				}
				sender.ActiveAgent.Reset(sender);
				break;
			}
		case 177: // Behaviours/TargetInAngleAction
			{
				if(ARFTargetInAngle != null)
				{
					ARFTargetInAngle(sender);
					break;
				}
				sender.ActiveAgent.Reset(sender);
				break;
			}
		case 116: // Behaviours/HasFieldAction
			{
				if(ARFHasField != null)
				{
					ARFHasField(sender);
					break;
				}
				sender.ActiveAgent.Reset(sender);
				break;
			}
		case 117: // Behaviours/HasPathAction
			{
				if(ARFHasPath != null)
				{
					ARFHasPath(sender);
					break;
				}
				sender.ActiveAgent.Reset(sender);
				break;
			}
		case 128: // Behaviours/NextPathTargetAction
			{
				if(ARFNextPathTarget != null)
				{
					ARFNextPathTarget(sender);
					break;
				}
				sender.ActiveAgent.Reset(sender);
				break;
			}
		case 129: // Behaviours/PathCompletedAction
			{
				if(ARFPathCompleted != null)
				{
					ARFPathCompleted(sender);
					break;
				}
				sender.ActiveAgent.Reset(sender);
				break;
			}
		case 130: // Behaviours/PathToTargetAction
			{
				if(ARFPathToTarget != null)
				{
					ARFPathToTarget(sender);
					break;
				}
				sender.ActiveAgent.Reset(sender);
				break;
			}
		case 152: // Behaviours/RotateToTargetAction
			{
				if(ARFRotateToTarget != null)
				{
					ARFRotateToTarget(sender);
					break;
				}
				sender.ActiveAgent.Reset(sender);
				break;
			}
		case 157: // Behaviours/SetTargetAsRandomCoverAction
			{
				if(ARFSetTargetAsRandomCover != null)
				{
					ARFSetTargetAsRandomCover(sender);
					break;
				}
				sender.ActiveAgent.Reset(sender);
				break;
			}
		case 182: // Behaviours/ThrustToTargetAction
			{
				if(ARFThrustToTarget != null)
				{
					ARFThrustToTarget(sender);
					break;
				}
				sender.ActiveAgent.Reset(sender);
				break;
			}
		case 96: // Behaviours/ClearPathAction
			{
				if(ARFClearPath != null)
				{
					ARFClearPath(sender);
					break;
				}
				sender.ActiveAgent.Reset(sender);
				break;
			}
		}
		
		ActiveID = 188; // FindCover.[-] (None)
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;				
	}
	
	/// <summary>
	/// Sets the delegate for an actions that is called when the action is initiated.
	/// </summary>
	/// <param name="id">The identifier of the action.</param>
	/// <param name="forward">A delegate callback for an action handle.</param>
	public override bool SetInitForward(int id, TickForward forward)
	{
		// The return value is false for IDs this tree does not use, so callers can tell whether
		// the forward was accepted. Passing null removes the forward and restores the default
		// agent call.
		switch(id)
		{
		case 172: // Behaviours/StopThrustingAction
			{
				this.AIFStopThrusting = forward;
				break;
			}
		case 173: // Behaviours/SuccessAction
			{
				this.AIFSuccess = forward;
				break;
			}
		case 176: // Behaviours/TargetDistanceGreaterThanAction
			{
				this.AIFTargetDistanceGreaterThan = forward;
				break;
			}
		case 177: // Behaviours/TargetInAngleAction
			{
				this.AIFTargetInAngle = forward;
				break;
			}
		case 116: // Behaviours/HasFieldAction
			{
				this.AIFHasField = forward;
				break;
			}
		case 117: // Behaviours/HasPathAction
			{
				this.AIFHasPath = forward;
				break;
			}
		case 128: // Behaviours/NextPathTargetAction
			{
				this.AIFNextPathTarget = forward;
				break;
			}
		case 129: // Behaviours/PathCompletedAction
			{
				this.AIFPathCompleted = forward;
				break;
			}
		case 130: // Behaviours/PathToTargetAction
			{
				this.AIFPathToTarget = forward;
				break;
			}
		case 152: // Behaviours/RotateToTargetAction
			{
				this.AIFRotateToTarget = forward;
				break;
			}
		case 157: // Behaviours/SetTargetAsRandomCoverAction
			{
				this.AIFSetTargetAsRandomCover = forward;
				break;
			}
		case 182: // Behaviours/ThrustToTargetAction
			{
				this.AIFThrustToTarget = forward;
				break;
			}
		case 96: // Behaviours/ClearPathAction
			{
				this.AIFClearPath = forward;
				break;
			}
		default:
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Sets the delegate for an actions that is called when the action is ticked.
	/// </summary>
	/// <param name="id">The identifier of the action.</param>
	/// <param name="forward">A delegate callback for an action handle.</param>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch(id)
		{
		case 172: // Behaviours/StopThrustingAction
			{
				this.ATFStopThrusting = forward;
				break;
			}
		case 173: // Behaviours/SuccessAction
			{
				this.ATFSuccess = forward;
				break;
			}
		case 176: // Behaviours/TargetDistanceGreaterThanAction
			{
				this.ATFTargetDistanceGreaterThan = forward;
				break;
			}
		case 177: // Behaviours/TargetInAngleAction
			{
				this.ATFTargetInAngle = forward;
				break;
			}
		case 116: // Behaviours/HasFieldAction
			{
				this.ATFHasField = forward;
				break;
			}
		case 117: // Behaviours/HasPathAction
			{
				this.ATFHasPath = forward;
				break;
			}
		case 128: // Behaviours/NextPathTargetAction
			{
				this.ATFNextPathTarget = forward;
				break;
			}
		case 129: // Behaviours/PathCompletedAction
			{
				this.ATFPathCompleted = forward;
				break;
			}
		case 130: // Behaviours/PathToTargetAction
			{
				this.ATFPathToTarget = forward;
				break;
			}
		case 152: // Behaviours/RotateToTargetAction
			{
				this.ATFRotateToTarget = forward;
				break;
			}
		case 157: // Behaviours/SetTargetAsRandomCoverAction
			{
				this.ATFSetTargetAsRandomCover = forward;
				break;
			}
		case 182: // Behaviours/ThrustToTargetAction
			{
				this.ATFThrustToTarget = forward;
				break;
			}
		case 96: // Behaviours/ClearPathAction
			{
				this.ATFClearPath = forward;
				break;
			}
		default:
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Sets the delegate for an actions that is called when an agent in some cases needs to be reset.
	/// </summary>
	/// <param name="id">The identifier of the action.</param>
	/// <param name="forward">A delegate callback for an action handle.</param>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch(id)
		{
		case 172: // Behaviours/StopThrustingAction
			{
				this.ARFStopThrusting = forward;
				break;
			}
		case 173: // Behaviours/SuccessAction
			{
				this.ARFSuccess = forward;
				break;
			}
		case 176: // Behaviours/TargetDistanceGreaterThanAction
			{
				this.ARFTargetDistanceGreaterThan = forward;
				break;
			}
		case 177: // Behaviours/TargetInAngleAction
			{
				this.ARFTargetInAngle = forward;
				break;
			}
		case 116: // Behaviours/HasFieldAction
			{
				this.ARFHasField = forward;
				break;
			}
		case 117: // Behaviours/HasPathAction
			{
				this.ARFHasPath = forward;
				break;
			}
		case 128: // Behaviours/NextPathTargetAction
			{
				this.ARFNextPathTarget = forward;
				break;
			}
		case 129: // Behaviours/PathCompletedAction
			{
				this.ARFPathCompleted = forward;
				break;
			}
		case 130: // Behaviours/PathToTargetAction
			{
				this.ARFPathToTarget = forward;
				break;
			}
		case 152: // Behaviours/RotateToTargetAction
			{
				this.ARFRotateToTarget = forward;
				break;
			}
		case 157: // Behaviours/SetTargetAsRandomCoverAction
			{
				this.ARFSetTargetAsRandomCover = forward;
				break;
			}
		case 182: // Behaviours/ThrustToTargetAction
			{
				this.ARFThrustToTarget = forward;
				break;
			}
		case 96: // Behaviours/ClearPathAction
			{
				this.ARFClearPath = forward;
				break;
			}
		default:
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Resets all delegates set for conditions and actions.
	/// </summary>
	/// <param name="target"></param>
	public override void ResetForwards(object target)
	{
		// This removes only delegates bound to the given target. Forwards set by other objects
		// stay in place.
		Resources.ClearDelegate(ref AIFClearPath, target);
		Resources.ClearDelegate(ref ATFClearPath, target);
		Resources.ClearDelegate(ref ARFClearPath, target);
		Resources.ClearDelegate(ref AIFHasField, target);
		Resources.ClearDelegate(ref ATFHasField, target);
		Resources.ClearDelegate(ref ARFHasField, target);
		Resources.ClearDelegate(ref AIFHasPath, target);
		Resources.ClearDelegate(ref ATFHasPath, target);
		Resources.ClearDelegate(ref ARFHasPath, target);
		Resources.ClearDelegate(ref AIFNextPathTarget, target);
		Resources.ClearDelegate(ref ATFNextPathTarget, target);
		Resources.ClearDelegate(ref ARFNextPathTarget, target);
		Resources.ClearDelegate(ref AIFPathCompleted, target);
		Resources.ClearDelegate(ref ATFPathCompleted, target);
		Resources.ClearDelegate(ref ARFPathCompleted, target);
		Resources.ClearDelegate(ref AIFPathToTarget, target);
		Resources.ClearDelegate(ref ATFPathToTarget, target);
		Resources.ClearDelegate(ref ARFPathToTarget, target);
		Resources.ClearDelegate(ref AIFRotateToTarget, target);
		Resources.ClearDelegate(ref ATFRotateToTarget, target);
		Resources.ClearDelegate(ref ARFRotateToTarget, target);
		Resources.ClearDelegate(ref AIFSetTargetAsRandomCover, target);
		Resources.ClearDelegate(ref ATFSetTargetAsRandomCover, target);
		Resources.ClearDelegate(ref ARFSetTargetAsRandomCover, target);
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
		Resources.ClearDelegate(ref AIFThrustToTarget, target);
		Resources.ClearDelegate(ref ATFThrustToTarget, target);
		Resources.ClearDelegate(ref ARFThrustToTarget, target);
	}
	
	/// <summary>
	/// This function can be used by any class that doesnt reference the Tree class to reflect
	/// methods implemented in another class.
	/// </summary>
	/// <param name="target"></param>
	public override void ReflectForwards(object target)
	{
		// A null target is ignored, so a null agent can be passed to the constructor with
		// reflection on.
		if(target != null)
		{
			ReflectForwards(target, 96, "ClearPathAction");
			ReflectForwards(target, 116, "HasFieldAction");
			ReflectForwards(target, 117, "HasPathAction");
			ReflectForwards(target, 128, "NextPathTargetAction");
			ReflectForwards(target, 129, "PathCompletedAction");
			ReflectForwards(target, 130, "PathToTargetAction");
			ReflectForwards(target, 152, "RotateToTargetAction");
			ReflectForwards(target, 157, "SetTargetAsRandomCoverAction");
			ReflectForwards(target, 172, "StopThrustingAction");
			ReflectForwards(target, 173, "SuccessAction");
			ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
			ReflectForwards(target, 177, "TargetInAngleAction");
			ReflectForwards(target, 182, "ThrustToTargetAction");
		}
	}
	
	BehaveResult Tick0(Tree sender) // Seq.Seq
	{
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result = sender.TickAgent(157, init0, sender, "coverNode", 50f); // Behaviours/SetTargetAsRandomCoverAction
		sender.LastTickedAction = sender.LastTicked = 157; // Behaviours/SetTargetAsRandomCoverAction
		// init0 stays false while the action reports Running. The init forward then runs only on
		// the first tick of each attempt, and again after a Success or Failure.
		init0 = result != BehaveResult.Running;
		switch(result) // Seq.Seq
		{
		case BehaveResult.Success: Reset0(sender); return BehaveResult.Success; // Seq.Seq
		case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure; // Seq.Seq
		}
		return BehaveResult.Running; // Seq.Seq
	}
	
	bool rst0;
	void Reset0(Tree sender)
	{
		// The rst flags make every ResetN idempotent. A branch that was never ticked since its
		// last reset does not forward a reset to the agent. This matters because Reset3 and Reset6
		// reset all their children without checking which ones ran.
		if(!rst0) return;
		init0 = true;
		sender.ResetAgent(157, sender, "coverNode", 50f); // Behaviours/SetTargetAsRandomCoverAction
		rst0 = false;
	}
	BehaveResult Tick1(Tree sender) // Seq.Subtree
	{
		rst1 = true;
		SetActiveComponent(1);
		// These fields bind the ClearPath sub-tree to the "coverNode" and "coverPath" fields and
		// the FindCoverPath context. They are reassigned on every tick, so a host changing them
		// between ticks has no lasting effect.
		ref1.c0p0 = "coverNode"; // Variable: Field
		ref1.c1p0 = BLSL0BehaveLibrary.ContextType.FindCoverPath; // SetProperty
		ref1.c2p0 = "coverNode"; // Variable: Field
		ref1.c2p1 = BLSL0BehaveLibrary.ContextType.FindCoverPath; // SetProperty
		ref1.c6p0 = "coverPath"; // Variable: Field
		ref1.c6p1 = BLSL0BehaveLibrary.ContextType.FindCoverPath; // SetProperty
		ref1.c7p0 = BLSL0BehaveLibrary.ContextType.FindCoverPath; // GetProperty
		ref1.c8p0 = BLSL0BehaveLibrary.ContextType.FindCoverPath; // GetProperty
		ref1.c8p1 = "coverPath"; // Variable: Field
		// The sub-tree is ticked with the outer agent and data, so its actions see the same agent
		// state as this tree.
		switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData)) // Seq.Subtree
		{
		case BehaveResult.Success: Reset1(sender); return BehaveResult.Success; // Seq.Subtree
		case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure; // Seq.Subtree
		}
		return BehaveResult.Running; // Seq.Subtree
	}
	
	bool rst1;
	void Reset1(Tree sender)
	{
		if(!rst1) return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}
	BehaveResult Tick2(Tree sender) // Seq.Subtree1
	{
		rst2 = true;
		SetActiveComponent(2);
		// DoPathToTarget reads the route from "coverPath", the same field that ClearPath and
		// ClearPathAction use. Renaming it in one place breaks the hand-off between the sub-trees.
		ref2.c0p0 = "coverPath"; // Variable: Field
		ref2.c1p0 = "coverPath"; // Variable: Field
		ref2.c1p1 = 60f; // Variable: Field
		ref2.c2p0 = "coverPath"; // Variable: Field
		ref2.c2p1 = 60f; // Variable: Field
		ref2.c3p0 = "coverPath"; // Variable: Field
		ref2.c3p1 = 5f; // Variable: Field
		ref2.c4p0 = "coverPath"; // Variable: Field
		switch(ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData)) // Seq.Subtree1
		{
		case BehaveResult.Success: Reset2(sender); return BehaveResult.Success; // Seq.Subtree1
		case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure; // Seq.Subtree1
		}
		return BehaveResult.Running; // Seq.Subtree1
	}
	
	bool rst2;
	void Reset2(Tree sender)
	{
		if(!rst2) return;
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}
	int idx3;
	BehaveResult Tick3(Tree sender) // FindCover
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult result;
		switch(idx3)
		{
		case 0: result = Tick0(sender); break;
		case 1: result = Tick1(sender); break;
		case 2: result = Tick2(sender); break;
		// This case is only reachable if idx3 is left at 3 or more without a reset. It is treated
		// as a finished sequence.
		default: Reset3(sender); return BehaveResult.Success; // FindCover
		}
		switch(result) // FindCover
		{
		// FindCover acts as a sequence. Each Success advances idx3 and re-enters Tick3 in the same
		// tick, so children that finish at once run back to back. Once idx3 reaches 3, all of
		// SetTargetAsRandomCover, ClearPath and DoPathToTarget have succeeded.
		case BehaveResult.Success: if(++idx3 >= 3) { Reset3(sender); return BehaveResult.Success; }
			// Every branch recurses the same way. Recursion depth is bounded by the three
			// children, because idx3 only grows until it reaches 3.
			switch(idx3 - 1)
			{
			case 0: return Tick3(sender);
			case 1: return Tick3(sender);
			case 2: return Tick3(sender);
			}
			break;
		// A single child failing resets the whole sequence, so the next attempt restarts from
		// picking a random cover point.
		case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure; // FindCover
		}
		return BehaveResult.Running; // FindCover
	}
	
	bool rst3;
	void Reset3(Tree sender)
	{
		if(!rst3) return;
		// idx3 must go back to 0 before the children reset, so the next tick starts the sequence
		// from its first step.
		idx3 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset2(sender);
		rst3 = false;
	}
	BehaveResult Tick4(Tree sender) // Seq.Act
	{
		rst4 = true;
		SetActiveComponent(4);
		// The context is switched on the sender before ClearPathAction runs. Reset restores it to
		// 85 afterwards.
		sender.ActiveContext = 82;
		BehaveResult result = sender.TickAgent(96, init4, sender, "coverPath", 0f); // Behaviours/ClearPathAction
		sender.LastTickedAction = sender.LastTicked = 96; // Behaviours/ClearPathAction
		// The same rule as init0 applies: ClearPathAction's init callback fires again only after
		// it has finished or been reset.
		init4 = result != BehaveResult.Running;
		switch(result) // Seq.Act
		{
		// The results are swapped here. A successful clear of "coverPath" becomes Failure, so
		// after the search fails the Root still returns Failure, and a failed clear becomes
		// Success.
		case BehaveResult.Success: Reset4(sender); return BehaveResult.Failure; // Seq.Act
		case BehaveResult.Failure: Reset4(sender); return BehaveResult.Success; // Seq.Act
		}
		return BehaveResult.Running; // Seq.Act
	}
	
	bool rst4;
	void Reset4(Tree sender)
	{
		if(!rst4) return;
		init4 = true;
		sender.ResetAgent(96, sender, "coverPath", 0f); // Behaviours/ClearPathAction
		rst4 = false;
	}
	BehaveResult Tick5(Tree sender) // Inv
	{
		rst5 = true;
		SetActiveComponent(5);
		// Inv passes the child's result through unchanged. The inversion sits in Tick4, so
		// swapping it here as well would cancel it.
		switch(Tick4(sender)) // Inv
		{
		case BehaveResult.Success: Reset5(sender); return BehaveResult.Success; // Inv
		case BehaveResult.Failure: Reset5(sender); return BehaveResult.Failure; // Inv
		}
		return BehaveResult.Running; // Inv
	}
	
	bool rst5;
	void Reset5(Tree sender)
	{
		if(!rst5) return;
		Reset4(sender);
		rst5 = false;
	}
	int idx6;
	BehaveResult Tick6(Tree sender) // Root
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result;
		switch(idx6)
		{
		case 0: result = Tick3(sender); break;
		case 1: result = Tick5(sender); break;
		// This case is only reachable if idx6 is past both children. It is treated as the selector
		// having run out of options.
		default: Reset6(sender); return BehaveResult.Failure; // Root
		}
		switch(result) // Root
		{
		// Root acts as a selector: a Failure from FindCover advances to the Inv branch, and a
		// Failure from that branch ends the tree with Failure. Any Success from either child ends
		// the tree with Success at once.
		case BehaveResult.Failure: if(++idx6 >= 2) { Reset6(sender); return BehaveResult.Failure; }
			switch(idx6 - 1)
			{
			case 0: return Tick6(sender);
			case 1: return Tick6(sender);
			}
			break;
		case BehaveResult.Success: Reset6(sender); return BehaveResult.Success; // Root
		}
		return BehaveResult.Running; // Root
	}
	
	bool rst6;
	void Reset6(Tree sender)
	{
		if(!rst6) return;
		// idx6 is cleared first so the selector retries FindCover before falling back to clearing
		// the path.
		idx6 = 0;
		Reset3(sender);
		Reset5(sender);
		rst6 = false;
	}
}
