using Behave.Runtime;
using System;
using System.Collections.Generic;

/// <summary>
/// Generated behaviour tree. The root (Tick12) is a selector over two branches. The first (Tick6)
/// runs only while the condition for id 123 succeeds: it waits c1p0 and then starts, or else it
/// stops. The second (Tick11) waits c7p0 and then stops, or else it starts.
/// </summary>
public class BTSL0BehaveLibraryT45 : Tree
{
    /// <summary>
    /// Each action id has three optional delegates: an init forward (AIF), a tick forward (ATF) and
    /// a reset forward (ARF). A null delegate makes TickAgent or ResetAgent fall back to the
    /// agent's own Tick or Reset.
    /// </summary>
    TickForward AIFIsFieldBool;// SL0BehaveLibrary (<123, Decorator.InvNot) _SL0BehaveLibrary
TickForward ATFIsFieldBool;// SL0BehaveLibrary (<123, Decorator.InvNot) _SL0BehaveLibrary
ResetForward ARFIsFieldBool;// SL0BehaveLibrary (<123, Decorator.InvNot) _SL0BehaveLibrary
TickForward AIFStartBoosting;// SL0BehaveLibrary (<165>) _SL0BehaveLibrary
TickForward ATFStartBoosting;// SL0BehaveLibrary (<165>) _SL0BehaveLibrary
ResetForward ARFStartBoosting;// SL0BehaveLibrary (<165>) _SL0BehaveLibrary
TickForward AIFStopBoosting;// SL0BehaveLibrary (<168>) _SL0BehaveLibrary
TickForward ATFStopBoosting;// SL0BehaveLibrary (<168>) _SL0BehaveLibrary
ResetForward ARFStopBoosting;// SL0BehaveLibrary (<168>) _SL0BehaveLibrary
TickForward AIFWait;// SL0BehaveLibrary (<185> (Wait, HIL0BehaveLibrary<float:c1p0)) _SL0BehaveLibrary
TickForward ATFWait;// SL0BehaveLibrary (<185> (Wait, HIL0BehaveLibrary<float:c1p0)) _SL0BehaveLibrary
ResetForward ARFWait;// SL0BehaveLibrary (<185> (Wait, HIL0BehaveLibrary<float:c1p0)) _SL0BehaveLibrary

/// <summary>
/// A true rstN means node N has been ticked since its last reset. ResetN returns early while it is
/// false, so ResetAgent is only sent to nodes that actually ran.
/// </summary>
bool rst0 = false;//SL0BehaveLibrary (<123, Decorator.InvNot) _SL0BehaveLibrary
bool rst1 = false;//SL0BehaveLibrary (<185> (Wait, HIL0BehaveLibrary<float:c1p0)) _SL0BehaveLibrary
bool rst2 = false;//SL0BehaveLibrary (<165>) _SL0BehaveLibrary
/// <summary>
/// An idxN holds the index of the composite's child that is currently running. It is kept across
/// ticks while that child returns Running, and set back to 0 by the composite's reset.
/// </summary>
int idx3 = 0;//SL0BehaveLibrary >
bool rst3 = false;//SL0BehaveLibrary (> (<185> (Wait, HIL0BehaveLibrary<float:c1p0>)) (<165>)) _SL0BehaveLibrary
bool rst4 = false;//SL0BehaveLibrary (<168>) _SL0BehaveLibrary
int idx5 = 0;//SL0BehaveLibrary |
bool rst5 = false;//SL0BehaveLibrary (| (> (<185> (Wait, HIL0BehaveLibrary<float:c1p0>)) (<165>)) (<168>)) _SL0BehaveLibrary
int idx6 = 0;//SL0BehaveLibrary -
bool rst6 = false;//SL0BehaveLibrary (- (<123, Decorator.InvNot) (| (> (<185> (Wait, HIL0BehaveLibrary<float:c1p0>)) (<165>)) (<168>))) _SL0BehaveLibrary
bool rst7 = false;//<185> (Wait, IL0BehaveLibrary<float:c7p0>) _SL0BehaveLibrary
bool rst8 = false;//<168> _SL0BehaveLibrary
int idx9 = 0;//SL0BehaveLibrary *
bool rst9 = false;//SL0BehaveLibrary (* (<185> (Wait, IL0BehaveLibrary<float:c7p0>)) (<168>)) _SL0BehaveLibrary
bool rst10 = false;//<165> _SL0BehaveLibrary
int idx11 = 0;//SL0BehaveLibrary *
bool rst11 = false;//SL0BehaveLibrary (* (* (<185> (Wait, IL0BehaveLibrary<float:c7p0>)) (<168>)) (<165>)) _SL0BehaveLibrary
int idx12 = 0;//SL0BehaveLibrary |
bool rst12 = false;//SL0BehaveLibrary (| (- (<123, Decorator.InvNot) (| (> (<185> (Wait, HIL0BehaveLibrary<float:c1p0>)) (<165>)) (<168>))) (* (* (<185> (Wait, IL0BehaveLibrary<float:c7p0>)) (<168>)) (<165>))) _SL0BehaveLibrary
    /// @brief Constructor initializing the tree state for the given agent.
    /// @param agent %Agent instance to apply the newly initialized behaviour tree logic.
    /// @param collection Blackboard data collections to store blackboard variables.
    /// @param reflectAgent true if the tree model needs to locate the predefined methods within the agent code.
    // SL0BehaveLibrary Init (_solution SL0BehaveLibrary)
    internal BTSL0BehaveLibraryT45(IAgent agent, ICollection collection, bool reflectAgent) 
    {// SL0BehaveLibrary
        // The base state is set before Init(agent). Binding forwards by reflection comes last, so
        // ReflectForwards can overwrite any forwards set during Init.
        Core.Init();
        ActiveCollection = collection;
        int idleId = 188;
        // Tick and Reset restore these same marker values, so construction and reset leave the
        // tree in the same state.
        LastTickedAction = idleId; LastTicked = idleId; ActiveID = idleId;
        LastTickedDecorator = 189;
        ActiveContext = 85;
        ActiveComponent = -1;
        bool inactive = false;
        TickInit = inactive; TickActive = inactive; 
        Init(agent);
        // Pass false when forwards will be bound by hand through SetInitForward, SetTickForward or
        // SetResetForward.
        if (reflectAgent){
			ReflectForwards(agent);
		}
    }
    
