/*
 * Runs one behaviour tree whose root tries a long sequence first and, if that sequence fails,
 * falls back to a single inverted action. Tick and Reset are the entry points; they bracket the
 * work by setting ActiveAgent and ActiveData, then hand off to Tick18 and Reset18. Each numbered
 * node below calls its children down to leaves, which go through sender.TickAgent and
 * sender.ResetAgent. Those calls reach the matching init, tick and reset delegates, or the agent
 * itself when no delegate is set. Per-node state lives in the rst, init and idx fields, so a node
 * that reports Running resumes where it stopped on the next tick.
 */
using Behave.Runtime;

public class BTSL0BehaveLibraryT49 : Tree 
{
    /// <summary>
    /// Each supported action id owns three delegate slots. The AIF slot runs only on the first tick
    /// of a node (init true), the ATF slot on every tick, and the ARF slot on reset. A null slot
    /// makes TickAgent or ResetAgent fall back to sender.ActiveAgent; SetInitForward,
    /// SetTickForward, SetResetForward and ReflectForwards fill the slots, and ResetForwards clears
    /// them.
    /// </summary>
    TickForward AIFHasField;
    TickForward ATFHasField;
    ResetForward ARFHasField;
    TickForward AIFIsDead;
    TickForward ATFIsDead;
    ResetForward ARFIsDead;
    TickForward AIFIsFieldBool;
    TickForward ATFIsFieldBool;
    ResetForward ARFIsFieldBool;
    TickForward AIFPlayMobSound;
    TickForward ATFPlayMobSound;
    ResetForward ARFPlayMobSound;
    TickForward AIFPreFire;
    TickForward ATFPreFire;
    ResetForward ARFPreFire;
    TickForward AIFPutFieldFloat;
    TickForward ATFPutFieldFloat;
    ResetForward ARFPutFieldFloat;
    TickForward AIFRollWeapon;
    TickForward ATFRollWeapon;
    ResetForward ARFRollWeapon;
    TickForward AIFRotateToTarget;
    TickForward ATFRotateToTarget;
    ResetForward ARFRotateToTarget;
    TickForward AIFSetTargetAsPlayer;
    TickForward ATFSetTargetAsPlayer;
    ResetForward ARFSetTargetAsPlayer;
    TickForward AIFStartShooting;
    TickForward ATFStartShooting;
    ResetForward ARFStartShooting;
    TickForward AIFStopRotating;
    TickForward ATFStopRotating;
    ResetForward ARFStopRotating;
    TickForward AIFStopShooting;
    TickForward ATFStopShooting;
    ResetForward ARFStopShooting;
    TickForward AIFStopThrusting;
    TickForward ATFStopThrusting;
    ResetForward ARFStopThrusting;
    TickForward AIFSuccess;
    TickForward ATFSuccess;
    ResetForward ARFSuccess;
    TickForward AIFTargetVisible;
    TickForward ATFTargetVisible;
    ResetForward ARFTargetVisible;
    TickForward AIFToggleShields;
    TickForward ATFToggleShields;
    ResetForward ARFToggleShields;
    TickForward AIFWait;
    TickForward ATFWait;
    ResetForward ARFWait;

    /// <summary>
    /// rstN is set to true when node N is ticked and back to false once ResetN has run. This lets
    /// ResetN skip nodes that have not run since their last reset, so ResetAgent and subtree Reset
    /// calls are not repeated for the same run.
    /// </summary>
    bool rst0;
    bool rst1;
    bool rst2;
    bool rst3;
    bool rst4;
    bool rst5;
    bool rst6;
    bool rst7;
    bool rst8;
    bool rst9;
    /// <summary>
    /// Index of the child that Tick10 is currently ticking: 0 for Tick8, 1 for Tick9, and 2 or more
    /// once both have failed. Reset10 sets it back to 0.
    /// </summary>
    int idx10;
    bool rst10;
    bool rst11;
    bool rst12;
    bool rst13;
    bool rst14;
    bool rst15;
    /// <summary>
    /// Index of the current child in the eleven-step sequence in Tick16; 11 means every step has
    /// succeeded. It persists across ticks, so a Running child is resumed instead of restarted.
    /// </summary>
    int idx16;
    bool rst16;
    bool rst17;
    /// <summary>
    /// Index into the root selector in Tick18: 0 while the sequence (Tick16) is active, 1 once it
    /// has failed and the inverted action (Tick17) is being tried.
    /// </summary>
    int idx18;
    bool rst18;

    /// <summary>
    /// Builds a tree that is ready to tick for the given agent and collection. When reflectAgent is
    /// true, it also fills the delegate slots from the agent's members through ReflectForwards.
    /// </summary>
    internal BTSL0BehaveLibraryT49(IAgent agent, ICollection collection, bool reflectAgent)
    {
        // Core.Init is called first, before any other state is set, in all the constructors shown.
        Core.Init();

        ActiveCollection = collection;

        // These starting values for the context and the last-ticked, active and decorator ids are
        // the same ones that Reset restores. A freshly built tree and a reset tree therefore
        // report the same idle ids.
        ActiveContext = 85;
        LastTickedAction = LastTicked = ActiveID = 188;
        LastTickedDecorator = 189;

        // -1 means no node is active yet; SetActiveComponent sets it to a real node number once
        // ticking starts.
        ActiveComponent = -1;

        // Both flags start false. Reset checks TickActive to decide whether to run now or defer
        // itself until the current tick ends.
        TickInit = TickActive = false;

        // Init(agent) runs before reflection, so any agent setup done by the base class is in
        // place before delegates are bound.
        Init(agent);

        // With reflectAgent false the delegate slots stay null until they are set explicitly.
        // Until then, every action falls back to sender.ActiveAgent.Tick and Reset.
        if(reflectAgent)
        {
            ReflectForwards((object)agent);
        }
    }

    /// <summary>
    /// Convenience overload that always reflects the agent's members into the delegate slots.
    /// </summary>
    internal BTSL0BehaveLibraryT49(IAgent agent, ICollection collection)
        : this(agent, collection, true)
    {
    }

