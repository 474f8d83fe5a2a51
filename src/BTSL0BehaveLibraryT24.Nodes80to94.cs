/*
 * Nodes 80 to 94 of a behaviour tree, each written as a Tick/Reset method pair that shares
 * per-node fields of this partial class. rst flags record that a node has run since its last
 * reset, init flags track whether a leaf action starts afresh, and idx fields hold the child a
 * composite resumes at. Leaf nodes call sender.TickAgent and record the action id, while node 80
 * ticks the ref17 object instead. Sequences (83, 87, 90, 93) advance on Success and stop on
 * Failure; selectors (89, 92, 94) advance on Failure and stop on Success. A Running result leaves
 * all state in place so the next call resumes at the same child, whereas a finished result resets
 * the node and its subtree.
 */
using Behave.Runtime;

public partial class BTSL0BehaveLibraryT24 : global::Behave.Runtime.Tree
{
  /// <summary>
  /// Wraps the ref17 component, ticking it with the tree's active agent and data. Success and
  /// Failure are passed up after resetting ref17, and any other result becomes Running without a
  /// reset, so ref17 keeps its state between calls.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick80(global::Behave.Runtime.Tree sender)
  {
    // Set before ticking so that a later Reset80, from this node or a parent, actually reaches
    // ref17. Reset80 clears it again, which makes repeated resets no-ops.
    rst80 = true;
    SetActiveComponent(80);
    // Written on every tick before ref17.Tick runs, so it is set again even after a Reset80
    // between runs.
    ref17.c2p0 = 1;
    switch (ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData))
    {
      case global::Behave.Runtime.BehaveResult.Success:
        Reset80(sender);
        return global::Behave.Runtime.BehaveResult.Success;
      case global::Behave.Runtime.BehaveResult.Failure:
        Reset80(sender);
        return global::Behave.Runtime.BehaveResult.Failure;
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  /// <summary>
  /// Guarded by rst80 so that ref17.Reset runs at most once per run of the node, however many
  /// ancestors call Reset80.
  /// </summary>
  private void Reset80(global::Behave.Runtime.Tree sender)
  {
    if (!rst80) return;
    ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData); rst80 = false;
  }