    /// @brief Constructor initializing the tree state for the given agent and locating the predefined methods within the agent code.
    /// @param agent %Agent instance to apply the newly initialized behaviour tree logic.
    /// @param collection Blackboard data collections to store blackboard variables.
    internal BTSL0BehaveLibraryT45(IAgent agent, ICollection collection) : this(agent, collection, true){}
    
    /// @brief Blackboard variable: '<float:c1p0>',
    /// @brief Initial value: '2.0'.
    public float c1p0 = 2f;
    /// @brief Blackboard variable: '<float:c7p0>',
    /// @brief Initial value: '0.5'.
    public float c7p0 = 0.5f;
    /// <summary>
    /// An initN flag is passed as the init argument of TickAgent. It stays true until the leaf
    /// returns Running, so the init forward runs only on a leaf's first tick after it finished or
    /// was reset.
    /// </summary>
    private bool init0 = true;
private bool init1 = true;
private bool init2 = true;
private bool init4 = true;
private bool init7 = true;
private bool init8 = true;
private bool init10 = true;
/// <summary>
/// This constructor only initialises Core. No agent, collection, forwards or state markers are set,
/// so those must be supplied before ticking.
/// </summary>
internal BTSL0BehaveLibraryT45()
    {
        Core.Init();
        
    }  // SL0BehaveLibrary
    
     
    /// @brief Get action type as defined in <see cref="BLSL0BehaveLibrary.ActionType">
    // SL0BehaveLibrary public override System.Type LibraryActions (_solution SL0BehaveLibrary)
public override System.Type LibraryActions 
    {
        get { return typeof (BLSL0BehaveLibrary.ActionType); }
    }
    
    
    /// @brief Get the array of action IDs supported by this tree.
	// SL0BehaveLibrary public override int[] SupportedActions (_solution SL0BehaveLibrary)
private static int[] sa = new int[] {123, 165, 168, 185}; public override int[] SupportedActions
    {
        get { return sa; }
    }
    
    
    /// @brief Update frequency of the tree per second (in Hz).
    // SL0BehaveLibrary public override float Frequency (_solution SL0BehaveLibrary)
public override float Frequency 
    {
        // The tree asks to be ticked once per second. Wait durations shorter than that cannot
        // resolve more finely than the tick rate: a boost time of 0.5 still spans at least one
        // tick.
        get { return 1f; }
    }
    
    
    /// @brief Get the associated filename of the model. The name is defined by default as the path of the model file used to generate the tree. May be empty or missing.
    // SL0BehaveLibrary public override string Name (_solution SL0BehaveLibrary)
public override string Name 
    {
        get{return "SL0/1Behaviours/IntermittentBoost";}
    }

    /// @brief Get the associated filename of the model. The name is defined by default as the path of the model file used to generate the tree. May be empty or missing.
    /// @return Model name as a string.
    // SL0BehaveLibrary public override string ToString () (_solution SL0BehaveLibrary)
public override string ToString()
    {
		return Name;
    }
    
	/// @brief Get the size of the structure's data.
    // SL0BehaveLibrary public override int DataSize (_solution SL0BehaveLibrary)
    public override int DataSize
    {
        get{return 91;}
    }

    // SL0BehaveLibrary private void SetActiveComponent (_solution SL0BehaveLibrary)
    private void SetActiveComponent(int id) // inline
    {
        ActiveComponent = id;
        ActiveReferenceTree = null;
    }

    /// @brief Main entry point to tick the tree model. <see cref="Behave.Runtime.Tree.Reset()"> is called in the end if a reset was requested during the tick.
    /// @return See <see cref="Behave.Runtime.BehaveResult">.
    // SL0BehaveLibrary public override Behave.Runtime.BehaveResult Tick (_solution SL0BehaveLibrary)
public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // While TickActive is true, Reset only records a request. Resetting half-evaluated
        // composites from inside a leaf callback would corrupt idx and init flags that are still
        // in use on the stack.
        TickActive=true;
        ActiveAgent = agent;
        ActiveData = data;
        LastTickTime = Resources.Time;
        BehaveResult Status=Tick12(sender);
        // The agent and data are cleared so leaf callbacks cannot reach them outside a tick.
        ActiveData=null;
        ActiveAgent=null;
        TickActive=false;
        // A reset requested during the tick is applied only after TickActive is cleared, so the
        // Reset call here does not defer again.
        if(ResetRequest)Reset(agent,sender,data);
        return Status;
    }

    /// @brief Reset of the tree model. When called during a tick, the reset is deferred until the tick ends.
	// SL0BehaveLibrary public override void Reset () (_solution SL0BehaveLibrary)
public override void Reset(IAgent agent, Tree sender, object data)
    {
		// A call made during a tick returns at once. The actual reset happens at the end of Tick,
		// using the arguments passed to that Tick call.
		if(TickActive){
			ResetRequest=true;
			return;
		}else ResetRequest=false;
        ActiveAgent = agent;
        ActiveData = data;
        // Node state is reset before the markers and blackboard values below, so the ResetAgent
        // calls inside Reset12 still see the values in use during the tick: Reset1 and Reset7 pass
        // the current c1p0 and c7p0.
        Reset12(sender);
        ActiveData=null;
        ActiveAgent=null;
        int idleId = 188;
        LastTickedAction = idleId; LastTicked = idleId;
        LastTickedDecorator = 189;
        ActiveContext = 85;
        // Blackboard values go back to their initial values (2 and 0.5), discarding any runtime
        // changes.
        c1p0 = 2f;
c7p0 = 0.5f;
    }
    
    /// @brief Tick agent actions and conditions.
	// SL0BehaveLibrary public override Behave.Runtime.BehaveResult TickAgent (int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) (_solution SL0BehaveLibrary)
