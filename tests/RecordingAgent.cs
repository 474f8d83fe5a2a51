/*
 * Records each action a tree ticks, with its parameters, its init flag and its context, and
 * answers from a table that defaults to Success. Each tick adds one entry to Calls, Inits and
 * Contexts, and each reset adds one to Calls only. OnTick runs inside the tick, before the answer
 * is returned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Behave.Runtime;
using ActionType = BLSL0BehaveLibrary.ActionType;

/// <summary>Agent that records each action it is asked to tick or reset and answers from a table.</summary>
public class RecordingAgent : IAgent
{
	public readonly List<string> Calls = new List<string>();
	public readonly List<bool> Inits = new List<bool>();
	public readonly List<int> Contexts = new List<int>();
	public readonly Dictionary<ActionType, BehaveResult> Answers = new Dictionary<ActionType, BehaveResult>();
	public ActionType LastAction = ActionType.Unknown;
	public Action<Tree> OnTick;

	public RecordingAgent(params string[] answers)
	{
		foreach (string pair in answers)
		{
			string[] parts = pair.Split('=');
			// Each pair must read "ActionName=Result"; text without '=' or with an unknown name
			// throws.
			Answers[Enum.Parse<ActionType>(parts[0])] = Enum.Parse<BehaveResult>(parts[1]);
		}
	}

	public BehaveResult Tick(Tree sender)
	{
		LastAction = (ActionType)sender.ActiveID;
		// An empty string parameter is left out, so the entry reads "IsDead 0" rather than with a
		// double space.
		string text = sender.ActiveStringParameter == "" ? "" : " " + sender.ActiveStringParameter;
		// Invariant culture keeps a float such as 0.5 as "0.5" in any locale, so the expected
		// strings match.
		Calls.Add(LastAction + text + " " + sender.ActiveFloatParameter.ToString(CultureInfo.InvariantCulture));
		Inits.Add(sender.TickInit);
		Contexts.Add(sender.ActiveContext);
		// This runs before the answer is chosen, so a hook can call back into the tree while it is
		// mid-tick.
		if (OnTick != null) OnTick(sender);
		return Answers.TryGetValue(LastAction, out var result) ? result : BehaveResult.Success;
	}

	public void Reset(Tree sender) { Calls.Add("Reset " + (ActionType)sender.ActiveID); }

	/// <summary>The names of the actions ticked, in order, without parameters or resets.</summary>
	public List<string> Ticked() { return Calls.Where(c => !c.StartsWith("Reset ")).Select(c => c.Split(' ')[0]).ToList(); }
}
