/*
 * Runs a fixed behaviour tree of sequences and selectors over five agent actions. Each action is
 * reached by id through TickAgent, which calls a registered delegate or falls back to the agent's
 * own Tick. Tick drives the root node Tick14 once per call. Composite nodes keep their current
 * child in idx fields across calls, so a leaf that returns Running is resumed, rather than
 * restarted, on the next Tick. rst flags record which nodes ran, so the Reset methods only reach
 * nodes that were touched. init flags make each leaf pass init only on the first tick of a run,
 * and a Reset requested during a Tick is held until that Tick ends.
 */
using System;

using Behave.Runtime;



/// <summary>
/// Tree shape as ticked below: root selector Tick14 tries sequence Tick7 (IsFieldBool "shooting" 0,
/// then selector Tick6) and then selector Tick13. Tick6 tries sequence Tick4 (Wait "shootInterval",
/// StartShooting, PutFieldBool "shooting" 1) and falls back to StopShooting. Tick13 tries sequence
/// Tick11 (Wait "shootTime", StopShooting, PutFieldBool "shooting" 0) and falls back to
/// StartShooting.
/// </summary>
public class BTSL0BehaveLibraryT46 : Behave.Runtime.Tree
{
	/// <summary>
	/// Each action has three delegate slots. The AIF one is called only when TickAgent gets init
	/// true, the ATF one on every tick, and the ARF one from ResetAgent. A null slot means the
	/// agent's own Tick or Reset is used instead.
	/// </summary>
	private Behave.Runtime.TickForward AIFIsFieldBool;
	private Behave.Runtime.TickForward ATFIsFieldBool;
	private Behave.Runtime.ResetForward ARFIsFieldBool;
	private Behave.Runtime.TickForward AIFPutFieldBool;
	private Behave.Runtime.TickForward ATFPutFieldBool;
	private Behave.Runtime.ResetForward ARFPutFieldBool;
	private Behave.Runtime.TickForward AIFStartShooting;
	private Behave.Runtime.TickForward ATFStartShooting;
	private Behave.Runtime.ResetForward ARFStartShooting;
	private Behave.Runtime.TickForward AIFStopShooting;
	private Behave.Runtime.TickForward ATFStopShooting;
	private Behave.Runtime.ResetForward ARFStopShooting;
	private Behave.Runtime.TickForward AIFWait;
	private Behave.Runtime.TickForward ATFWait;
	private Behave.Runtime.ResetForward ARFWait;
	
	/// <summary>
	/// rstN is set whenever node N is ticked and cleared by ResetN. ResetN returns at once while it
	/// is false, so resetting a parent never calls ResetAgent for an action that was not ticked
	/// since its last reset.
	/// </summary>
	private bool rst0;
	private bool rst1;
	private bool rst2;
	private bool rst3;
	/// <summary>
	/// idxN is the child a composite node will tick next. It survives between Tick calls, which is
	/// how a Running child is resumed, and ResetN sets it back to 0.
	/// </summary>
	private int idx4;
	private bool rst4;
	private bool rst5;
	private int idx6;
	private bool rst6;
	private int idx7;
	private bool rst7;
	private bool rst8;
	private bool rst9;
	private bool rst10;
	private int idx11;
	private bool rst11;
	private bool rst12;
	private int idx13;
	private bool rst13;
	private int idx14;
	private bool rst14;


	/// <summary>
	/// Sets up an idle tree bound to the given collection and agent. The same values are restored
	/// by Reset, so both must be changed together.
	/// </summary>
	internal BTSL0BehaveLibraryT46(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection,bool reflectAgent)
	{
		// These repeat the field initialisers below, so constructing the tree and resetting it
		// both begin from the same parameter and init values.
		this.c1p0 = 1f;
		this.c8p0 = 0.5f;
		this.init0 = true;
		this.init1 = true;
		this.init2 = true;
		this.init3 = true;
		this.init5 = true;
		this.init8 = true;
		this.init9 = true;
		this.init10 = true;
		this.init12 = true;
		Behave.Runtime.Core.Init();
		base.ActiveCollection = collection;
		base.ActiveContext = 85;
		int idleId = 188;
		base.LastTickedAction = idleId;
		base.LastTicked = idleId;
		base.ActiveID = idleId;
		base.LastTickedDecorator = 189;
		ActiveComponent = -1;
		bool tickActive = false;
		base.TickInit = tickActive;
		base.TickActive = tickActive;
		// Init is given the agent before forwards are reflected, so any reflection below runs on a
		// tree that is already initialised.
		Init(agent);
		// With reflectAgent false, no forwards are bound here. Each action then falls back to the
		// agent's Tick and Reset until Set*Forward or ReflectForwards is called.
		if (reflectAgent)
		{
			this.ReflectForwards(agent);
		}
	}
	
