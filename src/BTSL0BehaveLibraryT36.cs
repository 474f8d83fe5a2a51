/// <summary>
/// Runs one agent's fixed behaviour tree as paired TickN/ResetN methods; Tick calls the root
/// selector Tick38 once per tree tick. The root first tries the sequence in Tick11 and, if that
/// fails, the longer sequence in Tick37. Leaves call sender.TickAgent with an action ID, a string
/// and a float. TickAgent routes each ID to a forward delegate stored by the Set*Forward methods or
/// ReflectForwards, or else to the agent. Child cursors (idxN), init flags and rst flags persist
/// between tree ticks, so a Running node resumes where it stopped until its ResetN clears it.
/// </summary>
public class BTSL0BehaveLibraryT36 : Behave.Runtime.Tree {
    /// <summary>
    /// Each supported action ID owns three delegates. The AIF one runs only on a tick whose init
    /// flag is set, and a Failure from it ends the action. The ATF one replaces the agent's own
    /// Tick, and the ARF one replaces the agent's Reset. All start null, so TickAgent and
    /// ResetAgent fall back to sender.ActiveAgent until SetInitForward, SetTickForward,
    /// SetResetForward or ReflectForwards fills them.
    /// </summary>
    private Behave.Runtime.TickForward AIFCollidedForward;
    private Behave.Runtime.TickForward ATFCollidedForward;
    private Behave.Runtime.ResetForward ARFCollidedForward;
    private Behave.Runtime.TickForward AIFFailure;
    private Behave.Runtime.TickForward ATFFailure;
    private Behave.Runtime.ResetForward ARFFailure;
    private Behave.Runtime.TickForward AIFHasCollidedPlayer;
    private Behave.Runtime.TickForward ATFHasCollidedPlayer;
    private Behave.Runtime.ResetForward ARFHasCollidedPlayer;
    private Behave.Runtime.TickForward AIFHasField;
    private Behave.Runtime.TickForward ATFHasField;
    private Behave.Runtime.ResetForward ARFHasField;
    private Behave.Runtime.TickForward AIFIsDead;
    private Behave.Runtime.TickForward ATFIsDead;
    private Behave.Runtime.ResetForward ARFIsDead;
    private Behave.Runtime.TickForward AIFIsFieldBool;
    private Behave.Runtime.TickForward ATFIsFieldBool;
    private Behave.Runtime.ResetForward ARFIsFieldBool;
    private Behave.Runtime.TickForward AIFPlayMobSound;
    private Behave.Runtime.TickForward ATFPlayMobSound;
    private Behave.Runtime.ResetForward ARFPlayMobSound;
    private Behave.Runtime.TickForward AIFPreFire;
    private Behave.Runtime.TickForward ATFPreFire;
    private Behave.Runtime.ResetForward ARFPreFire;
    private Behave.Runtime.TickForward AIFPutFieldBool;
    private Behave.Runtime.TickForward ATFPutFieldBool;
    private Behave.Runtime.ResetForward ARFPutFieldBool;
    private Behave.Runtime.TickForward AIFRemoveField;
    private Behave.Runtime.TickForward ATFRemoveField;
    private Behave.Runtime.ResetForward ARFRemoveField;
    private Behave.Runtime.TickForward AIFRotateToTarget;
    private Behave.Runtime.TickForward ATFRotateToTarget;
    private Behave.Runtime.ResetForward ARFRotateToTarget;
    private Behave.Runtime.TickForward AIFSetTargetAsPlayer;
    private Behave.Runtime.TickForward ATFSetTargetAsPlayer;
    private Behave.Runtime.ResetForward ARFSetTargetAsPlayer;
    private Behave.Runtime.TickForward AIFShake;
    private Behave.Runtime.TickForward ATFShake;
    private Behave.Runtime.ResetForward ARFShake;
    private Behave.Runtime.TickForward AIFStartBoosting;
    private Behave.Runtime.TickForward ATFStartBoosting;
    private Behave.Runtime.ResetForward ARFStartBoosting;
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
    private Behave.Runtime.TickForward AIFTargetInAngle;
    private Behave.Runtime.TickForward ATFTargetInAngle;
    private Behave.Runtime.ResetForward ARFTargetInAngle;
    private Behave.Runtime.TickForward AIFTargetVisible;
    private Behave.Runtime.TickForward ATFTargetVisible;
    private Behave.Runtime.ResetForward ARFTargetVisible;
    private Behave.Runtime.TickForward AIFThrustForward;
    private Behave.Runtime.TickForward ATFThrustForward;
    private Behave.Runtime.ResetForward ARFThrustForward;
    private Behave.Runtime.TickForward AIFThrustToTarget;
    private Behave.Runtime.TickForward ATFThrustToTarget;
    private Behave.Runtime.ResetForward ARFThrustToTarget;
    private Behave.Runtime.TickForward AIFToggleShields;
    private Behave.Runtime.TickForward ATFToggleShields;
    private Behave.Runtime.ResetForward ARFToggleShields;
    private Behave.Runtime.TickForward AIFWait;
    private Behave.Runtime.TickForward ATFWait;
    private Behave.Runtime.ResetForward ARFWait;
    /// <summary>
    /// rstN is set when node N is ticked and cleared by ResetN. ResetN returns at once when it is
    /// false, so a parent can reset all its children without calling ResetAgent or a subtree Reset
    /// for nodes that never ran since the last reset.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    private bool rst3;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    private bool rst7;
    /// <summary>
    /// idx8 is the child cursor of the composite in Tick8. It survives between tree ticks, so a
    /// Running child is resumed rather than restarted, and only Reset8 puts it back to 0. idx10,
    /// idx11, idx20, idx22, idx25, idx28, idx36, idx37 and idx38 do the same for their composites.
    /// </summary>
    private int idx8;
    private bool rst8;
    private bool rst9;
    private int idx10;
    private bool rst10;
    private int idx11;
    private bool rst11;
    private bool rst12;
    private bool rst13;
    private bool rst14;
    private bool rst15;
    private bool rst16;
    private bool rst17;
    private bool rst18;
    private bool rst19;
    private int idx20;
    private bool rst20;
    private bool rst21;
    private int idx22;
    private bool rst22;
    private bool rst23;
    private bool rst24;
    private int idx25;
    private bool rst25;
    private bool rst26;
    private bool rst27;
    private int idx28;
    private bool rst28;
    private bool rst29;
    private bool rst30;
    private bool rst31;
    private bool rst32;
    private bool rst33;
    private bool rst34;
    private bool rst35;
    private int idx36;
    private bool rst36;
    private int idx37;
    private bool rst37;
    private int idx38;
    private bool rst38;
    
    /// <summary>
    /// Builds a ready tree. It arms the per-node init flags and creates the three reference
    /// subtrees, initialises the runtime and binds the collection. It sets the tracking values that
    /// Reset later restores, marks no component active and no tick in progress, and then hands the
    /// agent to the base Init.
    /// </summary>
    internal BTSL0BehaveLibraryT36(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) {
        this.init0 = true;
        this.init1 = true;
        this.init2 = true;
        this.init3 = true;
        // C# runs field initializers before this body, so these assignments replace the values set
        // by the initializers further down. The ref4, ref14 and ref26 instances created here are
        // the ones the tree ticks.
        this.ref4 = new BTSL0BehaveLibraryT62();
        this.init5 = true;
        this.init6 = true;
        this.init7 = true;
        this.init9 = true;
        this.init12 = true;
        this.init13 = true;
        this.ref14 = new BTSL0BehaveLibraryT74();
        this.init15 = true;
        this.init16 = true;
        this.init17 = true;
        this.init18 = true;
        this.init19 = true;
        this.init21 = true;
        this.init23 = true;
        this.init24 = true;
        this.ref26 = new BTSL0BehaveLibraryT47();
        this.init27 = true;
        this.init29 = true;
        this.init31 = true;
        this.init32 = true;
        this.init33 = true;
        this.init34 = true;
        // Core.Init runs before any tree state is touched; the parameterless constructor makes the
        // same call.
        Behave.Runtime.Core.Init();
        this.ActiveCollection = collection;
        // Context 85, last ticked and active ID 188 and decorator 189 are the same starting values
        // Reset restores. TickAgent and ResetAgent also put ActiveID back to 188 after every
        // dispatch.
        this.ActiveContext = 85;
        int id = 188;
        this.LastTickedAction = id;
        this.LastTicked = id;
        this.ActiveID = id;
        this.LastTickedDecorator = 189;
        // -1 matches no case in SetActiveComponent, so no component counts as active until the
        // first tick calls it.
        this.ActiveComponent = -1;
        // TickActive starting false is what lets a Reset before the first tick run at once instead
        // of being deferred.
        bool active = false;
        this.TickInit = active;
        this.TickActive = active;
        // Init(agent) runs first. Forwards are then reflected from the agent only when
        // reflectAgent is true; otherwise every delegate stays null, and TickAgent and ResetAgent
        // use the agent until a Set*Forward call fills them.
        this.Init(agent);
        if (reflectAgent) {
            this.ReflectForwards(agent);
        }
    }
    
