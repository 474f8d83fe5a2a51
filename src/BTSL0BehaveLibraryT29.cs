/*
 * Runs a fixed behaviour tree whose root tries three branches in order and stops at the first that
 * succeeds. Leaf nodes call TickAgent on the sender tree with an action id. TickAgent hands the
 * call to delegates bound per action, usually by ReflectForwards from methods on the agent, or
 * falls back to the agent's own Tick and Reset. One branch hands off to a nested
 * BTSL0BehaveLibraryT37 tree, whose parameter fields are set before each tick. Index, init and
 * reset flags on each node persist between Tick calls so a Running node resumes on the next tick,
 * and Reset clears them, deferring itself until the current Tick ends if called during one.
 */
using System;
using System.Collections;
using Behave.Runtime;

using ActionType = BLSL0BehaveLibrary.ActionType;

/// <summary>
/// This class defines a Behave tree.
/// </summary>
public class BTSL0BehaveLibraryT29 : Behave.Runtime.Tree
{
	#region Action tickers
	
	/// <summary>
	/// Each action has three optional delegates: the AIF one runs only on an init tick before the
	/// action's tick, the ATF one performs the tick, and the ARF one performs the reset; a null ATF
	/// or ARF makes TickAgent or ResetAgent fall back to the agent's own Tick or Reset, while a
	/// null AIF is simply skipped.
	/// </summary>
	private Behave.Runtime.TickForward AIFAnimateDead;
	private Behave.Runtime.TickForward ATFAnimateDead;
	private Behave.Runtime.ResetForward ARFAnimateDead;
	private Behave.Runtime.TickForward AIFCleanUpDead;
	private Behave.Runtime.TickForward ATFCleanUpDead;
	private Behave.Runtime.ResetForward ARFCleanUpDead;
	private Behave.Runtime.TickForward AIFDeadManualMobs;
	private Behave.Runtime.TickForward ATFDeadManualMobs;
	private Behave.Runtime.ResetForward ARFDeadManualMobs;
	private Behave.Runtime.TickForward AIFEnginePause;
	private Behave.Runtime.TickForward ATFEnginePause;
	private Behave.Runtime.ResetForward ARFEnginePause;
	private Behave.Runtime.TickForward AIFGeneratorActivated;
	private Behave.Runtime.TickForward ATFGeneratorActivated;
	private Behave.Runtime.ResetForward ARFGeneratorActivated;
	private Behave.Runtime.TickForward AIFInvincible;
	private Behave.Runtime.TickForward ATFInvincible;
	private Behave.Runtime.ResetForward ARFInvincible;
	private Behave.Runtime.TickForward AIFIsDead;
	private Behave.Runtime.TickForward ATFIsDead;
	private Behave.Runtime.ResetForward ARFIsDead;
	private Behave.Runtime.TickForward AIFIsFieldBool;
	private Behave.Runtime.TickForward ATFIsFieldBool;
	private Behave.Runtime.ResetForward ARFIsFieldBool;
	private Behave.Runtime.TickForward AIFPersistShake;
	private Behave.Runtime.TickForward ATFPersistShake;
	private Behave.Runtime.ResetForward ARFPersistShake;
	private Behave.Runtime.TickForward AIFPutFieldBool;
	private Behave.Runtime.TickForward ATFPutFieldBool;
	private Behave.Runtime.ResetForward ARFPutFieldBool;
	private Behave.Runtime.TickForward AIFRandomWait;
	private Behave.Runtime.TickForward ATFRandomWait;
	private Behave.Runtime.ResetForward ARFRandomWait;
	private Behave.Runtime.TickForward AIFSetAlert;
	private Behave.Runtime.TickForward ATFSetAlert;
	private Behave.Runtime.ResetForward ARFSetAlert;
	private Behave.Runtime.TickForward AIFSplode;
	private Behave.Runtime.TickForward ATFSplode;
	private Behave.Runtime.ResetForward ARFSplode;
	private Behave.Runtime.TickForward AIFSuccess;
	private Behave.Runtime.TickForward ATFSuccess;
	private Behave.Runtime.ResetForward ARFSuccess;
	private Behave.Runtime.TickForward AIFToggleSounds;
	private Behave.Runtime.TickForward ATFToggleSounds;
	private Behave.Runtime.ResetForward ARFToggleSounds;
	
	#endregion
	
	#region Sub trees
	
