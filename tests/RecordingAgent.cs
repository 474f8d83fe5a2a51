using System.Collections.Generic;
using Behave.Runtime;

/// <summary>Agent that records each action it is asked to tick or reset and answers from a table.</summary>
public class RecordingAgent : IAgent
{
	public readonly List<string> Calls = new List<string>();
	public readonly Dictionary<BLSL0BehaveLibrary.ActionType, BehaveResult> Answers = new Dictionary<BLSL0BehaveLibrary.ActionType, BehaveResult>();

	public BehaveResult Tick(Tree sender)
	{
		var action = (BLSL0BehaveLibrary.ActionType)sender.ActiveID;
		Calls.Add(action.ToString());
		return Answers.TryGetValue(action, out var result) ? result : BehaveResult.Success;
	}

	public void Reset(Tree sender) { Calls.Add("Reset " + (BLSL0BehaveLibrary.ActionType)sender.ActiveID); }
}
