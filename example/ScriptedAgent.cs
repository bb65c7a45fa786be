// Stand-in for the game: a plain scripted agent that answers each action from a script given on
// the command line, so the trees can be ticked without the game that hosts them.
using System;
using System.Collections.Generic;
using Behave.Runtime;

public class ScriptedAgent : BAAutomation_BLAutomation
{
	private Dictionary<string, BehaveResult[]> script;
	private Dictionary<string, int> calls = new Dictionary<string, int>();

	public ScriptedAgent(Dictionary<string, BehaveResult[]> script)
	{
		this.script = script;
	}

	/// <summary>
	/// Each call of an action takes the next result in its list, and the last one repeats. An
	/// action the script does not name fails.
	/// </summary>
	public override BehaveResult Tick(Tree sender)
	{
		string action = Enum.GetName(sender.LibraryActions, sender.ActiveID);
		BehaveResult result = BehaveResult.Failure;
		BehaveResult[] results;
		if (script.TryGetValue(action, out results))
		{
			int call;
			calls.TryGetValue(action, out call);
			calls[action] = call + 1;
			result = results[Math.Min(call, results.Length - 1)];
		}
		Console.WriteLine("  {0} -> {1}", action, result);
		return result;
	}

	public override void Reset(Tree sender)
	{
	}
}
