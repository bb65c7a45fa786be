using System;
using System.Collections.Generic;
using Behave.Runtime;

// Name: OpenBuildings
public class BTAutomationT7 : Tree
{
	// Default Constructor - Uses the preferred collection from preferences
	internal BTAutomationT7(IAgent agent, ICollection collection, bool reflectAgent)
	{
		// These flags start true so that each action's Init step runs on its first tick.
		init2 = true;
		init3 = true;
		init4 = true;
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
	internal BTAutomationT7(IAgent agent, ICollection collection)
	: this(agent, collection, true)
	{
	}

	// Constructor specialized for agent BAAutomation_BLAutomation - updates slightly faster
	internal BTAutomationT7(BAAutomation_BLAutomation agent, ICollection collection)
	: this(agent, collection, false)
	{
	}

	// Nodes using CodeGen for initialization for IAgent - flags that indicate first tick or not
	private bool init2 = true;
	private bool init3 = true;
	private bool init4 = true;

	/// <summary>
	/// This constructor only initialises Core. It sets no collection, agent or forwards, so the
	/// instance must be set up elsewhere before it is ticked.
	/// </summary>
	internal BTAutomationT7()
	{
		Core.Init();
	}

	// List of references for types (using BitArray in C# so we lack the bitmask flags like other languages)
	private static int[] sa = new int[3] {81, 83, 104};

	public override Type LibraryActions
	{
		get { return typeof(BLAutomation.ActionType); }
	}

	// Get name of tree
	public override string Name
	{
		get { return "OpenBuildings"; }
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

		BehaveResult treeResult = Tick0(sender);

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
		Reset0(sender);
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
			case 81:
				if(init)
				{
					if(AIFNeedToOpen != null)
					{
						result = AIFNeedToOpen(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitNeedToOpenAction(sender);
					}
					
					// A failed Init skips the Tick step entirely and returns Failure for this
					// action.
					if(result == BehaveResult.Failure)
						break;
				}
				
				if(ATFNeedToOpen != null)
				{
					result = ATFNeedToOpen(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickNeedToOpenAction(sender);
				}
				else 
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			break;
			case 83:
				if(init)
				{
					if(AIFOpen != null)
					{
						result = AIFOpen(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitOpenAction(sender);
					}
					
					if(result == BehaveResult.Failure)
						break;
				}
				
				if(ATFOpen != null)
				{
					result = ATFOpen(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickOpenAction(sender);
				}
				else 
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			break;
			case 104:
				if(init)
				{
					if(AIFSelectToOpen != null)
					{
						result = AIFSelectToOpen(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectToOpenAction(sender);
					}
					
					if(result == BehaveResult.Failure)
						break;
				}
				
				if(ATFSelectToOpen != null)
				{
					result = ATFSelectToOpen(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectToOpenAction(sender);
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
			case 81:
				if(ARFNeedToOpen != null)
				{
					ARFNeedToOpen(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetNeedToOpenAction(sender);
				}
				else 
				{
					sender.ActiveAgent.Reset(sender);
				}
			break;
			case 83:
				if(ARFOpen != null)
				{
					ARFOpen(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetOpenAction(sender);
				}
				else 
				{
					sender.ActiveAgent.Reset(sender);
				}
			break;
			case 104:
				if(ARFSelectToOpen != null)
				{
					ARFSelectToOpen(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectToOpenAction(sender);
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
			case 81:
				AIFNeedToOpen = forward;
			break;
			case 83:
				AIFOpen = forward;
			break;
			case 104:
				AIFSelectToOpen = forward;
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
			case 81:
				ATFNeedToOpen = forward;
			break;
			case 83:
				ATFOpen = forward;
			break;
			case 104:
				ATFSelectToOpen = forward;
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
			case 81:
				ARFNeedToOpen = forward;
			break;
			case 83:
				ARFOpen = forward;
			break;
			case 104:
				ARFSelectToOpen = forward;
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

		// Reflect tick and reset forwards for NeedToOpenAction
		base.ReflectForwards(target, 81, "NeedToOpenAction");

		// Reflect tick and reset forwards for OpenAction
		base.ReflectForwards(target, 83, "OpenAction");

		// Reflect tick and reset forwards for SelectToOpenAction
		base.ReflectForwards(target, 104, "SelectToOpenAction");
	}


#region Tick/Reset implementation
	/// <summary>
	/// This is the root sequence: NeedToOpen must succeed before the Open/SelectToOpen branch is
	/// ticked. If it fails, the whole tree resets and returns Failure.
	/// </summary>
	BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);

		switch(Tick4(sender))
		{ // Switch result
	        case BehaveResult.Failure:
				Reset0(sender); // Now the sequence resets
				return BehaveResult.Failure; // Sequences short-circuit return Failure
		    case BehaveResult.Running:
		        return BehaveResult.Running; // Return Running so we tick once more
		}// End of switch

		return Tick1(sender);
	}

	void Reset0(Tree sender)
	{
		if(!rst0)
			return;
		// The branch is reset before the NeedToOpen node. The rst flags make each reset a no-op
		// when that node has not been ticked since its last reset.
		Reset1(sender); // Resets short-circuited parent branch
		Reset4(sender); // Resets agent node if ticked successfully

		rst0 = false;
	}
#endregion
	/// <summary>
	/// Open is ticked first. Whether it succeeds or fails, SelectToOpen is ticked afterwards; only
	/// a Running Open halts the branch for this tick.
	/// </summary>
	BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);

		// While SelectToOpen is Running (rst3), Open finished on an earlier tick: it is not run
		// again, and SelectToOpen resumes.
		BehaveResult result = rst3 ? result1 : (result1 = Tick2(sender));
		switch(result)
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset2(sender); break; // Continue with other nodes
		    default: return result; // Return Running
		}

		switch(Tick3(sender))
		{ // Switch result
			// When SelectToOpen succeeds, the branch reports Running instead of Success, so the
			// tree keeps cycling through buildings.
			case BehaveResult.Success:
				Reset1(sender); // Reset node since we peek continue, so we can do re-evaluation
				return BehaveResult.Running;
		    case BehaveResult.Running:
		        return BehaveResult.Running; // Return Running so we tick once more
		}// End of switch

		// When SelectToOpen fails, the branch returns Open's own result. For example, Open Success
		// followed by SelectToOpen Failure yields Success.
		Reset1(sender); // Reset sender parent in case ticked failure
		return result;
	}

	void Reset1(Tree sender)
	{
		if(!rst1)
			return;
		Reset2(sender); // Reset Open
		Reset3(sender); // Resets agent node if ticked successfully

		rst1 = false;
	}

	BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);

		BehaveResult result = sender.TickAgent(83, init2, sender, string.Empty, 0.0f);
		sender.LastTickedAction = 83;
		sender.LastTicked = 83;
		// Init runs again only after the action completes. While it returns Running, later ticks
		// skip Init and continue the same run.
		init2 = (result != BehaveResult.Running);// Reset init flag based on needto be initialized again next tick
		switch(result)
		{ // Switch result
			case BehaveResult.Success:
				Reset2(sender);
				return BehaveResult.Success;
		    case BehaveResult.Failure:
		        Reset2(sender);
				return BehaveResult.Failure;
		}// End of switch
		return BehaveResult.Running;
	}

	void Reset2(Tree sender)
	{
		if(!rst2)
			return;
		init2 = true; // As we are resetting, be sure to force init code to run next time
		sender.ResetAgent(83, sender, string.Empty, 0.0f);

		rst2 = false;
	}

	BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult result = sender.TickAgent(104, init3, sender, string.Empty, 0.0f);
		sender.LastTickedAction = 104;
		sender.LastTicked = 104;
		init3 = (result != BehaveResult.Running);// Reset init flag based on needto be initialized again next tick
		switch(result)
		{ // Switch result
			case BehaveResult.Success:
				Reset3(sender); // In case this node gets ticked again we reset once more
				return BehaveResult.Success;
		    case BehaveResult.Failure:
				Reset3(sender);
				return BehaveResult.Failure;
		}// End of switch
		return BehaveResult.Running;
	}

	void Reset3(Tree sender)
	{
		if(!rst3)
			return;
		init3 = true; // As we are resetting, be sure to force init code to run next time
		sender.ResetAgent(104, sender, string.Empty, 0.0f);

		rst3 = false;
	}

	BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);

		BehaveResult result = sender.TickAgent(81, init4, sender, string.Empty, 0.0f);
		sender.LastTickedAction = 81;
		sender.LastTicked = 81;
		init4 = (result != BehaveResult.Running);// Reset init flag based on needto be initialized again next tick
		switch(result)
		{
			case BehaveResult.Success:
				Reset4(sender); // Make sure the child resets
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset4(sender); // Make sure the child resets
				return BehaveResult.Failure;
		}
		return BehaveResult.Running; // Be sure to tick again next time
	}

	void Reset4(Tree sender)
	{
		if(!rst4)
			return;
		init4 = true; // As we are resetting, be sure to force init code to run next time
		sender.ResetAgent(81, sender, string.Empty, 0.0f);

		rst4 = false;
	}

#region Members

	// Forwards - to store delegates in variant form specified in editor
	private TickForward AIFNeedToOpen;
	private TickForward ATFNeedToOpen;
	private ResetForward ARFNeedToOpen;
	private TickForward AIFOpen;
	private TickForward ATFOpen;
	private ResetForward ARFOpen;
	private TickForward AIFSelectToOpen;
	private TickForward ATFSelectToOpen;
	private ResetForward ARFSelectToOpen;

	// Flags - to make sure childs reset correctly 
	private bool rst0;
	private bool rst1;
	private bool rst2;
	private bool rst3;
	private bool rst4;
	// Open's last result, kept for the loop while SelectToOpen is Running.
	private BehaveResult result1;

#endregion Members
}
