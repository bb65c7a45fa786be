/*
 * Turns the command line into a tree name, a tick limit and a result list per action, then ticks
 * the tree with a ScriptedAgent built from those lists. Each tick prints its result and the last
 * ticked action. Bad input goes to standard error with exit code 2, and a finished or limited run
 * exits 0.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// Does the host's part: creates a tree by its name and ticks it with a scripted agent until it
/// finishes or the tick limit is reached.
/// </summary>
public static class Program
{
	private static readonly string[] TreeNames = { "Simple", "LevelUp", "ContractTest", "BuildingTest", "TestIslands",
		"CollectContract", "StartContract", "ShouldCollectContracts", "ShouldStartContract", "VillageTrades", "Build",
		"OpenBuildings", "VTActions", "Windows", "WorldDecorCollection", "Storage", "TerritoryUnlock", "WorldTrade",
		"ShouldCommitWorldTrade", "BuildRandomBuilding", "TradingCanoe" };

	public static int Main(string[] args)
	{
		if (args.Length == 0)
			return Fail("usage: dotnet run --project example -- <TreeName> [maxTicks] [Action=Result[,Result...] ...]");

		int maxTicks;
		int first = 2;
		// When args[1] is not a number, it is read as the first script entry instead. The limit
		// then falls back to 10, so "Simple Build=Success" ticks at most 10 times.
		if (args.Length < 2 || !int.TryParse(args[1], out maxTicks))
		{
			maxTicks = 10;
			first = 1;
		}

		Dictionary<string, BehaveResult[]> script = new Dictionary<string, BehaveResult[]>();
		for (int i = first; i < args.Length; i++)
		{
			int eq = args[i].IndexOf('=');
			if (eq < 0)
				return Fail("expected Action=Result[,Result...], got '" + args[i] + "'");
			// An empty result after '=' or a trailing comma yields an empty word, which reaches
			// the default case and fails the run.
			string[] words = args[i].Substring(eq + 1).Split(',');
			BehaveResult[] results = new BehaveResult[words.Length];
			for (int w = 0; w < words.Length; w++)
			{
				switch (words[w])
				{
					case "Success": results[w] = BehaveResult.Success; break;
					case "Failure": results[w] = BehaveResult.Failure; break;
					case "Running": results[w] = BehaveResult.Running; break;
					default: return Fail("unknown result '" + words[w] + "': use Success, Failure or Running");
				}
			}
			// The name is the text before the first '='. A repeated action name replaces the
			// earlier list.
			script[args[i].Substring(0, eq)] = results;
		}

		ScriptedAgent agent = new ScriptedAgent(script);
		Tree tree = new BLAutomation().InstantiateTree(args[0], agent);
		if (tree == null)
			return Fail("unknown tree '" + args[0] + "'; the trees are: " + string.Join(", ", TreeNames));

		for (int tick = 1; tick <= maxTicks; tick++)
		{
			BehaveResult result = tree.Tick(agent, tree, null);
			Console.WriteLine("tick {0}: {1}, last action {2}", tick, result,
				Enum.GetName(tree.LibraryActions, tree.LastTickedAction) ?? "none");
			if (result != BehaveResult.Running)
				break;
		}
		return 0;
	}

	private static int Fail(string message)
	{
		Console.Error.WriteLine(message);
		return 2;
	}
}
