using System;
using System.Collections.Generic;
using Behave.Runtime;

// Name: LevelUp
public class BTAutomationT8 : Tree
{
	// Default Constructor - Uses the preferred collection from preferences
	internal BTAutomationT8(IAgent agent, ICollection collection, bool reflectAgent)
	{
		// These flags start true so that each action's Init step runs on its first tick.
		init0 = true;
		init2 = true;
		init3 = true;
		Core.Init();
		ActiveCollection = collection;
		ActiveContext = 29;
		LastTickedAction = 120;
		LastTicked = 120;
		ActiveID = 120;
		LastTickedDecorator = 121;
		ActiveComponent = -1;
		TickInit = false;
		TickActive = false;
		// Forwards are reflected only after Init(agent). The specialized constructor passes false
		// because TickAgent already calls BAAutomation_BLAutomation methods directly when no
		// forward is set.
		Init(agent);
		if(reflectAgent)
			ReflectForwards(agent);
	}

	// Constructor specifying collection - for persistence
	internal BTAutomationT8(IAgent agent, ICollection collection)
	: this(agent, collection, true)
	{
	}

	// Constructor specialized for agent BAAutomation_BLAutomation - updates slightly faster
	internal BTAutomationT8(BAAutomation_BLAutomation agent, ICollection collection)
	: this(agent, collection, false)
	{
	}

	// Nodes using CodeGen for initialization for IAgent - flags that indicate first tick or not
	private bool init0 = true;
	private bool init2 = true;
	private bool init3 = true;

	// List of references for types (using BitArray in C# so we lack the bitmask flags like other languages)
	private static int[] sa = new int[3] {49, 78, 94};

	public override Type LibraryActions
	{
		get { return typeof(BLAutomation.ActionType); }
	}

	// Get name of tree
	public override string Name
	{
		get { return "LevelUp"; }
	}

