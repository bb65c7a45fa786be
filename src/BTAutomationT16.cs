/*
 * Runs a fixed behaviour tree named ContractTest for an automation agent. Tick stores the agent
 * and user data, evaluates the root selector Tick2, clears them again, and then performs any reset
 * that was requested during the tick. The numbered TickN and ResetN pairs are the tree's nodes.
 * Composite nodes keep their child index or completion flags in fields between ticks, and each
 * rstN flag lets ResetN skip nodes not entered since their last reset. Leaf action nodes call
 * sender.TickAgent and sender.ResetAgent, which route by action id to an installed forward
 * delegate, else to the typed method on a BAAutomation_BLAutomation agent, else to the agent's
 * generic Tick or Reset. Three nodes hand evaluation to separate subtree instances held in ref0,
 * ref1 and ref3.
 */
using System;
using Behave.Runtime;
using System.Collections.Generic;

/// <summary>
/// All progress of a running evaluation lives in this instance's fields: selector and sequence
/// indices, parallel completion flags, per-node init and reset flags, and the forward delegates.
/// That state persists from one Tick call to the next until the node concerned finishes or is
/// reset.
/// </summary>
public class BTAutomationT16 : Tree
{
	/// <summary>
	/// Instantiate the tree.
	/// </summary>
	/// <param name="agent">The agent calling the tree.</param>
	/// <param name="reflectAgent">True if forwards should be automatically reflected from the agent type.</param>
	internal BTAutomationT16(IAgent agent, ICollection collection, bool reflectAgent)
	{
		// Core.Init is called before this constructor assigns any tree state.
		Core.Init();
		// Nodes Tick7, Tick10 and Tick12 read their collection from the sender tree, and that is
		// this collection when the tree is ticked as its own sender. A null collection makes all
		// three of those nodes fail.
		this.ActiveCollection = collection;
		// The starting context is 29, the same value Reset restores, so a new tree and a freshly
		// reset tree begin in the same context.
		this.ActiveContext = 29;
		// The chained assignment sets ActiveID, LastTicked and LastTickedAction all to
		// TreeNodes.Null, so no action counts as running or as last ticked yet.
		this.LastTickedAction = (this.LastTicked = (this.ActiveID = TreeNodes.Null));
		// The decorator marker starts empty in the same way, and Reset restores it to the same
		// value.
		this.LastTickedDecorator = TreeDecorators.Null;
		
		// -1 matches no case in SetActiveComponent, so until the first node is entered no
		// component is active.
		ActiveComponent = -1;
		// Because TickActive starts false, a Reset called before the first Tick runs at once
		// instead of being queued as a ResetRequest.
		TickInit = TickActive = false;
		
		Init(agent);
		// When reflectAgent is false, no forwards are installed here. TickAgent and ResetAgent can
		// still reach a BAAutomation_BLAutomation agent through its typed methods, and any other
		// agent only through its generic Tick and Reset.
		if (reflectAgent)
			ReflectForwards(agent);
	}
	
	/// <summary>
	/// Instantiate the tree and reflect forwards via agent type.
	/// </summary>
	/// <param name="agent">The agent calling the tree.</param>
	internal BTAutomationT16(IAgent agent, ICollection collection) : this(agent, collection, true)
	{}
	
	/// <summary>
	/// Instantiate the tree with a non-generic agent instance.
	/// Forwards are not reflected and should be set accordingly.
	/// </summary>
	internal BTAutomationT16(BAAutomation_BLAutomation agent, ICollection collection) : this(agent, collection, false)
	{}
	
	
	static int[] sa = new int[40]
		{34, 36, 37, 38, 39, 45, 46, 53, 54, 56, 65, 67, 71, 73, 74, 75, 80, 81, 83, 85, 86, 87, 88, 92, 95, 99, 101, 103, 104, 105, 106, 107, 108, 109, 110, 112, 115, 117, 118, 119}
	;
	/// <summary>
	/// Gives BLAutomation.ActionType as the action library type for this tree.
	/// </summary>
	public override System.Type LibraryActions { get { return typeof(BLAutomation.ActionType); } }
	
	/// <summary>
	/// Name is a constant string and ToString returns it, so this tree prints as ContractTest
	/// rather than as its class name.
	/// </summary>
	public override string Name { get { return "ContractTest"; } }
	
	/// <summary>
	/// Returns Name, overriding 'object.ToString'.
	/// </summary>
	public override string ToString()
	{
		return Name;
	}
	
	/// <summary>
	/// Records which node is executing. For the three nodes that wrap a subtree, it also exposes
	/// that subtree as ActiveReferenceTree. Every other id, composite or leaf alike, sets
	/// ActiveReferenceTree to null.
	/// </summary>
	void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		// For example, Tick3 calls SetActiveComponent(3), so ActiveReferenceTree is ref3 while
		// that subtree runs. When Tick6 is entered next with id 6, the default case clears it
		// again. Id 2, the root, also falls to the default case.
		switch (id)
		{
		case 0:
			ActiveReferenceTree = ref0;
			break;
		case 1:
			ActiveReferenceTree = ref1;
			break;
		case 3:
			ActiveReferenceTree = ref3;
			break;
		default:
			ActiveReferenceTree = null;
			break;
		}
	}
	
	/// <summary>
	/// Tick the tree for the given agent.
	/// </summary>
	/// <param name="agent">The agent calling the tree.</param>
	/// <param name="data">User data: nested collection and event pointers.</param>
	/// <returns>The result of the evaluation.</returns>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// TickActive is raised first. Any Reset that arrives while the tree evaluates, including
		// one triggered by an action, is then turned into a ResetRequest instead of tearing down
		// nodes mid-evaluation.
		TickActive = true;
		// The caller's agent and data are held only for this evaluation. The subtree nodes Tick0,
		// Tick1 and Tick3 pass ActiveData on to their referenced trees.
		ActiveAgent = agent;
		ActiveData = data;
		// LastTickTime takes the library's current time at the start of the tick, before any node
		// runs.
		LastTickTime = Resources.Time;
		
		// The whole tree is evaluated by this one call into the root selector. Composite nodes
		// recurse into their children within the same call.
		BehaveResult res = Tick2(sender);
		// Agent and data are cleared in reverse order of setting, once evaluation has unwound, so
		// these fields hold them only during a tick.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		
		// The queued reset runs only after TickActive is back to false, so this Reset call goes
		// through instead of queuing itself again. The result computed before the reset is still
		// what Tick returns.
		if (ResetRequest)
			Reset(agent, sender, data);
		
		return res;
	}
	
	/// <summary>
	/// Reset the tree for the specified agent.
	/// </summary>
	/// <param name="agent">The agent calling the tree.</param>
	/// <param name="data">User data: nested collection and event pointers.</param>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// A reset asked for during Tick is only flagged here. Tick carries it out after evaluation
		// finishes, so nodes are never reset while they are still on the call stack.
		if (TickActive)
		{
			ResetRequest = true;
			return;
		}
		
		// The request flag is cleared before resetting, so one queued request triggers one reset.
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		
		// Resetting the root cascades to every node whose rst flag is set. Nodes not ticked since
		// their last reset return at their guard without touching agent state.
		Reset2(sender);
		ActiveData = null;
		ActiveAgent = null;
		
		// These are the same markers the constructor sets, so after a reset no action is reported
		// as last ticked.
		LastTickedAction = LastTicked = (ActiveID = TreeNodes.Null);
		LastTickedDecorator = TreeDecorators.Null;
		// The context returns to its starting value of 29, matching the constructor.
		ActiveContext = 29;
	}
	
	/// <summary>
	/// Called by the agent.
	/// Must implement this function, but the body is automatically generated.
	/// </summary>
	/// <param name="id">The ID of the action to perform.</param>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// The result starts as Success. If init is true but there is neither an init forward nor a
		// BAAutomation_BLAutomation agent, the init step leaves Success in place and dispatch
		// moves on to the tick step.
		BehaveResult res = BehaveResult.Success;
		// The id, init state and parameters stay readable on the tree while the forward or agent
		// method runs. After the switch, all but TickInit are cleared again.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
