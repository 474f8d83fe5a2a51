/*
 * Runs one behaviour tree for an agent: Tick enters the root selector Tick12, each TickN/ResetN
 * pair below is one node, and the leaves call back into sender.TickAgent and sender.ResetAgent by
 * action ID. The root first tries the sequence HasField, IntervalSwitch, ToggleShields, then
 * either WeaponTargetInAngle followed by StartShooting or else StopShooting. If that sequence
 * fails, it runs StopShooting and then ToggleShields with 1f. Composite nodes keep their current
 * child in idxN fields so a Running child is resumed on the next tick, while initN and rstN record
 * whether a leaf must repeat its init step and whether it needs a reset. Each action can be bound
 * to init, tick and reset delegates through the Set*Forward methods or ReflectForwards; unbound
 * ones fall back to the agent's own Tick and Reset.
 */
using System;

using Behave.Runtime;

public class BTSL0BehaveLibraryT64 : Tree
{
	// Actions
	private Behave.Runtime.TickForward AIFHasField;
	private Behave.Runtime.TickForward ATFHasField;
	private Behave.Runtime.ResetForward ARFHasField;
	private Behave.Runtime.TickForward AIFIntervalSwitch;
	private Behave.Runtime.TickForward ATFIntervalSwitch;
	private Behave.Runtime.ResetForward ARFIntervalSwitch;
	private Behave.Runtime.TickForward AIFStartShooting;
	private Behave.Runtime.TickForward ATFStartShooting;
	private Behave.Runtime.ResetForward ARFStartShooting;
	private Behave.Runtime.TickForward AIFStopShooting;
	private Behave.Runtime.TickForward ATFStopShooting;
	private Behave.Runtime.ResetForward ARFStopShooting;
	private Behave.Runtime.TickForward AIFToggleShields;
	private Behave.Runtime.TickForward ATFToggleShields;
	private Behave.Runtime.ResetForward ARFToggleShields;
	private Behave.Runtime.TickForward AIFWeaponTargetInAngle;
	private Behave.Runtime.TickForward ATFWeaponTargetInAngle;
	private Behave.Runtime.ResetForward ARFWeaponTargetInAngle;

	// Runtime variables
	private bool rst0;
	/// <summary>
	/// Like rst0 above, each rstN is set when node N is ticked and cleared by ResetN, so a node is
	/// only reset if it ran since its last reset.
	/// </summary>
	private bool rst1;
	private bool rst2;
	private bool rst3;
	private bool rst4;
	/// <summary>
	/// Each idxN is the child index of composite N; it persists across ticks so a Running child is
	/// resumed rather than restarted, and goes back to 0 in ResetN.
	/// </summary>
	private int idx5;
	private bool rst5;
	private bool rst6;
	private int idx7;
	private bool rst7;
	private int idx8;
	private bool rst8;
	private bool rst9;
	private bool rst10;
	private int idx11;
	private bool rst11;
	private int idx12;
	private bool rst12;

	/// <summary>
	/// Core.Init runs before any state is set, and ReflectForwards(agent) binds delegates only when
	/// reflectAgent is true. ActiveID and LastTicked start at 188, the same value TickAgent and
	/// Reset restore, and ActiveComponent stays at -1 until a node is ticked.
	/// </summary>
	internal BTSL0BehaveLibraryT64(IAgent agent, ICollection collection, bool reflectAgent)
	{
		// Marks every leaf so that its first tick passes init = true to TickAgent.
		init0 = init1 = init2 = init3 = init4 = 
		init6 = init9 = init10 = true;

		Behave.Runtime.Core.Init();
		ActiveCollection = collection;
		ActiveContext = 85;
		LastTickedAction = LastTicked = ActiveID = 188;
		LastTickedDecorator = 189;
		ActiveComponent = -1;
		TickInit = TickActive = false;
		Init(agent);
		if (reflectAgent)
			ReflectForwards(agent);

	}
	/// <summary>
	/// Same as passing reflectAgent = true, so ReflectForwards(agent) runs.
	/// </summary>
	internal BTSL0BehaveLibraryT64(IAgent agent, ICollection collection) : this(agent, collection, true)
	{
	}
	

