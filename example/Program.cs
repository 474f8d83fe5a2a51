// The host's part: creates a tree for one agent through BLSL0BehaveLibrary.InstantiateTree,
// ticks it a number of times, then resets it.
// Usage: Example <TreeType> [ticks] [ActionName=Success|Failure|Running ...]
using System;
using System.Collections.Generic;
using Behave.Runtime;
using ActionType = BLSL0BehaveLibrary.ActionType;

/// <summary>
/// Answers each tick from the Answers table, falling back to Success for an action with no entry,
/// and prints the action with its string and float parameters, so a run shows the tree's path.
/// </summary>
class PrintingAgent : IAgent
{
	public readonly Dictionary<ActionType, BehaveResult> Answers = new Dictionary<ActionType, BehaveResult>();

	public BehaveResult Tick(Tree sender)
	{
		// ActiveID is cast to ActionType only so that it prints by name; an id with no enum member
		// prints as its number.
		ActionType action = (ActionType)sender.ActiveID;
		BehaveResult result;
		if (!Answers.TryGetValue(action, out result)) result = BehaveResult.Success;
		Console.WriteLine("  tick  {0} \"{1}\" {2} -> {3}", action, sender.ActiveStringParameter, sender.ActiveFloatParameter, result);
		return result;
	}

	public void Reset(Tree sender)
	{
		Console.WriteLine("  reset {0}", (ActionType)sender.ActiveID);
	}
}

static class Program
{
	static int Main(string[] args)
	{
		BLSL0BehaveLibrary.TreeType type;
		if (args.Length == 0 || !Enum.TryParse(args[0], out type))
			return Fail("unknown tree: " + (args.Length == 0 ? "(none)" : args[0]));
		int ticks = 3, first = 1;
		// When args[1] is not a number, TryParse leaves ticks at 0, so it is set back to 3 and
		// args[1] is read as an answer pair. For example, "Example SL0_1Behaviours_Idle
		// StopBoosting=Running" runs 3 ticks with pairs from index 1.
		if (args.Length > 1 && int.TryParse(args[1], out ticks)) first = 2; else ticks = 3;

		PrintingAgent agent = new PrintingAgent();
		for (int i = first; i < args.Length; i++)
		{
			string[] pair = args[i].Split('=');
			ActionType action;
			BehaveResult result;
			// Enum.TryParse also accepts numeric text such as "999", so IsDefined is needed to
			// reject values that name no member.
			if (pair.Length != 2 || !Enum.TryParse(pair[0], out action) || !Enum.IsDefined(typeof(ActionType), action)
				|| !Enum.TryParse(pair[1], out result) || !Enum.IsDefined(typeof(BehaveResult), result))
				return Fail("not an ActionName=Success|Failure|Running pair: " + args[i]);
			agent.Answers[action] = result;
		}

		Tree tree = BLSL0BehaveLibrary.InstantiateTree(type, agent);
		// Unknown parses as a TreeType but yields no tree, and that case ends here.
		if (tree == null) return Fail("unknown tree: " + args[0]);
		Console.WriteLine("{0} (frequency {1})", tree.Name, tree.Frequency);
		for (int i = 1; i <= ticks; i++)
		{
			Console.WriteLine("tick {0}:", i);
			Console.WriteLine("  => {0}", tree.Tick(agent, tree, null));
		}
		Console.WriteLine("reset:");
		// One reset follows all the ticks, and the agent prints each action it is asked to reset.
		tree.Reset(agent, tree, null);
		return 0;
	}

	static int Fail(string message)
	{
		Console.Error.WriteLine(message);
		return 1;
	}
}