    /// <summary>
    /// String parameter passed to the action at id 116 in Tick0 and Reset0. It is public and can be
    /// changed between ticks, and Reset puts it back to "target".
    /// </summary>
    public string c0p0 = "target";
    /// <summary>
    /// initN is true when leaf N's next TickAgent call should be treated as a first tick. It
    /// becomes false while the action reports Running and true again when the action finishes or is
    /// reset.
    /// </summary>
    bool init0 = true;

    bool init1 = true;

    bool init2 = true;

    /// <summary>
    /// Embedded subtree ticked as node 3. Tick3 writes its c2p0 field before each tick, and Reset3
    /// resets it.
    /// </summary>
    BTSL0BehaveLibraryT74 ref3 = new BTSL0BehaveLibraryT74();

    bool init4 = true;

    bool init5 = true;

    bool init6 = true;

    bool init7 = true;

    bool init8 = true;

    /// <summary>
    /// Embedded subtree ticked as node 9 inside the selector in Tick10. It takes no parameters from
    /// this tree.
    /// </summary>
    BTSL0BehaveLibraryT47 ref9 = new BTSL0BehaveLibraryT47();

    bool init11 = true;

    bool init14 = true;

    bool init15 = true;

    bool init17 = true;

    /// <summary>
    /// Parameterless constructor that leaves the collection, ids and agent unset and only calls
    /// Core.Init.
    /// </summary>
    internal BTSL0BehaveLibraryT49() 
    {
        Core.Init();
    }

    /// <summary>
    /// The action ids this tree handles, exposed through SupportedActions. They are the same 17 ids
    /// found in the switch statements of TickAgent, ResetAgent and the three Set*Forward methods.
    /// </summary>
    private static int[] sa = new int[] { 116, 122, 123, 133, 139, 141, 148, 152, 156, 167, 170, 171, 172, 173, 179, 183, 185 };
    public override System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
    public override int[] SupportedActions { get { return sa; } }
    public override float Frequency { get { return 1.000000f; } }
    /// <summary>
    /// The same string is returned by ToString.
    /// </summary>
    public override string Name { get { return "SL0/1Behaviours/IonSpinShootTarget"; } }
    public override string ToString() { return Name; }
    public override int DataSize { get { return 322; } }