// Every case uses the same priority for the init and the tick step. An installed forward delegate
// wins; otherwise the typed method of a BAAutomation_BLAutomation agent is used; otherwise, in the
// tick step only, the agent's generic Tick is called.
switch (id)
{
// Of this tree's own nodes, none asks for BuildAction. Only the actions named in Tick4, Tick5,
// Tick9, Tick13 and Tick14 are requested by nodes in this class.
case TreeNodes.BuildAction:
	// The init step runs only when the calling node passes init as true, which happens on its
	// first tick after completing or resetting. For example, if InitBuildAction returns Failure,
	// the break skips TickBuildAction and Failure is returned at once.
	if (init)
	{
		if (AIFBuild != null)
			res = AIFBuild(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitBuildAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	// After a non-failing init, the tick step runs in the same call and its result replaces the
	// init result. Running from here makes the calling node pass init as false next time.
	if (ATFBuild != null)
		res = ATFBuild(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickBuildAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
// This action name is used verbatim in its forward field names and agent method names, as with
// every case here.
case TreeNodes.BuyInCommunityFaleAction:
	if (init)
	{
		if (AIFBuyInCommunityFale != null)
			res = AIFBuyInCommunityFale(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitBuyInCommunityFaleAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFBuyInCommunityFale != null)
		res = ATFBuyInCommunityFale(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickBuyInCommunityFaleAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.CalculateTerritoryLackingResourcesAction:
	if (init)
	{
		if (AIFCalculateTerritoryLackingResources != null)
			res = AIFCalculateTerritoryLackingResources(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCalculateTerritoryLackingResourcesAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFCalculateTerritoryLackingResources != null)
		res = ATFCalculateTerritoryLackingResources(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCalculateTerritoryLackingResourcesAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.CalculateTimeToSpeedupAction:
	if (init)
	{
		if (AIFCalculateTimeToSpeedup != null)
			res = AIFCalculateTimeToSpeedup(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCalculateTimeToSpeedupAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFCalculateTimeToSpeedup != null)
		res = ATFCalculateTimeToSpeedup(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCalculateTimeToSpeedupAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.CanBuildAction:
	if (init)
	{
		if (AIFCanBuild != null)
			res = AIFCanBuild(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanBuildAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFCanBuild != null)
		res = ATFCanBuild(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanBuildAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.CanStoreItemAction:
	if (init)
	{
		if (AIFCanStoreItem != null)
			res = AIFCanStoreItem(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanStoreItemAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFCanStoreItem != null)
		res = ATFCanStoreItem(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanStoreItemAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.CanStoreWorldTradeItemAction:
	if (init)
	{
		if (AIFCanStoreWorldTradeItem != null)
			res = AIFCanStoreWorldTradeItem(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanStoreWorldTradeItemAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFCanStoreWorldTradeItem != null)
		res = ATFCanStoreWorldTradeItem(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanStoreWorldTradeItemAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.CollectRandomWorldDecorAction:
	if (init)
	{
		if (AIFCollectRandomWorldDecor != null)
			res = AIFCollectRandomWorldDecor(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCollectRandomWorldDecorAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFCollectRandomWorldDecor != null)
		res = ATFCollectRandomWorldDecor(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCollectRandomWorldDecorAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.CollectWorldDecorAction:
	if (init)
	{
		if (AIFCollectWorldDecor != null)
			res = AIFCollectWorldDecor(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCollectWorldDecorAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFCollectWorldDecor != null)
		res = ATFCollectWorldDecor(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCollectWorldDecorAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
// Node Tick4 of this tree asks for CreateJobAimsAction, as one of the four children of the
// parallel node Tick6.
case TreeNodes.CreateJobAimsAction:
	if (init)
	{
		if (AIFCreateJobAims != null)
			res = AIFCreateJobAims(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCreateJobAimsAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFCreateJobAims != null)
		res = ATFCreateJobAims(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCreateJobAimsAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.FeedPetAction:
	if (init)
	{
		if (AIFFeedPet != null)
			res = AIFFeedPet(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitFeedPetAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFFeedPet != null)
		res = ATFFeedPet(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickFeedPetAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.FindTerritoryToUnlockAction:
	if (init)
	{
		if (AIFFindTerritoryToUnlock != null)
			res = AIFFindTerritoryToUnlock(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitFindTerritoryToUnlockAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFFindTerritoryToUnlock != null)
		res = ATFFindTerritoryToUnlock(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickFindTerritoryToUnlockAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
// Each remaining case differs from BuildAction only in which forward fields and agent methods it
// uses.
case TreeNodes.HarvestAction:
	if (init)
	{
		if (AIFHarvest != null)
			res = AIFHarvest(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHarvestAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFHarvest != null)
		res = ATFHarvest(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHarvestAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
// Node Tick5 asks for HasActionsAction. Tick5 inverts the result, so the Success returned here
// counts as Failure in the sequence Tick11.
case TreeNodes.HasActionsAction:
	if (init)
	{
		if (AIFHasActions != null)
			res = AIFHasActions(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHasActionsAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFHasActions != null)
		res = ATFHasActions(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHasActionsAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.HasSellActionsAction:
	if (init)
	{
		if (AIFHasSellActions != null)
			res = AIFHasSellActions(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHasSellActionsAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFHasSellActions != null)
		res = ATFHasSellActions(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHasSellActionsAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.HasWorldDecorAction:
	if (init)
	{
		if (AIFHasWorldDecor != null)
			res = AIFHasWorldDecor(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHasWorldDecorAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFHasWorldDecor != null)
		res = ATFHasWorldDecor(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHasWorldDecorAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.NeedsToBuildAction:
	if (init)
	{
		if (AIFNeedsToBuild != null)
			res = AIFNeedsToBuild(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitNeedsToBuildAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFNeedsToBuild != null)
		res = ATFNeedsToBuild(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickNeedsToBuildAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.NeedToOpenAction:
	if (init)
	{
		if (AIFNeedToOpen != null)
			res = AIFNeedToOpen(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitNeedToOpenAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFNeedToOpen != null)
		res = ATFNeedToOpen(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickNeedToOpenAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.OpenAction:
	if (init)
	{
		if (AIFOpen != null)
			res = AIFOpen(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitOpenAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFOpen != null)
		res = ATFOpen(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickOpenAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
// Node Tick9 asks for PickNextJobAction, as the middle step of the sequence Tick8.
case TreeNodes.PickNextJobAction:
	if (init)
	{
		if (AIFPickNextJob != null)
			res = AIFPickNextJob(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPickNextJobAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFPickNextJob != null)
		res = ATFPickNextJob(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPickNextJobAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.PickWorldDecorAction:
	if (init)
	{
		if (AIFPickWorldDecor != null)
			res = AIFPickWorldDecor(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPickWorldDecorAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFPickWorldDecor != null)
		res = ATFPickWorldDecor(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPickWorldDecorAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.PlantAction:
	if (init)
	{
		if (AIFPlant != null)
			res = AIFPlant(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPlantAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFPlant != null)
		res = ATFPlant(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPlantAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.ProfLevelupResolveAction:
	if (init)
	{
		if (AIFProfLevelupResolve != null)
			res = AIFProfLevelupResolve(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitProfLevelupResolveAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFProfLevelupResolve != null)
		res = ATFProfLevelupResolve(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickProfLevelupResolveAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
// Node Tick15 reaches this action through Tick14. Its result passes through both nodes unchanged.
case TreeNodes.PushMissingResourceActionsAction:
	if (init)
	{
		if (AIFPushMissingResourceActions != null)
			res = AIFPushMissingResourceActions(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPushMissingResourceActionsAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFPushMissingResourceActions != null)
		res = ATFPushMissingResourceActions(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPushMissingResourceActionsAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
// Node Tick13 asks for ResetAutomationAction and inverts the result. A Success returned here
// therefore moves the root selector on to Tick6.
case TreeNodes.ResetAutomationAction:
	if (init)
	{
		if (AIFResetAutomation != null)
			res = AIFResetAutomation(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitResetAutomationAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFResetAutomation != null)
		res = ATFResetAutomation(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickResetAutomationAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.ResolveCharOrderWidgetAction:
	if (init)
	{
		if (AIFResolveCharOrderWidget != null)
			res = AIFResolveCharOrderWidget(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitResolveCharOrderWidgetAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFResolveCharOrderWidget != null)
		res = ATFResolveCharOrderWidget(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickResolveCharOrderWidgetAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.SelectBuildingAction:
	if (init)
	{
		if (AIFSelectBuilding != null)
			res = AIFSelectBuilding(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectBuildingAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFSelectBuilding != null)
		res = ATFSelectBuilding(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectBuildingAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.SelectPetAction:
	if (init)
	{
		if (AIFSelectPet != null)
			res = AIFSelectPet(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectPetAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFSelectPet != null)
		res = ATFSelectPet(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectPetAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.SelectToOpenAction:
	if (init)
	{
		if (AIFSelectToOpen != null)
			res = AIFSelectToOpen(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectToOpenAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFSelectToOpen != null)
		res = ATFSelectToOpen(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectToOpenAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.SelectVTCollectContractAction:
	if (init)
	{
		if (AIFSelectVTCollectContract != null)
			res = AIFSelectVTCollectContract(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectVTCollectContractAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFSelectVTCollectContract != null)
		res = ATFSelectVTCollectContract(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectVTCollectContractAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.SelectVTStartContractAction:
	if (init)
	{
		if (AIFSelectVTStartContract != null)
			res = AIFSelectVTStartContract(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectVTStartContractAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFSelectVTStartContract != null)
		res = ATFSelectVTStartContract(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectVTStartContractAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.SelectWorldTradeAction:
	if (init)
	{
		if (AIFSelectWorldTrade != null)
			res = AIFSelectWorldTrade(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectWorldTradeAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFSelectWorldTrade != null)
		res = ATFSelectWorldTrade(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectWorldTradeAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.SellUnneededAction:
	if (init)
	{
		if (AIFSellUnneeded != null)
			res = AIFSellUnneeded(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSellUnneededAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFSellUnneeded != null)
		res = ATFSellUnneeded(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSellUnneededAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.ShouldCollectWorldDecorAction:
	if (init)
	{
		if (AIFShouldCollectWorldDecor != null)
			res = AIFShouldCollectWorldDecor(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitShouldCollectWorldDecorAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFShouldCollectWorldDecor != null)
		res = ATFShouldCollectWorldDecor(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickShouldCollectWorldDecorAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.ShouldRandomlyCollectWorldDecorAction:
	if (init)
	{
		if (AIFShouldRandomlyCollectWorldDecor != null)
			res = AIFShouldRandomlyCollectWorldDecor(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitShouldRandomlyCollectWorldDecorAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFShouldRandomlyCollectWorldDecor != null)
		res = ATFShouldRandomlyCollectWorldDecor(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickShouldRandomlyCollectWorldDecorAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.SpeedupAction:
	if (init)
	{
		if (AIFSpeedup != null)
			res = AIFSpeedup(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSpeedupAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFSpeedup != null)
		res = ATFSpeedup(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSpeedupAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.TestStartContractAction:
	if (init)
	{
		if (AIFTestStartContract != null)
			res = AIFTestStartContract(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitTestStartContractAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFTestStartContract != null)
		res = ATFTestStartContract(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickTestStartContractAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.UnlockTerritoryAction:
	if (init)
	{
		if (AIFUnlockTerritory != null)
			res = AIFUnlockTerritory(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitUnlockTerritoryAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFUnlockTerritory != null)
		res = ATFUnlockTerritory(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickUnlockTerritoryAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
// As with every case, a forward installed through SetTickForward replaces the agent's
// TickWaitAction entirely. The agent method is not called in addition.
case TreeNodes.WaitAction:
	if (init)
	{
		if (AIFWait != null)
			res = AIFWait(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitWaitAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFWait != null)
		res = ATFWait(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickWaitAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
case TreeNodes.WorldTradeAction:
	if (init)
	{
		if (AIFWorldTrade != null)
			res = AIFWorldTrade(sender);
		else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitWorldTradeAction(sender);
		if (res == BehaveResult.Failure) break;
	}
	if (ATFWorldTrade != null)
		res = ATFWorldTrade(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) res = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickWorldTradeAction(sender);
	else res = sender.ActiveAgent.Tick(sender);
	break;
// An id with no case is logged together with its value and fails. It is never passed to the
// agent's generic Tick.
default:
	Resources.LogError("Tree evaluation error: Invalid ID: " + id);
	res = BehaveResult.Failure;
	break;
}
// These fields are cleared after every dispatch, including the failing default, so ActiveID names
// an action only while that action is being dispatched.
ActiveID = TreeNodes.Null;
ActiveStringParameter = string.Empty;
ActiveFloatParameter = 0f;
return res;
	}

	/// <summary>
	/// Called by the agent.
	/// Must implement this function, but the body is automatically generated.
	/// </summary>
	/// <param name="id">The ID of the action to perform.</param>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		// Routing follows the same order as TickAgent but with no init step: reset forward, then
		// the typed agent reset method, then the agent's generic Reset.
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
// Each case runs exactly one of its three branches, so an installed reset forward suppresses the
// agent's own reset method for that action.
switch (id)
{
case TreeNodes.BuildAction:
	if (ARFBuild != null)
		ARFBuild(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetBuildAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.BuyInCommunityFaleAction:
	if (ARFBuyInCommunityFale != null)
		ARFBuyInCommunityFale(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetBuyInCommunityFaleAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.CalculateTerritoryLackingResourcesAction:
	if (ARFCalculateTerritoryLackingResources != null)
		ARFCalculateTerritoryLackingResources(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCalculateTerritoryLackingResourcesAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.CalculateTimeToSpeedupAction:
	if (ARFCalculateTimeToSpeedup != null)
		ARFCalculateTimeToSpeedup(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCalculateTimeToSpeedupAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.CanBuildAction:
	if (ARFCanBuild != null)
		ARFCanBuild(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanBuildAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.CanStoreItemAction:
	if (ARFCanStoreItem != null)
		ARFCanStoreItem(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanStoreItemAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.CanStoreWorldTradeItemAction:
	if (ARFCanStoreWorldTradeItem != null)
		ARFCanStoreWorldTradeItem(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanStoreWorldTradeItemAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.CollectRandomWorldDecorAction:
	if (ARFCollectRandomWorldDecor != null)
		ARFCollectRandomWorldDecor(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCollectRandomWorldDecorAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.CollectWorldDecorAction:
	if (ARFCollectWorldDecor != null)
		ARFCollectWorldDecor(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCollectWorldDecorAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.CreateJobAimsAction:
	if (ARFCreateJobAims != null)
		ARFCreateJobAims(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCreateJobAimsAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.FeedPetAction:
	if (ARFFeedPet != null)
		ARFFeedPet(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetFeedPetAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.FindTerritoryToUnlockAction:
	if (ARFFindTerritoryToUnlock != null)
		ARFFindTerritoryToUnlock(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetFindTerritoryToUnlockAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.HarvestAction:
	if (ARFHarvest != null)
		ARFHarvest(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHarvestAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.HasActionsAction:
	if (ARFHasActions != null)
		ARFHasActions(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHasActionsAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.HasSellActionsAction:
	if (ARFHasSellActions != null)
		ARFHasSellActions(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHasSellActionsAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.HasWorldDecorAction:
	if (ARFHasWorldDecor != null)
		ARFHasWorldDecor(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHasWorldDecorAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.NeedsToBuildAction:
	if (ARFNeedsToBuild != null)
		ARFNeedsToBuild(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetNeedsToBuildAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.NeedToOpenAction:
	if (ARFNeedToOpen != null)
		ARFNeedToOpen(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetNeedToOpenAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.OpenAction:
	if (ARFOpen != null)
		ARFOpen(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetOpenAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.PickNextJobAction:
	if (ARFPickNextJob != null)
		ARFPickNextJob(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPickNextJobAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.PickWorldDecorAction:
	if (ARFPickWorldDecor != null)
		ARFPickWorldDecor(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPickWorldDecorAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.PlantAction:
	if (ARFPlant != null)
		ARFPlant(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPlantAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.ProfLevelupResolveAction:
	if (ARFProfLevelupResolve != null)
		ARFProfLevelupResolve(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetProfLevelupResolveAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.PushMissingResourceActionsAction:
	if (ARFPushMissingResourceActions != null)
		ARFPushMissingResourceActions(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPushMissingResourceActionsAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
// This is reached from Reset13, for example when the root selector resets after a Success.
case TreeNodes.ResetAutomationAction:
	if (ARFResetAutomation != null)
		ARFResetAutomation(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetResetAutomationAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.ResolveCharOrderWidgetAction:
	if (ARFResolveCharOrderWidget != null)
		ARFResolveCharOrderWidget(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetResolveCharOrderWidgetAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.SelectBuildingAction:
	if (ARFSelectBuilding != null)
		ARFSelectBuilding(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectBuildingAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.SelectPetAction:
	if (ARFSelectPet != null)
		ARFSelectPet(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectPetAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.SelectToOpenAction:
	if (ARFSelectToOpen != null)
		ARFSelectToOpen(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectToOpenAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.SelectVTCollectContractAction:
	if (ARFSelectVTCollectContract != null)
		ARFSelectVTCollectContract(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectVTCollectContractAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.SelectVTStartContractAction:
	if (ARFSelectVTStartContract != null)
		ARFSelectVTStartContract(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectVTStartContractAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.SelectWorldTradeAction:
	if (ARFSelectWorldTrade != null)
		ARFSelectWorldTrade(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectWorldTradeAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.SellUnneededAction:
	if (ARFSellUnneeded != null)
		ARFSellUnneeded(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSellUnneededAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.ShouldCollectWorldDecorAction:
	if (ARFShouldCollectWorldDecor != null)
		ARFShouldCollectWorldDecor(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetShouldCollectWorldDecorAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.ShouldRandomlyCollectWorldDecorAction:
	if (ARFShouldRandomlyCollectWorldDecor != null)
		ARFShouldRandomlyCollectWorldDecor(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetShouldRandomlyCollectWorldDecorAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.SpeedupAction:
	if (ARFSpeedup != null)
		ARFSpeedup(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSpeedupAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.TestStartContractAction:
	if (ARFTestStartContract != null)
		ARFTestStartContract(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetTestStartContractAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.UnlockTerritoryAction:
	if (ARFUnlockTerritory != null)
		ARFUnlockTerritory(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetUnlockTerritoryAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.WaitAction:
	if (ARFWait != null)
		ARFWait(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetWaitAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
case TreeNodes.WorldTradeAction:
	if (ARFWorldTrade != null)
		ARFWorldTrade(sender);
	else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetWorldTradeAction(sender);
	else sender.ActiveAgent.Reset(sender);
	break;
// Unknown ids are ignored silently here, unlike TickAgent, which logs them.
default:
	break;
}
// The id and parameters are cleared as in TickAgent, so values from one reset dispatch never
// remain visible to the next.
ActiveID = TreeNodes.Null;
ActiveStringParameter = string.Empty;
ActiveFloatParameter = 0f;
	}
	
	/// <summary>
	/// Each action has three forward slots. Fields prefixed AIF are read by the init step of
	/// TickAgent, ATF by its tick step, and ARF by ResetAgent. A null slot makes dispatch fall back
	/// to the agent.
	/// </summary>
	TickForward AIFBuild;
	TickForward ATFBuild;
	ResetForward ARFBuild;
	TickForward AIFBuyInCommunityFale;
	TickForward ATFBuyInCommunityFale;
	ResetForward ARFBuyInCommunityFale;
	TickForward AIFCalculateTerritoryLackingResources;
	TickForward ATFCalculateTerritoryLackingResources;
	ResetForward ARFCalculateTerritoryLackingResources;
	TickForward AIFCalculateTimeToSpeedup;
	TickForward ATFCalculateTimeToSpeedup;
	ResetForward ARFCalculateTimeToSpeedup;
	TickForward AIFCanBuild;
	TickForward ATFCanBuild;
	ResetForward ARFCanBuild;
	TickForward AIFCanStoreItem;
	TickForward ATFCanStoreItem;
	ResetForward ARFCanStoreItem;
	TickForward AIFCanStoreWorldTradeItem;
	TickForward ATFCanStoreWorldTradeItem;
	ResetForward ARFCanStoreWorldTradeItem;
	TickForward AIFCollectRandomWorldDecor;
	TickForward ATFCollectRandomWorldDecor;
	ResetForward ARFCollectRandomWorldDecor;
	TickForward AIFCollectWorldDecor;
	TickForward ATFCollectWorldDecor;
	ResetForward ARFCollectWorldDecor;
	TickForward AIFCreateJobAims;
	TickForward ATFCreateJobAims;
	ResetForward ARFCreateJobAims;
	TickForward AIFFeedPet;
	TickForward ATFFeedPet;
	ResetForward ARFFeedPet;
	TickForward AIFFindTerritoryToUnlock;
	TickForward ATFFindTerritoryToUnlock;
	ResetForward ARFFindTerritoryToUnlock;
	TickForward AIFHarvest;
	TickForward ATFHarvest;
	ResetForward ARFHarvest;
	TickForward AIFHasActions;
	TickForward ATFHasActions;
	ResetForward ARFHasActions;
	TickForward AIFHasSellActions;
	TickForward ATFHasSellActions;
	ResetForward ARFHasSellActions;
	TickForward AIFHasWorldDecor;
	TickForward ATFHasWorldDecor;
	ResetForward ARFHasWorldDecor;
	TickForward AIFNeedsToBuild;
	TickForward ATFNeedsToBuild;
	ResetForward ARFNeedsToBuild;
	TickForward AIFNeedToOpen;
	TickForward ATFNeedToOpen;
	ResetForward ARFNeedToOpen;
	TickForward AIFOpen;
	TickForward ATFOpen;
	ResetForward ARFOpen;
	TickForward AIFPickNextJob;
	TickForward ATFPickNextJob;
	ResetForward ARFPickNextJob;
	TickForward AIFPickWorldDecor;
	TickForward ATFPickWorldDecor;
	ResetForward ARFPickWorldDecor;
	TickForward AIFPlant;
	TickForward ATFPlant;
	ResetForward ARFPlant;
	TickForward AIFProfLevelupResolve;
	TickForward ATFProfLevelupResolve;
	ResetForward ARFProfLevelupResolve;
	TickForward AIFPushMissingResourceActions;
	TickForward ATFPushMissingResourceActions;
	ResetForward ARFPushMissingResourceActions;
	TickForward AIFResetAutomation;
	TickForward ATFResetAutomation;
	ResetForward ARFResetAutomation;
	TickForward AIFResolveCharOrderWidget;
	TickForward ATFResolveCharOrderWidget;
	ResetForward ARFResolveCharOrderWidget;
	TickForward AIFSelectBuilding;
	TickForward ATFSelectBuilding;
	ResetForward ARFSelectBuilding;
	TickForward AIFSelectPet;
	TickForward ATFSelectPet;
	ResetForward ARFSelectPet;
	TickForward AIFSelectToOpen;
	TickForward ATFSelectToOpen;
	ResetForward ARFSelectToOpen;
	TickForward AIFSelectVTCollectContract;
	TickForward ATFSelectVTCollectContract;
	ResetForward ARFSelectVTCollectContract;
	TickForward AIFSelectVTStartContract;
	TickForward ATFSelectVTStartContract;
	ResetForward ARFSelectVTStartContract;
	TickForward AIFSelectWorldTrade;
	TickForward ATFSelectWorldTrade;
	ResetForward ARFSelectWorldTrade;
	TickForward AIFSellUnneeded;
	TickForward ATFSellUnneeded;
	ResetForward ARFSellUnneeded;
	TickForward AIFShouldCollectWorldDecor;
	TickForward ATFShouldCollectWorldDecor;
	ResetForward ARFShouldCollectWorldDecor;
	TickForward AIFShouldRandomlyCollectWorldDecor;
	TickForward ATFShouldRandomlyCollectWorldDecor;
	ResetForward ARFShouldRandomlyCollectWorldDecor;
	TickForward AIFSpeedup;
	TickForward ATFSpeedup;
	ResetForward ARFSpeedup;
	TickForward AIFTestStartContract;
	TickForward ATFTestStartContract;
	ResetForward ARFTestStartContract;
	TickForward AIFUnlockTerritory;
	TickForward ATFUnlockTerritory;
	ResetForward ARFUnlockTerritory;
	TickForward AIFWait;
	TickForward ATFWait;
	ResetForward ARFWait;
	TickForward AIFWorldTrade;
	TickForward ATFWorldTrade;
	ResetForward ARFWorldTrade;
	
	/// <summary>
	/// Set a TickForward method for the specified action.
	/// </summary>
	/// <param name="id">The ID of the action.</param>
	/// <param name="forward">The method to set as the forward.</param>
	public override bool SetInitForward(int id, TickForward forward)
	{
		// Only ids with a case are stored, and the method returns true for them. Any other id
		// stores nothing and returns false, so the caller can tell the forward was not installed.
		// Passing null for a known id clears that slot and restores the fallback to the agent.
		switch (id)
		{
		case TreeNodes.BuildAction:
			AIFBuild = forward;
			break;
		case TreeNodes.BuyInCommunityFaleAction:
			AIFBuyInCommunityFale = forward;
			break;
		case TreeNodes.CalculateTerritoryLackingResourcesAction:
			AIFCalculateTerritoryLackingResources = forward;
			break;
		case TreeNodes.CalculateTimeToSpeedupAction:
			AIFCalculateTimeToSpeedup = forward;
			break;
		case TreeNodes.CanBuildAction:
			AIFCanBuild = forward;
			break;
		case TreeNodes.CanStoreItemAction:
			AIFCanStoreItem = forward;
			break;
		case TreeNodes.CanStoreWorldTradeItemAction:
			AIFCanStoreWorldTradeItem = forward;
			break;
		case TreeNodes.CollectRandomWorldDecorAction:
			AIFCollectRandomWorldDecor = forward;
			break;
		case TreeNodes.CollectWorldDecorAction:
			AIFCollectWorldDecor = forward;
			break;
		case TreeNodes.CreateJobAimsAction:
			AIFCreateJobAims = forward;
			break;
		case TreeNodes.FeedPetAction:
			AIFFeedPet = forward;
			break;
		case TreeNodes.FindTerritoryToUnlockAction:
			AIFFindTerritoryToUnlock = forward;
			break;
		case TreeNodes.HarvestAction:
			AIFHarvest = forward;
			break;
		case TreeNodes.HasActionsAction:
			AIFHasActions = forward;
			break;
		case TreeNodes.HasSellActionsAction:
			AIFHasSellActions = forward;
			break;
		case TreeNodes.HasWorldDecorAction:
			AIFHasWorldDecor = forward;
			break;
		case TreeNodes.NeedsToBuildAction:
			AIFNeedsToBuild = forward;
			break;
		case TreeNodes.NeedToOpenAction:
			AIFNeedToOpen = forward;
			break;
		case TreeNodes.OpenAction:
			AIFOpen = forward;
			break;
		case TreeNodes.PickNextJobAction:
			AIFPickNextJob = forward;
			break;
		case TreeNodes.PickWorldDecorAction:
			AIFPickWorldDecor = forward;
			break;
		case TreeNodes.PlantAction:
			AIFPlant = forward;
			break;
		case TreeNodes.ProfLevelupResolveAction:
			AIFProfLevelupResolve = forward;
			break;
		case TreeNodes.PushMissingResourceActionsAction:
			AIFPushMissingResourceActions = forward;
			break;
		case TreeNodes.ResetAutomationAction:
			AIFResetAutomation = forward;
			break;
		case TreeNodes.ResolveCharOrderWidgetAction:
			AIFResolveCharOrderWidget = forward;
			break;
		case TreeNodes.SelectBuildingAction:
			AIFSelectBuilding = forward;
			break;
		case TreeNodes.SelectPetAction:
			AIFSelectPet = forward;
			break;
		case TreeNodes.SelectToOpenAction:
			AIFSelectToOpen = forward;
			break;
		case TreeNodes.SelectVTCollectContractAction:
			AIFSelectVTCollectContract = forward;
			break;
		case TreeNodes.SelectVTStartContractAction:
			AIFSelectVTStartContract = forward;
			break;
		case TreeNodes.SelectWorldTradeAction:
			AIFSelectWorldTrade = forward;
			break;
		case TreeNodes.SellUnneededAction:
			AIFSellUnneeded = forward;
			break;
		case TreeNodes.ShouldCollectWorldDecorAction:
			AIFShouldCollectWorldDecor = forward;
			break;
		case TreeNodes.ShouldRandomlyCollectWorldDecorAction:
			AIFShouldRandomlyCollectWorldDecor = forward;
			break;
		case TreeNodes.SpeedupAction:
			AIFSpeedup = forward;
			break;
		case TreeNodes.TestStartContractAction:
			AIFTestStartContract = forward;
			break;
		case TreeNodes.UnlockTerritoryAction:
			AIFUnlockTerritory = forward;
			break;
		case TreeNodes.WaitAction:
			AIFWait = forward;
			break;
		case TreeNodes.WorldTradeAction:
			AIFWorldTrade = forward;
			break;
		// Returning here skips the shared return true below.
		default:
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Set a TickForward method for the specified action.
	/// </summary>
	/// <param name="id">The ID of the action.</param>
	/// <param name="forward">The method to set as the forward.</param>
	public override bool SetTickForward(int id, TickForward forward)
	{
		// Works like SetInitForward, but fills the ATF slots that TickAgent consults on every
		// tick, not only on init ticks.
		switch (id)
		{
		case TreeNodes.BuildAction:
			ATFBuild = forward;
			break;
		case TreeNodes.BuyInCommunityFaleAction:
			ATFBuyInCommunityFale = forward;
			break;
		case TreeNodes.CalculateTerritoryLackingResourcesAction:
			ATFCalculateTerritoryLackingResources = forward;
			break;
		case TreeNodes.CalculateTimeToSpeedupAction:
			ATFCalculateTimeToSpeedup = forward;
			break;
		case TreeNodes.CanBuildAction:
			ATFCanBuild = forward;
			break;
		case TreeNodes.CanStoreItemAction:
			ATFCanStoreItem = forward;
			break;
		case TreeNodes.CanStoreWorldTradeItemAction:
			ATFCanStoreWorldTradeItem = forward;
			break;
		case TreeNodes.CollectRandomWorldDecorAction:
			ATFCollectRandomWorldDecor = forward;
			break;
		case TreeNodes.CollectWorldDecorAction:
			ATFCollectWorldDecor = forward;
			break;
		case TreeNodes.CreateJobAimsAction:
			ATFCreateJobAims = forward;
			break;
		case TreeNodes.FeedPetAction:
			ATFFeedPet = forward;
			break;
		case TreeNodes.FindTerritoryToUnlockAction:
			ATFFindTerritoryToUnlock = forward;
			break;
		case TreeNodes.HarvestAction:
			ATFHarvest = forward;
			break;
		case TreeNodes.HasActionsAction:
			ATFHasActions = forward;
			break;
		case TreeNodes.HasSellActionsAction:
			ATFHasSellActions = forward;
			break;
		case TreeNodes.HasWorldDecorAction:
			ATFHasWorldDecor = forward;
			break;
		case TreeNodes.NeedsToBuildAction:
			ATFNeedsToBuild = forward;
			break;
		case TreeNodes.NeedToOpenAction:
			ATFNeedToOpen = forward;
			break;
		case TreeNodes.OpenAction:
			ATFOpen = forward;
			break;
		case TreeNodes.PickNextJobAction:
			ATFPickNextJob = forward;
			break;
		case TreeNodes.PickWorldDecorAction:
			ATFPickWorldDecor = forward;
			break;
		case TreeNodes.PlantAction:
			ATFPlant = forward;
			break;
		case TreeNodes.ProfLevelupResolveAction:
			ATFProfLevelupResolve = forward;
			break;
		case TreeNodes.PushMissingResourceActionsAction:
			ATFPushMissingResourceActions = forward;
			break;
		case TreeNodes.ResetAutomationAction:
			ATFResetAutomation = forward;
			break;
		case TreeNodes.ResolveCharOrderWidgetAction:
			ATFResolveCharOrderWidget = forward;
			break;
		case TreeNodes.SelectBuildingAction:
			ATFSelectBuilding = forward;
			break;
		case TreeNodes.SelectPetAction:
			ATFSelectPet = forward;
			break;
		case TreeNodes.SelectToOpenAction:
			ATFSelectToOpen = forward;
			break;
		case TreeNodes.SelectVTCollectContractAction:
			ATFSelectVTCollectContract = forward;
			break;
		case TreeNodes.SelectVTStartContractAction:
			ATFSelectVTStartContract = forward;
			break;
		case TreeNodes.SelectWorldTradeAction:
			ATFSelectWorldTrade = forward;
			break;
		case TreeNodes.SellUnneededAction:
			ATFSellUnneeded = forward;
			break;
		case TreeNodes.ShouldCollectWorldDecorAction:
			ATFShouldCollectWorldDecor = forward;
			break;
		case TreeNodes.ShouldRandomlyCollectWorldDecorAction:
			ATFShouldRandomlyCollectWorldDecor = forward;
			break;
		case TreeNodes.SpeedupAction:
			ATFSpeedup = forward;
			break;
		case TreeNodes.TestStartContractAction:
			ATFTestStartContract = forward;
			break;
		case TreeNodes.UnlockTerritoryAction:
			ATFUnlockTerritory = forward;
			break;
		case TreeNodes.WaitAction:
			ATFWait = forward;
			break;
		case TreeNodes.WorldTradeAction:
			ATFWorldTrade = forward;
			break;
		// An unknown id leaves all slots unchanged and reports false.
		default:
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Set a ResetForward method for the specified action.
	/// </summary>
	/// <param name="id">The ID of the action.</param>
	/// <param name="forward">The method to set as the forward.</param>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		// Works like the two setters above for the ARF slots that ResetAgent consults. Its id set
		// and its true or false result are the same.
		switch (id)
		{
		case TreeNodes.BuildAction:
			ARFBuild = forward;
			break;
		case TreeNodes.BuyInCommunityFaleAction:
			ARFBuyInCommunityFale = forward;
			break;
		case TreeNodes.CalculateTerritoryLackingResourcesAction:
			ARFCalculateTerritoryLackingResources = forward;
			break;
		case TreeNodes.CalculateTimeToSpeedupAction:
			ARFCalculateTimeToSpeedup = forward;
			break;
		case TreeNodes.CanBuildAction:
			ARFCanBuild = forward;
			break;
		case TreeNodes.CanStoreItemAction:
			ARFCanStoreItem = forward;
			break;
		case TreeNodes.CanStoreWorldTradeItemAction:
			ARFCanStoreWorldTradeItem = forward;
			break;
		case TreeNodes.CollectRandomWorldDecorAction:
			ARFCollectRandomWorldDecor = forward;
			break;
		case TreeNodes.CollectWorldDecorAction:
			ARFCollectWorldDecor = forward;
			break;
		case TreeNodes.CreateJobAimsAction:
			ARFCreateJobAims = forward;
			break;
		case TreeNodes.FeedPetAction:
			ARFFeedPet = forward;
			break;
		case TreeNodes.FindTerritoryToUnlockAction:
			ARFFindTerritoryToUnlock = forward;
			break;
		case TreeNodes.HarvestAction:
			ARFHarvest = forward;
			break;
		case TreeNodes.HasActionsAction:
			ARFHasActions = forward;
			break;
		case TreeNodes.HasSellActionsAction:
			ARFHasSellActions = forward;
			break;
		case TreeNodes.HasWorldDecorAction:
			ARFHasWorldDecor = forward;
			break;
		case TreeNodes.NeedsToBuildAction:
			ARFNeedsToBuild = forward;
			break;
		case TreeNodes.NeedToOpenAction:
			ARFNeedToOpen = forward;
			break;
		case TreeNodes.OpenAction:
			ARFOpen = forward;
			break;
		case TreeNodes.PickNextJobAction:
			ARFPickNextJob = forward;
			break;
		case TreeNodes.PickWorldDecorAction:
			ARFPickWorldDecor = forward;
			break;
		case TreeNodes.PlantAction:
			ARFPlant = forward;
			break;
		case TreeNodes.ProfLevelupResolveAction:
			ARFProfLevelupResolve = forward;
			break;
		case TreeNodes.PushMissingResourceActionsAction:
			ARFPushMissingResourceActions = forward;
			break;
		case TreeNodes.ResetAutomationAction:
			ARFResetAutomation = forward;
			break;
		case TreeNodes.ResolveCharOrderWidgetAction:
			ARFResolveCharOrderWidget = forward;
			break;
		case TreeNodes.SelectBuildingAction:
			ARFSelectBuilding = forward;
			break;
		case TreeNodes.SelectPetAction:
			ARFSelectPet = forward;
			break;
		case TreeNodes.SelectToOpenAction:
			ARFSelectToOpen = forward;
			break;
		case TreeNodes.SelectVTCollectContractAction:
			ARFSelectVTCollectContract = forward;
			break;
		case TreeNodes.SelectVTStartContractAction:
			ARFSelectVTStartContract = forward;
			break;
		case TreeNodes.SelectWorldTradeAction:
			ARFSelectWorldTrade = forward;
			break;
		case TreeNodes.SellUnneededAction:
			ARFSellUnneeded = forward;
			break;
		case TreeNodes.ShouldCollectWorldDecorAction:
			ARFShouldCollectWorldDecor = forward;
			break;
		case TreeNodes.ShouldRandomlyCollectWorldDecorAction:
			ARFShouldRandomlyCollectWorldDecor = forward;
			break;
		case TreeNodes.SpeedupAction:
			ARFSpeedup = forward;
			break;
		case TreeNodes.TestStartContractAction:
			ARFTestStartContract = forward;
			break;
		case TreeNodes.UnlockTerritoryAction:
			ARFUnlockTerritory = forward;
			break;
		case TreeNodes.WaitAction:
			ARFWait = forward;
			break;
		case TreeNodes.WorldTradeAction:
			ARFWorldTrade = forward;
			break;
		// As in the other setters, false means nothing was stored.
		default:
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Reflect forward implementation methods names on the specified type.
	/// </summary>
	/// <param name="target">The object to reflect forward actions on.</param>
	public override void ReflectForwards(object target)
	{
		// A null target installs nothing and leaves any forwards already set untouched.
		if (target == null) return;
		// There is one call per action, forty in all. Each hands the three-argument overload an
		// action id together with that action's name as a string.
		ReflectForwards(target, TreeNodes.BuildAction, "BuildAction");
		ReflectForwards(target, TreeNodes.BuyInCommunityFaleAction, "BuyInCommunityFaleAction");
		ReflectForwards(target, TreeNodes.CalculateTerritoryLackingResourcesAction, "CalculateTerritoryLackingResourcesAction");
		ReflectForwards(target, TreeNodes.CalculateTimeToSpeedupAction, "CalculateTimeToSpeedupAction");
		ReflectForwards(target, TreeNodes.CanBuildAction, "CanBuildAction");
		ReflectForwards(target, TreeNodes.CanStoreItemAction, "CanStoreItemAction");
		ReflectForwards(target, TreeNodes.CanStoreWorldTradeItemAction, "CanStoreWorldTradeItemAction");
		ReflectForwards(target, TreeNodes.CollectRandomWorldDecorAction, "CollectRandomWorldDecorAction");
		ReflectForwards(target, TreeNodes.CollectWorldDecorAction, "CollectWorldDecorAction");
		ReflectForwards(target, TreeNodes.CreateJobAimsAction, "CreateJobAimsAction");
		ReflectForwards(target, TreeNodes.FeedPetAction, "FeedPetAction");
		ReflectForwards(target, TreeNodes.FindTerritoryToUnlockAction, "FindTerritoryToUnlockAction");
		ReflectForwards(target, TreeNodes.HarvestAction, "HarvestAction");
		ReflectForwards(target, TreeNodes.HasActionsAction, "HasActionsAction");
		ReflectForwards(target, TreeNodes.HasSellActionsAction, "HasSellActionsAction");
		ReflectForwards(target, TreeNodes.HasWorldDecorAction, "HasWorldDecorAction");
		ReflectForwards(target, TreeNodes.NeedsToBuildAction, "NeedsToBuildAction");
		ReflectForwards(target, TreeNodes.NeedToOpenAction, "NeedToOpenAction");
		ReflectForwards(target, TreeNodes.OpenAction, "OpenAction");
		ReflectForwards(target, TreeNodes.PickNextJobAction, "PickNextJobAction");
		ReflectForwards(target, TreeNodes.PickWorldDecorAction, "PickWorldDecorAction");
		ReflectForwards(target, TreeNodes.PlantAction, "PlantAction");
		ReflectForwards(target, TreeNodes.ProfLevelupResolveAction, "ProfLevelupResolveAction");
		ReflectForwards(target, TreeNodes.PushMissingResourceActionsAction, "PushMissingResourceActionsAction");
		ReflectForwards(target, TreeNodes.ResetAutomationAction, "ResetAutomationAction");
		ReflectForwards(target, TreeNodes.ResolveCharOrderWidgetAction, "ResolveCharOrderWidgetAction");
		ReflectForwards(target, TreeNodes.SelectBuildingAction, "SelectBuildingAction");
		ReflectForwards(target, TreeNodes.SelectPetAction, "SelectPetAction");
		ReflectForwards(target, TreeNodes.SelectToOpenAction, "SelectToOpenAction");
		ReflectForwards(target, TreeNodes.SelectVTCollectContractAction, "SelectVTCollectContractAction");
		ReflectForwards(target, TreeNodes.SelectVTStartContractAction, "SelectVTStartContractAction");
		ReflectForwards(target, TreeNodes.SelectWorldTradeAction, "SelectWorldTradeAction");
		ReflectForwards(target, TreeNodes.SellUnneededAction, "SellUnneededAction");
		ReflectForwards(target, TreeNodes.ShouldCollectWorldDecorAction, "ShouldCollectWorldDecorAction");
		ReflectForwards(target, TreeNodes.ShouldRandomlyCollectWorldDecorAction, "ShouldRandomlyCollectWorldDecorAction");
		ReflectForwards(target, TreeNodes.SpeedupAction, "SpeedupAction");
		ReflectForwards(target, TreeNodes.TestStartContractAction, "TestStartContractAction");
		ReflectForwards(target, TreeNodes.UnlockTerritoryAction, "UnlockTerritoryAction");
		ReflectForwards(target, TreeNodes.WaitAction, "WaitAction");
		ReflectForwards(target, TreeNodes.WorldTradeAction, "WorldTradeAction");
	}
	
	/// <summary>
	/// Subtree node 0 owns its own BTAutomationT9 instance, created along with this tree. The
	/// subtree's running state therefore belongs to this tree alone.
	/// </summary>
	BTAutomationT9 ref0 = new BTAutomationT9();
	/// <summary>
	/// This flag is true from the node's first tick until Reset0 runs. It stops Reset0 from
	/// resetting a subtree that was never started.
	/// </summary>
	bool rst0 = false;
	/// <summary>
	/// The subtree receives the sender's agent and the ActiveData saved by Tick. On Success or
	/// Failure the subtree is reset before the result is returned, so the next entry starts it
	/// fresh. Running leaves it mid-evaluation to be resumed.
	/// </summary>
	BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		// Entering this node sets ActiveReferenceTree to ref0 for as long as the subtree runs.
		SetActiveComponent(0);
		switch (ref0.Tick(sender.ActiveAgent, sender, ActiveData))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset0(sender);
			return BehaveResult.Failure;
		case BehaveResult.Success:
			Reset0(sender);
			return BehaveResult.Success;
		}
		// This line is reached only if the subtree returns a value outside the three handled
		// results, and such a value is treated as still running.
		return BehaveResult.Running;
	}

	/// <summary>
	/// The guard makes repeated resets harmless. The second call returns at once because rst0 was
	/// cleared by the first.
	/// </summary>
	void Reset0(Tree sender)
	{
		if (!rst0) return;
		ref0.Reset(sender.ActiveAgent, sender, ActiveData);
		rst0 = false;
	}
	/// <summary>
	/// Same wrapper as node 0 around a BTAutomationT10 subtree. Of the root selector's children,
	/// this one is tried first.
	/// </summary>
	BTAutomationT10 ref1 = new BTAutomationT10();
	bool rst1 = false;
	/// <summary>
	/// Tick1 follows the same pattern as Tick0: Running passes up untouched, and either final
	/// result resets ref1 first.
	/// </summary>
	BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		switch (ref1.Tick(sender.ActiveAgent, sender, ActiveData))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset1(sender);
			return BehaveResult.Failure;
		case BehaveResult.Success:
			Reset1(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	void Reset1(Tree sender)
	{
		if (!rst1) return;
		ref1.Reset(sender.ActiveAgent, sender, ActiveData);
		rst1 = false;
	}
	/// <summary>
	/// Holds the root selector's current child index. It survives between ticks, so a child that
	/// returned Running is resumed instead of the selector restarting at its first child.
	/// </summary>
	int idx2 = 0;
	bool rst2 = false;
	/// <summary>
	/// The root selector tries five children in the order Tick1, Tick3, Tick0, Tick13, Tick6. The
	/// first child that succeeds makes the root succeed, and failure of all five makes it fail. For
	/// example, if Tick1 and Tick3 fail and Tick0 returns Running, idx2 stays 2 and the next tick
	/// resumes at Tick0 without re-running the first two.
	/// </summary>
	BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult res;
		switch (idx2)
		{
		case 0:
			res = Tick1(sender);
			break;
		case 1:
			res = Tick3(sender);
			break;
		case 2:
			res = Tick0(sender);
			break;
		case 3:
			res = Tick13(sender);
			break;
		case 4:
			res = Tick6(sender);
			break;
		// This case is reached only if idx2 is already 5 or more on entry. It is treated as if
		// every child had failed.
		default:
			Reset2(sender);
			return BehaveResult.Failure;
		}
		switch (res)
		{
		case BehaveResult.Failure:
			idx2++;
			// The fifth failure raises idx2 to 5, so the selector resets and reports Failure. For
			// example, a failure from Tick6 at index 4 ends the root with Failure.
			if (idx2 >= 5)
			{
				Reset2(sender);
				return BehaveResult.Failure;
			}
			// The next child is tried within the same tick, so a failing child never costs a tick.
			return Tick2(sender);
		// Success resets the selector, so idx2 returns to 0 and the next tick starts again at
		// Tick1.
		case BehaveResult.Success:
			Reset2(sender);
			return BehaveResult.Success;
		// Running leaves idx2 and the running child's state untouched for the next tick.
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Children are reset in the same order in which they are tried. Each child's own rst guard
	/// skips those not ticked since their last reset.
	/// </summary>
	void Reset2(Tree sender)
	{
		if (!rst2) return;
		// The index is zeroed before the children are reset, so the next tick begins again at
		// Tick1.
		idx2 = 0;
		Reset1(sender);
		Reset3(sender);
		Reset0(sender);
		Reset13(sender);
		Reset6(sender);
		rst2 = false;
	}
	/// <summary>
	/// The second child of the root selector wraps its own BTAutomationT13 subtree, in the same way
	/// as nodes 0 and 1.
	/// </summary>
	BTAutomationT13 ref3 = new BTAutomationT13();
	bool rst3 = false;
	/// <summary>
	/// Success from this subtree ends the root selector with Success. Failure lets Tick0 run within
	/// the same tick.
	/// </summary>
	BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		switch (ref3.Tick(sender.ActiveAgent, sender, ActiveData))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset3(sender);
			return BehaveResult.Failure;
		case BehaveResult.Success:
			Reset3(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	void Reset3(Tree sender)
	{
		if (!rst3) return;
		ref3.Reset(sender.ActiveAgent, sender, ActiveData);
		rst3 = false;
	}
	/// <summary>
	/// This flag is true when the next call into CreateJobAimsAction should include its init step.
	/// It stays false while the action keeps returning Running.
	/// </summary>
	bool init4 = true;
	bool rst4 = false;
	/// <summary>
	/// Leaf node that runs CreateJobAimsAction through the sender's dispatcher and returns the
	/// action's result unchanged.
	/// </summary>
	BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		// The sender's TickAgent decides how the action is carried out: by forward, by typed agent
		// method or by the generic agent Tick. The string parameter is empty and the float
		// parameter is 0.
		BehaveResult res = sender.TickAgent(TreeNodes.CreateJobAimsAction, init4, sender, string.Empty, 0f);
		// The action is recorded on the sender as both last ticked and last ticked action,
		// whatever it returned.
		sender.LastTickedAction = (sender.LastTicked = TreeNodes.CreateJobAimsAction);
		// For example, if the first tick returns Running, init4 becomes false and the second tick
		// skips the init step. A Success or Failure sets it back to true, and so does Reset4.
		init4 = res != BehaveResult.Running;
		
		switch (res)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset4(sender);
			return BehaveResult.Failure;
		case BehaveResult.Success:
			Reset4(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores the init flag and asks the sender to reset this action's agent-side state. Both
	/// happen only if the node was ticked since its last reset.
	/// </summary>
	void Reset4(Tree sender)
	{
		if (!rst4) return;
		init4 = true;
		sender.ResetAgent(TreeNodes.CreateJobAimsAction, sender, string.Empty, 0f);
		rst4 = false;
	}
	/// <summary>
	/// Same init-flag handling as node 4, applied to HasActionsAction.
	/// </summary>
	bool init5 = true;
	bool rst5 = false;
	/// <summary>
	/// This leaf inverts its result. A Failure from HasActionsAction becomes Success and a Success
	/// becomes Failure, while Running passes through. As the first step of Tick11, it lets the
	/// sequence continue only when the action fails.
	/// </summary>
	BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult res = sender.TickAgent(TreeNodes.HasActionsAction, init5, sender, string.Empty, 0f);
		sender.LastTickedAction = (sender.LastTicked = TreeNodes.HasActionsAction);
		init5 = res != BehaveResult.Running;
		
		switch (res)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		// Either way the action is reset before the inverted result leaves the node.
		case BehaveResult.Failure:
			Reset5(sender);
			return BehaveResult.Success;
		case BehaveResult.Success:
			Reset5(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	void Reset5(Tree sender)
	{
		if (!rst5) return;
		init5 = true;
		sender.ResetAgent(TreeNodes.HasActionsAction, sender, string.Empty, 0f);
		rst5 = false;
	}
	/// <summary>
	/// There is one completion flag per parallel child. A child whose flag is set is not ticked
	/// again until Reset6 clears the flags.
	/// </summary>
	bool comp6_0 = false;
	bool comp6_1 = false;
	bool comp6_2 = false;
	bool comp6_3 = false;
	/// <summary>
	/// Tick6 raises this flag on entry. It is checked when the root selector resets or when all
	/// children have finished.
	/// </summary>
	bool rst6 = false;
	/// <summary>
	/// This parallel node ticks Tick8, Tick4, Tick15 and Tick11 in that order within one tick. It
	/// returns Success once every child has finished, whether each succeeded or failed, and never
	/// returns Failure. For example, if Tick8 runs, Tick4 succeeds, Tick15 runs and Tick11 fails,
	/// the flags are false, true, false, true and the node reports Running. The next tick then
	/// reaches only Tick8 and Tick15.
	/// </summary>
	BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		if (!comp6_0)
		{
			// The finished child's result is discarded. Only whether it is still running affects
			// the flag.
			comp6_0 = Tick8(sender) != BehaveResult.Running;
		}
		if (!comp6_1)
		{
			comp6_1 = Tick4(sender) != BehaveResult.Running;
		}
		if (!comp6_2)
		{
			comp6_2 = Tick15(sender) != BehaveResult.Running;
		}
		if (!comp6_3)
		{
			comp6_3 = Tick11(sender) != BehaveResult.Running;
		}
		// Success requires all four flags. Resetting first means the next entry ticks all four
		// children again.
		if ((comp6_0 && comp6_1 && comp6_2 && comp6_3))
		{
			Reset6(sender);
			return BehaveResult.Success;
		}
		// The node reports Running while any child is still unfinished. As the last child of the
		// root selector, it keeps idx2 at 4 until then.
		return BehaveResult.Running;
	}

	/// <summary>
	/// The completion flags are cleared before the children are reset, so every child is ticked
	/// again on the next entry.
	/// </summary>
	void Reset6(Tree sender)
	{
		if (!rst6) return;
		comp6_0 = false;
		comp6_1 = false;
		comp6_2 = false;
		comp6_3 = false;
		Reset8(sender);
		Reset4(sender);
		Reset15(sender);
		Reset11(sender);
		rst6 = false;
	}
	/// <summary>
	/// This condition node keeps no state of its own. Its reset flag only tracks whether it was
	/// entered.
	/// </summary>
	bool rst7 = false;
	/// <summary>
	/// The condition reads slot 25 of the sender's collection. It succeeds only when that value is
	/// greater than zero, and fails on zero, a negative value or a null collection. For example,
	/// the 1 written by Tick10 passes, and the -1 written by Tick12 fails.
	/// </summary>
	BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		return sender.ActiveCollection == null ? BehaveResult.Failure : (sender.ActiveCollection.Get(25) > 0f) ? BehaveResult.Success : BehaveResult.Failure;
	}

	void Reset7(Tree sender)
	{
		if (!rst7) return;
		rst7 = false;
	}
	/// <summary>
	/// Current step of the sequence Tick8. It survives between ticks so that a Running step is
	/// resumed.
	/// </summary>
	int idx8 = 0;
	bool rst8 = false;
	/// <summary>
	/// This sequence runs Tick7, Tick9, Tick12: each Success moves to the next child within the
	/// same tick, any Failure resets the sequence and fails, and Running pauses at the current
	/// child. For example, if slot 25 holds 1 and PickNextJobAction succeeds, slot 25 is set to -1
	/// and the sequence succeeds. A later pass then fails at Tick7 until Tick10 writes 1 again.
	/// </summary>
	BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult res;
		switch (idx8)
		{
		case 0:
			res = Tick7(sender);
			break;
		case 1:
			res = Tick9(sender);
			break;
		case 2:
			res = Tick12(sender);
			break;
		// This case is reached only if idx8 is already 3 or more on entry. It counts as the whole
		// sequence having succeeded.
		default:
			Reset8(sender);
			return BehaveResult.Success;
		}
		switch (res)
		{
		case BehaveResult.Success:
			idx8++;
			// After the third success idx8 reaches 3, so the sequence resets and succeeds.
			if (idx8 >= 3)
			{
				Reset8(sender);
				return BehaveResult.Success;
			}
			// The next step runs within the same tick, so for example the condition check and
			// PickNextJobAction can both happen in one tick.
			return Tick8(sender);
		// A failing step ends the sequence, and the later steps are not run. If Tick7 fails, for
		// instance, slot 25 keeps its value.
		case BehaveResult.Failure:
			Reset8(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets the sequence's three children in order, after zeroing idx8. Guards inside each child
	/// skip those never reached.
	/// </summary>
	void Reset8(Tree sender)
	{
		if (!rst8) return;
		idx8 = 0;
		Reset7(sender);
		Reset9(sender);
		Reset12(sender);
		rst8 = false;
	}
	/// <summary>
	/// Same init-flag handling as node 4, applied to PickNextJobAction.
	/// </summary>
	bool init9 = true;
	bool rst9 = false;
	/// <summary>
	/// Leaf node that runs PickNextJobAction and passes its result through unchanged. It resets the
	/// action on Success or Failure.
	/// </summary>
	BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult res = sender.TickAgent(TreeNodes.PickNextJobAction, init9, sender, string.Empty, 0f);
		sender.LastTickedAction = (sender.LastTicked = TreeNodes.PickNextJobAction);
		init9 = res != BehaveResult.Running;
		
		switch (res)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset9(sender);
			return BehaveResult.Failure;
		case BehaveResult.Success:
			Reset9(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	void Reset9(Tree sender)
	{
		if (!rst9) return;
		init9 = true;
		sender.ResetAgent(TreeNodes.PickNextJobAction, sender, string.Empty, 0f);
		rst9 = false;
	}
	/// <summary>
	/// This assignment node keeps no state of its own. Its reset flag only tracks whether it was
	/// entered.
	/// </summary>
	bool rst10 = false;
	/// <summary>
	/// Writes 1 into slot 25 of the sender's collection. The node succeeds when Set reports true,
	/// and fails when Set returns false or the collection is null.
	/// </summary>
	BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		return sender.ActiveCollection == null ? BehaveResult.Failure : sender.ActiveCollection.Set(25, 1f) ? BehaveResult.Success : BehaveResult.Failure;
	}

	void Reset10(Tree sender)
	{
		if (!rst10) return;
		rst10 = false;
	}
	/// <summary>
	/// Current step of the sequence Tick11, kept between ticks so that a Running Tick5 is resumed.
	/// </summary>
	int idx11 = 0;
	bool rst11 = false;
	/// <summary>
	/// This sequence runs Tick5, then Tick10. Slot 25 is set to 1 only after the inverted
	/// HasActionsAction succeeds, that is after the action itself fails. If the action succeeds,
	/// Tick5 yields Failure and the sequence fails without writing.
	/// </summary>
	BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult res;
		switch (idx11)
		{
		case 0:
			res = Tick5(sender);
			break;
		case 1:
			res = Tick10(sender);
			break;
		// This case is reached only if idx11 is already 2 or more on entry. It counts as the
		// sequence having succeeded.
		default:
			Reset11(sender);
			return BehaveResult.Success;
		}
		switch (res)
		{
		case BehaveResult.Success:
			idx11++;
			if (idx11 >= 2)
			{
				Reset11(sender);
				return BehaveResult.Success;
			}
			// The write in Tick10 happens in the same tick as the HasActionsAction check that
			// allowed it.
			return Tick11(sender);
		case BehaveResult.Failure:
			Reset11(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Zeroes idx11, then resets Tick5 and Tick10 in order.
	/// </summary>
	void Reset11(Tree sender)
	{
		if (!rst11) return;
		idx11 = 0;
		Reset5(sender);
		Reset10(sender);
		rst11 = false;
	}
	/// <summary>
	/// Like Tick10, this node keeps only its entry flag.
	/// </summary>
	bool rst12 = false;
	/// <summary>
	/// Writes -1 into slot 25 of the sender's collection. Success follows Set's return value, and a
	/// null collection fails. The written value makes Tick7 fail on its next check.
	/// </summary>
	BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		return sender.ActiveCollection == null ? BehaveResult.Failure : sender.ActiveCollection.Set(25, -1f) ? BehaveResult.Success : BehaveResult.Failure;
	}

	void Reset12(Tree sender)
	{
		if (!rst12) return;
		rst12 = false;
	}
	/// <summary>
	/// Same init-flag handling as node 4, applied to ResetAutomationAction.
	/// </summary>
	bool init13 = true;
	bool rst13 = false;
	/// <summary>
	/// This leaf inverts its result, as Tick5 does. As the fourth child of the root selector, a
	/// failing ResetAutomationAction becomes Success and ends the root with Success. A succeeding
	/// one becomes Failure and moves the root on to Tick6 within the same tick.
	/// </summary>
	BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult res = sender.TickAgent(TreeNodes.ResetAutomationAction, init13, sender, string.Empty, 0f);
		sender.LastTickedAction = (sender.LastTicked = TreeNodes.ResetAutomationAction);
		init13 = res != BehaveResult.Running;
		
		switch (res)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset13(sender);
			return BehaveResult.Success;
		case BehaveResult.Success:
			Reset13(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// The action is reset through the sender and the init flag is restored, but only if this node
	/// was entered since its last reset.
	/// </summary>
	void Reset13(Tree sender)
	{
		if (!rst13) return;
		init13 = true;
		sender.ResetAgent(TreeNodes.ResetAutomationAction, sender, string.Empty, 0f);
		rst13 = false;
	}
	/// <summary>
	/// Same init-flag handling as node 4, applied to PushMissingResourceActionsAction.
	/// </summary>
	bool init14 = true;
	bool rst14 = false;
	/// <summary>
	/// Leaf node that runs PushMissingResourceActionsAction and passes its result through
	/// unchanged. Its only parent is the decorator Tick15.
	/// </summary>
	BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult res = sender.TickAgent(TreeNodes.PushMissingResourceActionsAction, init14, sender, string.Empty, 0f);
		sender.LastTickedAction = (sender.LastTicked = TreeNodes.PushMissingResourceActionsAction);
		init14 = res != BehaveResult.Running;
		
		switch (res)
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset14(sender);
			return BehaveResult.Failure;
		case BehaveResult.Success:
			Reset14(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	void Reset14(Tree sender)
	{
		if (!rst14) return;
		init14 = true;
		sender.ResetAgent(TreeNodes.PushMissingResourceActionsAction, sender, string.Empty, 0f);
		rst14 = false;
	}
	/// <summary>
	/// The pass-through node keeps only its entry flag. Its child Tick14 holds the action's init
	/// flag.
	/// </summary>
	bool rst15 = false;
	/// <summary>
	/// This decorator passes Tick14's result through unchanged. On Success or Failure it resets
	/// itself, which also resets Tick14 and the action behind it.
	/// </summary>
	BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		switch (Tick14(sender))
		{
		case BehaveResult.Running:
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset15(sender);
			return BehaveResult.Failure;
		case BehaveResult.Success:
			Reset15(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the wrapped leaf, so the action's agent-side state is cleared along with this node.
	/// </summary>
	void Reset15(Tree sender)
	{
		if (!rst15) return;
		Reset14(sender);
		rst15 = false;
	}
}