public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter) 
    {
        // Status starts as Success so that a missing init forward does not abort initialisation.
        // With no AIF delegate, the init step is skipped and the tick forward runs.
        BehaveResult Status = BehaveResult.Success;
        // These are published on the sender so a shared tick forward such as WaitAction can tell
        // which leaf is calling and read its string key and float value, for example
        // "boostInterval" with 2.
        ActiveID = id; TickInit = init; ActiveStringParameter = stringParameter; ActiveFloatParameter = floatParameter;
        switch (id) {
			case 123: // <123> (Decorator.InvNot, SL0BehaveLibrary (IsFieldBool, SL0BehaveLibrary<blackboard string:boosting>)) _SL0BehaveLibrary
				if(init) {
					if (AIFIsFieldBool != null) {
						Status = AIFIsFieldBool(sender); 
					}
					// If init fails, the tick forward is not called and Failure is returned
					// directly.
					if (Status == BehaveResult.Failure) break; // initialization aborted
				}
				if (ATFIsFieldBool != null) {
					Status = ATFIsFieldBool(sender);	
				}
				else Status = (sender.ActiveAgent).Tick(sender);
				break;
			case 165: // <165> _SL0BehaveLibrary
				if(init) {
					if (AIFStartBoosting != null) {
						Status = AIFStartBoosting(sender); 
					}
					if (Status == BehaveResult.Failure) break; // initialization aborted
				}
				if (ATFStartBoosting != null) {
					Status = ATFStartBoosting(sender);	
				}
				else Status = (sender.ActiveAgent).Tick(sender);
				break;
			case 168: // <168> _SL0BehaveLibrary
				if(init) {
					if (AIFStopBoosting != null) {
						Status = AIFStopBoosting(sender); 
					}
					if (Status == BehaveResult.Failure) break; // initialization aborted
				}
				if (ATFStopBoosting != null) {
					Status = ATFStopBoosting(sender);	
				}
				else Status = (sender.ActiveAgent).Tick(sender);
				break;
			// Id 185 serves both waits (Tick1 and Tick7). They differ only in the string and float
			// parameters passed.
			case 185: // <185> (Wait, HIL0BehaveLibrary<float:c1p0>) _SL0BehaveLibrary
				if(init) {
					if (AIFWait != null) {
						Status = AIFWait(sender); 
					}
					if (Status == BehaveResult.Failure) break; // initialization aborted
				}
				if (ATFWait != null) {
					Status = ATFWait(sender);	
				}
				else Status = (sender.ActiveAgent).Tick(sender);
				break;
            // An unknown id logs an error and returns Failure, so a parent selector moves on to
            // its next child and a parent sequence fails.
            default: // This case MUST NOT HAPPEN unless an internal error, tree model is corrupted or tree generation is buggy. Should not happen, but ok, we never know...
                Resources.LogError("Tree evaluation error: Invalid ID: "+id);
                Status = BehaveResult.Failure;
                break;
        }
        // The per-call markers are cleared so later code does not see the last leaf's parameters.
        ActiveID = 188;
        ActiveStringParameter = "";
		ActiveFloatParameter = 0f;
        return Status;
    }
    
	// SL0BehaveLibrary public override void ResetAgent (int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) (_solution SL0BehaveLibrary)
public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter) 
	{
        // There is no default case: an unknown id is ignored without logging, unlike TickAgent.
        ActiveID = id; ActiveStringParameter = stringParameter; ActiveFloatParameter = floatParameter;
        switch (id) {
			case 123: // <123> (Decorator.InvNot, SL0BehaveLibrary (IsFieldBool, SL0BehaveLibrary<blackboard string:boosting>)) _SL0BehaveLibrary
				if (ARFIsFieldBool != null) {
					ARFIsFieldBool(sender); 
				} else (sender.ActiveAgent).Reset(sender);
				break;
			case 165: // <165> _SL0BehaveLibrary
				if (ARFStartBoosting != null) {
					ARFStartBoosting(sender); 
				} else (sender.ActiveAgent).Reset(sender);
				break;
			case 168: // <168> _SL0BehaveLibrary
				if (ARFStopBoosting != null) {
					ARFStopBoosting(sender); 
				} else (sender.ActiveAgent).Reset(sender);
				break;
			case 185: // <185> (Wait, HIL0BehaveLibrary<float:c1p0>) _SL0BehaveLibrary
				if (ARFWait != null) {
					ARFWait(sender); 
				} else (sender.ActiveAgent).Reset(sender);
				break;
        }
        ActiveID = 188;
        ActiveStringParameter = "";
		ActiveFloatParameter = 0f;
    }
    
    // SL0BehaveLibrary public override bool SetInitForward (int id, Behave.Runtime.TickForward forward) (_solution SL0BehaveLibrary)
public override bool SetInitForward(int id, TickForward forward)
    {
        switch (id) {
			case 123: // <123> (Decorator.InvNot, SL0BehaveLibrary (IsFieldBool, SL0BehaveLibrary<blackboard string:boosting>)) _SL0BehaveLibrary
				AIFIsFieldBool = forward;
				break;
			case 165: // <165> _SL0BehaveLibrary
				AIFStartBoosting = forward;
				break;
			case 168: // <168> _SL0BehaveLibrary
				AIFStopBoosting = forward;
				break;
			case 185: // <185> (Wait, HIL0BehaveLibrary<float:c1p0>) _SL0BehaveLibrary
				AIFWait = forward;
				break;
			// Returning false means the id has no slot in this tree and the forward was not
			// stored.
			default:// not data-binding method name
                return false;
        }
        return true;
    }
    
	// SL0BehaveLibrary public override bool SetTickForward (int id, Behave.Runtime.TickForward forward) (_solution SL0BehaveLibrary)
