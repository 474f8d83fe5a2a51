/*
 * Holds the tick and reset logic for behaviour tree nodes 1 to 28 of one tree, with each node a
 * Tick method paired with a Reset method and joined by per-node fields. Most nodes forward to
 * sender.TickAgent with a fixed action id, a string and a float, and keep an init flag so a
 * Running action is continued rather than restarted. Tick4 and Tick24 run their children in order
 * until one fails, while Tick26 tries its children in order until one succeeds; each keeps a child
 * index. Tick12, Tick17 and Tick19 delegate to separate node objects, and Tick14 inverts its
 * action's outcome. A node's rst flag is raised on every tick and cleared by its Reset, so a reset
 * only does work for a node that has run since its last reset.
 */
using Behave.Runtime;
public partial class BTSL0BehaveLibraryT24 : Behave.Runtime.Tree
{
    /// <summary>
    /// Action node pattern shared by most Tick methods below: tick the action, record it as the
    /// last one ticked, and reset the node as soon as the action finishes so the next tick starts
    /// it fresh.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
    {
        // Raised before anything else so that Reset1 will act; while it is false Reset1 returns at
        // once and ResetAgent is not called.
        rst1 = true;
        // Each node passes its own number here on every tick, including nested ticks made by a
        // parent in the same call.
        SetActiveComponent(1);
        // init1 tells TickAgent whether this is a fresh start (true) or a continuation of a run
        // that returned Running on the previous tick (false).
        BehaveResult result = sender.TickAgent(123, this.init1, sender, "reactorInit",0f);
        // Both fields receive the same action id right after the call, so after a composite parent
        // returns they name the last action actually ticked.
        sender.LastTickedAction = 123;
        sender.LastTicked = 123;
        // Running leaves init1 false so the next tick continues the action; Success or Failure
        // sets it true, and Reset1 sets it true as well.
        this.init1 = !(result == BehaveResult.Running);
        // Success and Failure are passed up unchanged after the reset; Running is not matched here
        // and falls through to the final return.
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset1(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset1(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Guarded by rst1, so a second reset is a no-op: if Tick1 succeeds, Reset1 calls ResetAgent
    /// and clears rst1, and a later Reset4 calling Reset1 returns without calling ResetAgent again.
    /// </summary>
    private void Reset1(Behave.Runtime.Tree sender)
    {
        if ((this.rst1 == false))
        {
            return;
        }

        this.init1 = true;
        // ResetAgent receives the same id, string and float as the matching TickAgent call.
        sender.ResetAgent(123, sender, "reactorInit", 0f);
        this.rst1 = false;
    }

    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);
        // Same pattern as Tick1 with id 140 and float 1f; the string argument matches Tick1's.
        BehaveResult result = sender.TickAgent(140, this.init2, sender, "reactorInit",1f);
        sender.LastTickedAction = 140;
        sender.LastTicked = 140;
        this.init2 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset2(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset2(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset2(Behave.Runtime.Tree sender)
    {
        if ((this.rst2 == false))
        {
            return;
        }

        this.init2 = true;
        sender.ResetAgent(140, sender, "reactorInit", 1f);
        this.rst2 = false;
    }

    private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
        // Same action pattern with id 109, the string "generators" and float 100f.
        BehaveResult result = sender.TickAgent(109, this.init3, sender, "generators",100f);
        sender.LastTickedAction = 109;
        sender.LastTicked = 109;
        this.init3 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset3(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset3(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset3(Behave.Runtime.Tree sender)
    {
        if ((this.rst3 == false))
        {
            return;
        }

        this.init3 = true;
        sender.ResetAgent(109, sender, "generators", 100f);
        this.rst3 = false;
    }

    /// <summary>
    /// Runs Tick1, Tick2 and Tick3 in order, succeeding only when all three succeed and failing as
    /// soon as one fails.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
    {
        rst4 = true;
        SetActiveComponent(4);
        BehaveResult result;
        // idx4 values 0, 1 and 2 select the child to tick; any other value resets the node and
        // reports Success without ticking a child.
        switch (idx4)
        {
            case 0:
                result = Tick1(sender);
                break;
            case 1:
                result = Tick2(sender);
                break;
            case 2:
                result = Tick3(sender);
                break;
            default:
                Reset4(sender);
                return Behave.Runtime.BehaveResult.Success;
        }

        // Only Success moves the index forward; Running keeps idx4 where it is so the same child
        // is ticked again next time.
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                // With three children the bound is 3: after Tick3 succeeds idx4 becomes 3, the
                // node resets and the whole sequence reports Success.
                if (++this.idx4 >= 3)
                {
                    Reset4(sender);
                    return Behave.Runtime.BehaveResult.Success;
                }
                else
                {
                    // Otherwise the node ticks itself again in the same call so the next child
                    // starts at once; for example Tick1 succeeds, idx4 becomes 1, the nested call
                    // ticks Tick2, and if Tick2 returns Running that is what Tick4 returns.
                    switch (this.idx4 - 1)
                    {
                        case 0:
                            return Tick4(sender);
                        case 1:
                            return Tick4(sender);
                    }

                    return Behave.Runtime.BehaveResult.Running;
                }
            // A failing child ends the sequence; Reset4 sets idx4 back to 0, so the next tick
            // starts again from Tick1.
            case Behave.Runtime.BehaveResult.Failure:
                Reset4(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Puts the sequence back at its first child and resets all three children; a child that
    /// already reset itself on finishing skips the work through its own rst flag, while a child
    /// stopped while Running gets its init flag raised and ResetAgent called.
    /// </summary>
    private void Reset4(Behave.Runtime.Tree sender)
    {
        if ((this.rst4 == false))
        {
            return;
        }

        this.idx4 = 0;
        Reset1(sender);
        Reset2(sender);
        Reset3(sender);
        this.rst4 = false;
    }

    private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
    {
        rst5 = true;
        SetActiveComponent(5);
        // Id 120 is also used by Tick8 with a different string, so the id alone does not tell
        // these two nodes apart; their separate init and rst fields do.
        BehaveResult result = sender.TickAgent(120, this.init5, sender, "rollSpeed",280f);
        sender.LastTickedAction = 120;
        sender.LastTicked = 120;
        // As in Tick1, a non-Running result raises init5 so the next tick starts the action fresh.
        this.init5 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset5(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset5(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset5(Behave.Runtime.Tree sender)
    {
        if ((this.rst5 == false))
        {
            return;
        }

        this.init5 = true;
        sender.ResetAgent(120, sender, "rollSpeed", 280f);
        this.rst5 = false;
    }

    private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
    {
        rst6 = true;
        SetActiveComponent(6);
        // Id 118 with the string "rollSpeed" and float 20f.
        BehaveResult result = sender.TickAgent(118, this.init6, sender, "rollSpeed",20f);
        sender.LastTickedAction = 118;
        sender.LastTicked = 118;
        this.init6 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset6(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset6(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset6(Behave.Runtime.Tree sender)
    {
        if ((this.rst6 == false))
        {
            return;
        }

        this.init6 = true;
        sender.ResetAgent(118, sender, "rollSpeed", 20f);
        this.rst6 = false;
    }

    private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
    {
        rst7 = true;
        SetActiveComponent(7);
        // Id 147 with the string "rollSpeed" and float 1f.
        BehaveResult result = sender.TickAgent(147, this.init7, sender, "rollSpeed",1f);
        sender.LastTickedAction = 147;
        sender.LastTicked = 147;
        this.init7 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset7(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset7(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset7(Behave.Runtime.Tree sender)
    {
        if ((this.rst7 == false))
        {
            return;
        }

        this.init7 = true;
        sender.ResetAgent(147, sender, "rollSpeed", 1f);
        this.rst7 = false;
    }

    private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
    {
        rst8 = true;
        SetActiveComponent(8);
        // Shares id 120 with Tick5 but passes the string "health" and float 1f.
        BehaveResult result = sender.TickAgent(120, this.init8, sender, "health",1f);
        sender.LastTickedAction = 120;
        sender.LastTicked = 120;
        this.init8 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset8(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset8(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset8(Behave.Runtime.Tree sender)
    {
        if ((this.rst8 == false))
        {
            return;
        }

        this.init8 = true;
        sender.ResetAgent(120, sender, "health", 1f);
        this.rst8 = false;
    }

    private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
    {
        rst9 = true;
        SetActiveComponent(9);
        // Id 144 with the string "rollSpeed" and float 300f.
        BehaveResult result = sender.TickAgent(144, this.init9, sender, "rollSpeed",300f);
        sender.LastTickedAction = 144;
        sender.LastTicked = 144;
        this.init9 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset9(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset9(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset9(Behave.Runtime.Tree sender)
    {
        if ((this.rst9 == false))
        {
            return;
        }

        this.init9 = true;
        sender.ResetAgent(144, sender, "rollSpeed", 300f);
        this.rst9 = false;
    }

    private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
    {
        rst10 = true;
        SetActiveComponent(10);
        // Id 156 with the string "player" and float 0f.
        BehaveResult result = sender.TickAgent(156, this.init10, sender, "player",0f);
        sender.LastTickedAction = 156;
        sender.LastTicked = 156;
        this.init10 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset10(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset10(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset10(Behave.Runtime.Tree sender)
    {
        if ((this.rst10 == false))
        {
            return;
        }

        this.init10 = true;
        sender.ResetAgent(156, sender, "player", 0f);
        this.rst10 = false;
    }

    private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
    {
        rst11 = true;
        SetActiveComponent(11);
        // Id 149; the string argument itself holds a comma, "player,0", and is passed through to
        // TickAgent and ResetAgent exactly as written.
        BehaveResult result = sender.TickAgent(149, this.init11, sender, "player,0",3f);
        sender.LastTickedAction = 149;
        sender.LastTicked = 149;
        this.init11 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset11(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset11(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset11(Behave.Runtime.Tree sender)
    {
        if ((this.rst11 == false))
        {
            return;
        }

        this.init11 = true;
        sender.ResetAgent(149, sender, "player,0", 3f);
        this.rst11 = false;
    }

    /// <summary>
    /// Delegates to the ref12 object instead of TickAgent; no init flag or LastTicked update is
    /// kept here, so any continuation state is held by ref12.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender)
    {
        rst12 = true;
        SetActiveComponent(12);
        // ref12 receives the sender's ActiveAgent and ActiveData as they are at the time of this
        // tick.
        switch (this.ref12.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset12(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset12(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset12(Behave.Runtime.Tree sender)
    {
        if ((this.rst12 == false))
        {
            return;
        }

        // Forwards the reset to ref12 with the current ActiveAgent and ActiveData, only when this
        // node has ticked since its last reset.
        this.ref12.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst12 = false;
    }

    private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
    {
        rst13 = true;
        SetActiveComponent(13);
        // Uses id 123, the same id as Tick1 and Tick22, with the string "phaseOne".
        BehaveResult result = sender.TickAgent(123, this.init13, sender, "phaseOne",0f);
        sender.LastTickedAction = 123;
        sender.LastTicked = 123;
        this.init13 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset13(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset13(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset13(Behave.Runtime.Tree sender)
    {
        if ((this.rst13 == false))
        {
            return;
        }

        this.init13 = true;
        sender.ResetAgent(123, sender, "phaseOne", 0f);
        this.rst13 = false;
    }

    /// <summary>
    /// Inverts the action's outcome: the action's Success is reported as Failure and its Failure as
    /// Success.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
    {
        rst14 = true;
        SetActiveComponent(14);
        BehaveResult result = sender.TickAgent(107, this.init14, sender, "health",0.01f);
        sender.LastTickedAction = 107;
        sender.LastTicked = 107;
        this.init14 = !(result == BehaveResult.Running);
        switch (result)
        {
            // Action Success is reported upward as Failure, so a parent that tries children until
            // one succeeds would move past this node.
            case Behave.Runtime.BehaveResult.Success:
                this.Reset14(sender);
                return Behave.Runtime.BehaveResult.Failure;
            // Action Failure is reported upward as Success.
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset14(sender);
                return Behave.Runtime.BehaveResult.Success;
        }

        // Running is not inverted and is passed up as Running.
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset14(Behave.Runtime.Tree sender)
    {
        if ((this.rst14 == false))
        {
            return;
        }

        this.init14 = true;
        sender.ResetAgent(107, sender, "health", 0.01f);
        this.rst14 = false;
    }

    private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender)
    {
        rst15 = true;
        SetActiveComponent(15);
        // Id 140 with the string "phaseOne"; same id and float as Tick2 but a different string.
        BehaveResult result = sender.TickAgent(140, this.init15, sender, "phaseOne",1f);
        sender.LastTickedAction = 140;
        sender.LastTicked = 140;
        this.init15 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset15(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset15(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset15(Behave.Runtime.Tree sender)
    {
        if ((this.rst15 == false))
        {
            return;
        }

        this.init15 = true;
        sender.ResetAgent(140, sender, "phaseOne", 1f);
        this.rst15 = false;
    }

    private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender)
    {
        rst16 = true;
        SetActiveComponent(16);
        // Id 131 with float 0.5f; Tick20 uses the same id and string with -0.5f.
        BehaveResult result = sender.TickAgent(131, this.init16, sender, "",0.5f);
        sender.LastTickedAction = 131;
        sender.LastTicked = 131;
        this.init16 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset16(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset16(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset16(Behave.Runtime.Tree sender)
    {
        if ((this.rst16 == false))
        {
            return;
        }

        this.init16 = true;
        sender.ResetAgent(131, sender, "", 0.5f);
        this.rst16 = false;
    }

    /// <summary>
    /// Ticks the ref17 object, which Tick19 also ticks and resets, so both nodes act on one shared
    /// object.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender)
    {
        rst17 = true;
        SetActiveComponent(17);
        // Written before every tick because Tick19 writes 1f into the same field; without this
        // line a tick after Tick19 would run with 1f.
        this.ref17.c2p0 = 0.5f;
        switch (this.ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset17(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset17(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset17(Behave.Runtime.Tree sender)
    {
        if ((this.rst17 == false))
        {
            return;
        }

        // Resets the shared ref17, so this also clears any progress made through Tick19; each node
        // guards its reset with its own rst flag, not a shared one.
        this.ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst17 = false;
    }

    private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender)
    {
        rst18 = true;
        SetActiveComponent(18);
        // Id 87 with the string "generators" and float 1f.
        BehaveResult result = sender.TickAgent(87, this.init18, sender, "generators",1f);
        sender.LastTickedAction = 87;
        sender.LastTicked = 87;
        this.init18 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset18(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset18(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset18(Behave.Runtime.Tree sender)
    {
        if ((this.rst18 == false))
        {
            return;
        }

        this.init18 = true;
        sender.ResetAgent(87, sender, "generators", 1f);
        this.rst18 = false;
    }

    private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender)
    {
        rst19 = true;
        SetActiveComponent(19);
        // Sets the shared field to 1f; Tick17 sets it back to 0.5f on its own ticks.
        this.ref17.c2p0 = 1f;
        switch (this.ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset19(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset19(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset19(Behave.Runtime.Tree sender)
    {
        if ((this.rst19 == false))
        {
            return;
        }

        // Resets the same ref17 object that Reset17 resets.
        this.ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst19 = false;
    }

    private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender)
    {
        rst20 = true;
        SetActiveComponent(20);
        // Same id and string as Tick16 but float -0.5f.
        BehaveResult result = sender.TickAgent(131, this.init20, sender, "",-0.5f);
        sender.LastTickedAction = 131;
        sender.LastTicked = 131;
        this.init20 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset20(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset20(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset20(Behave.Runtime.Tree sender)
    {
        if ((this.rst20 == false))
        {
            return;
        }

        this.init20 = true;
        sender.ResetAgent(131, sender, "", -0.5f);
        this.rst20 = false;
    }

    private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender)
    {
        rst21 = true;
        SetActiveComponent(21);
        // Id 183 with float 1f.
        BehaveResult result = sender.TickAgent(183, this.init21, sender, "",1f);
        sender.LastTickedAction = 183;
        sender.LastTicked = 183;
        this.init21 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset21(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset21(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset21(Behave.Runtime.Tree sender)
    {
        if ((this.rst21 == false))
        {
            return;
        }

        this.init21 = true;
        sender.ResetAgent(183, sender, "", 1f);
        this.rst21 = false;
    }

    private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender)
    {
        rst22 = true;
        SetActiveComponent(22);
        // First child of the Tick24 sequence; id 123 is shared with Tick1 and Tick13 under the
        // string "recycle".
        BehaveResult result = sender.TickAgent(123, this.init22, sender, "recycle",1f);
        sender.LastTickedAction = 123;
        sender.LastTicked = 123;
        this.init22 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset22(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset22(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset22(Behave.Runtime.Tree sender)
    {
        if ((this.rst22 == false))
        {
            return;
        }

        this.init22 = true;
        sender.ResetAgent(123, sender, "recycle", 1f);
        this.rst22 = false;
    }

    private Behave.Runtime.BehaveResult Tick23(Behave.Runtime.Tree sender)
    {
        rst23 = true;
        SetActiveComponent(23);
        // Second child of the Tick24 sequence, with id 166, the string "EnemyPortal" and float
        // 500f.
        BehaveResult result = sender.TickAgent(166, this.init23, sender, "EnemyPortal",500f);
        sender.LastTickedAction = 166;
        sender.LastTicked = 166;
        this.init23 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset23(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset23(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset23(Behave.Runtime.Tree sender)
    {
        if ((this.rst23 == false))
        {
            return;
        }

        this.init23 = true;
        sender.ResetAgent(166, sender, "EnemyPortal", 500f);
        this.rst23 = false;
    }

    /// <summary>
    /// Two-child sequence of Tick22 then Tick23, itself the first child of the Tick26 selector.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick24(Behave.Runtime.Tree sender)
    {
        rst24 = true;
        SetActiveComponent(24);
        BehaveResult result;
        // idx24 values 0 and 1 pick a child; any other value resets the node and reports Success.
        switch (idx24)
        {
            case 0:
                result = Tick22(sender);
                break;
            case 1:
                result = Tick23(sender);
                break;
            default:
                Reset24(sender);
                return Behave.Runtime.BehaveResult.Success;
        }

        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                // Bound 2 matches the two children: after Tick23 succeeds idx24 reaches 2 and the
                // sequence reports Success.
                if (++this.idx24 >= 2)
                {
                    Reset24(sender);
                    return Behave.Runtime.BehaveResult.Success;
                }
                else
                {
                    // Re-enters Tick24 so that after Tick22 succeeds, Tick23 is ticked in the same
                    // call.
                    switch (this.idx24 - 1)
                    {
                        case 0:
                            return Tick24(sender);
                        case 1:
                            return Tick24(sender);
                    }

                    return Behave.Runtime.BehaveResult.Running;
                }
            // A failing child resets the sequence and reports Failure, which Tick26 takes as a cue
            // to try Tick25.
            case Behave.Runtime.BehaveResult.Failure:
                Reset24(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Returns to the first child and resets Tick22 and Tick23, each of which acts only if it has
    /// ticked since its own last reset.
    /// </summary>
    private void Reset24(Behave.Runtime.Tree sender)
    {
        if ((this.rst24 == false))
        {
            return;
        }

        this.idx24 = 0;
        Reset22(sender);
        Reset23(sender);
        this.rst24 = false;
    }

    private Behave.Runtime.BehaveResult Tick25(Behave.Runtime.Tree sender)
    {
        rst25 = true;
        SetActiveComponent(25);
        // Id 161 with float 40f; second choice of the Tick26 selector.
        BehaveResult result = sender.TickAgent(161, this.init25, sender, "",40f);
        sender.LastTickedAction = 161;
        sender.LastTicked = 161;
        this.init25 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset25(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset25(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset25(Behave.Runtime.Tree sender)
    {
        if ((this.rst25 == false))
        {
            return;
        }

        this.init25 = true;
        sender.ResetAgent(161, sender, "", 40f);
        this.rst25 = false;
    }

    /// <summary>
    /// Tries Tick24 and then Tick25, stopping at the first Success and failing only when both fail.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick26(Behave.Runtime.Tree sender)
    {
        rst26 = true;
        SetActiveComponent(26);
        BehaveResult result;
        // Unlike the sequences, an index out of range here resets the node and reports Failure.
        switch (idx26)
        {
            case 0:
                result = Tick24(sender);
                break;
            case 1:
                result = Tick25(sender);
                break;
            default:
                Reset26(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        switch (result)
        {
            // Failure advances to the next choice; for example Tick24 fails, idx26 becomes 1, and
            // the nested call ticks Tick25 in the same call; if Tick25 also fails idx26 reaches 2
            // and the node reports Failure.
            case Behave.Runtime.BehaveResult.Failure:
                if (++this.idx26 >= 2)
                {
                    Reset26(sender);
                    return Behave.Runtime.BehaveResult.Failure;
                }
                else
                {
                    // Re-enters Tick26 so the next choice is tried without waiting for another
                    // tick.
                    switch (this.idx26 - 1)
                    {
                        case 0:
                            return Tick26(sender);
                        case 1:
                            return Tick26(sender);
                    }

                    return Behave.Runtime.BehaveResult.Running;
                }
            // The first child to succeed ends the selector, which resets itself so the next tick
            // starts again with Tick24.
            case Behave.Runtime.BehaveResult.Success:
                Reset26(sender);
                return Behave.Runtime.BehaveResult.Success;
        }

        // Running keeps idx26 so the same choice resumes on the next tick.
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset26(Behave.Runtime.Tree sender)
    {
        if ((this.rst26 == false))
        {
            return;
        }

        // Puts the selector back at Tick24 and resets both choices; Reset24 in turn resets Tick22
        // and Tick23, so a run stopped deep inside Tick23 is reset through this chain.
        this.idx26 = 0;
        Reset24(sender);
        Reset25(sender);
        this.rst26 = false;
    }

    private Behave.Runtime.BehaveResult Tick27(Behave.Runtime.Tree sender)
    {
        rst27 = true;
        SetActiveComponent(27);
        // Id 121 with float 1f.
        BehaveResult result = sender.TickAgent(121, this.init27, sender, "",1f);
        sender.LastTickedAction = 121;
        sender.LastTicked = 121;
        this.init27 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset27(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset27(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset27(Behave.Runtime.Tree sender)
    {
        if ((this.rst27 == false))
        {
            return;
        }

        this.init27 = true;
        sender.ResetAgent(121, sender, "", 1f);
        this.rst27 = false;
    }

    private Behave.Runtime.BehaveResult Tick28(Behave.Runtime.Tree sender)
    {
        rst28 = true;
        SetActiveComponent(28);
        // Id 141 with the string "phaseOneMobs" and float 0f.
        BehaveResult result = sender.TickAgent(141, this.init28, sender, "phaseOneMobs",0f);
        sender.LastTickedAction = 141;
        sender.LastTicked = 141;
        this.init28 = !(result == BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset28(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset28(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }

        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset28(Behave.Runtime.Tree sender)
    {
        if ((this.rst28 == false))
        {
            return;
        }

        this.init28 = true;
        // Same arguments as the TickAgent call in Tick28, given only after Tick28 has ticked since
        // its last reset.
        sender.ResetAgent(141, sender, "phaseOneMobs", 0f);
        this.rst28 = false;
    }
}
