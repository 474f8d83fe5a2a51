/*
 * Runs a fixed four-step sequence as a behaviour tree: first action 156 with the string parameter
 * "player", then the child trees ref1, ref2 and ref3, each given its parameter values just before
 * it is ticked. Tick drives the sequence through Tick4, which keeps the current step in idx4
 * across calls, so a step that returns Running resumes on the next Tick, while a Success moves
 * straight on to the next step within the same call. A Failure, or Success of the last step,
 * resets the whole sequence through Reset4 and the per-step Reset methods. Leaf actions are
 * dispatched through the sender's TickAgent and ResetAgent, which call the per-action delegates
 * installed by SetInitForward, SetTickForward, SetResetForward or ReflectForwards and otherwise
 * fall back to the agent's own Tick and Reset. A Reset requested while a Tick is in progress is
 * only recorded, then carried out when that Tick finishes.
 */
using System.Collections;
using Behave.Runtime;
#pragma warning disable 219
#pragma warning disable 168

/// <summary>
/// Behaviour tree whose public Tick and Reset wrap the private Tick0 to Tick4 and Reset0 to Reset4
/// chain, and whose TickAgent and ResetAgent serve the 16 action ids listed in sa.
/// </summary>
public class BTSL0BehaveLibraryT56 : Behave.Runtime.Tree {
    /// <summary>
    /// Each supported action has three delegate slots: the AIF one is called by TickAgent only when
    /// the init flag is set, the ATF one on every TickAgent call, and the ARF one by ResetAgent. A
    /// null slot makes those methods fall back to the agent's own Tick or Reset, except that a null
    /// AIF slot simply skips the init step.
    /// </summary>
    Behave.Runtime.TickForward AIFHasField;
    Behave.Runtime.TickForward ATFHasField;
    Behave.Runtime.ResetForward ARFHasField;
    Behave.Runtime.TickForward AIFIntervalSwitch;
    Behave.Runtime.TickForward ATFIntervalSwitch;
    Behave.Runtime.ResetForward ARFIntervalSwitch;
    Behave.Runtime.TickForward AIFIsFieldBool;
    Behave.Runtime.TickForward ATFIsFieldBool;
    Behave.Runtime.ResetForward ARFIsFieldBool;
    Behave.Runtime.TickForward AIFRotateToTarget;
    Behave.Runtime.TickForward ATFRotateToTarget;
    Behave.Runtime.ResetForward ARFRotateToTarget;
    Behave.Runtime.TickForward AIFSetTargetAsPlayer;
    Behave.Runtime.TickForward ATFSetTargetAsPlayer;
    Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
    Behave.Runtime.TickForward AIFStartBoosting;
    Behave.Runtime.TickForward ATFStartBoosting;
    Behave.Runtime.ResetForward ARFStartBoosting;
    Behave.Runtime.TickForward AIFStartShooting;
    Behave.Runtime.TickForward ATFStartShooting;
    Behave.Runtime.ResetForward ARFStartShooting;
    Behave.Runtime.TickForward AIFStopBoosting;
    Behave.Runtime.TickForward ATFStopBoosting;
    Behave.Runtime.ResetForward ARFStopBoosting;
    Behave.Runtime.TickForward AIFStopShooting;
    Behave.Runtime.TickForward ATFStopShooting;
    Behave.Runtime.ResetForward ARFStopShooting;
    Behave.Runtime.TickForward AIFStopThrusting;
    Behave.Runtime.TickForward ATFStopThrusting;
    Behave.Runtime.ResetForward ARFStopThrusting;
    Behave.Runtime.TickForward AIFTargetDistanceGreaterThan;
    Behave.Runtime.TickForward ATFTargetDistanceGreaterThan;
    Behave.Runtime.ResetForward ARFTargetDistanceGreaterThan;
    Behave.Runtime.TickForward AIFTargetInAngle;
    Behave.Runtime.TickForward ATFTargetInAngle;
    Behave.Runtime.ResetForward ARFTargetInAngle;
    Behave.Runtime.TickForward AIFThrustToTarget;
    Behave.Runtime.TickForward ATFThrustToTarget;
    Behave.Runtime.ResetForward ARFThrustToTarget;
    Behave.Runtime.TickForward AIFToggleShields;
    Behave.Runtime.TickForward ATFToggleShields;
    Behave.Runtime.ResetForward ARFToggleShields;
    Behave.Runtime.TickForward AIFWait;
    Behave.Runtime.TickForward ATFWait;
    Behave.Runtime.ResetForward ARFWait;
    Behave.Runtime.TickForward AIFWeaponTargetInAngle;
    Behave.Runtime.TickForward ATFWeaponTargetInAngle;
    Behave.Runtime.ResetForward ARFWeaponTargetInAngle;
    /// <summary>
    /// Each rst flag records that the matching Tick method has run since its last reset, so the
    /// matching Reset method does real work only once per run and is otherwise a no-op.
    /// </summary>
    bool rst0 = false;
    bool rst1 = false;
    bool rst2 = false;
    bool rst3 = false;
    /// <summary>
    /// Position of the current step in the Tick4 sequence: 0 is the action step, 1 to 3 are the
    /// child trees. It survives between calls so a Running step is resumed rather than restarted,
    /// and Reset4 returns it to 0.
    /// </summary>
    int idx4 = 0;
    bool rst4 = false;
    /// <summary>
    /// The constructor builds fresh child trees, puts the runtime state into its starting values
    /// and initialises the tree for the agent. When reflectAgent is true it also binds the agent's
    /// methods to the action ids through ReflectForwards.
    /// </summary>
    internal BTSL0BehaveLibraryT56(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) {
        // The init flag starts true so the first TickAgent call for action 156 runs the init
        // delegate.
        init0 = true;
        ref1 = new BTSL0BehaveLibraryT45();
        ref2 = new BTSL0BehaveLibraryT62();
        ref3 = new BTSL0BehaveLibraryT64();
        Behave.Runtime.Core.Init();
        this.ActiveCollection = collection;
        // Reset later writes these same context and last-ticked values back, so a reset tree looks
        // the same as a newly built one.
        this.ActiveContext = 85;
        this.LastTickedAction = this.LastTicked = this.ActiveID = 188;
        this.LastTickedDecorator = 189;
        // -1 is outside the range 0 to 4 that SetActiveComponent is called with, so no step counts
        // as active until the first Tick.
        ActiveComponent = -1;
        this.TickInit = false;
        this.TickActive = false;
        // Init receives the agent only after the collection and the state fields are set.
        this.Init(agent);
        if (reflectAgent) {
            // Handing over the agent as a plain object lets ReflectForwards fill the delegate
            // slots from it, one call per supported action.
            ReflectForwards(agent as object);
        }
    }
    /// <summary>
    /// Convenience overload that always reflects the agent's methods into the delegate slots.
    /// </summary>
    internal BTSL0BehaveLibraryT56(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true) {}
    /// <summary>
    /// Field initialisers giving the same starting values as the main constructor; the
    /// parameterless constructor relies on them, since it only calls Core.Init.
    /// </summary>
    bool init0 = true;
    /// <summary>
    /// Child trees owned by this tree: Tick1, Tick2 and Tick3 set their parameters, tick them and
    /// reset them, and SetActiveComponent exposes them as the active reference tree.
    /// </summary>
    BTSL0BehaveLibraryT45 ref1 = new BTSL0BehaveLibraryT45();
    BTSL0BehaveLibraryT62 ref2 = new BTSL0BehaveLibraryT62();
    BTSL0BehaveLibraryT64 ref3 = new BTSL0BehaveLibraryT64();
    /// <summary>
    /// Builds an instance without an agent or collection; Init and ReflectForwards are not called
    /// here, so the delegate slots stay null until something sets them.
    /// </summary>
    internal BTSL0BehaveLibraryT56() {
        Core.Init();
    }
    