	// Override ToString to provide better debugging
	public override string ToString()
	{
		return Name;
	}

	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		ActiveReferenceTree = null;
	}

	// Tick method - entry point for the tree
	public override BehaveResult Tick(IAgent agent, Tree sender, System.Object data)
	{
		// Reset checks TickActive. While this is true, a Reset call made from inside an action is
		// only recorded in ResetRequest and runs after the tick finishes.
		TickActive = true; // Needed to handle foreigns/recursion
		ActiveAgent = agent;
		ActiveData = data; // Store data into a temporary field that is assigned to the agent in the first tick node that accepts it
		LastTickTime = Resources.Time;

		BehaveResult treeResult = Tick1(sender);

		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// This runs a reset that was requested during the tick. TickActive is already false here,
		// so Reset takes effect instead of being deferred again.
		if(ResetRequest)
			Reset(agent, sender, data);
		return treeResult;
	}

	// Reset method - Resets a tree to the state before ticking it again. No OnReset event raised to
	// avoid flooding the event stream.
	public override void Reset(IAgent agent, Tree sender, System.Object data)
	{
		if(TickActive) // If on, we stop and reset once we have finish ticking the whole tree
		{
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset1(sender);
		ActiveData = null;
		ActiveAgent = null;
		// These restore the same idle values the constructor sets, so the tree looks untouched
		// after a reset.
		LastTickedAction = 120;
		LastTicked = 120;
		LastTickedDecorator = 121;
		ActiveContext = 29;
	}

	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		// A forward delegate takes precedence, then the typed agent method, then the generic agent
		// Tick. In the Init step there is no generic fallback: if neither of the first two exists,
		// result stays Success.
		switch(id)
		{
			case 49:
				if(init)
				{
					if(AIFClickOnLevelupWindow != null)
					{
						result = AIFClickOnLevelupWindow(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitClickOnLevelupWindowAction(sender);
					}
					
					// A failed Init skips the Tick step entirely and returns Failure for this
					// action.
					if(result == BehaveResult.Failure)
						break;
				}
				
				if(ATFClickOnLevelupWindow != null)
				{
					result = ATFClickOnLevelupWindow(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickClickOnLevelupWindowAction(sender);
				}
				else 
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			break;
			case 78:
				if(init)
				{
					if(AIFLevelupPlaying != null)
					{
						result = AIFLevelupPlaying(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitLevelupPlayingAction(sender);
					}
					
					if(result == BehaveResult.Failure)
						break;
				}
				
				if(ATFLevelupPlaying != null)
				{
					result = ATFLevelupPlaying(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickLevelupPlayingAction(sender);
				}
				else 
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			break;
			case 94:
				if(init)
				{
					if(AIFQuicksave != null)
					{
						result = AIFQuicksave(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitQuicksaveAction(sender);
					}
					
					if(result == BehaveResult.Failure)
						break;
				}
				
				if(ATFQuicksave != null)
				{
					result = ATFQuicksave(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickQuicksaveAction(sender);
				}
				else 
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			break;
			// Unknown ids are logged and fail the node. ResetAgent has no default case and
			// silently ignores them.
			default:
				Resources.LogError("Tree evaluation error: Invalid ID: "+id);
				result = BehaveResult.Failure;
			break;
		}
		ActiveID = 120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
		return result;
	}

	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
			case 49:
				if(ARFClickOnLevelupWindow != null)
				{
					ARFClickOnLevelupWindow(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetClickOnLevelupWindowAction(sender);
				}
				else 
				{
					sender.ActiveAgent.Reset(sender);
				}
			break;
			case 78:
				if(ARFLevelupPlaying != null)
				{
					ARFLevelupPlaying(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetLevelupPlayingAction(sender);
				}
				else 
				{
					sender.ActiveAgent.Reset(sender);
				}
			break;
			case 94:
				if(ARFQuicksave != null)
				{
					ARFQuicksave(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetQuicksaveAction(sender);
				}
				else 
				{
					sender.ActiveAgent.Reset(sender);
				}
			break;
		}
		ActiveID = 120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
	}

	/// <summary>
	/// This returns false for an id this tree does not use, so the caller can tell that the forward
	/// was not stored.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch(id)
		{
			case 49:
				AIFClickOnLevelupWindow = forward;
			break;
			case 78:
				AIFLevelupPlaying = forward;
			break;
			case 94:
				AIFQuicksave = forward;
			break;
			default:
				return false;
		}
		return true;
	}
	
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch(id)
		{
			case 49:
				ATFClickOnLevelupWindow = forward;
			break;
			case 78:
				ATFLevelupPlaying = forward;
			break;
			case 94:
				ATFQuicksave = forward;
			break;
			default:
				return false;
		}
		return true;
	}
	
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch(id)
		{
			case 49:
				ARFClickOnLevelupWindow = forward;
			break;
			case 78:
				ARFLevelupPlaying = forward;
			break;
			case 94:
				ARFQuicksave = forward;
			break;
			default:
				return false;
		}
		return true;
	}
	
	/// <summary>
	/// Each call binds the init, tick and reset forwards for one action by name. A null target
	/// leaves every forward unset, and dispatch then falls back to the agent.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if(target == null)
			return;

		// Reflect tick and reset forwards for ClickOnLevelupWindowAction
		base.ReflectForwards(target, 49, "ClickOnLevelupWindowAction");

		// Reflect tick and reset forwards for LevelupPlayingAction
		base.ReflectForwards(target, 78, "LevelupPlayingAction");

		// Reflect tick and reset forwards for QuicksaveAction
		base.ReflectForwards(target, 94, "QuicksaveAction");
	}

#region Tick/Reset implementation
	/// <summary>
	/// This node waits on LevelupPlaying and is the first step of the sequence in Tick1.
	/// </summary>
	BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result = sender.TickAgent(78, init0, sender, string.Empty, 0.0f);
		sender.LastTickedAction = 78;
		sender.LastTicked = 78;
		// Init runs again only after the action completes. While it returns Running, later ticks
		// skip Init and continue the same run.
		init0 = (result != BehaveResult.Running);// Reset init flag based on needto be initialized again next tick
		switch(result)
		{ // Switch result
			case BehaveResult.Success:
				Reset0(sender); // In case this node gets ticked again we reset once more
				return BehaveResult.Success;
		    case BehaveResult.Failure:
				Reset0(sender); // Now the sequence resets
				return BehaveResult.Failure; // Sequences short-circuit return Failure
		}// End of switch

		return BehaveResult.Running;
	}

	void Reset0(Tree sender)
	{
		if(!rst0)
			return;
		init0 = true; // As we are resetting, be sure to force init code to run next time
		sender.ResetAgent(78, sender, string.Empty, 0.0f);

		rst0 = false;
	}
#endregion
#region Tick/Reset implementation
	/// <summary>
	/// This sequence resumes at idx1 across ticks. The order is LevelupPlaying (0),
	/// ClickOnLevelupWindow (1), then Quicksave (2).
	/// </summary>
	BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);

		BehaveResult result;
		switch(idx1)
		{// Indexed sequence
			case 0:
				result = Tick0(sender);
			break;
			case 1:
				result = Tick2(sender);
			break;
			case 2:
				result = Tick3(sender);
			break;
			// If idx1 is out of range, the sequence is treated as finished: it resets and reports
			// Success.
			default:
				Reset1(sender);
				return BehaveResult.Success;
		}// End of switch
		switch(result)
		{ // Switch result
			case BehaveResult.Success:
				// Each child's success advances idx1 but returns Running, so the next child is
				// ticked on the following tick. The third success (idx1 becomes 3) completes the
				// sequence.
				if(++idx1 >= 3)
				{
					Reset1(sender);
					return BehaveResult.Success;
				}
				return BehaveResult.Running; // Still running
			case BehaveResult.Failure:
				// Any failure restarts the whole sequence from LevelupPlaying on the next tick.
				Reset1(sender);
				return BehaveResult.Failure;
		}// End of switch
		return BehaveResult.Running; // Return running so we will get re-ticked
	}

	void Reset1(Tree sender)
	{
		if(!rst1)
			return;
		// Setting idx1 back to 0 is what restarts the sequence. The child resets only act on
		// children whose rst flag is set.
		idx1 = 0;
		Reset0(sender); // Child Node
		Reset2(sender); // Child Node
		Reset3(sender); // Child Node

		rst1 = false;
	}
