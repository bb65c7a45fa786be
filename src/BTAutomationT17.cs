/*
 * Runs a behaviour tree for the Behave runtime, named "BuildingTest". Its root selector tries
 * three referenced subtrees in turn, and then an inner selector that tries a fourth subtree and
 * falls back to action 64. Tick sets the agent and data, runs the root selector through Tick0, and
 * performs any reset requested during the tick only after the tick ends. Each selector moves to
 * its next child only after a failure, returning Running for that call, and the idx and rst fields
 * keep that progress between calls. TickAgent and ResetAgent map numeric action ids to forward
 * delegates, then to typed BAAutomation_BLAutomation methods, then to the agent's generic
 * handlers.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Derives from the Behave Tree base class. The inherited fields it writes, such as ActiveAgent,
/// ActiveID, ResetRequest and LastTicked, are put back to idle values by Tick, Reset, TickAgent and
/// ResetAgent before they return, so code reading them between calls sees a resting tree.
/// </summary>
public class BTAutomationT17:Tree
{
	/// <summary>
	/// Each action id owns three forwards: an AIF field for its init step, an ATF field for every
	/// tick, and an ARF field for reset. A null field makes TickAgent or ResetAgent fall through to
	/// the typed BAAutomation_BLAutomation method for that action. SetInitForward, SetTickForward
	/// and SetResetForward fill them, keyed by the same id the switch statements use.
	/// </summary>
	private TickForward AIFBuild;
	private TickForward ATFBuild;
	private ResetForward ARFBuild;
	/// <summary>
	/// Forwards for id 35. The same init, tick and reset triple repeats for every action below, in
	/// ascending id order, and each triple must be wired into all five switch statements and
	/// ReflectForwards under the same id.
	/// </summary>
	private TickForward AIFBuildRandomBuilding;
	private TickForward ATFBuildRandomBuilding;
	private ResetForward ARFBuildRandomBuilding;
	private TickForward AIFBuyInCommunityFale;
	private TickForward ATFBuyInCommunityFale;
	private ResetForward ARFBuyInCommunityFale;
	private TickForward AIFCalculateTerritoryLackingResources;
	private TickForward ATFCalculateTerritoryLackingResources;
	private ResetForward ARFCalculateTerritoryLackingResources;
	private TickForward AIFCalculateTimeToSpeedup;
	private TickForward ATFCalculateTimeToSpeedup;
	private ResetForward ARFCalculateTimeToSpeedup;
	private TickForward AIFCanBuild;
	private TickForward ATFCanBuild;
	private ResetForward ARFCanBuild;
	private TickForward AIFCanBuildRandomBuilding;
	private TickForward ATFCanBuildRandomBuilding;
	private ResetForward ARFCanBuildRandomBuilding;
	private TickForward AIFCanStoreItem;
	private TickForward ATFCanStoreItem;
	private ResetForward ARFCanStoreItem;
	private TickForward AIFCanStoreWorldTradeItem;
	private TickForward ATFCanStoreWorldTradeItem;
	private ResetForward ARFCanStoreWorldTradeItem;
	private TickForward AIFCollectRandomWorldDecor;
	private TickForward ATFCollectRandomWorldDecor;
	private ResetForward ARFCollectRandomWorldDecor;
	private TickForward AIFCollectWorldDecor;
	private TickForward ATFCollectWorldDecor;
	private ResetForward ARFCollectWorldDecor;
	/// <summary>
	/// Forwards for id 64, the only action this tree's own nodes request, through Tick6. The other
	/// ids are handled by TickAgent when a caller asks for them, but no node in this tree asks for
	/// them.
	/// </summary>
	private TickForward AIFFailedToBuildRandomBuilding;
	private TickForward ATFFailedToBuildRandomBuilding;
	private ResetForward ARFFailedToBuildRandomBuilding;
	private TickForward AIFFeedPet;
	private TickForward ATFFeedPet;
	private ResetForward ARFFeedPet;
	private TickForward AIFFindTerritoryToUnlock;
	private TickForward ATFFindTerritoryToUnlock;
	private ResetForward ARFFindTerritoryToUnlock;
	private TickForward AIFHarvest;
	private TickForward ATFHarvest;
	private ResetForward ARFHarvest;
	private TickForward AIFHasActions;
	private TickForward ATFHasActions;
	private ResetForward ARFHasActions;
	private TickForward AIFHasSellActions;
	private TickForward ATFHasSellActions;
	private ResetForward ARFHasSellActions;
	private TickForward AIFHasWorldDecor;
	private TickForward ATFHasWorldDecor;
	private ResetForward ARFHasWorldDecor;
	private TickForward AIFNeedsToBuild;
	private TickForward ATFNeedsToBuild;
	private ResetForward ARFNeedsToBuild;
	private TickForward AIFNeedToOpen;
	private TickForward ATFNeedToOpen;
	private ResetForward ARFNeedToOpen;
	private TickForward AIFOpen;
	private TickForward ATFOpen;
	private ResetForward ARFOpen;
	private TickForward AIFPickWorldDecor;
	private TickForward ATFPickWorldDecor;
	private ResetForward ARFPickWorldDecor;
	private TickForward AIFPlant;
	private TickForward ATFPlant;
	private ResetForward ARFPlant;
	private TickForward AIFProfLevelupResolve;
	private TickForward ATFProfLevelupResolve;
	private ResetForward ARFProfLevelupResolve;
	private TickForward AIFResolveCharOrderWidget;
	private TickForward ATFResolveCharOrderWidget;
	private ResetForward ARFResolveCharOrderWidget;
	private TickForward AIFSelectBuilding;
	private TickForward ATFSelectBuilding;
	private ResetForward ARFSelectBuilding;
	private TickForward AIFSelectPet;
	private TickForward ATFSelectPet;
	private ResetForward ARFSelectPet;
	private TickForward AIFSelectToOpen;
	private TickForward ATFSelectToOpen;
	private ResetForward ARFSelectToOpen;
	private TickForward AIFSelectVTCollectContract;
	private TickForward ATFSelectVTCollectContract;
	private ResetForward ARFSelectVTCollectContract;
	private TickForward AIFSelectVTStartContract;
	private TickForward ATFSelectVTStartContract;
	private ResetForward ARFSelectVTStartContract;
	private TickForward AIFSelectWorldTrade;
	private TickForward ATFSelectWorldTrade;
	private ResetForward ARFSelectWorldTrade;
	private TickForward AIFSellUnneeded;
	private TickForward ATFSellUnneeded;
	private ResetForward ARFSellUnneeded;
	private TickForward AIFShouldCollectWorldDecor;
	private TickForward ATFShouldCollectWorldDecor;
	private ResetForward ARFShouldCollectWorldDecor;
	private TickForward AIFShouldRandomlyCollectWorldDecor;
	private TickForward ATFShouldRandomlyCollectWorldDecor;
	private ResetForward ARFShouldRandomlyCollectWorldDecor;
	private TickForward AIFSpeedup;
	private TickForward ATFSpeedup;
	private ResetForward ARFSpeedup;
	private TickForward AIFTestStartContract;
	private TickForward ATFTestStartContract;
	private ResetForward ARFTestStartContract;
	private TickForward AIFUnlockTerritory;
	private TickForward ATFUnlockTerritory;
	private ResetForward ARFUnlockTerritory;
	private TickForward AIFWait;
	private TickForward ATFWait;
	private ResetForward ARFWait;
	private TickForward AIFWorldTrade;
	private TickForward ATFWorldTrade;
	private ResetForward ARFWorldTrade;
	/// <summary>
	/// Index of the root selector's current child, from 0 to 3. A failure raises it by one, and
	/// reaching 4 makes Tick0 reset it to 0 and fail.
	/// </summary>
	private int idx0;
	/// <summary>
	/// True once Tick0 has run since the last reset. Reset0 returns at once while it is false, so a
	/// node that has not been ticked since its last reset does no reset work and does not reset its
	/// subtrees a second time.
	/// </summary>
	private bool rst0;
	/// <summary>
	/// The four referenced subtrees are created once in the constructor and reused on every tick.
	/// Their internal state persists between ticks until Reset1 to Reset4 call their Reset.
	/// </summary>
	private BTAutomationT10 ref1;
	/// <summary>
	/// rst1 to rst6 play the same role as rst0 for nodes 1 to 6: each Tick method sets its flag and
	/// each Reset method clears it, skipping the work when it is already clear.
	/// </summary>
	private bool rst1;
	private BTAutomationT13 ref2;
	private bool rst2;
	private BTAutomationT9 ref3;
	private bool rst3;
	private BTAutomationT18 ref4;
	private bool rst4;
	/// <summary>
	/// Index of the inner selector's child: 0 ticks ref4 through Tick4, and 1 ticks action 64
	/// through Tick6.
	/// </summary>
	private int idx5;
	private bool rst5;
	/// <summary>
	/// True when the next tick of action 64 must run its init step. It starts true, turns false
	/// while the action keeps returning Running, and turns true again when the action finishes or
	/// Reset6 runs.
	/// </summary>
	private bool init6;
	private bool rst6;
	/// <summary>
	/// Builds the four subtrees before any tick can use them, then writes the same idle base values
	/// that Reset restores. reflectAgent decides whether ReflectForwards looks up forwards on the
	/// agent.
	/// </summary>
	internal BTAutomationT17(IAgent agent, ICollection collection, bool reflectAgent)
	{
		ref1 = new BTAutomationT10();
		ref2 = new BTAutomationT13();
		ref3 = new BTAutomationT9();
		ref4 = new BTAutomationT18();
		init6 = true;
		Core.Init();
		ActiveCollection = collection;
		// The values 29, 120 and 121 are the same ones Reset writes back, so a new tree and a
		// freshly reset tree start from identical state. 120 is also the ActiveID that TickAgent
		// and ResetAgent restore after each dispatch, so change these values together.
		ActiveContext = 29;
		LastTickedAction = 120;
		LastTicked = 120;
		ActiveID = 120;
		LastTickedDecorator = 121;
		ActiveComponent = -1;
		TickInit = false;
		TickActive = false;
		// Init(agent) runs before any forward is reflected. With reflectAgent false, no forward is
		// set here, and TickAgent relies on its typed fallbacks or on forwards registered later
		// through the Set methods.
		Init(agent);
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
	}

	/// <summary>
	/// Passes true, so an agent known only as IAgent has its forwards bound by ReflectForwards.
	/// </summary>
	internal BTAutomationT17(IAgent agent, ICollection collection):this(agent, collection, true)
	{}

	/// <summary>
	/// Passes false, so no reflection runs for a BAAutomation_BLAutomation agent, because TickAgent
	/// and ResetAgent already call its Init, Tick and Reset methods after a type check. The IAgent
	/// overload would also accept this type, but C# picks this more specific overload when the
	/// static type of the argument is BAAutomation_BLAutomation.
	/// </summary>
	internal BTAutomationT17(BAAutomation_BLAutomation agent, ICollection collection):this(agent, collection, false)
	{}

	/// <summary>
	/// Lists the same 39 action ids, in ascending order, that TickAgent, ResetAgent, the three Set
	/// forward methods and ReflectForwards handle.
	/// </summary>
	private static Int32[] sa = new Int32[] { 34, 35, 36, 37, 38, 39, 40, 45, 46, 53, 54, 64, 65, 67, 71, 73, 74, 75, 80, 81, 83, 86, 87, 88, 99, 101, 103, 104, 105, 106, 107, 108, 109, 110, 112, 115, 117, 118, 119 };
	/// <summary>
	/// Returns the ActionType enum of BLAutomation as this tree's action library type.
	/// </summary>
	public override System.Type LibraryActions
	{
		get{ return typeof(BLAutomation.ActionType); }
	}

	public override System.String Name
	{
		get{ return "BuildingTest"; }
	}

	/// <summary>
	/// Returns Name, so the tree turns into the string BuildingTest wherever it is converted to a
	/// string.
	/// </summary>
	public override System.String ToString()
	{
		return Name;
	}

	/// <summary>
	/// Records which node is running. Ids 1 to 4 also point ActiveReferenceTree at the matching
	/// subtree, while 0, 5 and 6 (the two selectors and action 64) set it to null. Each node calls
	/// this on entry, so after a nested call it holds the deepest node entered. For example, Tick5
	/// sets 5, then Tick4 overwrites it with 4 and ActiveReferenceTree becomes ref4.
	/// </summary>
	private void SetActiveComponent(Int32 id)
	{
		ActiveComponent = id;
		switch(id)
		{
			case 1:
				ActiveReferenceTree = ref1;
				break;
			case 2:
				ActiveReferenceTree = ref2;
				break;
			case 3:
				ActiveReferenceTree = ref3;
				break;
			case 4:
				ActiveReferenceTree = ref4;
				break;
			default:
				ActiveReferenceTree = null;
				break;
		}
	}

	/// <summary>
	/// Runs the whole tree once from the root selector. TickActive is true for exactly the duration
	/// of Tick0, which is how Reset knows to defer itself. Example: an action calls Reset during
	/// the tick; Reset only sets ResetRequest; once Tick0 returns and TickActive is false, the
	/// check below performs the real reset, and the caller still receives the result computed
	/// before it.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, System.Object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// Stamped before Tick0, so the time is already current while the tree runs.
		LastTickTime = Resources.Time;
		BehaveResult result = Tick0(sender);
		// Agent and data are cleared once the tick ends; they hold meaningful values only while
		// Tick0 runs.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// TickActive must already be false here. Otherwise Reset would only set ResetRequest again
		// and return, and the reset would never happen.
		if(ResetRequest)
		{
			Reset(agent, sender, data);
		}
		return result;
	}

	/// <summary>
	/// Clears all node state through Reset0 and returns the base fields to their constructor
	/// values. Called during a tick, it only sets ResetRequest and lets Tick finish first, so node
	/// state is not wiped while those nodes are still on the call stack.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, System.Object data)
	{
		if(TickActive)
		{
			ResetRequest = true;
			return;
		}
		// Cleared before the work starts, so a request that has already been served does not
		// trigger a second reset after a later tick.
		ResetRequest = false;
		// Agent and data are set only for the duration of Reset0 and cleared afterwards, matching
		// what Tick does.
		ActiveAgent = agent;
		ActiveData = data;
		Reset0(sender);
		ActiveData = null;
		ActiveAgent = null;
		// Written after Reset0, so these idle values are what remain, whatever the node resets
		// changed.
		LastTickedAction = 120;
		LastTicked = 120;
		LastTickedDecorator = 121;
		ActiveContext = 29;
	}

	/// <summary>
	/// Runs one step of action id for sender. With init true, the init handler runs first and only
	/// a Failure from it stops the action; a Success or Running from init is discarded, and the
	/// tick handler's result is returned. Handlers are chosen in order: the forward for the id,
	/// then the matching typed method when sender.ActiveAgent is a BAAutomation_BLAutomation, then,
	/// for the tick step only, the agent's generic Tick. An id with no case logs an error and
	/// returns Failure.
	/// </summary>
	public override BehaveResult TickAgent(Int32 id, System.Boolean init, Tree sender, System.String stringParameter, System.Single floatParameter)
	{
		// Every path below overwrites this value except an init step with no handler, and in that
		// case the tick step overwrites it before the switch ends.
		BehaveResult result = BehaveResult.Success;
		// ActiveID, TickInit and the two parameters are set on this tree only for the length of
		// this call. Every case ends in break, so the cleanup after the switch always runs and
		// puts ActiveID back to 120.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
			case 34:
				//BAAutomation_BLAutomation  -> BuildAction
				if(init)
				{
					// If there is no init delegate and the agent is not BAAutomation_BLAutomation,
					// no init runs and result keeps its starting value of Success. The action then
					// goes straight to the tick step.
					if(AIFBuild != null)
					{
						result = AIFBuild(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitBuildAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFBuild != null)
				{
					result = ATFBuild(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickBuildAction(sender);
					break;
				}
				// Every earlier branch of the tick step ends in break, so this generic agent Tick
				// runs only when there is no tick forward and the agent is not a
				// BAAutomation_BLAutomation.
				result = sender.ActiveAgent.Tick(sender);
				break;
			// Example with init true, no forwards and a BAAutomation_BLAutomation agent:
			// InitBuildRandomBuildingAction returns Running, which is not Failure, so control goes
			// on to TickBuildRandomBuildingAction, and its result is returned.
			case 35:
				//BAAutomation_BLAutomation  -> BuildRandomBuildingAction
				if(init)
				{
					if(AIFBuildRandomBuilding != null)
					{
						result = AIFBuildRandomBuilding(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitBuildRandomBuildingAction(sender);
					}
					// Only Failure ends the action at the init step; on that path the tick handler
					// never runs during this call.
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFBuildRandomBuilding != null)
				{
					result = ATFBuildRandomBuilding(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickBuildRandomBuildingAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// With init false, the whole init block is skipped. This is how later ticks of an
			// action that is still running reach only its tick handler.
			case 36:
				//BAAutomation_BLAutomation  -> BuyInCommunityFaleAction
				if(init)
				{
					if(AIFBuyInCommunityFale != null)
					{
						result = AIFBuyInCommunityFale(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitBuyInCommunityFaleAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				// A tick forward wins over the typed method even when the agent is a
				// BAAutomation_BLAutomation, and each branch breaks, so exactly one tick handler
				// runs.
				if(ATFBuyInCommunityFale != null)
				{
					result = ATFBuyInCommunityFale(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickBuyInCommunityFaleAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// Example: init true, with AIFCalculateTerritoryLackingResources set and returning
			// Failure. The typed init method is not called, the break skips the tick step, and
			// Failure is returned.
			case 37:
				//BAAutomation_BLAutomation  -> CalculateTerritoryLackingResourcesAction
				if(init)
				{
					if(AIFCalculateTerritoryLackingResources != null)
					{
						result = AIFCalculateTerritoryLackingResources(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitCalculateTerritoryLackingResourcesAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFCalculateTerritoryLackingResources != null)
				{
					result = ATFCalculateTerritoryLackingResources(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickCalculateTerritoryLackingResourcesAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// If the agent is not a BAAutomation_BLAutomation and no forward is set, the init step
			// does nothing and the generic Tick on sender.ActiveAgent gives the result, so
			// sender.ActiveAgent must then be non-null.
			case 38:
				//BAAutomation_BLAutomation  -> CalculateTimeToSpeedupAction
				if(init)
				{
					if(AIFCalculateTimeToSpeedup != null)
					{
						result = AIFCalculateTimeToSpeedup(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitCalculateTimeToSpeedupAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFCalculateTimeToSpeedup != null)
				{
					result = ATFCalculateTimeToSpeedup(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickCalculateTimeToSpeedupAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// The type tests read sender.ActiveAgent, the agent of the tree that asked for the
			// action, not an agent stored in this tree.
			case 39:
				//BAAutomation_BLAutomation  -> CanBuildAction
				if(init)
				{
					if(AIFCanBuild != null)
					{
						result = AIFCanBuild(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitCanBuildAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFCanBuild != null)
				{
					result = ATFCanBuild(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickCanBuildAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// Setting an init forward does not set a tick forward. With only
			// AIFCanBuildRandomBuilding set, init goes through the delegate, while the tick still
			// falls back to TickCanBuildRandomBuildingAction.
			case 40:
				//BAAutomation_BLAutomation  -> CanBuildRandomBuildingAction
				if(init)
				{
					if(AIFCanBuildRandomBuilding != null)
					{
						result = AIFCanBuildRandomBuilding(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitCanBuildRandomBuildingAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFCanBuildRandomBuilding != null)
				{
					result = ATFCanBuildRandomBuilding(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickCanBuildRandomBuildingAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// The ids jump from 40 to 45, so 41 to 44 have no case here and fall to the default
			// error.
			case 45:
				//BAAutomation_BLAutomation  -> CanStoreItemAction
				if(init)
				{
					if(AIFCanStoreItem != null)
					{
						result = AIFCanStoreItem(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitCanStoreItemAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFCanStoreItem != null)
				{
					result = ATFCanStoreItem(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickCanStoreItemAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// Each handler is passed sender, the requesting tree, rather than this tree, matching
			// the agent used in the type test.
			case 46:
				//BAAutomation_BLAutomation  -> CanStoreWorldTradeItemAction
				if(init)
				{
					if(AIFCanStoreWorldTradeItem != null)
					{
						result = AIFCanStoreWorldTradeItem(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitCanStoreWorldTradeItemAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFCanStoreWorldTradeItem != null)
				{
					result = ATFCanStoreWorldTradeItem(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickCanStoreWorldTradeItemAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// Ids 47 to 52 are absent, so requesting them logs an invalid id and fails.
			case 53:
				//BAAutomation_BLAutomation  -> CollectRandomWorldDecorAction
				if(init)
				{
					if(AIFCollectRandomWorldDecor != null)
					{
						result = AIFCollectRandomWorldDecor(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitCollectRandomWorldDecorAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFCollectRandomWorldDecor != null)
				{
					result = ATFCollectRandomWorldDecor(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickCollectRandomWorldDecorAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// Example with init true: AIFCollectWorldDecor returns Success, ATFCollectWorldDecor
			// is null and the agent is typed. The Success is discarded, and
			// TickCollectWorldDecorAction decides the result.
			case 54:
				//BAAutomation_BLAutomation  -> CollectWorldDecorAction
				if(init)
				{
					if(AIFCollectWorldDecor != null)
					{
						result = AIFCollectWorldDecor(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitCollectWorldDecorAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFCollectWorldDecor != null)
				{
					result = ATFCollectWorldDecor(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickCollectWorldDecorAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// Id 64 is the one action this tree requests itself, from Tick6, which passes init6 as
			// init. So the init handler here runs on the first tick of each attempt, and the tick
			// handler runs on every tick of that attempt.
			case 64:
				//BAAutomation_BLAutomation  -> FailedToBuildRandomBuildingAction
				if(init)
				{
					if(AIFFailedToBuildRandomBuilding != null)
					{
						result = AIFFailedToBuildRandomBuilding(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitFailedToBuildRandomBuildingAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFFailedToBuildRandomBuilding != null)
				{
					result = ATFFailedToBuildRandomBuilding(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickFailedToBuildRandomBuildingAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// For an agent that is not a BAAutomation_BLAutomation, with no forwards and init
			// true, this action gets no init call at all; only the generic Tick runs.
			case 65:
				//BAAutomation_BLAutomation  -> FeedPetAction
				if(init)
				{
					if(AIFFeedPet != null)
					{
						result = AIFFeedPet(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitFeedPetAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFFeedPet != null)
				{
					result = ATFFeedPet(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickFeedPetAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// ReflectForwards binds forwards for this case under the name
			// FindTerritoryToUnlockAction with the same id 67, and that shared id is what connects
			// the two.
			case 67:
				//BAAutomation_BLAutomation  -> FindTerritoryToUnlockAction
				if(init)
				{
					if(AIFFindTerritoryToUnlock != null)
					{
						result = AIFFindTerritoryToUnlock(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitFindTerritoryToUnlockAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFFindTerritoryToUnlock != null)
				{
					result = ATFFindTerritoryToUnlock(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickFindTerritoryToUnlockAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 71:
				//BAAutomation_BLAutomation  -> HarvestAction
				if(init)
				{
					if(AIFHarvest != null)
					{
						result = AIFHarvest(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitHarvestAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFHarvest != null)
				{
					result = ATFHarvest(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickHarvestAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 73:
				//BAAutomation_BLAutomation  -> HasActionsAction
				if(init)
				{
					if(AIFHasActions != null)
					{
						result = AIFHasActions(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitHasActionsAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFHasActions != null)
				{
					result = ATFHasActions(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickHasActionsAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 74:
				//BAAutomation_BLAutomation  -> HasSellActionsAction
				if(init)
				{
					if(AIFHasSellActions != null)
					{
						result = AIFHasSellActions(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitHasSellActionsAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFHasSellActions != null)
				{
					result = ATFHasSellActions(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickHasSellActionsAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 75:
				//BAAutomation_BLAutomation  -> HasWorldDecorAction
				if(init)
				{
					if(AIFHasWorldDecor != null)
					{
						result = AIFHasWorldDecor(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitHasWorldDecorAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFHasWorldDecor != null)
				{
					result = ATFHasWorldDecor(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickHasWorldDecorAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// Ids 76 to 79 fall between handled cases and reach the default error if requested.
			case 80:
				//BAAutomation_BLAutomation  -> NeedsToBuildAction
				if(init)
				{
					if(AIFNeedsToBuild != null)
					{
						result = AIFNeedsToBuild(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitNeedsToBuildAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFNeedsToBuild != null)
				{
					result = ATFNeedsToBuild(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickNeedsToBuildAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 81:
				//BAAutomation_BLAutomation  -> NeedToOpenAction
				if(init)
				{
					if(AIFNeedToOpen != null)
					{
						result = AIFNeedToOpen(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitNeedToOpenAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFNeedToOpen != null)
				{
					result = ATFNeedToOpen(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickNeedToOpenAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 83:
				//BAAutomation_BLAutomation  -> OpenAction
				if(init)
				{
					if(AIFOpen != null)
					{
						result = AIFOpen(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitOpenAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFOpen != null)
				{
					result = ATFOpen(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickOpenAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 86:
				//BAAutomation_BLAutomation  -> PickWorldDecorAction
				if(init)
				{
					if(AIFPickWorldDecor != null)
					{
						result = AIFPickWorldDecor(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitPickWorldDecorAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFPickWorldDecor != null)
				{
					result = ATFPickWorldDecor(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickPickWorldDecorAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 87:
				//BAAutomation_BLAutomation  -> PlantAction
				if(init)
				{
					if(AIFPlant != null)
					{
						result = AIFPlant(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitPlantAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFPlant != null)
				{
					result = ATFPlant(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickPlantAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 88:
				//BAAutomation_BLAutomation  -> ProfLevelupResolveAction
				if(init)
				{
					if(AIFProfLevelupResolve != null)
					{
						result = AIFProfLevelupResolve(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitProfLevelupResolveAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFProfLevelupResolve != null)
				{
					result = ATFProfLevelupResolve(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickProfLevelupResolveAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// The jump from 88 to 99 leaves 89 to 98 without a case.
			case 99:
				//BAAutomation_BLAutomation  -> ResolveCharOrderWidgetAction
				if(init)
				{
					if(AIFResolveCharOrderWidget != null)
					{
						result = AIFResolveCharOrderWidget(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitResolveCharOrderWidgetAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFResolveCharOrderWidget != null)
				{
					result = ATFResolveCharOrderWidget(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickResolveCharOrderWidgetAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 101:
				//BAAutomation_BLAutomation  -> SelectBuildingAction
				if(init)
				{
					if(AIFSelectBuilding != null)
					{
						result = AIFSelectBuilding(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitSelectBuildingAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSelectBuilding != null)
				{
					result = ATFSelectBuilding(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickSelectBuildingAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 103:
				//BAAutomation_BLAutomation  -> SelectPetAction
				if(init)
				{
					if(AIFSelectPet != null)
					{
						result = AIFSelectPet(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitSelectPetAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSelectPet != null)
				{
					result = ATFSelectPet(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickSelectPetAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 104:
				//BAAutomation_BLAutomation  -> SelectToOpenAction
				if(init)
				{
					if(AIFSelectToOpen != null)
					{
						result = AIFSelectToOpen(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitSelectToOpenAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSelectToOpen != null)
				{
					result = ATFSelectToOpen(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickSelectToOpenAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 105:
				//BAAutomation_BLAutomation  -> SelectVTCollectContractAction
				if(init)
				{
					if(AIFSelectVTCollectContract != null)
					{
						result = AIFSelectVTCollectContract(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitSelectVTCollectContractAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSelectVTCollectContract != null)
				{
					result = ATFSelectVTCollectContract(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickSelectVTCollectContractAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 106:
				//BAAutomation_BLAutomation  -> SelectVTStartContractAction
				if(init)
				{
					if(AIFSelectVTStartContract != null)
					{
						result = AIFSelectVTStartContract(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitSelectVTStartContractAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSelectVTStartContract != null)
				{
					result = ATFSelectVTStartContract(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickSelectVTStartContractAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 107:
				//BAAutomation_BLAutomation  -> SelectWorldTradeAction
				if(init)
				{
					if(AIFSelectWorldTrade != null)
					{
						result = AIFSelectWorldTrade(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitSelectWorldTradeAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSelectWorldTrade != null)
				{
					result = ATFSelectWorldTrade(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickSelectWorldTradeAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 108:
				//BAAutomation_BLAutomation  -> SellUnneededAction
				if(init)
				{
					if(AIFSellUnneeded != null)
					{
						result = AIFSellUnneeded(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitSellUnneededAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSellUnneeded != null)
				{
					result = ATFSellUnneeded(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickSellUnneededAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 109:
				//BAAutomation_BLAutomation  -> ShouldCollectWorldDecorAction
				if(init)
				{
					if(AIFShouldCollectWorldDecor != null)
					{
						result = AIFShouldCollectWorldDecor(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitShouldCollectWorldDecorAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFShouldCollectWorldDecor != null)
				{
					result = ATFShouldCollectWorldDecor(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickShouldCollectWorldDecorAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 110:
				//BAAutomation_BLAutomation  -> ShouldRandomlyCollectWorldDecorAction
				if(init)
				{
					if(AIFShouldRandomlyCollectWorldDecor != null)
					{
						result = AIFShouldRandomlyCollectWorldDecor(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitShouldRandomlyCollectWorldDecorAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFShouldRandomlyCollectWorldDecor != null)
				{
					result = ATFShouldRandomlyCollectWorldDecor(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickShouldRandomlyCollectWorldDecorAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 112:
				//BAAutomation_BLAutomation  -> SpeedupAction
				if(init)
				{
					if(AIFSpeedup != null)
					{
						result = AIFSpeedup(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitSpeedupAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSpeedup != null)
				{
					result = ATFSpeedup(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickSpeedupAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 115:
				//BAAutomation_BLAutomation  -> TestStartContractAction
				if(init)
				{
					if(AIFTestStartContract != null)
					{
						result = AIFTestStartContract(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitTestStartContractAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFTestStartContract != null)
				{
					result = ATFTestStartContract(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickTestStartContractAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case 117:
				//BAAutomation_BLAutomation  -> UnlockTerritoryAction
				if(init)
				{
					if(AIFUnlockTerritory != null)
					{
						result = AIFUnlockTerritory(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitUnlockTerritoryAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFUnlockTerritory != null)
				{
					result = ATFUnlockTerritory(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickUnlockTerritoryAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// The generic fallback receives only sender, so an agent without typed handlers can
			// identify the action only through values set before the call, such as ActiveID on
			// this tree.
			case 118:
				//BAAutomation_BLAutomation  -> WaitAction
				if(init)
				{
					if(AIFWait != null)
					{
						result = AIFWait(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitWaitAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFWait != null)
				{
					result = ATFWait(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickWaitAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// Highest id handled. 120, the idle ActiveID, has no case and would log an error if it
			// were requested.
			case 119:
				//BAAutomation_BLAutomation  -> WorldTradeAction
				if(init)
				{
					if(AIFWorldTrade != null)
					{
						result = AIFWorldTrade(sender);
					}
					else if(sender.ActiveAgent is BAAutomation_BLAutomation)
					{
						result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitWorldTradeAction(sender);
					}
					if(result == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFWorldTrade != null)
				{
					result = ATFWorldTrade(sender);
					break;
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickWorldTradeAction(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			// Reached for any id without a case, such as 41. It logs through Resources.LogError
			// and returns Failure, so the calling node treats it like a failed action.
			default:
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;
		}
		// The idle values are restored after every case, the default included.
		ActiveID = 120;
		ActiveStringParameter = String.Empty;
		ActiveFloatParameter = 0F;
		return result;
	}

	/// <summary>
	/// Undoes the state of action id. It calls the reset forward if one is set, otherwise the typed
	/// Reset method on a BAAutomation_BLAutomation agent, otherwise the agent's generic Reset.
	/// Unlike TickAgent there is no default case, so an unknown id is ignored without logging, and
	/// only ActiveID and the parameters change for the length of the call.
	/// </summary>
	public override void ResetAgent(Int32 id, Tree sender, System.String stringParameter, System.Single floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
			// Exactly one handler runs per reset; a stored ARF forward replaces the typed method
			// rather than running beside it.
			case 34:
				//BAAutomation_BLAutomation  -> BuildAction
				if(ARFBuild != null)
				{
					ARFBuild(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetBuildAction(sender);
				}
				else
				{
					// Generic fallback. sender.ActiveAgent must be non-null when no forward exists
					// and the agent is not a BAAutomation_BLAutomation.
					sender.ActiveAgent.Reset(sender);
				}
				break;
			// Only the ARF forward is checked here. A typed agent therefore still gets
			// ResetBuildRandomBuildingAction even when init or tick forwards for id 35 are set.
			case 35:
				//BAAutomation_BLAutomation  -> BuildRandomBuildingAction
				if(ARFBuildRandomBuilding != null)
				{
					ARFBuildRandomBuilding(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetBuildRandomBuildingAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 36:
				//BAAutomation_BLAutomation  -> BuyInCommunityFaleAction
				if(ARFBuyInCommunityFale != null)
				{
					ARFBuyInCommunityFale(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetBuyInCommunityFaleAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 37:
				//BAAutomation_BLAutomation  -> CalculateTerritoryLackingResourcesAction
				if(ARFCalculateTerritoryLackingResources != null)
				{
					ARFCalculateTerritoryLackingResources(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetCalculateTerritoryLackingResourcesAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 38:
				//BAAutomation_BLAutomation  -> CalculateTimeToSpeedupAction
				if(ARFCalculateTimeToSpeedup != null)
				{
					ARFCalculateTimeToSpeedup(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetCalculateTimeToSpeedupAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 39:
				//BAAutomation_BLAutomation  -> CanBuildAction
				if(ARFCanBuild != null)
				{
					ARFCanBuild(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetCanBuildAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 40:
				//BAAutomation_BLAutomation  -> CanBuildRandomBuildingAction
				if(ARFCanBuildRandomBuilding != null)
				{
					ARFCanBuildRandomBuilding(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetCanBuildRandomBuildingAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 45:
				//BAAutomation_BLAutomation  -> CanStoreItemAction
				if(ARFCanStoreItem != null)
				{
					ARFCanStoreItem(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetCanStoreItemAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 46:
				//BAAutomation_BLAutomation  -> CanStoreWorldTradeItemAction
				if(ARFCanStoreWorldTradeItem != null)
				{
					ARFCanStoreWorldTradeItem(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetCanStoreWorldTradeItemAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 53:
				//BAAutomation_BLAutomation  -> CollectRandomWorldDecorAction
				if(ARFCollectRandomWorldDecor != null)
				{
					ARFCollectRandomWorldDecor(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetCollectRandomWorldDecorAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 54:
				//BAAutomation_BLAutomation  -> CollectWorldDecorAction
				if(ARFCollectWorldDecor != null)
				{
					ARFCollectWorldDecor(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetCollectWorldDecorAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			// Reached from Reset6 when this tree resets the action it ticked; Reset6 also sets
			// init6 back to true.
			case 64:
				//BAAutomation_BLAutomation  -> FailedToBuildRandomBuildingAction
				if(ARFFailedToBuildRandomBuilding != null)
				{
					ARFFailedToBuildRandomBuilding(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetFailedToBuildRandomBuildingAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 65:
				//BAAutomation_BLAutomation  -> FeedPetAction
				if(ARFFeedPet != null)
				{
					ARFFeedPet(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetFeedPetAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 67:
				//BAAutomation_BLAutomation  -> FindTerritoryToUnlockAction
				if(ARFFindTerritoryToUnlock != null)
				{
					ARFFindTerritoryToUnlock(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetFindTerritoryToUnlockAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 71:
				//BAAutomation_BLAutomation  -> HarvestAction
				if(ARFHarvest != null)
				{
					ARFHarvest(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetHarvestAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 73:
				//BAAutomation_BLAutomation  -> HasActionsAction
				if(ARFHasActions != null)
				{
					ARFHasActions(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetHasActionsAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 74:
				//BAAutomation_BLAutomation  -> HasSellActionsAction
				if(ARFHasSellActions != null)
				{
					ARFHasSellActions(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetHasSellActionsAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 75:
				//BAAutomation_BLAutomation  -> HasWorldDecorAction
				if(ARFHasWorldDecor != null)
				{
					ARFHasWorldDecor(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetHasWorldDecorAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 80:
				//BAAutomation_BLAutomation  -> NeedsToBuildAction
				if(ARFNeedsToBuild != null)
				{
					ARFNeedsToBuild(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetNeedsToBuildAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 81:
				//BAAutomation_BLAutomation  -> NeedToOpenAction
				if(ARFNeedToOpen != null)
				{
					ARFNeedToOpen(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetNeedToOpenAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 83:
				//BAAutomation_BLAutomation  -> OpenAction
				if(ARFOpen != null)
				{
					ARFOpen(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetOpenAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 86:
				//BAAutomation_BLAutomation  -> PickWorldDecorAction
				if(ARFPickWorldDecor != null)
				{
					ARFPickWorldDecor(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetPickWorldDecorAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 87:
				//BAAutomation_BLAutomation  -> PlantAction
				if(ARFPlant != null)
				{
					ARFPlant(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetPlantAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 88:
				//BAAutomation_BLAutomation  -> ProfLevelupResolveAction
				if(ARFProfLevelupResolve != null)
				{
					ARFProfLevelupResolve(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetProfLevelupResolveAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 99:
				//BAAutomation_BLAutomation  -> ResolveCharOrderWidgetAction
				if(ARFResolveCharOrderWidget != null)
				{
					ARFResolveCharOrderWidget(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetResolveCharOrderWidgetAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 101:
				//BAAutomation_BLAutomation  -> SelectBuildingAction
				if(ARFSelectBuilding != null)
				{
					ARFSelectBuilding(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetSelectBuildingAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 103:
				//BAAutomation_BLAutomation  -> SelectPetAction
				if(ARFSelectPet != null)
				{
					ARFSelectPet(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetSelectPetAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 104:
				//BAAutomation_BLAutomation  -> SelectToOpenAction
				if(ARFSelectToOpen != null)
				{
					ARFSelectToOpen(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetSelectToOpenAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 105:
				//BAAutomation_BLAutomation  -> SelectVTCollectContractAction
				if(ARFSelectVTCollectContract != null)
				{
					ARFSelectVTCollectContract(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetSelectVTCollectContractAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 106:
				//BAAutomation_BLAutomation  -> SelectVTStartContractAction
				if(ARFSelectVTStartContract != null)
				{
					ARFSelectVTStartContract(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetSelectVTStartContractAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 107:
				//BAAutomation_BLAutomation  -> SelectWorldTradeAction
				if(ARFSelectWorldTrade != null)
				{
					ARFSelectWorldTrade(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetSelectWorldTradeAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 108:
				//BAAutomation_BLAutomation  -> SellUnneededAction
				if(ARFSellUnneeded != null)
				{
					ARFSellUnneeded(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetSellUnneededAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 109:
				//BAAutomation_BLAutomation  -> ShouldCollectWorldDecorAction
				if(ARFShouldCollectWorldDecor != null)
				{
					ARFShouldCollectWorldDecor(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetShouldCollectWorldDecorAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 110:
				//BAAutomation_BLAutomation  -> ShouldRandomlyCollectWorldDecorAction
				if(ARFShouldRandomlyCollectWorldDecor != null)
				{
					ARFShouldRandomlyCollectWorldDecor(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetShouldRandomlyCollectWorldDecorAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 112:
				//BAAutomation_BLAutomation  -> SpeedupAction
				if(ARFSpeedup != null)
				{
					ARFSpeedup(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetSpeedupAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 115:
				//BAAutomation_BLAutomation  -> TestStartContractAction
				if(ARFTestStartContract != null)
				{
					ARFTestStartContract(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetTestStartContractAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 117:
				//BAAutomation_BLAutomation  -> UnlockTerritoryAction
				if(ARFUnlockTerritory != null)
				{
					ARFUnlockTerritory(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetUnlockTerritoryAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 118:
				//BAAutomation_BLAutomation  -> WaitAction
				if(ARFWait != null)
				{
					ARFWait(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetWaitAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			// An id such as 41 matches no case in this switch and is ignored without an error.
			case 119:
				//BAAutomation_BLAutomation  -> WorldTradeAction
				if(ARFWorldTrade != null)
				{
					ARFWorldTrade(sender);
				}
				else if(sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetWorldTradeAction(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
		}
		// Same cleanup as in TickAgent, so a reset also leaves the dispatcher idle.
		ActiveID = 120;
		ActiveStringParameter = String.Empty;
		ActiveFloatParameter = 0F;
	}

	/// <summary>
	/// Stores the init delegate for id, replacing any earlier one. Passing null clears it, so
	/// TickAgent goes back to the typed fallback. Returns true for the 39 handled ids and false for
	/// any other, storing nothing in that case.
	/// </summary>
	public override System.Boolean SetInitForward(Int32 id, TickForward forward)
	{
		switch(id)
		{
			// Only the AIF field for the id is touched; the tick and reset forwards for the same
			// id are set separately.
			case 34:
				//  -> BuildAction
				AIFBuild = forward;
				break;
			case 35:
				//  -> BuildRandomBuildingAction
				AIFBuildRandomBuilding = forward;
				break;
			case 36:
				//  -> BuyInCommunityFaleAction
				AIFBuyInCommunityFale = forward;
				break;
			case 37:
				//  -> CalculateTerritoryLackingResourcesAction
				AIFCalculateTerritoryLackingResources = forward;
				break;
			case 38:
				//  -> CalculateTimeToSpeedupAction
				AIFCalculateTimeToSpeedup = forward;
				break;
			case 39:
				//  -> CanBuildAction
				AIFCanBuild = forward;
				break;
			case 40:
				//  -> CanBuildRandomBuildingAction
				AIFCanBuildRandomBuilding = forward;
				break;
			case 45:
				//  -> CanStoreItemAction
				AIFCanStoreItem = forward;
				break;
			case 46:
				//  -> CanStoreWorldTradeItemAction
				AIFCanStoreWorldTradeItem = forward;
				break;
			case 53:
				//  -> CollectRandomWorldDecorAction
				AIFCollectRandomWorldDecor = forward;
				break;
			case 54:
				//  -> CollectWorldDecorAction
				AIFCollectWorldDecor = forward;
				break;
			case 64:
				//  -> FailedToBuildRandomBuildingAction
				AIFFailedToBuildRandomBuilding = forward;
				break;
			case 65:
				//  -> FeedPetAction
				AIFFeedPet = forward;
				break;
			case 67:
				//  -> FindTerritoryToUnlockAction
				AIFFindTerritoryToUnlock = forward;
				break;
			case 71:
				//  -> HarvestAction
				AIFHarvest = forward;
				break;
			case 73:
				//  -> HasActionsAction
				AIFHasActions = forward;
				break;
			case 74:
				//  -> HasSellActionsAction
				AIFHasSellActions = forward;
				break;
			case 75:
				//  -> HasWorldDecorAction
				AIFHasWorldDecor = forward;
				break;
			case 80:
				//  -> NeedsToBuildAction
				AIFNeedsToBuild = forward;
				break;
			case 81:
				//  -> NeedToOpenAction
				AIFNeedToOpen = forward;
				break;
			case 83:
				//  -> OpenAction
				AIFOpen = forward;
				break;
			case 86:
				//  -> PickWorldDecorAction
				AIFPickWorldDecor = forward;
				break;
			case 87:
				//  -> PlantAction
				AIFPlant = forward;
				break;
			case 88:
				//  -> ProfLevelupResolveAction
				AIFProfLevelupResolve = forward;
				break;
			case 99:
				//  -> ResolveCharOrderWidgetAction
				AIFResolveCharOrderWidget = forward;
				break;
			case 101:
				//  -> SelectBuildingAction
				AIFSelectBuilding = forward;
				break;
			case 103:
				//  -> SelectPetAction
				AIFSelectPet = forward;
				break;
			case 104:
				//  -> SelectToOpenAction
				AIFSelectToOpen = forward;
				break;
			case 105:
				//  -> SelectVTCollectContractAction
				AIFSelectVTCollectContract = forward;
				break;
			case 106:
				//  -> SelectVTStartContractAction
				AIFSelectVTStartContract = forward;
				break;
			case 107:
				//  -> SelectWorldTradeAction
				AIFSelectWorldTrade = forward;
				break;
			case 108:
				//  -> SellUnneededAction
				AIFSellUnneeded = forward;
				break;
			case 109:
				//  -> ShouldCollectWorldDecorAction
				AIFShouldCollectWorldDecor = forward;
				break;
			case 110:
				//  -> ShouldRandomlyCollectWorldDecorAction
				AIFShouldRandomlyCollectWorldDecor = forward;
				break;
			case 112:
				//  -> SpeedupAction
				AIFSpeedup = forward;
				break;
			case 115:
				//  -> TestStartContractAction
				AIFTestStartContract = forward;
				break;
			case 117:
				//  -> UnlockTerritoryAction
				AIFUnlockTerritory = forward;
				break;
			case 118:
				//  -> WaitAction
				AIFWait = forward;
				break;
			case 119:
				//  -> WorldTradeAction
				AIFWorldTrade = forward;
				break;
			// False tells the caller that this tree has no action with that id.
			default:
				return false;
		}
		return true;
	}

	/// <summary>
	/// Same contract as SetInitForward, but for the delegate TickAgent calls on every tick, which
	/// takes priority over the typed Tick method.
	/// </summary>
	public override System.Boolean SetTickForward(Int32 id, TickForward forward)
	{
		switch(id)
		{
			// A tick forward may be set without an init forward; the init step then still uses its
			// own fallback.
			case 34:
				//  -> BuildAction
				ATFBuild = forward;
				break;
			case 35:
				//  -> BuildRandomBuildingAction
				ATFBuildRandomBuilding = forward;
				break;
			case 36:
				//  -> BuyInCommunityFaleAction
				ATFBuyInCommunityFale = forward;
				break;
			case 37:
				//  -> CalculateTerritoryLackingResourcesAction
				ATFCalculateTerritoryLackingResources = forward;
				break;
			case 38:
				//  -> CalculateTimeToSpeedupAction
				ATFCalculateTimeToSpeedup = forward;
				break;
			case 39:
				//  -> CanBuildAction
				ATFCanBuild = forward;
				break;
			case 40:
				//  -> CanBuildRandomBuildingAction
				ATFCanBuildRandomBuilding = forward;
				break;
			case 45:
				//  -> CanStoreItemAction
				ATFCanStoreItem = forward;
				break;
			case 46:
				//  -> CanStoreWorldTradeItemAction
				ATFCanStoreWorldTradeItem = forward;
				break;
			case 53:
				//  -> CollectRandomWorldDecorAction
				ATFCollectRandomWorldDecor = forward;
				break;
			case 54:
				//  -> CollectWorldDecorAction
				ATFCollectWorldDecor = forward;
				break;
			case 64:
				//  -> FailedToBuildRandomBuildingAction
				ATFFailedToBuildRandomBuilding = forward;
				break;
			case 65:
				//  -> FeedPetAction
				ATFFeedPet = forward;
				break;
			case 67:
				//  -> FindTerritoryToUnlockAction
				ATFFindTerritoryToUnlock = forward;
				break;
			case 71:
				//  -> HarvestAction
				ATFHarvest = forward;
				break;
			case 73:
				//  -> HasActionsAction
				ATFHasActions = forward;
				break;
			case 74:
				//  -> HasSellActionsAction
				ATFHasSellActions = forward;
				break;
			case 75:
				//  -> HasWorldDecorAction
				ATFHasWorldDecor = forward;
				break;
			case 80:
				//  -> NeedsToBuildAction
				ATFNeedsToBuild = forward;
				break;
			case 81:
				//  -> NeedToOpenAction
				ATFNeedToOpen = forward;
				break;
			case 83:
				//  -> OpenAction
				ATFOpen = forward;
				break;
			case 86:
				//  -> PickWorldDecorAction
				ATFPickWorldDecor = forward;
				break;
			case 87:
				//  -> PlantAction
				ATFPlant = forward;
				break;
			case 88:
				//  -> ProfLevelupResolveAction
				ATFProfLevelupResolve = forward;
				break;
			case 99:
				//  -> ResolveCharOrderWidgetAction
				ATFResolveCharOrderWidget = forward;
				break;
			case 101:
				//  -> SelectBuildingAction
				ATFSelectBuilding = forward;
				break;
			case 103:
				//  -> SelectPetAction
				ATFSelectPet = forward;
				break;
			case 104:
				//  -> SelectToOpenAction
				ATFSelectToOpen = forward;
				break;
			case 105:
				//  -> SelectVTCollectContractAction
				ATFSelectVTCollectContract = forward;
				break;
			case 106:
				//  -> SelectVTStartContractAction
				ATFSelectVTStartContract = forward;
				break;
			case 107:
				//  -> SelectWorldTradeAction
				ATFSelectWorldTrade = forward;
				break;
			case 108:
				//  -> SellUnneededAction
				ATFSellUnneeded = forward;
				break;
			case 109:
				//  -> ShouldCollectWorldDecorAction
				ATFShouldCollectWorldDecor = forward;
				break;
			case 110:
				//  -> ShouldRandomlyCollectWorldDecorAction
				ATFShouldRandomlyCollectWorldDecor = forward;
				break;
			case 112:
				//  -> SpeedupAction
				ATFSpeedup = forward;
				break;
			case 115:
				//  -> TestStartContractAction
				ATFTestStartContract = forward;
				break;
			case 117:
				//  -> UnlockTerritoryAction
				ATFUnlockTerritory = forward;
				break;
			case 118:
				//  -> WaitAction
				ATFWait = forward;
				break;
			case 119:
				//  -> WorldTradeAction
				ATFWorldTrade = forward;
				break;
			// An unknown id is rejected, and no ATF field changes.
			default:
				return false;
		}
		return true;
	}

	/// <summary>
	/// Same contract again, storing the delegate that ResetAgent calls in place of the typed Reset
	/// method or the generic agent Reset.
	/// </summary>
	public override System.Boolean SetResetForward(Int32 id, ResetForward forward)
	{
		switch(id)
		{
			case 34:
				//  -> BuildAction
				ARFBuild = forward;
				break;
			case 35:
				//  -> BuildRandomBuildingAction
				ARFBuildRandomBuilding = forward;
				break;
			case 36:
				//  -> BuyInCommunityFaleAction
				ARFBuyInCommunityFale = forward;
				break;
			case 37:
				//  -> CalculateTerritoryLackingResourcesAction
				ARFCalculateTerritoryLackingResources = forward;
				break;
			case 38:
				//  -> CalculateTimeToSpeedupAction
				ARFCalculateTimeToSpeedup = forward;
				break;
			case 39:
				//  -> CanBuildAction
				ARFCanBuild = forward;
				break;
			case 40:
				//  -> CanBuildRandomBuildingAction
				ARFCanBuildRandomBuilding = forward;
				break;
			case 45:
				//  -> CanStoreItemAction
				ARFCanStoreItem = forward;
				break;
			case 46:
				//  -> CanStoreWorldTradeItemAction
				ARFCanStoreWorldTradeItem = forward;
				break;
			case 53:
				//  -> CollectRandomWorldDecorAction
				ARFCollectRandomWorldDecor = forward;
				break;
			case 54:
				//  -> CollectWorldDecorAction
				ARFCollectWorldDecor = forward;
				break;
			case 64:
				//  -> FailedToBuildRandomBuildingAction
				ARFFailedToBuildRandomBuilding = forward;
				break;
			case 65:
				//  -> FeedPetAction
				ARFFeedPet = forward;
				break;
			case 67:
				//  -> FindTerritoryToUnlockAction
				ARFFindTerritoryToUnlock = forward;
				break;
			case 71:
				//  -> HarvestAction
				ARFHarvest = forward;
				break;
			case 73:
				//  -> HasActionsAction
				ARFHasActions = forward;
				break;
			case 74:
				//  -> HasSellActionsAction
				ARFHasSellActions = forward;
				break;
			case 75:
				//  -> HasWorldDecorAction
				ARFHasWorldDecor = forward;
				break;
			case 80:
				//  -> NeedsToBuildAction
				ARFNeedsToBuild = forward;
				break;
			case 81:
				//  -> NeedToOpenAction
				ARFNeedToOpen = forward;
				break;
			case 83:
				//  -> OpenAction
				ARFOpen = forward;
				break;
			case 86:
				//  -> PickWorldDecorAction
				ARFPickWorldDecor = forward;
				break;
			case 87:
				//  -> PlantAction
				ARFPlant = forward;
				break;
			case 88:
				//  -> ProfLevelupResolveAction
				ARFProfLevelupResolve = forward;
				break;
			case 99:
				//  -> ResolveCharOrderWidgetAction
				ARFResolveCharOrderWidget = forward;
				break;
			case 101:
				//  -> SelectBuildingAction
				ARFSelectBuilding = forward;
				break;
			case 103:
				//  -> SelectPetAction
				ARFSelectPet = forward;
				break;
			case 104:
				//  -> SelectToOpenAction
				ARFSelectToOpen = forward;
				break;
			case 105:
				//  -> SelectVTCollectContractAction
				ARFSelectVTCollectContract = forward;
				break;
			case 106:
				//  -> SelectVTStartContractAction
				ARFSelectVTStartContract = forward;
				break;
			case 107:
				//  -> SelectWorldTradeAction
				ARFSelectWorldTrade = forward;
				break;
			case 108:
				//  -> SellUnneededAction
				ARFSellUnneeded = forward;
				break;
			case 109:
				//  -> ShouldCollectWorldDecorAction
				ARFShouldCollectWorldDecor = forward;
				break;
			case 110:
				//  -> ShouldRandomlyCollectWorldDecorAction
				ARFShouldRandomlyCollectWorldDecor = forward;
				break;
			case 112:
				//  -> SpeedupAction
				ARFSpeedup = forward;
				break;
			case 115:
				//  -> TestStartContractAction
				ARFTestStartContract = forward;
				break;
			case 117:
				//  -> UnlockTerritoryAction
				ARFUnlockTerritory = forward;
				break;
			case 118:
				//  -> WaitAction
				ARFWait = forward;
				break;
			case 119:
				//  -> WorldTradeAction
				ARFWorldTrade = forward;
				break;
			// An unknown id is rejected, and no ARF field changes.
			default:
				return false;
		}
		return true;
	}

	/// <summary>
	/// For every action id this tree handles, passes the id and its action name to the base class's
	/// three-argument ReflectForwards. A null target is ignored. The pairs must match the cases in
	/// TickAgent, because a forward stored under one id is only called by that id's case.
	/// </summary>
	public override void ReflectForwards(Object target)
	{
		if(target != null)
		{
			ReflectForwards(target, 34, "BuildAction");
			ReflectForwards(target, 35, "BuildRandomBuildingAction");
			ReflectForwards(target, 36, "BuyInCommunityFaleAction");
			ReflectForwards(target, 37, "CalculateTerritoryLackingResourcesAction");
			ReflectForwards(target, 38, "CalculateTimeToSpeedupAction");
			ReflectForwards(target, 39, "CanBuildAction");
			ReflectForwards(target, 40, "CanBuildRandomBuildingAction");
			ReflectForwards(target, 45, "CanStoreItemAction");
			ReflectForwards(target, 46, "CanStoreWorldTradeItemAction");
			ReflectForwards(target, 53, "CollectRandomWorldDecorAction");
			ReflectForwards(target, 54, "CollectWorldDecorAction");
			ReflectForwards(target, 64, "FailedToBuildRandomBuildingAction");
			ReflectForwards(target, 65, "FeedPetAction");
			ReflectForwards(target, 67, "FindTerritoryToUnlockAction");
			ReflectForwards(target, 71, "HarvestAction");
			ReflectForwards(target, 73, "HasActionsAction");
			ReflectForwards(target, 74, "HasSellActionsAction");
			ReflectForwards(target, 75, "HasWorldDecorAction");
			ReflectForwards(target, 80, "NeedsToBuildAction");
			ReflectForwards(target, 81, "NeedToOpenAction");
			ReflectForwards(target, 83, "OpenAction");
			ReflectForwards(target, 86, "PickWorldDecorAction");
			ReflectForwards(target, 87, "PlantAction");
			ReflectForwards(target, 88, "ProfLevelupResolveAction");
			ReflectForwards(target, 99, "ResolveCharOrderWidgetAction");
			ReflectForwards(target, 101, "SelectBuildingAction");
			ReflectForwards(target, 103, "SelectPetAction");
			ReflectForwards(target, 104, "SelectToOpenAction");
			ReflectForwards(target, 105, "SelectVTCollectContractAction");
			ReflectForwards(target, 106, "SelectVTStartContractAction");
			ReflectForwards(target, 107, "SelectWorldTradeAction");
			ReflectForwards(target, 108, "SellUnneededAction");
			ReflectForwards(target, 109, "ShouldCollectWorldDecorAction");
			ReflectForwards(target, 110, "ShouldRandomlyCollectWorldDecorAction");
			ReflectForwards(target, 112, "SpeedupAction");
			ReflectForwards(target, 115, "TestStartContractAction");
			ReflectForwards(target, 117, "UnlockTerritoryAction");
			ReflectForwards(target, 118, "WaitAction");
			ReflectForwards(target, 119, "WorldTradeAction");
		}
	}

	/// <summary>
	/// Root selector over four children: ref1, ref2, ref3, then the inner selector Tick5. It ticks
	/// only the child at idx0. A failure raises idx0 and reports Running, so the next child is
	/// tried on the next call to Tick, not in the same one. Example: ref1 fails on the first tick
	/// (idx0 becomes 1, Running); ref2 runs on the second tick and succeeds, so Reset0 puts idx0
	/// back to 0 and Success is returned.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		// Set before anything runs, so Reset0 knows this node has state to clear.
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result;
		switch(idx0)
		{
			case 0:
				result = Tick1(sender);
				break;
			case 1:
				result = Tick2(sender);
				break;
			case 2:
				result = Tick3(sender);
				break;
			case 3:
				// Case 3 calls Tick5, not Tick4, because node 4 is a child of the inner selector,
				// not of this one.
				result = Tick5(sender);
				break;
			// An idx0 outside 0 to 3 resets the selector and fails instead of ticking anything.
			default:
				Reset0(sender);
				return BehaveResult.Failure;
		}
		switch(result)
		{
			case BehaveResult.Failure:
				idx0++;
				// The limit 4 must equal the number of cases in the switch above. With 4 children,
				// a failure at idx0 = 3 makes it 4, and the whole selector fails and resets.
				// Adding a child without raising this limit would leave that child unreachable.
				if(idx0 >= 4)
				{
					Reset0(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			case BehaveResult.Success:
				// Reset before returning, so the next tick starts again from ref1.
				Reset0(sender);
				return BehaveResult.Success;
			// Running from a child keeps idx0, so the same child is ticked again next time.
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Clears the root selector and then, in order, nodes 1, 2, 3 and 5; Reset5 in turn clears
	/// nodes 4 and 6. Each child reset checks its own rst flag, so only children ticked since their
	/// last reset do any work.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if(!rst0)
		{
			return;
		}
		idx0 = 0;
		Reset1(sender);
		Reset2(sender);
		Reset3(sender);
		Reset5(sender);
		// Cleared last, so the next call returns early until Tick0 runs again.
		rst0 = false;
	}

	/// <summary>
	/// Ticks subtree ref1 with the requesting tree's agent and data, passing sender through
	/// unchanged, and returns ref1's result as it is. On Success or Failure ref1 is reset before
	/// returning, so its next tick starts fresh; Running leaves ref1's state in place.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		// Set before the subtree runs, so ActiveReferenceTree points at ref1 during its tick.
		SetActiveComponent(1);
		switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				Reset1(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset1(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets ref1 only if Tick1 has run since the last reset, using sender's agent and data, just
	/// as Tick1 does.
	/// </summary>
	private void Reset1(Tree sender)
	{
		if(!rst1)
		{
			return;
		}
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}

	/// <summary>
	/// Same wrapper as Tick1, for ref2, the root selector's second child.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		switch(ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				Reset2(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset2(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Same as Reset1, for ref2.
	/// </summary>
	private void Reset2(Tree sender)
	{
		if(!rst2)
		{
			return;
		}
		ref2.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst2 = false;
	}

	/// <summary>
	/// Same wrapper, for ref3, the root selector's third child. Its Failure lets Tick0 move on to
	/// the inner selector.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				Reset3(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset3(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Same as Reset1, for ref3.
	/// </summary>
	private void Reset3(Tree sender)
	{
		if(!rst3)
		{
			return;
		}
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}

	/// <summary>
	/// Same wrapper, for ref4. Its only caller is Tick5, where it is the inner selector's first
	/// child.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		switch(ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				Reset4(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset4(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Called from Reset5, not directly from Reset0.
	/// </summary>
	private void Reset4(Tree sender)
	{
		if(!rst4)
		{
			return;
		}
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}

	/// <summary>
	/// Inner selector and the root's fourth child. It tries ref4, then action 64 through Tick6, and
	/// raises idx5 on each failure using the same one-child-per-call rule as Tick0. A Success from
	/// either child resets idx5 to 0 and succeeds.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		// Set to 5 here, but Tick4 or Tick6 overwrite it with their own id as soon as they run.
		SetActiveComponent(5);
		BehaveResult result;
		switch(idx5)
		{
			case 0:
				result = Tick4(sender);
				break;
			case 1:
				result = Tick6(sender);
				break;
			// An idx5 above 1 resets the selector and fails.
			default:
				Reset5(sender);
				return BehaveResult.Failure;
		}
		switch(result)
		{
			case BehaveResult.Failure:
				idx5++;
				// The limit 2 must match the two cases above. Example: ref4 fails, so idx5 = 1 and
				// the result is Running. Action 64 then fails, so idx5 = 2, and the selector
				// resets and fails. Tick0 then moves idx0 to 4 and fails the whole tree.
				if(idx5 >= 2)
				{
					Reset5(sender);
					return BehaveResult.Failure;
				}
				return BehaveResult.Running;
			case BehaveResult.Success:
				Reset5(sender);
				return BehaveResult.Success;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Puts idx5 back to 0 and resets both children, each of which checks its own flag first.
	/// </summary>
	private void Reset5(Tree sender)
	{
		if(!rst5)
		{
			return;
		}
		idx5 = 0;
		Reset4(sender);
		Reset6(sender);
		rst5 = false;
	}

	/// <summary>
	/// Runs action 64 through sender's TickAgent, which may belong to a different tree than this
	/// one, so the forwards registered on sender are the ones used. init6 tells that dispatcher
	/// whether to run the init handler. Example: the first call, with init6 true, returns Running,
	/// so init6 becomes false and the next call runs only the tick handler; when that returns
	/// Success, init6 becomes true again and Reset6 calls ResetAgent(64).
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result = sender.TickAgent(64, init6, sender, String.Empty, 0F);
		// Recorded on sender after the call, so sender's LastTickedAction and LastTicked name
		// action 64 even when it failed.
		sender.LastTickedAction = 64;
		sender.LastTicked = 64;
		// Any finished result re-arms init for the next attempt; only Running suppresses it.
		init6 = result != BehaveResult.Running;
		switch(result)
		{
			case BehaveResult.Success:
				Reset6(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset6(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Re-arms init and asks sender to reset action 64 through ResetAgent, the counterpart of the
	/// TickAgent call in Tick6. Skipped when Tick6 has not run since the last reset, so an action
	/// that never started is not reset.
	/// </summary>
	private void Reset6(Tree sender)
	{
		if(!rst6)
		{
			return;
		}
		init6 = true;
		sender.ResetAgent(64, sender, String.Empty, 0F);
		rst6 = false;
	}
}
