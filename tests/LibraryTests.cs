/*
 * Instantiates each tree type with a RecordingAgent and checks, from what the agent records, which
 * actions a tree ticks, in what order, with which parameters, init flags and contexts, and how
 * results, forwards and resets change that. CaptureErrors swaps the process-wide Console.Error,
 * and InstantiateTree and the error text are shared, so parallel test runs are turned off to keep
 * one test's captured output from mixing with another's.
 */
using System;
using System.IO;
using System.Linq;
using Behave.Runtime;
using Xunit;
using ActionType = BLSL0BehaveLibrary.ActionType;
using TreeType = BLSL0BehaveLibrary.TreeType;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LibraryTests
{
	/// <summary>
	/// The original writer is restored in finally even when the action throws, so later tests still
	/// write to the real error stream. The result is everything logged meanwhile, including
	/// Resources.LogError output.
	/// </summary>
	static string CaptureErrors(Action action)
	{
		TextWriter original = Console.Error;
		StringWriter errors = new StringWriter();
		Console.SetError(errors);
		try { action(); } finally { Console.SetError(original); }
		return errors.ToString();
	}

	/// <summary>
	/// Unknown is left out because InstantiateTree gives no tree for it.
	/// </summary>
	static TreeType[] AllTrees() { return Enum.GetValues<TreeType>().Where(t => t != TreeType.Unknown).ToArray(); }

	[Fact]
	public void EveryTreeTypeInstantiatesAndIsKnownAgain()
	{
		foreach (TreeType type in Enum.GetValues(typeof(TreeType)))
		{
			Tree tree = BLSL0BehaveLibrary.InstantiateTree(type, new RecordingAgent());
			if (type == TreeType.Unknown) { Assert.Null(tree); continue; }
			Assert.Equal(type, BLSL0BehaveLibrary.Type(tree));
			Assert.True(BLSL0BehaveLibrary.DidInstantiate(tree));
			// Names use slashes where the enum has underscores, e.g. SL0_1Behaviours_Idle must be
			// named "SL0/1Behaviours/Idle".
			Assert.Equal(type.ToString().Replace('_', '/'), tree.Name);
		}
	}

	[Fact]
	public void IsActionAndIsDecoratorHoldTheirBounds()
	{
		// Actions span ids 87 to 188 and 189 is a decorator; each bound is checked from both
		// sides.
		Assert.False(BLSL0BehaveLibrary.IsAction(86));
		Assert.True(BLSL0BehaveLibrary.IsAction(87));
		Assert.True(BLSL0BehaveLibrary.IsAction(188));
		Assert.False(BLSL0BehaveLibrary.IsAction(189));
		Assert.False(BLSL0BehaveLibrary.IsDecorator(188));
		Assert.True(BLSL0BehaveLibrary.IsDecorator(189));
		Assert.False(BLSL0BehaveLibrary.IsDecorator(190));
	}

	[Fact]
	public void AnUnsupportedIdIsLoggedAndFails()
	{
		foreach (TreeType type in AllTrees().Where(t => t != TreeType.SL0_0Mobs_000EmptyMob))
		{
			Tree tree = BLSL0BehaveLibrary.InstantiateTree(type, new RecordingAgent());
			// Starting at Running means the check fails unless TickAgent actually returns Failure.
			BehaveResult result = BehaveResult.Running;
			string errors = CaptureErrors(() => result = tree.TickAgent(5, true, tree, "", 0f));
			Assert.True(result == BehaveResult.Failure, type + " answered " + result);
			Assert.Contains("Tree evaluation error: Invalid ID: 5", errors);
		}
	}

	/// <summary>
	/// Every tree, on the dead path and on the living one, ticks without logging an error and calls
	/// only actions it supports.
	/// </summary>
	[Theory]
	[InlineData("FieldFloatLessThan=Failure")]
	[InlineData("FieldFloatLessThan=Failure", "IsDead=Failure", "TargetDistanceGreaterThan=Failure")]
	public void EveryTreeTicksItsSupportedActions(params string[] answers)
	{
		foreach (TreeType type in AllTrees())
		{
			// The first row fails only FieldFloatLessThan, so IsDead succeeds and mobs take their
			// dead path; the second also fails IsDead and TargetDistanceGreaterThan to reach the
			// living path.
			RecordingAgent agent = new RecordingAgent(answers);
			Tree tree = BLSL0BehaveLibrary.InstantiateTree(type, agent);
			string errors = CaptureErrors(() =>
			{
				for (int i = 0; i < 6; i++) tree.Tick(agent, tree, null);
			});
			Assert.True(errors == "", type + ": " + errors);
			// Each distinct ticked name is parsed back to its ActionType, and its int id must
			// appear in SupportedActions.
			foreach (string action in agent.Ticked().Distinct())
				Assert.True(tree.SupportedActions.Contains((int)Enum.Parse<ActionType>(action)), type + " ticked " + action);
		}
	}

	[Theory]
	[InlineData(TreeType.SL0_1Behaviours_Idle, "", "StopShooting 0; StopThrusting 0; StopBoosting boosting 0; StopRotating 0; EnginePause 1; ToggleSounds 0; ClearBlackboard 0")]
	[InlineData(TreeType.SL0_1Behaviours_Stop, "", "StopShooting 0; StopBoosting boosting 0; StopThrusting 0; StopRotating 0")]
	[InlineData(TreeType.SL0_0Mobs_002SeekMob, "IsDead=Failure", "IsDead 0; SetTargetAsPlayer distanceCheck 0; TargetDistanceGreaterThan distanceCheck 150; StopShooting 0")]
	[InlineData(TreeType.SL0_1Behaviours_SnipePlayer, "", "SetTargetAsPlayer player 0; IsFieldBool boosting 0; Wait boostInterval 2; StartBoosting boosting 0; HasField player 0; RotateToTarget player 60")]
	public void ActionsComeInTreeOrderWithTheirParameters(TreeType type, string answer, string expected)
	{
		// An empty answer leaves the table empty, so every action succeeds.
		RecordingAgent agent = answer == "" ? new RecordingAgent() : new RecordingAgent(answer);
		Tree tree = BLSL0BehaveLibrary.InstantiateTree(type, agent);
		tree.Tick(agent, tree, null);
		string[] ticked = agent.Calls.Where(c => !c.StartsWith("Reset ")).ToArray();
		// Only as many calls as the expected text lists are compared; the Stop row lists 4, so
		// anything after StopRotating is ignored. Each entry reads "Name [string] float".
		Assert.Equal(expected, string.Join("; ", ticked.Take(expected.Split("; ").Length)));
	}

	[Fact]
	public void ASequenceStopsAtTheFirstFailureAndASelectorAtTheFirstSuccess()
	{
		RecordingAgent agent = new RecordingAgent("StopBoosting=Failure");
		Tree idle = BLSL0BehaveLibrary.InstantiateTree(TreeType.SL0_1Behaviours_Idle, agent);
		Assert.Equal(BehaveResult.Failure, idle.Tick(agent, idle, null));
		// The sequence stops at StopBoosting, the third action, so StopRotating and the rest are
		// never ticked.
		Assert.Equal(new[] { "StopShooting", "StopThrusting", "StopBoosting" }, agent.Ticked());

		// IsDead succeeds, so the mob's root selector ends in its Dead branch.
		RecordingAgent dead = new RecordingAgent();
		Tree mob = BLSL0BehaveLibrary.InstantiateTree(TreeType.SL0_0Mobs_002SeekMob, dead);
		mob.Tick(dead, mob, null);
		Assert.Equal(BehaveResult.Success, mob.Tick(dead, mob, null));
		// Ticked() accumulates over both ticks, so index 0 is the first tick's first action.
		Assert.Equal("IsDead", dead.Ticked()[0]);
		Assert.DoesNotContain("SetTargetAsPlayer", dead.Ticked());
	}

	[Theory]
	[InlineData(TreeType.SL0_0Mobs_015SwarmLeaderMob, ActionType.DropMobInRadius, 1)]
	[InlineData(TreeType.SL0_0Mobs_020BodyguardMob, ActionType.PutFieldBool, 5)]
	public void ASubtreesActionsSetTheCallingTreesLastTicked(TreeType type, ActionType last, int ticks)
	{
		RecordingAgent agent = new RecordingAgent("FieldFloatLessThan=Failure", "IsDead=Failure", "TargetDistanceGreaterThan=Failure");
		Tree tree = BLSL0BehaveLibrary.InstantiateTree(type, agent);
		// The swarm leader reaches DropMobInRadius within one tick; the bodyguard needs five ticks
		// to end on PutFieldBool.
		for (int i = 0; i < ticks; i++) tree.Tick(agent, tree, null);
		Assert.Equal(last, agent.LastAction);
		Assert.Equal((int)last, tree.LastTicked);
	}

	[Theory]
	[InlineData(TreeType.SL0_1Behaviours_Idle, ActionType.StopBoosting)]
	[InlineData(TreeType.SL0_1Behaviours_RandomWander, ActionType.HasField)]
	public void ARunningActionIsTickedAgainWithoutInit(TreeType type, ActionType running)
	{
		// Built from the enum name, e.g. "StopBoosting=Running".
		RecordingAgent agent = new RecordingAgent(running + "=Running");
		Tree tree = BLSL0BehaveLibrary.InstantiateTree(type, agent);
		Assert.Equal(BehaveResult.Running, tree.Tick(agent, tree, null));
		Assert.Equal(running.ToString(), agent.Ticked().Last());
		Assert.True(agent.Inits.Last());
		// Both lists are cleared so the second tick's record stands alone.
		agent.Calls.Clear();
		agent.Inits.Clear();
		Assert.Equal(BehaveResult.Running, tree.Tick(agent, tree, null));
		// Only the running action is ticked, so the tree resumes there instead of starting again
		// from its first action.
		Assert.Equal(new[] { running.ToString() }, agent.Ticked());
		Assert.False(agent.Inits.Last());

		// Once it finishes, the next time it is ticked its init runs again.
		agent.Answers[running] = BehaveResult.Success;
		tree.Tick(agent, tree, null);
		// Ticked() and Inits stay index-aligned, because each tick adds one entry to both and
		// resets add none to Inits. Starting FindIndex at this count searches only the four later
		// ticks.
		int finished = agent.Inits.Count;
		for (int i = 0; i < 4; i++) tree.Tick(agent, tree, null);
		int again = agent.Ticked().FindIndex(finished, a => a == running.ToString());
		Assert.True(again >= 0 && agent.Inits[again]);
	}

	[Theory]
	[InlineData(TreeType.SL0_0Mobs_006BullMob)]
	[InlineData(TreeType.SL0_0Mobs_011MineLayerMob)]
	[InlineData(TreeType.SL0_0Mobs_030LavaReactorMob)]
	[InlineData(TreeType.SL0_1Behaviours_TelegraphAndTrack)]
	[InlineData(TreeType.SL0_1Behaviours_SnipePlayer)]
	public void AFailingInitForwardSkipsTheTickStep(TreeType type)
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLSL0BehaveLibrary.InstantiateTree(type, agent);
		int inits = 0, ticks = 0;
		// Every supported action gets both forwards, so the agent is bypassed. An init that fails
		// must keep the tick forward from running.
		foreach (int id in tree.SupportedActions)
		{
			tree.SetInitForward(id, sender => { inits++; return BehaveResult.Failure; });
			tree.SetTickForward(id, sender => { ticks++; return BehaveResult.Success; });
		}
		tree.Tick(agent, tree, null);
		Assert.True(inits > 0);
		Assert.Equal(0, ticks);
		Assert.Empty(agent.Ticked());
	}

	/// <summary>
	/// The method names follow the Init_name_id, name_id and Reset_name_id pattern for id 185. They
	/// are public instance methods taking a Tree, which is what ReflectForwards binds.
	/// </summary>
	public class WaitHandlers : RecordingAgent
	{
		public BehaveResult Init_WaitAction_185(Tree tree) { Calls.Add("Init_WaitAction_185"); return BehaveResult.Success; }
		public BehaveResult WaitAction_185(Tree tree) { Calls.Add("WaitAction_185"); return BehaveResult.Success; }
		public void Reset_WaitAction_185(Tree tree) { Calls.Add("Reset_WaitAction_185"); }
	}

	[Fact]
	public void ReflectedHandlersReplaceTheAgentUntilUnbound()
	{
		WaitHandlers agent = new WaitHandlers();
		Tree tree = BLSL0BehaveLibrary.InstantiateTree(TreeType.SL0_1Behaviours_IntermittentBoost, agent);
		tree.Tick(agent, tree, null);
		// The reflected handlers run in place of the agent's Wait call, with no parameters
		// recorded.
		Assert.Equal(new[] { "IsFieldBool boosting 0", "Reset IsFieldBool", "Init_WaitAction_185", "WaitAction_185", "Reset_WaitAction_185", "StartBoosting boosting 0" }, agent.Calls.Take(6));

		// Unbinding the forwards aimed at this agent sends Wait back to the agent's Tick, which
		// records "Wait boostInterval 2".
		tree.ResetForwards(agent);
		agent.Calls.Clear();
		tree.Tick(agent, tree, null);
		Assert.Equal(new[] { "IsFieldBool boosting 0", "Reset IsFieldBool", "Wait boostInterval 2", "Reset Wait" }, agent.Calls.Take(4));
	}

	[Fact]
	public void ForwardsSetByIdReplaceTheAgent()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLSL0BehaveLibrary.InstantiateTree(TreeType.SL0_1Behaviours_Stop, agent);
		int id = (int)ActionType.StopShooting;
		Assert.True(tree.SetInitForward(id, sender => { agent.Calls.Add("init"); return BehaveResult.Success; }));
		Assert.True(tree.SetTickForward(id, sender => { agent.Calls.Add("tick"); return BehaveResult.Success; }));
		Assert.True(tree.SetResetForward(id, sender => agent.Calls.Add("reset")));
		// Id 5 is not an action the tree supports, so the forward is refused.
		Assert.False(tree.SetTickForward(5, sender => BehaveResult.Success));
		tree.Tick(agent, tree, null);
		Assert.Equal(new[] { "init", "tick", "reset", "StopBoosting boosting 0" }, agent.Calls.Take(4));
	}

	[Fact]
	public void ResetIsImmediateWhenIdleAndWaitsForTheTickOtherwise()
	{
		// StopBoosting keeps running, so the tree is between ticks when Reset is called. That
		// makes the reset immediate and returns LastTicked to Unknown.
		RecordingAgent agent = new RecordingAgent("StopBoosting=Running");
		Tree tree = BLSL0BehaveLibrary.InstantiateTree(TreeType.SL0_1Behaviours_Idle, agent);
		tree.Tick(agent, tree, null);
		tree.Reset(agent, tree, null);
		Assert.Equal("Reset StopBoosting", agent.Calls.Last());
		Assert.Equal((int)ActionType.Unknown, tree.LastTicked);

		bool requested = false;
		// Calling Reset from inside the agent's tick happens while the tree is mid-tick. The call
		// must only set ResetRequest and must not reset StopBoosting yet.
		agent.OnTick = sender => { if (agent.LastAction == ActionType.StopBoosting) { tree.Reset(agent, tree, null); requested = tree.ResetRequest && !agent.Calls.Contains("Reset StopBoosting"); } };
		agent.Calls.Clear();
		tree.Tick(agent, tree, null);
		Assert.True(requested);
		Assert.False(tree.ResetRequest);
		Assert.Equal("Reset StopBoosting", agent.Calls.Last());
		agent.Calls.Clear();
		agent.OnTick = null;
		tree.Tick(agent, tree, null);
		// After the deferred reset, the next tick starts from the first action again.
		Assert.Equal("StopShooting", agent.Ticked()[0]);
	}

	[Fact]
	public void ResetRestoresATreesPublicParameters()
	{
		RecordingAgent agent = new RecordingAgent();
		BTSL0BehaveLibraryT37 dead = (BTSL0BehaveLibraryT37)BLSL0BehaveLibrary.InstantiateTree(TreeType.SL0_1Behaviours_Dead, agent);
		// The cast exposes c4p0, which AnimateDead receives as its float parameter. Set to 100, it
		// is recorded as "AnimateDead 2000 100", and Reset returns it to 2000.
		dead.c4p0 = 100f;
		dead.Tick(agent, dead, null);
		Assert.Contains("AnimateDead 2000 100", agent.Calls);
		dead.Reset(agent, dead, null);
		agent.Calls.Clear();
		dead.Tick(agent, dead, null);
		Assert.Contains("AnimateDead 2000 2000", agent.Calls);
	}

	[Fact]
	public void APathLeafSetsItsContextForTheAgent()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLSL0BehaveLibrary.InstantiateTree(TreeType.SL0_1Behaviours_FindPlayer, agent);
		for (int i = 0; i < 3; i++) tree.Tick(agent, tree, null);
		int clear = agent.Ticked().IndexOf("ClearPath");
		// Contexts is index-aligned with Ticked(), so the ClearPath index picks its own context.
		Assert.Equal((int)BLSL0BehaveLibrary.ContextType.FindPlayerPath, agent.Contexts[clear]);
	}
}