    /// <summary>
    /// Overload that always reflects forwards from the agent, by chaining with reflectAgent set to
    /// true.
    /// </summary>
    internal BTSL0BehaveLibraryT36(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : 
            this(agent, collection, true) {
    }
    /// <summary>
    /// initN is passed as the init argument of leaf N's TickAgent call. True means the next
    /// dispatch of that leaf runs its AIF forward first. It drops while the leaf keeps running and
    /// is set again when the leaf finishes or is reset.
    /// </summary>
    private bool init0 = true;
    private bool init1 = true;
    private bool init2 = true;
    private bool init3 = true;
    /// <summary>
    /// Each reference subtree is created once per instance of this class and reused on every tick.
    /// Whatever it holds carries across ticks until Reset4, Reset14, Reset26 or Reset35 resets it.
    /// </summary>
    private BTSL0BehaveLibraryT62 ref4 = new BTSL0BehaveLibraryT62();
    private bool init5 = true;
    private bool init6 = true;
    private bool init7 = true;
    private bool init9 = true;
    private bool init12 = true;
    private bool init13 = true;
    /// <summary>
    /// Subtree run by component 14; Tick14 writes 1 into its c2p0 field before every tick of it.
    /// </summary>
    private BTSL0BehaveLibraryT74 ref14 = new BTSL0BehaveLibraryT74();
    private bool init15 = true;
    private bool init16 = true;
    private bool init17 = true;
    private bool init18 = true;
    private bool init19 = true;
    private bool init21 = true;
    private bool init23 = true;
    private bool init24 = true;
    /// <summary>
    /// Shared by components 26 and 35. Tick26 passes its result through inside the Tick28 checks,
    /// and Tick35 inverts it at the end of Tick36. Reset26 and Reset35 both reset this one
    /// instance, so resetting either node resets it for the other as well.
    /// </summary>
    private BTSL0BehaveLibraryT47 ref26 = new BTSL0BehaveLibraryT47();
    private bool init27 = true;
    private bool init29 = true;
    private bool init31 = true;
    private bool init32 = true;
    private bool init33 = true;
    private bool init34 = true;
    
    /// <summary>
    /// Parameterless constructor: it only initialises the runtime. The field initializers above
    /// still create the init flags and subtrees, but no collection, agent, tracking values or
    /// forwards are set here.
    /// </summary>
    internal BTSL0BehaveLibraryT36() {
        Behave.Runtime.Core.Init();
    }
    /// <summary>
    /// These are the 27 action IDs this tree handles. TickAgent, ResetAgent, the three Set*Forward
    /// methods and ReflectForwards each have a case for exactly these IDs. Twenty of them are
    /// ticked by leaves in this class. 116, 122, 139, 152, 170, 179 and 182 appear only in the
    /// dispatch tables.
    /// </summary>
    private static int[] sa = new int[] {
            98,
            106,
            115,
            116,
            122,
            123,
            133,
            139,
            140,
            146,
            152,
            156,
            159,
            165,
            167,
            168,
            170,
            171,
            172,
            173,
            176,
            177,
            179,
            181,
            182,
            183,
            185};
    /// <summary>
    /// Reports BLSL0BehaveLibrary.ActionType as the type of this tree's library actions.
    /// </summary>
    public override System.Type LibraryActions {
        get {
            return typeof(BLSL0BehaveLibrary.ActionType);
        }
    }
    /// <summary>
    /// Returns the static array itself rather than a copy, so every instance hands out the same
    /// array.
    /// </summary>
    public override int[] SupportedActions {
        get {
            return sa;
        }
    }
    /// <summary>
    /// A constant 1 reported to the runtime; nothing in this class reads it.
    /// </summary>
    public override float Frequency {
        get {
            return 1f;
        }
    }
    /// <summary>
    /// Fixed tree name, also returned by ToString.
    /// </summary>
    public override string Name {
        get {
            return "SL0/1Behaviours/ChargePlayer";
        }
    }
    public override string ToString() {
        return this.Name;
    }
    /// <summary>
    /// A fixed 493 reported to the runtime; this class does not use it itself.
    /// </summary>
    public override int DataSize {
        get {
            return 493;
        }
    }
    
    /// <summary>
    /// Records which node is being ticked and points ActiveReferenceTree at the subtree that node
    /// runs, or at null. Every TickN calls this first, so while a referenced subtree runs, this
    /// tree's ActiveReferenceTree names it. After a nested node ticks, the value reflects that node
    /// even when control returns to its parent.
    /// </summary>
    private void SetActiveComponent(int id) {
        this.ActiveComponent = id;
        switch (id) {
            case 4:
                this.ActiveReferenceTree = this.ref4;
                break;
            case 14:
                this.ActiveReferenceTree = this.ref14;
                break;
            case 26:
                this.ActiveReferenceTree = this.ref26;
                break;
            // Component 35 is the inverted use of the same ref26 instance, so 26 and 35 map to one
            // object.
            case 35:
                this.ActiveReferenceTree = this.ref26;
                break;
            // Every other component ID, leaves and composites alike, clears the reference.
            default:
                this.ActiveReferenceTree = null;
                return ;
        }
    }
    
    /// <summary>
    /// Entry point for one tree tick. It publishes the agent and data, stamps LastTickTime from the
    /// runtime clock, runs the root selector and then clears the published state. A Reset arriving
    /// during the tick is only recorded and is carried out here after TickActive drops, so the tree
    /// is never reset partway through Tick38.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.TickActive = true;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        this.LastTickTime = Behave.Runtime.Resources.Time;
        // sender is passed down unchanged, so every leaf below dispatches through
        // sender.TickAgent. When the caller passes this tree as sender, its own forwards serve the
        // leaves. The subtree nodes hand the same sender to the subtrees they tick.
        Behave.Runtime.BehaveResult result = this.Tick38(sender);
        // Agent and data are held only while Tick38 runs; after it returns this tree keeps
        // neither.
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.TickActive = false;
        // Set by Reset when it was called while TickActive was true. The reset runs now with the
        // same agent and data, and the result already computed by Tick38 is still returned.
        if (this.ResetRequest) {
            this.Reset(agent, sender, data);
        }
        return result;
    }
    
    /// <summary>
    /// Returns the tree to its starting state through Reset38, which descends only into nodes whose
    /// rst flag is set. It then restores the tracking values to those the constructor sets;
    /// LastTickTime is left as it was.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Deferred while a tick is running; Tick performs it once Tick38 has returned.
        if (this.TickActive) {
            this.ResetRequest = true;
            return ;
        }
        this.ResetRequest = false;
        // Agent and data are published during the cascade because the leaf and subtree resets
        // below read sender.ActiveAgent and sender.ActiveData when this tree is the sender.
        this.ActiveAgent = agent;
        this.ActiveData = data;
        this.Reset38(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.LastTickedAction = 188;
        this.LastTicked = this.LastTickedAction;
        this.LastTickedDecorator = 189;
        this.ActiveContext = 85;
    }
    