#endregion
#region Tick/Reset implementation
	BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult result = sender.TickAgent(49, init2, sender, string.Empty, 0.0f);
		sender.LastTickedAction = 49;
		sender.LastTicked = 49;
		init2 = (result != BehaveResult.Running);// Reset init flag based on needto be initialized again next tick
		switch(result)
		{ // Switch result
			case BehaveResult.Success:
				Reset2(sender); // In case this node gets ticked again we reset once more
				return BehaveResult.Success; // Maintain this result
		    case BehaveResult.Failure:
				Reset2(sender); // Now the sequence resets
				return BehaveResult.Failure; // Sequences short-circuit return Failure
		}// End of switch
		return BehaveResult.Running;
	}

	void Reset2(Tree sender)
	{
		if(!rst2)
			return;
		init2 = true; // As we are resetting, be sure to force init code to run next time
		sender.ResetAgent(49, sender, string.Empty, 0.0f);

		rst2 = false;
	}

	BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult result = sender.TickAgent(94, init3, sender, string.Empty, 0.0f);
		sender.LastTickedAction = 94;
		sender.LastTicked = 94;
		init3 = (result != BehaveResult.Running);// Reset init flag based on needto be initialized again next tick
		switch(result)
		{ // Switch result
			case BehaveResult.Success:
				Reset3(sender); // In case this node gets ticked again we reset once more
				return BehaveResult.Success;
		    case BehaveResult.Failure:
				Reset3(sender); // Now the sequence resets
				return BehaveResult.Failure; // Sequences short-circuit return Failure
		}// End of switch
		return BehaveResult.Running;
	}

	void Reset3(Tree sender)
	{
		if(!rst3)
			return;
		init3 = true; // As we are resetting, be sure to force init code to run next time
		sender.ResetAgent(94, sender, string.Empty, 0.0f);

		rst3 = false;
	}

#endregion Tick/Reset implementation

#region Members

	// Forwards - to store delegates in variant form specified in editor
	private TickForward AIFClickOnLevelupWindow;
	private TickForward ATFClickOnLevelupWindow;
	private ResetForward ARFClickOnLevelupWindow;
	private TickForward AIFLevelupPlaying;
	private TickForward ATFLevelupPlaying;
	private ResetForward ARFLevelupPlaying;
	private TickForward AIFQuicksave;
	private TickForward ATFQuicksave;
	private ResetForward ARFQuicksave;

	// Flags - to make sure childs reset correctly 
	private bool rst0;
	/// <summary>
	/// This is the index of the next child of the Tick1 sequence, in the range 0 to 2. Reset1 sets
	/// it back to 0.
	/// </summary>
	private int idx1;
	private bool rst1;
	private bool rst2;
	private bool rst3;

#endregion Members
}