public override bool SetTickForward(int id, TickForward forward)
	{
        switch (id) {
			case 123: // <123> (Decorator.InvNot, SL0BehaveLibrary (IsFieldBool, SL0BehaveLibrary<blackboard string:boosting>)) _SL0BehaveLibrary
				ATFIsFieldBool = forward;
				break;
			case 165: // <165> _SL0BehaveLibrary
				ATFStartBoosting = forward;
				break;
			case 168: // <168> _SL0BehaveLibrary
				ATFStopBoosting = forward;
				break;
			case 185: // <185> (Wait, HIL0BehaveLibrary<float:c1p0>) _SL0BehaveLibrary
				ATFWait = forward;
				break;
            default:// not data-binding method name
                return false;
        }
        return true;
    }
    
	// SL0BehaveLibrary public override bool SetResetForward (int id, Behave.Runtime.ResetForward forward) (_solution SL0BehaveLibrary)
public override bool SetResetForward(int id, ResetForward forward)
    {
        switch (id) {
			case 123: // <123> (Decorator.InvNot, SL0BehaveLibrary (IsFieldBool, SL0BehaveLibrary<blackboard string:boosting>)) _SL0BehaveLibrary
				ARFIsFieldBool = forward;
				break;
			case 165: // <165> _SL0BehaveLibrary
				ARFStartBoosting = forward;
				break;
			case 168: // <168> _SL0BehaveLibrary
				ARFStopBoosting = forward;
				break;
			case 185: // <185> (Wait, HIL0BehaveLibrary<float:c1p0>) _SL0BehaveLibrary
				ARFWait = forward;
				break;
		    default:// not data-binding method name
                return false;
        }
        return true;
    }

    // SL0BehaveLibrary public override void ResetForwards (object target) (_solution SL0BehaveLibrary)
public override void ResetForwards(object target)
    {
        // Only delegates bound to the given target are cleared, so forwards belonging to other
        // objects survive. Call this before the target is destroyed so the tree does not keep
        // calling it.
        Resources.ClearDelegate<TickForward>(ref AIFIsFieldBool, target);
Resources.ClearDelegate<TickForward>(ref ATFIsFieldBool, target);
Resources.ClearDelegate<ResetForward>(ref ARFIsFieldBool, target);
Resources.ClearDelegate<TickForward>(ref AIFStartBoosting, target);
Resources.ClearDelegate<TickForward>(ref ATFStartBoosting, target);
Resources.ClearDelegate<ResetForward>(ref ARFStartBoosting, target);
Resources.ClearDelegate<TickForward>(ref AIFStopBoosting, target);
Resources.ClearDelegate<TickForward>(ref ATFStopBoosting, target);
Resources.ClearDelegate<ResetForward>(ref ARFStopBoosting, target);
Resources.ClearDelegate<TickForward>(ref AIFWait, target);
Resources.ClearDelegate<TickForward>(ref ATFWait, target);
Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
    }

	// SL0BehaveLibrary public override void ReflectForwards (object target) (_solution SL0BehaveLibrary)