	/// <summary>
	/// Default form binds forwards from the agent by reflection.
	/// </summary>
	internal BTSL0BehaveLibraryT46(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection):this(agent,collection,true){}
	/// <summary>
	/// Float parameters for the two Wait leaves: c1p0 (1) goes to "shootInterval" in Tick1 and c8p0
	/// (0.5) to "shootTime" in Tick8. They are public, but Reset writes them back to these
	/// defaults, so a change only lasts until the next reset.
	/// </summary>
	public float c1p0 = 1f;
	public float c8p0 = 0.5f;
	
	/// <summary>
	/// initN is the init argument for leaf N. It is true until the leaf first returns Running and
	/// set true again by ResetN, so the AIF forward runs once per run of the leaf.
	/// </summary>
	private bool init0 = true;
	
	private bool init1 = true;
	
	private bool init2 = true;
	
	private bool init3 = true;
	
	private bool init5 = true;
	
	private bool init8 = true;
	
	private bool init9 = true;
	
	private bool init10 = true;
	
	private bool init12 = true;
	/// <summary>
	/// Only initialises the runtime core. Collection, context, idle ids and forwards are left
	/// unset, unlike the constructors above.
	/// </summary>
	internal BTSL0BehaveLibraryT46()
	{
		Behave.Runtime.Core.Init();
	}
	
