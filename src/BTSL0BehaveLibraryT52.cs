/*
 * Runs a behaviour tree whose root is a four-step sequence: it first ticks the action with id 156
 * with the string "player", then ticks three referenced subtrees in turn after filling in their
 * parameter fields. Tick publishes the shared per-tick state (agent, data, flags), hands control
 * to Tick4, and afterwards performs any reset that was requested during the tick. Leaf actions are
 * dispatched by id through TickAgent and ResetAgent. These call delegates registered through the
 * Set*Forward methods or found by reflection on the agent, and otherwise fall back to the agent's
 * own Tick or Reset. Each TickN sets a rstN flag, so the matching ResetN only does work for nodes
 * touched since their last reset.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

public class BTSL0BehaveLibraryT52: global::Behave.Runtime.Tree
{
    /// <summary>
    /// Each supported action has three delegate slots: an init forward that runs when TickAgent
    /// gets init true, a tick forward that runs on every tick, and a reset forward. A null slot
    /// makes TickAgent or ResetAgent fall back to the agent itself. The 17 action groups here match
    /// the ids in sa and the case labels of every dispatch switch, so adding an action means
    /// touching all of them.
    /// </summary>
    TickForward AIFHasField;
    TickForward ATFHasField;
    ResetForward ARFHasField;
    TickForward AIFIntervalSwitch;
    TickForward ATFIntervalSwitch;
    ResetForward ARFIntervalSwitch;
    TickForward AIFIsFieldBool;
    TickForward ATFIsFieldBool;
    ResetForward ARFIsFieldBool;
    TickForward AIFRotateToTarget;
    TickForward ATFRotateToTarget;
    ResetForward ARFRotateToTarget;
    TickForward AIFSetTargetAsPlayer;
    TickForward ATFSetTargetAsPlayer;
    ResetForward ARFSetTargetAsPlayer;
    TickForward AIFStartBoosting;
    TickForward ATFStartBoosting;
    ResetForward ARFStartBoosting;
    TickForward AIFStartShooting;
    TickForward ATFStartShooting;
    ResetForward ARFStartShooting;
    TickForward AIFStopBoosting;
    TickForward ATFStopBoosting;
    ResetForward ARFStopBoosting;
    TickForward AIFStopShooting;
    TickForward ATFStopShooting;
    ResetForward ARFStopShooting;
    TickForward AIFStopThrusting;
    TickForward ATFStopThrusting;
    ResetForward ARFStopThrusting;
    TickForward AIFTargetDistanceGreaterThan;
    TickForward ATFTargetDistanceGreaterThan;
    ResetForward ARFTargetDistanceGreaterThan;
    TickForward AIFTargetInAngle;
    TickForward ATFTargetInAngle;
    ResetForward ARFTargetInAngle;
    TickForward AIFThrustAwayFromTarget;
    TickForward ATFThrustAwayFromTarget;
    ResetForward ARFThrustAwayFromTarget;
    TickForward AIFThrustToTarget;
    TickForward ATFThrustToTarget;
    ResetForward ARFThrustToTarget;
    TickForward AIFToggleShields;
    TickForward ATFToggleShields;
    ResetForward ARFToggleShields;
    TickForward AIFWait;
    TickForward ATFWait;
    ResetForward ARFWait;
    TickForward AIFWeaponTargetInAngle;
    TickForward ATFWeaponTargetInAngle;
    ResetForward ARFWeaponTargetInAngle;
    
    
    /// <summary>
    /// Main constructor. It initialises the runtime, stores the collection, and puts the
    /// tree-tracking fields into the same idle values that Reset restores. It then calls Init with
    /// the agent and can optionally fill the forward slots by reflection on the agent.
    /// </summary>
    internal BTSL0BehaveLibraryT52
        (IAgent agent
        , ICollection collection
        , bool reflectAgent
        )
        : base()
    {
        
        
        // The parameterless constructor makes the same call, so every construction path starts
        // with it.
        Behave.Runtime.Core.Init(); 
        ActiveCollection=	collection;
        // 85, 188 and 189 are the same values Reset writes back at its end, so a new tree and a
        // freshly reset tree start out alike; change them in both places together.
        ActiveContext=     85;
        LastTicked=        LastTickedAction= ActiveID= 188;
        LastTickedDecorator= 189;
        // -1 matches no component number used by the TickN methods (0 to 4), and Reset does not
        // restore it.
        ActiveComponent=   -1; 
        // With TickActive false, a Reset issued before any tick runs immediately instead of being
        // deferred.
        TickInit=          TickActive= false;

        
        Init(agent);
        

        // With reflectAgent false, the forward slots stay null until SetInitForward,
        // SetTickForward or SetResetForward fill them, so every action falls back to the agent's
        // own Tick and Reset.
        if(reflectAgent)
        {
            ReflectForwards(agent);
        }
        
        
    }

    /// <summary>
    /// Convenience overload that always reflects forwards from the agent.
    /// </summary>
    internal BTSL0BehaveLibraryT52
        (IAgent agent
        , ICollection collection
        )
        : this
        (agent
        , collection
        , true
        )
    {
        
    }
    /// <summary>
    /// init0 is the init flag passed to action 156: true means the next tick of that action is a
    /// fresh start, so its init forward runs before the tick forward.
    /// </summary>
    bool init0 = true;
	/// <summary>
	/// The three subtrees used by Tick1, Tick2 and Tick3 are created with every instance, including
	/// through the parameterless constructor. SetActiveComponent exposes them as
	/// ActiveReferenceTree once their node starts.
	/// </summary>
	BTSL0BehaveLibraryT45 ref1 = new BTSL0BehaveLibraryT45();
	BTSL0BehaveLibraryT53 ref2 = new BTSL0BehaveLibraryT53();
	BTSL0BehaveLibraryT64 ref3 = new BTSL0BehaveLibraryT64();
	/// <summary>
	/// Only initialises the runtime. Unlike the main constructor, it leaves the collection, agent
	/// and tree-tracking fields at their defaults and reflects nothing; the field initializers
	/// above still create init0 and the three subtrees.
	/// </summary>
	internal BTSL0BehaveLibraryT52()
    {
           Behave.Runtime.Core.Init();
    }

    
    
	/// <summary>
	/// Ids of every action this tree dispatches, in ascending order. It lists exactly the ids in
	/// the TickAgent, ResetAgent and Set*Forward switches and in ReflectForwards.
	/// </summary>
	static readonly int[] sa = {116,119,123,152,156,165,167,168,171,172,176,177,180,182,183,185,187 };
    public override System.Type LibraryActions { get { return typeof( BLSL0BehaveLibrary.ActionType); } }
    public override     int[] SupportedActions { get { return sa; } }
    public override   float Frequency { get { return 1.0f; } }
    public override    string Name { get { return "SL0/1Behaviours/KitePlayer"; } }
    public override string ToString() { return Name; }
    public override int DataSize { get { return 378; } }
    
    /// <summary>
    /// Records which node is running and, for nodes 1 to 3, exposes the matching subtree as
    /// ActiveReferenceTree. Node 0 (the action) and node 4 (the sequence) set it to null, so it
    /// points at a subtree from the moment Tick1, Tick2 or Tick3 starts until the next call here.
    /// </summary>
    void SetActiveComponent( int id)
    {
        ActiveComponent = id;
        switch(id)
        {
            case       1: ActiveReferenceTree = ref1; break;
            case       2: ActiveReferenceTree = ref2; break;
            case       3: ActiveReferenceTree = ref3; break;
            default: ActiveReferenceTree = null; break;
        }
    }

    /// <summary>
    /// Entry point for one tick. It publishes agent and data on this tree for the duration, records
    /// the time, runs the root sequence Tick4, then clears them again.
    /// </summary>
    public override global::Behave.Runtime.BehaveResult Tick( global::Behave.Runtime.IAgent agent , global::Behave.Runtime.Tree sender, object data)
    {
        // Raised before anything else, so a Reset issued from inside an action during this tick is
        // deferred instead of running in the middle of evaluation.
        TickActive= true;
        ActiveAgent = agent;
        ActiveData = data;
        LastTickTime = Resources.Time;
        // sender is passed down unchanged: the leaf action and the subtrees read ActiveAgent and
        // ActiveData from sender, not from this tree.
        var result = Tick4( sender);
        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;
        // A reset requested during the tick runs only now that TickActive is false, so Reset takes
        // its normal path. The result computed before it is still returned, for example Running
        // even though the sequence has just been reset.
        if(ResetRequest) Reset( agent, sender, data);
        return result;
    }

    /// <summary>
    /// Resets the whole tree by running Reset4, which cascades to every child ticked since its last
    /// reset, then restores the idle tracking values.
    /// </summary>
    public override void Reset( global::Behave.Runtime.IAgent agent , global::Behave.Runtime.Tree sender, object data)
    {
        // When called while Tick is running, for example from an action's forward, the reset is
        // only recorded; Tick performs it after its evaluation ends.
        if( TickActive)
        {
            ResetRequest = true;
            return;
        }
        // Cleared first so the deferred request is consumed by this run.
        ResetRequest = false;
        // Agent and data are published for the reset forwards the same way Tick publishes them,
        // and are cleared afterwards.
        ActiveAgent = agent;
        ActiveData = data;
        Reset4( sender);
        ActiveData = null;
        ActiveAgent = null;
        // Same idle values the main constructor sets.
        LastTicked= LastTickedAction= ActiveID= 188;
        LastTickedDecorator= 189;
        ActiveContext = 85;
    }

// User actions **************
public override    Behave.Runtime.BehaveResult TickAgent(
			int           id,
			bool          init,
			global::Behave.Runtime.Tree sender,
			string        stringParameter,
			float         floatParameter)
    {
		// Starts as Success, so with init true and no init forward, the init check passes and the
		// tick forward or the agent's Tick decides the result.
		var result = global::Behave.Runtime.BehaveResult.Success;
		// The id, init flag and parameters are published on this tree while the forward runs;
		// ActiveID, the string and the float are put back to idle values at the end.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
        // Each case runs the init forward only when init is true. A Failure from it ends the case
        // without ticking; any other result lets the tick forward, or the agent's own Tick if none
        // is registered, produce the final result. For example, with init true on id 156, an init
        // forward returning Failure makes TickAgent return Failure, while one returning Running
        // still continues to the tick step.
        switch(id)
        {
            case     116: if( init) {if( AIFHasField != null) result = AIFHasField( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFHasField != null) result = ATFHasField( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     119: if( init) {if( AIFIntervalSwitch != null) result = AIFIntervalSwitch( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFIntervalSwitch != null) result = ATFIntervalSwitch( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     123: if( init) {if( AIFIsFieldBool != null) result = AIFIsFieldBool( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFIsFieldBool != null) result = ATFIsFieldBool( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     152: if( init) {if( AIFRotateToTarget != null) result = AIFRotateToTarget( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFRotateToTarget != null) result = ATFRotateToTarget( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     156: if( init) {if( AIFSetTargetAsPlayer != null) result = AIFSetTargetAsPlayer( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFSetTargetAsPlayer != null) result = ATFSetTargetAsPlayer( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     165: if( init) {if( AIFStartBoosting != null) result = AIFStartBoosting( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFStartBoosting != null) result = ATFStartBoosting( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     167: if( init) {if( AIFStartShooting != null) result = AIFStartShooting( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFStartShooting != null) result = ATFStartShooting( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     168: if( init) {if( AIFStopBoosting != null) result = AIFStopBoosting( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFStopBoosting != null) result = ATFStopBoosting( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     171: if( init) {if( AIFStopShooting != null) result = AIFStopShooting( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFStopShooting != null) result = ATFStopShooting( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     172: if( init) {if( AIFStopThrusting != null) result = AIFStopThrusting( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFStopThrusting != null) result = ATFStopThrusting( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     176: if( init) {if( AIFTargetDistanceGreaterThan != null) result = AIFTargetDistanceGreaterThan( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFTargetDistanceGreaterThan != null) result = ATFTargetDistanceGreaterThan( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     177: if( init) {if( AIFTargetInAngle != null) result = AIFTargetInAngle( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFTargetInAngle != null) result = ATFTargetInAngle( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     180: if( init) {if( AIFThrustAwayFromTarget != null) result = AIFThrustAwayFromTarget( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFThrustAwayFromTarget != null) result = ATFThrustAwayFromTarget( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     182: if( init) {if( AIFThrustToTarget != null) result = AIFThrustToTarget( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFThrustToTarget != null) result = ATFThrustToTarget( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     183: if( init) {if( AIFToggleShields != null) result = AIFToggleShields( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFToggleShields != null) result = ATFToggleShields( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     185: if( init) {if( AIFWait != null) result = AIFWait( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFWait != null) result = ATFWait( sender); else result = sender.ActiveAgent.Tick( sender); break;
            case     187: if( init) {if( AIFWeaponTargetInAngle != null) result = AIFWeaponTargetInAngle( sender); if( result == BehaveResult.Failure) break; 
			}if( ATFWeaponTargetInAngle != null) result = ATFWeaponTargetInAngle( sender); else result = sender.ActiveAgent.Tick( sender); break;
            // An id outside sa is logged and returned to the caller as Failure.
            default: 
                Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: "+id);
                result = global::Behave.Runtime.BehaveResult.Failure;
                break;
        }
        // Restored on every path out of the switch, including the error case.
        ActiveID=         188;
        ActiveStringParameter= string.Empty;
        ActiveFloatParameter = 0.0f;
        return result;
    }
    public override    void ResetAgent(
			int           id,
			global::Behave.Runtime.Tree sender,
			string        stringParameter,
			float         floatParameter)
    {
		// Publishes the id and parameters like TickAgent, then calls the reset forward or, when
		// none is set, the agent's own Reset.
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
        // Unlike TickAgent, there is no default case, so an unknown id neither logs nor calls
        // anything; only the published values are set and restored.
        switch(id)
        {
            case     116: if( ARFHasField != null) ARFHasField( sender); else sender.ActiveAgent.Reset( sender); break;
            case     119: if( ARFIntervalSwitch != null) ARFIntervalSwitch( sender); else sender.ActiveAgent.Reset( sender); break;
            case     123: if( ARFIsFieldBool != null) ARFIsFieldBool( sender); else sender.ActiveAgent.Reset( sender); break;
            case     152: if( ARFRotateToTarget != null) ARFRotateToTarget( sender); else sender.ActiveAgent.Reset( sender); break;
            case     156: if( ARFSetTargetAsPlayer != null) ARFSetTargetAsPlayer( sender); else sender.ActiveAgent.Reset( sender); break;
            case     165: if( ARFStartBoosting != null) ARFStartBoosting( sender); else sender.ActiveAgent.Reset( sender); break;
            case     167: if( ARFStartShooting != null) ARFStartShooting( sender); else sender.ActiveAgent.Reset( sender); break;
            case     168: if( ARFStopBoosting != null) ARFStopBoosting( sender); else sender.ActiveAgent.Reset( sender); break;
            case     171: if( ARFStopShooting != null) ARFStopShooting( sender); else sender.ActiveAgent.Reset( sender); break;
            case     172: if( ARFStopThrusting != null) ARFStopThrusting( sender); else sender.ActiveAgent.Reset( sender); break;
            case     176: if( ARFTargetDistanceGreaterThan != null) ARFTargetDistanceGreaterThan( sender); else sender.ActiveAgent.Reset( sender); break;
            case     177: if( ARFTargetInAngle != null) ARFTargetInAngle( sender); else sender.ActiveAgent.Reset( sender); break;
            case     180: if( ARFThrustAwayFromTarget != null) ARFThrustAwayFromTarget( sender); else sender.ActiveAgent.Reset( sender); break;
            case     182: if( ARFThrustToTarget != null) ARFThrustToTarget( sender); else sender.ActiveAgent.Reset( sender); break;
            case     183: if( ARFToggleShields != null) ARFToggleShields( sender); else sender.ActiveAgent.Reset( sender); break;
            case     185: if( ARFWait != null) ARFWait( sender); else sender.ActiveAgent.Reset( sender); break;
            case     187: if( ARFWeaponTargetInAngle != null) ARFWeaponTargetInAngle( sender); else sender.ActiveAgent.Reset( sender); break;

        }
        ActiveID=         188;
        ActiveStringParameter= string.Empty;
        ActiveFloatParameter = 0.0f;
    }
    /// <summary>
    /// Stores an init forward for one action id; a null forward empties the slot so the init step
    /// is skipped and the result starts as Success. Returns false and stores nothing when the id is
    /// not in sa.
    /// </summary>
    public override bool SetInitForward(int id, global::Behave.Runtime.TickForward forward)
    {
        switch(id)
        {
            case     116: AIFHasField = forward; break;
            case     119: AIFIntervalSwitch = forward; break;
            case     123: AIFIsFieldBool = forward; break;
            case     152: AIFRotateToTarget = forward; break;
            case     156: AIFSetTargetAsPlayer = forward; break;
            case     165: AIFStartBoosting = forward; break;
            case     167: AIFStartShooting = forward; break;
            case     168: AIFStopBoosting = forward; break;
            case     171: AIFStopShooting = forward; break;
            case     172: AIFStopThrusting = forward; break;
            case     176: AIFTargetDistanceGreaterThan = forward; break;
            case     177: AIFTargetInAngle = forward; break;
            case     180: AIFThrustAwayFromTarget = forward; break;
            case     182: AIFThrustToTarget = forward; break;
            case     183: AIFToggleShields = forward; break;
            case     185: AIFWait = forward; break;
            case     187: AIFWeaponTargetInAngle = forward; break;
            default: return false;
        }
        return true;
    }

    /// <summary>
    /// Stores the per-tick forward; with a null slot, TickAgent calls sender.ActiveAgent.Tick
    /// instead. Returns false for ids this tree does not dispatch.
    /// </summary>
    public override bool SetTickForward(int id, global::Behave.Runtime.TickForward forward)
    {
        switch(id)
        {
            case     116: ATFHasField = forward; break;
            case     119: ATFIntervalSwitch = forward; break;
            case     123: ATFIsFieldBool = forward; break;
            case     152: ATFRotateToTarget = forward; break;
            case     156: ATFSetTargetAsPlayer = forward; break;
            case     165: ATFStartBoosting = forward; break;
            case     167: ATFStartShooting = forward; break;
            case     168: ATFStopBoosting = forward; break;
            case     171: ATFStopShooting = forward; break;
            case     172: ATFStopThrusting = forward; break;
            case     176: ATFTargetDistanceGreaterThan = forward; break;
            case     177: ATFTargetInAngle = forward; break;
            case     180: ATFThrustAwayFromTarget = forward; break;
            case     182: ATFThrustToTarget = forward; break;
            case     183: ATFToggleShields = forward; break;
            case     185: ATFWait = forward; break;
            case     187: ATFWeaponTargetInAngle = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Stores the reset forward; with a null slot, ResetAgent calls sender.ActiveAgent.Reset.
    /// Returns false for ids outside sa.
    /// </summary>
    public override bool SetResetForward(int id, global::Behave.Runtime.ResetForward forward)
    {
        switch(id)
        {
            case     116: ARFHasField = forward; break;
            case     119: ARFIntervalSwitch = forward; break;
            case     123: ARFIsFieldBool = forward; break;
            case     152: ARFRotateToTarget = forward; break;
            case     156: ARFSetTargetAsPlayer = forward; break;
            case     165: ARFStartBoosting = forward; break;
            case     167: ARFStartShooting = forward; break;
            case     168: ARFStopBoosting = forward; break;
            case     171: ARFStopShooting = forward; break;
            case     172: ARFStopThrusting = forward; break;
            case     176: ARFTargetDistanceGreaterThan = forward; break;
            case     177: ARFTargetInAngle = forward; break;
            case     180: ARFThrustAwayFromTarget = forward; break;
            case     182: ARFThrustToTarget = forward; break;
            case     183: ARFToggleShields = forward; break;
            case     185: ARFWait = forward; break;
            case     187: ARFWeaponTargetInAngle = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Passes all 51 forward fields by reference to Resources.ClearDelegate with the same target,
    /// three per action in the order of the field declarations. An action added to the tree needs
    /// its three lines here too.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Resources.ClearDelegate(ref AIFHasField, target);
        Resources.ClearDelegate(ref ATFHasField, target);
        Resources.ClearDelegate(ref ARFHasField, target);
        Resources.ClearDelegate(ref AIFIntervalSwitch, target);
        Resources.ClearDelegate(ref ATFIntervalSwitch, target);
        Resources.ClearDelegate(ref ARFIntervalSwitch, target);
        Resources.ClearDelegate(ref AIFIsFieldBool, target);
        Resources.ClearDelegate(ref ATFIsFieldBool, target);
        Resources.ClearDelegate(ref ARFIsFieldBool, target);
        Resources.ClearDelegate(ref AIFRotateToTarget, target);
        Resources.ClearDelegate(ref ATFRotateToTarget, target);
        Resources.ClearDelegate(ref ARFRotateToTarget, target);
        Resources.ClearDelegate(ref AIFSetTargetAsPlayer, target);
        Resources.ClearDelegate(ref ATFSetTargetAsPlayer, target);
        Resources.ClearDelegate(ref ARFSetTargetAsPlayer, target);
        Resources.ClearDelegate(ref AIFStartBoosting, target);
        Resources.ClearDelegate(ref ATFStartBoosting, target);
        Resources.ClearDelegate(ref ARFStartBoosting, target);
        Resources.ClearDelegate(ref AIFStartShooting, target);
        Resources.ClearDelegate(ref ATFStartShooting, target);
        Resources.ClearDelegate(ref ARFStartShooting, target);
        Resources.ClearDelegate(ref AIFStopBoosting, target);
        Resources.ClearDelegate(ref ATFStopBoosting, target);
        Resources.ClearDelegate(ref ARFStopBoosting, target);
        Resources.ClearDelegate(ref AIFStopShooting, target);
        Resources.ClearDelegate(ref ATFStopShooting, target);
        Resources.ClearDelegate(ref ARFStopShooting, target);
        Resources.ClearDelegate(ref AIFStopThrusting, target);
        Resources.ClearDelegate(ref ATFStopThrusting, target);
        Resources.ClearDelegate(ref ARFStopThrusting, target);
        Resources.ClearDelegate(ref AIFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate(ref ATFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate(ref ARFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate(ref AIFTargetInAngle, target);
        Resources.ClearDelegate(ref ATFTargetInAngle, target);
        Resources.ClearDelegate(ref ARFTargetInAngle, target);
        Resources.ClearDelegate(ref AIFThrustAwayFromTarget, target);
        Resources.ClearDelegate(ref ATFThrustAwayFromTarget, target);
        Resources.ClearDelegate(ref ARFThrustAwayFromTarget, target);
        Resources.ClearDelegate(ref AIFThrustToTarget, target);
        Resources.ClearDelegate(ref ATFThrustToTarget, target);
        Resources.ClearDelegate(ref ARFThrustToTarget, target);
        Resources.ClearDelegate(ref AIFToggleShields, target);
        Resources.ClearDelegate(ref ATFToggleShields, target);
        Resources.ClearDelegate(ref ARFToggleShields, target);
        Resources.ClearDelegate(ref AIFWait, target);
        Resources.ClearDelegate(ref ATFWait, target);
        Resources.ClearDelegate(ref ARFWait, target);
        Resources.ClearDelegate(ref AIFWeaponTargetInAngle, target);
        Resources.ClearDelegate(ref ATFWeaponTargetInAngle, target);
        Resources.ClearDelegate(ref ARFWeaponTargetInAngle, target);

    }
    /// <summary>
    /// Binds forwards for all 17 actions by handing the base overload each id with a method name
    /// made of the action name followed by "Action". A null target binds nothing and leaves the
    /// existing slots as they are.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if(target != null)
        {
            ReflectForwards( target, 116, "HasFieldAction");
            ReflectForwards( target, 119, "IntervalSwitchAction");
            ReflectForwards( target, 123, "IsFieldBoolAction");
            ReflectForwards( target, 152, "RotateToTargetAction");
            ReflectForwards( target, 156, "SetTargetAsPlayerAction");
            ReflectForwards( target, 165, "StartBoostingAction");
            ReflectForwards( target, 167, "StartShootingAction");
            ReflectForwards( target, 168, "StopBoostingAction");
            ReflectForwards( target, 171, "StopShootingAction");
            ReflectForwards( target, 172, "StopThrustingAction");
            ReflectForwards( target, 176, "TargetDistanceGreaterThanAction");
            ReflectForwards( target, 177, "TargetInAngleAction");
            ReflectForwards( target, 180, "ThrustAwayFromTargetAction");
            ReflectForwards( target, 182, "ThrustToTargetAction");
            ReflectForwards( target, 183, "ToggleShieldsAction");
            ReflectForwards( target, 185, "WaitAction");
            ReflectForwards( target, 187, "WeaponTargetInAngleAction");
		}
    }
    /// <summary>
    /// The rstN flags mark that node N was ticked since its last reset. ResetN returns early when
    /// its flag is false, which keeps repeated resets from calling ResetAgent or a subtree's Reset
    /// twice.
    /// </summary>
    bool rst0;

    /// <summary>
    /// Node 0 ticks action 156 through sender's dispatch with the string "player" and the float 0,
    /// and resets that action once it finishes.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick0( global::Behave.Runtime.Tree sender)
    {
        rst0 = true;
        SetActiveComponent( 0);
        // init0 is true on the first tick and after each finished run, so the init forward runs
        // once per attempt and not on the ticks that continue a Running action.
        var result = sender.TickAgent( 156, init0, sender, "player",0.0f);
        // Recorded on sender, the tree that dispatched the action.
        sender.LastTickedAction= sender.LastTicked= 156;
        // After a Running result, init0 becomes false so the next tick continues the action;
        // Success or Failure make it true again, and Reset0 sets it true as well.
        init0 = (result != global::Behave.Runtime.BehaveResult.Running); switch( result)
        {
            case global::Behave.Runtime.BehaveResult.Success: 
                // A finished action is reset at once, so ResetAgent runs for 156 after every
                // Success or Failure, before the result is passed up.
                Reset0( sender);
                return Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure:
                Reset0( sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets action 156 only if Tick0 ran since the last reset, passing ResetAgent the same id and
    /// parameters as the tick.
    /// </summary>
    void Reset0( global::Behave.Runtime.Tree sender)
    {
        if( !rst0) return;
        init0 = true;
        sender.ResetAgent( 156,sender, "player",0.0f);
        rst0 = false;
    }
    bool rst1;

    /// <summary>
    /// Node 1 fills ref1's parameter fields, then ticks it with sender's agent and data; the
    /// subtree is reset whenever it finishes.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick1( global::Behave.Runtime.Tree sender)
    {
        rst1 = true;
        SetActiveComponent( 1);
        // Parameters are written before every tick, not only the first, so ref1 sees these values
        // on each tick.
        ref1.c1p0 = 2.0f;
        ref1.c7p0 = 0.5f;
        switch( ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case global::Behave.Runtime.BehaveResult.Success: 
                Reset1( sender);
                return Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure:
                Reset1( sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets ref1 with sender's agent and data, but only when Tick1 ran since the last reset.
    /// </summary>
    void Reset1( global::Behave.Runtime.Tree sender)
    {
        if( !rst1) return;
        ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst1 = false;
    }
    bool rst2;

    /// <summary>
    /// Node 2 follows the same pattern as Tick1 for ref2, whose parameter fields mix strings and
    /// floats and are all written before each tick.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick2( global::Behave.Runtime.Tree sender)
    {
        rst2 = true;
        SetActiveComponent( 2);
        ref2.c0p0 = "player";
        ref2.c1p0 = "player";
        ref2.c1p1 = 60.0f;
        ref2.c2p0 = "player";
        ref2.c2p1 = 20.0f;
        ref2.c3p0 = "player";
        ref2.c3p1 = 60.0f;
        ref2.c4p0 = "player";
        ref2.c6p0 = "player";
        ref2.c6p1 = 90.0f;
        ref2.c7p0 = "player";
        ref2.c7p1 = 20.0f;
        ref2.c8p0 = "player";
        // Success and Failure reset ref2 before the result is passed up; Running leaves it in
        // place so the next tick resumes inside the subtree.
        switch( ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case global::Behave.Runtime.BehaveResult.Success: 
                Reset2( sender);
                return Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure:
                Reset2( sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Mirrors Reset1 for ref2, guarded by rst2.
    /// </summary>
    void Reset2( global::Behave.Runtime.Tree sender)
    {
        if( !rst2) return;
        ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst2 = false;
    }
    bool rst3;

    /// <summary>
    /// Node 3 follows the same pattern for ref3, with its parameter fields written before each
    /// tick.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick3( global::Behave.Runtime.Tree sender)
    {
        rst3 = true;
        SetActiveComponent( 3);
        ref3.c0p0 = "player";
        ref3.c3p0 = 10.0f;
        ref3.c3p1 = "player";
        ref3.c1p0 = 2.0f;
        switch( ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case global::Behave.Runtime.BehaveResult.Success: 
                Reset3( sender);
                return Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure:
                Reset3( sender);
                return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Mirrors Reset1 for ref3, guarded by rst3.
    /// </summary>
    void Reset3( global::Behave.Runtime.Tree sender)
    {
        if( !rst3) return;
        ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst3 = false;
    }
	
    bool rst4;
	/// <summary>
	/// idx4 is the sequence position: the child (0 to 3) that the next tick resumes at. It keeps
	/// its value across ticks while a child is Running and goes back to 0 only in Reset4.
	/// </summary>
	int idx4 = 0;

    /// <summary>
    /// Root sequence over nodes 0 to 3. It ticks the child at idx4: on Success it advances and
    /// re-enters itself so the next child runs in the same tick, on Failure it resets everything
    /// and fails, and on Running it returns Running with idx4 kept. Example: with idx4 at 0, action
    /// 156 succeeds, idx4 becomes 1, and the recursive call ticks ref1, which returns Running. The
    /// tick ends Running, and the next tick starts directly at ref1.
    /// </summary>
    global::Behave.Runtime.BehaveResult Tick4( global::Behave.Runtime.Tree sender)
    {
        rst4 = true;
        // Set before the child runs, so the child's own SetActiveComponent call overwrites it and
        // ActiveComponent ends the tick on the last child ticked.
        SetActiveComponent( 4);
        global::Behave.Runtime.BehaveResult result;
        switch(idx4)
        {
            case      0: result = Tick0(sender); break;
            case      1: result = Tick1(sender); break;
            case      2: result = Tick2(sender); break;
            case      3: result = Tick3(sender); break;
            // An idx4 outside 0 to 3 is treated as a finished sequence: everything is reset and
            // Success is returned.
            default: 
				Reset4(sender); 
				return Behave.Runtime.BehaveResult.Success;
        }
        switch(result)
        {
            case global::Behave.Runtime.BehaveResult.Success: 
				// After the fourth success, idx4 reaches 4; the whole sequence is reset, which
				// puts idx4 back to 0, and Success goes up to Tick.
				if( ++idx4 >= 4)
				{
					Reset4(sender);
					return Behave.Runtime.BehaveResult.Success;
				}
                // Every position from 0 to 3 re-enters Tick4, so one tick nests at most four
                // calls, one per succeeding child.
                switch( idx4-1)
                {
                    case      0: {return Tick4( sender);}
                    case      1: {return Tick4( sender);}
                    case      2: {return Tick4( sender);}
                    case      3: {return Tick4( sender);}
                        default: break;
                }
				break;
            // A failing child fails the sequence: Reset4 resets idx4 and every touched child
            // before Failure is returned.
            case global::Behave.Runtime.BehaveResult.Failure:
                Reset4( sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        // Reached for Running results, since every Success returns through the branch above.
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Resets the sequence position to 0 and then nodes 0 to 3 in order; each child reset is
    /// skipped unless that child was ticked since its own last reset.
    /// </summary>
    void Reset4( global::Behave.Runtime.Tree sender)
    {
        // Skipped when the sequence was not ticked since the last reset, so a Reset right after
        // Tick4 has already reset itself does no extra work.
        if( !rst4) return;
        idx4 = 0;
        Reset0( sender);
        Reset1( sender);
        Reset2( sender);
        Reset3( sender);
        rst4 = false;
    }
}