	// Instantiator variables
		public string c0p0 = "target";
		/// <summary>
		/// These and c0p0 above are the parameters handed to the actions; Reset writes these same
		/// values back, so a change made to them lasts only until the next reset.
		/// </summary>
		public float c1p0 = 2f;
		public float c3p0 = 10f;
		public string c3p1 = "target";
		/// <summary>
		/// initN true means leaf N's next TickAgent call runs the init delegate; it is cleared
		/// while the action keeps returning Running.
		/// </summary>
		private bool init0 = true;
		private bool init1 = true;
		private bool init2 = true;
		private bool init3 = true;
		private bool init4 = true;
		private bool init6 = true;
		private bool init9 = true;
		private bool init10 = true;

	// Default factory constructor
	internal BTSL0BehaveLibraryT64()
	{
	    Behave.Runtime.Core.Init(); // in case factory is called before builder
	}

	/* Collection */
	private static int[] sa = new int[]{  116, 119, 167, 171, 183, 187 };
	public override Type LibraryActions 
	{ 
		get { return typeof(BLSL0BehaveLibrary.ActionType); }
	}
	/// <summary>
	/// Lists the same six IDs that TickAgent, ResetAgent and the Set*Forward methods switch on, and
	/// returns the shared static array itself.
	/// </summary>
	public override int[] SupportedActions 
	{
		get { return sa; }
	}
	public override float Frequency
	{
		get { return 1f; }
	}
	public override string Name
	{
		get { return "SL0/1Behaviours/ShootTarget"; }
	}
	public override string ToString()
	{
		return Name;
	}
	public override int DataSize
	{
		get { return 94; }
	}