	/// <summary>
	/// Action ids this tree handles. They are exactly the five case labels used in TickAgent,
	/// ResetAgent and the Set*Forward methods.
	/// </summary>
	private static int[] sa = new int[]
	{
		123,
		140,
		167,
		171,
		185
	};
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
			return BTSL0BehaveLibraryT46.sa;
		}
	}
	public override float Frequency
	{
		get
		{
			return 1f;
		}
	}
	public override string Name
	{
		get
		{
			return "SL0/1Behaviours/IntermittentShoot";
		}
	}
	public override string ToString()
	{
		return this.Name;
	}
	public override int DataSize
	{
		get
		{
			return 98;
		}
	}
	/// <summary>
	/// Records which node is being ticked and clears ActiveReferenceTree, since none of this tree's
	/// nodes tick a referenced tree.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		ActiveReferenceTree = null;
	}
	/// <summary>
	/// Entry point for one evaluation. TickActive is raised for the whole walk so that a Reset
	/// arriving mid-tick is deferred rather than tearing down idx and init state while the nodes
	/// are still using it.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		TickActive = true;
		// Set before ticking so that TickAgent's fallback to sender.ActiveAgent has an agent when
		// this tree is its own sender.
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Behave.Runtime.Resources.Time;
		Behave.Runtime.BehaveResult result = Tick14(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// Runs a Reset that was requested during the tick, now that TickActive is false and Reset
		// will not defer it again.
		if (ResetRequest)
		{
			this.Reset(agent, sender, data);
		}
		return result;
	}
	/// <summary>
	/// Resets every node that has run, then restores the idle ids, context and Wait parameters.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Called while ticking, only a flag is set. Tick sees it after the walk and calls Reset
		// again.
		if (TickActive)
		{
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		// The agent is set for the length of the cascade because ResetAgent's fallback calls
		// sender.ActiveAgent.Reset.
		ActiveAgent = agent;
		ActiveData = data;
		Reset14(sender);
		ActiveData = null;
		ActiveAgent = null;
		int idleId = 188;
		base.LastTickedAction = idleId;
		base.LastTicked = idleId;
		base.LastTickedDecorator = 189;
		ActiveContext = 85;
		this.c1p0 = 1f;
		this.c8p0 = 0.5f;
	}
	/// <summary>
	/// Runs one action by id. With init true, the AIF forward runs first, and a Failure from it
	/// ends the call with Failure before the tick forward. Any other result, including Running,
	/// goes on to the ATF forward or the agent's Tick. If init is true but no AIF forward is set,
	/// result stays Success and the tick still runs. The id and parameters are exposed on the base
	/// only for the length of the call.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
		base.ActiveID = id;
		base.TickInit = init;
		base.ActiveStringParameter = stringParameter;
		base.ActiveFloatParameter = floatParameter;
		switch (id)
		{
		case 123:
			if (init)
			{
				if (this.AIFIsFieldBool != null)
				{
					result = this.AIFIsFieldBool(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (this.ATFIsFieldBool != null)
			{
				result = this.ATFIsFieldBool(sender);
			}
			else
			{
				// No tick forward bound: the agent itself is ticked for this action.
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 140:
			if (init)
			{
				if (this.AIFPutFieldBool != null)
				{
					result = this.AIFPutFieldBool(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (this.ATFPutFieldBool != null)
			{
				result = this.ATFPutFieldBool(sender);
			}
			else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 167:
			if (init)
			{
				if (this.AIFStartShooting != null)
				{
					result = this.AIFStartShooting(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (this.ATFStartShooting != null)
			{
				result = this.ATFStartShooting(sender);
			}
			else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 171:
			if (init)
			{
				if (this.AIFStopShooting != null)
				{
					result = this.AIFStopShooting(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (this.ATFStopShooting != null)
			{
				result = this.ATFStopShooting(sender);
			}
			else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		case 185:
			if (init)
			{
				if (this.AIFWait != null)
				{
					result = this.AIFWait(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (this.ATFWait != null)
			{
				result = this.ATFWait(sender);
			}
			else
			{
				result = sender.ActiveAgent.Tick(sender);
			}
			break;
		// An id outside the supported set is logged and treated as Failure, which parent sequences
		// and selectors handle like any failed leaf.
		default:
			Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id,new object[]{});
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		// Returns ActiveID and the parameters to their idle values so that nothing after the call
		// reads this action's data.
		base.ActiveID = 188;
		base.ActiveStringParameter = string.Empty;
		base.ActiveFloatParameter = 0f;
		return result;
	}
	/// <summary>
	/// Resets one action through its ARF forward, or through the agent's Reset when none is bound.
	/// An unknown id does nothing beyond briefly setting ActiveID and the parameters.
	/// </summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		base.ActiveID = id;
		base.ActiveStringParameter = stringParameter;
		base.ActiveFloatParameter = floatParameter;
		switch (id)
		{
		case 123:
			if (this.ARFIsFieldBool != null)
			{
				this.ARFIsFieldBool(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 140:
			if (this.ARFPutFieldBool != null)
			{
				this.ARFPutFieldBool(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 167:
			if (this.ARFStartShooting != null)
			{
				this.ARFStartShooting(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 171:
			if (this.ARFStopShooting != null)
			{
				this.ARFStopShooting(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		case 185:
			if (this.ARFWait != null)
			{
				this.ARFWait(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		}
		base.ActiveID = 188;
		base.ActiveStringParameter = string.Empty;
		base.ActiveFloatParameter = 0f;
	}
	/// <summary>
	/// Binds or replaces the init delegate for an action id. It returns false and changes nothing
	/// for ids not in sa. Passing null restores the fallback path.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
	{
		switch (id)
		{
		case 123:
			this.AIFIsFieldBool = forward;
			break;
		case 140:
			this.AIFPutFieldBool = forward;
			break;
		case 167:
			this.AIFStartShooting = forward;
			break;
		case 171:
			this.AIFStopShooting = forward;
			break;
		case 185:
			this.AIFWait = forward;
			break;
		default:
			return false;
		}
		return true;
	}
	/// <summary>
	/// Same as SetInitForward, but for the delegate called on every tick.
	/// </summary>
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		switch (id)
		{
		case 123:
			this.ATFIsFieldBool = forward;
			break;
		case 140:
			this.ATFPutFieldBool = forward;
			break;
		case 167:
			this.ATFStartShooting = forward;
			break;
		case 171:
			this.ATFStopShooting = forward;
			break;
		case 185:
			this.ATFWait = forward;
			break;
		default:
			return false;
		}
		return true;
	}
	/// <summary>
	/// Same as SetInitForward, but for the delegate called from ResetAgent.
	/// </summary>
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		switch (id)
		{
		case 123:
			this.ARFIsFieldBool = forward;
			break;
		case 140:
			this.ARFPutFieldBool = forward;
			break;
		case 167:
			this.ARFStartShooting = forward;
			break;
		case 171:
			this.ARFStopShooting = forward;
			break;
		case 185:
			this.ARFWait = forward;
			break;
		default:
			return false;
		}
		return true;
	}
	/// <summary>
	/// Passes each of the fifteen forward slots, by reference, to Resources.ClearDelegate with the
	/// same target.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIsFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPutFieldBool, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStartShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStopShooting, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFWait, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFWait, target);
	}
	/// <summary>
	/// Asks the base to bind forwards for each action id from members of target that match the
	/// given action name.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// A null target binds nothing and leaves the current forwards in place.
		if (target != null)
		{
			base.ReflectForwards(target, 123, "IsFieldBoolAction");
			base.ReflectForwards(target, 140, "PutFieldBoolAction");
			base.ReflectForwards(target, 167, "StartShootingAction");
			base.ReflectForwards(target, 171, "StopShootingAction");
			base.ReflectForwards(target, 185, "WaitAction");
		}
	}
	/// <summary>
	/// Leaf IsFieldBool with "shooting" and 0. Success or Failure resets the leaf, so its next run
	/// passes init again. Running clears init0 so the following ticks skip the init forward.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		this.rst0 = true;
		SetActiveComponent(0);
		Behave.Runtime.BehaveResult result = sender.TickAgent(123,this.init0,sender,"shooting",0f);
		// Both the last ticked node and the last ticked action are recorded as this action id.
		sender.LastTicked = (sender.LastTickedAction = 123);
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
			this.Reset0(sender);
			result = Behave.Runtime.BehaveResult.Success;
			break;
		}
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.Reset0(sender);
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		// Anything other than Success or Failure is reported upward as Running.
		default:
		{
			this.init0 = false;
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	/// <summary>
	/// Only a leaf that ran since its last reset calls ResetAgent, with the same string and float
	/// it was ticked with.
	/// </summary>
	private void Reset0(Behave.Runtime.Tree sender)
	{
		if (!this.rst0)
		{
			return;
		}
		this.init0 = true;
		sender.ResetAgent(123,sender,"shooting",0f);
		this.rst0 = false;
	}
	
	/// <summary>
	/// Leaf Wait with "shootInterval" and c1p0. It shares action id 185 with Tick8 but has its own
	/// init and rst flags, so the two leaves start and reset independently.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		this.rst1 = true;
		SetActiveComponent(1);
		Behave.Runtime.BehaveResult result = sender.TickAgent(185,this.init1,sender,"shootInterval",this.c1p0);
		sender.LastTicked = (sender.LastTickedAction = 185);
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
			this.Reset1(sender);
			result = Behave.Runtime.BehaveResult.Success;
			break;
		}
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.Reset1(sender);
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		default:
		{
			this.init1 = false;
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	private void Reset1(Behave.Runtime.Tree sender)
	{
		if (!this.rst1)
		{
			return;
		}
		this.init1 = true;
		sender.ResetAgent(185,sender,"shootInterval",this.c1p0);
		this.rst1 = false;
	}
	
	/// <summary>
	/// Leaf StartShooting with no parameters. It is the first step of Tick4 after its wait.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		this.rst2 = true;
		SetActiveComponent(2);
		Behave.Runtime.BehaveResult result = sender.TickAgent(167,this.init2,sender,string.Empty,0f);
		sender.LastTicked = (sender.LastTickedAction = 167);
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
			this.Reset2(sender);
			result = Behave.Runtime.BehaveResult.Success;
			break;
		}
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.Reset2(sender);
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		default:
		{
			this.init2 = false;
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	private void Reset2(Behave.Runtime.Tree sender)
	{
		if (!this.rst2)
		{
			return;
		}
		this.init2 = true;
		sender.ResetAgent(167,sender,string.Empty,0f);
		this.rst2 = false;
	}
	
	/// <summary>
	/// Leaf PutFieldBool with "shooting" and 1, the last step of Tick4.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		this.rst3 = true;
		SetActiveComponent(3);
		Behave.Runtime.BehaveResult result = sender.TickAgent(140,this.init3,sender,"shooting",1f);
		sender.LastTicked = (sender.LastTickedAction = 140);
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
			this.Reset3(sender);
			result = Behave.Runtime.BehaveResult.Success;
			break;
		}
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.Reset3(sender);
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		default:
		{
			this.init3 = false;
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	private void Reset3(Behave.Runtime.Tree sender)
	{
		if (!this.rst3)
		{
			return;
		}
		this.init3 = true;
		sender.ResetAgent(140,sender,"shooting",1f);
		this.rst3 = false;
	}
	
	/// <summary>
	/// Sequence of Tick1, Tick2 and Tick3. Example: Tick1 Success makes idx4 1, and Tick4 calls
	/// itself at once so Tick2 runs in the same Tick. If Tick2 then returns Running, idx4 stays 1
	/// and the next Tick resumes at Tick2 without re-running the wait.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		this.rst4 = true;
		SetActiveComponent(4);
		Behave.Runtime.BehaveResult result;
		switch (this.idx4)
		{
		// An index past the last child ends the sequence as Success.
		default:
		{
			this.Reset4(sender);
			return Behave.Runtime.BehaveResult.Success;
		}
		case 0:
		{
			result = this.Tick1(sender);
			break;
		}
		case 1:
		{
			result = this.Tick2(sender);
			break;
		}
		case 2:
		{
			result = this.Tick3(sender);
			break;
		}
		
		}
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
			// When a child succeeds, the sequence moves on. After the third child it resets and
			// succeeds. Otherwise the recursive call ticks the next child in this same Tick.
			this.idx4 = this.idx4 + 1;
			if (this.idx4 >= 3)
			{
				this.Reset4(sender);
				result = Behave.Runtime.BehaveResult.Success;
			}
			else
			{
				switch (this.idx4 - 1)
				{
				case 0:
					result = this.Tick4(sender);
					break;
				case 1:
					result = this.Tick4(sender);
					break;
				case 2:
					result = this.Tick4(sender);
					break;
				default:
					result = Behave.Runtime.BehaveResult.Running;
					break;
				}
			}
			break;
		}
		// Any child Failure ends the whole sequence, and Reset4 resets the children that ran so
		// the next run starts from Tick1.
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.Reset4(sender);
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		// Running leaves idx4 unchanged, so the same child is resumed next time.
		default:
		{
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	/// <summary>
	/// Resets the children before clearing rst4. Children that did not run are skipped through
	/// their own rst flags.
	/// </summary>
	private void Reset4(Behave.Runtime.Tree sender)
	{
		if (!this.rst4)
		{
			return;
		}
		this.idx4 = 0;
		this.Reset1(sender);
		this.Reset2(sender);
		this.Reset3(sender);
		this.rst4 = false;
	}
	
	/// <summary>
	/// Leaf StopShooting with no parameters. It is the fallback child of selector Tick6.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
	{
		this.rst5 = true;
		SetActiveComponent(5);
		Behave.Runtime.BehaveResult result = sender.TickAgent(171,this.init5,sender,string.Empty,0f);
		sender.LastTicked = (sender.LastTickedAction = 171);
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
			this.Reset5(sender);
			result = Behave.Runtime.BehaveResult.Success;
			break;
		}
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.Reset5(sender);
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		default:
		{
			this.init5 = false;
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	private void Reset5(Behave.Runtime.Tree sender)
	{
		if (!this.rst5)
		{
			return;
		}
		this.init5 = true;
		sender.ResetAgent(171,sender,string.Empty,0f);
		this.rst5 = false;
	}
	
	/// <summary>
	/// Selector over Tick4 and Tick5. If any step of Tick4 fails, Tick4 resets and StopShooting is
	/// tried in the same Tick. The selector fails only if both fail.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
	{
		this.rst6 = true;
		SetActiveComponent(6);
		Behave.Runtime.BehaveResult result;
		switch (this.idx6)
		{
		// An index past the last child ends the selector as Failure.
		default:
		{
			this.Reset6(sender);
			return Behave.Runtime.BehaveResult.Failure;
		}
		case 0:
		{
			result = this.Tick4(sender);
			break;
		}
		case 1:
		{
			result = this.Tick5(sender);
			break;
		}
		
		}
		switch (result)
		{
		// A child Failure moves on to the next child, ticked at once by the recursive call. After
		// both children have failed, the selector resets and fails.
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.idx6 = this.idx6 + 1;
			if (this.idx6 >= 2)
			{
				this.Reset6(sender);
				result = Behave.Runtime.BehaveResult.Failure;
			}
			else
			{
				switch (this.idx6 - 1)
				{
				case 0:
					result = this.Tick6(sender);
					break;
				case 1:
					result = this.Tick6(sender);
					break;
				default:
					result = Behave.Runtime.BehaveResult.Running;
					break;
				}
			}
			break;
		}
		// The first child to succeed makes the selector succeed. The reset clears idx6 so the next
		// run tries Tick4 again.
		case Behave.Runtime.BehaveResult.Success:
		{
			this.Reset6(sender);
			result = Behave.Runtime.BehaveResult.Success;
			break;
		}
		default:
		{
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	/// <summary>
	/// Resets the index and both children, then clears rst6.
	/// </summary>
	private void Reset6(Behave.Runtime.Tree sender)
	{
		if (!this.rst6)
		{
			return;
		}
		this.idx6 = 0;
		this.Reset4(sender);
		this.Reset5(sender);
		this.rst6 = false;
	}
	
	/// <summary>
	/// Sequence of the IsFieldBool check Tick0 and then selector Tick6. Once Tick0 has succeeded,
	/// idx7 stays 1 while Tick6 is Running, so the check is not run again until the sequence ends
	/// or is reset. A Failure from Tick0 fails Tick7 and sends the root on to Tick13.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
	{
		this.rst7 = true;
		SetActiveComponent(7);
		Behave.Runtime.BehaveResult result;
		switch (this.idx7)
		{
		default:
		{
			this.Reset7(sender);
			return Behave.Runtime.BehaveResult.Success;
		}
		case 0:
		{
			result = this.Tick0(sender);
			break;
		}
		case 1:
		{
			result = this.Tick6(sender);
			break;
		}
		
		}
		// Child Success advances idx7. After both children succeed, the sequence resets and
		// succeeds. Otherwise Tick6 is ticked at once through the recursive call.
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
			this.idx7 = this.idx7 + 1;
			if (this.idx7 >= 2)
			{
				this.Reset7(sender);
				result = Behave.Runtime.BehaveResult.Success;
			}
			else
			{
				switch (this.idx7 - 1)
				{
				case 0:
					result = this.Tick7(sender);
					break;
				case 1:
					result = this.Tick7(sender);
					break;
				default:
					result = Behave.Runtime.BehaveResult.Running;
					break;
				}
			}
			break;
		}
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.Reset7(sender);
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		default:
		{
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	/// <summary>
	/// Resets idx7 and both children, so the check in Tick0 runs again on the next run.
	/// </summary>
	private void Reset7(Behave.Runtime.Tree sender)
	{
		if (!this.rst7)
		{
			return;
		}
		this.idx7 = 0;
		this.Reset0(sender);
		this.Reset6(sender);
		this.rst7 = false;
	}
	
	/// <summary>
	/// Leaf Wait with "shootTime" and c8p0 (0.5 unless changed), the first step of Tick11.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
	{
		this.rst8 = true;
		SetActiveComponent(8);
		Behave.Runtime.BehaveResult result = sender.TickAgent(185,this.init8,sender,"shootTime",this.c8p0);
		sender.LastTicked = (sender.LastTickedAction = 185);
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
			this.Reset8(sender);
			result = Behave.Runtime.BehaveResult.Success;
			break;
		}
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.Reset8(sender);
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		default:
		{
			this.init8 = false;
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	private void Reset8(Behave.Runtime.Tree sender)
	{
		if (!this.rst8)
		{
			return;
		}
		this.init8 = true;
		sender.ResetAgent(185,sender,"shootTime",this.c8p0);
		this.rst8 = false;
	}
	
	/// <summary>
	/// Leaf StopShooting in Tick11. It uses the same action id as Tick5 but has its own init9 and
	/// rst9 flags.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
	{
		this.rst9 = true;
		SetActiveComponent(9);
		Behave.Runtime.BehaveResult result = sender.TickAgent(171,this.init9,sender,string.Empty,0f);
		sender.LastTicked = (sender.LastTickedAction = 171);
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
			this.Reset9(sender);
			result = Behave.Runtime.BehaveResult.Success;
			break;
		}
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.Reset9(sender);
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		default:
		{
			this.init9 = false;
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	private void Reset9(Behave.Runtime.Tree sender)
	{
		if (!this.rst9)
		{
			return;
		}
		this.init9 = true;
		sender.ResetAgent(171,sender,string.Empty,0f);
		this.rst9 = false;
	}
	
	/// <summary>
	/// Leaf PutFieldBool with "shooting" and 0, the last step of Tick11. Tick3 uses the same action
	/// with 1.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
	{
		this.rst10 = true;
		SetActiveComponent(10);
		Behave.Runtime.BehaveResult result = sender.TickAgent(140,this.init10,sender,"shooting",0f);
		sender.LastTicked = (sender.LastTickedAction = 140);
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
			this.Reset10(sender);
			result = Behave.Runtime.BehaveResult.Success;
			break;
		}
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.Reset10(sender);
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		default:
		{
			this.init10 = false;
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	private void Reset10(Behave.Runtime.Tree sender)
	{
		if (!this.rst10)
		{
			return;
		}
		this.init10 = true;
		sender.ResetAgent(140,sender,"shooting",0f);
		this.rst10 = false;
	}
	
	/// <summary>
	/// Sequence of Tick8, Tick9 and Tick10. It follows the same rules as Tick4: Success advances
	/// and ticks the next child in the same Tick, Failure resets and fails, and Running resumes the
	/// same child next time.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
	{
		this.rst11 = true;
		SetActiveComponent(11);
		Behave.Runtime.BehaveResult result;
		switch (this.idx11)
		{
		default:
		{
			this.Reset11(sender);
			return Behave.Runtime.BehaveResult.Success;
		}
		case 0:
		{
			result = this.Tick8(sender);
			break;
		}
		case 1:
		{
			result = this.Tick9(sender);
			break;
		}
		case 2:
		{
			result = this.Tick10(sender);
			break;
		}
		
		}
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
			this.idx11 = this.idx11 + 1;
			if (this.idx11 >= 3)
			{
				this.Reset11(sender);
				result = Behave.Runtime.BehaveResult.Success;
			}
			else
			{
				switch (this.idx11 - 1)
				{
				case 0:
					result = this.Tick11(sender);
					break;
				case 1:
					result = this.Tick11(sender);
					break;
				case 2:
					result = this.Tick11(sender);
					break;
				default:
					result = Behave.Runtime.BehaveResult.Running;
					break;
				}
			}
			break;
		}
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.Reset11(sender);
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		default:
		{
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	/// <summary>
	/// Resets idx11 and the three leaves that ran.
	/// </summary>
	private void Reset11(Behave.Runtime.Tree sender)
	{
		if (!this.rst11)
		{
			return;
		}
		this.idx11 = 0;
		this.Reset8(sender);
		this.Reset9(sender);
		this.Reset10(sender);
		this.rst11 = false;
	}
	
	/// <summary>
	/// Leaf StartShooting, the fallback child of selector Tick13. It has its own init12 and rst12
	/// flags, separate from Tick2.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender)
	{
		this.rst12 = true;
		SetActiveComponent(12);
		Behave.Runtime.BehaveResult result = sender.TickAgent(167,this.init12,sender,string.Empty,0f);
		sender.LastTicked = (sender.LastTickedAction = 167);
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
		{
			this.Reset12(sender);
			result = Behave.Runtime.BehaveResult.Success;
			break;
		}
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.Reset12(sender);
			result = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		default:
		{
			this.init12 = false;
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	private void Reset12(Behave.Runtime.Tree sender)
	{
		if (!this.rst12)
		{
			return;
		}
		this.init12 = true;
		sender.ResetAgent(167,sender,string.Empty,0f);
		this.rst12 = false;
	}
	
	/// <summary>
	/// Selector over sequence Tick11 and StartShooting. A failure anywhere in Tick11 makes it reset
	/// and try Tick12 in the same Tick. Tick13 fails only when both children fail.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
	{
		this.rst13 = true;
		SetActiveComponent(13);
		Behave.Runtime.BehaveResult result;
		switch (this.idx13)
		{
		default:
		{
			this.Reset13(sender);
			return Behave.Runtime.BehaveResult.Failure;
		}
		case 0:
		{
			result = this.Tick11(sender);
			break;
		}
		case 1:
		{
			result = this.Tick12(sender);
			break;
		}
		
		}
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.idx13 = this.idx13 + 1;
			if (this.idx13 >= 2)
			{
				this.Reset13(sender);
				result = Behave.Runtime.BehaveResult.Failure;
			}
			else
			{
				switch (this.idx13 - 1)
				{
				case 0:
					result = this.Tick13(sender);
					break;
				case 1:
					result = this.Tick13(sender);
					break;
				default:
					result = Behave.Runtime.BehaveResult.Running;
					break;
				}
			}
			break;
		}
		case Behave.Runtime.BehaveResult.Success:
		{
			this.Reset13(sender);
			result = Behave.Runtime.BehaveResult.Success;
			break;
		}
		default:
		{
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	/// <summary>
	/// Resets idx13 and both children, then clears rst13.
	/// </summary>
	private void Reset13(Behave.Runtime.Tree sender)
	{
		if (!this.rst13)
		{
			return;
		}
		this.idx13 = 0;
		this.Reset11(sender);
		this.Reset12(sender);
		this.rst13 = false;
	}
	
	/// <summary>
	/// Root selector over Tick7 and Tick13. Example: Tick0 fails, so Tick7 resets and fails, and
	/// idx14 becomes 1. Tick14 then calls itself and enters Tick13 in the same Tick. If the Wait in
	/// Tick8 returns Running, idx14 stays 1, so later Ticks resume in Tick13 without testing Tick0
	/// until the root finishes or is reset.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
	{
		this.rst14 = true;
		SetActiveComponent(14);
		Behave.Runtime.BehaveResult result;
		switch (this.idx14)
		{
		default:
		{
			this.Reset14(sender);
			return Behave.Runtime.BehaveResult.Failure;
		}
		case 0:
		{
			result = this.Tick7(sender);
			break;
		}
		case 1:
		{
			result = this.Tick13(sender);
			break;
		}
		
		}
		switch (result)
		{
		// A failed branch moves on to the next one. After both have failed, the root resets and
		// Tick returns Failure.
		case Behave.Runtime.BehaveResult.Failure:
		{
			this.idx14 = this.idx14 + 1;
			if (this.idx14 >= 2)
			{
				this.Reset14(sender);
				result = Behave.Runtime.BehaveResult.Failure;
			}
			else
			{
				switch (this.idx14 - 1)
				{
				case 0:
					result = this.Tick14(sender);
					break;
				case 1:
					result = this.Tick14(sender);
					break;
				default:
					result = Behave.Runtime.BehaveResult.Running;
					break;
				}
			}
			break;
		}
		// A branch that succeeds ends the root with Success and resets it, so the next Tick starts
		// again from Tick7.
		case Behave.Runtime.BehaveResult.Success:
		{
			this.Reset14(sender);
			result = Behave.Runtime.BehaveResult.Success;
			break;
		}
		default:
		{
			result = Behave.Runtime.BehaveResult.Running;
			break;
		}
		}
		return result;
	}
	/// <summary>
	/// Top of the reset cascade called by Reset. It clears idx14 and then resets both branches,
	/// which reset their own touched children in turn.
	/// </summary>
	private void Reset14(Behave.Runtime.Tree sender)
	{
		if (!this.rst14)
		{
			return;
		}
		this.idx14 = 0;
		this.Reset7(sender);
		this.Reset13(sender);
		this.rst14 = false;
	}
}