	/// <summary>
	/// Nested tree used by node 4; it is created once with this tree and reused, so its state
	/// carries across ticks until Reset4 resets it.
	/// </summary>
	private BTSL0BehaveLibraryT37 ref4 = new BTSL0BehaveLibraryT37();	// SL0/0Mobs/037GeneratorMob

	#endregion
	
	#region Constructors
	
	/// <summary>
	/// Constructs a new tree instance and sets up the
	/// tick and reset actions defined in the supplied
	/// reflection target.
	/// </summary>
	internal BTSL0BehaveLibraryT29(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
	{
		// Default constructor initialization
		init0 = true;
		// Each initN flag makes the next TickAgent call from leaf N pass init=true, so all four
		// leaves start ready to run their init step.
		init1 = true;
		init3 = true;
		init6 = true;
		Behave.Runtime.Core.Init();
		ActiveCollection = collection;
		// ActiveContext, the last-ticked markers and ActiveID get the same values that Reset
		// restores, so a new tree and a freshly reset tree start alike.
		ActiveContext = 85;
		LastTickedAction = LastTicked = ActiveID = 188;
		LastTickedDecorator = 189;
		// Stays -1 until SetActiveComponent records the first node ticked.
		ActiveComponent = -1;
		TickInit = TickActive = false;
		Init(agent);

		// Sub tree constructor initialization
		
		if (reflectAgent)
		{
			// Binds forwards from the agent's methods by name; with reflectAgent false every
			// delegate stays null until set through the Set...Forward methods, and actions use the
			// agent's Tick and Reset.
			ReflectForwards(agent);
		}
	}
	
	/// <summary>
	/// Overload that always reflects forwards from the agent.
	/// </summary>
	internal BTSL0BehaveLibraryT29(Behave.Runtime.IAgent agent,
								   Behave.Runtime.ICollection collection)
		: this(agent, collection, true)
	{
	}

	#endregion

	#region Code

	// Default constructor initialization
	private bool init0 = true;
	/// <summary>
	/// True means the next tick of that leaf is an init tick; a leaf sets its flag false while its
	/// action is Running and back to true once it finishes or is reset.
	/// </summary>
	private bool init1 = true;
	private bool init3 = true;
	private bool init6 = true;

	// Internal constructor to circumvent constructor when generating subclasses
	internal BTSL0BehaveLibraryT29()
	{
		// Unlike the other constructors it sets no collection, context, markers or agent and calls
		// neither Init nor ReflectForwards.
		Behave.Runtime.Core.Init();
	}

	#region Overrides
	
	// Supported actions declaration
	private static int[] sa = {89,93,99,105,111,121,122,123,131,140,143,155,164,173,184};
	/// <summary>
	/// Enum type from BLSL0BehaveLibrary naming the action ids used in TickAgent's switch.
	/// </summary>
	public override System.Type LibraryActions { get { return typeof(ActionType); } }
	/// <summary>
	/// Returns the shared static array itself, so every instance hands out the same fifteen ids;
	/// the leaf ids ticked by this tree's nodes (111, 121, 173) are among them.
	/// </summary>
	public override int[] SupportedActions { get { return sa; } }
	
	public override float Frequency { get { return 1; } }
	
	/// <summary>
	/// Tree path used as the name; ToString returns the same string.
	/// </summary>
	public override string Name { get { return "SL0/0Mobs/029GeneratorMob"; } }
	public override string ToString() { return Name; }
	
	public override int DataSize { get { return 239; } }
	
	// Active sub component tracking
	private void SetActiveComponent(int id)
	{
		// Called at the start of every node's tick so ActiveComponent names the node being ticked.
		ActiveComponent = id;
		
		// determine referenced bt based on sender type
		switch (id)
		{
			// Only node 4 wraps a nested tree, so ActiveReferenceTree is non-null only while that
			// node is active.
			case 4: ActiveReferenceTree = ref4; break;	// 037GeneratorMob
			default: ActiveReferenceTree = null; break;
		}
	}
	
	// Actual runtime code
	/// <summary>
	/// Tick method for verifing valid action parameters and updating
	/// tree state data.  Each Tick must be terminated with a call
	/// to Reset.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// TickActive marks the span during which Reset only records a request instead of clearing
		// state.
		TickActive = true;
		// Agent and data are held for the duration of the tick; for example Tick4 passes
		// sender.ActiveAgent and sender.ActiveData on to the nested tree.
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Behave.Runtime.Resources.Time;
		
		// Ticks the root; nodes resume from their stored indices, so a branch that returned
		// Running last time is re-entered directly.
		Behave.Runtime.BehaveResult result = Tick7(sender);
		
		// Cleared afterwards so no agent or data lingers outside a tick.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		
		// Performs a reset requested while the tick was running, now that TickActive is false, so
		// node state is never cleared partway through Tick7.
		if (ResetRequest) Reset(agent, sender, data);
		
		return result;
	}
	