public override void ReflectForwards(object target)
    {
        // A null target is ignored. The name strings below must match method names on the target
        // for binding to take effect.
        if (target == null) return;
        base.ReflectForwards(target, 123, "IsFieldBoolAction");
base.ReflectForwards(target, 165, "StartBoostingAction");
base.ReflectForwards(target, 168, "StopBoostingAction");
base.ReflectForwards(target, 185, "WaitAction");
    }
    
	/// @brief Manual tick for tree node Tick0.
	/// @param sender Behaviour tree which calls this tick.
	/// @return <see cref="Behave.Runtime.BehaveResult">
	private BehaveResult Tick0(Tree sender)
	{
		// ID [118] 
		rst0 = true; // _SL0BehaveLibrary (<123, Decorator.InvNot, SL0BehaveLibrary (IsFieldBool, SL0BehaveLibrary)) _SL0BehaveLibrary
		// These leaf ticks follow the same pattern. The init flag is passed into TickAgent, and
		// any finished result (Success or Failure) resets the leaf so that the next entry
		// initialises it again.
		SetActiveComponent(0);
		BehaveResult Status0;
		Status0 = sender.TickAgent(123,init0,sender,"boosting",0f); // SL0BehaveLibrary (IsFieldBool, SL0BehaveLibrary<blackboard string:boosting>) _SL0BehaveLibrary
		int actionId = 123;
        sender.LastTickedAction = actionId; sender.LastTicked = actionId;
		// While the leaf is Running, init stays false, so later ticks continue the same action
		// rather than starting it again.
		init0=Status0!=BehaveResult.Running;
		if(Status0==BehaveResult.Failure){
			Reset0(sender);
        	return BehaveResult.Failure;
		}else
		if (Status0==BehaveResult.Success){
			Reset0(sender);
        	return BehaveResult.Success;
		}
        return BehaveResult.Running;
	}
    
	/// @brief Manual reset for tree node Tick0.
	/// @param sender Behaviour tree which calls this reset.
    private void Reset0(Tree sender)
	{
		// A leaf that has not run since its last reset is skipped, so a parent reset does not send
		// ResetAgent to leaves that never started.
		if(!rst0)return;
		init0=true;
        sender.ResetAgent(123, sender, "boosting", 0f); // SL0BehaveLibrary (IsFieldBool, SL0BehaveLibrary) _SL0BehaveLibrary
		rst0 = false;
	}
    
	/// @brief Manual tick for tree node Tick1.
	/// @param sender Behaviour tree which calls this tick.
	/// @return <see cref="Behave.Runtime.BehaveResult">
	private BehaveResult Tick1(Tree sender)
	{
		// ID [121] 
		rst1 = true; // _SL0BehaveLibrary (<185> (Wait, HIL0BehaveLibrary<float:c1p0>) _SL0BehaveLibrary
		SetActiveComponent(1);
		BehaveResult Status1;
		// The wait receives c1p0 as its float parameter (default 2) under the key "boostInterval".
		Status1 = sender.TickAgent(185,init1,sender,"boostInterval",c1p0); // SL0BehaveLibrary (Wait, HIL0BehaveLibrary<float:c1p0>) _SL0BehaveLibrary
		int actionId = 185;
        sender.LastTickedAction = actionId; sender.LastTicked = actionId;
		init1=Status1!=BehaveResult.Running;
		if(Status1==BehaveResult.Failure){
			Reset1(sender);
        	return BehaveResult.Failure;
		}else
		if (Status1==BehaveResult.Success){
			Reset1(sender);
        	return BehaveResult.Success;
		}
        return BehaveResult.Running;
	}
    
	/// @brief Manual reset for tree node Tick1.
	/// @param sender Behaviour tree which calls this reset.
    private void Reset1(Tree sender)
	{
		if(!rst1)return;
		init1=true;
        sender.ResetAgent(185, sender, "boostInterval", c1p0); // SL0BehaveLibrary (Wait, HIL0BehaveLibrary<float:c1p0>) _SL0BehaveLibrary
		rst1 = false;
	}
    
	/// @brief Manual tick for tree node Tick2.
	/// @param sender Behaviour tree which calls this tick.
	/// @return <see cref="Behave.Runtime.BehaveResult">
	private BehaveResult Tick2(Tree sender)
	{
		// ID [116] 
		rst2 = true; // _SL0BehaveLibrary (<165>) _SL0BehaveLibrary
		SetActiveComponent(2);
		BehaveResult Status3;
		Status3 = sender.TickAgent(165,init2,sender,"boosting",0f); // SL0BehaveLibrary (StartBoosting) _SL0BehaveLibrary
		int actionId = 165;
        sender.LastTickedAction = actionId; sender.LastTicked = actionId;
		init2=Status3!=BehaveResult.Running;
		if(Status3==BehaveResult.Failure){
			Reset2(sender);
        	return BehaveResult.Failure;
		}else
		if (Status3==BehaveResult.Success){
			Reset2(sender);
        	return BehaveResult.Success;
		}
        return BehaveResult.Running;
	}
    
	/// @brief Manual reset for tree node Tick2.
	/// @param sender Behaviour tree which calls this reset.
    private void Reset2(Tree sender)
	{
		if(!rst2)return;
		init2=true;
        sender.ResetAgent(165, sender, "boosting", 0f); // SL0BehaveLibrary (StartBoosting) _SL0BehaveLibrary
		rst2 = false;
	}
    
	/// @brief Manual tick for tree node Tick3.
	/// @param sender Behaviour tree which calls this tick.
	/// @return <see cref="Behave.Runtime.BehaveResult">
	private BehaveResult Tick3(Tree sender)
	{
		// ID [115] 
		rst3 = true; // _SL0BehaveLibrary (> (<185> (Wait, HIL0BehaveLibrary<float:c1p0>)) (<165>)) _SL0BehaveLibrary
		SetActiveComponent(3);
		BehaveResult Status;
		// Sequence: Success moves to the next child and Failure fails the whole node. With two
		// children, idx3 goes 0 to 1 to 2, and reaching 2 resets the node and returns Success.
		switch(idx3){
// ID [121]
		case 0:
		// Tick1...
		Status = Tick1(sender);
		break;
// ID [116]
		case 1:
		// Tick2...
		Status = Tick2(sender);
		break;
		default:
		// An index past the last child counts as an already-finished sequence, so the node resets
		// and succeeds.
		Reset3(sender);return BehaveResult.Success;}
		int index = idx3;
		switch(Status){
			case BehaveResult.Success:
				// index is a copy of idx3 taken before any reset can zero idx3. The increment is
				// based on the child index that was just ticked.
				idx3=++index;
				if(idx3>=2){
					Reset3(sender);
					return BehaveResult.Success;
				} else {
					// Recursing runs the next child within the same tick, so a completed wait is
					// followed at once by the start action rather than a second later.
					switch(idx3-1){
// ID [121]
						case 0:
						// Tick1...
						return Tick3(sender);
// ID [116]
						case 1:
						// Tick2...
						return Tick3(sender);
					}
				}
				break;
			case BehaveResult.Failure:
			Reset3(sender);
		    return BehaveResult.Failure;
		case BehaveResult.Running:
		break;
		}
        return BehaveResult.Running;
	}
    
	/// @brief Manual reset for tree node Tick3.
	/// @param sender Behaviour tree which calls this reset.
    private void Reset3(Tree sender)
	{
		// Resetting the children in order after clearing idx3 means the next entry starts again
		// from the first child, with fresh init flags.
		if(!rst3)return;
		idx3=0;
        Reset1(sender); // _SL0BehaveLibrary (<185> (Wait, HIL0BehaveLibrary<float:c1p0>) _SL0BehaveLibrary
Reset2(sender); // _SL0BehaveLibrary (<165>) _SL0BehaveLibrary
		rst3 = false;
	}
    
	/// @brief Manual tick for tree node Tick4.
	/// @param sender Behaviour tree which calls this tick.
	/// @return <see cref="Behave.Runtime.BehaveResult">
	private BehaveResult Tick4(Tree sender)
	{
		// ID [120] 
		rst4 = true; // _SL0BehaveLibrary (<168>) _SL0BehaveLibrary
		SetActiveComponent(4);
		BehaveResult Status6;
		Status6 = sender.TickAgent(168,init4,sender,"boosting",0f); // SL0BehaveLibrary (StopBoosting) _SL0BehaveLibrary
		int actionId = 168;
        sender.LastTickedAction = actionId; sender.LastTicked = actionId;
		init4=Status6!=BehaveResult.Running;
		if(Status6==BehaveResult.Failure){
			Reset4(sender);
        	return BehaveResult.Failure;
		}else
		if (Status6==BehaveResult.Success){
			Reset4(sender);
        	return BehaveResult.Success;
		}
        return BehaveResult.Running;
	}
    
	/// @brief Manual reset for tree node Tick4.
	/// @param sender Behaviour tree which calls this reset.
    private void Reset4(Tree sender)
	{
		if(!rst4)return;
		init4=true;
        sender.ResetAgent(168, sender, "boosting", 0f); // SL0BehaveLibrary (StopBoosting) _SL0BehaveLibrary
		rst4 = false;
	}
    
	/// @brief Manual tick for tree node Tick5.
	/// @param sender Behaviour tree which calls this tick.
	/// @return <see cref="Behave.Runtime.BehaveResult">
	private BehaveResult Tick5(Tree sender)
	{
		// ID [133] 
		rst5 = true; // _SL0BehaveLibrary (| (> (<185> (Wait, HIL0BehaveLibrary<float:c1p0>)) (<165>)) (<168>)) _SL0BehaveLibrary
		SetActiveComponent(5);
		BehaveResult Status;
		// Selector: Failure moves to the next child and Success finishes the node. The stop action
		// (Tick4) runs only when the wait-then-start sequence fails.
		switch(idx5){
// ID [115]
		case 0:
		// Tick3...
		Status = Tick3(sender);
		break;
// ID [120]
		case 1:
		// Tick4...
		Status = Tick4(sender);
		break;
		default:
		// An index past the last child counts as every child having failed, so the node resets and
		// fails.
		Reset5(sender);return BehaveResult.Failure;}
		int index = idx5;
		switch(Status){
			case BehaveResult.Failure:
				idx5=++index;
				if(idx5>=2){
					Reset5(sender);
					return BehaveResult.Failure;
				} else {
					// Recursing tries the next alternative within the same tick.
					switch(idx5-1){
// ID [115]
						case 0:
						// Tick3...
						return Tick5(sender);
// ID [120]
						case 1:
						// Tick4...
						return Tick5(sender);
					}
				}
				break;
			case BehaveResult.Success:
			Reset5(sender);
		    return BehaveResult.Success;
		case BehaveResult.Running:
		break;
		}
        return BehaveResult.Running;
	}
    
	/// @brief Manual reset for tree node Tick5.
	/// @param sender Behaviour tree which calls this reset.
    private void Reset5(Tree sender)
	{
		if(!rst5)return;
		idx5=0;
        Reset3(sender); // _SL0BehaveLibrary (> (<185> (Wait, HIL0BehaveLibrary<float:c1p0>)) (<165>)) _SL0BehaveLibrary
Reset4(sender); // _SL0BehaveLibrary (<168>) _SL0BehaveLibrary
		rst5 = false;
	}
    
	/// @brief Manual tick for tree node Tick6.
	/// @param sender Behaviour tree which calls this tick.
	/// @return <see cref="Behave.Runtime.BehaveResult">
	private BehaveResult Tick6(Tree sender)
	{
		// ID [162] 
		rst6 = true; // _SL0BehaveLibrary (- (<123, Decorator.InvNot, SL0BehaveLibrary (IsFieldBool, SL0BehaveLibrary<blackboard string:boosting>)) (| (> (<185> (Wait, HIL0BehaveLibrary<float:c1p0>)) (<165>)) (<168>))) _SL0BehaveLibrary
		SetActiveComponent(6);
		BehaveResult Status;
		// Sequence: the condition (Tick0) must succeed before the selector Tick5 runs. If Tick0
		// fails, Tick6 fails and the root moves on to Tick11.
		switch(idx6){
// ID [118]
		case 0:
		// Tick0...
		Status = Tick0(sender);
		break;
// ID [133]
		case 1:
		// Tick5...
		Status = Tick5(sender);
		break;
		default:
		Reset6(sender);return BehaveResult.Success;}
		int index = idx6;
		switch(Status){
			case BehaveResult.Success:
				idx6=++index;
				if(idx6>=2){
					Reset6(sender);
					return BehaveResult.Success;
				} else {
					switch(idx6-1){
// ID [118]
						case 0:
						// Tick0...
						return Tick6(sender);
// ID [133]
						case 1:
						// Tick5...
						return Tick6(sender);
					}
				}
				break;
			case BehaveResult.Failure:
			Reset6(sender);
		    return BehaveResult.Failure;
		case BehaveResult.Running:
		break;
		}
        return BehaveResult.Running;
	}
    
	/// @brief Manual reset for tree node Tick6.
	/// @param sender Behaviour tree which calls this reset.
    private void Reset6(Tree sender)
	{
		if(!rst6)return;
		idx6=0;
        // The condition leaf is reset before the selector branch, which matches the order in which
        // they are ticked.
        Reset0(sender); // _SL0BehaveLibrary (<123, Decorator.InvNot, SL0BehaveLibrary (IsFieldBool, SL0BehaveLibrary<blackboard string:boosting>)) _SL0BehaveLibrary
Reset5(sender); // _SL0BehaveLibrary (| (> (<185> (Wait, HIL0BehaveLibrary<float:c1p0>)) (<165>)) (<168>)) _SL0BehaveLibrary
		rst6 = false;
	}
    
	/// @brief Manual tick for tree node Tick7.
	/// @param sender Behaviour tree which calls this tick.
	/// @return <see cref="Behave.Runtime.BehaveResult">
	private BehaveResult Tick7(Tree sender)
	{
		// ID [122] 
		rst7 = true; // _SL0BehaveLibrary (<185> (Wait, IL0BehaveLibrary<float:c7p0>) _SL0BehaveLibrary
		SetActiveComponent(7);
		BehaveResult Status0;
		// This is the same Wait id as Tick1 but with key "boostTime" and c7p0 (default 0.5).
		// Because it has its own init7 flag, its timing is kept separate from Tick1.
		Status0 = sender.TickAgent(185,init7,sender,"boostTime",c7p0); // SL0BehaveLibrary (Wait, IL0BehaveLibrary<float:c7p0>) _SL0BehaveLibrary
		int actionId = 185;
        sender.LastTickedAction = actionId; sender.LastTicked = actionId;
		init7=Status0!=BehaveResult.Running;
		if(Status0==BehaveResult.Failure){
			Reset7(sender);
        	return BehaveResult.Failure;
		}else
		if (Status0==BehaveResult.Success){
			Reset7(sender);
        	return BehaveResult.Success;
		}
        return BehaveResult.Running;
	}
    
	/// @brief Manual reset for tree node Tick7.
	/// @param sender Behaviour tree which calls this reset.
    private void Reset7(Tree sender)
	{
		if(!rst7)return;
		init7=true;
        sender.ResetAgent(185, sender, "boostTime", c7p0); // SL0BehaveLibrary (Wait, IL0BehaveLibrary<float:c7p0>) _SL0BehaveLibrary
		rst7 = false;
	}
    
	/// @brief Manual tick for tree node Tick8.
	/// @param sender Behaviour tree which calls this tick.
	/// @return <see cref="Behave.Runtime.BehaveResult">
	private BehaveResult Tick8(Tree sender)
	{
		// ID [120] 
		rst8 = true; // _SL0BehaveLibrary <168> _SL0BehaveLibrary
		SetActiveComponent(8);
		BehaveResult Status2;
		Status2 = sender.TickAgent(168,init8,sender,"boosting",0f); // SL0BehaveLibrary (StopBoosting) _SL0BehaveLibrary
		int actionId = 168;
        sender.LastTickedAction = actionId; sender.LastTicked = actionId;
		init8=Status2!=BehaveResult.Running;
		if(Status2==BehaveResult.Failure){
			Reset8(sender);
        	return BehaveResult.Failure;
		}else
		if (Status2==BehaveResult.Success){
			Reset8(sender);
        	return BehaveResult.Success;
		}
        return BehaveResult.Running;
	}
    
	/// @brief Manual reset for tree node Tick8.
	/// @param sender Behaviour tree which calls this reset.
    private void Reset8(Tree sender)
	{
		if(!rst8)return;
		init8=true;
        sender.ResetAgent(168, sender, "boosting", 0f); // SL0BehaveLibrary (StopBoosting) _SL0BehaveLibrary
		rst8 = false;
	}
    
	/// @brief Manual tick for tree node Tick9.
	/// @param sender Behaviour tree which calls this tick.
	/// @return <see cref="Behave.Runtime.BehaveResult">
	private BehaveResult Tick9(Tree sender)
	{
		// ID [187] 
		rst9 = true; // _SL0BehaveLibrary (* (<185> (Wait, IL0BehaveLibrary<float:c7p0>)) (<168>)) _SL0BehaveLibrary
		SetActiveComponent(9);
		BehaveResult Status;
		// Sequence: wait c7p0, then stop. If either fails, Tick11 falls through to the start
		// action (Tick10).
		switch(idx9){
// ID [122]
		case 0:
		// Tick7...
		Status = Tick7(sender);
		break;
// ID [120]
		case 1:
		// Tick8...
		Status = Tick8(sender);
		break;
		default:
		// An index past the last child counts as a finished sequence, so the node resets and
		// succeeds.
		Reset9(sender);return BehaveResult.Success;}
		int index = idx9;
		switch(Status){
			case BehaveResult.Success:
				idx9=++index;
				if(idx9>=2){
					Reset9(sender);
					return BehaveResult.Success;
				} else {
					switch(idx9-1){
// ID [122]
						case 0:
						// Tick7...
						return Tick9(sender);
// ID [120]
						case 1:
						// Tick8...
						return Tick9(sender);
					}
				}
				break;
			case BehaveResult.Failure:
			Reset9(sender);
		    return BehaveResult.Failure;
		case BehaveResult.Running:
		break;
		}
        return BehaveResult.Running;
	}
    
	/// @brief Manual reset for tree node Tick9.
	/// @param sender Behaviour tree which calls this reset.
    private void Reset9(Tree sender)
	{
		if(!rst9)return;
		idx9=0;
        Reset7(sender); // _SL0BehaveLibrary (<185> (Wait, IL0BehaveLibrary<float:c7p0>) _SL0BehaveLibrary
Reset8(sender); // _SL0BehaveLibrary <168> _SL0BehaveLibrary
		rst9 = false;
	}
    
	/// @brief Manual tick for tree node Tick10.
	/// @param sender Behaviour tree which calls this tick.
	/// @return <see cref="Behave.Runtime.BehaveResult">
	private BehaveResult Tick10(Tree sender)
	{
		// ID [116] 
		rst10 = true; // _SL0BehaveLibrary <165> _SL0BehaveLibrary
		SetActiveComponent(10);
		BehaveResult Status1;
		Status1 = sender.TickAgent(165,init10,sender,"boosting",0f); // SL0BehaveLibrary (StartBoosting) _SL0BehaveLibrary
		int actionId = 165;
        sender.LastTickedAction = actionId; sender.LastTicked = actionId;
		init10=Status1!=BehaveResult.Running;
		if(Status1==BehaveResult.Failure){
			Reset10(sender);
        	return BehaveResult.Failure;
		}else
		if (Status1==BehaveResult.Success){
			Reset10(sender);
        	return BehaveResult.Success;
		}
        return BehaveResult.Running;
	}
    
	/// @brief Manual reset for tree node Tick10.
	/// @param sender Behaviour tree which calls this reset.
    private void Reset10(Tree sender)
	{
		if(!rst10)return;
		init10=true;
        sender.ResetAgent(165, sender, "boosting", 0f); // SL0BehaveLibrary (StartBoosting) _SL0BehaveLibrary
		rst10 = false;
	}
    
	/// @brief Manual tick for tree node Tick11.
	/// @param sender Behaviour tree which calls this tick.
	/// @return <see cref="Behave.Runtime.BehaveResult">
	private BehaveResult Tick11(Tree sender)
	{
		// ID [167] 
		rst11 = true; // _SL0BehaveLibrary (* (* (<185> (Wait, IL0BehaveLibrary<float:c7p0>)) (<168>)) (<165>)) _SL0BehaveLibrary
		SetActiveComponent(11);
		BehaveResult Status;
		// Selector: Tick10 runs only when Tick9 fails. Success from Tick9 finishes Tick11 without
		// starting again.
		switch(idx11){
// ID [187]
		case 0:
		// Tick9...
		Status = Tick9(sender);
		break;
// ID [116]
		case 1:
		// Tick10...
		Status = Tick10(sender);
		break;
		default:
		// An index past the last child means both children failed, so the node resets and fails.
		Reset11(sender);return BehaveResult.Failure;}
		int index = idx11;
		switch(Status){
			case BehaveResult.Failure:
				idx11=++index;
				if(idx11>=2){
					Reset11(sender);
					return BehaveResult.Failure;
				} else {
					switch(idx11-1){
// ID [187]
						case 0:
						// Tick9...
						return Tick11(sender);
// ID [116]
						case 1:
						// Tick10...
						return Tick11(sender);
					}
				}
				break;
			case BehaveResult.Success:
			Reset11(sender);
		    return BehaveResult.Success;
		case BehaveResult.Running:
		break;
		}
        return BehaveResult.Running;
	}
    
	/// @brief Manual reset for tree node Tick11.
	/// @param sender Behaviour tree which calls this reset.
    private void Reset11(Tree sender)
	{
		if(!rst11)return;
		idx11=0;
        Reset9(sender); // _SL0BehaveLibrary (* (<185> (Wait, IL0BehaveLibrary<float:c7p0>)) (<168>)) _SL0BehaveLibrary
Reset10(sender); // _SL0BehaveLibrary <165> _SL0BehaveLibrary
		rst11 = false;
	}
    
	/// @brief Manual tick for tree node Tick12.
	/// @param sender Behaviour tree which calls this tick.
	/// @return <see cref="Behave.Runtime.BehaveResult">
	private BehaveResult Tick12(Tree sender)
	{
		// ID [20038] 
		rst12 = true; // _SL0BehaveLibrary (| (- (<123, Decorator.InvNot, SL0BehaveLibrary (IsFieldBool, SL0BehaveLibrary<blackboard string:boosting>)) (| (> (<185> (Wait, HIL0BehaveLibrary<float:c1p0>)) (<165>)) (<168>))) (* (* (<185> (Wait, IL0BehaveLibrary<float:c7p0>)) (<168>)) (<165>))) _SL0BehaveLibrary
		SetActiveComponent(12);
		BehaveResult Status;
		// Root selector: Tick11 is tried only when Tick6 fails. Since Tick6 fails when its
		// condition fails, the condition selects the branch.
		switch(idx12){
// ID [162]
		case 0:
		// Tick6...
		Status = Tick6(sender);
		break;
// ID [167]
		case 1:
		// Tick11...
		Status = Tick11(sender);
		break;
		default:
		// Both branches have failed, or idx12 is out of range. The root resets and reports Failure
		// to Tick.
		Reset12(sender);return BehaveResult.Failure;}
		int index = idx12;
		switch(Status){
			case BehaveResult.Failure:
				// index keeps the index of the child that just failed, before any reset below can
				// zero idx12.
				idx12=++index;
				if(idx12>=2){
					Reset12(sender);
					return BehaveResult.Failure;
				} else {
					// The fallback branch is tried within the same tick, so a failed condition
					// leads straight into Tick11.
					switch(idx12-1){
// ID [162]
						case 0:
						// Tick6...
						return Tick12(sender);
// ID [167]
						case 1:
						// Tick11...
						return Tick12(sender);
					}
				}
				break;
			case BehaveResult.Success:
			// Any finished root result resets the whole tree state, so the next Tick evaluates the
			// condition again from the start.
			Reset12(sender);
		    return BehaveResult.Success;
		case BehaveResult.Running:
		break;
		}
        return BehaveResult.Running;
	}
    
	/// @brief Manual reset for tree node Tick12.
	/// @param sender Behaviour tree which calls this reset.
    private void Reset12(Tree sender)
	{
		// Calling Reset12 on a tree that was never ticked does nothing, because rst12 is still
		// false.
		if(!rst12)return;
		idx12=0;
        // The first branch is reset before the second. Each child's own rst flag skips any subtree
        // that did not run.
        Reset6(sender); // _SL0BehaveLibrary (- (<123, Decorator.InvNot, SL0BehaveLibrary (IsFieldBool, SL0BehaveLibrary<blackboard string:boosting>)) (| (> (<185> (Wait, HIL0BehaveLibrary<float:c1p0>)) (<165>)) (<168>))) _SL0BehaveLibrary
Reset11(sender); // _SL0BehaveLibrary (* (* (<185> (Wait, IL0BehaveLibrary<float:c7p0>)) (<168>)) (<165>)) _SL0BehaveLibrary
		rst12 = false;
	}
} // SL0BehaveLibrary end
