using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// The tests' own agent: answers each action from a script such as "HasSellActions=S,S,F Harvest=R"
/// (S, F, R for Success, Failure, Running; the last result repeats; an action not named fails) and
/// logs the name of every action it is asked to tick.
/// </summary>
public class ScriptAgent : BAAutomation_BLAutomation
{
	public List<string> Log = new List<string>();
	private Dictionary<string, string[]> script = new Dictionary<string, string[]>();
	private Dictionary<string, int> calls = new Dictionary<string, int>();

	public ScriptAgent(string script)
	{
		foreach (string entry in script.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
		{
			string[] parts = entry.Split('=');
			this.script[parts[0]] = parts[1].Split(',');
		}
	}

	public override BehaveResult Tick(Tree sender)
	{
		string action = Enum.GetName(sender.LibraryActions, sender.ActiveID);
		Log.Add(action);
		string[] results;
		if (!script.TryGetValue(action, out results))
			return BehaveResult.Failure;
		int call;
		calls.TryGetValue(action, out call);
		calls[action] = call + 1;
		switch (results[Math.Min(call, results.Length - 1)])
		{
			case "S": return BehaveResult.Success;
			case "R": return BehaveResult.Running;
			default: return BehaveResult.Failure;
		}
	}

	public override void Reset(Tree sender)
	{
	}

	/// <summary> Ticks tree as a host does and returns, per tick, the actions called and the result. </summary>
	public string Run(Tree tree, int ticks)
	{
		List<string> passes = new List<string>();
		for (int i = 0; i < ticks; i++)
		{
			Log.Clear();
			BehaveResult result = tree.Tick(this, tree, null);
			passes.Add(string.Join(" ", Log) + ": " + result);
		}
		return string.Join(" | ", passes);
	}
}