    /// <summary>
    /// Records which node is running. For the two subtree nodes (3 and 9) it also exposes that
    /// subtree through ActiveReferenceTree; every other node clears it to null.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        ActiveComponent = id;
        switch(id)
        {
            case 3:
                ActiveReferenceTree = ref3;
            break;

            case 9:
                ActiveReferenceTree = ref9;
            break;

            default:
                ActiveReferenceTree = null;
            break;
        }
    }

    /// <summary>
    /// Runs one tick of the whole tree for agent and returns the root's result. The agent and data
    /// are exposed only for the duration of the call.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // While TickActive is true, a Reset call made from inside an action is recorded in
        // ResetRequest and carried out after the tick, rather than tearing down nodes in the
        // middle of a tick.
        TickActive = true;

        ActiveAgent = agent;
        ActiveData = data;

        // Stamps the tick with the time from Resources.Time before any node runs, so actions in
        // this tick see the new LastTickTime.
        LastTickTime = Resources.Time;

        // The root is a selector: it tries Tick16 and, only if that fails, Tick17.
        BehaveResult result = Tick18(sender);

        // Agent and data are cleared as soon as the tree has finished, so they are never held
        // between ticks.
        ActiveData = null;
        ActiveAgent = null;

        TickActive = false;

        // Carries out a reset that was requested during the tick. TickActive is already false
        // here, so Reset runs now instead of deferring again.
        if(ResetRequest)
        {
            Reset(agent, sender, data);
        }

        return result;
    }

    /// <summary>
    /// Returns every node to its starting state and restores the idle ids and the c0p0 parameter.
    /// If it is called during a tick, it only records the request.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // Deferring here prevents resetting node state that Tick18 is still using further up the
        // stack.
        if(TickActive)
        {
            ResetRequest = true;
            return;
        }

        // Clears the request flag before resetting, so the deferred path in Tick does not repeat
        // the reset on the next call.
        ResetRequest = false;

        ActiveAgent = agent;
        ActiveData = data;

        // Reset18 cascades through every node whose rst flag is set, so only actions that ran
        // since their last reset receive a ResetAgent call.
        Reset18(sender);

        ActiveData = null;
        ActiveAgent = null;

        // Restored after the node resets, because those resets go through ResetAgent, which
        // rewrites ActiveID along the way.
        LastTickedAction = LastTicked = ActiveID = 188;

        LastTickedDecorator = 189;

        ActiveContext = 85;

        // Restores the parameter that Tick0 reads, in case outside code changed it.
        c0p0 = "target";
    }

    /// <summary>
    /// Runs one action by id. On a first tick (init true) the AIF delegate runs, and a Failure from
    /// it ends the call with Failure. Otherwise the ATF delegate's result is returned, or, if there
    /// is none, the result of sender.ActiveAgent.Tick. The string and float parameters are exposed
    /// only during the call.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        BehaveResult result = BehaveResult.Success;

        // ActiveID and the parameters are set before dispatch, so delegates and the agent can read
        // which action and arguments are being run.
        ActiveID = id;

        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;

        // Every supported id below follows the same pattern; only the delegate fields differ.
        switch(id)
        {
            case 167:
                // result starts as Success, so a missing AIF delegate still lets the call go on to
                // the tick step. An AIF result of Running or Success is then replaced by the tick
                // step's result.
                if(init)
                {
                    if(AIFStartShooting != null)
                    {
                        result = AIFStartShooting(sender);
                    }
                    // Only Failure from the init step stops the action. For example,
                    // AIFStartShooting returning Failure makes id 167 return Failure without
                    // ticking ATFStartShooting or the agent.
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                // A set ATF delegate replaces the agent's own Tick for this action; the break
                // skips the fallback below.
                if(ATFStartShooting != null)
                {
                     result = ATFStartShooting(sender);
                    break;
                }

                // Fallback when no tick delegate is bound. The agent is read from sender, not from
                // this instance.
                result = sender.ActiveAgent.Tick(sender);
            break;

            case 170:
                if(init)
                {
                    if(AIFStopRotating != null)
                    {
                        result = AIFStopRotating(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFStopRotating != null)
                {
                     result = ATFStopRotating(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 171:
                if(init)
                {
                    if(AIFStopShooting != null)
                    {
                        result = AIFStopShooting(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFStopShooting != null)
                {
                     result = ATFStopShooting(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 172:
                if(init)
                {
                    if(AIFStopThrusting != null)
                    {
                        result = AIFStopThrusting(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFStopThrusting != null)
                {
                     result = ATFStopThrusting(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 173:
                if(init)
                {
                    if(AIFSuccess != null)
                    {
                        result = AIFSuccess(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFSuccess != null)
                {
                     result = ATFSuccess(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 139:
                if(init)
                {
                    if(AIFPreFire != null)
                    {
                        result = AIFPreFire(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFPreFire != null)
                {
                     result = ATFPreFire(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 141:
                if(init)
                {
                    if(AIFPutFieldFloat != null)
                    {
                        result = AIFPutFieldFloat(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFPutFieldFloat != null)
                {
                     result = ATFPutFieldFloat(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 183:
                if(init)
                {
                    if(AIFToggleShields != null)
                    {
                        result = AIFToggleShields(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFToggleShields != null)
                {
                     result = ATFToggleShields(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 185:
                if(init)
                {
                    if(AIFWait != null)
                    {
                        result = AIFWait(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFWait != null)
                {
                     result = ATFWait(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 122:
                if(init)
                {
                    if(AIFIsDead != null)
                    {
                        result = AIFIsDead(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFIsDead != null)
                {
                     result = ATFIsDead(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 123:
                if(init)
                {
                    if(AIFIsFieldBool != null)
                    {
                        result = AIFIsFieldBool(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFIsFieldBool != null)
                {
                     result = ATFIsFieldBool(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 116:
                if(init)
                {
                    if(AIFHasField != null)
                    {
                        result = AIFHasField(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFHasField != null)
                {
                     result = ATFHasField(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 133:
                if(init)
                {
                    if(AIFPlayMobSound != null)
                    {
                        result = AIFPlayMobSound(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFPlayMobSound != null)
                {
                     result = ATFPlayMobSound(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 148:
                if(init)
                {
                    if(AIFRollWeapon != null)
                    {
                        result = AIFRollWeapon(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFRollWeapon != null)
                {
                     result = ATFRollWeapon(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 152:
                if(init)
                {
                    if(AIFRotateToTarget != null)
                    {
                        result = AIFRotateToTarget(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFRotateToTarget != null)
                {
                     result = ATFRotateToTarget(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 156:
                if(init)
                {
                    if(AIFSetTargetAsPlayer != null)
                    {
                        result = AIFSetTargetAsPlayer(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFSetTargetAsPlayer != null)
                {
                     result = ATFSetTargetAsPlayer(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            case 179:
                if(init)
                {
                    if(AIFTargetVisible != null)
                    {
                        result = AIFTargetVisible(sender);
                    }
                    if(result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if(ATFTargetVisible != null)
                {
                     result = ATFTargetVisible(sender);
                    break;
                }

                result = sender.ActiveAgent.Tick(sender);
            break;

            // An id outside the supported set is logged and treated as Failure, which the calling
            // node then handles like any failed action.
            default:
                Resources.LogError("Tree evaluation error: Invalid ID: " + id, new object[0]);
                result = BehaveResult.Failure;
            break;
        }

        // Puts ActiveID back to its idle value and clears the parameters after every dispatch,
        // including the error path.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;

        return result;
    }

    /// <summary>
    /// Resets one action by id. It calls the ARF delegate if one is set, otherwise
    /// sender.ActiveAgent.Reset, with the string and float parameters exposed only for the call.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;

        // No default case: an unknown id is ignored here without logging, unlike in TickAgent.
        switch(id)
        {
            // As in TickAgent, each supported id uses its own reset delegate and otherwise falls
            // back to the agent.
            case 167:
                if(ARFStartShooting != null)
                 {
                    ARFStartShooting(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 170:
                if(ARFStopRotating != null)
                 {
                    ARFStopRotating(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 171:
                if(ARFStopShooting != null)
                 {
                    ARFStopShooting(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 172:
                if(ARFStopThrusting != null)
                 {
                    ARFStopThrusting(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 173:
                if(ARFSuccess != null)
                 {
                    ARFSuccess(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 139:
                if(ARFPreFire != null)
                 {
                    ARFPreFire(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 141:
                if(ARFPutFieldFloat != null)
                 {
                    ARFPutFieldFloat(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 183:
                if(ARFToggleShields != null)
                 {
                    ARFToggleShields(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 185:
                if(ARFWait != null)
                 {
                    ARFWait(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 122:
                if(ARFIsDead != null)
                 {
                    ARFIsDead(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 123:
                if(ARFIsFieldBool != null)
                 {
                    ARFIsFieldBool(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 116:
                if(ARFHasField != null)
                 {
                    ARFHasField(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 133:
                if(ARFPlayMobSound != null)
                 {
                    ARFPlayMobSound(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 148:
                if(ARFRollWeapon != null)
                 {
                    ARFRollWeapon(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 152:
                if(ARFRotateToTarget != null)
                 {
                    ARFRotateToTarget(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 156:
                if(ARFSetTargetAsPlayer != null)
                 {
                    ARFSetTargetAsPlayer(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;

            case 179:
                if(ARFTargetVisible != null)
                 {
                    ARFTargetVisible(sender);
                    break;
                }

                sender.ActiveAgent.Reset(sender);
            break;
        }

        // Restores the same idle state that TickAgent leaves, so a reset inside a tick does not
        // leave stale parameters behind.
        ActiveID = 188;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;
    }

    /// <summary>
    /// Binds the delegate used on an action's first tick. It returns true only for the 17 supported
    /// ids and false without changing anything for any other id. Passing null unbinds the slot,
    /// which makes TickAgent skip the init step.
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward)
    {
        switch(id)
        {
            case 167:
                AIFStartShooting = forward;

                return true;

            case 170:
                AIFStopRotating = forward;

                return true;

            case 171:
                AIFStopShooting = forward;

                return true;

            case 172:
                AIFStopThrusting = forward;

                return true;

            case 173:
                AIFSuccess = forward;

                return true;

            case 139:
                AIFPreFire = forward;

                return true;

            case 141:
                AIFPutFieldFloat = forward;

                return true;

            case 183:
                AIFToggleShields = forward;

                return true;

            case 185:
                AIFWait = forward;

                return true;

            case 122:
                AIFIsDead = forward;

                return true;

            case 123:
                AIFIsFieldBool = forward;

                return true;

            case 116:
                AIFHasField = forward;

                return true;

            case 133:
                AIFPlayMobSound = forward;

                return true;

            case 148:
                AIFRollWeapon = forward;

                return true;

            case 152:
                AIFRotateToTarget = forward;

                return true;

            case 156:
                AIFSetTargetAsPlayer = forward;

                return true;

            case 179:
                AIFTargetVisible = forward;

                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Binds the per-tick delegate for an action id. It returns false for ids this tree does not
    /// support. Binding null makes TickAgent use sender.ActiveAgent.Tick for that id.
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward)
    {
        switch(id)
        {
            case 167:
                ATFStartShooting = forward;

                return true;

            case 170:
                ATFStopRotating = forward;

                return true;

            case 171:
                ATFStopShooting = forward;

                return true;

            case 172:
                ATFStopThrusting = forward;

                return true;

            case 173:
                ATFSuccess = forward;

                return true;

            case 139:
                ATFPreFire = forward;

                return true;

            case 141:
                ATFPutFieldFloat = forward;

                return true;

            case 183:
                ATFToggleShields = forward;

                return true;

            case 185:
                ATFWait = forward;

                return true;

            case 122:
                ATFIsDead = forward;

                return true;

            case 123:
                ATFIsFieldBool = forward;

                return true;

            case 116:
                ATFHasField = forward;

                return true;

            case 133:
                ATFPlayMobSound = forward;

                return true;

            case 148:
                ATFRollWeapon = forward;

                return true;

            case 152:
                ATFRotateToTarget = forward;

                return true;

            case 156:
                ATFSetTargetAsPlayer = forward;

                return true;

            case 179:
                ATFTargetVisible = forward;

                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Binds the reset delegate for an action id. It returns false for unsupported ids. Binding
    /// null makes ResetAgent use sender.ActiveAgent.Reset for that id.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        switch(id)
        {
            case 167:
                ARFStartShooting = forward;

                return true;

            case 170:
                ARFStopRotating = forward;

                return true;

            case 171:
                ARFStopShooting = forward;

                return true;

            case 172:
                ARFStopThrusting = forward;

                return true;

            case 173:
                ARFSuccess = forward;

                return true;

            case 139:
                ARFPreFire = forward;

                return true;

            case 141:
                ARFPutFieldFloat = forward;

                return true;

            case 183:
                ARFToggleShields = forward;

                return true;

            case 185:
                ARFWait = forward;

                return true;

            case 122:
                ARFIsDead = forward;

                return true;

            case 123:
                ARFIsFieldBool = forward;

                return true;

            case 116:
                ARFHasField = forward;

                return true;

            case 133:
                ARFPlayMobSound = forward;

                return true;

            case 148:
                ARFRollWeapon = forward;

                return true;

            case 152:
                ARFRotateToTarget = forward;

                return true;

            case 156:
                ARFSetTargetAsPlayer = forward;

                return true;

            case 179:
                ARFTargetVisible = forward;

                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Passes all 51 delegate fields, three per supported action, by reference to
    /// Resources.ClearDelegate together with target. Any field that routine changes is updated here
    /// directly.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Resources.ClearDelegate<TickForward>(ref AIFHasField, target);

        Resources.ClearDelegate<TickForward>(ref ATFHasField, target);

        Resources.ClearDelegate<ResetForward>(ref ARFHasField, target);

        Resources.ClearDelegate<TickForward>(ref AIFIsDead, target);

        Resources.ClearDelegate<TickForward>(ref ATFIsDead, target);

        Resources.ClearDelegate<ResetForward>(ref ARFIsDead, target);

        Resources.ClearDelegate<TickForward>(ref AIFIsFieldBool, target);

        Resources.ClearDelegate<TickForward>(ref ATFIsFieldBool, target);

        Resources.ClearDelegate<ResetForward>(ref ARFIsFieldBool, target);

        Resources.ClearDelegate<TickForward>(ref AIFPlayMobSound, target);

        Resources.ClearDelegate<TickForward>(ref ATFPlayMobSound, target);

        Resources.ClearDelegate<ResetForward>(ref ARFPlayMobSound, target);

        Resources.ClearDelegate<TickForward>(ref AIFPreFire, target);

        Resources.ClearDelegate<TickForward>(ref ATFPreFire, target);

        Resources.ClearDelegate<ResetForward>(ref ARFPreFire, target);

        Resources.ClearDelegate<TickForward>(ref AIFPutFieldFloat, target);

        Resources.ClearDelegate<TickForward>(ref ATFPutFieldFloat, target);

        Resources.ClearDelegate<ResetForward>(ref ARFPutFieldFloat, target);

        Resources.ClearDelegate<TickForward>(ref AIFRollWeapon, target);

        Resources.ClearDelegate<TickForward>(ref ATFRollWeapon, target);

        Resources.ClearDelegate<ResetForward>(ref ARFRollWeapon, target);

        Resources.ClearDelegate<TickForward>(ref AIFRotateToTarget, target);

        Resources.ClearDelegate<TickForward>(ref ATFRotateToTarget, target);

        Resources.ClearDelegate<ResetForward>(ref ARFRotateToTarget, target);

        Resources.ClearDelegate<TickForward>(ref AIFSetTargetAsPlayer, target);

        Resources.ClearDelegate<TickForward>(ref ATFSetTargetAsPlayer, target);

        Resources.ClearDelegate<ResetForward>(ref ARFSetTargetAsPlayer, target);

        Resources.ClearDelegate<TickForward>(ref AIFStartShooting, target);

        Resources.ClearDelegate<TickForward>(ref ATFStartShooting, target);

        Resources.ClearDelegate<ResetForward>(ref ARFStartShooting, target);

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

        Resources.ClearDelegate<TickForward>(ref AIFTargetVisible, target);

        Resources.ClearDelegate<TickForward>(ref ATFTargetVisible, target);

        Resources.ClearDelegate<ResetForward>(ref ARFTargetVisible, target);

        Resources.ClearDelegate<TickForward>(ref AIFToggleShields, target);

        Resources.ClearDelegate<TickForward>(ref ATFToggleShields, target);

        Resources.ClearDelegate<ResetForward>(ref ARFToggleShields, target);

        Resources.ClearDelegate<TickForward>(ref AIFWait, target);

        Resources.ClearDelegate<TickForward>(ref ATFWait, target);

        Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
    }

    /// <summary>
    /// Asks the base class to bind delegates on target for each supported id, pairing every id with
    /// a member-name string. The pairs are the same id-to-action pairing used by the delegate
    /// fields.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target binds nothing; the constructor can pass a null agent through this path
        // harmlessly.
        if(target == null)
        {
            return;
        }

        // One call per supported id, 17 in all, matching the contents of sa.
        base.ReflectForwards(target, 116, "HasFieldAction");

        base.ReflectForwards(target, 122, "IsDeadAction");

        base.ReflectForwards(target, 123, "IsFieldBoolAction");

        base.ReflectForwards(target, 133, "PlayMobSoundAction");

        base.ReflectForwards(target, 139, "PreFireAction");

        base.ReflectForwards(target, 141, "PutFieldFloatAction");

        base.ReflectForwards(target, 148, "RollWeaponAction");

        base.ReflectForwards(target, 152, "RotateToTargetAction");

        base.ReflectForwards(target, 156, "SetTargetAsPlayerAction");

        base.ReflectForwards(target, 167, "StartShootingAction");

        base.ReflectForwards(target, 170, "StopRotatingAction");

        base.ReflectForwards(target, 171, "StopShootingAction");

        base.ReflectForwards(target, 172, "StopThrustingAction");

        base.ReflectForwards(target, 173, "SuccessAction");

        base.ReflectForwards(target, 179, "TargetVisibleAction");

        base.ReflectForwards(target, 183, "ToggleShieldsAction");

        base.ReflectForwards(target, 185, "WaitAction");
    }

    /// <summary>
    /// Leaf node 0 runs action 116 with the current c0p0 as its string parameter. Like every leaf
    /// below, it returns Success or Failure once the action finishes and resets itself then, or
    /// returns Running and keeps its state for the next tick.
    /// </summary>
    private BehaveResult Tick0(Tree sender)
    {
        rst0 = true;

        SetActiveComponent(0);

        // init0 is passed as the init flag, so the AIF delegate runs only on the first tick of a
        // run and not again while the action keeps returning Running.
        BehaveResult result = sender.TickAgent(116, init0, sender, c0p0, 0f);

        // Records this action on the sender as the last one ticked.
        sender.LastTickedAction = sender.LastTicked = 116;

        // A Running result clears the init flag, so the next tick continues the action; any
        // finished result sets it back to true for the next run.
        init0 = result != BehaveResult.Running;

        // A finished action is reset immediately, so the action at id 116 gets its ResetAgent call
        // as soon as it returns Success or Failure.
        switch(result)
        {
            case BehaveResult.Success:
                Reset0(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset0(sender);
                return BehaveResult.Failure;
        }

        // Running leaves rst0 true, so a reset from a parent will still reach this action.
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets leaf 0 only if it has run since its last reset. It restores the init flag and sends
    /// the reset to the action with the same parameters used to tick it.
    /// </summary>
    private void Reset0(Tree sender)
    {
        // The rst0 guard lets parents call Reset0 freely. For example, Reset16 after Tick0 has
        // already reset itself does nothing here.
        if(!rst0)
        {
            return;
        }

        // The init flag is restored before the action's reset runs, so the next tick is treated as
        // a first tick even if the reset routes back into this tree.
        init0 = true;

        sender.ResetAgent(116, sender, c0p0, 0f);

        rst0 = false;
    }

    /// <summary>
    /// Leaf node 1 runs action 123 with the string "playerVisible" and the float 1. It is the
    /// second step of the main sequence.
    /// </summary>
    private BehaveResult Tick1(Tree sender)
    {
        rst1 = true;

        SetActiveComponent(1);

        // The string and float are passed as-is on every tick and again on reset in Reset1.
        BehaveResult result = sender.TickAgent(123, init1, sender, "playerVisible", 1f);

        sender.LastTickedAction = sender.LastTicked = 123;

        init1 = result != BehaveResult.Running;

        switch(result)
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
        if(!rst1)
        {
            return;
        }

        init1 = true;

        sender.ResetAgent(123, sender, "playerVisible", 1f);

        rst1 = false;
    }

    /// <summary>
    /// Leaf node 2 runs action 183 with no parameters. It is the third step of the main sequence.
    /// </summary>
    private BehaveResult Tick2(Tree sender)
    {
        rst2 = true;

        SetActiveComponent(2);

        BehaveResult result = sender.TickAgent(183, init2, sender, string.Empty, 0f);

        sender.LastTickedAction = sender.LastTicked = 183;

        init2 = result != BehaveResult.Running;

        switch(result)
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
        if(!rst2)
        {
            return;
        }

        init2 = true;

        sender.ResetAgent(183, sender, string.Empty, 0f);

        rst2 = false;
    }

    /// <summary>
    /// Node 3 ticks the embedded subtree ref3 as one step. It does not go through TickAgent, so
    /// LastTicked is not updated here.
    /// </summary>
    private BehaveResult Tick3(Tree sender)
    {
        rst3 = true;

        SetActiveComponent(3);

        // The subtree's c2p0 parameter is set to 1 before every tick, so a value changed in
        // between is overwritten again.
        ref3.c2p0 = 1f;

        // The subtree runs with the sender's agent and data. A finished result resets the subtree;
        // Running leaves it mid-run for the next tick.
        switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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

    /// <summary>
    /// Resets ref3 with the sender's current agent and data, but only if node 3 has run since its
    /// last reset.
    /// </summary>
    private void Reset3(Tree sender)
    {
        if(!rst3)
        {
            return;
        }

        ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);

        rst3 = false;
    }

    /// <summary>
    /// Leaf node 4 runs action 167 with no parameters. When it succeeds, Tick16 ends the tick with
    /// Running and moves on to step 5 on the next tick.
    /// </summary>
    private BehaveResult Tick4(Tree sender)
    {
        rst4 = true;

        SetActiveComponent(4);

        BehaveResult result = sender.TickAgent(167, init4, sender, string.Empty, 0f);

        sender.LastTickedAction = sender.LastTicked = 167;

        init4 = result != BehaveResult.Running;

        switch(result)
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
        if(!rst4)
        {
            return;
        }

        init4 = true;

        sender.ResetAgent(167, sender, string.Empty, 0f);

        rst4 = false;
    }

    /// <summary>
    /// Leaf node 5 runs action 133 with the float parameter 3 and no string.
    /// </summary>
    private BehaveResult Tick5(Tree sender)
    {
        rst5 = true;

        SetActiveComponent(5);

        BehaveResult result = sender.TickAgent(133, init5, sender, string.Empty, 3f);

        sender.LastTickedAction = sender.LastTicked = 133;

        init5 = result != BehaveResult.Running;

        switch(result)
        {
            case BehaveResult.Success:
                Reset5(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset5(sender);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    private void Reset5(Tree sender)
    {
        if(!rst5)
        {
            return;
        }

        init5 = true;

        sender.ResetAgent(133, sender, string.Empty, 3f);

        rst5 = false;
    }

    /// <summary>
    /// Leaf node 6 runs action 141 with the string "rollSpeed" and the float 250. Node 15 reuses
    /// the same action id with 0, but each node has its own init and rst flags.
    /// </summary>
    private BehaveResult Tick6(Tree sender)
    {
        rst6 = true;

        SetActiveComponent(6);

        BehaveResult result = sender.TickAgent(141, init6, sender, "rollSpeed", 250f);

        sender.LastTickedAction = sender.LastTicked = 141;

        init6 = result != BehaveResult.Running;

        switch(result)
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
        if(!rst6)
        {
            return;
        }

        init6 = true;

        sender.ResetAgent(141, sender, "rollSpeed", 250f);

        rst6 = false;
    }

    /// <summary>
    /// Leaf node 7 runs action 148 with the string "rollSpeed" and the float 1.
    /// </summary>
    private BehaveResult Tick7(Tree sender)
    {
        rst7 = true;

        SetActiveComponent(7);

        BehaveResult result = sender.TickAgent(148, init7, sender, "rollSpeed", 1f);

        sender.LastTickedAction = sender.LastTicked = 148;

        init7 = result != BehaveResult.Running;

        switch(result)
        {
            case BehaveResult.Success:
                Reset7(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset7(sender);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    private void Reset7(Tree sender)
    {
        if(!rst7)
        {
            return;
        }

        init7 = true;

        sender.ResetAgent(148, sender, "rollSpeed", 1f);

        rst7 = false;
    }

    /// <summary>
    /// Leaf node 8 runs action 185 with the string "spinWait" and the float 3. It is the first
    /// child of the selector in Tick10.
    /// </summary>
    private BehaveResult Tick8(Tree sender)
    {
        rst8 = true;

        SetActiveComponent(8);

        BehaveResult result = sender.TickAgent(185, init8, sender, "spinWait", 3f);

        sender.LastTickedAction = sender.LastTicked = 185;

        init8 = result != BehaveResult.Running;

        switch(result)
        {
            case BehaveResult.Success:
                Reset8(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset8(sender);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    private void Reset8(Tree sender)
    {
        if(!rst8)
        {
            return;
        }

        init8 = true;

        sender.ResetAgent(185, sender, "spinWait", 3f);

        rst8 = false;
    }

    /// <summary>
    /// Node 9 ticks the embedded subtree ref9 as the second child of Tick10. Its result decides the
    /// outcome only when node 8 has failed.
    /// </summary>
    private BehaveResult Tick9(Tree sender)
    {
        rst9 = true;

        SetActiveComponent(9);

        switch(ref9.Tick(sender.ActiveAgent, sender, sender.ActiveData))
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
        if(!rst9)
        {
            return;
        }

        ref9.Reset(sender.ActiveAgent, sender, sender.ActiveData);

        rst9 = false;
    }

    /// <summary>
    /// Node 10 tries node 8, then node 9, and inverts the usual selector result. It returns Failure
    /// as soon as either child succeeds, and Success only when both fail. For example, with node 8
    /// failing and node 9 succeeding in one tick, idx10 goes 0, then 1, and Tick10 returns Failure.
    /// </summary>
    private BehaveResult Tick10(Tree sender)
    {
        rst10 = true;

        SetActiveComponent(10);

        BehaveResult result;

        // Resumes at the child recorded in idx10, so a child that returned Running is ticked again
        // rather than restarting from node 8.
        switch(idx10)
        {
            case 0:
                result = Tick8(sender);
            break;

            case 1:
                result = Tick9(sender);
            break;

            // An index past both children means every child has already failed, which this node
            // reports as Success.
            default:
                   Reset10(sender);
                   return BehaveResult.Success;
        }

        switch(result)
        {
            // A failing child moves the index on. When both children have failed, the node resets
            // and reports Success.
            case BehaveResult.Failure:

                // Example: node 9 failing makes idx10 equal 2, which is at least 2, so Reset10
                // runs and Success is returned.
                if(++idx10 >= 2)
                {
                    Reset10(sender);
                    return BehaveResult.Success;
                }

                // After the increment idx10 is 1 here, so idx10 - 1 is 0. The recursive call ticks
                // node 9 in the same tick instead of waiting for the next one.
                switch(idx10 - 1)
                {
                    case 0:
                    return Tick10(sender);

                    case 1:
                    return Tick10(sender);
                }

                return BehaveResult.Running;

            // Any child success ends the node with Failure after a reset.
            case BehaveResult.Success:
                Reset10(sender);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Sets the child index back to 0 and resets both children. Their own rst flags make each reset
    /// a no-op if that child has not run since its last reset.
    /// </summary>
    private void Reset10(Tree sender)
    {
        if(!rst10)
        {
            return;
        }

        idx10 = 0;

        Reset8(sender);

        Reset9(sender);

        rst10 = false;
    }

    /// <summary>
    /// Leaf node 11 runs action 173 with no parameters. It is the only child of node 12.
    /// </summary>
    private BehaveResult Tick11(Tree sender)
    {
        rst11 = true;

        SetActiveComponent(11);

        BehaveResult result = sender.TickAgent(173, init11, sender, string.Empty, 0f);

        sender.LastTickedAction = sender.LastTicked = 173;

        init11 = result != BehaveResult.Running;

        switch(result)
        {
            case BehaveResult.Success:
                Reset11(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset11(sender);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    private void Reset11(Tree sender)
    {
        if(!rst11)
        {
            return;
        }

        init11 = true;

        sender.ResetAgent(173, sender, string.Empty, 0f);

        rst11 = false;
    }

    /// <summary>
    /// Node 12 wraps node 11 and passes its result through unchanged, resetting itself once node 11
    /// finishes.
    /// </summary>
    private BehaveResult Tick12(Tree sender)
    {
        rst12 = true;

        SetActiveComponent(12);

        switch(Tick11(sender))
        {
            case BehaveResult.Success:
                Reset12(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset12(sender);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    private void Reset12(Tree sender)
    {
        if(!rst12)
        {
            return;
        }

        Reset11(sender);

        rst12 = false;
    }

    /// <summary>
    /// Node 13 runs node 12 and then node 10 in the same tick, and repeats while node 10 succeeds.
    /// It stays Running until node 10 fails, then returns node 12's last result. For example, node
    /// 12 succeeding and then node 10 failing makes node 13 return Success, which lets the main
    /// sequence continue.
    /// </summary>
    private BehaveResult Tick13(Tree sender)
    {
        rst13 = true;

        SetActiveComponent(13);

        // Node 12 is ticked again on every tick of node 13, including ticks where node 10 is still
        // Running. As a result, action 173 gets a fresh first tick each time.
        BehaveResult result = Tick12(sender);

        // A Running result from node 12 is returned at once, and node 10 is not ticked on that
        // tick.
        switch(result)
        {
            case BehaveResult.Success:
            case BehaveResult.Failure:
                Reset12(sender);
                break;

            default:
                return result;
        }

        // Node 12's finished result is kept in result, and it becomes node 13's result if node 10
        // fails.
        switch(Tick10(sender))
        {
            // Node 10 succeeding ends one pass. The node resets and reports Running, so the next
            // tick starts the pass again with node 12.
            case BehaveResult.Success:
                Reset13(sender);
                return BehaveResult.Running;

            case BehaveResult.Running:
                return BehaveResult.Running;

            // Node 10 failing ends the loop, and the earlier Success or Failure from node 12 is
            // passed up.
            default:
                Reset13(sender);
                return result;
        }
    }

    /// <summary>
    /// Resets node 12 and node 10. Both are usually already reset by their own finished paths,
    /// which leaves their rst flags false and makes these calls do nothing.
    /// </summary>
    private void Reset13(Tree sender)
    {
        if(!rst13)
        {
            return;
        }

        Reset12(sender);

        Reset10(sender);

        rst13 = false;
    }

    /// <summary>
    /// Leaf node 14 runs action 171 with no parameters. It is the tenth step of the main sequence,
    /// and node 17 uses the same action id separately.
    /// </summary>
    private BehaveResult Tick14(Tree sender)
    {
        rst14 = true;

        SetActiveComponent(14);

        BehaveResult result = sender.TickAgent(171, init14, sender, string.Empty, 0f);

        sender.LastTickedAction = sender.LastTicked = 171;

        init14 = result != BehaveResult.Running;

        switch(result)
        {
            case BehaveResult.Success:
                Reset14(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset14(sender);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    private void Reset14(Tree sender)
    {
        if(!rst14)
        {
            return;
        }

        init14 = true;

        sender.ResetAgent(171, sender, string.Empty, 0f);

        rst14 = false;
    }

    /// <summary>
    /// Leaf node 15 runs action 141 with the string "rollSpeed" and the float 0, the last step of
    /// the main sequence.
    /// </summary>
    private BehaveResult Tick15(Tree sender)
    {
        rst15 = true;

        SetActiveComponent(15);

        BehaveResult result = sender.TickAgent(141, init15, sender, "rollSpeed", 0f);

        sender.LastTickedAction = sender.LastTicked = 141;

        init15 = result != BehaveResult.Running;

        switch(result)
        {
            case BehaveResult.Success:
                Reset15(sender);
                return BehaveResult.Success;

            case BehaveResult.Failure:
                Reset15(sender);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    private void Reset15(Tree sender)
    {
        if(!rst15)
        {
            return;
        }

        init15 = true;

        sender.ResetAgent(141, sender, "rollSpeed", 0f);

        rst15 = false;
    }

    /// <summary>
    /// Node 16 is an eleven-step sequence: nodes 0 to 7, then node 13, node 14 and node 15. It
    /// returns Failure as soon as any step fails, and Success only after all eleven succeed. Steps
    /// that succeed are chained within one tick, except after step 4.
    /// </summary>
    private BehaveResult Tick16(Tree sender)
    {
        rst16 = true;

        SetActiveComponent(16);

        BehaveResult result;

        // Resumes at the step in idx16, so a step that returned Running continues on the next tick
        // instead of restarting the sequence.
        switch(idx16)
        {
            case 0:
                result = Tick0(sender);
            break;

            case 1:
                result = Tick1(sender);
            break;

            case 2:
                result = Tick2(sender);
            break;

            case 3:
                result = Tick3(sender);
            break;

            case 4:
                result = Tick4(sender);
            break;

            case 5:
                result = Tick5(sender);
            break;

            case 6:
                result = Tick6(sender);
            break;

            case 7:
                result = Tick7(sender);
            break;

            case 8:
                result = Tick13(sender);
            break;

            case 9:
                result = Tick14(sender);
            break;

            case 10:
                result = Tick15(sender);
            break;

            // An index past the last step means the sequence has already completed; the node
            // resets and reports Success.
            default:
                   Reset16(sender);
                   return BehaveResult.Success;
        }

        switch(result)
        {
            // Each success moves to the next step. After the eleventh step, idx16 reaches 11, and
            // the sequence resets and succeeds.
            case BehaveResult.Success:

                // Example: node 15 succeeding makes idx16 equal 11, so Reset16 runs and Success is
                // returned to the root.
                if(++idx16 >= 11)
                {
                    Reset16(sender);
                    return BehaveResult.Success;
                }

                // idx16 - 1 is the step that just succeeded. For every listed case the next step
                // is ticked in the same tick by recursing.
                switch(idx16 - 1)
                {
                    case 0:
                    return Tick16(sender);

                    case 1:
                    return Tick16(sender);

                    case 2:
                    return Tick16(sender);

                    case 3:
                    return Tick16(sender);

                    case 5:
                    return Tick16(sender);

                    case 6:
                    return Tick16(sender);

                    case 7:
                    return Tick16(sender);

                    case 8:
                    return Tick16(sender);

                    case 9:
                    return Tick16(sender);

                    case 10:
                    return Tick16(sender);
                }

                // Reached only when step 4 (node 4) has just succeeded, because there is no case 4
                // above. The sequence yields Running for this tick and starts step 5 on the next
                // tick.
                return BehaveResult.Running;

            // Any failing step resets the whole sequence, including steps that succeeded earlier
            // in the run, and reports Failure.
            case BehaveResult.Failure:
                Reset16(sender);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Sets the step index back to 0 and resets every step. Steps whose rst flag is false have not
    /// run since their last reset and skip their reset work.
    /// </summary>
    private void Reset16(Tree sender)
    {
        if(!rst16)
        {
            return;
        }

        idx16 = 0;

        Reset0(sender);

        Reset1(sender);

        Reset2(sender);

        Reset3(sender);

        Reset4(sender);

        Reset5(sender);

        Reset6(sender);

        Reset7(sender);

        Reset13(sender);

        Reset14(sender);

        Reset15(sender);

        rst16 = false;
    }

    /// <summary>
    /// Leaf node 17 runs action 171 and inverts its finished result: the action succeeding gives
    /// Failure, and the action failing gives Success. Running passes through unchanged.
    /// </summary>
    private BehaveResult Tick17(Tree sender)
    {
        rst17 = true;

        SetActiveComponent(17);

        BehaveResult result = sender.TickAgent(171, init17, sender, string.Empty, 0f);

        sender.LastTickedAction = sender.LastTicked = 171;

        init17 = result != BehaveResult.Running;

        // The action is still reset on both outcomes before the inverted result is returned.
        switch(result)
        {
            case BehaveResult.Success:
                Reset17(sender);
                return BehaveResult.Failure;

            case BehaveResult.Failure:
                Reset17(sender);
                return BehaveResult.Success;
        }

        return BehaveResult.Running;
    }

    private void Reset17(Tree sender)
    {
        if(!rst17)
        {
            return;
        }

        init17 = true;

        sender.ResetAgent(171, sender, string.Empty, 0f);

        rst17 = false;
    }

    /// <summary>
    /// Root node 18 is a selector over node 16 and then node 17. It returns Success as soon as one
    /// of them succeeds, and Failure only when both fail.
    /// </summary>
    private BehaveResult Tick18(Tree sender)
    {
        rst18 = true;

        SetActiveComponent(18);

        BehaveResult result;

        // Resumes at the child in idx18, so a Running node 17 is ticked again without re-running
        // the sequence first.
        switch(idx18)
        {
            case 0:
                result = Tick16(sender);
            break;

            case 1:
                result = Tick17(sender);
            break;

            // An index past both children means both have failed; the node resets and reports
            // Failure.
            default:
                   Reset18(sender);
                   return BehaveResult.Failure;
        }

        switch(result)
        {
            // A failed child moves the index on. When node 17 fails too, idx18 reaches 2 and the
            // root returns Failure.
            case BehaveResult.Failure:

                if(++idx18 >= 2)
                {
                    Reset18(sender);
                    return BehaveResult.Failure;
                }

                // After the sequence fails, idx18 is 1 here, so idx18 - 1 is 0 and the recursive
                // call ticks node 17 in the same tick.
                switch(idx18 - 1)
                {
                    case 0:
                    return Tick18(sender);

                    case 1:
                    return Tick18(sender);
                }

                return BehaveResult.Running;

            // Either child succeeding resets the root, so the next tick starts again from the
            // sequence in node 16.
            case BehaveResult.Success:
                Reset18(sender);
                return BehaveResult.Success;
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Sets the selector index back to 0 and resets both children. This reaches every node in the
    /// tree through Reset16, and is what the public Reset calls.
    /// </summary>
    private void Reset18(Tree sender)
    {
        if(!rst18)
        {
            return;
        }

        idx18 = 0;

        Reset16(sender);

        Reset17(sender);

        rst18 = false;
    }
}
