/*
 * Runs a behavior tree for an automation agent, one step per call to Tick, resuming from stored
 * per-node state on the next call. Tick enters the root node Tick18, and each TickN/ResetN pair
 * implements one node: leaf nodes forward to TickAgent or ResetAgent with a fixed action id,
 * composite nodes keep a child index, and node 24 runs a separate BTAutomationT10 tree. TickAgent
 * and ResetAgent resolve each action id in a fixed order: first an optional delegate installed
 * through the Set*Forward methods, then the typed methods on BAAutomation_BLAutomation, then the
 * agent's generic Tick or Reset. The initN, idxN and rstN fields carry progress between calls, and
 * Reset clears them so a run starts again from the first child.
 */
using Behave.Runtime; 

/// <summary>
/// The root Tick18 tries action 79 through Tick8, and otherwise runs Tick22. Tick22 tries the
/// reference tree (Tick24), then the six-step sequence Tick5, then the fallback selector Tick17.
/// Tick5 runs 82, 84 and 102, then the selector Tick6 (77, else 69), then 116, then the selector
/// Tick21 (inverted 76, else 62). Tick17 tries the double check Tick14 on 79, then the sequence
/// Tick12 (100, 50, 70, 55), then 96. The numbers are the action ids handed to TickAgent.
/// </summary>
public class BTAutomationT20 : Behave.Runtime.Tree
{
	/// <summary>
	/// Each action id has three optional delegate slots: the AIF slot is called for init, the ATF
	/// slot for the per-tick step and the ARF slot on reset. A null slot makes TickAgent or
	/// ResetAgent fall back to the typed BAAutomation_BLAutomation method for that action, or else
	/// to the agent's generic Tick or Reset.
	/// </summary>
	private Behave.Runtime.TickForward AIFClickOnTrader;
	private Behave.Runtime.TickForward ATFClickOnTrader;
	private Behave.Runtime.ResetForward ARFClickOnTrader;
	private Behave.Runtime.TickForward AIFCommitTrade;
	private Behave.Runtime.TickForward ATFCommitTrade;
	private Behave.Runtime.ResetForward ARFCommitTrade;
	private Behave.Runtime.TickForward AIFDialogWhileQuest;
	private Behave.Runtime.TickForward ATFDialogWhileQuest;
	private Behave.Runtime.ResetForward ARFDialogWhileQuest;
	private Behave.Runtime.TickForward AIFGiveIslandResources;
	private Behave.Runtime.TickForward ATFGiveIslandResources;
	private Behave.Runtime.ResetForward ARFGiveIslandResources;
	private Behave.Runtime.TickForward AIFGiveMissingResources;
	private Behave.Runtime.TickForward ATFGiveMissingResources;
	private Behave.Runtime.ResetForward ARFGiveMissingResources;
	private Behave.Runtime.TickForward AIFHaveDialogQuest;
	private Behave.Runtime.TickForward ATFHaveDialogQuest;
	private Behave.Runtime.ResetForward ARFHaveDialogQuest;
	private Behave.Runtime.TickForward AIFHaveIslandResources;
	private Behave.Runtime.TickForward ATFHaveIslandResources;
	private Behave.Runtime.ResetForward ARFHaveIslandResources;
	private Behave.Runtime.TickForward AIFLoadingScreenVisible;
	private Behave.Runtime.TickForward ATFLoadingScreenVisible;
	private Behave.Runtime.ResetForward ARFLoadingScreenVisible;
	private Behave.Runtime.TickForward AIFNeedToTravelToNextIsland;
	private Behave.Runtime.TickForward ATFNeedToTravelToNextIsland;
	private Behave.Runtime.ResetForward ARFNeedToTravelToNextIsland;
	private Behave.Runtime.TickForward AIFOpenIslandWindow;
	private Behave.Runtime.TickForward ATFOpenIslandWindow;
	private Behave.Runtime.ResetForward ARFOpenIslandWindow;
	private Behave.Runtime.TickForward AIFProfLevelupResolve;
	private Behave.Runtime.TickForward ATFProfLevelupResolve;
	private Behave.Runtime.ResetForward ARFProfLevelupResolve;
	private Behave.Runtime.TickForward AIFResetSelectedIsland;
	private Behave.Runtime.TickForward ATFResetSelectedIsland;
	private Behave.Runtime.ResetForward ARFResetSelectedIsland;
	private Behave.Runtime.TickForward AIFResolveCharOrderWidget;
	private Behave.Runtime.TickForward ATFResolveCharOrderWidget;
	private Behave.Runtime.ResetForward ARFResolveCharOrderWidget;
	private Behave.Runtime.TickForward AIFSelectAvailableTrade;
	private Behave.Runtime.TickForward ATFSelectAvailableTrade;
	private Behave.Runtime.ResetForward ARFSelectAvailableTrade;
	private Behave.Runtime.TickForward AIFSelectIsland;
	private Behave.Runtime.TickForward ATFSelectIsland;
	private Behave.Runtime.ResetForward ARFSelectIsland;
	private Behave.Runtime.TickForward AIFTravelToSelectedIsland;
	private Behave.Runtime.TickForward ATFTravelToSelectedIsland;
	private Behave.Runtime.ResetForward ARFTravelToSelectedIsland;
	private Behave.Runtime.TickForward AIFWait;
	private Behave.Runtime.TickForward ATFWait;
	private Behave.Runtime.ResetForward ARFWait;
		