	/// <summary>
	/// Used to clear tree node states.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// During a tick the reset is only recorded; Tick performs it once Tick7 returns.
		if (TickActive)
			ResetRequest = true;
		else
		{
			ResetRequest = false;
			// Set here so node resets that read the agent and data from sender, such as Reset4,
			// have them while Reset7 runs when sender is this tree.
			ActiveAgent = agent;
			ActiveData = data;
			
			// Resets the root, which cascades to every node that has ticked since its last reset.
			Reset7(sender);
			
			ActiveData = null;
			ActiveAgent = null;
			// Restores the same markers the main constructor sets.
			LastTickedAction = LastTicked = 188;
			LastTickedDecorator = 189;
			ActiveContext = 85;
		}
	}
	
	/// <summary>
	/// Ticks the supplied agent and action.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Starts as Success so that, when no init forward is bound, the init check passes and the
		// tick step still runs.
		Behave.Runtime.BehaveResult temp = Behave.Runtime.BehaveResult.Success;

		// When called as the nodes do, sender.TickAgent with sender as argument, these fields sit
		// on the tree the forward receives, so a forward can read this call's parameters; Tick1
		// passes 1 and Tick3 passes 0 for the same id.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		// Every case follows one pattern: on an init tick run the AIF delegate if bound and stop
		// if it fails, then run the ATF delegate or, when none is bound, the agent's Tick.
		switch (id)
		{
			case (int)ActionType.AnimateDead: //
				if (init)
				{
					if (AIFAnimateDead != null)
						temp = AIFAnimateDead(sender);
					
					// A failed init returns Failure without ticking the action itself.
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				// A bound tick forward replaces the agent's Tick entirely; only one of the two
				// runs.
				if (ATFAnimateDead != null)
					temp = ATFAnimateDead(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.CleanUpDead: //
				if (init)
				{
					if (AIFCleanUpDead != null)
						temp = AIFCleanUpDead(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFCleanUpDead != null)
					temp = ATFCleanUpDead(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.DeadManualMobs: //
				if (init)
				{
					if (AIFDeadManualMobs != null)
						temp = AIFDeadManualMobs(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFDeadManualMobs != null)
					temp = ATFDeadManualMobs(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.EnginePause: //
				if (init)
				{
					if (AIFEnginePause != null)
						temp = AIFEnginePause(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFEnginePause != null)
					temp = ATFEnginePause(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.GeneratorActivated: //
				if (init)
				{
					if (AIFGeneratorActivated != null)
						temp = AIFGeneratorActivated(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFGeneratorActivated != null)
					temp = ATFGeneratorActivated(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.Invincible: //
				if (init)
				{
					if (AIFInvincible != null)
						temp = AIFInvincible(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFInvincible != null)
					temp = ATFInvincible(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.IsDead: //
				if (init)
				{
					if (AIFIsDead != null)
						temp = AIFIsDead(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFIsDead != null)
					temp = ATFIsDead(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.IsFieldBool: //
				if (init)
				{
					if (AIFIsFieldBool != null)
						temp = AIFIsFieldBool(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFIsFieldBool != null)
					temp = ATFIsFieldBool(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.PersistShake: //
				if (init)
				{
					if (AIFPersistShake != null)
						temp = AIFPersistShake(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFPersistShake != null)
					temp = ATFPersistShake(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.PutFieldBool: //
				if (init)
				{
					if (AIFPutFieldBool != null)
						temp = AIFPutFieldBool(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFPutFieldBool != null)
					temp = ATFPutFieldBool(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.RandomWait: //
				if (init)
				{
					if (AIFRandomWait != null)
						temp = AIFRandomWait(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFRandomWait != null)
					temp = ATFRandomWait(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.SetAlert: //
				if (init)
				{
					if (AIFSetAlert != null)
						temp = AIFSetAlert(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFSetAlert != null)
					temp = ATFSetAlert(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.Splode: //
				if (init)
				{
					if (AIFSplode != null)
						temp = AIFSplode(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFSplode != null)
					temp = ATFSplode(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.Success: //
				if (init)
				{
					if (AIFSuccess != null)
						temp = AIFSuccess(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFSuccess != null)
					temp = ATFSuccess(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			case (int)ActionType.ToggleSounds: //
				if (init)
				{
					if (AIFToggleSounds != null)
						temp = AIFToggleSounds(sender);
					
					if (temp == Behave.Runtime.BehaveResult.Failure) break;
				}
				
				if (ATFToggleSounds != null)
					temp = ATFToggleSounds(sender);
				else
					temp = sender.ActiveAgent.Tick(sender);
				
				break;
			
			// An id with no case logs an error and fails the node instead of throwing.
			default:
				Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: "+id);
				temp = Behave.Runtime.BehaveResult.Failure;
				break;
		}

		// Runs after every case, including the error path, so the parameters of this call do not
		// linger into the next.
		ActiveID = 188; ActiveStringParameter = string.Empty; ActiveFloatParameter = 0;
		return temp;
	}

	/// <summary>
	/// Resets the supplied agent and action.
	/// </summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		// Sets the same id and parameters as TickAgent so a reset forward can read them.
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		// Unlike TickAgent there is no default case: an unknown id resets nothing and logs
		// nothing.
		switch (id)
		{
			case (int)ActionType.AnimateDead:
				// A bound reset forward replaces the agent's Reset; only one of the two runs.
				if (ARFAnimateDead != null)
					ARFAnimateDead(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.CleanUpDead:
				if (ARFCleanUpDead != null)
					ARFCleanUpDead(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.DeadManualMobs:
				if (ARFDeadManualMobs != null)
					ARFDeadManualMobs(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.EnginePause:
				if (ARFEnginePause != null)
					ARFEnginePause(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.GeneratorActivated:
				if (ARFGeneratorActivated != null)
					ARFGeneratorActivated(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.Invincible:
				if (ARFInvincible != null)
					ARFInvincible(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.IsDead:
				if (ARFIsDead != null)
					ARFIsDead(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.IsFieldBool:
				if (ARFIsFieldBool != null)
					ARFIsFieldBool(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.PersistShake:
				if (ARFPersistShake != null)
					ARFPersistShake(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.PutFieldBool:
				if (ARFPutFieldBool != null)
					ARFPutFieldBool(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.RandomWait:
				if (ARFRandomWait != null)
					ARFRandomWait(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.SetAlert:
				if (ARFSetAlert != null)
					ARFSetAlert(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.Splode:
				if (ARFSplode != null)
					ARFSplode(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.Success:
				if (ARFSuccess != null)
					ARFSuccess(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
			case (int)ActionType.ToggleSounds:
				if (ARFToggleSounds != null)
					ARFToggleSounds(sender);
				else
					sender.ActiveAgent.Reset(sender);
				
				break;
		}

		ActiveID = 188; ActiveStringParameter = string.Empty; ActiveFloatParameter = 0;
	}

	/// <summary>
	/// Assigns a TickForward delegate to the provided id.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
	{
		// Stores the delegate in the matching AIF field, replacing any earlier one; passing null
		// unbinds it so TickAgent skips the init step.
		switch (id)
		{
			case (int)ActionType.AnimateDead: AIFAnimateDead = forward; break;
			case (int)ActionType.CleanUpDead: AIFCleanUpDead = forward; break;
			case (int)ActionType.DeadManualMobs: AIFDeadManualMobs = forward; break;
			case (int)ActionType.EnginePause: AIFEnginePause = forward; break;
			case (int)ActionType.GeneratorActivated: AIFGeneratorActivated = forward; break;
			case (int)ActionType.Invincible: AIFInvincible = forward; break;
			case (int)ActionType.IsDead: AIFIsDead = forward; break;
			case (int)ActionType.IsFieldBool: AIFIsFieldBool = forward; break;
			case (int)ActionType.PersistShake: AIFPersistShake = forward; break;
			case (int)ActionType.PutFieldBool: AIFPutFieldBool = forward; break;
			case (int)ActionType.RandomWait: AIFRandomWait = forward; break;
			case (int)ActionType.SetAlert: AIFSetAlert = forward; break;
			case (int)ActionType.Splode: AIFSplode = forward; break;
			case (int)ActionType.Success: AIFSuccess = forward; break;
			case (int)ActionType.ToggleSounds: AIFToggleSounds = forward; break;
			// Returns false for an id this tree does not handle, leaving every field unchanged.
			default: return false;
		}

		return true;
	}

	/// <summary>
	/// Assigns a TickForward delegate to the provided id.
	/// </summary>
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		// Same mapping for tick forwards; a null value restores the fallback to the agent's Tick.
		switch (id)
		{
			case (int)ActionType.AnimateDead: ATFAnimateDead = forward; break;
			case (int)ActionType.CleanUpDead: ATFCleanUpDead = forward; break;
			case (int)ActionType.DeadManualMobs: ATFDeadManualMobs = forward; break;
			case (int)ActionType.EnginePause: ATFEnginePause = forward; break;
			case (int)ActionType.GeneratorActivated: ATFGeneratorActivated = forward; break;
			case (int)ActionType.Invincible: ATFInvincible = forward; break;
			case (int)ActionType.IsDead: ATFIsDead = forward; break;
			case (int)ActionType.IsFieldBool: ATFIsFieldBool = forward; break;
			case (int)ActionType.PersistShake: ATFPersistShake = forward; break;
			case (int)ActionType.PutFieldBool: ATFPutFieldBool = forward; break;
			case (int)ActionType.RandomWait: ATFRandomWait = forward; break;
			case (int)ActionType.SetAlert: ATFSetAlert = forward; break;
			case (int)ActionType.Splode: ATFSplode = forward; break;
			case (int)ActionType.Success: ATFSuccess = forward; break;
			case (int)ActionType.ToggleSounds: ATFToggleSounds = forward; break;
			default: return false;
		}

		return true;
	}

	/// <summary>
	/// Assigns a ResetForward delegate to the provided id.
	/// </summary>
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		// Same mapping for reset forwards; a null value restores the fallback to the agent's
		// Reset.
		switch (id)
		{
			case (int)ActionType.AnimateDead: ARFAnimateDead = forward; break;
			case (int)ActionType.CleanUpDead: ARFCleanUpDead = forward; break;
			case (int)ActionType.DeadManualMobs: ARFDeadManualMobs = forward; break;
			case (int)ActionType.EnginePause: ARFEnginePause = forward; break;
			case (int)ActionType.GeneratorActivated: ARFGeneratorActivated = forward; break;
			case (int)ActionType.Invincible: ARFInvincible = forward; break;
			case (int)ActionType.IsDead: ARFIsDead = forward; break;
			case (int)ActionType.IsFieldBool: ARFIsFieldBool = forward; break;
			case (int)ActionType.PersistShake: ARFPersistShake = forward; break;
			case (int)ActionType.PutFieldBool: ARFPutFieldBool = forward; break;
			case (int)ActionType.RandomWait: ARFRandomWait = forward; break;
			case (int)ActionType.SetAlert: ARFSetAlert = forward; break;
			case (int)ActionType.Splode: ARFSplode = forward; break;
			case (int)ActionType.Success: ARFSuccess = forward; break;
			case (int)ActionType.ToggleSounds: ARFToggleSounds = forward; break;
			default: return false;
		}

		return true;
	}

	/// <summary>
	/// Resets the references to methods defined on the supplied object.
	/// </summary>
	public override void ResetForwards(object target)
	{
		// Passes each of the 45 delegate fields, three per action, by ref to ClearDelegate
		// together with the target.
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFAnimateDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFCleanUpDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDeadManualMobs, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFEnginePause, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFGeneratorActivated, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFGeneratorActivated, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFGeneratorActivated, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFInvincible, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFInvincible, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFInvincible, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPersistShake, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRandomWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetAlert, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSplode, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSuccess, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleSounds, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleSounds, target);
	}

	/// <summary>
	/// Assigns actions to methods defined on the supplied object.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// A null target binds nothing and leaves existing delegates as they are.
		if (target == null) return;

		// Each action is looked up under its name plus the suffix Action, e.g. AnimateDead maps to
		// AnimateDeadAction; the overload taking the id decides which forwards get bound.
		ReflectForwards(target, (int)ActionType.AnimateDead, "AnimateDeadAction");
		ReflectForwards(target, (int)ActionType.CleanUpDead, "CleanUpDeadAction");
		ReflectForwards(target, (int)ActionType.DeadManualMobs, "DeadManualMobsAction");
		ReflectForwards(target, (int)ActionType.EnginePause, "EnginePauseAction");
		ReflectForwards(target, (int)ActionType.GeneratorActivated, "GeneratorActivatedAction");
		ReflectForwards(target, (int)ActionType.Invincible, "InvincibleAction");
		ReflectForwards(target, (int)ActionType.IsDead, "IsDeadAction");
		ReflectForwards(target, (int)ActionType.IsFieldBool, "IsFieldBoolAction");
		ReflectForwards(target, (int)ActionType.PersistShake, "PersistShakeAction");
		ReflectForwards(target, (int)ActionType.PutFieldBool, "PutFieldBoolAction");
		ReflectForwards(target, (int)ActionType.RandomWait, "RandomWaitAction");
		ReflectForwards(target, (int)ActionType.SetAlert, "SetAlertAction");
		ReflectForwards(target, (int)ActionType.Splode, "SplodeAction");
		ReflectForwards(target, (int)ActionType.Success, "SuccessAction");
		ReflectForwards(target, (int)ActionType.ToggleSounds, "ToggleSoundsAction");
	}
	#endregion
	
	// T29_Sequence_0: Selector
		private bool rst0 = false;
		
		private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
		{
			// Marks the leaf as ticked so Reset0 only resets the action when there is something to
			// reset.
			rst0 = true;

			SetActiveComponent(0);

			int id = 111;	// LogicConditional
			// init0 is true on the first tick and after any finished result, so the init forward
			// runs once per run of the action.
			Behave.Runtime.BehaveResult tempResult_0 = sender.TickAgent(id, init0, sender, string.Empty, 0);
			Behave.Runtime.Tree lastTicked = sender;
			sender.LastTickedAction = id;
			lastTicked.LastTicked = id;
			
			// Running keeps init0 false so the next tick continues the same run without the init
			// step.
			init0 = (tempResult_0 == Behave.Runtime.BehaveResult.Running ? false : true);
			// Results are inverted: the action succeeding makes this node fail and the action
			// failing makes it succeed; Running passes through without a reset.
			switch(tempResult_0)
			{
				case Behave.Runtime.BehaveResult.Success:
					Reset0(sender);
					return Behave.Runtime.BehaveResult.Failure;
				case Behave.Runtime.BehaveResult.Failure:
					Reset0(sender);
					return Behave.Runtime.BehaveResult.Success;
				default: return Behave.Runtime.BehaveResult.Running;
			}
		}

		private void Reset0(Behave.Runtime.Tree sender)
		{
			// Returns early when the leaf has not ticked since its last reset, so cascading resets
			// from Reset2 skip ResetAgent for untouched leaves.
			if(rst0 == false)
				return;
			
			init0 = true;
			// Uses the same id and float parameter as the tick so the reset reaches the same
			// action variant.
			sender.ResetAgent(111, sender, string.Empty, 0);

			rst0 = false;
		}
		
	// T29_Conditional_1: IsActive
		private bool rst1 = false;
		
		private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
		{
			rst1 = true;

			SetActiveComponent(1);
	
			// Same action id as Tick3; the two differ only in the float parameter, 1 here and 0
			// there.
			int id = 121;	// ActionConditional
			Behave.Runtime.BehaveResult tempResult_1 = sender.TickAgent(id, init1, sender, string.Empty, 1);
			Behave.Runtime.Tree lastTicked = sender;
			sender.LastTickedAction = id;
			lastTicked.LastTicked = id;
			
			init1 = (tempResult_1 == Behave.Runtime.BehaveResult.Running ? false : true);
			switch(tempResult_1)
			{
				// Unlike Tick0 the result passes through unchanged.
				case Behave.Runtime.BehaveResult.Success:
					Reset1(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset1(sender);
					return Behave.Runtime.BehaveResult.Failure;
				default: return Behave.Runtime.BehaveResult.Running;
			}
		}
		
		private void Reset1(Behave.Runtime.Tree sender)
		{
			if(rst1 == false)
				return;
			
			init1 = true;
			sender.ResetAgent(121, sender, string.Empty, 1);

			rst1 = false;
		}
		
	// T29_Selector_2: Failure(Sequence):1
		private int idx2 = 0;
		private bool rst2 = false;
		
		private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
		{
			rst2 = true;

			SetActiveComponent(2);

			Behave.Runtime.BehaveResult result;
			// idx2 selects the child to tick and survives between ticks, so a Running child is
			// resumed rather than restarting at Tick0.
			switch(idx2)
			{
				case 0: result = Tick0(sender); break;	// 0/0/0:T29_Sequence_0
				case 1: result = Tick1(sender); break;	// 0/0/1:T29_Conditional_1
				// Reached only with an out-of-range index; resets and reports Success.
				default: Reset2(sender); return Behave.Runtime.BehaveResult.Success;
			}
			
			switch(result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// After a success the index advances; with two children, reaching 2 means both
					// succeeded.
					if(++idx2 >= 2)
					{
						Reset2(sender);
						return Behave.Runtime.BehaveResult.Success;
					}
					
					// When a child remains it is ticked in the same call by re-entering Tick2;
					// e.g. Tick0 succeeds, idx2 becomes 1 and Tick1 runs at once.
					switch(idx2 - 1)
					{
						case 0: return Tick2(sender);
						case 1: return Tick2(sender);
					}
					
					return Behave.Runtime.BehaveResult.Running;
				
				// Any child failure fails the sequence and resets it, so the next attempt starts
				// at Tick0.
				case Behave.Runtime.BehaveResult.Failure:
					Reset2(sender);
					return Behave.Runtime.BehaveResult.Failure;
				default: return Behave.Runtime.BehaveResult.Running;
			}
		}
		
		private void Reset2(Behave.Runtime.Tree sender)
		{
			if(rst2 == false)
				return;
			
			// Resets the index and both children; each child's own rst flag decides whether it
			// actually resets its action.
			idx2 = 0;
			Reset0(sender);
			Reset1(sender);
			rst2 = false;
		}
		
	// T29_Conditional_3: IsInActive
		private bool rst3 = false;
		
		private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
		{
			rst3 = true;

			SetActiveComponent(3);
	
			int id = 121;	// ActionConditional
			// Float parameter 0 selects the other variant of action 121 from the one Tick1 uses.
			Behave.Runtime.BehaveResult tempResult_3 = sender.TickAgent(id, init3, sender, string.Empty, 0);
			Behave.Runtime.Tree lastTicked = sender;
			sender.LastTickedAction = id;
			lastTicked.LastTicked = id;
			
			init3 = (tempResult_3 == Behave.Runtime.BehaveResult.Running ? false : true);
			switch(tempResult_3)
			{
				case Behave.Runtime.BehaveResult.Success:
					Reset3(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset3(sender);
					return Behave.Runtime.BehaveResult.Failure;
				default: return Behave.Runtime.BehaveResult.Running;
			}
		}
		
		private void Reset3(Behave.Runtime.Tree sender)
		{
			if(rst3 == false)
				return;
			
			init3 = true;
			sender.ResetAgent(121, sender, string.Empty, 0);

			rst3 = false;
		}
		
	// T29_Action_4: WaitSeconds
		private bool rst4 = false;
		private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
		{
			rst4 = true;
			SetActiveComponent(4);
			bool result;
			
			// The nested tree's parameter fields are assigned before every tick, so each tick
			// hands it these same values.
			ref4.c4p0 = 2000;
			ref4.c4p1 = "2000"; 	// Seconds
			ref4.c8p0 = 1;
			ref4.c8p1 = "waitForDead,1"; 	// Out
			ref4.c13p0 = 0;
			ref4.c16p0 = 1;
			ref4.c11p0 = 0;
			// Ticked with the sender's current agent and data; Running returns at once without a
			// reset, so the nested tree keeps its progress for the next tick.
			switch(ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
			{
				case Behave.Runtime.BehaveResult.Success:
					result = true;
					break;
				case Behave.Runtime.BehaveResult.Failure:
					result = false;
					break;
				default:
					return Behave.Runtime.BehaveResult.Running;
			}
			
			// A finished result resets the nested tree before reporting.
			Reset4(sender);
			return result ? Behave.Runtime.BehaveResult.Success : Behave.Runtime.BehaveResult.Failure;
		}
		
		private void Reset4(Behave.Runtime.Tree sender)
		{
			if(rst4 == false)
				return;
			
			// Reads agent and data from sender, which Tick and Reset set for their duration.
			ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
			rst4 = false;
		}
		
	// T29_Selector_5: Failure(Sequence):2
		private int idx5 = 0;
		private bool rst5 = false;
		
		private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
		{
			rst5 = true;

			SetActiveComponent(5);

			Behave.Runtime.BehaveResult result;
			// Same sequence logic as Tick2: the conditional in Tick3 must succeed before the
			// nested tree in Tick4 is ticked.
			switch(idx5)
			{
				case 0: result = Tick3(sender); break;	// 0/2/0:T29_Conditional_3
				case 1: result = Tick4(sender); break;	// 0/2/1:T29_Action_4
				default: Reset5(sender); return Behave.Runtime.BehaveResult.Success;
			}
			
			switch(result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// Reaching 2 means both the conditional and the nested tree succeeded.
					if(++idx5 >= 2)
					{
						Reset5(sender);
						return Behave.Runtime.BehaveResult.Success;
					}
					
					switch(idx5 - 1)
					{
						case 0: return Tick5(sender);
						case 1: return Tick5(sender);
					}
					
					return Behave.Runtime.BehaveResult.Running;
				
				case Behave.Runtime.BehaveResult.Failure:
					Reset5(sender);
					return Behave.Runtime.BehaveResult.Failure;
				default: return Behave.Runtime.BehaveResult.Running;
			}
		}
		
		private void Reset5(Behave.Runtime.Tree sender)
		{
			if(rst5 == false)
				return;
			
			idx5 = 0;
			Reset3(sender);
			Reset4(sender);
			rst5 = false;
		}
		
	// T29_Action_6: Success
		private bool rst6 = false;
		private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
		{
			rst6 = true;

			SetActiveComponent(6);

			// Leaf for action 173 whose result passes straight through; as the root's last child,
			// it decides the root's result once both earlier branches have failed.
			int id = 173;
			Behave.Runtime.BehaveResult tempResult_6 = sender.TickAgent(id, init6, sender, string.Empty, 0);
			Behave.Runtime.Tree lastTicked = sender;
			sender.LastTickedAction = id;
			lastTicked.LastTicked = id;
			
			init6 = (tempResult_6 == Behave.Runtime.BehaveResult.Running ? false : true);
			switch(tempResult_6)
			{
				case Behave.Runtime.BehaveResult.Success:
					Reset6(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset6(sender);
					return Behave.Runtime.BehaveResult.Failure;
				default: return Behave.Runtime.BehaveResult.Running;
			}
		}
		
		private void Reset6(Behave.Runtime.Tree sender)
		{
			if(rst6 == false)
				return;
			
			init6 = true;
			sender.ResetAgent(173, sender, string.Empty, 0);
			rst6 = false;
		}
		
	// T29_Sequence_7: Root
		private int idx7 = 0;
		private bool rst7 = false;
		
		private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
		{
			// Root selector: unlike the two sequences, it advances on Failure and stops on
			// Success.
			rst7 = true;

			SetActiveComponent(7);

			Behave.Runtime.BehaveResult result;
			// Trace: on the first tick Tick2 runs Tick0; if action 111 succeeds Tick0 returns
			// Failure, Tick2 fails and resets, idx7 becomes 1 and Tick5 runs; if Tick3 succeeds
			// and the nested tree returns Running, the tick returns Running with idx7 = 1 and idx5
			// = 1, so the next tick goes straight to Tick4.
			switch(idx7)
			{
				case 0: result = Tick2(sender); break;	// 0/T29_Selector_2
				case 1: result = Tick5(sender); break;	// 0/T29_Selector_5
				case 2: result = Tick6(sender); break;	// 0/6:T29_Action_6
				// Reached only with an out-of-range index; resets and fails.
				default: Reset7(sender); return Behave.Runtime.BehaveResult.Failure;
			}
			
			switch(result)
			{
				case Behave.Runtime.BehaveResult.Failure:
					// With three children, the third failure resets the root and fails, so the
					// next Tick starts again from Tick2.
					if(++idx7 >= 3)
					{
						Reset7(sender);
						return Behave.Runtime.BehaveResult.Failure;
					}
					
					switch(idx7 - 1)
					{
						// Remaining children are tried in the same call by re-entering Tick7 with
						// the advanced index.
						case 0: return Tick7(sender);
						case 1: return Tick7(sender);
						case 2: return Tick7(sender);
					}
					
					return Behave.Runtime.BehaveResult.Running;
				
				case Behave.Runtime.BehaveResult.Success:
					// Success of any branch resets the whole tree, so the next Tick evaluates from
					// the first branch again.
					Reset7(sender);
					return Behave.Runtime.BehaveResult.Success;
				default: return Behave.Runtime.BehaveResult.Running;
			}
		}
		
		private void Reset7(Behave.Runtime.Tree sender)
		{
			if(rst7 == false)
				return;
			
			// Cascades through both sequences and the last leaf; this is the only node reset that
			// Reset calls directly.
			idx7 = 0;
			Reset2(sender);
			Reset5(sender);
			Reset6(sender);
			rst7 = false;
		}

	#endregion //Code
}