	/// <summary>
	/// Called on entry to every node; it records that node's index and sets ActiveReferenceTree to
	/// null.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		
		ActiveReferenceTree = null;
	}
	
	/* Tree Wrapper */
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// TickActive stays true for the whole pass so that a Reset called from inside an action
		// only sets ResetRequest; ActiveAgent and ActiveData hold the caller's values only while
		// Tick12 runs.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;

		BehaveResult result = Tick12(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;

		// A reset deferred during the pass runs here, after the result is taken, so the caller
		// still receives that result.
		if (ResetRequest)
			Reset(agent, sender, data);
			
		return result;
	}
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Resetting mid-tick would clear node state that Tick12 is still using, so the request is
		// stored and handled at the end of Tick.
		if (TickActive)
		{
			ResetRequest = true;
			return;
		}

		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset12(sender);
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = LastTicked = ActiveID = 188;
		LastTickedDecorator = 189;
		ActiveContext = 85;
		// The public parameters are restored after the nodes are reset.
		c0p0 = "target";
		c1p0 = 2f;
		c3p0 = 10f;
		c3p1 = "target";
	}

	/** Tick (Agent) **/
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Starts at Success so that, on an init tick with no init delegate bound, control falls
		// through to the tick step; an init delegate returning Failure ends the call with Failure
		// and skips the tick step. Example: id 119 with init true and AIFIntervalSwitch null calls
		// ATFIntervalSwitch, or the agent's Tick if that is null too.
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{
			case 116: // HasField
				if (init)
				{
					if (AIFHasField != null)
						result = AIFHasField(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFHasField != null)
					result = ATFHasField(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;
			case 119: // IntervalSwitch
				if (init)
				{
					if (AIFIntervalSwitch != null)
						result = AIFIntervalSwitch(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFIntervalSwitch != null)
					result = ATFIntervalSwitch(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;
			case 167: // StartShooting
				if (init)
				{
					if (AIFStartShooting != null)
						result = AIFStartShooting(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFStartShooting != null)
					result = ATFStartShooting(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;
			case 171: // StopShooting
				if (init)
				{
					if (AIFStopShooting != null)
						result = AIFStopShooting(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFStopShooting != null)
					result = ATFStopShooting(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;
			case 183: // ToggleShields
				if (init)
				{
					if (AIFToggleShields != null)
						result = AIFToggleShields(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFToggleShields != null)
					result = ATFToggleShields(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;
			case 187: // WeaponTargetInAngle
				if (init)
				{
					if (AIFWeaponTargetInAngle != null)
						result = AIFWeaponTargetInAngle(sender);
					if (result == BehaveResult.Failure) break;
				}
				if (ATFWeaponTargetInAngle != null)
					result = ATFWeaponTargetInAngle(sender);
				else
					result = sender.ActiveAgent.Tick(sender);
				break;
			default:
				// An ID outside SupportedActions is logged and fails instead of throwing.
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;
		}
		// The active ID and parameters are cleared after every call, so they only hold the
		// caller's values while the delegate or agent call runs.
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		return result;
	}
	/** Reset Wrapper (Agent)**/
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		// Unlike TickAgent there is no default case, so an unknown ID only sets and restores the
		// active values.
		switch (id)
		{
			case 116: // HasField
				if (ARFHasField != null)
					ARFHasField(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			case 119: // IntervalSwitch
				if (ARFIntervalSwitch != null)
					ARFIntervalSwitch(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			case 167: // StartShooting
				if (ARFStartShooting != null)
					ARFStartShooting(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			case 171: // StopShooting
				if (ARFStopShooting != null)
					ARFStopShooting(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			case 183: // ToggleShields
				if (ARFToggleShields != null)
					ARFToggleShields(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
			case 187: // WeaponTargetInAngle
				if (ARFWeaponTargetInAngle != null)
					ARFWeaponTargetInAngle(sender);
				else
					sender.ActiveAgent.Reset(sender);
				break;
		}
		ActiveID = 188;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}

	/** Forwards (Behaviour) **/
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
	{
		// Returns false and changes nothing for an ID outside the six supported actions; assigning
		// null unbinds the action so TickAgent falls back to the agent again.
		switch (id)
		{
			case 116: // HasField
				AIFHasField = forward;
				break;
			case 119: // IntervalSwitch
				AIFIntervalSwitch = forward;
				break;
			case 167: // StartShooting
				AIFStartShooting = forward;
				break;
			case 171: // StopShooting
				AIFStopShooting = forward;
				break;
			case 183: // ToggleShields
				AIFToggleShields = forward;
				break;
			case 187: // WeaponTargetInAngle
				AIFWeaponTargetInAngle = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		switch (id)
		{
			case 116: // HasField
				ATFHasField = forward;
				break;
			case 119: // IntervalSwitch
				ATFIntervalSwitch = forward;
				break;
			case 167: // StartShooting
				ATFStartShooting = forward;
				break;
			case 171: // StopShooting
				ATFStopShooting = forward;
				break;
			case 183: // ToggleShields
				ATFToggleShields = forward;
				break;
			case 187: // WeaponTargetInAngle
				ATFWeaponTargetInAngle = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		switch (id)
		{
			case 116: // HasField
				ARFHasField = forward;
				break;
			case 119: // IntervalSwitch
				ARFIntervalSwitch = forward;
				break;
			case 167: // StartShooting
				ARFStartShooting = forward;
				break;
			case 171: // StopShooting
				ARFStopShooting = forward;
				break;
			case 183: // ToggleShields
				ARFToggleShields = forward;
				break;
			case 187: // WeaponTargetInAngle
				ARFWeaponTargetInAngle = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	public override void ResetForwards(object target)
	{
		// Passes every one of the 18 delegate fields by ref to Resources.ClearDelegate together
		// with target, so the helper can change each field in place.
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFHasField, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFHasField, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFHasField, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIntervalSwitch, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIntervalSwitch, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIntervalSwitch, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartShooting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartShooting, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartShooting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopShooting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopShooting, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopShooting, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleShields, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleShields, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleShields, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWeaponTargetInAngle, target);
		Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWeaponTargetInAngle, target);
		Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWeaponTargetInAngle, target);
	}

	public override void ReflectForwards(object target)
	{
		// A null target is ignored; otherwise each supported ID is paired with its action name
		// plus Action and handed to the base overload.
		if (target != null)
		{
			// Actions
			ReflectForwards(target, 116, "HasFieldAction");
			ReflectForwards(target, 119, "IntervalSwitchAction");
			ReflectForwards(target, 167, "StartShootingAction");
			ReflectForwards(target, 171, "StopShootingAction");
			ReflectForwards(target, 183, "ToggleShieldsAction");
			ReflectForwards(target, 187, "WeaponTargetInAngleAction");
		}
	}
	
	private BehaveResult Tick0(Tree sender)
	{
		// rst0 marks the leaf as ticked so that Reset0 has work to do; while the action returns
		// Running, init0 stays false, so the init delegate runs once per run of the action.
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result = sender.TickAgent(/* ID     */ 116,
                                           /* INIT   */ init0,
                                           /* SENDER */ sender,
                                           /* STRING */ c0p0,
                                           /* FLOAT  */ 0f);
		sender.LastTickedAction = sender.LastTicked = 116;
		init0 = !(result == BehaveResult.Running);
		// Success or Failure resets the leaf at once, clearing rst0 so that a later parent reset
		// skips a second ResetAgent call.
		switch (result)
		{
			case BehaveResult.Success:
				Reset0(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset0(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset0(Tree sender)
	{
		// Only a leaf ticked since its last reset is reset, so ResetAgent runs at most once per
		// run of the action.
		if (!rst0)
			return;

		init0 = true;
		sender.ResetAgent(116, sender, c0p0, 0f);
		rst0 = false;
	}

	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		// Passes the fixed string shoot and c1p0 (2 by default); a Running result returns Running
		// up through Tick8 and Tick12, and the next tick resumes here with init1 false.
		BehaveResult result = sender.TickAgent(/* ID     */ 119,
                                           /* INIT   */ init1,
                                           /* SENDER */ sender,
                                           /* STRING */ "shoot",
                                           /* FLOAT  */ c1p0);
		sender.LastTickedAction = sender.LastTicked = 119;
		init1 = !(result == BehaveResult.Running);
		switch (result)
		{
			case BehaveResult.Success:
				Reset1(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset1(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset1(Tree sender)
	{
		if (!rst1)
			return;

		init1 = true;
		sender.ResetAgent(119, sender, "shoot", c1p0);
		rst1 = false;
	}

	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		// Same leaf pattern as Tick0 for ToggleShields with 0f; Tick10 ticks the same action ID
		// with 1f and its own init and reset flags.
		BehaveResult result = sender.TickAgent(/* ID     */ 183,
                                           /* INIT   */ init2,
                                           /* SENDER */ sender,
                                           /* STRING */ "",
                                           /* FLOAT  */ 0f);
		sender.LastTickedAction = sender.LastTicked = 183;
		init2 = !(result == BehaveResult.Running);
		switch (result)
		{
			case BehaveResult.Success:
				Reset2(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset2(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset2(Tree sender)
	{
		if (!rst2)
			return;

		init2 = true;
		sender.ResetAgent(183, sender, "", 0f);
		rst2 = false;
	}

	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		// WeaponTargetInAngle receives c3p1 as its string and c3p0 (10 by default) as its float.
		BehaveResult result = sender.TickAgent(/* ID     */ 187,
                                           /* INIT   */ init3,
                                           /* SENDER */ sender,
                                           /* STRING */ c3p1,
                                           /* FLOAT  */ c3p0);
		sender.LastTickedAction = sender.LastTicked = 187;
		init3 = !(result == BehaveResult.Running);
		switch (result)
		{
			case BehaveResult.Success:
				Reset3(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset3(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset3(Tree sender)
	{
		if (!rst3)
			return;

		init3 = true;
		sender.ResetAgent(187, sender, c3p1, c3p0);
		rst3 = false;
	}

	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		// StartShooting is only reached through Tick5, after Tick3 has succeeded.
		BehaveResult result = sender.TickAgent(/* ID     */ 167,
                                           /* INIT   */ init4,
                                           /* SENDER */ sender,
                                           /* STRING */ "",
                                           /* FLOAT  */ 0f);
		sender.LastTickedAction = sender.LastTicked = 167;
		init4 = !(result == BehaveResult.Running);
		switch (result)
		{
			case BehaveResult.Success:
				Reset4(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset4(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset4(Tree sender)
	{
		if (!rst4)
			return;

		init4 = true;
		sender.ResetAgent(167, sender, "", 0f);
		rst4 = false;
	}

	private BehaveResult Tick5(Tree sender)
	{
		// Sequence of Tick3 then Tick4: a Failure from either ends it with Failure and resets
		// both, while Success from Tick4 pushes idx5 to 2 and returns Success.
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult result; switch(idx5){
			case 0: result = Tick3(sender); break;
			case 1: result = Tick4(sender); break;
			// An index past the last child means the sequence already finished, so it resets and
			// reports Success.
			default:
				Reset5(sender);
				return BehaveResult.Success;
		}
	    switch (result)
		{
		    case BehaveResult.Success: 
				if (++idx5 >= 2)
				{
					Reset5(sender);
					return BehaveResult.Success;
				}
				// Once the angle check succeeds, idx5 - 1 is 0, so Running is returned and
				// StartShooting is ticked on the next tick, as after other angle checks.
				if (idx5 - 1 == 1) return Tick5(sender);
				break;
		    case BehaveResult.Failure:
				Reset5(sender);
				return BehaveResult.Failure; 
		}
		return BehaveResult.Running;
	}

	private void Reset5(Tree sender)
	{
		if (!rst5)
			return;

		// Resets the index and then the children, whose own rst guards skip any child already
		// reset.
		idx5 = 0;
		Reset3(sender);
		Reset4(sender);
		rst5 = false;
	}

	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		// StopShooting is the fallback child of Tick7; Tick9 ticks the same ID with separate init
		// and reset flags.
		BehaveResult result = sender.TickAgent(/* ID     */ 171,
                                           /* INIT   */ init6,
                                           /* SENDER */ sender,
                                           /* STRING */ "",
                                           /* FLOAT  */ 0f);
		sender.LastTickedAction = sender.LastTicked = 171;
		init6 = !(result == BehaveResult.Running);
		switch (result)
		{
			case BehaveResult.Success:
				Reset6(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset6(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset6(Tree sender)
	{
		if (!rst6)
			return;

		init6 = true;
		sender.ResetAgent(171, sender, "", 0f);
		rst6 = false;
	}

	private BehaveResult Tick7(Tree sender)
	{
		// Selector: the first child to succeed gives Success, while a Failure moves idx7 on and
		// re-enters Tick7 at once. Example: the angle check fails, Reset5 runs inside Tick5, idx7
		// becomes 1 and StopShooting is ticked in the same tick; if that also fails, idx7 reaches
		// 2 and Failure is returned.
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult result; switch(idx7){
			case 0: result = Tick5(sender); break;
			case 1: result = Tick6(sender); break;
			default:
				Reset7(sender);
				return BehaveResult.Failure;
		}
	    switch (result)
		{
		    case BehaveResult.Failure: 
				if (++idx7 >= 2)
				{
					Reset7(sender);
					return BehaveResult.Failure;
				}
				if (idx7 - 1 == 0) return Tick7(sender);
				if (idx7 - 1 == 1) return Tick7(sender);
				break;
		    case BehaveResult.Success:
				Reset7(sender);
				return BehaveResult.Success; 
		}
		return BehaveResult.Running;
	}

	private void Reset7(Tree sender)
	{
		if (!rst7)
			return;

		idx7 = 0;
		Reset5(sender);
		Reset6(sender);
		rst7 = false;
	}

	private BehaveResult Tick8(Tree sender)
	{
		// Sequence of HasField, IntervalSwitch, ToggleShields and the Tick7 selector; each Success
		// bumps idx8 and re-enters Tick8 so the next child runs in the same tick. Example:
		// HasField and IntervalSwitch succeed and ToggleShields returns Running, which leaves idx8
		// at 2 for the next tick.
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result; switch(idx8){
			case 0: result = Tick0(sender); break;
			case 1: result = Tick1(sender); break;
			case 2: result = Tick2(sender); break;
			case 3: result = Tick7(sender); break;
			default:
				Reset8(sender);
				return BehaveResult.Success;
		}
	    switch (result)
		{
		    case BehaveResult.Success: 
				if (++idx8 >= 4)
				{
					Reset8(sender);
					return BehaveResult.Success;
				}
				if (idx8 - 1 == 0) return Tick8(sender);
				if (idx8 - 1 == 1) return Tick8(sender);
				if (idx8 - 1 == 2) return Tick8(sender);
				if (idx8 - 1 == 3) return Tick8(sender);
				break;
		    case BehaveResult.Failure:
				Reset8(sender);
				return BehaveResult.Failure; 
		}
		return BehaveResult.Running;
	}

	private void Reset8(Tree sender)
	{
		if (!rst8)
			return;

		// Resetting all four children lets each one run its own reset only if it was ticked.
		idx8 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset2(sender);
		Reset7(sender);
		rst8 = false;
	}

	private BehaveResult Tick9(Tree sender)
	{
		// First step of the fallback branch, ticking StopShooting.
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult result = sender.TickAgent(/* ID     */ 171,
                                           /* INIT   */ init9,
                                           /* SENDER */ sender,
                                           /* STRING */ "",
                                           /* FLOAT  */ 0f);
		sender.LastTickedAction = sender.LastTicked = 171;
		init9 = !(result == BehaveResult.Running);
		switch (result)
		{
			case BehaveResult.Success:
				Reset9(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset9(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset9(Tree sender)
	{
		if (!rst9)
			return;

		init9 = true;
		sender.ResetAgent(171, sender, "", 0f);
		rst9 = false;
	}

	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		// Second step of the fallback branch, ticking ToggleShields with 1f instead of the 0f used
		// in Tick2.
		BehaveResult result = sender.TickAgent(/* ID     */ 183,
                                           /* INIT   */ init10,
                                           /* SENDER */ sender,
                                           /* STRING */ "",
                                           /* FLOAT  */ 1f);
		sender.LastTickedAction = sender.LastTicked = 183;
		init10 = !(result == BehaveResult.Running);
		switch (result)
		{
			case BehaveResult.Success:
				Reset10(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset10(sender);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset10(Tree sender)
	{
		if (!rst10)
			return;

		init10 = true;
		sender.ResetAgent(183, sender, "", 1f);
		rst10 = false;
	}

	private BehaveResult Tick11(Tree sender)
	{
		// Sequence of Tick9 then Tick10 with the same same-tick re-entry as Tick8; it is reached
		// only after Tick8 fails.
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result; switch(idx11){
			case 0: result = Tick9(sender); break;
			case 1: result = Tick10(sender); break;
			default:
				Reset11(sender);
				return BehaveResult.Success;
		}
	    switch (result)
		{
		    case BehaveResult.Success: 
				if (++idx11 >= 2)
				{
					Reset11(sender);
					return BehaveResult.Success;
				}
				if (idx11 - 1 == 0) return Tick11(sender);
				if (idx11 - 1 == 1) return Tick11(sender);
				break;
		    case BehaveResult.Failure:
				Reset11(sender);
				return BehaveResult.Failure; 
		}
		return BehaveResult.Running;
	}

	private void Reset11(Tree sender)
	{
		if (!rst11)
			return;

		idx11 = 0;
		Reset9(sender);
		Reset10(sender);
		rst11 = false;
	}

	private BehaveResult Tick12(Tree sender)
	{
		// Root selector: Tick8 is tried first and, on Failure, idx12 moves to 1 and Tick11 runs in
		// the same tick. A Success or Failure at the root resets the whole tree, so the next Tick
		// starts again at HasField.
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result; switch(idx12){
			case 0: result = Tick8(sender); break;
			case 1: result = Tick11(sender); break;
			default:
				Reset12(sender);
				return BehaveResult.Failure;
		}
	    switch (result)
		{
		    case BehaveResult.Failure: 
				if (++idx12 >= 2)
				{
					Reset12(sender);
					return BehaveResult.Failure;
				}
				if (idx12 - 1 == 0) return Tick12(sender);
				if (idx12 - 1 == 1) return Tick12(sender);
				break;
		    case BehaveResult.Success:
				Reset12(sender);
				return BehaveResult.Success; 
		}
		return BehaveResult.Running;
	}

	private void Reset12(Tree sender)
	{
		if (!rst12)
			return;

		// Called by Reset; it clears the root index and resets both branches, reaching every leaf
		// ticked since the last reset.
		idx12 = 0;
		Reset8(sender);
		Reset11(sender);
		rst12 = false;
	}

}
