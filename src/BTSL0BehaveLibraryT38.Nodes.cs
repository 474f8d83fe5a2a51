/*
 * Runs one behaviour tree as unrolled node methods, each node having a TickN that returns Success,
 * Failure or Running and a ResetN that restores its start state. Leaves pass an action id plus a
 * string and a float parameter to sender.TickAgent. Reference nodes fill parameter fields on a
 * held sub-tree and tick it. The other nodes are sequences or selectors that keep their current
 * child in an idxN field between ticks. Control enters at Tick28 and descends, and a node that
 * finishes resets itself and its children.
 */
using Behave.Runtime;

public partial class BTSL0BehaveLibraryT38 : Tree
{
    /// <summary>
    /// True from the moment Tick0 runs until Reset0 clears it, so Reset0 calls ResetAgent only for
    /// a node ticked since its last reset; every rstN field below follows the same rule.
    /// </summary>
    private bool rst0;
    /// <summary>
    /// Leaf node: asks the sender tree to run action id 156 with "player" and 0, which this class's
    /// TickAgent routes to the SetTargetAsPlayer delegates, then maps the outcome onto this node's
    /// lifecycle.
    /// </summary>
    private BehaveResult Tick0(Tree sender)
    {
        // Set first so that any later Reset0, whether from this node or from a parent's reset
        // cascade, knows there is state to clear.
        rst0 = true;
        // Records component 0 as active before the action runs; for any id other than 1, 3, 17 or
        // 27 this also sets ActiveReferenceTree to null.
        SetActiveComponent(0);
        // init0 is true on the first tick after construction or after the node last finished, so
        // TickAgent runs the action's init delegate before its tick phase.
        var result = sender.TickAgent(156, init0, sender, "player", (float)0.0);
        // Written on the sender rather than on this tree, so when another tree ticks this one as
        // sender it sees which action ran last.
        sender.LastTickedAction = sender.LastTicked = 156;
        // Example: a Running result sets init0 to false, so the next tick skips the init delegate
        // and continues the action; Success or Failure sets it back to true.
        init0 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                // Finishing either way resets the node before returning, which restores init0 and
                // calls ResetAgent for id 156.
                Reset0(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset0(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                // Running leaves rst0 set and init0 false, so the next Tick0 resumes the same
                // action instead of starting it again.
                return BehaveResult.Running;
            }
        }
    }
    private void Reset0(Tree sender)
    {
        // Returns at once if Tick0 has not run since the last reset, so overlapping parent
        // cascades call ResetAgent at most once per run.
        if (!rst0) return;
        // Restored so the next tick runs the action's init delegate again.
        init0 = true;
        // Uses the same id and parameters as Tick0, so the reset delegate for id 156 sees the
        // values the tick used.
        sender.ResetAgent(156, sender, "player", (float)0.0);
        rst0 = false;
    }
    private bool rst1;
    /// <summary>
    /// Reference node: runs the held sub-tree ref1 and returns its result, resetting ref1 once it
    /// reports Success or Failure.
    /// </summary>
    private BehaveResult Tick1(Tree sender)
    {
        rst1 = true;
        SetActiveComponent(1);
        // Rewritten on every tick before ref1.Tick, so the sub-tree reads 2 and 0.5 each time it
        // runs, including the first tick after a reset.
        ref1.c1p0 = 2f;
        ref1.c7p0 = 0.5f;
        // Passes the sender on unchanged, together with the sender's ActiveAgent and ActiveData
        // rather than this tree's own.
        switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case BehaveResult.Success:
            {
                Reset1(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset1(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    /// <summary>
    /// Calls ref1.Reset only when Tick1 ran since the last reset, again with the sender's agent and
    /// data.
    /// </summary>
    private void Reset1(Tree sender)
    {
        if (!rst1) return;
        ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst1 = false;
    }
    private bool rst2;
    /// <summary>
    /// Leaf for id 123 with "dodging" and 0, routed to the IsFieldBool delegates; Tick11 sends the
    /// same id and string with 1.
    /// </summary>
    private BehaveResult Tick2(Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);
        var result = sender.TickAgent(123, init2, sender, "dodging", (float)0.0);
        sender.LastTickedAction = sender.LastTicked = 123;
        init2 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset2(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset2(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset2(Tree sender)
    {
        if (!rst2) return;
        init2 = true;
        sender.ResetAgent(123, sender, "dodging", (float)0.0);
        rst2 = false;
    }
    private bool rst3;
    /// <summary>
    /// Reference node for ref3: before every tick it writes thirteen parameter fields, mostly the
    /// string "player" and the floats 60, 20 and 90, then runs the sub-tree as Tick1 does.
    /// </summary>
    private BehaveResult Tick3(Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
        ref3.c0p0 = "player";
        ref3.c1p0 = "player";
        ref3.c1p1 = 60f;
        ref3.c2p0 = "player";
        ref3.c2p1 = 20f;
        ref3.c3p0 = "player";
        ref3.c3p1 = 60f;
        ref3.c4p0 = "player";
        ref3.c6p0 = "player";
        ref3.c6p1 = 90f;
        ref3.c7p0 = "player";
        ref3.c7p1 = 20f;
        ref3.c8p0 = "player";
        switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case BehaveResult.Success:
            {
                Reset3(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset3(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset3(Tree sender)
    {
        if (!rst3) return;
        ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst3 = false;
    }
    private bool rst4;
    /// <summary>
    /// Leaf for id 141 with "rollSpeed" and 0, routed to the PutFieldFloat delegates; Tick18 uses
    /// the same id and string with 500.
    /// </summary>
    private BehaveResult Tick4(Tree sender)
    {
        rst4 = true;
        SetActiveComponent(4);
        var result = sender.TickAgent(141, init4, sender, "rollSpeed", (float)0.0);
        sender.LastTickedAction = sender.LastTicked = 141;
        init4 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset4(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset4(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset4(Tree sender)
    {
        if (!rst4) return;
        init4 = true;
        sender.ResetAgent(141, sender, "rollSpeed", (float)0.0);
        rst4 = false;
    }
    private bool rst5;
    /// <summary>
    /// Leaf for id 125 with an empty string and 1, routed to the IsPlayerFiring delegates; it is
    /// the first child of the sequence Tick7.
    /// </summary>
    private BehaveResult Tick5(Tree sender)
    {
        rst5 = true;
        SetActiveComponent(5);
        var result = sender.TickAgent(125, init5, sender, string.Empty, (float)1);
        sender.LastTickedAction = sender.LastTicked = 125;
        init5 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset5(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset5(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset5(Tree sender)
    {
        if (!rst5) return;
        init5 = true;
        sender.ResetAgent(125, sender, string.Empty, (float)1);
        rst5 = false;
    }
    private bool rst6;
    /// <summary>
    /// Leaf for id 140 with "dodging" and 1, routed to the PutFieldBool delegates; Tick20 sends the
    /// same id and string with 0.
    /// </summary>
    private BehaveResult Tick6(Tree sender)
    {
        rst6 = true;
        SetActiveComponent(6);
        var result = sender.TickAgent(140, init6, sender, "dodging", (float)1);
        sender.LastTickedAction = sender.LastTicked = 140;
        init6 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset6(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset6(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset6(Tree sender)
    {
        if (!rst6) return;
        init6 = true;
        sender.ResetAgent(140, sender, "dodging", (float)1);
        rst6 = false;
    }
    private bool rst7;
    /// <summary>
    /// Index of the sequence Tick7's next child: 0 runs Tick5, 1 runs Tick6, and 2 means both have
    /// succeeded. It survives between ticks while a child is Running and returns to 0 in Reset7.
    /// </summary>
    private int idx7;
    /// <summary>
    /// Sequence node: ticks Tick5 then Tick6, succeeds only if both succeed, and fails as soon as
    /// one fails.
    /// </summary>
    private BehaveResult Tick7(Tree sender)
    {
        rst7 = true;
        SetActiveComponent(7);
        BehaveResult result;
        switch(idx7)
        {
            case 0:
            {
                result = Tick5(sender);
                break;
            }
            case 1:
            {
                result = Tick6(sender);
                break;
            }
            default:
            {
                Reset7(sender);
                return BehaveResult.Success;
            }
        }
        int index;
        switch(result)
        {
            case BehaveResult.Success:
            {
                // Example: Tick5 succeeds with idx7 at 0, so idx7 and index become 1; 1 is below
                // the child count 2, so the method goes on to the next child.
                idx7 = index = idx7 + 1;
                if (index >= 2)
                {
                    Reset7(sender);
                    return BehaveResult.Success;
                }
                // Re-enters Tick7 in the same tick so Tick6 starts at once instead of on the next
                // tick; the depth is bounded because idx7 grows on each entry.
                if (idx7 - 1 == 0) return Tick7(sender);
                if (idx7 - 1 == 1) return Tick7(sender);
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                // Any child failure ends the sequence, and Reset7 clears idx7 so the next tick
                // starts again at Tick5.
                Reset7(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                // Running keeps idx7, so the next tick goes straight back to the child still in
                // progress.
                return BehaveResult.Running;
            }
        }
    }
    private void Reset7(Tree sender)
    {
        if (!rst7) return;
        // idx7 is cleared before the children are reset, and Reset5 and Reset6 each return early
        // if that child was not ticked.
        idx7 = 0;
        Reset5(sender);
        Reset6(sender);
        rst7 = false;
    }
    private bool rst8;
    /// <summary>
    /// Leaf for id 173 with an empty string and 0, routed to the Success delegates; Tick15 and
    /// Tick23 make the same call with their own init flags.
    /// </summary>
    private BehaveResult Tick8(Tree sender)
    {
        rst8 = true;
        SetActiveComponent(8);
        var result = sender.TickAgent(173, init8, sender, string.Empty, (float)0.0);
        sender.LastTickedAction = sender.LastTicked = 173;
        init8 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset8(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset8(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset8(Tree sender)
    {
        if (!rst8) return;
        init8 = true;
        sender.ResetAgent(173, sender, string.Empty, (float)0.0);
        rst8 = false;
    }
    private bool rst9;
    /// <summary>
    /// Index of the selector Tick9's current child: 0 for the sequence Tick7, 1 for Tick8, and 2
    /// once both have failed.
    /// </summary>
    private int idx9;
    /// <summary>
    /// Selector node: tries Tick7 and, only if it fails, Tick8; it succeeds on the first child that
    /// succeeds and fails only when both fail.
    /// </summary>
    private BehaveResult Tick9(Tree sender)
    {
        rst9 = true;
        SetActiveComponent(9);
        BehaveResult result;
        switch(idx9)
        {
            case 0:
            {
                result = Tick7(sender);
                break;
            }
            case 1:
            {
                result = Tick8(sender);
                break;
            }
            default:
            {
                // An out-of-range index on entry is treated as all children having failed.
                Reset9(sender);
                return BehaveResult.Failure;
            }
        }
        int index;
        switch(result)
        {
            case BehaveResult.Failure:
            {
                // Example: Tick7 fails with idx9 at 0, so idx9 becomes 1; because 1 is below 2,
                // Tick9 re-enters and runs Tick8 in the same tick.
                idx9 = index = idx9 + 1;
                if (index >= 2)
                {
                    Reset9(sender);
                    return BehaveResult.Failure;
                }
                if (idx9 - 1 == 0) return Tick9(sender);
                if (idx9 - 1 == 1) return Tick9(sender);
                return BehaveResult.Running;
            }
            case BehaveResult.Success:
            {
                // The first success ends the selector and resets it, so the next tick tries Tick7
                // first again.
                Reset9(sender);
                return BehaveResult.Success;
            }
            default:
            {
                // Running keeps idx9, so the same child resumes on the next tick.
                return BehaveResult.Running;
            }
        }
    }
    private void Reset9(Tree sender)
    {
        if (!rst9) return;
        idx9 = 0;
        // Cascades into the sequence Tick7 and the leaf Tick8, each guarded by its own rst flag.
        Reset7(sender);
        Reset8(sender);
        rst9 = false;
    }
    private bool rst10;
    private int idx10;
    /// <summary>
    /// Sequence of four children: leaf Tick2, reference node Tick3, leaf Tick4, then selector
    /// Tick9. It is the first option of the selector Tick26.
    /// </summary>
    private BehaveResult Tick10(Tree sender)
    {
        rst10 = true;
        SetActiveComponent(10);
        BehaveResult result;
        switch(idx10)
        {
            case 0:
            {
                result = Tick2(sender);
                break;
            }
            case 1:
            {
                result = Tick3(sender);
                break;
            }
            case 2:
            {
                result = Tick4(sender);
                break;
            }
            case 3:
            {
                result = Tick9(sender);
                break;
            }
            default:
            {
                Reset10(sender);
                return BehaveResult.Success;
            }
        }
        int index;
        switch(result)
        {
            case BehaveResult.Success:
            {
                // Example: when Tick9, the fourth child, succeeds with idx10 at 3, index becomes 4
                // and reaches the child count, so the whole sequence resets and succeeds.
                idx10 = index = idx10 + 1;
                if (index >= 4)
                {
                    Reset10(sender);
                    return BehaveResult.Success;
                }
                // After child k succeeds, idx10 is k + 1, and the method re-enters to start the
                // next child within the same tick.
                if (idx10 - 1 == 0) return Tick10(sender);
                if (idx10 - 1 == 1) return Tick10(sender);
                if (idx10 - 1 == 2) return Tick10(sender);
                if (idx10 - 1 == 3) return Tick10(sender);
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                Reset10(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset10(Tree sender)
    {
        if (!rst10) return;
        idx10 = 0;
        // Resets the children in their tick order; if a child such as Tick9 was running, it clears
        // its own subtree through Reset7 and Reset8.
        Reset2(sender);
        Reset3(sender);
        Reset4(sender);
        Reset9(sender);
        rst10 = false;
    }
    private bool rst11;
    /// <summary>
    /// Leaf for id 123 with "dodging" and 1. It is the first child of the sequence Tick25, so a
    /// Failure here ends that sequence at once.
    /// </summary>
    private BehaveResult Tick11(Tree sender)
    {
        rst11 = true;
        SetActiveComponent(11);
        var result = sender.TickAgent(123, init11, sender, "dodging", (float)1);
        sender.LastTickedAction = sender.LastTicked = 123;
        init11 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset11(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset11(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset11(Tree sender)
    {
        if (!rst11) return;
        init11 = true;
        sender.ResetAgent(123, sender, "dodging", (float)1);
        rst11 = false;
    }
    private bool rst12;
    /// <summary>
    /// Inverting leaf for id 116 with "strafeNode" and 0, routed to the HasField delegates: the
    /// action's Success becomes this node's Failure and its Failure becomes Success, while Running
    /// passes through.
    /// </summary>
    private BehaveResult Tick12(Tree sender)
    {
        rst12 = true;
        SetActiveComponent(12);
        var result = sender.TickAgent(116, init12, sender, "strafeNode", (float)0.0);
        sender.LastTickedAction = sender.LastTicked = 116;
        init12 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset12(sender);
                // Inverted: Success here makes the parent sequence Tick14 fail, which lets the
                // selector Tick16 fall through to Tick15.
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset12(sender);
                // Inverted: a failed action lets Tick14 go on to Tick13.
                return BehaveResult.Success;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset12(Tree sender)
    {
        if (!rst12) return;
        init12 = true;
        sender.ResetAgent(116, sender, "strafeNode", (float)0.0);
        rst12 = false;
    }
    private bool rst13;
    /// <summary>
    /// Leaf for id 158 with "strafeNode" and 60, routed to the SetTargetAsRandomPathnode delegates;
    /// it runs only after Tick12 reports Success.
    /// </summary>
    private BehaveResult Tick13(Tree sender)
    {
        rst13 = true;
        SetActiveComponent(13);
        var result = sender.TickAgent(158, init13, sender, "strafeNode", (float)60);
        sender.LastTickedAction = sender.LastTicked = 158;
        init13 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset13(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset13(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset13(Tree sender)
    {
        if (!rst13) return;
        init13 = true;
        sender.ResetAgent(158, sender, "strafeNode", (float)60);
        rst13 = false;
    }
    private bool rst14;
    private int idx14;
    /// <summary>
    /// Sequence of the inverting leaf Tick12 then Tick13; because success needs both, Tick13 runs
    /// only when the id 116 action itself failed.
    /// </summary>
    private BehaveResult Tick14(Tree sender)
    {
        rst14 = true;
        SetActiveComponent(14);
        BehaveResult result;
        switch(idx14)
        {
            case 0:
            {
                result = Tick12(sender);
                break;
            }
            case 1:
            {
                result = Tick13(sender);
                break;
            }
            default:
            {
                Reset14(sender);
                return BehaveResult.Success;
            }
        }
        int index;
        switch(result)
        {
            case BehaveResult.Success:
            {
                idx14 = index = idx14 + 1;
                if (index >= 2)
                {
                    Reset14(sender);
                    return BehaveResult.Success;
                }
                // Only a success of the first child re-enters; a success of the second child has
                // already returned through the index check above.
                if (idx14 - 1 == 0) return Tick14(sender);
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                Reset14(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset14(Tree sender)
    {
        if (!rst14) return;
        idx14 = 0;
        Reset12(sender);
        Reset13(sender);
        rst14 = false;
    }
    private bool rst15;
    private BehaveResult Tick15(Tree sender)
    {
        rst15 = true;
        SetActiveComponent(15);
        var result = sender.TickAgent(173, init15, sender, string.Empty, (float)0.0);
        sender.LastTickedAction = sender.LastTicked = 173;
        init15 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset15(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset15(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset15(Tree sender)
    {
        if (!rst15) return;
        init15 = true;
        sender.ResetAgent(173, sender, string.Empty, (float)0.0);
        rst15 = false;
    }
    private bool rst16;
    private int idx16;
    /// <summary>
    /// Selector that tries the sequence Tick14 and, if that fails, the leaf Tick15 with id 173.
    /// </summary>
    private BehaveResult Tick16(Tree sender)
    {
        rst16 = true;
        SetActiveComponent(16);
        BehaveResult result;
        switch(idx16)
        {
            case 0:
            {
                result = Tick14(sender);
                break;
            }
            case 1:
            {
                result = Tick15(sender);
                break;
            }
            default:
            {
                Reset16(sender);
                return BehaveResult.Failure;
            }
        }
        int index;
        switch(result)
        {
            case BehaveResult.Failure:
            {
                idx16 = index = idx16 + 1;
                if (index >= 2)
                {
                    Reset16(sender);
                    return BehaveResult.Failure;
                }
                if (idx16 - 1 == 0) return Tick16(sender);
                if (idx16 - 1 == 1) return Tick16(sender);
                return BehaveResult.Running;
            }
            case BehaveResult.Success:
            {
                Reset16(sender);
                return BehaveResult.Success;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset16(Tree sender)
    {
        if (!rst16) return;
        idx16 = 0;
        Reset14(sender);
        Reset15(sender);
        rst16 = false;
    }
    private bool rst17;
    /// <summary>
    /// Reference node for ref17: before each tick it writes eight parameter fields, mixing the
    /// strings "strafeNode" and "player" with the floats 60, 360 and 5.
    /// </summary>
    private BehaveResult Tick17(Tree sender)
    {
        rst17 = true;
        SetActiveComponent(17);
        ref17.c0p0 = "strafeNode";
        ref17.c1p0 = "player";
        ref17.c1p1 = 60f;
        ref17.c2p0 = "strafeNode";
        ref17.c2p1 = 360f;
        ref17.c3p0 = "strafeNode";
        ref17.c3p1 = 5f;
        ref17.c4p0 = "strafeNode";
        switch(ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case BehaveResult.Success:
            {
                Reset17(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset17(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset17(Tree sender)
    {
        if (!rst17) return;
        ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst17 = false;
    }
    private bool rst18;
    /// <summary>
    /// Leaf for id 141 with "rollSpeed" and 500; compare Tick4, which sends the same id and string
    /// with 0.
    /// </summary>
    private BehaveResult Tick18(Tree sender)
    {
        rst18 = true;
        SetActiveComponent(18);
        var result = sender.TickAgent(141, init18, sender, "rollSpeed", (float)500);
        sender.LastTickedAction = sender.LastTicked = 141;
        init18 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset18(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset18(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset18(Tree sender)
    {
        if (!rst18) return;
        init18 = true;
        sender.ResetAgent(141, sender, "rollSpeed", (float)500);
        rst18 = false;
    }
    private bool rst19;
    /// <summary>
    /// Leaf for id 185 with "strafeTime" and 1.5, routed to the Wait delegates; while it reports
    /// Running, later ticks call the action again without its init delegate.
    /// </summary>
    private BehaveResult Tick19(Tree sender)
    {
        rst19 = true;
        SetActiveComponent(19);
        var result = sender.TickAgent(185, init19, sender, "strafeTime", (float)1.5);
        sender.LastTickedAction = sender.LastTicked = 185;
        init19 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset19(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset19(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset19(Tree sender)
    {
        if (!rst19) return;
        init19 = true;
        sender.ResetAgent(185, sender, "strafeTime", (float)1.5);
        rst19 = false;
    }
    private bool rst20;
    /// <summary>
    /// Leaf for id 140 with "dodging" and 0; Tick6 sends the same id and string with 1.
    /// </summary>
    private BehaveResult Tick20(Tree sender)
    {
        rst20 = true;
        SetActiveComponent(20);
        var result = sender.TickAgent(140, init20, sender, "dodging", (float)0.0);
        sender.LastTickedAction = sender.LastTicked = 140;
        init20 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset20(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset20(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset20(Tree sender)
    {
        if (!rst20) return;
        init20 = true;
        sender.ResetAgent(140, sender, "dodging", (float)0.0);
        rst20 = false;
    }
    private bool rst21;
    /// <summary>
    /// Leaf for id 146 with "strafeNode" and 0, routed to the RemoveField delegates; it is the last
    /// step of the sequence Tick22.
    /// </summary>
    private BehaveResult Tick21(Tree sender)
    {
        rst21 = true;
        SetActiveComponent(21);
        var result = sender.TickAgent(146, init21, sender, "strafeNode", (float)0.0);
        sender.LastTickedAction = sender.LastTicked = 146;
        init21 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset21(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset21(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset21(Tree sender)
    {
        if (!rst21) return;
        init21 = true;
        sender.ResetAgent(146, sender, "strafeNode", (float)0.0);
        rst21 = false;
    }
    private bool rst22;
    private int idx22;
    /// <summary>
    /// Sequence of three leaves, Tick19, Tick20 and Tick21, in that order; with idx22 at 2, a
    /// success of Tick21 makes index 3 and finishes the sequence.
    /// </summary>
    private BehaveResult Tick22(Tree sender)
    {
        rst22 = true;
        SetActiveComponent(22);
        BehaveResult result;
        switch(idx22)
        {
            case 0:
            {
                result = Tick19(sender);
                break;
            }
            case 1:
            {
                result = Tick20(sender);
                break;
            }
            case 2:
            {
                result = Tick21(sender);
                break;
            }
            default:
            {
                Reset22(sender);
                return BehaveResult.Success;
            }
        }
        int index;
        switch(result)
        {
            case BehaveResult.Success:
            {
                idx22 = index = idx22 + 1;
                if (index >= 3)
                {
                    // Reset22 clears idx22 and the three leaves before Success is returned, so the
                    // next entry starts again at Tick19.
                    Reset22(sender);
                    return BehaveResult.Success;
                }
                if (idx22 - 1 == 0) return Tick22(sender);
                if (idx22 - 1 == 1) return Tick22(sender);
                if (idx22 - 1 == 2) return Tick22(sender);
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                Reset22(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset22(Tree sender)
    {
        if (!rst22) return;
        idx22 = 0;
        Reset19(sender);
        Reset20(sender);
        Reset21(sender);
        rst22 = false;
    }
    private bool rst23;
    private BehaveResult Tick23(Tree sender)
    {
        rst23 = true;
        SetActiveComponent(23);
        var result = sender.TickAgent(173, init23, sender, string.Empty, (float)0.0);
        sender.LastTickedAction = sender.LastTicked = 173;
        init23 = (result != BehaveResult.Running);
        switch(result)
        {
            case BehaveResult.Success:
            {
                Reset23(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset23(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset23(Tree sender)
    {
        if (!rst23) return;
        init23 = true;
        sender.ResetAgent(173, sender, string.Empty, (float)0.0);
        rst23 = false;
    }
    private bool rst24;
    private int idx24;
    /// <summary>
    /// Selector of the sequence Tick22 and the leaf Tick23, which sends id 173.
    /// </summary>
    private BehaveResult Tick24(Tree sender)
    {
        rst24 = true;
        SetActiveComponent(24);
        BehaveResult result;
        switch(idx24)
        {
            case 0:
            {
                result = Tick22(sender);
                break;
            }
            case 1:
            {
                result = Tick23(sender);
                break;
            }
            default:
            {
                Reset24(sender);
                return BehaveResult.Failure;
            }
        }
        int index;
        switch(result)
        {
            case BehaveResult.Failure:
            {
                idx24 = index = idx24 + 1;
                if (index >= 2)
                {
                    Reset24(sender);
                    return BehaveResult.Failure;
                }
                // A failure of Tick22 moves idx24 to 1 and re-enters, so Tick23 runs in the same
                // tick.
                if (idx24 - 1 == 0) return Tick24(sender);
                if (idx24 - 1 == 1) return Tick24(sender);
                return BehaveResult.Running;
            }
            case BehaveResult.Success:
            {
                // Success of either child ends the selector and resets both children.
                Reset24(sender);
                return BehaveResult.Success;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset24(Tree sender)
    {
        if (!rst24) return;
        idx24 = 0;
        Reset22(sender);
        Reset23(sender);
        rst24 = false;
    }
    private bool rst25;
    private int idx25;
    /// <summary>
    /// Sequence of five children: Tick11, Tick16, Tick17, Tick18 and Tick24. It is the second
    /// option of Tick26 and runs only after Tick10 fails.
    /// </summary>
    private BehaveResult Tick25(Tree sender)
    {
        rst25 = true;
        SetActiveComponent(25);
        BehaveResult result;
        switch(idx25)
        {
            case 0:
            {
                result = Tick11(sender);
                break;
            }
            case 1:
            {
                result = Tick16(sender);
                break;
            }
            case 2:
            {
                result = Tick17(sender);
                break;
            }
            case 3:
            {
                result = Tick18(sender);
                break;
            }
            case 4:
            {
                result = Tick24(sender);
                break;
            }
            default:
            {
                Reset25(sender);
                return BehaveResult.Success;
            }
        }
        int index;
        switch(result)
        {
            case BehaveResult.Success:
            {
                // Example: if the first four children succeed in one tick, idx25 rises through 1,
                // 2, 3 and 4 by re-entry, and a success of Tick24 then makes index 5, ending the
                // sequence with Success.
                idx25 = index = idx25 + 1;
                if (index >= 5)
                {
                    Reset25(sender);
                    return BehaveResult.Success;
                }
                if (idx25 - 1 == 0) return Tick25(sender);
                if (idx25 - 1 == 1) return Tick25(sender);
                if (idx25 - 1 == 2) return Tick25(sender);
                if (idx25 - 1 == 3) return Tick25(sender);
                if (idx25 - 1 == 4) return Tick25(sender);
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                Reset25(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset25(Tree sender)
    {
        if (!rst25) return;
        idx25 = 0;
        // Cascades into all five children in tick order, and each child skips itself unless it was
        // ticked since its last reset.
        Reset11(sender);
        Reset16(sender);
        Reset17(sender);
        Reset18(sender);
        Reset24(sender);
        rst25 = false;
    }
    private bool rst26;
    private int idx26;
    /// <summary>
    /// Selector between the sequences Tick10 and Tick25: Tick25 runs only when Tick10 fails, and
    /// Tick26 fails only when both fail.
    /// </summary>
    private BehaveResult Tick26(Tree sender)
    {
        rst26 = true;
        SetActiveComponent(26);
        BehaveResult result;
        switch(idx26)
        {
            case 0:
            {
                result = Tick10(sender);
                break;
            }
            case 1:
            {
                result = Tick25(sender);
                break;
            }
            default:
            {
                Reset26(sender);
                return BehaveResult.Failure;
            }
        }
        int index;
        switch(result)
        {
            case BehaveResult.Failure:
            {
                idx26 = index = idx26 + 1;
                if (index >= 2)
                {
                    Reset26(sender);
                    return BehaveResult.Failure;
                }
                // A failure of Tick10 moves idx26 to 1 and re-enters, so Tick25 starts in the same
                // tick.
                if (idx26 - 1 == 0) return Tick26(sender);
                if (idx26 - 1 == 1) return Tick26(sender);
                return BehaveResult.Running;
            }
            // Success of either option ends the selector and resets both subtrees, so the next
            // entry tries Tick10 first.
            case BehaveResult.Success:
            {
                Reset26(sender);
                return BehaveResult.Success;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset26(Tree sender)
    {
        if (!rst26) return;
        idx26 = 0;
        Reset10(sender);
        Reset25(sender);
        rst26 = false;
    }
    private bool rst27;
    /// <summary>
    /// Reference node for ref27: before each tick it sets four parameter fields, two of them to
    /// "player" and the others to 10 and 2.
    /// </summary>
    private BehaveResult Tick27(Tree sender)
    {
        rst27 = true;
        SetActiveComponent(27);
        ref27.c0p0 = "player";
        ref27.c3p0 = 10f;
        ref27.c3p1 = "player";
        ref27.c1p0 = 2f;
        switch(ref27.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case BehaveResult.Success:
            {
                Reset27(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset27(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    private void Reset27(Tree sender)
    {
        if (!rst27) return;
        ref27.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst27 = false;
    }
    private bool rst28;
    private int idx28;
    /// <summary>
    /// Root sequence entered from Tick: leaf Tick0, reference node Tick1, selector Tick26, then
    /// reference node Tick27. A failure anywhere fails the tree for that pass, and full success
    /// resets it, so the next pass starts again at Tick0.
    /// </summary>
    private BehaveResult Tick28(Tree sender)
    {
        rst28 = true;
        SetActiveComponent(28);
        BehaveResult result;
        switch(idx28)
        {
            case 0:
            {
                result = Tick0(sender);
                break;
            }
            case 1:
            {
                result = Tick1(sender);
                break;
            }
            case 2:
            {
                result = Tick26(sender);
                break;
            }
            case 3:
            {
                result = Tick27(sender);
                break;
            }
            default:
            {
                Reset28(sender);
                return BehaveResult.Success;
            }
        }
        int index;
        switch(result)
        {
            case BehaveResult.Success:
            {
                // Example: when Tick27 succeeds with idx28 at 3, index becomes 4, the whole tree
                // resets, and Tick returns Success.
                idx28 = index = idx28 + 1;
                if (index >= 4)
                {
                    Reset28(sender);
                    return BehaveResult.Success;
                }
                // Each success of children 0 to 2 re-enters, so one pass keeps moving through the
                // root's children until one is Running or fails.
                if (idx28 - 1 == 0) return Tick28(sender);
                if (idx28 - 1 == 1) return Tick28(sender);
                if (idx28 - 1 == 2) return Tick28(sender);
                if (idx28 - 1 == 3) return Tick28(sender);
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                // A failing root child resets every node ticked so far before Failure reaches
                // Tick.
                Reset28(sender);
                return BehaveResult.Failure;
            }
            default:
            {
                return BehaveResult.Running;
            }
        }
    }
    /// <summary>
    /// Resets the whole tree through its four children. Reset calls it, and each nested ResetN
    /// skips nodes not ticked since their last reset.
    /// </summary>
    private void Reset28(Tree sender)
    {
        if (!rst28) return;
        idx28 = 0;
        Reset0(sender);
        Reset1(sender);
        Reset26(sender);
        Reset27(sender);
        rst28 = false;
    }
}
