using System;
using System.Collections.Generic;
using System.IO;
using Behave.Runtime;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The rules the trees rest on: forwards, binding an agent by method name, the deferred reset, the
/// shared collection and the error path of TickAgent.
/// </summary>
public class RuntimeTests
{
	[Fact]
	public void ForwardsReplaceTheAgentAndAreRefusedForIdsTheTreeLacks()
	{
		ScriptAgent agent = new ScriptAgent("HasSellActions=S");
		Tree tree = new BLAutomation().InstantiateTree("TradingCanoe", agent);
		List<string> calls = new List<string>();
		BehaveResult[] sells = { BehaveResult.Running, BehaveResult.Success };
		int sell = 0;

		Assert.True(tree.SetInitForward(108, s => { calls.Add("init"); return BehaveResult.Success; }));
		Assert.True(tree.SetTickForward(108, s => { calls.Add("tick"); return sells[sell++]; }));
		Assert.True(tree.SetResetForward(108, s => calls.Add("reset")));
		Assert.False(tree.SetInitForward(31, s => BehaveResult.Success));
		Assert.False(tree.SetTickForward(31, s => BehaveResult.Success));
		Assert.False(tree.SetResetForward(31, s => { }));

		// The init forward runs once for a run that stays Running over two ticks.
		Assert.Equal("HasSellActions: Running | HasSellActions HasSellActions: Running", agent.Run(tree, 2));
		Assert.Equal(new[] { "init", "tick", "tick", "reset" }, calls);

		// A failing init skips the tick step, and null hands the action back to the agent.
		tree.SetInitForward(74, s => BehaveResult.Failure);
		Assert.Equal(": Failure", agent.Run(tree, 1));
		tree.SetInitForward(74, null);
		tree.SetTickForward(108, null);
		Assert.Equal("HasSellActions SellUnneeded HasSellActions: Running", agent.Run(tree, 1));
	}

	/// <summary> An agent that is not a BAAutomation_BLAutomation, with methods for one action only. </summary>
	public class NamedAgent : IAgent
	{
		public List<string> Log = new List<string>();
		private int checks;

		public BehaveResult InitHasSellActionsAction(Tree sender) { Log.Add("InitHasSellActions"); return BehaveResult.Success; }
		public BehaveResult TickHasSellActionsAction(Tree sender) { Log.Add("TickHasSellActions"); return ++checks < 2 ? BehaveResult.Success : BehaveResult.Failure; }
		public void ResetHasSellActionsAction(Tree sender) { Log.Add("ResetHasSellActions"); }
		public BehaveResult Tick(Tree sender) { Log.Add("Tick " + Enum.GetName(sender.LibraryActions, sender.ActiveID)); return BehaveResult.Success; }
		public void Reset(Tree sender) { Log.Add("Reset " + Enum.GetName(sender.LibraryActions, sender.ActiveID)); }
	}

	[Fact]
	public void AgentOfAnotherTypeIsBoundByMethodName()
	{
		NamedAgent agent = new NamedAgent();
		Tree tree = new BLAutomation().InstantiateTree("TradingCanoe", agent);

		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "InitHasSellActions", "TickHasSellActions", "ResetHasSellActions", "Tick SellUnneeded", "Reset SellUnneeded",
			"InitHasSellActions", "TickHasSellActions", "ResetHasSellActions" }, agent.Log);
	}

	/// <summary> Asks the tree to reset from inside its first action. </summary>
	public class ResettingAgent : ScriptAgent
	{
		public ResettingAgent() : base("LevelupPlaying=S ClickOnLevelupWindow=S") { }

		public override BehaveResult TickLevelupPlayingAction(Tree sender)
		{
			sender.Reset(this, sender, null);
			Assert.True(sender.ResetRequest);
			return base.TickLevelupPlayingAction(sender);
		}
	}

	[Fact]
	public void ResetAskedForDuringATickIsCarriedOutAfterIt()
	{
		ResettingAgent agent = new ResettingAgent();
		Tree tree = new BLAutomation().InstantiateTree("LevelUp", agent);

		// Carried out at once, the reset would be undone by the sequence stepping on to
		// ClickOnLevelupWindow; carried out after the tick, it starts the sequence again.
		Assert.Equal("LevelupPlaying: Running | LevelupPlaying: Running", agent.Run(tree, 2));
		Assert.False(tree.ResetRequest);
		Assert.False(tree.TickActive);
	}

	[Fact]
	public void CollectionSlot25WrittenByOneBranchOpensAnother()
	{
		BLAutomation library = new BLAutomation();
		ScriptAgent agent = new ScriptAgent("ResetAutomation=S HasActions=F,F,F,S PickNextJob=S");
		Tree tree = library.InstantiateTree("ContractTest", agent);

		// Slot 25 is 0 on the first pass, so the job is not picked; no actions then writes 1. Once
		// Windows has failed, each failing child of the root hands on to the next in the same tick.
		Assert.Equal("ProfLevelupResolve: Running | ResolveCharOrderWidget FindTerritoryToUnlock CalculateTerritoryLackingResources " +
			"HasActions ResetAutomation CreateJobAims PushMissingResourceActions HasActions: Success", agent.Run(tree, 2));
		Assert.Equal(1f, library.Get(25));

		// On the next pass the 1 lets PickNextJob run, which writes -1 behind it.
		agent.Run(tree, 1);
		Assert.Equal("ResolveCharOrderWidget FindTerritoryToUnlock CalculateTerritoryLackingResources HasActions ResetAutomation " +
			"PickNextJob CreateJobAims PushMissingResourceActions HasActions: Success", agent.Run(tree, 1));
		Assert.Equal(-1f, library.Get(25));
	}

	[Fact]
	public void UnknownActionIdIsLoggedAndFails()
	{
		ScriptAgent agent = new ScriptAgent("");
		Tree tree = new BLAutomation().InstantiateTree("TradingCanoe", agent);
		StringWriter error = new StringWriter();
		TextWriter standardError = Console.Error;
		Console.SetError(error);
		try
		{
			Assert.Equal(BehaveResult.Failure, tree.TickAgent(999, true, tree, string.Empty, 0f));
		}
		finally
		{
			Console.SetError(standardError);
		}
		Assert.Contains("Invalid ID: 999", error.ToString());
		Assert.Empty(agent.Log);
	}
}