    /// <summary>
    /// Ids of the 16 actions this tree dispatches; it lists exactly the cases in TickAgent,
    /// ResetAgent and the three Set...Forward methods, so an id added here needs a case in each of
    /// them.
    /// </summary>
    static int[] sa = new int[]{116,119,123,152,156,165,167,168,171,172,176,177,182,183,185,187};
    public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
    /// <summary>
    /// Hands out the shared static array itself, so a caller that writes into it changes it for
    /// every instance of this tree.
    /// </summary>
    public override int[] SupportedActions { get { return sa; } }
    public override float Frequency { get { return 1f; } }
    public override string Name { get { return "SL0/1Behaviours/MeleePlayer"; } }
    public override string ToString() {return Name;}
    
    public override int DataSize { get { return 361; } }
    
    /// <summary>
    /// Records which step is running and, for steps 1 to 3, which child tree it is. Steps 0 and 4
    /// have no child tree, so they set ActiveReferenceTree to null.
    /// </summary>
    void SetActiveComponent(int id) {
        ActiveComponent = id;
        switch (id) {
            case 1: ActiveReferenceTree = ref1; break;
            case 2: ActiveReferenceTree = ref2; break;
            case 3: ActiveReferenceTree = ref3; break;
            default: ActiveReferenceTree = null; break;
        }
    }
    