    /// <summary>
    /// Runs one action for a leaf. The ID, init flag and both parameters are staged on this tree
    /// first and cleared afterwards, so they are visible only for the duration of the call. Every
    /// case takes the same steps: on an init tick the AIF forward runs, and a Failure from it ends
    /// the action. Then the ATF forward, if present, gives the result; otherwise the agent's own
    /// Tick does.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        // Starting at Success means an init tick with no AIF forward carries on to the tick step.
        // An AIF result of Running also carries on; only Failure stops the action.
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
        // Every call in this class is sender.TickAgent(..., sender, ...), so this tree is also the
        // sender handed to the forward or agent. The staged ID and parameters are therefore
        // reachable from that argument.
        this.ActiveID = id;
        this.TickInit = init;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        switch (id) {
            // Example for ID 152 with only ATFRotateToTarget set: on an init tick the AIF step is
            // skipped, result stays Success, and the ATF result is returned. With no forwards at
            // all, sender.ActiveAgent.Tick decides.
            case 152: 
                if (init) {
                    if ((AIFRotateToTarget != null)) {
                        result = AIFRotateToTarget(sender);
                    }
                    // An init Failure skips both the tick forward and the agent, so the action is
                    // not ticked at all that time.
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                // When present, the tick forward wholly replaces the agent's Tick for this ID, and
                // its result is final.
                if ((ATFRotateToTarget != null)) {
                    result = ATFRotateToTarget(sender);
                    break;
                }
                // Every ID falls back to this same call, so the staged ActiveID is the only thing
                // in this call that tells the IDs apart.
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 156: 
                if (init) {
                    if ((AIFSetTargetAsPlayer != null)) {
                        result = AIFSetTargetAsPlayer(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFSetTargetAsPlayer != null)) {
                    result = ATFSetTargetAsPlayer(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 159: 
                if (init) {
                    if ((AIFShake != null)) {
                        result = AIFShake(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFShake != null)) {
                    result = ATFShake(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 165: 
                if (init) {
                    if ((AIFStartBoosting != null)) {
                        result = AIFStartBoosting(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFStartBoosting != null)) {
                    result = ATFStartBoosting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 167: 
                if (init) {
                    if ((AIFStartShooting != null)) {
                        result = AIFStartShooting(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFStartShooting != null)) {
                    result = ATFStartShooting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 168: 
                if (init) {
                    if ((AIFStopBoosting != null)) {
                        result = AIFStopBoosting(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFStopBoosting != null)) {
                    result = ATFStopBoosting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 170: 
                if (init) {
                    if ((AIFStopRotating != null)) {
                        result = AIFStopRotating(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFStopRotating != null)) {
                    result = ATFStopRotating(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 171: 
                if (init) {
                    if ((AIFStopShooting != null)) {
                        result = AIFStopShooting(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFStopShooting != null)) {
                    result = ATFStopShooting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 172: 
                if (init) {
                    if ((AIFStopThrusting != null)) {
                        result = AIFStopThrusting(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFStopThrusting != null)) {
                    result = ATFStopThrusting(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 173: 
                if (init) {
                    if ((AIFSuccess != null)) {
                        result = AIFSuccess(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFSuccess != null)) {
                    result = ATFSuccess(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 176: 
                if (init) {
                    if ((AIFTargetDistanceGreaterThan != null)) {
                        result = AIFTargetDistanceGreaterThan(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFTargetDistanceGreaterThan != null)) {
                    result = ATFTargetDistanceGreaterThan(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 177: 
                if (init) {
                    if ((AIFTargetInAngle != null)) {
                        result = AIFTargetInAngle(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFTargetInAngle != null)) {
                    result = ATFTargetInAngle(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 179: 
                if (init) {
                    if ((AIFTargetVisible != null)) {
                        result = AIFTargetVisible(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFTargetVisible != null)) {
                    result = ATFTargetVisible(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 181: 
                if (init) {
                    if ((AIFThrustForward != null)) {
                        result = AIFThrustForward(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFThrustForward != null)) {
                    result = ATFThrustForward(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 182: 
                if (init) {
                    if ((AIFThrustToTarget != null)) {
                        result = AIFThrustToTarget(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFThrustToTarget != null)) {
                    result = ATFThrustToTarget(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 183: 
                if (init) {
                    if ((AIFToggleShields != null)) {
                        result = AIFToggleShields(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFToggleShields != null)) {
                    result = ATFToggleShields(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 185: 
                if (init) {
                    if ((AIFWait != null)) {
                        result = AIFWait(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFWait != null)) {
                    result = ATFWait(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            // The check-style IDs take the same steps as the others; nothing here treats them
            // differently. A check that returns Running keeps its leaf running just like an action
            // does.
            case 115: 
                if (init) {
                    if ((AIFHasCollidedPlayer != null)) {
                        result = AIFHasCollidedPlayer(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFHasCollidedPlayer != null)) {
                    result = ATFHasCollidedPlayer(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 116: 
                if (init) {
                    if ((AIFHasField != null)) {
                        result = AIFHasField(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFHasField != null)) {
                    result = ATFHasField(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 122: 
                if (init) {
                    if ((AIFIsDead != null)) {
                        result = AIFIsDead(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFIsDead != null)) {
                    result = ATFIsDead(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 123: 
                if (init) {
                    if ((AIFIsFieldBool != null)) {
                        result = AIFIsFieldBool(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFIsFieldBool != null)) {
                    result = ATFIsFieldBool(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 139: 
                if (init) {
                    if ((AIFPreFire != null)) {
                        result = AIFPreFire(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFPreFire != null)) {
                    result = ATFPreFire(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 140: 
                if (init) {
                    if ((AIFPutFieldBool != null)) {
                        result = AIFPutFieldBool(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFPutFieldBool != null)) {
                    result = ATFPutFieldBool(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 98: 
                if (init) {
                    if ((AIFCollidedForward != null)) {
                        result = AIFCollidedForward(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFCollidedForward != null)) {
                    result = ATFCollidedForward(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 106: 
                if (init) {
                    if ((AIFFailure != null)) {
                        result = AIFFailure(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFFailure != null)) {
                    result = ATFFailure(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 133: 
                if (init) {
                    if ((AIFPlayMobSound != null)) {
                        result = AIFPlayMobSound(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFPlayMobSound != null)) {
                    result = ATFPlayMobSound(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            case 146: 
                if (init) {
                    if ((AIFRemoveField != null)) {
                        result = AIFRemoveField(sender);
                    }
                    if ((result == Behave.Runtime.BehaveResult.Failure)) {
                        break;
                    }
                }
                if ((ATFRemoveField != null)) {
                    result = ATFRemoveField(sender);
                    break;
                }
                result = sender.ActiveAgent.Tick(sender);
                break;
            // An ID outside the supported set is logged and fails its leaf; it never reaches the
            // agent.
            default: 
                Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id, new object[0]);
                result = Behave.Runtime.BehaveResult.Failure;
                break;
        }
        // Restored to the idle ID used at construction, with an empty string and a zero float, so
        // staged values do not linger into the next dispatch.
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0f;
        return result;
    }
    
    /// <summary>
    /// Reset counterpart of TickAgent. It stages the ID and parameters, lets the ARF forward or,
    /// without one, the agent's Reset handle the ID, then restores the idle values. Unlike
    /// TickAgent it has no init step, and an unknown ID is ignored without logging.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        this.ActiveID = id;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        switch (id) {
            case 152: 
                // The reset forward replaces the agent's Reset for this ID.
                if ((ARFRotateToTarget != null)) {
                    ARFRotateToTarget(sender);
                    break;
                }
                // Fallback to the agent of the sender tree, which receives the staged ID through
                // sender.
                sender.ActiveAgent.Reset(sender);
                break;
            case 156: 
                if ((ARFSetTargetAsPlayer != null)) {
                    ARFSetTargetAsPlayer(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 159: 
                if ((ARFShake != null)) {
                    ARFShake(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 165: 
                if ((ARFStartBoosting != null)) {
                    ARFStartBoosting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 167: 
                if ((ARFStartShooting != null)) {
                    ARFStartShooting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 168: 
                if ((ARFStopBoosting != null)) {
                    ARFStopBoosting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 170: 
                if ((ARFStopRotating != null)) {
                    ARFStopRotating(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 171: 
                if ((ARFStopShooting != null)) {
                    ARFStopShooting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 172: 
                if ((ARFStopThrusting != null)) {
                    ARFStopThrusting(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 173: 
                if ((ARFSuccess != null)) {
                    ARFSuccess(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 176: 
                if ((ARFTargetDistanceGreaterThan != null)) {
                    ARFTargetDistanceGreaterThan(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 177: 
                if ((ARFTargetInAngle != null)) {
                    ARFTargetInAngle(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 179: 
                if ((ARFTargetVisible != null)) {
                    ARFTargetVisible(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 181: 
                if ((ARFThrustForward != null)) {
                    ARFThrustForward(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 182: 
                if ((ARFThrustToTarget != null)) {
                    ARFThrustToTarget(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 183: 
                if ((ARFToggleShields != null)) {
                    ARFToggleShields(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 185: 
                if ((ARFWait != null)) {
                    ARFWait(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 115: 
                if ((ARFHasCollidedPlayer != null)) {
                    ARFHasCollidedPlayer(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 116: 
                if ((ARFHasField != null)) {
                    ARFHasField(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 122: 
                if ((ARFIsDead != null)) {
                    ARFIsDead(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 123: 
                if ((ARFIsFieldBool != null)) {
                    ARFIsFieldBool(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 139: 
                if ((ARFPreFire != null)) {
                    ARFPreFire(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 140: 
                if ((ARFPutFieldBool != null)) {
                    ARFPutFieldBool(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 98: 
                if ((ARFCollidedForward != null)) {
                    ARFCollidedForward(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 106: 
                if ((ARFFailure != null)) {
                    ARFFailure(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 133: 
                if ((ARFPlayMobSound != null)) {
                    ARFPlayMobSound(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            case 146: 
                if ((ARFRemoveField != null)) {
                    ARFRemoveField(sender);
                    break;
                }
                sender.ActiveAgent.Reset(sender);
                break;
            // Unknown IDs do nothing beyond the staging and restoring around the switch.
            default:
                break;
        }
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0f;
    }
    
    /// <summary>
    /// Stores an init forward for one supported ID, replacing any earlier one, and returns true.
    /// For any other ID it stores nothing and returns false. Passing null removes that ID's init
    /// step, so TickAgent goes straight to the tick step.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward) {
        switch (id) {
            case 152: 
                this.AIFRotateToTarget = forward;
                break;
            case 156: 
                this.AIFSetTargetAsPlayer = forward;
                break;
            case 159: 
                this.AIFShake = forward;
                break;
            case 165: 
                this.AIFStartBoosting = forward;
                break;
            case 167: 
                this.AIFStartShooting = forward;
                break;
            case 168: 
                this.AIFStopBoosting = forward;
                break;
            case 170: 
                this.AIFStopRotating = forward;
                break;
            case 171: 
                this.AIFStopShooting = forward;
                break;
            case 172: 
                this.AIFStopThrusting = forward;
                break;
            case 173: 
                this.AIFSuccess = forward;
                break;
            case 176: 
                this.AIFTargetDistanceGreaterThan = forward;
                break;
            case 177: 
                this.AIFTargetInAngle = forward;
                break;
            case 179: 
                this.AIFTargetVisible = forward;
                break;
            case 181: 
                this.AIFThrustForward = forward;
                break;
            case 182: 
                this.AIFThrustToTarget = forward;
                break;
            case 183: 
                this.AIFToggleShields = forward;
                break;
            case 185: 
                this.AIFWait = forward;
                break;
            case 115: 
                this.AIFHasCollidedPlayer = forward;
                break;
            case 116: 
                this.AIFHasField = forward;
                break;
            case 122: 
                this.AIFIsDead = forward;
                break;
            case 123: 
                this.AIFIsFieldBool = forward;
                break;
            case 139: 
                this.AIFPreFire = forward;
                break;
            case 140: 
                this.AIFPutFieldBool = forward;
                break;
            case 98: 
                this.AIFCollidedForward = forward;
                break;
            case 106: 
                this.AIFFailure = forward;
                break;
            case 133: 
                this.AIFPlayMobSound = forward;
                break;
            case 146: 
                this.AIFRemoveField = forward;
                break;
            // IDs outside the supported set return false, so a caller can tell that nothing was
            // stored.
            default:
                return false;
        }
        return true;
    }
    
    /// <summary>
    /// Same contract for tick forwards. A stored delegate replaces the agent's Tick for that ID,
    /// and null restores the agent fallback.
    /// </summary>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward) {
        switch (id) {
            case 152: 
                this.ATFRotateToTarget = forward;
                break;
            case 156: 
                this.ATFSetTargetAsPlayer = forward;
                break;
            case 159: 
                this.ATFShake = forward;
                break;
            case 165: 
                this.ATFStartBoosting = forward;
                break;
            case 167: 
                this.ATFStartShooting = forward;
                break;
            case 168: 
                this.ATFStopBoosting = forward;
                break;
            case 170: 
                this.ATFStopRotating = forward;
                break;
            case 171: 
                this.ATFStopShooting = forward;
                break;
            case 172: 
                this.ATFStopThrusting = forward;
                break;
            case 173: 
                this.ATFSuccess = forward;
                break;
            case 176: 
                this.ATFTargetDistanceGreaterThan = forward;
                break;
            case 177: 
                this.ATFTargetInAngle = forward;
                break;
            case 179: 
                this.ATFTargetVisible = forward;
                break;
            case 181: 
                this.ATFThrustForward = forward;
                break;
            case 182: 
                this.ATFThrustToTarget = forward;
                break;
            case 183: 
                this.ATFToggleShields = forward;
                break;
            case 185: 
                this.ATFWait = forward;
                break;
            case 115: 
                this.ATFHasCollidedPlayer = forward;
                break;
            case 116: 
                this.ATFHasField = forward;
                break;
            case 122: 
                this.ATFIsDead = forward;
                break;
            case 123: 
                this.ATFIsFieldBool = forward;
                break;
            case 139: 
                this.ATFPreFire = forward;
                break;
            case 140: 
                this.ATFPutFieldBool = forward;
                break;
            case 98: 
                this.ATFCollidedForward = forward;
                break;
            case 106: 
                this.ATFFailure = forward;
                break;
            case 133: 
                this.ATFPlayMobSound = forward;
                break;
            case 146: 
                this.ATFRemoveField = forward;
                break;
            default:
                return false;
        }
        return true;
    }
    
    /// <summary>
    /// Same contract for reset forwards, which ResetAgent uses in place of the agent's Reset.
    /// </summary>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward) {
        switch (id) {
            case 152: 
                this.ARFRotateToTarget = forward;
                break;
            case 156: 
                this.ARFSetTargetAsPlayer = forward;
                break;
            case 159: 
                this.ARFShake = forward;
                break;
            case 165: 
                this.ARFStartBoosting = forward;
                break;
            case 167: 
                this.ARFStartShooting = forward;
                break;
            case 168: 
                this.ARFStopBoosting = forward;
                break;
            case 170: 
                this.ARFStopRotating = forward;
                break;
            case 171: 
                this.ARFStopShooting = forward;
                break;
            case 172: 
                this.ARFStopThrusting = forward;
                break;
            case 173: 
                this.ARFSuccess = forward;
                break;
            case 176: 
                this.ARFTargetDistanceGreaterThan = forward;
                break;
            case 177: 
                this.ARFTargetInAngle = forward;
                break;
            case 179: 
                this.ARFTargetVisible = forward;
                break;
            case 181: 
                this.ARFThrustForward = forward;
                break;
            case 182: 
                this.ARFThrustToTarget = forward;
                break;
            case 183: 
                this.ARFToggleShields = forward;
                break;
            case 185: 
                this.ARFWait = forward;
                break;
            case 115: 
                this.ARFHasCollidedPlayer = forward;
                break;
            case 116: 
                this.ARFHasField = forward;
                break;
            case 122: 
                this.ARFIsDead = forward;
                break;
            case 123: 
                this.ARFIsFieldBool = forward;
                break;
            case 139: 
                this.ARFPreFire = forward;
                break;
            case 140: 
                this.ARFPutFieldBool = forward;
                break;
            case 98: 
                this.ARFCollidedForward = forward;
                break;
            case 106: 
                this.ARFFailure = forward;
                break;
            case 133: 
                this.ARFPlayMobSound = forward;
                break;
            case 146: 
                this.ARFRemoveField = forward;
                break;
            default:
                return false;
        }
        return true;
    }
    
    /// <summary>
    /// Passes each of the 81 delegate fields, three per supported ID, by reference to
    /// Resources.ClearDelegate together with target, so the helper can update each field in place.
    /// </summary>
    public override void ResetForwards(object target) {
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFCollidedForward, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFCollidedForward, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFCollidedForward, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFFailure, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFFailure, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFFailure, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFHasCollidedPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFHasCollidedPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFHasCollidedPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFHasField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFHasField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFHasField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIsFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFPutFieldBool, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFRemoveField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFRemoveField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFRemoveField, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFRotateToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFRotateToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFRotateToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFSetTargetAsPlayer, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFShake, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFShake, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFShake, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStartBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStartBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStartBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStartShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStartShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStartShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStopBoosting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStopRotating, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStopShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStopShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStopShooting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStopThrusting, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFTargetDistanceGreaterThan, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFTargetInAngle, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFTargetVisible, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFTargetVisible, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFTargetVisible, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFThrustForward, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFThrustForward, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFThrustForward, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFThrustToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFThrustToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFThrustToTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFToggleShields, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFWait, target);
    }
    
    /// <summary>
    /// Hands each supported ID and its action name (the action's name followed by Action) to the
    /// base ReflectForwards for target. A null target is skipped entirely and leaves the current
    /// forwards untouched.
    /// </summary>
    public override void ReflectForwards(object target) {
        if ((target != null)) {
            base.ReflectForwards(target, 98, "CollidedForwardAction");
            base.ReflectForwards(target, 106, "FailureAction");
            base.ReflectForwards(target, 115, "HasCollidedPlayerAction");
            base.ReflectForwards(target, 116, "HasFieldAction");
            base.ReflectForwards(target, 122, "IsDeadAction");
            base.ReflectForwards(target, 123, "IsFieldBoolAction");
            base.ReflectForwards(target, 133, "PlayMobSoundAction");
            base.ReflectForwards(target, 139, "PreFireAction");
            base.ReflectForwards(target, 140, "PutFieldBoolAction");
            base.ReflectForwards(target, 146, "RemoveFieldAction");
            base.ReflectForwards(target, 152, "RotateToTargetAction");
            base.ReflectForwards(target, 156, "SetTargetAsPlayerAction");
            base.ReflectForwards(target, 159, "ShakeAction");
            base.ReflectForwards(target, 165, "StartBoostingAction");
            base.ReflectForwards(target, 167, "StartShootingAction");
            base.ReflectForwards(target, 168, "StopBoostingAction");
            base.ReflectForwards(target, 170, "StopRotatingAction");
            base.ReflectForwards(target, 171, "StopShootingAction");
            base.ReflectForwards(target, 172, "StopThrustingAction");
            base.ReflectForwards(target, 173, "SuccessAction");
            base.ReflectForwards(target, 176, "TargetDistanceGreaterThanAction");
            base.ReflectForwards(target, 177, "TargetInAngleAction");
            base.ReflectForwards(target, 179, "TargetVisibleAction");
            base.ReflectForwards(target, 181, "ThrustForwardAction");
            base.ReflectForwards(target, 182, "ThrustToTargetAction");
            base.ReflectForwards(target, 183, "ToggleShieldsAction");
            base.ReflectForwards(target, 185, "WaitAction");
        }
    }
    
    /// <summary>
    /// Leaf for action 123 with the string charging and 0f, the first step of the Tick11 sequence.
    /// Like every leaf here, it marks itself ticked, dispatches through sender.TickAgent and
    /// records the action as sender's last ticked. On Success or Failure it resets itself and
    /// reports the same result. Any other result is reported as Running, and the leaf resumes next
    /// tick without its init step.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender) {
        this.rst0 = true;
        // Leaves run no subtree, so this records the node and sets ActiveReferenceTree to null.
        this.SetActiveComponent(0);
        // initN decides whether this dispatch runs the AIF forward. The parameters are fixed for
        // this leaf, and Reset0 passes them again unchanged.
        Behave.Runtime.BehaveResult result = sender.TickAgent(123, this.init0, sender, "charging", 0f);
        // Both LastTicked and LastTickedAction are written on sender, not on this tree, so they
        // track the action even when sender is another tree.
        sender.LastTicked = (sender.LastTickedAction = 123);
        // Set from whether result differs from the enum's zero value. Success and Failure also
        // pass through Reset0, which sets it to true, so this assignment matters for the default
        // case. There it decides whether the next tick repeats the init step.
        this.init0 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset0(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset0(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Re-arms the init flag and asks sender to reset action 123 with the same parameters it ticked
    /// with. This happens only if Tick0 ran since the last reset.
    /// </summary>
    private void Reset0(Behave.Runtime.Tree sender) {
        // Leaves untouched since the last reset are skipped, so parents can reset every child
        // without checking which ones ran.
        if ((this.rst0 == false)) {
            return ;
        }
        this.init0 = true;
        sender.ResetAgent(123, sender, "charging", 0f);
        this.rst0 = false;
    }
    
    /// <summary>
    /// Second step of Tick11: action 183 with an empty string and 1f. When Tick0 succeeds, the
    /// sequence reaches it in the same tree tick.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender) {
        this.rst1 = true;
        this.SetActiveComponent(1);
        // Tick13 dispatches the same ID 183 with 0f; the float is the only difference between the
        // two leaves.
        Behave.Runtime.BehaveResult result = sender.TickAgent(183, this.init1, sender, string.Empty, 1f);
        sender.LastTicked = (sender.LastTickedAction = 183);
        this.init1 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset1(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset1(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset1(Behave.Runtime.Tree sender) {
        if ((this.rst1 == false)) {
            return ;
        }
        this.init1 = true;
        sender.ResetAgent(183, sender, string.Empty, 1f);
        this.rst1 = false;
    }
    
    /// <summary>
    /// Third step of Tick11: action 168 with the string boosting and 0f. Tick17 later dispatches
    /// 165 with the same string.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender) {
        this.rst2 = true;
        this.SetActiveComponent(2);
        Behave.Runtime.BehaveResult result = sender.TickAgent(168, this.init2, sender, "boosting", 0f);
        sender.LastTicked = (sender.LastTickedAction = 168);
        this.init2 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset2(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset2(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset2(Behave.Runtime.Tree sender) {
        if ((this.rst2 == false)) {
            return ;
        }
        this.init2 = true;
        sender.ResetAgent(168, sender, "boosting", 0f);
        this.rst2 = false;
    }
    
    /// <summary>
    /// Fourth step of Tick11: action 156 with the string player. Tick4 writes the same string into
    /// the string fields of ref4 right after.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender) {
        this.rst3 = true;
        this.SetActiveComponent(3);
        Behave.Runtime.BehaveResult result = sender.TickAgent(156, this.init3, sender, "player", 0f);
        sender.LastTicked = (sender.LastTickedAction = 156);
        this.init3 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset3(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset3(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset3(Behave.Runtime.Tree sender) {
        if ((this.rst3 == false)) {
            return ;
        }
        this.init3 = true;
        sender.ResetAgent(156, sender, "player", 0f);
        this.rst3 = false;
    }
    
    /// <summary>
    /// Fifth step of Tick11. It runs the ref4 subtree with sender's agent and data and maps the
    /// result like a leaf. Unlike the leaves, it has no init flag and sets no LastTicked value
    /// itself.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender) {
        this.rst4 = true;
        this.SetActiveComponent(4);
        // The subtree's fields are written before every tick, not once, so they hold these values
        // whenever ref4 runs from here. The five string fields get player, and c1p1, c2p1 and c3p1
        // get 60, 20 and 20.
        this.ref4.c0p0 = "player";
        this.ref4.c1p0 = "player";
        this.ref4.c1p1 = 60f;
        this.ref4.c2p0 = "player";
        this.ref4.c2p1 = 20f;
        this.ref4.c3p0 = "player";
        this.ref4.c3p1 = 20f;
        this.ref4.c4p0 = "player";
        // The subtree receives sender's agent, sender itself and sender's data, rather than this
        // tree's own fields.
        Behave.Runtime.BehaveResult result = this.ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset4(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset4(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets the subtree through its own Reset, rather than ResetAgent, and only if Tick4 ran
    /// since the last reset.
    /// </summary>
    private void Reset4(Behave.Runtime.Tree sender) {
        if ((this.rst4 == false)) {
            return ;
        }
        this.ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst4 = false;
    }
    
    /// <summary>
    /// First child of the Tick8 sequence: action 177 with player and 20f.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender) {
        this.rst5 = true;
        this.SetActiveComponent(5);
        Behave.Runtime.BehaveResult result = sender.TickAgent(177, this.init5, sender, "player", 20f);
        sender.LastTicked = (sender.LastTickedAction = 177);
        this.init5 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset5(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset5(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset5(Behave.Runtime.Tree sender) {
        if ((this.rst5 == false)) {
            return ;
        }
        this.init5 = true;
        sender.ResetAgent(177, sender, "player", 20f);
        this.rst5 = false;
    }
    
    /// <summary>
    /// Second child of Tick8, with its result inverted: action 176 with player and 75f. Success
    /// becomes Failure and Failure becomes Success, so the sequence continues only when action 176
    /// fails; Running passes through unchanged.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender) {
        this.rst6 = true;
        this.SetActiveComponent(6);
        Behave.Runtime.BehaveResult result = sender.TickAgent(176, this.init6, sender, "player", 75f);
        sender.LastTicked = (sender.LastTickedAction = 176);
        this.init6 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset6(sender);
                return Behave.Runtime.BehaveResult.Failure;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset6(sender);
                return Behave.Runtime.BehaveResult.Success;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset6(Behave.Runtime.Tree sender) {
        if ((this.rst6 == false)) {
            return ;
        }
        this.init6 = true;
        sender.ResetAgent(176, sender, "player", 75f);
        this.rst6 = false;
    }
    
    /// <summary>
    /// Last child of Tick8: action 140 with charging and 1f. Tick34 dispatches the same ID and
    /// string with 0f.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender) {
        this.rst7 = true;
        this.SetActiveComponent(7);
        Behave.Runtime.BehaveResult result = sender.TickAgent(140, this.init7, sender, "charging", 1f);
        sender.LastTicked = (sender.LastTickedAction = 140);
        this.init7 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset7(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset7(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset7(Behave.Runtime.Tree sender) {
        if ((this.rst7 == false)) {
            return ;
        }
        this.init7 = true;
        sender.ResetAgent(140, sender, "charging", 1f);
        this.rst7 = false;
    }
    
    /// <summary>
    /// Sequence of Tick5, Tick6 and Tick7 that the Tick10 selector tries first. A child's Failure
    /// resets the sequence and fails it; a Success moves the cursor on. After Tick5 or Tick6
    /// succeeds it returns Running rather than re-entering, so each child starts on its own tree
    /// tick. The sequence needs at least three tree ticks to succeed.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender) {
        this.rst8 = true;
        this.SetActiveComponent(8);
        Behave.Runtime.BehaveResult result;
        int index;
        switch (this.idx8) {
            case 0:
                result = this.Tick5(sender);
                break;
            case 1:
                result = this.Tick6(sender);
                break;
            case 2:
                result = this.Tick7(sender);
                break;
            // Guard for a cursor past the last child: it resets and reports Success, as a
            // completed sequence would.
            default:
                this.Reset8(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                
                {
                    // Example: idx8 0, Tick5 succeeds, idx8 becomes 1 and Running is returned. On
                    // the next tick Tick6 succeeds, idx8 becomes 2, and Running is returned again.
                    // On the tick after that Tick7 succeeds, idx8 reaches 3, and the sequence
                    // resets and returns Success.
                    index = (this.idx8 = (this.idx8 + 1));
                    if ((index >= 3)) {
                        this.Reset8(sender);
                        return Behave.Runtime.BehaveResult.Success;
                    }
                }
                if (((this.idx8 - 1) 
                            == 2)) {
                    return this.Tick8(sender);
                }
                return Behave.Runtime.BehaveResult.Running;
            // One failed child fails the whole sequence; Tick10 then moves to Tick9 in the same
            // tree tick.
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset8(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Puts the cursor back to 0 and resets all three children; each one skips itself if it did not
    /// run.
    /// </summary>
    private void Reset8(Behave.Runtime.Tree sender) {
        if ((this.rst8 == false)) {
            return ;
        }
        this.idx8 = 0;
        this.Reset5(sender);
        this.Reset6(sender);
        this.Reset7(sender);
        this.rst8 = false;
    }
    
    /// <summary>
    /// Fallback child of Tick10: action 173 with no parameters. Tick10 reaches it in the same tree
    /// tick in which Tick8 fails.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender) {
        this.rst9 = true;
        this.SetActiveComponent(9);
        Behave.Runtime.BehaveResult result = sender.TickAgent(173, this.init9, sender, string.Empty, 0f);
        sender.LastTicked = (sender.LastTickedAction = 173);
        this.init9 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset9(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset9(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset9(Behave.Runtime.Tree sender) {
        if ((this.rst9 == false)) {
            return ;
        }
        this.init9 = true;
        sender.ResetAgent(173, sender, string.Empty, 0f);
        this.rst9 = false;
    }
    
    /// <summary>
    /// Selector over Tick8 and Tick9, the last step of Tick11. A child's Success makes it succeed,
    /// and a Failure moves on to the next child in the same tree tick. When both children fail it
    /// resets and fails, which fails Tick11 too.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender) {
        this.rst10 = true;
        this.SetActiveComponent(10);
        Behave.Runtime.BehaveResult result;
        int index;
        switch (this.idx10) {
            case 0:
                result = this.Tick8(sender);
                break;
            case 1:
                result = this.Tick9(sender);
                break;
            default:
                this.Reset10(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result) {
            case Behave.Runtime.BehaveResult.Failure:
                
                {
                    // Example: Tick8 fails at Tick6, so idx10 becomes 1 and the test below
                    // re-enters Tick10, which ticks Tick9. If that succeeds, the selector succeeds
                    // in this same tree tick.
                    index = (this.idx10 = (this.idx10 + 1));
                    if ((index >= 2)) {
                        this.Reset10(sender);
                        return Behave.Runtime.BehaveResult.Failure;
                    }
                }
                // Re-entering right after the first child fails is what lets Tick9 run in the same
                // tree tick as Tick8's failure.
                if (((this.idx10 - 1) 
                            == 0)) {
                    return this.Tick10(sender);
                }
                if (((this.idx10 - 1) 
                            == 1)) {
                    return this.Tick10(sender);
                }
                return Behave.Runtime.BehaveResult.Running;
            // Success of either child resets the selector, so the next run starts again with
            // Tick8.
            case Behave.Runtime.BehaveResult.Success:
                this.Reset10(sender);
                return Behave.Runtime.BehaveResult.Success;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Puts the cursor back to 0 and resets the nested Tick8 sequence and Tick9.
    /// </summary>
    private void Reset10(Behave.Runtime.Tree sender) {
        if ((this.rst10 == false)) {
            return ;
        }
        this.idx10 = 0;
        this.Reset8(sender);
        this.Reset9(sender);
        this.rst10 = false;
    }
    
    /// <summary>
    /// First branch of the root selector: a sequence of Tick0, Tick1, Tick2, Tick3, Tick4 and
    /// Tick10 in that order. After each of the first five children succeeds it re-enters itself at
    /// once, so a run can pass through all six in one tree tick. It returns Running only when a
    /// child does, and resumes at that child on the next tick.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender) {
        this.rst11 = true;
        this.SetActiveComponent(11);
        Behave.Runtime.BehaveResult result;
        int index;
        switch (this.idx11) {
            case 0:
                result = this.Tick0(sender);
                break;
            case 1:
                result = this.Tick1(sender);
                break;
            case 2:
                result = this.Tick2(sender);
                break;
            case 3:
                result = this.Tick3(sender);
                break;
            case 4:
                result = this.Tick4(sender);
                break;
            case 5:
                result = this.Tick10(sender);
                break;
            default:
                this.Reset11(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                
                {
                    // With six children, index 6 means every child succeeded, so the sequence
                    // resets and succeeds.
                    index = (this.idx11 = (this.idx11 + 1));
                    if ((index >= 6)) {
                        this.Reset11(sender);
                        return Behave.Runtime.BehaveResult.Success;
                    }
                }
                // The tests for 0 to 4 match the child that just succeeded and re-enter the
                // sequence, so the next child starts in the same tree tick.
                if (((this.idx11 - 1) 
                            == 0)) {
                    return this.Tick11(sender);
                }
                if (((this.idx11 - 1) 
                            == 1)) {
                    return this.Tick11(sender);
                }
                if (((this.idx11 - 1) 
                            == 2)) {
                    return this.Tick11(sender);
                }
                if (((this.idx11 - 1) 
                            == 3)) {
                    return this.Tick11(sender);
                }
                if (((this.idx11 - 1) 
                            == 4)) {
                    return this.Tick11(sender);
                }
                if (((this.idx11 - 1) 
                            == 5)) {
                    return this.Tick11(sender);
                }
                return Behave.Runtime.BehaveResult.Running;
            // Any child's Failure resets the whole sequence; the root selector then moves to
            // Tick37 in the same tree tick.
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset11(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets the cursor and all six children, including the ref4 subtree and the nested Tick10
    /// selector. Each child is guarded by its own rst flag.
    /// </summary>
    private void Reset11(Behave.Runtime.Tree sender) {
        if ((this.rst11 == false)) {
            return ;
        }
        this.idx11 = 0;
        this.Reset0(sender);
        this.Reset1(sender);
        this.Reset2(sender);
        this.Reset3(sender);
        this.Reset4(sender);
        this.Reset10(sender);
        this.rst11 = false;
    }
    
    /// <summary>
    /// First step of the second branch, the Tick37 sequence: action 123 with charging and 1f. Tick0
    /// uses the same ID and string with 0f.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender) {
        this.rst12 = true;
        this.SetActiveComponent(12);
        Behave.Runtime.BehaveResult result = sender.TickAgent(123, this.init12, sender, "charging", 1f);
        sender.LastTicked = (sender.LastTickedAction = 123);
        this.init12 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset12(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset12(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset12(Behave.Runtime.Tree sender) {
        if ((this.rst12 == false)) {
            return ;
        }
        this.init12 = true;
        sender.ResetAgent(123, sender, "charging", 1f);
        this.rst12 = false;
    }
    
    /// <summary>
    /// Second step of Tick37: action 183 with an empty string and 0f, where Tick1 passes 1f.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender) {
        this.rst13 = true;
        this.SetActiveComponent(13);
        Behave.Runtime.BehaveResult result = sender.TickAgent(183, this.init13, sender, string.Empty, 0f);
        sender.LastTicked = (sender.LastTickedAction = 183);
        this.init13 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset13(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset13(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset13(Behave.Runtime.Tree sender) {
        if ((this.rst13 == false)) {
            return ;
        }
        this.init13 = true;
        sender.ResetAgent(183, sender, string.Empty, 0f);
        this.rst13 = false;
    }
    
    /// <summary>
    /// Third step of Tick37. It runs the ref14 subtree after setting the subtree's c2p0 to 1 for
    /// this tick, and maps the result like a leaf.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender) {
        this.rst14 = true;
        this.SetActiveComponent(14);
        this.ref14.c2p0 = 1f;
        Behave.Runtime.BehaveResult result = this.ref14.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset14(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset14(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets the ref14 subtree, but only if Tick14 ran since the last reset; c2p0 keeps the value
    /// Tick14 wrote.
    /// </summary>
    private void Reset14(Behave.Runtime.Tree sender) {
        if ((this.rst14 == false)) {
            return ;
        }
        this.ref14.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst14 = false;
    }
    
    /// <summary>
    /// Fourth step of Tick37: action 167 with no parameters. Tick32 dispatches 171 with no
    /// parameters near the end of the branch.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender) {
        this.rst15 = true;
        this.SetActiveComponent(15);
        Behave.Runtime.BehaveResult result = sender.TickAgent(167, this.init15, sender, string.Empty, 0f);
        sender.LastTicked = (sender.LastTickedAction = 167);
        this.init15 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset15(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset15(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset15(Behave.Runtime.Tree sender) {
        if ((this.rst15 == false)) {
            return ;
        }
        this.init15 = true;
        sender.ResetAgent(167, sender, string.Empty, 0f);
        this.rst15 = false;
    }
    
    /// <summary>
    /// Fifth step of Tick37: action 133 with an empty string and 3f. Tick37 does not re-enter after
    /// this step succeeds, so Tick17 starts on the next tree tick.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender) {
        this.rst16 = true;
        this.SetActiveComponent(16);
        Behave.Runtime.BehaveResult result = sender.TickAgent(133, this.init16, sender, string.Empty, 3f);
        sender.LastTicked = (sender.LastTickedAction = 133);
        this.init16 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset16(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset16(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset16(Behave.Runtime.Tree sender) {
        if ((this.rst16 == false)) {
            return ;
        }
        this.init16 = true;
        sender.ResetAgent(133, sender, string.Empty, 3f);
        this.rst16 = false;
    }
    
    /// <summary>
    /// Sixth step of Tick37: action 165 with boosting and 0f. Tick2 dispatches 168 with the same
    /// string in the first branch.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender) {
        this.rst17 = true;
        this.SetActiveComponent(17);
        Behave.Runtime.BehaveResult result = sender.TickAgent(165, this.init17, sender, "boosting", 0f);
        sender.LastTicked = (sender.LastTickedAction = 165);
        this.init17 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset17(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset17(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset17(Behave.Runtime.Tree sender) {
        if ((this.rst17 == false)) {
            return ;
        }
        this.init17 = true;
        sender.ResetAgent(165, sender, "boosting", 0f);
        this.rst17 = false;
    }
    
    /// <summary>
    /// First child of the Tick20 sequence inside the Tick28 checks: action 98 with an empty string
    /// and 5f.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender) {
        this.rst18 = true;
        this.SetActiveComponent(18);
        Behave.Runtime.BehaveResult result = sender.TickAgent(98, this.init18, sender, string.Empty, 5f);
        sender.LastTicked = (sender.LastTickedAction = 98);
        this.init18 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset18(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset18(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset18(Behave.Runtime.Tree sender) {
        if ((this.rst18 == false)) {
            return ;
        }
        this.init18 = true;
        sender.ResetAgent(98, sender, string.Empty, 5f);
        this.rst18 = false;
    }
    
    /// <summary>
    /// Second child of Tick20: action 159 with an empty string and 2f. It starts on the tree tick
    /// after Tick18 succeeds.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender) {
        this.rst19 = true;
        this.SetActiveComponent(19);
        Behave.Runtime.BehaveResult result = sender.TickAgent(159, this.init19, sender, string.Empty, 2f);
        sender.LastTicked = (sender.LastTickedAction = 159);
        this.init19 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset19(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset19(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset19(Behave.Runtime.Tree sender) {
        if ((this.rst19 == false)) {
            return ;
        }
        this.init19 = true;
        sender.ResetAgent(159, sender, string.Empty, 2f);
        this.rst19 = false;
    }
    
    /// <summary>
    /// Sequence of Tick18 then Tick19. A Failure from either child fails it at once. When Tick18
    /// succeeds it returns Running, so Tick19 starts on the next tree tick and the first Tick22
    /// check stays pending meanwhile.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender) {
        this.rst20 = true;
        this.SetActiveComponent(20);
        Behave.Runtime.BehaveResult result;
        int index;
        switch (this.idx20) {
            case 0:
                result = this.Tick18(sender);
                break;
            case 1:
                result = this.Tick19(sender);
                break;
            default:
                this.Reset20(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                
                {
                    index = (this.idx20 = (this.idx20 + 1));
                    if ((index >= 2)) {
                        this.Reset20(sender);
                        return Behave.Runtime.BehaveResult.Success;
                    }
                }
                // Because idx20 has already been advanced, this test would need idx20 to be 2, and
                // that value returned above. A success of Tick18 therefore ends here with Running.
                if (((this.idx20 - 1) 
                            == 1)) {
                    return this.Tick20(sender);
                }
                return Behave.Runtime.BehaveResult.Running;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset20(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset20(Behave.Runtime.Tree sender) {
        if ((this.rst20 == false)) {
            return ;
        }
        this.idx20 = 0;
        this.Reset18(sender);
        this.Reset19(sender);
        this.rst20 = false;
    }
    
    /// <summary>
    /// Fallback child of Tick22: action 106 with no parameters. Tick24 dispatches the same ID as
    /// the fallback of Tick25.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender) {
        this.rst21 = true;
        this.SetActiveComponent(21);
        Behave.Runtime.BehaveResult result = sender.TickAgent(106, this.init21, sender, string.Empty, 0f);
        sender.LastTicked = (sender.LastTickedAction = 106);
        this.init21 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset21(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset21(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset21(Behave.Runtime.Tree sender) {
        if ((this.rst21 == false)) {
            return ;
        }
        this.init21 = true;
        sender.ResetAgent(106, sender, string.Empty, 0f);
        this.rst21 = false;
    }
    
    /// <summary>
    /// Selector over Tick20 and Tick21, the first of the four checks in Tick28. It succeeds if the
    /// Tick18-then-Tick19 sequence succeeds, or else if action 106 does. It moves to Tick21 in the
    /// same tree tick that Tick20 fails.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender) {
        this.rst22 = true;
        this.SetActiveComponent(22);
        Behave.Runtime.BehaveResult result;
        int index;
        switch (this.idx22) {
            case 0:
                result = this.Tick20(sender);
                break;
            case 1:
                result = this.Tick21(sender);
                break;
            default:
                this.Reset22(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result) {
            case Behave.Runtime.BehaveResult.Failure:
                
                {
                    index = (this.idx22 = (this.idx22 + 1));
                    if ((index >= 2)) {
                        this.Reset22(sender);
                        return Behave.Runtime.BehaveResult.Failure;
                    }
                }
                // Re-entry lets Tick21 run in the same tree tick in which Tick20 failed.
                if (((this.idx22 - 1) 
                            == 0)) {
                    return this.Tick22(sender);
                }
                if (((this.idx22 - 1) 
                            == 1)) {
                    return this.Tick22(sender);
                }
                return Behave.Runtime.BehaveResult.Running;
            case Behave.Runtime.BehaveResult.Success:
                this.Reset22(sender);
                return Behave.Runtime.BehaveResult.Success;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Puts the cursor back to 0 and resets both children, including the Tick20 sequence and its
    /// cursor.
    /// </summary>
    private void Reset22(Behave.Runtime.Tree sender) {
        if ((this.rst22 == false)) {
            return ;
        }
        this.idx22 = 0;
        this.Reset20(sender);
        this.Reset21(sender);
        this.rst22 = false;
    }
    
    /// <summary>
    /// First child of Tick25: action 115 with no parameters.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick23(Behave.Runtime.Tree sender) {
        this.rst23 = true;
        this.SetActiveComponent(23);
        Behave.Runtime.BehaveResult result = sender.TickAgent(115, this.init23, sender, string.Empty, 0f);
        sender.LastTicked = (sender.LastTickedAction = 115);
        this.init23 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset23(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset23(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset23(Behave.Runtime.Tree sender) {
        if ((this.rst23 == false)) {
            return ;
        }
        this.init23 = true;
        sender.ResetAgent(115, sender, string.Empty, 0f);
        this.rst23 = false;
    }
    
    /// <summary>
    /// Fallback child of Tick25. It uses the same ID 106 as Tick21 but has its own init and rst
    /// flags, so the two leaves are armed and reset separately.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick24(Behave.Runtime.Tree sender) {
        this.rst24 = true;
        this.SetActiveComponent(24);
        Behave.Runtime.BehaveResult result = sender.TickAgent(106, this.init24, sender, string.Empty, 0f);
        sender.LastTicked = (sender.LastTickedAction = 106);
        this.init24 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset24(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset24(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset24(Behave.Runtime.Tree sender) {
        if ((this.rst24 == false)) {
            return ;
        }
        this.init24 = true;
        sender.ResetAgent(106, sender, string.Empty, 0f);
        this.rst24 = false;
    }
    
    /// <summary>
    /// Selector over Tick23 and Tick24, the second of the Tick28 checks. A Failure of Tick23 moves
    /// on to Tick24 at once, and Failure of both fails it.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick25(Behave.Runtime.Tree sender) {
        this.rst25 = true;
        this.SetActiveComponent(25);
        Behave.Runtime.BehaveResult result;
        int index;
        switch (this.idx25) {
            case 0:
                result = this.Tick23(sender);
                break;
            case 1:
                result = this.Tick24(sender);
                break;
            default:
                this.Reset25(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result) {
            case Behave.Runtime.BehaveResult.Failure:
                
                {
                    index = (this.idx25 = (this.idx25 + 1));
                    if ((index >= 2)) {
                        this.Reset25(sender);
                        return Behave.Runtime.BehaveResult.Failure;
                    }
                }
                // Re-entry lets Tick24 run in the same tree tick in which Tick23 failed.
                if (((this.idx25 - 1) 
                            == 0)) {
                    return this.Tick25(sender);
                }
                if (((this.idx25 - 1) 
                            == 1)) {
                    return this.Tick25(sender);
                }
                return Behave.Runtime.BehaveResult.Running;
            case Behave.Runtime.BehaveResult.Success:
                this.Reset25(sender);
                return Behave.Runtime.BehaveResult.Success;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset25(Behave.Runtime.Tree sender) {
        if ((this.rst25 == false)) {
            return ;
        }
        this.idx25 = 0;
        this.Reset23(sender);
        this.Reset24(sender);
        this.rst25 = false;
    }
    
    /// <summary>
    /// Third of the Tick28 checks. It runs the shared ref26 subtree without setting any of its
    /// fields and passes the result through unchanged.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick26(Behave.Runtime.Tree sender) {
        this.rst26 = true;
        this.SetActiveComponent(26);
        Behave.Runtime.BehaveResult result = this.ref26.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset26(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset26(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets the shared ref26 instance, but only if Tick26 ran since the last reset. Tick35's use
    /// of the same instance is tracked separately by rst35.
    /// </summary>
    private void Reset26(Behave.Runtime.Tree sender) {
        if ((this.rst26 == false)) {
            return ;
        }
        this.ref26.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst26 = false;
    }
    
    /// <summary>
    /// Last of the Tick28 checks: action 185 with chargeWait and 0.75f. It is reached only when the
    /// three earlier checks have failed. While it returns Running, Tick28's cursor stays on it.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick27(Behave.Runtime.Tree sender) {
        this.rst27 = true;
        this.SetActiveComponent(27);
        Behave.Runtime.BehaveResult result = sender.TickAgent(185, this.init27, sender, "chargeWait", 0.75f);
        sender.LastTicked = (sender.LastTickedAction = 185);
        this.init27 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset27(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset27(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset27(Behave.Runtime.Tree sender) {
        if ((this.rst27 == false)) {
            return ;
        }
        this.init27 = true;
        sender.ResetAgent(185, sender, "chargeWait", 0.75f);
        this.rst27 = false;
    }
    
    /// <summary>
    /// Negated selector over the checks Tick22, Tick25, Tick26 and Tick27. It succeeds only when
    /// all four fail and fails as soon as one succeeds; Tick30 reads Success as keep going and
    /// Failure as stop. A failed check moves to the next in the same tree tick. A Running check
    /// pins the cursor, so earlier checks are not retried until Tick28 is reset.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick28(Behave.Runtime.Tree sender) {
        this.rst28 = true;
        this.SetActiveComponent(28);
        Behave.Runtime.BehaveResult result;
        int index;
        switch (this.idx28) {
            case 0:
                result = this.Tick22(sender);
                break;
            case 1:
                result = this.Tick25(sender);
                break;
            case 2:
                result = this.Tick26(sender);
                break;
            case 3:
                result = this.Tick27(sender);
                break;
            // A cursor past the end reports Success, the same as all checks failing.
            default:
                this.Reset28(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
            case Behave.Runtime.BehaveResult.Failure:
                
                {
                    index = (this.idx28 = (this.idx28 + 1));
                    // Example: Tick22, Tick25 and Tick26 fail in turn within one tree tick, idx28
                    // reaches 3 and Tick27 runs. If Tick27 succeeds, the branch below makes Tick28
                    // fail. If it fails too, idx28 becomes 4 and Tick28 succeeds.
                    if ((index >= 4)) {
                        this.Reset28(sender);
                        return Behave.Runtime.BehaveResult.Success;
                    }
                }
                // Each failed check re-enters so the next check runs in the same tree tick.
                if (((this.idx28 - 1) 
                            == 0)) {
                    return this.Tick28(sender);
                }
                if (((this.idx28 - 1) 
                            == 1)) {
                    return this.Tick28(sender);
                }
                if (((this.idx28 - 1) 
                            == 2)) {
                    return this.Tick28(sender);
                }
                if (((this.idx28 - 1) 
                            == 3)) {
                    return this.Tick28(sender);
                }
                return Behave.Runtime.BehaveResult.Running;
            // One succeeding check turns into Failure, which Tick30 reads as the end of its loop.
            case Behave.Runtime.BehaveResult.Success:
                this.Reset28(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Puts the cursor back to 0 and resets the four checks, including the shared ref26 instance
    /// through Reset26.
    /// </summary>
    private void Reset28(Behave.Runtime.Tree sender) {
        if ((this.rst28 == false)) {
            return ;
        }
        this.idx28 = 0;
        this.Reset22(sender);
        this.Reset25(sender);
        this.Reset26(sender);
        this.Reset27(sender);
        this.rst28 = false;
    }
    
    /// <summary>
    /// Action 181 with no parameters, the first half of each round of the Tick30 loop.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick29(Behave.Runtime.Tree sender) {
        this.rst29 = true;
        this.SetActiveComponent(29);
        Behave.Runtime.BehaveResult result = sender.TickAgent(181, this.init29, sender, string.Empty, 0f);
        sender.LastTicked = (sender.LastTickedAction = 181);
        this.init29 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset29(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset29(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset29(Behave.Runtime.Tree sender) {
        if ((this.rst29 == false)) {
            return ;
        }
        this.init29 = true;
        sender.ResetAgent(181, sender, string.Empty, 0f);
        this.rst29 = false;
    }
    
    /// <summary>
    /// Loop over rounds. Each round ticks action 181 through Tick29 and, once 181 finishes, ticks
    /// the Tick28 checks. While the checks succeed (none fired), it resets itself and reports
    /// Running, so the next tree tick starts a new round with a fresh init step for 181. When a
    /// check fires, the loop ends with action 181's result from that round.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick30(Behave.Runtime.Tree sender) {
        this.rst30 = true;
        this.SetActiveComponent(30);
        // While Tick29 is Running, the checks are not ticked at all this tree tick.
        Behave.Runtime.BehaveResult result = this.Tick29(sender);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
            // Success and Failure both lead to the checks; result is kept because it becomes the
            // loop's own result if a check fires.
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset29(sender);
                break;
            default:
                return result;
        }
        switch (this.Tick28(sender)) {
            // No check fired: reset both children and report Running, so Tick37 stays on this
            // step.
            case Behave.Runtime.BehaveResult.Success:
                this.Reset30(sender);
                return Behave.Runtime.BehaveResult.Running;
            // A running check, such as the wait in Tick27, returns Running without a reset. On the
            // next tree tick action 181 runs again from its init step, and Tick28 resumes at its
            // cursor.
            case Behave.Runtime.BehaveResult.Running:
                return Behave.Runtime.BehaveResult.Running;
            // A check fired, so Tick28 failed. The loop ends with this round's result from action
            // 181. Success lets Tick37 move on to Tick36 in the same tree tick, and Failure fails
            // Tick37 and the root.
            default:
                this.Reset30(sender);
                return result;
        }
    }
    
    /// <summary>
    /// Resets action 181 and the checks; this runs at the end of each round and from Reset37.
    /// </summary>
    private void Reset30(Behave.Runtime.Tree sender) {
        if ((this.rst30 == false)) {
            return ;
        }
        this.Reset29(sender);
        this.Reset28(sender);
        this.rst30 = false;
    }
    
    /// <summary>
    /// First step of the closing sequence Tick36: action 146 with chargeWait_wait_begin and 0f.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick31(Behave.Runtime.Tree sender) {
        this.rst31 = true;
        this.SetActiveComponent(31);
        Behave.Runtime.BehaveResult result = sender.TickAgent(146, this.init31, sender, "chargeWait_wait_begin", 0f);
        sender.LastTicked = (sender.LastTickedAction = 146);
        this.init31 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset31(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset31(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset31(Behave.Runtime.Tree sender) {
        if ((this.rst31 == false)) {
            return ;
        }
        this.init31 = true;
        sender.ResetAgent(146, sender, "chargeWait_wait_begin", 0f);
        this.rst31 = false;
    }
    
    /// <summary>
    /// Second step of Tick36: action 171 with no parameters.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick32(Behave.Runtime.Tree sender) {
        this.rst32 = true;
        this.SetActiveComponent(32);
        Behave.Runtime.BehaveResult result = sender.TickAgent(171, this.init32, sender, string.Empty, 0f);
        sender.LastTicked = (sender.LastTickedAction = 171);
        this.init32 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset32(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset32(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset32(Behave.Runtime.Tree sender) {
        if ((this.rst32 == false)) {
            return ;
        }
        this.init32 = true;
        sender.ResetAgent(171, sender, string.Empty, 0f);
        this.rst32 = false;
    }
    
    /// <summary>
    /// Third step of Tick36: action 172 with no parameters.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick33(Behave.Runtime.Tree sender) {
        this.rst33 = true;
        this.SetActiveComponent(33);
        Behave.Runtime.BehaveResult result = sender.TickAgent(172, this.init33, sender, string.Empty, 0f);
        sender.LastTicked = (sender.LastTickedAction = 172);
        this.init33 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset33(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset33(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset33(Behave.Runtime.Tree sender) {
        if ((this.rst33 == false)) {
            return ;
        }
        this.init33 = true;
        sender.ResetAgent(172, sender, string.Empty, 0f);
        this.rst33 = false;
    }
    
    /// <summary>
    /// Fourth step of Tick36: action 140 with charging and 0f. Tick7 uses the same ID and string
    /// with 1f.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick34(Behave.Runtime.Tree sender) {
        this.rst34 = true;
        this.SetActiveComponent(34);
        Behave.Runtime.BehaveResult result = sender.TickAgent(140, this.init34, sender, "charging", 0f);
        sender.LastTicked = (sender.LastTickedAction = 140);
        this.init34 = (result != 0);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset34(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset34(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset34(Behave.Runtime.Tree sender) {
        if ((this.rst34 == false)) {
            return ;
        }
        this.init34 = true;
        sender.ResetAgent(140, sender, "charging", 0f);
        this.rst34 = false;
    }
    
    /// <summary>
    /// Last step of Tick36. It ticks the same ref26 instance as Tick26 but inverts the result, so
    /// the closing sequence succeeds only when the subtree fails. Running passes through unchanged.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick35(Behave.Runtime.Tree sender) {
        this.rst35 = true;
        this.SetActiveComponent(35);
        Behave.Runtime.BehaveResult result = this.ref26.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset35(sender);
                return Behave.Runtime.BehaveResult.Failure;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset35(sender);
                return Behave.Runtime.BehaveResult.Success;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset35(Behave.Runtime.Tree sender) {
        if ((this.rst35 == false)) {
            return ;
        }
        // This resets the same instance that Tick26 uses.
        this.ref26.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst35 = false;
    }
    
    /// <summary>
    /// Closing sequence of Tick31 to Tick35, the last step of Tick37. It re-enters itself after
    /// each success, so all five steps can finish in one tree tick. A Failure, including the
    /// inverted result of Tick35, resets it and fails Tick37.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick36(Behave.Runtime.Tree sender) {
        this.rst36 = true;
        this.SetActiveComponent(36);
        Behave.Runtime.BehaveResult result;
        int index;
        switch (this.idx36) {
            case 0:
                result = this.Tick31(sender);
                break;
            case 1:
                result = this.Tick32(sender);
                break;
            case 2:
                result = this.Tick33(sender);
                break;
            case 3:
                result = this.Tick34(sender);
                break;
            case 4:
                result = this.Tick35(sender);
                break;
            default:
                this.Reset36(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                
                {
                    index = (this.idx36 = (this.idx36 + 1));
                    // Five children, so index 5 means all of them succeeded.
                    if ((index >= 5)) {
                        this.Reset36(sender);
                        return Behave.Runtime.BehaveResult.Success;
                    }
                }
                // Each finished step re-enters so the next step starts in the same tree tick.
                if (((this.idx36 - 1) 
                            == 0)) {
                    return this.Tick36(sender);
                }
                if (((this.idx36 - 1) 
                            == 1)) {
                    return this.Tick36(sender);
                }
                if (((this.idx36 - 1) 
                            == 2)) {
                    return this.Tick36(sender);
                }
                if (((this.idx36 - 1) 
                            == 3)) {
                    return this.Tick36(sender);
                }
                if (((this.idx36 - 1) 
                            == 4)) {
                    return this.Tick36(sender);
                }
                return Behave.Runtime.BehaveResult.Running;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset36(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Puts the cursor back to 0 and resets all five steps, including Tick35's use of ref26.
    /// </summary>
    private void Reset36(Behave.Runtime.Tree sender) {
        if ((this.rst36 == false)) {
            return ;
        }
        this.idx36 = 0;
        this.Reset31(sender);
        this.Reset32(sender);
        this.Reset33(sender);
        this.Reset34(sender);
        this.Reset35(sender);
        this.rst36 = false;
    }
    
    /// <summary>
    /// Second branch of the root selector, started in the same tree tick in which Tick11 fails. It
    /// is a sequence of the leaves Tick12, Tick13, Tick15, Tick16 and Tick17, the subtree step
    /// Tick14, the Tick30 loop and the closing Tick36. Any Failure resets it and makes the root
    /// fail and reset. Running pins the cursor, so later ticks resume at the same step.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick37(Behave.Runtime.Tree sender) {
        this.rst37 = true;
        this.SetActiveComponent(37);
        Behave.Runtime.BehaveResult result;
        int index;
        switch (this.idx37) {
            case 0:
                result = this.Tick12(sender);
                break;
            case 1:
                result = this.Tick13(sender);
                break;
            case 2:
                result = this.Tick14(sender);
                break;
            case 3:
                result = this.Tick15(sender);
                break;
            case 4:
                result = this.Tick16(sender);
                break;
            case 5:
                result = this.Tick17(sender);
                break;
            case 6:
                result = this.Tick30(sender);
                break;
            case 7:
                result = this.Tick36(sender);
                break;
            default:
                this.Reset37(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                
                {
                    // Example: from idx37 0, one tree tick can run Tick12 to Tick16 if each
                    // succeeds, leaving idx37 at 5 and returning Running. The next tree tick
                    // starts Tick17, then Tick30 in the same tick.
                    index = (this.idx37 = (this.idx37 + 1));
                    if ((index >= 8)) {
                        this.Reset37(sender);
                        return Behave.Runtime.BehaveResult.Success;
                    }
                }
                if (((this.idx37 - 1) 
                            == 0)) {
                    return this.Tick37(sender);
                }
                if (((this.idx37 - 1) 
                            == 1)) {
                    return this.Tick37(sender);
                }
                if (((this.idx37 - 1) 
                            == 2)) {
                    return this.Tick37(sender);
                }
                if (((this.idx37 - 1) 
                            == 3)) {
                    return this.Tick37(sender);
                }
                // The tests jump from 3 to 5. After Tick16 succeeds idx37 is 5, nothing matches,
                // and Running is returned, so Tick17 waits for the next tree tick.
                if (((this.idx37 - 1) 
                            == 5)) {
                    return this.Tick37(sender);
                }
                if (((this.idx37 - 1) 
                            == 6)) {
                    return this.Tick37(sender);
                }
                if (((this.idx37 - 1) 
                            == 7)) {
                    return this.Tick37(sender);
                }
                return Behave.Runtime.BehaveResult.Running;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset37(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Puts the cursor back to 0 and resets all eight children, including the ref14 subtree, the
    /// Tick30 loop and the closing sequence.
    /// </summary>
    private void Reset37(Behave.Runtime.Tree sender) {
        if ((this.rst37 == false)) {
            return ;
        }
        this.idx37 = 0;
        this.Reset12(sender);
        this.Reset13(sender);
        this.Reset14(sender);
        this.Reset15(sender);
        this.Reset16(sender);
        this.Reset17(sender);
        this.Reset30(sender);
        this.Reset36(sender);
        this.rst37 = false;
    }
    
    /// <summary>
    /// Root selector over Tick11 and Tick37, called once per tree tick by Tick. A Success from
    /// either branch resets the whole tree and succeeds. A Failure of Tick11 moves straight on to
    /// Tick37 in the same tree tick, and Failure of both resets and fails. While a branch runs,
    /// idx38 keeps the tree on it, so Tick11 is not retried until Tick37 finishes.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick38(Behave.Runtime.Tree sender) {
        this.rst38 = true;
        this.SetActiveComponent(38);
        Behave.Runtime.BehaveResult result;
        int index;
        switch (this.idx38) {
            case 0:
                result = this.Tick11(sender);
                break;
            case 1:
                result = this.Tick37(sender);
                break;
            default:
                this.Reset38(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result) {
            case Behave.Runtime.BehaveResult.Failure:
                
                {
                    // idx38 of 2 means both branches failed.
                    index = (this.idx38 = (this.idx38 + 1));
                    if ((index >= 2)) {
                        this.Reset38(sender);
                        return Behave.Runtime.BehaveResult.Failure;
                    }
                }
                // Re-entering right after Tick11 fails starts Tick37 in the same tree tick.
                if (((this.idx38 - 1) 
                            == 0)) {
                    return this.Tick38(sender);
                }
                if (((this.idx38 - 1) 
                            == 1)) {
                    return this.Tick38(sender);
                }
                return Behave.Runtime.BehaveResult.Running;
            // Whichever branch succeeded, the whole tree resets, so the next tree tick starts
            // again from Tick11.
            case Behave.Runtime.BehaveResult.Success:
                this.Reset38(sender);
                return Behave.Runtime.BehaveResult.Success;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Top of the reset cascade, called by Reset and by Tick38 itself. It descends only if the root
    /// has run since the last reset. It resets both branches, whose own rst flags limit the cascade
    /// to nodes that actually ran.
    /// </summary>
    private void Reset38(Behave.Runtime.Tree sender) {
        if ((this.rst38 == false)) {
            return ;
        }
        this.idx38 = 0;
        this.Reset11(sender);
        this.Reset37(sender);
        this.rst38 = false;
    }
}