  /// <summary>
  /// Leaf action 145. init81 tells TickAgent whether this is a fresh start: it becomes false while
  /// the action returns Running and true again once it returns Success or Failure, so a finished
  /// action starts over on its next tick.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick81(global::Behave.Runtime.Tree sender)
  {
    rst81 = true;
    SetActiveComponent(81);
    global::Behave.Runtime.BehaveResult r = sender.TickAgent(145, init81, sender, "", 100f);
    // Both trackers receive the action id, not the node number 81.
    sender.LastTicked = sender.LastTickedAction = 145;
    init81 = !(r == global::Behave.Runtime.BehaveResult.Running);
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Success:
        Reset81(sender);
        return global::Behave.Runtime.BehaveResult.Success;
      case global::Behave.Runtime.BehaveResult.Failure:
        Reset81(sender);
        return global::Behave.Runtime.BehaveResult.Failure;
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  /// <summary>
  /// Setting init81 before ResetAgent means an action interrupted while Running gets a fresh-start
  /// flag on its next tick. ResetAgent receives the same id and arguments that the tick passes.
  /// </summary>
  private void Reset81(global::Behave.Runtime.Tree sender)
  {
    if (!rst81) return;
    init81 = true;
    sender.ResetAgent(145, sender, "", 100f); rst81 = false;
  }

  /// <summary>
  /// Same leaf pattern for action 167 with argument 0f. It is the last child of the sequence in
  /// Tick83.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick82(global::Behave.Runtime.Tree sender)
  {
    rst82 = true;
    SetActiveComponent(82);
    global::Behave.Runtime.BehaveResult r = sender.TickAgent(167, init82, sender, "", 0f);
    sender.LastTicked = sender.LastTickedAction = 167;
    init82 = !(r == global::Behave.Runtime.BehaveResult.Running);
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Success:
        Reset82(sender);
        return global::Behave.Runtime.BehaveResult.Success;
      case global::Behave.Runtime.BehaveResult.Failure:
        Reset82(sender);
        return global::Behave.Runtime.BehaveResult.Failure;
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  private void Reset82(global::Behave.Runtime.Tree sender)
  {
    if (!rst82) return;
    init82 = true;
    sender.ResetAgent(167, sender, "", 0f); rst82 = false;
  }

  /// <summary>
  /// Sequence over nodes 76 to 82 in order. Example: with idx83 at 2, Tick78 succeeding sets idx83
  /// to 3 and the recursive call ticks Tick79 at once. If Tick79 returns Running, idx83 stays 3 and
  /// the next tick resumes there.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick83(global::Behave.Runtime.Tree sender)
  {
    rst83 = true;
    SetActiveComponent(83);
    global::Behave.Runtime.BehaveResult r;
    switch (idx83)
    {
      case 0: r = Tick76(sender); break;
      case 1: r = Tick77(sender); break;
      case 2: r = Tick78(sender); break;
      case 3: r = Tick79(sender); break;
      case 4: r = Tick80(sender); break;
      case 5: r = Tick81(sender); break;
      case 6: r = Tick82(sender); break;
      // An index past the last child is treated as a finished sequence, so the node resets and
      // reports Success.
      default: Reset83(sender); return global::Behave.Runtime.BehaveResult.Success;
    }
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Success:
        // There are seven children, so reaching 7 means Tick82 has just succeeded.
        if (++idx83 >= 7) {
          Reset83(sender);
          return global::Behave.Runtime.BehaveResult.Success;}
        // Recursion ticks the next child within the same call, and its depth is bounded by the
        // seven children.
        return Tick83(sender);
      case global::Behave.Runtime.BehaveResult.Failure:
        Reset83(sender);
        return global::Behave.Runtime.BehaveResult.Failure;
      default:
        // Running keeps idx83, so the running child is ticked first on the next call.
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  /// <summary>
  /// Clears the index and every child. Children that already reset themselves on finishing have rst
  /// cleared, so their calls return at once.
  /// </summary>
  private void Reset83(global::Behave.Runtime.Tree sender)
  {
    if (!rst83) return;
    idx83 = 0;
    Reset76(sender);
    Reset77(sender);
    Reset78(sender);
    Reset79(sender);
    Reset80(sender);
    Reset81(sender);
    Reset82(sender); rst83 = false;
  }

  /// <summary>
  /// Leaf action 123 with "phaseThree" and the integer 1 as extra arguments. It is the first child
  /// of sequence 90, so if it fails, node 89 is never reached.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick84(global::Behave.Runtime.Tree sender)
  {
    rst84 = true;
    SetActiveComponent(84);
    global::Behave.Runtime.BehaveResult r = sender.TickAgent(123, init84, sender, "phaseThree", 1);
    sender.LastTicked = sender.LastTickedAction = 123;
    init84 = !(r == global::Behave.Runtime.BehaveResult.Running);
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Success:
        Reset84(sender);
        return global::Behave.Runtime.BehaveResult.Success;
      case global::Behave.Runtime.BehaveResult.Failure:
        Reset84(sender);
        return global::Behave.Runtime.BehaveResult.Failure;
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  private void Reset84(global::Behave.Runtime.Tree sender)
  {
    if (!rst84) return;
    init84 = true;
    sender.ResetAgent(123, sender, "phaseThree", 1); rst84 = false;
  }

  /// <summary>
  /// Leaf action 143 with "phaseThreeExplode" and 0.4f. It is the first step of sequence 87.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick85(global::Behave.Runtime.Tree sender)
  {
    rst85 = true;
    SetActiveComponent(85);
    global::Behave.Runtime.BehaveResult r = sender.TickAgent(143, init85, sender, "phaseThreeExplode", 0.4f);
    sender.LastTicked = sender.LastTickedAction = 143;
    init85 = !(r == global::Behave.Runtime.BehaveResult.Running);
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Success:
        Reset85(sender);
        return global::Behave.Runtime.BehaveResult.Success;
      case global::Behave.Runtime.BehaveResult.Failure:
        Reset85(sender);
        return global::Behave.Runtime.BehaveResult.Failure;
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  private void Reset85(global::Behave.Runtime.Tree sender)
  {
    if (!rst85) return;
    init85 = true;
    sender.ResetAgent(143, sender, "phaseThreeExplode", 0.4f); rst85 = false;
  }

  /// <summary>
  /// Leaf action 164 with argument 0.75f. It is the second step of sequence 87 and is ticked in the
  /// same call when Tick85 succeeds.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick86(global::Behave.Runtime.Tree sender)
  {
    rst86 = true;
    SetActiveComponent(86);
    global::Behave.Runtime.BehaveResult r = sender.TickAgent(164, init86, sender, "", 0.75f);
    sender.LastTicked = sender.LastTickedAction = 164;
    init86 = !(r == global::Behave.Runtime.BehaveResult.Running);
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Success:
        Reset86(sender);
        return global::Behave.Runtime.BehaveResult.Success;
      case global::Behave.Runtime.BehaveResult.Failure:
        Reset86(sender);
        return global::Behave.Runtime.BehaveResult.Failure;
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  private void Reset86(global::Behave.Runtime.Tree sender)
  {
    if (!rst86) return;
    init86 = true;
    sender.ResetAgent(164, sender, "", 0.75f); rst86 = false;
  }

  /// <summary>
  /// Two-step sequence, Tick85 then Tick86. Example: Tick85 succeeds, idx87 becomes 1, and the
  /// recursive call ticks Tick86. If that fails, both children are reset and Failure is returned,
  /// which makes selector 89 try Tick88.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick87(global::Behave.Runtime.Tree sender)
  {
    rst87 = true;
    SetActiveComponent(87);
    global::Behave.Runtime.BehaveResult r;
    switch (idx87)
    {
      case 0: r = Tick85(sender); break;
      case 1: r = Tick86(sender); break;
      default: Reset87(sender); return global::Behave.Runtime.BehaveResult.Success;
    }
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Success:
        if (++idx87 >= 2) {
          Reset87(sender);
          return global::Behave.Runtime.BehaveResult.Success;}
        return Tick87(sender);
      case global::Behave.Runtime.BehaveResult.Failure:
        Reset87(sender);
        return global::Behave.Runtime.BehaveResult.Failure;
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  private void Reset87(global::Behave.Runtime.Tree sender)
  {
    if (!rst87) return;
    idx87 = 0;
    Reset85(sender);
    Reset86(sender); rst87 = false;
  }

  /// <summary>
  /// Leaf action 173 with 0f, the fallback in selector 89 when sequence 87 fails. Tick91 ticks the
  /// same action id but with its own init91 and rst91 flags.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick88(global::Behave.Runtime.Tree sender)
  {
    rst88 = true;
    SetActiveComponent(88);
    global::Behave.Runtime.BehaveResult r = sender.TickAgent(173, init88, sender, "", 0f);
    sender.LastTicked = sender.LastTickedAction = 173;
    init88 = !(r == global::Behave.Runtime.BehaveResult.Running);
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Success:
        Reset88(sender);
        return global::Behave.Runtime.BehaveResult.Success;
      case global::Behave.Runtime.BehaveResult.Failure:
        Reset88(sender);
        return global::Behave.Runtime.BehaveResult.Failure;
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  private void Reset88(global::Behave.Runtime.Tree sender)
  {
    if (!rst88) return;
    init88 = true;
    sender.ResetAgent(173, sender, "", 0f); rst88 = false;
  }

  /// <summary>
  /// Selector over Tick87 and Tick88: Failure advances idx89, and the first Success resets both
  /// children and succeeds. If both fail, the index reaches 2 and the selector fails.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick89(global::Behave.Runtime.Tree sender)
  {
    rst89 = true;
    SetActiveComponent(89);
    global::Behave.Runtime.BehaveResult r;
    switch (idx89)
    {
      case 0: r = Tick87(sender); break;
      case 1: r = Tick88(sender); break;
      // For a selector, an index past the last child yields Failure, not Success.
      default: Reset89(sender); return global::Behave.Runtime.BehaveResult.Failure;
    }
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Failure:
        if (++idx89 >= 2) {
          Reset89(sender);
          return global::Behave.Runtime.BehaveResult.Failure;}
        return Tick89(sender);
      case global::Behave.Runtime.BehaveResult.Success:
        Reset89(sender);
        return global::Behave.Runtime.BehaveResult.Success;
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  private void Reset89(global::Behave.Runtime.Tree sender)
  {
    if (!rst89) return;
    idx89 = 0;
    Reset87(sender);
    Reset88(sender); rst89 = false;
  }

  /// <summary>
  /// Sequence of Tick84 then selector 89. The leaf must succeed before either branch of 89 is
  /// tried, and the sequence succeeds when 89 does.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick90(global::Behave.Runtime.Tree sender)
  {
    rst90 = true;
    SetActiveComponent(90);
    global::Behave.Runtime.BehaveResult r;
    switch (idx90)
    {
      case 0: r = Tick84(sender); break;
      case 1: r = Tick89(sender); break;
      default: Reset90(sender); return global::Behave.Runtime.BehaveResult.Success;
    }
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Success:
        if (++idx90 >= 2) {
          Reset90(sender);
          return global::Behave.Runtime.BehaveResult.Success;}
        return Tick90(sender);
      case global::Behave.Runtime.BehaveResult.Failure:
        Reset90(sender);
        return global::Behave.Runtime.BehaveResult.Failure;
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  private void Reset90(global::Behave.Runtime.Tree sender)
  {
    if (!rst90) return;
    idx90 = 0;
    Reset84(sender);
    Reset89(sender); rst90 = false;
  }

  /// <summary>
  /// Leaf action 173 again, used as the last option of selector 92. Its init91 flag is separate
  /// from init88, so the two nodes track Running state independently even though both report 173 as
  /// last ticked.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick91(global::Behave.Runtime.Tree sender)
  {
    rst91 = true;
    SetActiveComponent(91);
    global::Behave.Runtime.BehaveResult r = sender.TickAgent(173, init91, sender, "", 0f);
    sender.LastTicked = sender.LastTickedAction = 173;
    init91 = !(r == global::Behave.Runtime.BehaveResult.Running);
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Success:
        Reset91(sender);
        return global::Behave.Runtime.BehaveResult.Success;
      case global::Behave.Runtime.BehaveResult.Failure:
        Reset91(sender);
        return global::Behave.Runtime.BehaveResult.Failure;
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  private void Reset91(global::Behave.Runtime.Tree sender)
  {
    if (!rst91) return;
    init91 = true;
    sender.ResetAgent(173, sender, "", 0f); rst91 = false;
  }

  /// <summary>
  /// Selector over nodes 29, 60, 75, 83, 90 and 91. Each is tried in turn while the earlier ones
  /// fail, and the first Success resets all six and succeeds. If all six fail, idx92 reaches 6 and
  /// the selector fails.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick92(global::Behave.Runtime.Tree sender)
  {
    rst92 = true;
    SetActiveComponent(92);
    global::Behave.Runtime.BehaveResult r;
    switch (idx92)
    {
      case 0: r = Tick29(sender); break;
      case 1: r = Tick60(sender); break;
      case 2: r = Tick75(sender); break;
      case 3: r = Tick83(sender); break;
      case 4: r = Tick90(sender); break;
      case 5: r = Tick91(sender); break;
      default: Reset92(sender); return global::Behave.Runtime.BehaveResult.Failure;
    }
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Failure:
        if (++idx92 >= 6) {
          Reset92(sender);
          return global::Behave.Runtime.BehaveResult.Failure;}
        return Tick92(sender);
      case global::Behave.Runtime.BehaveResult.Success:
        Reset92(sender);
        return global::Behave.Runtime.BehaveResult.Success;
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  /// <summary>
  /// Reaches deep subtrees through Reset83 and Reset90, each of which resets its own children in
  /// turn.
  /// </summary>
  private void Reset92(global::Behave.Runtime.Tree sender)
  {
    if (!rst92) return;
    idx92 = 0;
    Reset29(sender);
    Reset60(sender);
    Reset75(sender);
    Reset83(sender);
    Reset90(sender);
    Reset91(sender); rst92 = false;
  }

  /// <summary>
  /// Sequence over nodes 5 to 12 and then selector 92, with one break in the same-call chaining.
  /// Example: Tick11 at index 6 succeeds and idx93 becomes 7, so Running is returned instead of
  /// ticking Tick12. The next call to Tick93 starts at case 7.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick93(global::Behave.Runtime.Tree sender)
  {
    rst93 = true;
    SetActiveComponent(93);
    global::Behave.Runtime.BehaveResult r;
    switch (idx93)
    {
      case 0: r = Tick5(sender); break;
      case 1: r = Tick6(sender); break;
      case 2: r = Tick7(sender); break;
      case 3: r = Tick8(sender); break;
      case 4: r = Tick9(sender); break;
      case 5: r = Tick10(sender); break;
      case 6: r = Tick11(sender); break;
      case 7: r = Tick12(sender); break;
      case 8: r = Tick92(sender); break;
      default: Reset93(sender); return global::Behave.Runtime.BehaveResult.Success;
    }
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Success:
        // There are nine children, so reaching index 9 means Tick92 succeeded and the whole
        // sequence succeeds.
        if (++idx93 >= 9) {
          Reset93(sender);
          return global::Behave.Runtime.BehaveResult.Success;}
        // This pause applies only to the move to index 7; every other Success continues within the
        // same call.
        if (idx93 == 7)
          return global::Behave.Runtime.BehaveResult.Running;
        return Tick93(sender);
      case global::Behave.Runtime.BehaveResult.Failure:
        Reset93(sender);
        return global::Behave.Runtime.BehaveResult.Failure;
      // A Running child keeps idx93, including selector 92 while one of its own children runs.
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  private void Reset93(global::Behave.Runtime.Tree sender)
  {
    if (!rst93) return;
    idx93 = 0;
    Reset5(sender);
    Reset6(sender);
    Reset7(sender);
    Reset8(sender);
    Reset9(sender);
    Reset10(sender);
    Reset11(sender);
    Reset12(sender);
    Reset92(sender); rst93 = false;
  }

  /// <summary>
  /// Selector over nodes 0, 4 and 93, the outermost node in this part. Tick4 is tried only after
  /// Tick0 fails, and Tick93 only after both fail. Because idx94 is kept on Running, the running
  /// child is resumed first on the next call.
  /// </summary>
  private global::Behave.Runtime.BehaveResult Tick94(global::Behave.Runtime.Tree sender)
  {
    rst94 = true;
    SetActiveComponent(94);
    global::Behave.Runtime.BehaveResult r;
    switch (idx94)
    {
      case 0: r = Tick0(sender); break;
      case 1: r = Tick4(sender); break;
      case 2: r = Tick93(sender); break;
      default: Reset94(sender); return global::Behave.Runtime.BehaveResult.Failure;
    }
    switch (r)
    {
      case global::Behave.Runtime.BehaveResult.Failure:
        if (++idx94 >= 3) {
          Reset94(sender);
          return global::Behave.Runtime.BehaveResult.Failure;}
        return Tick94(sender);
      case global::Behave.Runtime.BehaveResult.Success:
        Reset94(sender);
        return global::Behave.Runtime.BehaveResult.Success;
      default:
        return global::Behave.Runtime.BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets everything below through Reset0, Reset4 and Reset93, with each stopping at nodes whose
  /// rst flag is already clear.
  /// </summary>
  private void Reset94(global::Behave.Runtime.Tree sender)
  {
    if (!rst94) return;
    idx94 = 0;
    Reset0(sender);
    Reset4(sender);
    Reset93(sender); rst94 = false;
  }
}