    /// <summary>
    /// One evaluation pass. The agent and data are stored on the tree only for the duration of
    /// Tick4 so that the steps and action dispatch can read them through sender.ActiveAgent and
    /// sender.ActiveData.
    /// </summary>
    public override BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data) {
        // TickActive must be set before Tick4 runs so that any Reset arriving during the pass is
        // deferred instead of clearing state that Tick4 is still using.
        this.TickActive = true;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        this.LastTickTime = Resources.Time;
        BehaveResult rval = Tick4(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.TickActive = false;
        // Performs a reset that was requested during the pass; it comes after TickActive is
        // cleared, otherwise Reset would just set the request flag again. The result of the pass
        // is still returned unchanged.
        if (ResetRequest) Reset(agent, sender, data);
        return rval;
    }
    /// <summary>
    /// Clears the whole sequence. During a Tick it only sets ResetRequest and returns, and Tick
    /// calls it again once the pass is over.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data) {
        if (this.TickActive) {
            this.ResetRequest = true;
            return;
        }
        this.ResetRequest = false;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        // Reset4 returns idx4 to 0 and resets each step that has run, so the next Tick starts
        // again at the action step with its init flag set.
        Reset4(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.LastTickedAction = this.LastTicked = 188;
        this.LastTickedDecorator = 189;
        this.ActiveContext = 85;
    }
    
    /// <summary>
    /// Runs one leaf action by id. The id and parameters are stored on the tree for the duration of
    /// the call and then cleared. The init step may stop the action early: if the AIF delegate
    /// returns Failure, the ATF delegate or the agent's Tick is not called, and Failure is
    /// returned.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        // Starting at Success means that, when init is true but no AIF delegate is set, the
        // Failure check does not trigger and the action goes on to its tick step.
        Behave.Runtime.BehaveResult result = BehaveResult.Success;
        this.ActiveID = id;
        this.TickInit = init;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        switch (id) {
            // Every case below follows the same pattern with its own delegate slots; for example
            // with init true and an AIF delegate returning Running, the ATF delegate or agent Tick
            // still runs, and its result replaces Running.
            case 116: { // HasFieldAction
                if (init) {
                   if (AIFHasField != null) {
                       result = AIFHasField(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                // The tick result overwrites the init result, so a Success from the init delegate
                // is not what the caller sees.
                if (ATFHasField != null) {
                    result = ATFHasField(sender);
                } else {
                    // Fallback when no ATF delegate is bound: the agent stored on the sender tree
                    // ticks the action itself, using the ActiveID and parameters set above.
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 119: { // IntervalSwitchAction
                if (init) {
                   if (AIFIntervalSwitch != null) {
                       result = AIFIntervalSwitch(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFIntervalSwitch != null) {
                    result = ATFIntervalSwitch(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 123: { // IsFieldBoolAction
                if (init) {
                   if (AIFIsFieldBool != null) {
                       result = AIFIsFieldBool(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFIsFieldBool != null) {
                    result = ATFIsFieldBool(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 152: { // RotateToTargetAction
                if (init) {
                   if (AIFRotateToTarget != null) {
                       result = AIFRotateToTarget(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFRotateToTarget != null) {
                    result = ATFRotateToTarget(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 156: { // SetTargetAsPlayerAction
                if (init) {
                   if (AIFSetTargetAsPlayer != null) {
                       result = AIFSetTargetAsPlayer(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFSetTargetAsPlayer != null) {
                    result = ATFSetTargetAsPlayer(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 165: { // StartBoostingAction
                if (init) {
                   if (AIFStartBoosting != null) {
                       result = AIFStartBoosting(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFStartBoosting != null) {
                    result = ATFStartBoosting(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 167: { // StartShootingAction
                if (init) {
                   if (AIFStartShooting != null) {
                       result = AIFStartShooting(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFStartShooting != null) {
                    result = ATFStartShooting(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 168: { // StopBoostingAction
                if (init) {
                   if (AIFStopBoosting != null) {
                       result = AIFStopBoosting(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFStopBoosting != null) {
                    result = ATFStopBoosting(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 171: { // StopShootingAction
                if (init) {
                   if (AIFStopShooting != null) {
                       result = AIFStopShooting(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFStopShooting != null) {
                    result = ATFStopShooting(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 172: { // StopThrustingAction
                if (init) {
                   if (AIFStopThrusting != null) {
                       result = AIFStopThrusting(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFStopThrusting != null) {
                    result = ATFStopThrusting(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 176: { // TargetDistanceGreaterThanAction
                if (init) {
                   if (AIFTargetDistanceGreaterThan != null) {
                       result = AIFTargetDistanceGreaterThan(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFTargetDistanceGreaterThan != null) {
                    result = ATFTargetDistanceGreaterThan(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 177: { // TargetInAngleAction
                if (init) {
                   if (AIFTargetInAngle != null) {
                       result = AIFTargetInAngle(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFTargetInAngle != null) {
                    result = ATFTargetInAngle(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 182: { // ThrustToTargetAction
                if (init) {
                   if (AIFThrustToTarget != null) {
                       result = AIFThrustToTarget(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFThrustToTarget != null) {
                    result = ATFThrustToTarget(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 183: { // ToggleShieldsAction
                if (init) {
                   if (AIFToggleShields != null) {
                       result = AIFToggleShields(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFToggleShields != null) {
                    result = ATFToggleShields(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 185: { // WaitAction
                if (init) {
                   if (AIFWait != null) {
                       result = AIFWait(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFWait != null) {
                    result = ATFWait(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            case 187: { // WeaponTargetInAngleAction
                if (init) {
                   if (AIFWeaponTargetInAngle != null) {
                       result = AIFWeaponTargetInAngle(sender);
                   } if (result == BehaveResult.Failure) {
                       break;
                   }
                }
                if (ATFWeaponTargetInAngle != null) {
                    result = ATFWeaponTargetInAngle(sender);
                } else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            }
            
            // An id outside sa cannot be dispatched; the error is logged with the id and the
            // action counts as failed.
            default:
                Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
        }
        // The id and parameters are put back to their idle values after every dispatch, including
        // the error case.
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0f;
        return result;
    }
    /// <summary>
    /// Resets one leaf action by id through its ARF delegate, or through the agent's Reset when
    /// none is bound. An id that matches no case resets nothing; the id and parameters are still
    /// set and then cleared.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        this.ActiveID = id;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        switch (id) {
            case 116: { // HasFieldAction
                if (ARFHasField != null) {
                    ARFHasField(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 119: { // IntervalSwitchAction
                if (ARFIntervalSwitch != null) {
                    ARFIntervalSwitch(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 123: { // IsFieldBoolAction
                if (ARFIsFieldBool != null) {
                    ARFIsFieldBool(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 152: { // RotateToTargetAction
                if (ARFRotateToTarget != null) {
                    ARFRotateToTarget(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 156: { // SetTargetAsPlayerAction
                if (ARFSetTargetAsPlayer != null) {
                    ARFSetTargetAsPlayer(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 165: { // StartBoostingAction
                if (ARFStartBoosting != null) {
                    ARFStartBoosting(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 167: { // StartShootingAction
                if (ARFStartShooting != null) {
                    ARFStartShooting(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 168: { // StopBoostingAction
                if (ARFStopBoosting != null) {
                    ARFStopBoosting(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 171: { // StopShootingAction
                if (ARFStopShooting != null) {
                    ARFStopShooting(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 172: { // StopThrustingAction
                if (ARFStopThrusting != null) {
                    ARFStopThrusting(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 176: { // TargetDistanceGreaterThanAction
                if (ARFTargetDistanceGreaterThan != null) {
                    ARFTargetDistanceGreaterThan(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 177: { // TargetInAngleAction
                if (ARFTargetInAngle != null) {
                    ARFTargetInAngle(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 182: { // ThrustToTargetAction
                if (ARFThrustToTarget != null) {
                    ARFThrustToTarget(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 183: { // ToggleShieldsAction
                if (ARFToggleShields != null) {
                    ARFToggleShields(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 185: { // WaitAction
                if (ARFWait != null) {
                    ARFWait(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
            case 187: { // WeaponTargetInAngleAction
                if (ARFWeaponTargetInAngle != null) {
                    ARFWeaponTargetInAngle(sender);
                } else {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            }
        }
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0f;
    }
    
    /// <summary>
    /// Stores the init delegate for one supported action and returns true; an unknown id leaves
    /// every slot unchanged and returns false. Passing null clears the slot, so TickAgent then
    /// skips the init step for that action.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward) {
        switch (id) {
            case 116: AIFHasField = forward; return true;
            case 119: AIFIntervalSwitch = forward; return true;
            case 123: AIFIsFieldBool = forward; return true;
            case 152: AIFRotateToTarget = forward; return true;
            case 156: AIFSetTargetAsPlayer = forward; return true;
            case 165: AIFStartBoosting = forward; return true;
            case 167: AIFStartShooting = forward; return true;
            case 168: AIFStopBoosting = forward; return true;
            case 171: AIFStopShooting = forward; return true;
            case 172: AIFStopThrusting = forward; return true;
            case 176: AIFTargetDistanceGreaterThan = forward; return true;
            case 177: AIFTargetInAngle = forward; return true;
            case 182: AIFThrustToTarget = forward; return true;
            case 183: AIFToggleShields = forward; return true;
            case 185: AIFWait = forward; return true;
            case 187: AIFWeaponTargetInAngle = forward; return true;
        }
        return false;
    }
    /// <summary>
    /// Same pattern for the tick delegates; a null value makes TickAgent fall back to the agent's
    /// Tick for that id.
    /// </summary>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward) {
        switch (id) {
            case 116: ATFHasField = forward; return true;
            case 119: ATFIntervalSwitch = forward; return true;
            case 123: ATFIsFieldBool = forward; return true;
            case 152: ATFRotateToTarget = forward; return true;
            case 156: ATFSetTargetAsPlayer = forward; return true;
            case 165: ATFStartBoosting = forward; return true;
            case 167: ATFStartShooting = forward; return true;
            case 168: ATFStopBoosting = forward; return true;
            case 171: ATFStopShooting = forward; return true;
            case 172: ATFStopThrusting = forward; return true;
            case 176: ATFTargetDistanceGreaterThan = forward; return true;
            case 177: ATFTargetInAngle = forward; return true;
            case 182: ATFThrustToTarget = forward; return true;
            case 183: ATFToggleShields = forward; return true;
            case 185: ATFWait = forward; return true;
            case 187: ATFWeaponTargetInAngle = forward; return true;
        }
        return false;
    }
    /// <summary>
    /// Same pattern for the reset delegates; a null value makes ResetAgent fall back to the agent's
    /// Reset for that id.
    /// </summary>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward) {
        switch (id) {
            case 116: ARFHasField = forward; return true;
            case 119: ARFIntervalSwitch = forward; return true;
            case 123: ARFIsFieldBool = forward; return true;
            case 152: ARFRotateToTarget = forward; return true;
            case 156: ARFSetTargetAsPlayer = forward; return true;
            case 165: ARFStartBoosting = forward; return true;
            case 167: ARFStartShooting = forward; return true;
            case 168: ARFStopBoosting = forward; return true;
            case 171: ARFStopShooting = forward; return true;
            case 172: ARFStopThrusting = forward; return true;
            case 176: ARFTargetDistanceGreaterThan = forward; return true;
            case 177: ARFTargetInAngle = forward; return true;
            case 182: ARFThrustToTarget = forward; return true;
            case 183: ARFToggleShields = forward; return true;
            case 185: ARFWait = forward; return true;
            case 187: ARFWeaponTargetInAngle = forward; return true;
        }
        return false;
    }
    /// <summary>
    /// Passes each of the 48 delegate slots by reference, together with target, to
    /// Resources.ClearDelegate; what is removed from a slot is decided by that helper.
    /// </summary>
    public override void ResetForwards(System.Object target) {
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFHasField, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFHasField, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFHasField, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIntervalSwitch, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIntervalSwitch, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIntervalSwitch, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsFieldBool, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsFieldBool, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsFieldBool, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFRotateToTarget, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFRotateToTarget, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFRotateToTarget, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTargetAsPlayer, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTargetAsPlayer, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTargetAsPlayer, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartBoosting, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartBoosting, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartBoosting, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartShooting, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartShooting, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartShooting, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopBoosting, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopBoosting, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopBoosting, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopShooting, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopShooting, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopShooting, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStopThrusting, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStopThrusting, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStopThrusting, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetDistanceGreaterThan, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFTargetInAngle, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFTargetInAngle, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFTargetInAngle, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFThrustToTarget, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFThrustToTarget, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFThrustToTarget, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFToggleShields, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFToggleShields, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFToggleShields, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWait, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWait, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWait, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWeaponTargetInAngle, target);
        Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWeaponTargetInAngle, target);
        Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWeaponTargetInAngle, target);
    }
    /// <summary>
    /// Does nothing for a null target. Otherwise it calls the base ReflectForwards once for each
    /// supported id, paired with the action name used as that id's comment in TickAgent.
    /// </summary>
    public override void ReflectForwards(System.Object target) {
        if (target != null) {
            base.ReflectForwards(target, 116, "HasFieldAction");
            base.ReflectForwards(target, 119, "IntervalSwitchAction");
            base.ReflectForwards(target, 123, "IsFieldBoolAction");
            base.ReflectForwards(target, 152, "RotateToTargetAction");
            base.ReflectForwards(target, 156, "SetTargetAsPlayerAction");
            base.ReflectForwards(target, 165, "StartBoostingAction");
            base.ReflectForwards(target, 167, "StartShootingAction");
            base.ReflectForwards(target, 168, "StopBoostingAction");
            base.ReflectForwards(target, 171, "StopShootingAction");
            base.ReflectForwards(target, 172, "StopThrustingAction");
            base.ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
            base.ReflectForwards(target, 177, "TargetInAngleAction");
            base.ReflectForwards(target, 182, "ThrustToTargetAction");
            base.ReflectForwards(target, 183, "ToggleShieldsAction");
            base.ReflectForwards(target, 185, "WaitAction");
            base.ReflectForwards(target, 187, "WeaponTargetInAngleAction");
        }
    }
    /// <summary>
    /// Step 0: runs action 156 with the string parameter "player" and float 0 through the sender's
    /// TickAgent, then records 156 as the last ticked action on the sender.
    /// </summary>
    Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender) {
        rst0 = true;
        SetActiveComponent(0);
        Behave.Runtime.BehaveResult result = sender.TickAgent(156, init0, sender, "player", 0f);
        sender.LastTickedAction = sender.LastTicked = 156;
        // Keeps the init flag true unless the action is Running, so a Running action continues
        // without init on the next pass. For example, Running then Success gives init true, then
        // false, then Reset0 sets it true again for the next run.
        init0 = !(result == BehaveResult.Running);
        switch (result) {
           case BehaveResult.Success: {
               // A finished action, successful or not, is reset at once so its next run starts
               // fresh.
               Reset0(sender);
               return BehaveResult.Success;
           }
           case BehaveResult.Failure: {
               Reset0(sender);
               return BehaveResult.Failure;
           }
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets action 156 only if Tick0 has run since the last reset, using the same parameters it
    /// was ticked with.
    /// </summary>
    void Reset0(Behave.Runtime.Tree sender) {
        if (!rst0) return;
        init0 = true;
        sender.ResetAgent(156, sender, "player", 0f);
        rst0 = false;
    }
    /// <summary>
    /// Step 1: writes two parameter values into ref1 on every call, before ticking it, so they are
    /// in place for each pass of the child tree. ref1 runs with this sender's agent and data and
    /// with the sender as its parent.
    /// </summary>
    Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender) {
        rst1 = true;
        SetActiveComponent(1);
        ref1.c1p0 = 2f;
        ref1.c7p0 = 0.5f;
        // The child's Success or Failure ends the step and resets the child; any other result is
        // passed up as Running.
        switch (ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
           case BehaveResult.Success: {
               Reset1(sender);
               return BehaveResult.Success;
           }
           case BehaveResult.Failure: {
               Reset1(sender);
               return BehaveResult.Failure;
           }
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets ref1 only when Tick1 has run since the last reset.
    /// </summary>
    void Reset1(Behave.Runtime.Tree sender) {
        if (!rst1) return;
        ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst1 = false;
    }
    /// <summary>
    /// Step 2: sets ref2's five string parameters to "player" and its three float parameters to 60,
    /// 20 and 0 before every tick, then ticks it like Tick1 does with ref1.
    /// </summary>
    Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender) {
        rst2 = true;
        SetActiveComponent(2);
        ref2.c0p0 = "player";
        ref2.c1p0 = "player";
        ref2.c1p1 = 60f;
        ref2.c2p0 = "player";
        ref2.c2p1 = 20f;
        ref2.c3p0 = "player";
        ref2.c3p1 = 0f;
        ref2.c4p0 = "player";
        switch (ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
           case BehaveResult.Success: {
               Reset2(sender);
               return BehaveResult.Success;
           }
           case BehaveResult.Failure: {
               Reset2(sender);
               return BehaveResult.Failure;
           }
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets ref2 only when Tick2 has run since the last reset.
    /// </summary>
    void Reset2(Behave.Runtime.Tree sender) {
        if (!rst2) return;
        ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst2 = false;
    }
    /// <summary>
    /// Step 3: sets ref3's parameters to "player", -1, 20 and "player" before every tick, then
    /// ticks it and maps the result like the other child steps.
    /// </summary>
    Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender) {
        rst3 = true;
        SetActiveComponent(3);
        ref3.c0p0 = "player";
        ref3.c1p0 = -1f;
        ref3.c3p0 = 20f;
        ref3.c3p1 = "player";
        switch (ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
           case BehaveResult.Success: {
               Reset3(sender);
               return BehaveResult.Success;
           }
           case BehaveResult.Failure: {
               Reset3(sender);
               return BehaveResult.Failure;
           }
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets ref3 only when Tick3 has run since the last reset.
    /// </summary>
    void Reset3(Behave.Runtime.Tree sender) {
        if (!rst3) return;
        ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst3 = false;
    }
    /// <summary>
    /// Sequence over the four steps, selected by idx4. A Running step leaves idx4 unchanged so the
    /// next Tick resumes it; a Failure resets the whole sequence and fails; a Success moves idx4 on
    /// and re-enters Tick4 to run the next step in the same pass.
    /// </summary>
    Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender) {
        rst4 = true;
        SetActiveComponent(4);
        BehaveResult result;
        switch (idx4) {
            case 0: result = Tick0(sender); break;
            case 1: result = Tick1(sender); break;
            case 2: result = Tick2(sender); break;
            case 3: result = Tick3(sender); break;
            // idx4 outside 0 to 3 is treated as a finished sequence: everything is reset and
            // Success returned.
            default:
                Reset4(sender);
                return BehaveResult.Success;
        }
        switch (result) {
            case BehaveResult.Success: {
                // Example: step 3 succeeds with idx4 at 3, the increment gives 4, the sequence
                // resets and reports Success. Step 0 succeeding gives 1, and the switch below
                // re-enters Tick4, which then ticks ref1.
                if (++idx4 >= 4) {
                    Reset4(sender);
                    return BehaveResult.Success;
                }
                // Here idx4 is 1 to 3, so idx4-1 is 0 to 2, and each of those cases continues the
                // sequence by calling Tick4 again.
                switch ((idx4-1)) {
                    case 0: return Tick4(sender);
                    case 1: return Tick4(sender);
                    case 2: return Tick4(sender);
                    case 3: return Tick4(sender);
                }
                break;
            }
            case BehaveResult.Failure: {
                Reset4(sender);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the sequence only if Tick4 has run since the last reset. It puts idx4 back to 0
    /// before resetting the steps; each step's own rst flag skips steps that have not run.
    /// </summary>
    void Reset4(Behave.Runtime.Tree sender) {
        if (!rst4) return;
        idx4 = 0;
        Reset0(sender);
        Reset1(sender);
        Reset2(sender);
        Reset3(sender);
        rst4 = false;
    }
}