	/// <summary>
	/// Sets every action leaf to call init on its first tick and builds the subtree for node 24. It
	/// puts the tracking fields in the same state Reset leaves them in, then passes the agent to
	/// the base Init.
	/// </summary>
	internal 
	BTAutomationT20(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent):base()
	{
		// Only the sixteen leaf nodes that call TickAgent have init flags. Composite nodes keep an
		// index instead, which starts at the int default of 0.
		init0 = true;
		init1 = true;
		init2 = true;
		init3 = true;
		init4 = true;
		init7 = true;
		init8 = true;
		init9 = true;
		init10 = true;
		init11 = true;
		init13 = true;
		init15 = true;
		init16 = true;
		init19 = true;
		init20 = true;
		init23 = true;
		// Each instance creates its own BTAutomationT10 object for node 24.
		ref24 = new BTAutomationT10();
		Behave.Runtime.Core.Init();
		this.ActiveCollection = collection;
		// These start values match the ones Reset and TickAgent restore, so a freshly built tree
		// and a reset tree hold the same values here.
		ActiveContext = 29;
		LastTickedAction = 120;
		LastTicked = 120;
		ActiveID = 120;
		LastTickedDecorator = 121;
		// -1 marks that no node has been entered yet; SetActiveComponent overwrites it with the id
		// of each node as that node is ticked.
		this.ActiveComponent = -1;
		TickInit = false;
		TickActive = false;
		this.Init(agent);
		// With reflection on, the agent is passed to ReflectForwards, which hands each action id
		// and its action name to the base class.
		if(reflectAgent)
		{
			ReflectForwards(agent);
		}
	}
	/// <summary>
	/// A caller holding only an IAgent gets reflection turned on.
	/// </summary>
	internal BTAutomationT20(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection):this(agent,collection,true){}
	/// <summary>
	/// When the agent is statically typed as BAAutomation_BLAutomation, overload resolution picks
	/// this constructor and reflection is skipped. TickAgent and ResetAgent already call that
	/// type's methods directly whenever no forward is set.
	/// </summary>
	internal BTAutomationT20(BAAutomation_BLAutomation agent, Behave.Runtime.ICollection collection):this(agent,collection,false){}
	public override System.Type LibraryActions
	{
		get
		{
			return typeof(BLAutomation.ActionType);
		}
	}
	/// <summary>
	/// ToString returns this same string.
	/// </summary>
	public override string Name
	{
		get
		{
			return "TestIslands";
		}
	}
	public override string ToString()
	{
		return Name;
	}
	/// <summary>
	/// Holds the 17 action ids, in ascending order, that TickAgent, ResetAgent, the Set*Forward
	/// methods and ReflectForwards accept.
	/// </summary>
	private static int[]sa=new int[]{50,55,62,69,70,76,77,79,82,84,88,96,99,100,102,116,118};
	/// <summary>
	/// Records which node is being ticked. The referenced tree is exposed only while node 24 is the
	/// active component; every other id clears ActiveReferenceTree.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		this.ActiveComponent = id;
		switch(id)
		{
			case 24:
				{
					this.ActiveReferenceTree = ref24;
					break;
				}
			default:
				{
					this.ActiveReferenceTree = null;
					break;
				}
		}
	}
	/// <summary>
	/// Entry point for one frame. The agent and data are set on the tree only for the duration of
	/// the call, and the root node decides the returned result, which is Running while any node is
	/// still part-way through.
	/// </summary>
	public override Behave.Runtime.BehaveResult 
		Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// TickActive lets Reset detect a call made from inside this tick and defer it, instead of
		// clearing node state that the running call is still using.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Behave.Runtime.Resources.Time;
		// Tick18 is the root. The same sender is passed to every node below it, so actions are
		// dispatched through sender.TickAgent and read sender.ActiveAgent.
		Behave.Runtime.BehaveResult result=Tick18(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// A reset requested during the tick runs here, after Tick18 has returned. The result
		// already computed is still returned to the caller.
		if(ResetRequest)
		{
			Reset(agent,sender,data);
		}
		return result;
	}
	/// <summary>
	/// Clears all node progress from the root down and restores the tracking fields to their
	/// construction values.
	/// </summary>
	public override void 
	Reset (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// When called during Tick, the reset is only recorded; Tick performs it once the root has
		// returned.
		if (TickActive)
		{
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		// Reset18 cascades through the child Reset methods. Each one stops at a node whose rst
		// flag shows it was not ticked since its last reset, so only actions that were started get
		// a ResetAgent call.
		Reset18(sender);
		ActiveData = null;
		ActiveAgent = null;
		// Same values the constructor sets.
		LastTickedAction = 120;
		LastTicked = 120;
		LastTickedDecorator = 121;
		ActiveContext = 29;
	}
	/// <summary>
	/// Runs one action step for the given id and returns its result. The agent is read from
	/// sender.ActiveAgent, not from this tree. ActiveID, TickInit and the two parameters are set on
	/// this tree only while the call lasts.
	/// </summary>
	public override Behave.Runtime.BehaveResult
	TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult result=BehaveResult.Success;
		ActiveID=id;
		TickInit=init;
		ActiveStringParameter=stringParameter;
		ActiveFloatParameter=floatParameter;
		// Every case follows one order: the installed forward delegate, then the typed
		// BAAutomation_BLAutomation method, then the agent's generic Tick. For example, id 50 with
		// init true and no AIF slot calls InitClickOnTraderAction; if that returns Failure, the
		// tick step is skipped and Failure is returned.
		switch (id)
		{
			case 50:
			{
				// When init is true and there is neither a delegate nor a typed agent, no init
				// call is made. result keeps its starting value of Success, so the tick step still
				// runs.
				if(init)
				{
					if(AIFClickOnTrader != null)
					{
						
						result = AIFClickOnTrader(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitClickOnTraderAction(sender);
					}
					// Only Failure cancels the step. An init that returns Success or Running is
					// followed by the tick call in the same invocation, and the tick's result is
					// what gets returned.
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFClickOnTrader != null)
				{
					result = ATFClickOnTrader(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickClickOnTraderAction(sender);
				}
				else
				{
					// An agent of any other type gets the generic Tick and receives no separate
					// init call.
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			// Same dispatch order as id 50, using the CommitTrade slots and methods.
			case 55:
			{
				if(init)
				{
					if(AIFCommitTrade != null)
					{
						
						result = AIFCommitTrade(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCommitTradeAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFCommitTrade != null)
				{
					result = ATFCommitTrade(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCommitTradeAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 62:
			{
				if(init)
				{
					if(AIFDialogWhileQuest != null)
					{
						
						result = AIFDialogWhileQuest(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitDialogWhileQuestAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFDialogWhileQuest != null)
				{
					result = ATFDialogWhileQuest(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickDialogWhileQuestAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			// The switch matches by value, so id 76 reaches this block even though it is listed
			// before 69.
			case 76:
			{
				if(init)
				{
					if(AIFHaveDialogQuest != null)
					{
						
						result = AIFHaveDialogQuest(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHaveDialogQuestAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFHaveDialogQuest != null)
				{
					result = ATFHaveDialogQuest(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHaveDialogQuestAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 69:
			{
				if(init)
				{
					if(AIFGiveIslandResources != null)
					{
						
						result = AIFGiveIslandResources(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitGiveIslandResourcesAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFGiveIslandResources != null)
				{
					result = ATFGiveIslandResources(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickGiveIslandResourcesAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 70:
			{
				if(init)
				{
					if(AIFGiveMissingResources != null)
					{
						
						result = AIFGiveMissingResources(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitGiveMissingResourcesAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFGiveMissingResources != null)
				{
					result = ATFGiveMissingResources(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickGiveMissingResourcesAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 77:
			{
				if(init)
				{
					if(AIFHaveIslandResources != null)
					{
						
						result = AIFHaveIslandResources(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHaveIslandResourcesAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFHaveIslandResources != null)
				{
					result = ATFHaveIslandResources(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHaveIslandResourcesAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 79:
			{
				if(init)
				{
					if(AIFLoadingScreenVisible != null)
					{
						
						result = AIFLoadingScreenVisible(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitLoadingScreenVisibleAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFLoadingScreenVisible != null)
				{
					result = ATFLoadingScreenVisible(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickLoadingScreenVisibleAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 82:
			{
				if(init)
				{
					if(AIFNeedToTravelToNextIsland != null)
					{
						
						result = AIFNeedToTravelToNextIsland(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitNeedToTravelToNextIslandAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFNeedToTravelToNextIsland != null)
				{
					result = ATFNeedToTravelToNextIsland(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickNeedToTravelToNextIslandAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 84:
			{
				if(init)
				{
					if(AIFOpenIslandWindow != null)
					{
						
						result = AIFOpenIslandWindow(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitOpenIslandWindowAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFOpenIslandWindow != null)
				{
					result = ATFOpenIslandWindow(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickOpenIslandWindowAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 88:
			{
				if(init)
				{
					if(AIFProfLevelupResolve != null)
					{
						
						result = AIFProfLevelupResolve(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitProfLevelupResolveAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFProfLevelupResolve != null)
				{
					result = ATFProfLevelupResolve(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickProfLevelupResolveAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 96:
			{
				if(init)
				{
					if(AIFResetSelectedIsland != null)
					{
						
						result = AIFResetSelectedIsland(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitResetSelectedIslandAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFResetSelectedIsland != null)
				{
					result = ATFResetSelectedIsland(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickResetSelectedIslandAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 99:
			{
				if(init)
				{
					if(AIFResolveCharOrderWidget != null)
					{
						
						result = AIFResolveCharOrderWidget(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitResolveCharOrderWidgetAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFResolveCharOrderWidget != null)
				{
					result = ATFResolveCharOrderWidget(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickResolveCharOrderWidgetAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 100:
			{
				if(init)
				{
					if(AIFSelectAvailableTrade != null)
					{
						
						result = AIFSelectAvailableTrade(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectAvailableTradeAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFSelectAvailableTrade != null)
				{
					result = ATFSelectAvailableTrade(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectAvailableTradeAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 102:
			{
				if(init)
				{
					if(AIFSelectIsland != null)
					{
						
						result = AIFSelectIsland(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectIslandAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFSelectIsland != null)
				{
					result = ATFSelectIsland(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectIslandAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			case 116:
			{
				if(init)
				{
					if(AIFTravelToSelectedIsland != null)
					{
						
						result = AIFTravelToSelectedIsland(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitTravelToSelectedIslandAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFTravelToSelectedIsland != null)
				{
					result = ATFTravelToSelectedIsland(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickTravelToSelectedIslandAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			// Same dispatch order as the other cases, using the Wait slots and methods.
			case 118:
			{
				if(init)
				{
					if(AIFWait != null)
					{
						
						result = AIFWait(sender);
					}
					else
					if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitWaitAction(sender);
					}
					if(result==BehaveResult.Failure)
					{
						break;
					}
				}
				
				if(ATFWait != null)
				{
					result = ATFWait(sender);
				}
				else
				if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickWaitAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			}
			// An id outside the 17 known ones is logged and reported as Failure, which the calling
			// leaf treats like any failed action.
			default:
			{
				Resources.LogError(string.Concat("Tree evaluation error: Invalid ID: ",id.ToString()));
				result = BehaveResult.Failure;
				break;
			}
		}
		// After every call, including the error case, ActiveID goes back to the value the
		// constructor sets, and the string and float parameters are cleared.
		ActiveID=120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		return result;
	}
	/// <summary>
	/// Resets one action in the same order as TickAgent: the reset delegate, then the typed reset
	/// method, then the agent's generic Reset.
	/// </summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID=id;
		ActiveStringParameter=stringParameter;
		ActiveFloatParameter=floatParameter;
		// There is no default case, so an unknown id only sets and then restores the active
		// fields, with no error logged.
		switch (id)
		{
			case 50:
			{
				if(ARFClickOnTrader != null)
				{
					ARFClickOnTrader(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetClickOnTraderAction(sender);
				}
				else
				{
					// An agent that is not a BAAutomation_BLAutomation and has no ARF slot set
					// gets the generic Reset.
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 55:
			{
				if(ARFCommitTrade != null)
				{
					ARFCommitTrade(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCommitTradeAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 62:
			{
				if(ARFDialogWhileQuest != null)
				{
					ARFDialogWhileQuest(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetDialogWhileQuestAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 76:
			{
				if(ARFHaveDialogQuest != null)
				{
					ARFHaveDialogQuest(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHaveDialogQuestAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 69:
			{
				if(ARFGiveIslandResources != null)
				{
					ARFGiveIslandResources(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetGiveIslandResourcesAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 70:
			{
				if(ARFGiveMissingResources != null)
				{
					ARFGiveMissingResources(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetGiveMissingResourcesAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 77:
			{
				if(ARFHaveIslandResources != null)
				{
					ARFHaveIslandResources(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHaveIslandResourcesAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 79:
			{
				if(ARFLoadingScreenVisible != null)
				{
					ARFLoadingScreenVisible(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetLoadingScreenVisibleAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 82:
			{
				if(ARFNeedToTravelToNextIsland != null)
				{
					ARFNeedToTravelToNextIsland(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetNeedToTravelToNextIslandAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 84:
			{
				if(ARFOpenIslandWindow != null)
				{
					ARFOpenIslandWindow(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetOpenIslandWindowAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 88:
			{
				if(ARFProfLevelupResolve != null)
				{
					ARFProfLevelupResolve(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetProfLevelupResolveAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 96:
			{
				if(ARFResetSelectedIsland != null)
				{
					ARFResetSelectedIsland(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetResetSelectedIslandAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 99:
			{
				if(ARFResolveCharOrderWidget != null)
				{
					ARFResolveCharOrderWidget(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetResolveCharOrderWidgetAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 100:
			{
				if(ARFSelectAvailableTrade != null)
				{
					ARFSelectAvailableTrade(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectAvailableTradeAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 102:
			{
				if(ARFSelectIsland != null)
				{
					ARFSelectIsland(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectIslandAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 116:
			{
				if(ARFTravelToSelectedIsland != null)
				{
					ARFTravelToSelectedIsland(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetTravelToSelectedIslandAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
			case 118:
			{
				if(ARFWait != null)
				{
					ARFWait(sender);
				}
				else
				if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetWaitAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			}
		}
		ActiveID=120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}
	/// <summary>
	/// Installs or replaces the init delegate for one action id. Passing null clears the slot, so
	/// TickAgent falls back to the typed or generic call again. For an id not in the list it stores
	/// nothing and returns false.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
	{
		switch (id)
		{
			case 50:
			{
				AIFClickOnTrader = forward;
				break;
			}
			case 55:
			{
				AIFCommitTrade = forward;
				break;
			}
			case 62:
			{
				AIFDialogWhileQuest = forward;
				break;
			}
			case 76:
			{
				AIFHaveDialogQuest = forward;
				break;
			}
			case 69:
			{
				AIFGiveIslandResources = forward;
				break;
			}
			case 70:
			{
				AIFGiveMissingResources = forward;
				break;
			}
			case 77:
			{
				AIFHaveIslandResources = forward;
				break;
			}
			case 79:
			{
				AIFLoadingScreenVisible = forward;
				break;
			}
			case 82:
			{
				AIFNeedToTravelToNextIsland = forward;
				break;
			}
			case 84:
			{
				AIFOpenIslandWindow = forward;
				break;
			}
			case 88:
			{
				AIFProfLevelupResolve = forward;
				break;
			}
			case 96:
			{
				AIFResetSelectedIsland = forward;
				break;
			}
			case 99:
			{
				AIFResolveCharOrderWidget = forward;
				break;
			}
			case 100:
			{
				AIFSelectAvailableTrade = forward;
				break;
			}
			case 102:
			{
				AIFSelectIsland = forward;
				break;
			}
			case 116:
			{
				AIFTravelToSelectedIsland = forward;
				break;
			}
			case 118:
			{
				AIFWait = forward;
				break;
			}
			default:
			{
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Same as SetInitForward, but for the per-tick delegate that TickAgent calls after init.
	/// </summary>
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		switch (id)
		{
			case 50:
			{
				ATFClickOnTrader = forward;
				break;
			}
			case 55:
			{
				ATFCommitTrade = forward;
				break;
			}
			case 62:
			{
				ATFDialogWhileQuest = forward;
				break;
			}
			case 76:
			{
				ATFHaveDialogQuest = forward;
				break;
			}
			case 69:
			{
				ATFGiveIslandResources = forward;
				break;
			}
			case 70:
			{
				ATFGiveMissingResources = forward;
				break;
			}
			case 77:
			{
				ATFHaveIslandResources = forward;
				break;
			}
			case 79:
			{
				ATFLoadingScreenVisible = forward;
				break;
			}
			case 82:
			{
				ATFNeedToTravelToNextIsland = forward;
				break;
			}
			case 84:
			{
				ATFOpenIslandWindow = forward;
				break;
			}
			case 88:
			{
				ATFProfLevelupResolve = forward;
				break;
			}
			case 96:
			{
				ATFResetSelectedIsland = forward;
				break;
			}
			case 99:
			{
				ATFResolveCharOrderWidget = forward;
				break;
			}
			case 100:
			{
				ATFSelectAvailableTrade = forward;
				break;
			}
			case 102:
			{
				ATFSelectIsland = forward;
				break;
			}
			case 116:
			{
				ATFTravelToSelectedIsland = forward;
				break;
			}
			case 118:
			{
				ATFWait = forward;
				break;
			}
			default:
			{
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Same as SetInitForward, but for the reset delegate that ResetAgent calls.
	/// </summary>
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		switch (id)
		{
			case 50:
			{
				ARFClickOnTrader = forward;
				break;
			}
			case 55:
			{
				ARFCommitTrade = forward;
				break;
			}
			case 62:
			{
				ARFDialogWhileQuest = forward;
				break;
			}
			case 76:
			{
				ARFHaveDialogQuest = forward;
				break;
			}
			case 69:
			{
				ARFGiveIslandResources = forward;
				break;
			}
			case 70:
			{
				ARFGiveMissingResources = forward;
				break;
			}
			case 77:
			{
				ARFHaveIslandResources = forward;
				break;
			}
			case 79:
			{
				ARFLoadingScreenVisible = forward;
				break;
			}
			case 82:
			{
				ARFNeedToTravelToNextIsland = forward;
				break;
			}
			case 84:
			{
				ARFOpenIslandWindow = forward;
				break;
			}
			case 88:
			{
				ARFProfLevelupResolve = forward;
				break;
			}
			case 96:
			{
				ARFResetSelectedIsland = forward;
				break;
			}
			case 99:
			{
				ARFResolveCharOrderWidget = forward;
				break;
			}
			case 100:
			{
				ARFSelectAvailableTrade = forward;
				break;
			}
			case 102:
			{
				ARFSelectIsland = forward;
				break;
			}
			case 116:
			{
				ARFTravelToSelectedIsland = forward;
				break;
			}
			case 118:
			{
				ARFWait = forward;
				break;
			}
			default:
			{
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Passes each of the 17 action ids with its action name to the base overload. Each name ends
	/// in Action, matching the suffix of the typed Init, Tick and Reset methods on
	/// BAAutomation_BLAutomation.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// A null target leaves every forward slot unchanged.
		if(target!=null)
		{
			ReflectForwards(target,50,"ClickOnTraderAction");
			ReflectForwards(target,55,"CommitTradeAction");
			ReflectForwards(target,62,"DialogWhileQuestAction");
			ReflectForwards(target,69,"GiveIslandResourcesAction");
			ReflectForwards(target,70,"GiveMissingResourcesAction");
			ReflectForwards(target,76,"HaveDialogQuestAction");
			ReflectForwards(target,77,"HaveIslandResourcesAction");
			ReflectForwards(target,79,"LoadingScreenVisibleAction");
			ReflectForwards(target,82,"NeedToTravelToNextIslandAction");
			ReflectForwards(target,84,"OpenIslandWindowAction");
			ReflectForwards(target,88,"ProfLevelupResolveAction");
			ReflectForwards(target,96,"ResetSelectedIslandAction");
			ReflectForwards(target,99,"ResolveCharOrderWidgetAction");
			ReflectForwards(target,100,"SelectAvailableTradeAction");
			ReflectForwards(target,102,"SelectIslandAction");
			ReflectForwards(target,116,"TravelToSelectedIslandAction");
			ReflectForwards(target,118,"WaitAction");
		}
	}
	/// <summary>
	/// Leaf node for action 84, the second step of sequence Tick5. Every leaf TickN here has this
	/// shape: it marks itself as ticked, calls sender.TickAgent with its id and init flag, and
	/// records the id as last ticked. On Success or Failure it resets itself before passing the
	/// result up.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		// Set on every tick so that, while the action is Running, a reset from a parent node still
		// reaches ResetAgent for id 84.
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result=sender.TickAgent(84,init0,sender,string.Empty,0f);
		// Written on sender, the tree whose TickAgent ran, so it holds the id of the most recently
		// ticked action leaf.
		sender.LastTickedAction = 84;
		sender.LastTicked = 84;
		// init stays false only while the action reports Running. Any finished result makes the
		// next tick start the action fresh by calling init again.
		init0 = result!=BehaveResult.Running;
		// A finished action is reset straight away. When the parent resets this node later, rst0
		// is already false and no second ResetAgent call is made.
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset0(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset0(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Resets the action only if it was ticked since its last reset, and sets init0 so the next
	/// tick starts the action fresh.
	/// </summary>
	private void Reset0(Behave.Runtime.Tree sender)
	{
		if(!rst0)
		{
			return;
		}
		init0=true;
		sender.ResetAgent(84,sender,string.Empty,0f);
		rst0=false;
	}
	/// <summary>
	/// Leaf for action 102, the third step of Tick5, run after 84 has succeeded.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		BehaveResult result=sender.TickAgent(102,init1,sender,string.Empty,0f);
		sender.LastTickedAction = 102;
		sender.LastTicked = 102;
		init1 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset1(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset1(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset1(Behave.Runtime.Tree sender)
	{
		if(!rst1)
		{
			return;
		}
		init1=true;
		sender.ResetAgent(102,sender,string.Empty,0f);
		rst1=false;
	}
	/// <summary>
	/// Leaf for action 77, the first option of selector Tick6. Its Success lets Tick6 succeed
	/// without running 69.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult result=sender.TickAgent(77,init2,sender,string.Empty,0f);
		sender.LastTickedAction = 77;
		sender.LastTicked = 77;
		init2 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset2(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset2(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset2(Behave.Runtime.Tree sender)
	{
		if(!rst2)
		{
			return;
		}
		init2=true;
		sender.ResetAgent(77,sender,string.Empty,0f);
		rst2=false;
	}
	/// <summary>
	/// Leaf for action 69, tried by Tick6 only after 77 has failed. Its result becomes Tick6's
	/// result.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult result=sender.TickAgent(69,init3,sender,string.Empty,0f);
		sender.LastTickedAction = 69;
		sender.LastTicked = 69;
		init3 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset3(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset3(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset3(Behave.Runtime.Tree sender)
	{
		if(!rst3)
		{
			return;
		}
		init3=true;
		sender.ResetAgent(69,sender,string.Empty,0f);
		rst3=false;
	}
	/// <summary>
	/// Leaf for action 116, the fifth step of Tick5, reached only after Tick6 has succeeded.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		BehaveResult result=sender.TickAgent(116,init4,sender,string.Empty,0f);
		sender.LastTickedAction = 116;
		sender.LastTicked = 116;
		init4 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset4(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset4(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset4(Behave.Runtime.Tree sender)
	{
		if(!rst4)
		{
			return;
		}
		init4=true;
		sender.ResetAgent(116,sender,string.Empty,0f);
		rst4=false;
	}
	/// <summary>
	/// Sequence node with six children, ticked one per call: 82, 84, 102, the selector Tick6, 116
	/// and the selector Tick21. It succeeds only when all six succeed in order, and fails as soon
	/// as one fails; Tick22 then moves on to Tick17.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult result = BehaveResult.Success;
		switch (idx5)
		{
			case 0:
			{
				result=Tick7(sender);
				break;
			}
			case 1:
			{
				result = Tick0(sender);
				break;
			}
			case 2:
			{
				result = Tick1(sender);
				break;
			}
			case 3:
			{
				result = Tick6(sender);
				break;
			}
			case 4:
			{
				result = Tick4(sender);
				break;
			}
			case 5:
			{
				result = Tick21(sender);
				break;
			}
			// An index past the last child counts as a completed sequence: the node resets and
			// reports Success.
			default:
			{
				Reset5(sender);
				return BehaveResult.Success;
			}
		}
		switch(result)
		{
			case BehaveResult.Success:
			{
				// Each success only advances the index and returns Running, so the next child runs
				// on the next call. Starting from idx5 = 0 with every child succeeding at once,
				// calls 1 to 5 return Running. Call 6 brings idx5 to 6, resets the node and
				// returns Success.
				if(++idx5>=6)
				{
					Reset5(sender);
					return BehaveResult.Success;
				}
				break;
			}
			// Any failed step resets the whole sequence to idx5 = 0, so a later attempt starts
			// again with action 82.
			case BehaveResult.Failure:
			{
				Reset5(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Resets every child in list order, then clears the index. Children that never ran, or that
	/// already reset themselves, skip their ResetAgent call because of their own rst guards.
	/// </summary>
	private void Reset5(Behave.Runtime.Tree sender)
	{
		if(!rst5)
		{
			return;
		}
		idx5=0;
		Reset7(sender);
		Reset0(sender);
		Reset1(sender);
		Reset6(sender);
		Reset4(sender);
		Reset21(sender);
		rst5=false;
	}
	/// <summary>
	/// Selector over two leaves: action 77, and if that fails, action 69. Success of either ends
	/// the node with Success. Two failures make it fail, which fails the enclosing sequence Tick5.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result = BehaveResult.Failure;
		switch (idx6)
		{
			case 0:
			{
				result=Tick2(sender);
				break;
			}
			case 1:
			{
				result = Tick3(sender);
				break;
			}
			default:
			{
				Reset6(sender);
				return BehaveResult.Failure;
			}
		}
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset6(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				// A failure of 77 moves to 69 on the next call. With idx6 = 1, a failure of 69
				// brings idx6 to 2, so the node resets and fails.
				if(++idx6>=2)
				{
					Reset6(sender);
					return BehaveResult.Failure;
				}
				break;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset6(Behave.Runtime.Tree sender)
	{
		if(!rst6)
		{
			return;
		}
		idx6=0;
		Reset2(sender);
		Reset3(sender);
		rst6=false;
	}
	/// <summary>
	/// Leaf for action 82, the first step of Tick5. Its Failure fails the sequence on the same
	/// call, so nothing else in Tick5 runs.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult result=sender.TickAgent(82,init7,sender,string.Empty,0f);
		sender.LastTickedAction = 82;
		sender.LastTicked = 82;
		init7 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset7(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset7(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset7(Behave.Runtime.Tree sender)
	{
		if(!rst7)
		{
			return;
		}
		init7=true;
		sender.ResetAgent(82,sender,string.Empty,0f);
		rst7=false;
	}
	/// <summary>
	/// Leaf for action 79, the first child of the root. Its Success makes the whole tree return
	/// Success for that call without reaching Tick22. Its Failure hands the next call to Tick22.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result=sender.TickAgent(79,init8,sender,string.Empty,0f);
		sender.LastTickedAction = 79;
		sender.LastTicked = 79;
		init8 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset8(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset8(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset8(Behave.Runtime.Tree sender)
	{
		if(!rst8)
		{
			return;
		}
		init8=true;
		sender.ResetAgent(79,sender,string.Empty,0f);
		rst8=false;
	}
	/// <summary>
	/// Leaf for action 50, the second step of sequence Tick12, run after 100 has succeeded.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult result=sender.TickAgent(50,init9,sender,string.Empty,0f);
		sender.LastTickedAction = 50;
		sender.LastTicked = 50;
		init9 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset9(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset9(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset9(Behave.Runtime.Tree sender)
	{
		if(!rst9)
		{
			return;
		}
		init9=true;
		sender.ResetAgent(50,sender,string.Empty,0f);
		rst9=false;
	}
	/// <summary>
	/// Leaf for action 70, the third step of Tick12.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult result=sender.TickAgent(70,init10,sender,string.Empty,0f);
		sender.LastTickedAction = 70;
		sender.LastTicked = 70;
		init10 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset10(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset10(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset10(Behave.Runtime.Tree sender)
	{
		if(!rst10)
		{
			return;
		}
		init10=true;
		sender.ResetAgent(70,sender,string.Empty,0f);
		rst10=false;
	}
	/// <summary>
	/// Leaf for action 55, the last step of Tick12. Its Success completes the sequence and so makes
	/// Tick17 succeed.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result=sender.TickAgent(55,init11,sender,string.Empty,0f);
		sender.LastTickedAction = 55;
		sender.LastTicked = 55;
		init11 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset11(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset11(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset11(Behave.Runtime.Tree sender)
	{
		if(!rst11)
		{
			return;
		}
		init11=true;
		sender.ResetAgent(55,sender,string.Empty,0f);
		rst11=false;
	}
	/// <summary>
	/// Sequence of four leaves, one child per call: 100, 50, 70 and 55. It is the second option of
	/// Tick17, tried only after Tick14 has failed, and any failed step sends Tick17 on to action
	/// 96.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result = BehaveResult.Success;
		switch (idx12)
		{
			case 0:
			{
				result=Tick13(sender);
				break;
			}
			case 1:
			{
				result = Tick9(sender);
				break;
			}
			case 2:
			{
				result = Tick10(sender);
				break;
			}
			case 3:
			{
				result = Tick11(sender);
				break;
			}
			default:
			{
				Reset12(sender);
				return BehaveResult.Success;
			}
		}
		switch(result)
		{
			case BehaveResult.Success:
			{
				// With four children, a run in which each child succeeds at once takes four calls.
				// idx12 goes to 1, 2 and 3 with Running returned, and reaches 4 on the fourth
				// call, which returns Success.
				if(++idx12>=4)
				{
					Reset12(sender);
					return BehaveResult.Success;
				}
				break;
			}
			case BehaveResult.Failure:
			{
				// For example, if 50 fails at idx12 = 1, Reset12 sets idx12 back to 0. Reset13 and
				// Reset9 find their rst flags already cleared, and Reset10 and Reset11 were never
				// ticked, so no ResetAgent call is made.
				Reset12(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset12(Behave.Runtime.Tree sender)
	{
		if(!rst12)
		{
			return;
		}
		idx12=0;
		Reset13(sender);
		Reset9(sender);
		Reset10(sender);
		Reset11(sender);
		rst12=false;
	}
	/// <summary>
	/// Leaf for action 100, the first step of Tick12.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult result=sender.TickAgent(100,init13,sender,string.Empty,0f);
		sender.LastTickedAction = 100;
		sender.LastTicked = 100;
		init13 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset13(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset13(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset13(Behave.Runtime.Tree sender)
	{
		if(!rst13)
		{
			return;
		}
		init13=true;
		sender.ResetAgent(100,sender,string.Empty,0f);
		rst13=false;
	}
	/// <summary>
	/// Node with two children, Tick15 and then Tick16, that both tick action 79 through separate
	/// leaves, each with its own init and rst flags. It has no index, so every call starts at
	/// Tick15.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult result=Tick15(sender);
		switch(result)
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				// Tick15 has already reset itself on a finished result, so rst15 is false and this
				// call makes no second ResetAgent(79).
				Reset15(sender);
				break;
			}
			default:
			{
				// While the first check is still running, its Running goes straight up and the
				// second check is not touched.
				return result;
			}
		}
		// Tick15 has just ended, so the same action (79) is checked a second time with fresh init
		// state, through Tick16. If that succeeds, the node resets and reports Running, which
		// keeps this branch of Tick17 running on the next frame. If it fails, the node returns the
		// result of the first check, not the second.
		switch(Tick16(sender))
		{
			case BehaveResult.Success:
			{
				Reset14(sender);
				return BehaveResult.Running;
			}
			// Tick16 keeps its running state, but the next call still starts with Tick15 and only
			// reaches Tick16 again once Tick15 has finished.
			case BehaveResult.Running:
			{
				return BehaveResult.Running;
			}
		}
		// For example, if Tick15 succeeds and Tick16 fails, Success is returned; that ends Tick17,
		// Tick22 and the root with Success on the same call. If both fail, Failure is returned and
		// Tick17 moves to Tick12 on the next call.
		Reset14(sender);
		return result;
	}
	/// <summary>
	/// Resets both leaves; each one acts only if it was ticked since its last reset.
	/// </summary>
	private void Reset14(Behave.Runtime.Tree sender)
	{
		if(!rst14)
		{
			return;
		}
		Reset15(sender);
		Reset16(sender);
		rst14=false;
	}
	/// <summary>
	/// First leaf for action 79 inside Tick14.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		BehaveResult result=sender.TickAgent(79,init15,sender,string.Empty,0f);
		sender.LastTickedAction = 79;
		sender.LastTicked = 79;
		init15 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset15(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset15(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset15(Behave.Runtime.Tree sender)
	{
		if(!rst15)
		{
			return;
		}
		init15=true;
		sender.ResetAgent(79,sender,string.Empty,0f);
		rst15=false;
	}
	/// <summary>
	/// Second leaf for action 79 inside Tick14, ticked only after Tick15 has finished on the same
	/// call.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		BehaveResult result=sender.TickAgent(79,init16,sender,string.Empty,0f);
		sender.LastTickedAction = 79;
		sender.LastTicked = 79;
		init16 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset16(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset16(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset16(Behave.Runtime.Tree sender)
	{
		if(!rst16)
		{
			return;
		}
		init16=true;
		sender.ResetAgent(79,sender,string.Empty,0f);
		rst16=false;
	}
	/// <summary>
	/// Selector with three options: Tick14, the trade sequence Tick12, and action 96. It is the
	/// last child of Tick22, so its Failure fails Tick22 and then the root.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		BehaveResult result = BehaveResult.Failure;
		switch (idx17)
		{
			case 0:
			{
				result=Tick14(sender);
				break;
			}
			case 1:
			{
				result = Tick12(sender);
				break;
			}
			case 2:
			{
				result = Tick23(sender);
				break;
			}
			default:
			{
				Reset17(sender);
				return BehaveResult.Failure;
			}
		}
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset17(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				// For example, Tick14 fails, so idx17 becomes 1 and Running is returned. Tick12
				// fails on a later call and idx17 becomes 2. If 96 then fails too, idx17 reaches 3
				// and the node resets and fails.
				if(++idx17>=3)
				{
					Reset17(sender);
					return BehaveResult.Failure;
				}
				break;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset17(Behave.Runtime.Tree sender)
	{
		if(!rst17)
		{
			return;
		}
		idx17=0;
		Reset14(sender);
		Reset12(sender);
		Reset23(sender);
		rst17=false;
	}
	/// <summary>
	/// Root selector: action 79 through Tick8, otherwise Tick22. Tick calls it once per frame, and
	/// Reset calls Reset18 to clear the whole tree.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		BehaveResult result = BehaveResult.Failure;
		// idx18 persists between calls. Once the root has moved to Tick22, it keeps ticking Tick22
		// until that finishes, without checking 79 through Tick8 again.
		switch (idx18)
		{
			case 0:
			{
				result=Tick8(sender);
				break;
			}
			case 1:
			{
				result = Tick22(sender);
				break;
			}
			default:
			{
				Reset18(sender);
				return BehaveResult.Failure;
			}
		}
		switch(result)
		{
			case BehaveResult.Success:
			{
				// Success from either child returns at once and clears idx18, so the next call
				// checks 79 again.
				Reset18(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				// A failed child only moves the index on. The next child is ticked on a later
				// call, because Running is returned below, so falling through two children
				// takes two ticks.
				if(++idx18>=2)
				{
					Reset18(sender);
					return BehaveResult.Failure;
				}
				break;
			}
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Clearing idx18 makes the next call start again with Tick8.
	/// </summary>
	private void Reset18(Behave.Runtime.Tree sender)
	{
		if(!rst18)
		{
			return;
		}
		idx18=0;
		Reset8(sender);
		Reset22(sender);
		rst18=false;
	}
	/// <summary>
	/// Leaf for action 76 with its result inverted: Success becomes Failure and Failure becomes
	/// Success, while Running passes through unchanged. It is the first option of Tick21.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		BehaveResult result=sender.TickAgent(76,init19,sender,string.Empty,0f);
		sender.LastTickedAction = 76;
		sender.LastTicked = 76;
		init19 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				// For example, when 76 succeeds, Tick21 sees Failure and moves to action 62 on the
				// next call. When 76 fails, Tick21 sees Success and ends without running 62.
				Reset19(sender);
				return BehaveResult.Failure;
			}
			case BehaveResult.Failure:
			{
				Reset19(sender);
				return BehaveResult.Success;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset19(Behave.Runtime.Tree sender)
	{
		if(!rst19)
		{
			return;
		}
		init19=true;
		sender.ResetAgent(76,sender,string.Empty,0f);
		rst19=false;
	}
	/// <summary>
	/// Leaf for action 62, run by Tick21 only after 76 has succeeded. Its result becomes Tick21's
	/// result.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		BehaveResult result=sender.TickAgent(62,init20,sender,string.Empty,0f);
		sender.LastTickedAction = 62;
		sender.LastTicked = 62;
		init20 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset20(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset20(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset20(Behave.Runtime.Tree sender)
	{
		if(!rst20)
		{
			return;
		}
		init20=true;
		sender.ResetAgent(62,sender,string.Empty,0f);
		rst20=false;
	}
	/// <summary>
	/// Selector that ends sequence Tick5: the inverted 76 leaf, then action 62. Its Success
	/// completes Tick5; its Failure fails Tick5.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
		BehaveResult result = BehaveResult.Failure;
		switch (idx21)
		{
			case 0:
			{
				result=Tick19(sender);
				break;
			}
			case 1:
			{
				result = Tick20(sender);
				break;
			}
			default:
			{
				Reset21(sender);
				return BehaveResult.Failure;
			}
		}
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset21(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				if(++idx21>=2)
				{
					Reset21(sender);
					return BehaveResult.Failure;
				}
				break;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset21(Behave.Runtime.Tree sender)
	{
		if(!rst21)
		{
			return;
		}
		idx21=0;
		Reset19(sender);
		Reset20(sender);
		rst21=false;
	}
	/// <summary>
	/// Selector under the root: the referenced tree (Tick24), then the sequence Tick5, then the
	/// selector Tick17. One child is ticked per call, and the first child to succeed ends the node
	/// with Success.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
		BehaveResult result = BehaveResult.Failure;
		switch (idx22)
		{
			case 0:
			{
				result=Tick24(sender);
				break;
			}
			case 1:
			{
				result = Tick5(sender);
				break;
			}
			case 2:
			{
				result = Tick17(sender);
				break;
			}
			default:
			{
				Reset22(sender);
				return BehaveResult.Failure;
			}
		}
		switch(result)
		{
			case BehaveResult.Success:
			{
				// A successful child resets this node to its first option, so the next run starts
				// with the referenced tree again.
				Reset22(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				// If all three children fail, idx22 reaches 3 and the node fails. The root then
				// fails on the same call, since Tick22 is its last child.
				if(++idx22>=3)
				{
					Reset22(sender);
					return BehaveResult.Failure;
				}
				break;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset22(Behave.Runtime.Tree sender)
	{
		if(!rst22)
		{
			return;
		}
		idx22=0;
		Reset24(sender);
		Reset5(sender);
		Reset17(sender);
		rst22=false;
	}
	/// <summary>
	/// Leaf for action 96, the last option of Tick17. Its Failure fails Tick17 and then Tick22.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick23(Behave.Runtime.Tree sender)
	{
		rst23 = true;
		SetActiveComponent(23);
		BehaveResult result=sender.TickAgent(96,init23,sender,string.Empty,0f);
		sender.LastTickedAction = 96;
		sender.LastTicked = 96;
		init23 = result!=BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
			{
				Reset23(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset23(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	private void Reset23(Behave.Runtime.Tree sender)
	{
		if(!rst23)
		{
			return;
		}
		init23=true;
		sender.ResetAgent(96,sender,string.Empty,0f);
		rst23=false;
	}
	/// <summary>
	/// Runs the BTAutomationT10 tree as a child node, passing it sender's current agent and data
	/// and sender itself. SetActiveComponent(24) exposes it as ActiveReferenceTree for this call.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick24(Behave.Runtime.Tree sender)
	{
		rst24 = true;
		SetActiveComponent(24);
		// Any result other than Success or Failure is returned as Running. rst24 stays set, so a
		// later reset of Tick22 reaches the subtree.
		switch(ref24.Tick(sender.ActiveAgent,sender,sender.ActiveData))
		{
			case BehaveResult.Success:
			{
				Reset24(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset24(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Resets the subtree only if it was ticked since the last reset, using sender's current agent
	/// and data.
	/// </summary>
	private void Reset24(Behave.Runtime.Tree sender)
	{
		if(!rst24)
		{
			return;
		}
		ref24.Reset(sender.ActiveAgent,sender,sender.ActiveData);
		rst24=false;
	}
	/// <summary>
	/// initN is true when leaf N must call its action's init on the next tick; rstN is true when
	/// node N has been ticked since its last reset.
	/// </summary>
	private bool init0;
	private bool rst0;
	private bool init1;
	private bool rst1;
	private bool init2;
	private bool rst2;
	private bool init3;
	private bool rst3;
	private bool init4;
	private bool rst4;
	/// <summary>
	/// idxN is the index of the child that composite node N will tick next; it returns to 0 on
	/// reset.
	/// </summary>
	private int idx5;
	private bool rst5;
	private int idx6;
	private bool rst6;
	private bool init7;
	private bool rst7;
	private bool init8;
	private bool rst8;
	private bool init9;
	private bool rst9;
	private bool init10;
	private bool rst10;
	private bool init11;
	private bool rst11;
	private int idx12;
	private bool rst12;
	private bool init13;
	private bool rst13;
	/// <summary>
	/// Node 14 has no init or index field; its state lives in its two leaves.
	/// </summary>
	private bool rst14;
	private bool init15;
	private bool rst15;
	private bool init16;
	private bool rst16;
	private int idx17;
	private bool rst17;
	private int idx18;
	private bool rst18;
	private bool init19;
	private bool rst19;
	private bool init20;
	private bool rst20;
	private int idx21;
	private bool rst21;
	private int idx22;
	private bool rst22;
	private bool init23;
	private bool rst23;
	/// <summary>
	/// Subtree run by node 24, created in the constructor.
	/// </summary>
	private BTAutomationT10 ref24;
	private bool rst24;
}
