/*
 * Runs one behaviour tree for an automation agent. Tick drives a root priority selector, Tick1,
 * over fourteen children in this order: action leaves for ids 33, 41 and 48; a sub-tree; leaves
 * 113 and 114; a sequence of 42 then 63; a sub-tree; a sequence of 72 then 51; a sub-tree; leaf 95
 * with its result inverted; and three more sub-trees. Each leaf calls TickAgent, which maps the
 * numeric id to an installed forward delegate or else to the matching Init, Tick or Reset method
 * on the agent. Composite nodes keep their position in idx fields and whether they have run in rst
 * fields, so a Running child resumes on the next Tick and each ResetN undoes only nodes that ran.
 * The SetXForward methods and ReflectForwards attach per-id delegates, and a Reset requested
 * during a Tick is put off until that Tick returns.
 */
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// Inherits ActiveAgent, ActiveData, ActiveID, ActiveReferenceTree, LastTicked, ResetRequest and
/// the other bookkeeping members it writes from Behave.Runtime.Tree, since none of them is declared
/// here. Its own state is the delegate slots, the sub-tree instances and the per-node idx, init and
/// rst flags below.
/// </summary>
public class BTAutomationT0 : Behave.Runtime.Tree
{
	/// <summary>
	/// Each action id has three slots: the AIF field is called instead of the agent's Init method
	/// when an action starts, the ATF field instead of its Tick method, and the ARF field instead
	/// of its Reset method. A null slot makes TickAgent and ResetAgent fall back to the agent.
	/// These three are for id 31.
	/// </summary>
	private Behave.Runtime.TickForward AIFAnyFinishedVisitTrade;
	private Behave.Runtime.TickForward ATFAnyFinishedVisitTrade;
	private Behave.Runtime.ResetForward ARFAnyFinishedVisitTrade;
	/// <summary>
	/// Slots for id 32.
	/// </summary>
	private Behave.Runtime.TickForward AIFAnyFulfilledTrades;
	private Behave.Runtime.TickForward ATFAnyFulfilledTrades;
	private Behave.Runtime.ResetForward ARFAnyFulfilledTrades;
	/// <summary>
	/// Slots for id 33, the action behind Tick2, the root selector's first child; a forward set
	/// here changes what the tree does first on each pass.
	/// </summary>
	private Behave.Runtime.TickForward AIFAutoclickerLogic;
	private Behave.Runtime.TickForward ATFAutoclickerLogic;
	private Behave.Runtime.ResetForward ARFAutoclickerLogic;
	/// <summary>
	/// Slots for id 34.
	/// </summary>
	private Behave.Runtime.TickForward AIFBuild;
	private Behave.Runtime.TickForward ATFBuild;
	private Behave.Runtime.ResetForward ARFBuild;
	/// <summary>
	/// Slots for id 35.
	/// </summary>
	private Behave.Runtime.TickForward AIFBuildRandomBuilding;
	private Behave.Runtime.TickForward ATFBuildRandomBuilding;
	private Behave.Runtime.ResetForward ARFBuildRandomBuilding;
	/// <summary>
	/// Slots for id 36.
	/// </summary>
	private Behave.Runtime.TickForward AIFBuyInCommunityFale;
	private Behave.Runtime.TickForward ATFBuyInCommunityFale;
	private Behave.Runtime.ResetForward ARFBuyInCommunityFale;
	/// <summary>
	/// Slots for id 37.
	/// </summary>
	private Behave.Runtime.TickForward AIFCalculateTerritoryLackingResources;
	private Behave.Runtime.TickForward ATFCalculateTerritoryLackingResources;
	private Behave.Runtime.ResetForward ARFCalculateTerritoryLackingResources;
	/// <summary>
	/// Slots for id 38.
	/// </summary>
	private Behave.Runtime.TickForward AIFCalculateTimeToSpeedup;
	private Behave.Runtime.TickForward ATFCalculateTimeToSpeedup;
	private Behave.Runtime.ResetForward ARFCalculateTimeToSpeedup;
	/// <summary>
	/// Slots for id 39.
	/// </summary>
	private Behave.Runtime.TickForward AIFCanBuild;
	private Behave.Runtime.TickForward ATFCanBuild;
	private Behave.Runtime.ResetForward ARFCanBuild;
	/// <summary>
	/// Slots for id 40.
	/// </summary>
	private Behave.Runtime.TickForward AIFCanBuildRandomBuilding;
	private Behave.Runtime.TickForward ATFCanBuildRandomBuilding;
	private Behave.Runtime.ResetForward ARFCanBuildRandomBuilding;
	/// <summary>
	/// Slots for id 41, the action behind Tick15, the selector's second child.
	/// </summary>
	private Behave.Runtime.TickForward AIFCancelEditing;
	private Behave.Runtime.TickForward ATFCancelEditing;
	private Behave.Runtime.ResetForward ARFCancelEditing;
	/// <summary>
	/// Slots for id 42, the first step of the Tick18 sequence.
	/// </summary>
	private Behave.Runtime.TickForward AIFCanExchangePet;
	private Behave.Runtime.TickForward ATFCanExchangePet;
	private Behave.Runtime.ResetForward ARFCanExchangePet;
	/// <summary>
	/// Slots for id 43.
	/// </summary>
	private Behave.Runtime.TickForward AIFCanResizeResourceStorage;
	private Behave.Runtime.TickForward ATFCanResizeResourceStorage;
	private Behave.Runtime.ResetForward ARFCanResizeResourceStorage;
	/// <summary>
	/// Slots for id 44.
	/// </summary>
	private Behave.Runtime.TickForward AIFCanResizProductStorage;
	private Behave.Runtime.TickForward ATFCanResizProductStorage;
	private Behave.Runtime.ResetForward ARFCanResizProductStorage;
	/// <summary>
	/// Slots for id 45.
	/// </summary>
	private Behave.Runtime.TickForward AIFCanStoreItem;
	private Behave.Runtime.TickForward ATFCanStoreItem;
	private Behave.Runtime.ResetForward ARFCanStoreItem;
	/// <summary>
	/// Slots for id 46.
	/// </summary>
	private Behave.Runtime.TickForward AIFCanStoreWorldTradeItem;
	private Behave.Runtime.TickForward ATFCanStoreWorldTradeItem;
	private Behave.Runtime.ResetForward ARFCanStoreWorldTradeItem;
	/// <summary>
	/// Slots for id 47.
	/// </summary>
	private Behave.Runtime.TickForward AIFChallengeFinished;
	private Behave.Runtime.TickForward ATFChallengeFinished;
	private Behave.Runtime.ResetForward ARFChallengeFinished;
	/// <summary>
	/// Slots for id 48, the action behind Tick14, the selector's third child.
	/// </summary>
	private Behave.Runtime.TickForward AIFCheckLevelCondition;
	private Behave.Runtime.TickForward ATFCheckLevelCondition;
	private Behave.Runtime.ResetForward ARFCheckLevelCondition;
	/// <summary>
	/// Slots for id 51, the second step of the Tick8 sequence.
	/// </summary>
	private Behave.Runtime.TickForward AIFCollectAchievements;
	private Behave.Runtime.TickForward ATFCollectAchievements;
	private Behave.Runtime.ResetForward ARFCollectAchievements;
	/// <summary>
	/// Slots for id 52.
	/// </summary>
	private Behave.Runtime.TickForward AIFCollectChallenge;
	private Behave.Runtime.TickForward ATFCollectChallenge;
	private Behave.Runtime.ResetForward ARFCollectChallenge;
	/// <summary>
	/// Slots for id 53.
	/// </summary>
	private Behave.Runtime.TickForward AIFCollectRandomWorldDecor;
	private Behave.Runtime.TickForward ATFCollectRandomWorldDecor;
	private Behave.Runtime.ResetForward ARFCollectRandomWorldDecor;
	/// <summary>
	/// Slots for id 54.
	/// </summary>
	private Behave.Runtime.TickForward AIFCollectWorldDecor;
	private Behave.Runtime.TickForward ATFCollectWorldDecor;
	private Behave.Runtime.ResetForward ARFCollectWorldDecor;
	/// <summary>
	/// Slots for id 57.
	/// </summary>
	private Behave.Runtime.TickForward AIFDefineChallengeAims;
	private Behave.Runtime.TickForward ATFDefineChallengeAims;
	private Behave.Runtime.ResetForward ARFDefineChallengeAims;
	/// <summary>
	/// Slots for id 58.
	/// </summary>
	private Behave.Runtime.TickForward AIFDefinePetAims;
	private Behave.Runtime.TickForward ATFDefinePetAims;
	private Behave.Runtime.ResetForward ARFDefinePetAims;
	/// <summary>
	/// Slots for id 59.
	/// </summary>
	private Behave.Runtime.TickForward AIFDefineQuestAims;
	private Behave.Runtime.TickForward ATFDefineQuestAims;
	private Behave.Runtime.ResetForward ARFDefineQuestAims;
	/// <summary>
	/// Slots for id 60.
	/// </summary>
	private Behave.Runtime.TickForward AIFDefineTradeAims;
	private Behave.Runtime.TickForward ATFDefineTradeAims;
	private Behave.Runtime.ResetForward ARFDefineTradeAims;
	/// <summary>
	/// Slots for id 61.
	/// </summary>
	private Behave.Runtime.TickForward AIFDefineVisitingTraderAims;
	private Behave.Runtime.TickForward ATFDefineVisitingTraderAims;
	private Behave.Runtime.ResetForward ARFDefineVisitingTraderAims;
	/// <summary>
	/// Slots for id 63, the second step of the Tick18 sequence.
	/// </summary>
	private Behave.Runtime.TickForward AIFExchangePet;
	private Behave.Runtime.TickForward ATFExchangePet;
	private Behave.Runtime.ResetForward ARFExchangePet;
	/// <summary>
	/// Slots for id 65.
	/// </summary>
	private Behave.Runtime.TickForward AIFFeedPet;
	private Behave.Runtime.TickForward ATFFeedPet;
	private Behave.Runtime.ResetForward ARFFeedPet;
	/// <summary>
	/// Slots for id 66.
	/// </summary>
	private Behave.Runtime.TickForward AIFFihishFulfilledTrade;
	private Behave.Runtime.TickForward ATFFihishFulfilledTrade;
	private Behave.Runtime.ResetForward ARFFihishFulfilledTrade;
	/// <summary>
	/// Slots for id 67.
	/// </summary>
	private Behave.Runtime.TickForward AIFFindTerritoryToUnlock;
	private Behave.Runtime.TickForward ATFFindTerritoryToUnlock;
	private Behave.Runtime.ResetForward ARFFindTerritoryToUnlock;
	/// <summary>
	/// Slots for id 68.
	/// </summary>
	private Behave.Runtime.TickForward AIFFinishVisitTrade;
	private Behave.Runtime.TickForward ATFFinishVisitTrade;
	private Behave.Runtime.ResetForward ARFFinishVisitTrade;
	/// <summary>
	/// Slots for id 71.
	/// </summary>
	private Behave.Runtime.TickForward AIFHarvest;
	private Behave.Runtime.TickForward ATFHarvest;
	private Behave.Runtime.ResetForward ARFHarvest;
	/// <summary>
	/// Slots for id 72, the first step of the Tick8 sequence.
	/// </summary>
	private Behave.Runtime.TickForward AIFHasAchievement;
	private Behave.Runtime.TickForward ATFHasAchievement;
	private Behave.Runtime.ResetForward ARFHasAchievement;
	/// <summary>
	/// Slots for id 73.
	/// </summary>
	private Behave.Runtime.TickForward AIFHasActions;
	private Behave.Runtime.TickForward ATFHasActions;
	private Behave.Runtime.ResetForward ARFHasActions;
	/// <summary>
	/// Slots for id 74.
	/// </summary>
	private Behave.Runtime.TickForward AIFHasSellActions;
	private Behave.Runtime.TickForward ATFHasSellActions;
	private Behave.Runtime.ResetForward ARFHasSellActions;
	/// <summary>
	/// Slots for id 75.
	/// </summary>
	private Behave.Runtime.TickForward AIFHasWorldDecor;
	private Behave.Runtime.TickForward ATFHasWorldDecor;
	private Behave.Runtime.ResetForward ARFHasWorldDecor;
	/// <summary>
	/// Slots for id 80.
	/// </summary>
	private Behave.Runtime.TickForward AIFNeedsToBuild;
	private Behave.Runtime.TickForward ATFNeedsToBuild;
	private Behave.Runtime.ResetForward ARFNeedsToBuild;
	/// <summary>
	/// Slots for id 81.
	/// </summary>
	private Behave.Runtime.TickForward AIFNeedToOpen;
	private Behave.Runtime.TickForward ATFNeedToOpen;
	private Behave.Runtime.ResetForward ARFNeedToOpen;
	/// <summary>
	/// Slots for id 83.
	/// </summary>
	private Behave.Runtime.TickForward AIFOpen;
	private Behave.Runtime.TickForward ATFOpen;
	private Behave.Runtime.ResetForward ARFOpen;
	/// <summary>
	/// Slots for id 86.
	/// </summary>
	private Behave.Runtime.TickForward AIFPickWorldDecor;
	private Behave.Runtime.TickForward ATFPickWorldDecor;
	private Behave.Runtime.ResetForward ARFPickWorldDecor;
	/// <summary>
	/// Slots for id 87.
	/// </summary>
	private Behave.Runtime.TickForward AIFPlant;
	private Behave.Runtime.TickForward ATFPlant;
	private Behave.Runtime.ResetForward ARFPlant;
	/// <summary>
	/// Slots for id 88.
	/// </summary>
	private Behave.Runtime.TickForward AIFProfLevelupResolve;
	private Behave.Runtime.TickForward ATFProfLevelupResolve;
	private Behave.Runtime.ResetForward ARFProfLevelupResolve;
	/// <summary>
	/// Slots for id 89.
	/// </summary>
	private Behave.Runtime.TickForward AIFPushBuildingOpenActions;
	private Behave.Runtime.TickForward ATFPushBuildingOpenActions;
	private Behave.Runtime.ResetForward ARFPushBuildingOpenActions;
	/// <summary>
	/// Slots for id 90.
	/// </summary>
	private Behave.Runtime.TickForward AIFPushBuildingRestoreJobs;
	private Behave.Runtime.TickForward ATFPushBuildingRestoreJobs;
	private Behave.Runtime.ResetForward ARFPushBuildingRestoreJobs;
	/// <summary>
	/// Slots for id 91.
	/// </summary>
	private Behave.Runtime.TickForward AIFPushJobEntities;
	private Behave.Runtime.TickForward ATFPushJobEntities;
	private Behave.Runtime.ResetForward ARFPushJobEntities;
	/// <summary>
	/// Slots for id 92.
	/// </summary>
	private Behave.Runtime.TickForward AIFPushMissingResourceActions;
	private Behave.Runtime.TickForward ATFPushMissingResourceActions;
	private Behave.Runtime.ResetForward ARFPushMissingResourceActions;
	/// <summary>
	/// Slots for id 93.
	/// </summary>
	private Behave.Runtime.TickForward AIFPushTradingCanoeActions;
	private Behave.Runtime.TickForward ATFPushTradingCanoeActions;
	private Behave.Runtime.ResetForward ARFPushTradingCanoeActions;
	/// <summary>
	/// Slots for id 95, the action behind the inverting leaf Tick10.
	/// </summary>
	private Behave.Runtime.TickForward AIFResetAutomation;
	private Behave.Runtime.TickForward ATFResetAutomation;
	private Behave.Runtime.ResetForward ARFResetAutomation;
	/// <summary>
	/// Slots for id 97.
	/// </summary>
	private Behave.Runtime.TickForward AIFResizeProductStorage;
	private Behave.Runtime.TickForward ATFResizeProductStorage;
	private Behave.Runtime.ResetForward ARFResizeProductStorage;
	/// <summary>
	/// Slots for id 98.
	/// </summary>
	private Behave.Runtime.TickForward AIFResizeResourceStorage;
	private Behave.Runtime.TickForward ATFResizeResourceStorage;
	private Behave.Runtime.ResetForward ARFResizeResourceStorage;
	/// <summary>
	/// Slots for id 99.
	/// </summary>
	private Behave.Runtime.TickForward AIFResolveCharOrderWidget;
	private Behave.Runtime.TickForward ATFResolveCharOrderWidget;
	private Behave.Runtime.ResetForward ARFResolveCharOrderWidget;
	/// <summary>
	/// Slots for id 101.
	/// </summary>
	private Behave.Runtime.TickForward AIFSelectBuilding;
	private Behave.Runtime.TickForward ATFSelectBuilding;
	private Behave.Runtime.ResetForward ARFSelectBuilding;
	/// <summary>
	/// Slots for id 103.
	/// </summary>
	private Behave.Runtime.TickForward AIFSelectPet;
	private Behave.Runtime.TickForward ATFSelectPet;
	private Behave.Runtime.ResetForward ARFSelectPet;
	/// <summary>
	/// Slots for id 104.
	/// </summary>
	private Behave.Runtime.TickForward AIFSelectToOpen;
	private Behave.Runtime.TickForward ATFSelectToOpen;
	private Behave.Runtime.ResetForward ARFSelectToOpen;
	/// <summary>
	/// Slots for id 105.
	/// </summary>
	private Behave.Runtime.TickForward AIFSelectVTCollectContract;
	private Behave.Runtime.TickForward ATFSelectVTCollectContract;
	private Behave.Runtime.ResetForward ARFSelectVTCollectContract;
	/// <summary>
	/// Slots for id 106.
	/// </summary>
	private Behave.Runtime.TickForward AIFSelectVTStartContract;
	private Behave.Runtime.TickForward ATFSelectVTStartContract;
	private Behave.Runtime.ResetForward ARFSelectVTStartContract;
	/// <summary>
	/// Slots for id 107.
	/// </summary>
	private Behave.Runtime.TickForward AIFSelectWorldTrade;
	private Behave.Runtime.TickForward ATFSelectWorldTrade;
	private Behave.Runtime.ResetForward ARFSelectWorldTrade;
	/// <summary>
	/// Slots for id 108.
	/// </summary>
	private Behave.Runtime.TickForward AIFSellUnneeded;
	private Behave.Runtime.TickForward ATFSellUnneeded;
	private Behave.Runtime.ResetForward ARFSellUnneeded;
	/// <summary>
	/// Slots for id 109.
	/// </summary>
	private Behave.Runtime.TickForward AIFShouldCollectWorldDecor;
	private Behave.Runtime.TickForward ATFShouldCollectWorldDecor;
	private Behave.Runtime.ResetForward ARFShouldCollectWorldDecor;
	/// <summary>
	/// Slots for id 110.
	/// </summary>
	private Behave.Runtime.TickForward AIFShouldRandomlyCollectWorldDecor;
	private Behave.Runtime.TickForward ATFShouldRandomlyCollectWorldDecor;
	private Behave.Runtime.ResetForward ARFShouldRandomlyCollectWorldDecor;
	/// <summary>
	/// Slots for id 111.
	/// </summary>
	private Behave.Runtime.TickForward AIFShouldRecalculateAims;
	private Behave.Runtime.TickForward ATFShouldRecalculateAims;
	private Behave.Runtime.ResetForward ARFShouldRecalculateAims;
	/// <summary>
	/// Slots for id 112.
	/// </summary>
	private Behave.Runtime.TickForward AIFSpeedup;
	private Behave.Runtime.TickForward ATFSpeedup;
	private Behave.Runtime.ResetForward ARFSpeedup;
	/// <summary>
	/// Slots for id 113, the action behind Tick11, the selector's fifth child.
	/// </summary>
	private Behave.Runtime.TickForward AIFTapOnFocusedBuilding;
	private Behave.Runtime.TickForward ATFTapOnFocusedBuilding;
	private Behave.Runtime.ResetForward ARFTapOnFocusedBuilding;
	/// <summary>
	/// Slots for id 114, the action behind Tick12, the selector's sixth child.
	/// </summary>
	private Behave.Runtime.TickForward AIFTapOnFocusedDecor;
	private Behave.Runtime.TickForward ATFTapOnFocusedDecor;
	private Behave.Runtime.ResetForward ARFTapOnFocusedDecor;
	/// <summary>
	/// Slots for id 115.
	/// </summary>
	private Behave.Runtime.TickForward AIFTestStartContract;
	private Behave.Runtime.TickForward ATFTestStartContract;
	private Behave.Runtime.ResetForward ARFTestStartContract;
	/// <summary>
	/// Slots for id 117.
	/// </summary>
	private Behave.Runtime.TickForward AIFUnlockTerritory;
	private Behave.Runtime.TickForward ATFUnlockTerritory;
	private Behave.Runtime.ResetForward ARFUnlockTerritory;
	/// <summary>
	/// Slots for id 118.
	/// </summary>
	private Behave.Runtime.TickForward AIFWait;
	private Behave.Runtime.TickForward ATFWait;
	private Behave.Runtime.ResetForward ARFWait;
	/// <summary>
	/// Slots for id 119.
	/// </summary>
	private Behave.Runtime.TickForward AIFWorldTrade;
	private Behave.Runtime.TickForward ATFWorldTrade;
	private Behave.Runtime.ResetForward ARFWorldTrade;
	/// <summary>
	/// There is one sub-tree instance per reference node: ref0 is ticked by Tick0, ref3 by Tick3,
	/// and so on. They are built once in the constructor and kept for the tree's lifetime, so a
	/// sub-tree's own progress carries across ticks until the matching ResetN resets it. ref0
	/// belongs to the root selector's last child.
	/// </summary>
	private BTAutomationT5 ref0;
	/// <summary>
	/// rstN turns true as soon as node N is ticked and false when ResetN has run. ResetN returns at
	/// once while it is false, so resetting a node that never ran, or resetting it twice, does
	/// nothing.
	/// </summary>
	private bool rst0;
	/// <summary>
	/// This is the root selector's current child, 0 to 13 in Tick1's switch. It survives between
	/// ticks so a Running child is resumed rather than restarted, and Reset1 puts it back to 0.
	/// </summary>
	private int idx1;
	private bool rst1;
	/// <summary>
	/// initN is true when action node N should start fresh, which makes TickAgent run the Init step
	/// before the Tick step. It stays false while the action reports Running and returns to true
	/// once the action finishes or ResetN runs. init2 belongs to the leaf for id 33.
	/// </summary>
	private bool init2;
	private bool rst2;
	/// <summary>
	/// This is the sub-tree for Tick3, the selector's child at idx1 9.
	/// </summary>
	private BTAutomationT9 ref3;
	private bool rst3;
	/// <summary>
	/// This is the sub-tree for Tick4, the selector's child at idx1 3, which is tried in the same
	/// tick when ids 33, 41 and 48 all fail.
	/// </summary>
	private BTAutomationT10 ref4;
	private bool rst4;
	/// <summary>
	/// This is the sub-tree for Tick5, the selector's child at idx1 7.
	/// </summary>
	private BTAutomationT12 ref5;
	private bool rst5;
	/// <summary>
	/// init6 and rst6 belong to the leaf for id 72.
	/// </summary>
	private bool init6;
	private bool rst6;
	/// <summary>
	/// init7 and rst7 belong to the leaf for id 51.
	/// </summary>
	private bool init7;
	private bool rst7;
	/// <summary>
	/// This is the step of the Tick8 sequence: 0 runs id 72 and 1 runs id 51.
	/// </summary>
	private int idx8;
	private bool rst8;
	/// <summary>
	/// This is the sub-tree for Tick9, the selector's child at idx1 12.
	/// </summary>
	private BTAutomationT13 ref9;
	private bool rst9;
	/// <summary>
	/// init10 and rst10 belong to the inverting leaf for id 95.
	/// </summary>
	private bool init10;
	private bool rst10;
	/// <summary>
	/// init11 and rst11 belong to the leaf for id 113.
	/// </summary>
	private bool init11;
	private bool rst11;
	/// <summary>
	/// init12 and rst12 belong to the leaf for id 114.
	/// </summary>
	private bool init12;
	private bool rst12;
	/// <summary>
	/// This is the sub-tree for Tick13, the selector's child at idx1 11.
	/// </summary>
	private BTAutomationT18 ref13;
	private bool rst13;
	/// <summary>
	/// init14 and rst14 belong to the leaf for id 48.
	/// </summary>
	private bool init14;
	private bool rst14;
	/// <summary>
	/// init15 and rst15 belong to the leaf for id 41.
	/// </summary>
	private bool init15;
	private bool rst15;
	/// <summary>
	/// init16 and rst16 belong to the leaf for id 42.
	/// </summary>
	private bool init16;
	private bool rst16;
	/// <summary>
	/// init17 and rst17 belong to the leaf for id 63.
	/// </summary>
	private bool init17;
	private bool rst17;
	/// <summary>
	/// This is the step of the Tick18 sequence: 0 runs id 42 and 1 runs id 63.
	/// </summary>
	private int idx18;
	private bool rst18;

	//IAgent implicit entrance constructor
	internal BTAutomationT0(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
	{
		// Each sub-tree is created once here. Every initN starts true, so the first tick of each
		// action leaf runs its Init step.
		ref0 = new BTAutomationT5();
		init2 = true;
		ref3 = new BTAutomationT9();
		ref4 = new BTAutomationT10();
		ref5 = new BTAutomationT12();
		init6 = true;
		init7 = true;
		ref9 = new BTAutomationT13();
		init10 = true;
		init11 = true;
		init12 = true;
		ref13 = new BTAutomationT18();
		init14 = true;
		init15 = true;
		init16 = true;
		init17 = true;
		Behave.Runtime.Core.Init();
		ActiveCollection = collection;
		// These are the same values Reset writes back. 120 is also what TickAgent and ResetAgent
		// leave in ActiveID after every call, so a newly built tree and a freshly reset one carry
		// the same bookkeeping.
		ActiveContext = 29;
		LastTickedAction = 120;
		LastTicked = 120;
		ActiveID = 120;
		LastTickedDecorator = 121;
		// -1 matches no node, and SetActiveComponent replaces it on the first tick.
		ActiveComponent = -1;
		TickInit = false;
		// With TickActive false from the start, a Reset made before any Tick runs at once instead
		// of being put off.
		TickActive = false;
		Init(agent);
		// When reflectAgent is false, nothing is looked up here. TickAgent then reaches the typed
		// Init, Tick and Reset methods through its BAAutomation_BLAutomation check, unless
		// forwards are installed later through the SetXForward methods.
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
	}

	//IAgent explicit entrance constructor
	internal BTAutomationT0(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection): this(agent, collection, true)
	{
	}

	//Typed instance entrance constructor
	internal BTAutomationT0(BAAutomation_BLAutomation agent, Behave.Runtime.ICollection collection): this(agent, collection, false)
	{
	}

	private static int[] sa = new int[]
	{31, 	32, 	33, 	34, 	35, 	36, 	37, 	38, 	39, 	40, 	41, 	42, 	43, 	44, 	45, 	46, 	47, 	48, 	51, 	52, 	53, 	54, 	57, 	58, 	59, 	60, 	61, 	63, 	65, 	66, 	67, 	68, 	71, 	72, 	73, 	74, 	75, 	80, 	81, 	83, 	86, 	87, 	88, 	89, 	90, 	91, 	92, 	93, 	95, 	97, 	98, 	99, 	101, 	103, 	104, 	105, 	106, 	107, 	108, 	109, 	110, 	111, 	112, 	113, 	114, 	115, 	117, 	118, 	119	};	
	//Library Actions Type
	public override System.Type LibraryActions
	{
		get
		{
			// Exposes BLAutomation.ActionType as the type that lists this tree's library actions.
			return typeof(BLAutomation.ActionType);
		}
	}
	
	//Tree Name
	public override string Name
	{
		get
		{
			// This fixed name is also what ToString returns.
			return "Simple";
		}
	}
	
	//ToString
	public override string ToString()
	{
		return this.Name;
	}
	
	//SetActiveComponent
	private void SetActiveComponent(int id)
	{
		// Records which node is running and exposes that node's sub-tree through
		// ActiveReferenceTree. For example, Tick9 calls this with 9 and ActiveReferenceTree
		// becomes ref9; the next leaf ticked, say Tick10, calls it with 10 and it becomes null
		// again.
		ActiveComponent = id;
		if (id == 0)
		{
			ActiveReferenceTree = ref0;
		}
		else if (id == 3)
		{
			ActiveReferenceTree = ref3;
		}
		else if (id == 4)
		{
			ActiveReferenceTree = ref4;
		}
		else if (id == 5)
		{
			ActiveReferenceTree = ref5;
		}
		else if (id == 9)
		{
			ActiveReferenceTree = ref9;
		}
		else if (id == 13)
		{
			ActiveReferenceTree = ref13;
		}
		else
		{
			// Every id other than 0, 3, 4, 5, 9 and 13 clears it, including the root selector's
			// own 1, the action leaves and the two sequences.
			ActiveReferenceTree = null;
		}
	}
	
	//Interface ticker for evaluating this Tree
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// TickActive stays true for the whole of Tick1. Because of this, a Reset arriving in that
		// window sets ResetRequest instead of resetting nodes that are still being evaluated.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// Records the current Resources.Time as this tree's LastTickTime before any node runs.
		LastTickTime = Behave.Runtime.Resources.Time;
		// Tick1 receives sender rather than this. The leaves dispatch through sender.TickAgent and
		// read sender.ActiveAgent, so the tree passed as sender is the one that routes the action
		// ids.
		Behave.Runtime.BehaveResult result = Tick1(sender);
		// Agent and data are cleared once the tick is over, so the tree holds no reference to them
		// between ticks.
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// A Reset requested during Tick1 is carried out here, once TickActive is false, so Reset1
		// never runs while the selector is mid-evaluation. The result computed before that reset
		// is still the one returned.
		if (ResetRequest)
		{
			Reset(agent, sender, data);
		}
		return result;
	}
	
	//Interface resetter for this Tree
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// While a tick is in progress the reset is only recorded, and Tick performs it after Tick1
		// returns. Several Reset calls during one tick therefore lead to a single reset.
		if (TickActive)
		{
			ResetRequest = true;
			return;
		}
		// The flag is cleared before resetting so Tick does not trigger a second reset for the
		// same request.
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		// Reset1 resets only the root's children that ran since the last reset, as guarded by
		// their rst flags, and sets idx1 back to 0.
		Reset1(sender);
		ActiveData = null;
		ActiveAgent = null;
		// Restores the same bookkeeping values the constructor set.
		LastTickedAction = 120;
		LastTicked = 120;
		LastTickedDecorator = 121;
		ActiveContext = 29;
	}
	
	//On-demand agent component ticking method.
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		// result starts as Success so that the Tick step below still runs when init is false or no
		// Init handler applies.
		Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
		// The id, the init flag and both parameters are published on this tree for the handlers to
		// read during the call. They are set back to their defaults at the end.
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		if (id == 31)
		{
			// Every id branch uses the same two steps. When init is true, the Init step runs
			// first: the AIF forward if one is set, otherwise the typed agent's Init method; with
			// neither, result stays Success. Unless that returned Failure, the Tick step then
			// runs. For example, with id 31, init true, no forwards and an
			// InitAnyFinishedVisitTradeAction that returns Failure,
			// TickAnyFinishedVisitTradeAction is never called and Failure is returned.
			if (init == true)
			{
				if (AIFAnyFinishedVisitTrade != null)
				{
					result = AIFAnyFinishedVisitTrade(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitAnyFinishedVisitTradeAction(sender);
				}
			}
			// Only Failure stops the Tick step. An Init that returns Success or Running lets the
			// action tick in the same call, and the Tick result then replaces the Init result.
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFAnyFinishedVisitTrade != null)
				{
					result = ATFAnyFinishedVisitTrade(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickAnyFinishedVisitTradeAction(sender);
				}
				else
				{
					// This is reached only when no tick forward is set and the agent is not a
					// BAAutomation_BLAutomation; in that case the Init step did nothing.
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 32)
		{
			if (init == true)
			{
				if (AIFAnyFulfilledTrades != null)
				{
					result = AIFAnyFulfilledTrades(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitAnyFulfilledTradesAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFAnyFulfilledTrades != null)
				{
					result = ATFAnyFulfilledTrades(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickAnyFulfilledTradesAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 33)
		{
			// Id 33 is ticked by Tick2, the root selector's first child, on every tick that begins
			// a new pass of the selector. While it keeps returning Running, init2 stays false and
			// later calls go straight to the Tick step.
			if (init == true)
			{
				if (AIFAutoclickerLogic != null)
				{
					result = AIFAutoclickerLogic(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitAutoclickerLogicAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFAutoclickerLogic != null)
				{
					result = ATFAutoclickerLogic(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickAutoclickerLogicAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 34)
		{
			if (init == true)
			{
				if (AIFBuild != null)
				{
					result = AIFBuild(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitBuildAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFBuild != null)
				{
					result = ATFBuild(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickBuildAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 35)
		{
			if (init == true)
			{
				if (AIFBuildRandomBuilding != null)
				{
					result = AIFBuildRandomBuilding(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitBuildRandomBuildingAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFBuildRandomBuilding != null)
				{
					result = ATFBuildRandomBuilding(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickBuildRandomBuildingAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 36)
		{
			if (init == true)
			{
				if (AIFBuyInCommunityFale != null)
				{
					result = AIFBuyInCommunityFale(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitBuyInCommunityFaleAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFBuyInCommunityFale != null)
				{
					result = ATFBuyInCommunityFale(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickBuyInCommunityFaleAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 37)
		{
			if (init == true)
			{
				if (AIFCalculateTerritoryLackingResources != null)
				{
					result = AIFCalculateTerritoryLackingResources(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCalculateTerritoryLackingResourcesAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCalculateTerritoryLackingResources != null)
				{
					result = ATFCalculateTerritoryLackingResources(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCalculateTerritoryLackingResourcesAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 38)
		{
			if (init == true)
			{
				if (AIFCalculateTimeToSpeedup != null)
				{
					result = AIFCalculateTimeToSpeedup(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCalculateTimeToSpeedupAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCalculateTimeToSpeedup != null)
				{
					result = ATFCalculateTimeToSpeedup(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCalculateTimeToSpeedupAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 39)
		{
			if (init == true)
			{
				if (AIFCanBuild != null)
				{
					result = AIFCanBuild(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanBuildAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCanBuild != null)
				{
					result = ATFCanBuild(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanBuildAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 40)
		{
			if (init == true)
			{
				if (AIFCanBuildRandomBuilding != null)
				{
					result = AIFCanBuildRandomBuilding(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanBuildRandomBuildingAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCanBuildRandomBuilding != null)
				{
					result = ATFCanBuildRandomBuilding(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanBuildRandomBuildingAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 41)
		{
			// Id 41 is ticked by Tick15, the selector's second child. When id 33 fails, the
			// selector re-enters itself, so this action is tried in that same tick.
			if (init == true)
			{
				if (AIFCancelEditing != null)
				{
					result = AIFCancelEditing(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCancelEditingAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCancelEditing != null)
				{
					result = ATFCancelEditing(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCancelEditingAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 42)
		{
			// Id 42 is the first step of the Tick18 sequence. Only its Success lets id 63 run, and
			// that happens on the following tick.
			if (init == true)
			{
				if (AIFCanExchangePet != null)
				{
					result = AIFCanExchangePet(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanExchangePetAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCanExchangePet != null)
				{
					result = ATFCanExchangePet(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanExchangePetAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 43)
		{
			if (init == true)
			{
				if (AIFCanResizeResourceStorage != null)
				{
					result = AIFCanResizeResourceStorage(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanResizeResourceStorageAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCanResizeResourceStorage != null)
				{
					result = ATFCanResizeResourceStorage(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanResizeResourceStorageAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 44)
		{
			if (init == true)
			{
				if (AIFCanResizProductStorage != null)
				{
					result = AIFCanResizProductStorage(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanResizProductStorageAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCanResizProductStorage != null)
				{
					result = ATFCanResizProductStorage(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanResizProductStorageAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 45)
		{
			if (init == true)
			{
				if (AIFCanStoreItem != null)
				{
					result = AIFCanStoreItem(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanStoreItemAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCanStoreItem != null)
				{
					result = ATFCanStoreItem(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanStoreItemAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 46)
		{
			if (init == true)
			{
				if (AIFCanStoreWorldTradeItem != null)
				{
					result = AIFCanStoreWorldTradeItem(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanStoreWorldTradeItemAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCanStoreWorldTradeItem != null)
				{
					result = ATFCanStoreWorldTradeItem(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanStoreWorldTradeItemAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 47)
		{
			if (init == true)
			{
				if (AIFChallengeFinished != null)
				{
					result = AIFChallengeFinished(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitChallengeFinishedAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFChallengeFinished != null)
				{
					result = ATFChallengeFinished(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickChallengeFinishedAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 48)
		{
			// Id 48 is ticked by Tick14, the selector's third child. If it fails, the fourth
			// child, the Tick4 sub-tree, is still tried in the same tick.
			if (init == true)
			{
				if (AIFCheckLevelCondition != null)
				{
					result = AIFCheckLevelCondition(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCheckLevelConditionAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCheckLevelCondition != null)
				{
					result = ATFCheckLevelCondition(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCheckLevelConditionAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 51)
		{
			// Id 51 is ticked by Tick7 and runs only after id 72 has succeeded in the Tick8
			// sequence. Its result becomes the sequence's result.
			if (init == true)
			{
				if (AIFCollectAchievements != null)
				{
					result = AIFCollectAchievements(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCollectAchievementsAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCollectAchievements != null)
				{
					result = ATFCollectAchievements(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCollectAchievementsAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 52)
		{
			if (init == true)
			{
				if (AIFCollectChallenge != null)
				{
					result = AIFCollectChallenge(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCollectChallengeAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCollectChallenge != null)
				{
					result = ATFCollectChallenge(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCollectChallengeAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 53)
		{
			if (init == true)
			{
				if (AIFCollectRandomWorldDecor != null)
				{
					result = AIFCollectRandomWorldDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCollectRandomWorldDecorAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCollectRandomWorldDecor != null)
				{
					result = ATFCollectRandomWorldDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCollectRandomWorldDecorAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 54)
		{
			if (init == true)
			{
				if (AIFCollectWorldDecor != null)
				{
					result = AIFCollectWorldDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCollectWorldDecorAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFCollectWorldDecor != null)
				{
					result = ATFCollectWorldDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCollectWorldDecorAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 57)
		{
			if (init == true)
			{
				if (AIFDefineChallengeAims != null)
				{
					result = AIFDefineChallengeAims(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitDefineChallengeAimsAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFDefineChallengeAims != null)
				{
					result = ATFDefineChallengeAims(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickDefineChallengeAimsAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 58)
		{
			if (init == true)
			{
				if (AIFDefinePetAims != null)
				{
					result = AIFDefinePetAims(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitDefinePetAimsAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFDefinePetAims != null)
				{
					result = ATFDefinePetAims(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickDefinePetAimsAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 59)
		{
			if (init == true)
			{
				if (AIFDefineQuestAims != null)
				{
					result = AIFDefineQuestAims(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitDefineQuestAimsAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFDefineQuestAims != null)
				{
					result = ATFDefineQuestAims(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickDefineQuestAimsAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 60)
		{
			if (init == true)
			{
				if (AIFDefineTradeAims != null)
				{
					result = AIFDefineTradeAims(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitDefineTradeAimsAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFDefineTradeAims != null)
				{
					result = ATFDefineTradeAims(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickDefineTradeAimsAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 61)
		{
			if (init == true)
			{
				if (AIFDefineVisitingTraderAims != null)
				{
					result = AIFDefineVisitingTraderAims(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitDefineVisitingTraderAimsAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFDefineVisitingTraderAims != null)
				{
					result = ATFDefineVisitingTraderAims(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickDefineVisitingTraderAimsAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 63)
		{
			// Id 63 is ticked by Tick17 once id 42 has succeeded. Its Failure fails the whole
			// Tick18 sequence and resets it to start again from id 42.
			if (init == true)
			{
				if (AIFExchangePet != null)
				{
					result = AIFExchangePet(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitExchangePetAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFExchangePet != null)
				{
					result = ATFExchangePet(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickExchangePetAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 65)
		{
			if (init == true)
			{
				if (AIFFeedPet != null)
				{
					result = AIFFeedPet(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitFeedPetAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFFeedPet != null)
				{
					result = ATFFeedPet(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickFeedPetAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 66)
		{
			if (init == true)
			{
				if (AIFFihishFulfilledTrade != null)
				{
					result = AIFFihishFulfilledTrade(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitFihishFulfilledTradeAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFFihishFulfilledTrade != null)
				{
					result = ATFFihishFulfilledTrade(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickFihishFulfilledTradeAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 67)
		{
			if (init == true)
			{
				if (AIFFindTerritoryToUnlock != null)
				{
					result = AIFFindTerritoryToUnlock(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitFindTerritoryToUnlockAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFFindTerritoryToUnlock != null)
				{
					result = ATFFindTerritoryToUnlock(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickFindTerritoryToUnlockAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 68)
		{
			if (init == true)
			{
				if (AIFFinishVisitTrade != null)
				{
					result = AIFFinishVisitTrade(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitFinishVisitTradeAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFFinishVisitTrade != null)
				{
					result = ATFFinishVisitTrade(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickFinishVisitTradeAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 71)
		{
			if (init == true)
			{
				if (AIFHarvest != null)
				{
					result = AIFHarvest(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHarvestAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFHarvest != null)
				{
					result = ATFHarvest(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHarvestAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 72)
		{
			// Id 72 is the first step of the Tick8 sequence. Its Failure fails the sequence, and
			// the selector then moves on to its ninth child on the next tick.
			if (init == true)
			{
				if (AIFHasAchievement != null)
				{
					result = AIFHasAchievement(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHasAchievementAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFHasAchievement != null)
				{
					result = ATFHasAchievement(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHasAchievementAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 73)
		{
			if (init == true)
			{
				if (AIFHasActions != null)
				{
					result = AIFHasActions(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHasActionsAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFHasActions != null)
				{
					result = ATFHasActions(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHasActionsAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 74)
		{
			if (init == true)
			{
				if (AIFHasSellActions != null)
				{
					result = AIFHasSellActions(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHasSellActionsAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFHasSellActions != null)
				{
					result = ATFHasSellActions(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHasSellActionsAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 75)
		{
			if (init == true)
			{
				if (AIFHasWorldDecor != null)
				{
					result = AIFHasWorldDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHasWorldDecorAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFHasWorldDecor != null)
				{
					result = ATFHasWorldDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHasWorldDecorAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 80)
		{
			if (init == true)
			{
				if (AIFNeedsToBuild != null)
				{
					result = AIFNeedsToBuild(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitNeedsToBuildAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFNeedsToBuild != null)
				{
					result = ATFNeedsToBuild(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickNeedsToBuildAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 81)
		{
			if (init == true)
			{
				if (AIFNeedToOpen != null)
				{
					result = AIFNeedToOpen(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitNeedToOpenAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFNeedToOpen != null)
				{
					result = ATFNeedToOpen(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickNeedToOpenAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 83)
		{
			if (init == true)
			{
				if (AIFOpen != null)
				{
					result = AIFOpen(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitOpenAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFOpen != null)
				{
					result = ATFOpen(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickOpenAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 86)
		{
			if (init == true)
			{
				if (AIFPickWorldDecor != null)
				{
					result = AIFPickWorldDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPickWorldDecorAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFPickWorldDecor != null)
				{
					result = ATFPickWorldDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPickWorldDecorAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 87)
		{
			if (init == true)
			{
				if (AIFPlant != null)
				{
					result = AIFPlant(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPlantAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFPlant != null)
				{
					result = ATFPlant(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPlantAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 88)
		{
			if (init == true)
			{
				if (AIFProfLevelupResolve != null)
				{
					result = AIFProfLevelupResolve(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitProfLevelupResolveAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFProfLevelupResolve != null)
				{
					result = ATFProfLevelupResolve(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickProfLevelupResolveAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 89)
		{
			if (init == true)
			{
				if (AIFPushBuildingOpenActions != null)
				{
					result = AIFPushBuildingOpenActions(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPushBuildingOpenActionsAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFPushBuildingOpenActions != null)
				{
					result = ATFPushBuildingOpenActions(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPushBuildingOpenActionsAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 90)
		{
			if (init == true)
			{
				if (AIFPushBuildingRestoreJobs != null)
				{
					result = AIFPushBuildingRestoreJobs(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPushBuildingRestoreJobsAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFPushBuildingRestoreJobs != null)
				{
					result = ATFPushBuildingRestoreJobs(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPushBuildingRestoreJobsAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 91)
		{
			if (init == true)
			{
				if (AIFPushJobEntities != null)
				{
					result = AIFPushJobEntities(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPushJobEntitiesAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFPushJobEntities != null)
				{
					result = ATFPushJobEntities(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPushJobEntitiesAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 92)
		{
			if (init == true)
			{
				if (AIFPushMissingResourceActions != null)
				{
					result = AIFPushMissingResourceActions(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPushMissingResourceActionsAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFPushMissingResourceActions != null)
				{
					result = ATFPushMissingResourceActions(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPushMissingResourceActionsAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 93)
		{
			if (init == true)
			{
				if (AIFPushTradingCanoeActions != null)
				{
					result = AIFPushTradingCanoeActions(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPushTradingCanoeActionsAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFPushTradingCanoeActions != null)
				{
					result = ATFPushTradingCanoeActions(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPushTradingCanoeActionsAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 95)
		{
			// Id 95 is ticked by Tick10, which swaps Success and Failure. A Failure here therefore
			// ends the root selector's pass with Success, and a Success lets the selector move on
			// to the next child.
			if (init == true)
			{
				if (AIFResetAutomation != null)
				{
					result = AIFResetAutomation(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitResetAutomationAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFResetAutomation != null)
				{
					result = ATFResetAutomation(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickResetAutomationAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 97)
		{
			if (init == true)
			{
				if (AIFResizeProductStorage != null)
				{
					result = AIFResizeProductStorage(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitResizeProductStorageAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFResizeProductStorage != null)
				{
					result = ATFResizeProductStorage(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickResizeProductStorageAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 98)
		{
			if (init == true)
			{
				if (AIFResizeResourceStorage != null)
				{
					result = AIFResizeResourceStorage(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitResizeResourceStorageAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFResizeResourceStorage != null)
				{
					result = ATFResizeResourceStorage(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickResizeResourceStorageAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 99)
		{
			if (init == true)
			{
				if (AIFResolveCharOrderWidget != null)
				{
					result = AIFResolveCharOrderWidget(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitResolveCharOrderWidgetAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFResolveCharOrderWidget != null)
				{
					result = ATFResolveCharOrderWidget(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickResolveCharOrderWidgetAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 101)
		{
			if (init == true)
			{
				if (AIFSelectBuilding != null)
				{
					result = AIFSelectBuilding(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectBuildingAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFSelectBuilding != null)
				{
					result = ATFSelectBuilding(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectBuildingAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 103)
		{
			if (init == true)
			{
				if (AIFSelectPet != null)
				{
					result = AIFSelectPet(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectPetAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFSelectPet != null)
				{
					result = ATFSelectPet(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectPetAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 104)
		{
			if (init == true)
			{
				if (AIFSelectToOpen != null)
				{
					result = AIFSelectToOpen(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectToOpenAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFSelectToOpen != null)
				{
					result = ATFSelectToOpen(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectToOpenAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 105)
		{
			if (init == true)
			{
				if (AIFSelectVTCollectContract != null)
				{
					result = AIFSelectVTCollectContract(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectVTCollectContractAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFSelectVTCollectContract != null)
				{
					result = ATFSelectVTCollectContract(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectVTCollectContractAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 106)
		{
			if (init == true)
			{
				if (AIFSelectVTStartContract != null)
				{
					result = AIFSelectVTStartContract(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectVTStartContractAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFSelectVTStartContract != null)
				{
					result = ATFSelectVTStartContract(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectVTStartContractAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 107)
		{
			if (init == true)
			{
				if (AIFSelectWorldTrade != null)
				{
					result = AIFSelectWorldTrade(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectWorldTradeAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFSelectWorldTrade != null)
				{
					result = ATFSelectWorldTrade(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectWorldTradeAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 108)
		{
			if (init == true)
			{
				if (AIFSellUnneeded != null)
				{
					result = AIFSellUnneeded(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSellUnneededAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFSellUnneeded != null)
				{
					result = ATFSellUnneeded(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSellUnneededAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 109)
		{
			if (init == true)
			{
				if (AIFShouldCollectWorldDecor != null)
				{
					result = AIFShouldCollectWorldDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitShouldCollectWorldDecorAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFShouldCollectWorldDecor != null)
				{
					result = ATFShouldCollectWorldDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickShouldCollectWorldDecorAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 110)
		{
			if (init == true)
			{
				if (AIFShouldRandomlyCollectWorldDecor != null)
				{
					result = AIFShouldRandomlyCollectWorldDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitShouldRandomlyCollectWorldDecorAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFShouldRandomlyCollectWorldDecor != null)
				{
					result = ATFShouldRandomlyCollectWorldDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickShouldRandomlyCollectWorldDecorAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 111)
		{
			if (init == true)
			{
				if (AIFShouldRecalculateAims != null)
				{
					result = AIFShouldRecalculateAims(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitShouldRecalculateAimsAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFShouldRecalculateAims != null)
				{
					result = ATFShouldRecalculateAims(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickShouldRecalculateAimsAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 112)
		{
			if (init == true)
			{
				if (AIFSpeedup != null)
				{
					result = AIFSpeedup(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSpeedupAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFSpeedup != null)
				{
					result = ATFSpeedup(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSpeedupAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 113)
		{
			// Id 113 is ticked by Tick11, the selector's fifth child. It is reached only on a tick
			// after the Tick4 sub-tree failed, because the selector returns Running after its
			// fourth child fails.
			if (init == true)
			{
				if (AIFTapOnFocusedBuilding != null)
				{
					result = AIFTapOnFocusedBuilding(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitTapOnFocusedBuildingAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFTapOnFocusedBuilding != null)
				{
					result = ATFTapOnFocusedBuilding(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickTapOnFocusedBuildingAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 114)
		{
			// Id 114 is ticked by Tick12, the sixth child. After id 113 fails the selector returns
			// Running, so this action is tried one tick later.
			if (init == true)
			{
				if (AIFTapOnFocusedDecor != null)
				{
					result = AIFTapOnFocusedDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitTapOnFocusedDecorAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFTapOnFocusedDecor != null)
				{
					result = ATFTapOnFocusedDecor(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickTapOnFocusedDecorAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 115)
		{
			if (init == true)
			{
				if (AIFTestStartContract != null)
				{
					result = AIFTestStartContract(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitTestStartContractAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFTestStartContract != null)
				{
					result = ATFTestStartContract(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickTestStartContractAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 117)
		{
			if (init == true)
			{
				if (AIFUnlockTerritory != null)
				{
					result = AIFUnlockTerritory(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitUnlockTerritoryAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFUnlockTerritory != null)
				{
					result = ATFUnlockTerritory(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickUnlockTerritoryAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 118)
		{
			if (init == true)
			{
				if (AIFWait != null)
				{
					result = AIFWait(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitWaitAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFWait != null)
				{
					result = ATFWait(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickWaitAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else if (id == 119)
		{
			if (init == true)
			{
				if (AIFWorldTrade != null)
				{
					result = AIFWorldTrade(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitWorldTradeAction(sender);
				}
			}
			if (result != Behave.Runtime.BehaveResult.Failure)
			{
				if (ATFWorldTrade != null)
				{
					result = ATFWorldTrade(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
				{
					result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickWorldTradeAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		}
		else
		{
			// An id without a branch is logged and reported as Failure. The defaults below are
			// still restored.
			Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id , new object[0]);
			result = Behave.Runtime.BehaveResult.Failure;
		}
		// Whatever the outcome, ActiveID and the parameters go back to the values the constructor
		// set, so stale values are not visible once the call has returned.
		ActiveID = 120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		return result;
	}
	
	//On-demand agent component resetter method.
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		// Mirrors TickAgent for resets. For each id it calls the ARF forward if one is set,
		// otherwise the typed agent's Reset method, otherwise the agent's generic Reset. There is
		// no Init step and no result, and an id without a branch is ignored without logging.
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		if (id == 31)
		{
			if (ARFAnyFinishedVisitTrade != null)
			{
				ARFAnyFinishedVisitTrade(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetAnyFinishedVisitTradeAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 32)
		{
			if (ARFAnyFulfilledTrades != null)
			{
				ARFAnyFulfilledTrades(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetAnyFulfilledTradesAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 33)
		{
			// Reached from Reset2. That runs each time id 33 ends with Success or Failure, and
			// again when the root selector is reset after id 33 was left Running.
			if (ARFAutoclickerLogic != null)
			{
				ARFAutoclickerLogic(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetAutoclickerLogicAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 34)
		{
			if (ARFBuild != null)
			{
				ARFBuild(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetBuildAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 35)
		{
			if (ARFBuildRandomBuilding != null)
			{
				ARFBuildRandomBuilding(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetBuildRandomBuildingAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 36)
		{
			if (ARFBuyInCommunityFale != null)
			{
				ARFBuyInCommunityFale(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetBuyInCommunityFaleAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 37)
		{
			if (ARFCalculateTerritoryLackingResources != null)
			{
				ARFCalculateTerritoryLackingResources(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCalculateTerritoryLackingResourcesAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 38)
		{
			if (ARFCalculateTimeToSpeedup != null)
			{
				ARFCalculateTimeToSpeedup(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCalculateTimeToSpeedupAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 39)
		{
			if (ARFCanBuild != null)
			{
				ARFCanBuild(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanBuildAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 40)
		{
			if (ARFCanBuildRandomBuilding != null)
			{
				ARFCanBuildRandomBuilding(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanBuildRandomBuildingAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 41)
		{
			// Reached from Reset15, after id 41 finishes or when the selector resets a leaf that
			// was left Running.
			if (ARFCancelEditing != null)
			{
				ARFCancelEditing(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCancelEditingAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 42)
		{
			// Reached from Reset16, either directly after id 42 finishes or through Reset18 when
			// the sequence is reset.
			if (ARFCanExchangePet != null)
			{
				ARFCanExchangePet(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanExchangePetAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 43)
		{
			if (ARFCanResizeResourceStorage != null)
			{
				ARFCanResizeResourceStorage(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanResizeResourceStorageAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 44)
		{
			if (ARFCanResizProductStorage != null)
			{
				ARFCanResizProductStorage(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanResizProductStorageAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 45)
		{
			if (ARFCanStoreItem != null)
			{
				ARFCanStoreItem(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanStoreItemAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 46)
		{
			if (ARFCanStoreWorldTradeItem != null)
			{
				ARFCanStoreWorldTradeItem(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanStoreWorldTradeItemAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 47)
		{
			if (ARFChallengeFinished != null)
			{
				ARFChallengeFinished(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetChallengeFinishedAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 48)
		{
			// Reached from Reset14, after id 48 finishes or when the selector resets it.
			if (ARFCheckLevelCondition != null)
			{
				ARFCheckLevelCondition(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCheckLevelConditionAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 51)
		{
			// Reached from Reset7, after id 51 finishes or through Reset8 when the Tick8 sequence
			// resets.
			if (ARFCollectAchievements != null)
			{
				ARFCollectAchievements(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCollectAchievementsAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 52)
		{
			if (ARFCollectChallenge != null)
			{
				ARFCollectChallenge(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCollectChallengeAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 53)
		{
			if (ARFCollectRandomWorldDecor != null)
			{
				ARFCollectRandomWorldDecor(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCollectRandomWorldDecorAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 54)
		{
			if (ARFCollectWorldDecor != null)
			{
				ARFCollectWorldDecor(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCollectWorldDecorAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 57)
		{
			if (ARFDefineChallengeAims != null)
			{
				ARFDefineChallengeAims(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetDefineChallengeAimsAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 58)
		{
			if (ARFDefinePetAims != null)
			{
				ARFDefinePetAims(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetDefinePetAimsAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 59)
		{
			if (ARFDefineQuestAims != null)
			{
				ARFDefineQuestAims(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetDefineQuestAimsAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 60)
		{
			if (ARFDefineTradeAims != null)
			{
				ARFDefineTradeAims(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetDefineTradeAimsAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 61)
		{
			if (ARFDefineVisitingTraderAims != null)
			{
				ARFDefineVisitingTraderAims(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetDefineVisitingTraderAimsAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 63)
		{
			// Reached from Reset17, after id 63 finishes or through Reset18.
			if (ARFExchangePet != null)
			{
				ARFExchangePet(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetExchangePetAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 65)
		{
			if (ARFFeedPet != null)
			{
				ARFFeedPet(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetFeedPetAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 66)
		{
			if (ARFFihishFulfilledTrade != null)
			{
				ARFFihishFulfilledTrade(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetFihishFulfilledTradeAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 67)
		{
			if (ARFFindTerritoryToUnlock != null)
			{
				ARFFindTerritoryToUnlock(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetFindTerritoryToUnlockAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 68)
		{
			if (ARFFinishVisitTrade != null)
			{
				ARFFinishVisitTrade(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetFinishVisitTradeAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 71)
		{
			if (ARFHarvest != null)
			{
				ARFHarvest(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHarvestAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 72)
		{
			// Reached from Reset6, after id 72 finishes or through Reset8.
			if (ARFHasAchievement != null)
			{
				ARFHasAchievement(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHasAchievementAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 73)
		{
			if (ARFHasActions != null)
			{
				ARFHasActions(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHasActionsAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 74)
		{
			if (ARFHasSellActions != null)
			{
				ARFHasSellActions(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHasSellActionsAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 75)
		{
			if (ARFHasWorldDecor != null)
			{
				ARFHasWorldDecor(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHasWorldDecorAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 80)
		{
			if (ARFNeedsToBuild != null)
			{
				ARFNeedsToBuild(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetNeedsToBuildAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 81)
		{
			if (ARFNeedToOpen != null)
			{
				ARFNeedToOpen(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetNeedToOpenAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 83)
		{
			if (ARFOpen != null)
			{
				ARFOpen(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetOpenAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 86)
		{
			if (ARFPickWorldDecor != null)
			{
				ARFPickWorldDecor(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPickWorldDecorAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 87)
		{
			if (ARFPlant != null)
			{
				ARFPlant(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPlantAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 88)
		{
			if (ARFProfLevelupResolve != null)
			{
				ARFProfLevelupResolve(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetProfLevelupResolveAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 89)
		{
			if (ARFPushBuildingOpenActions != null)
			{
				ARFPushBuildingOpenActions(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPushBuildingOpenActionsAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 90)
		{
			if (ARFPushBuildingRestoreJobs != null)
			{
				ARFPushBuildingRestoreJobs(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPushBuildingRestoreJobsAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 91)
		{
			if (ARFPushJobEntities != null)
			{
				ARFPushJobEntities(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPushJobEntitiesAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 92)
		{
			if (ARFPushMissingResourceActions != null)
			{
				ARFPushMissingResourceActions(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPushMissingResourceActionsAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 93)
		{
			if (ARFPushTradingCanoeActions != null)
			{
				ARFPushTradingCanoeActions(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPushTradingCanoeActionsAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 95)
		{
			// Reached from Reset10 whichever way id 95 finishes, since the inversion in Tick10
			// applies only to the returned result.
			if (ARFResetAutomation != null)
			{
				ARFResetAutomation(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetResetAutomationAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 97)
		{
			if (ARFResizeProductStorage != null)
			{
				ARFResizeProductStorage(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetResizeProductStorageAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 98)
		{
			if (ARFResizeResourceStorage != null)
			{
				ARFResizeResourceStorage(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetResizeResourceStorageAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 99)
		{
			if (ARFResolveCharOrderWidget != null)
			{
				ARFResolveCharOrderWidget(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetResolveCharOrderWidgetAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 101)
		{
			if (ARFSelectBuilding != null)
			{
				ARFSelectBuilding(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectBuildingAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 103)
		{
			if (ARFSelectPet != null)
			{
				ARFSelectPet(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectPetAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 104)
		{
			if (ARFSelectToOpen != null)
			{
				ARFSelectToOpen(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectToOpenAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 105)
		{
			if (ARFSelectVTCollectContract != null)
			{
				ARFSelectVTCollectContract(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectVTCollectContractAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 106)
		{
			if (ARFSelectVTStartContract != null)
			{
				ARFSelectVTStartContract(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectVTStartContractAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 107)
		{
			if (ARFSelectWorldTrade != null)
			{
				ARFSelectWorldTrade(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectWorldTradeAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 108)
		{
			if (ARFSellUnneeded != null)
			{
				ARFSellUnneeded(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSellUnneededAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 109)
		{
			if (ARFShouldCollectWorldDecor != null)
			{
				ARFShouldCollectWorldDecor(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetShouldCollectWorldDecorAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 110)
		{
			if (ARFShouldRandomlyCollectWorldDecor != null)
			{
				ARFShouldRandomlyCollectWorldDecor(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetShouldRandomlyCollectWorldDecorAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 111)
		{
			if (ARFShouldRecalculateAims != null)
			{
				ARFShouldRecalculateAims(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetShouldRecalculateAimsAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 112)
		{
			if (ARFSpeedup != null)
			{
				ARFSpeedup(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSpeedupAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 113)
		{
			// Reached from Reset11, after id 113 finishes or when the selector resets it.
			if (ARFTapOnFocusedBuilding != null)
			{
				ARFTapOnFocusedBuilding(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetTapOnFocusedBuildingAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 114)
		{
			// Reached from Reset12, after id 114 finishes or when the selector resets it.
			if (ARFTapOnFocusedDecor != null)
			{
				ARFTapOnFocusedDecor(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetTapOnFocusedDecorAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 115)
		{
			if (ARFTestStartContract != null)
			{
				ARFTestStartContract(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetTestStartContractAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 117)
		{
			if (ARFUnlockTerritory != null)
			{
				ARFUnlockTerritory(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetUnlockTerritoryAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 118)
		{
			if (ARFWait != null)
			{
				ARFWait(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetWaitAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		else if (id == 119)
		{
			if (ARFWorldTrade != null)
			{
				ARFWorldTrade(sender);
			}
			else if (sender.ActiveAgent is BAAutomation_BLAutomation)
			{
				((BAAutomation_BLAutomation)sender.ActiveAgent).ResetWorldTradeAction(sender);
			}
			else
			{
				sender.ActiveAgent.Reset(sender);
			}
		}
		// Puts back the same defaults TickAgent leaves behind.
		ActiveID = 120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}

	//Adds a TickForward method to be directly called before IAgent's Tick method.
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
	{
		// Stores forward in the Init slot for id, so TickAgent calls it instead of the agent's
		// Init method when that action starts. Passing null restores the fallback to the agent.
		// Only ids with a branch are accepted.
		if (id == 31)
		{
			AIFAnyFinishedVisitTrade = forward;
		}
		else if (id == 32)
		{
			AIFAnyFulfilledTrades = forward;
		}
		else if (id == 33)
		{
			// A forward for 33 changes the start of the root selector's first child, Tick2.
			AIFAutoclickerLogic = forward;
		}
		else if (id == 34)
		{
			AIFBuild = forward;
		}
		else if (id == 35)
		{
			AIFBuildRandomBuilding = forward;
		}
		else if (id == 36)
		{
			AIFBuyInCommunityFale = forward;
		}
		else if (id == 37)
		{
			AIFCalculateTerritoryLackingResources = forward;
		}
		else if (id == 38)
		{
			AIFCalculateTimeToSpeedup = forward;
		}
		else if (id == 39)
		{
			AIFCanBuild = forward;
		}
		else if (id == 40)
		{
			AIFCanBuildRandomBuilding = forward;
		}
		else if (id == 41)
		{
			AIFCancelEditing = forward;
		}
		else if (id == 42)
		{
			AIFCanExchangePet = forward;
		}
		else if (id == 43)
		{
			AIFCanResizeResourceStorage = forward;
		}
		else if (id == 44)
		{
			AIFCanResizProductStorage = forward;
		}
		else if (id == 45)
		{
			AIFCanStoreItem = forward;
		}
		else if (id == 46)
		{
			AIFCanStoreWorldTradeItem = forward;
		}
		else if (id == 47)
		{
			AIFChallengeFinished = forward;
		}
		else if (id == 48)
		{
			AIFCheckLevelCondition = forward;
		}
		else if (id == 51)
		{
			AIFCollectAchievements = forward;
		}
		else if (id == 52)
		{
			AIFCollectChallenge = forward;
		}
		else if (id == 53)
		{
			AIFCollectRandomWorldDecor = forward;
		}
		else if (id == 54)
		{
			AIFCollectWorldDecor = forward;
		}
		else if (id == 57)
		{
			AIFDefineChallengeAims = forward;
		}
		else if (id == 58)
		{
			AIFDefinePetAims = forward;
		}
		else if (id == 59)
		{
			AIFDefineQuestAims = forward;
		}
		else if (id == 60)
		{
			AIFDefineTradeAims = forward;
		}
		else if (id == 61)
		{
			AIFDefineVisitingTraderAims = forward;
		}
		else if (id == 63)
		{
			AIFExchangePet = forward;
		}
		else if (id == 65)
		{
			AIFFeedPet = forward;
		}
		else if (id == 66)
		{
			AIFFihishFulfilledTrade = forward;
		}
		else if (id == 67)
		{
			AIFFindTerritoryToUnlock = forward;
		}
		else if (id == 68)
		{
			AIFFinishVisitTrade = forward;
		}
		else if (id == 71)
		{
			AIFHarvest = forward;
		}
		else if (id == 72)
		{
			AIFHasAchievement = forward;
		}
		else if (id == 73)
		{
			AIFHasActions = forward;
		}
		else if (id == 74)
		{
			AIFHasSellActions = forward;
		}
		else if (id == 75)
		{
			AIFHasWorldDecor = forward;
		}
		else if (id == 80)
		{
			AIFNeedsToBuild = forward;
		}
		else if (id == 81)
		{
			AIFNeedToOpen = forward;
		}
		else if (id == 83)
		{
			AIFOpen = forward;
		}
		else if (id == 86)
		{
			AIFPickWorldDecor = forward;
		}
		else if (id == 87)
		{
			AIFPlant = forward;
		}
		else if (id == 88)
		{
			AIFProfLevelupResolve = forward;
		}
		else if (id == 89)
		{
			AIFPushBuildingOpenActions = forward;
		}
		else if (id == 90)
		{
			AIFPushBuildingRestoreJobs = forward;
		}
		else if (id == 91)
		{
			AIFPushJobEntities = forward;
		}
		else if (id == 92)
		{
			AIFPushMissingResourceActions = forward;
		}
		else if (id == 93)
		{
			AIFPushTradingCanoeActions = forward;
		}
		else if (id == 95)
		{
			AIFResetAutomation = forward;
		}
		else if (id == 97)
		{
			AIFResizeProductStorage = forward;
		}
		else if (id == 98)
		{
			AIFResizeResourceStorage = forward;
		}
		else if (id == 99)
		{
			AIFResolveCharOrderWidget = forward;
		}
		else if (id == 101)
		{
			AIFSelectBuilding = forward;
		}
		else if (id == 103)
		{
			AIFSelectPet = forward;
		}
		else if (id == 104)
		{
			AIFSelectToOpen = forward;
		}
		else if (id == 105)
		{
			AIFSelectVTCollectContract = forward;
		}
		else if (id == 106)
		{
			AIFSelectVTStartContract = forward;
		}
		else if (id == 107)
		{
			AIFSelectWorldTrade = forward;
		}
		else if (id == 108)
		{
			AIFSellUnneeded = forward;
		}
		else if (id == 109)
		{
			AIFShouldCollectWorldDecor = forward;
		}
		else if (id == 110)
		{
			AIFShouldRandomlyCollectWorldDecor = forward;
		}
		else if (id == 111)
		{
			AIFShouldRecalculateAims = forward;
		}
		else if (id == 112)
		{
			AIFSpeedup = forward;
		}
		else if (id == 113)
		{
			AIFTapOnFocusedBuilding = forward;
		}
		else if (id == 114)
		{
			AIFTapOnFocusedDecor = forward;
		}
		else if (id == 115)
		{
			AIFTestStartContract = forward;
		}
		else if (id == 117)
		{
			AIFUnlockTerritory = forward;
		}
		else if (id == 118)
		{
			AIFWait = forward;
		}
		else if (id == 119)
		{
			AIFWorldTrade = forward;
		}
		else
		{
			// Ids without a branch, such as 49, 50 or 120, are rejected and no slot changes.
			return false;
		}
		return true;
	}

	//Adds a TickForward method to be directly called in place of IAgent's Tick method.
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		// Stores forward in the Tick slot for id. TickAgent then calls it on every tick of that
		// action that gets past the Init step, instead of the agent's Tick method; null restores
		// the fallback.
		if (id == 31)
		{
			ATFAnyFinishedVisitTrade = forward;
		}
		else if (id == 32)
		{
			ATFAnyFulfilledTrades = forward;
		}
		else if (id == 33)
		{
			// A forward for 33 decides the result of Tick2, and with it whether the selector stops
			// at its first child.
			ATFAutoclickerLogic = forward;
		}
		else if (id == 34)
		{
			ATFBuild = forward;
		}
		else if (id == 35)
		{
			ATFBuildRandomBuilding = forward;
		}
		else if (id == 36)
		{
			ATFBuyInCommunityFale = forward;
		}
		else if (id == 37)
		{
			ATFCalculateTerritoryLackingResources = forward;
		}
		else if (id == 38)
		{
			ATFCalculateTimeToSpeedup = forward;
		}
		else if (id == 39)
		{
			ATFCanBuild = forward;
		}
		else if (id == 40)
		{
			ATFCanBuildRandomBuilding = forward;
		}
		else if (id == 41)
		{
			ATFCancelEditing = forward;
		}
		else if (id == 42)
		{
			ATFCanExchangePet = forward;
		}
		else if (id == 43)
		{
			ATFCanResizeResourceStorage = forward;
		}
		else if (id == 44)
		{
			ATFCanResizProductStorage = forward;
		}
		else if (id == 45)
		{
			ATFCanStoreItem = forward;
		}
		else if (id == 46)
		{
			ATFCanStoreWorldTradeItem = forward;
		}
		else if (id == 47)
		{
			ATFChallengeFinished = forward;
		}
		else if (id == 48)
		{
			ATFCheckLevelCondition = forward;
		}
		else if (id == 51)
		{
			ATFCollectAchievements = forward;
		}
		else if (id == 52)
		{
			ATFCollectChallenge = forward;
		}
		else if (id == 53)
		{
			ATFCollectRandomWorldDecor = forward;
		}
		else if (id == 54)
		{
			ATFCollectWorldDecor = forward;
		}
		else if (id == 57)
		{
			ATFDefineChallengeAims = forward;
		}
		else if (id == 58)
		{
			ATFDefinePetAims = forward;
		}
		else if (id == 59)
		{
			ATFDefineQuestAims = forward;
		}
		else if (id == 60)
		{
			ATFDefineTradeAims = forward;
		}
		else if (id == 61)
		{
			ATFDefineVisitingTraderAims = forward;
		}
		else if (id == 63)
		{
			ATFExchangePet = forward;
		}
		else if (id == 65)
		{
			ATFFeedPet = forward;
		}
		else if (id == 66)
		{
			ATFFihishFulfilledTrade = forward;
		}
		else if (id == 67)
		{
			ATFFindTerritoryToUnlock = forward;
		}
		else if (id == 68)
		{
			ATFFinishVisitTrade = forward;
		}
		else if (id == 71)
		{
			ATFHarvest = forward;
		}
		else if (id == 72)
		{
			ATFHasAchievement = forward;
		}
		else if (id == 73)
		{
			ATFHasActions = forward;
		}
		else if (id == 74)
		{
			ATFHasSellActions = forward;
		}
		else if (id == 75)
		{
			ATFHasWorldDecor = forward;
		}
		else if (id == 80)
		{
			ATFNeedsToBuild = forward;
		}
		else if (id == 81)
		{
			ATFNeedToOpen = forward;
		}
		else if (id == 83)
		{
			ATFOpen = forward;
		}
		else if (id == 86)
		{
			ATFPickWorldDecor = forward;
		}
		else if (id == 87)
		{
			ATFPlant = forward;
		}
		else if (id == 88)
		{
			ATFProfLevelupResolve = forward;
		}
		else if (id == 89)
		{
			ATFPushBuildingOpenActions = forward;
		}
		else if (id == 90)
		{
			ATFPushBuildingRestoreJobs = forward;
		}
		else if (id == 91)
		{
			ATFPushJobEntities = forward;
		}
		else if (id == 92)
		{
			ATFPushMissingResourceActions = forward;
		}
		else if (id == 93)
		{
			ATFPushTradingCanoeActions = forward;
		}
		else if (id == 95)
		{
			ATFResetAutomation = forward;
		}
		else if (id == 97)
		{
			ATFResizeProductStorage = forward;
		}
		else if (id == 98)
		{
			ATFResizeResourceStorage = forward;
		}
		else if (id == 99)
		{
			ATFResolveCharOrderWidget = forward;
		}
		else if (id == 101)
		{
			ATFSelectBuilding = forward;
		}
		else if (id == 103)
		{
			ATFSelectPet = forward;
		}
		else if (id == 104)
		{
			ATFSelectToOpen = forward;
		}
		else if (id == 105)
		{
			ATFSelectVTCollectContract = forward;
		}
		else if (id == 106)
		{
			ATFSelectVTStartContract = forward;
		}
		else if (id == 107)
		{
			ATFSelectWorldTrade = forward;
		}
		else if (id == 108)
		{
			ATFSellUnneeded = forward;
		}
		else if (id == 109)
		{
			ATFShouldCollectWorldDecor = forward;
		}
		else if (id == 110)
		{
			ATFShouldRandomlyCollectWorldDecor = forward;
		}
		else if (id == 111)
		{
			ATFShouldRecalculateAims = forward;
		}
		else if (id == 112)
		{
			ATFSpeedup = forward;
		}
		else if (id == 113)
		{
			ATFTapOnFocusedBuilding = forward;
		}
		else if (id == 114)
		{
			ATFTapOnFocusedDecor = forward;
		}
		else if (id == 115)
		{
			ATFTestStartContract = forward;
		}
		else if (id == 117)
		{
			ATFUnlockTerritory = forward;
		}
		else if (id == 118)
		{
			ATFWait = forward;
		}
		else if (id == 119)
		{
			ATFWorldTrade = forward;
		}
		else
		{
			// Ids without a branch are rejected and no slot changes.
			return false;
		}
		return true;
	}

	//Adds a ResetForward method to be directly called in place of IAgent's Reset method.
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		// Stores forward in the Reset slot for id. ResetAgent then calls it instead of the agent's
		// Reset method, which for the leaves here happens after every finished run as well as on
		// tree reset; null restores the fallback.
		if (id == 31)
		{
			ARFAnyFinishedVisitTrade = forward;
		}
		else if (id == 32)
		{
			ARFAnyFulfilledTrades = forward;
		}
		else if (id == 33)
		{
			ARFAutoclickerLogic = forward;
		}
		else if (id == 34)
		{
			ARFBuild = forward;
		}
		else if (id == 35)
		{
			ARFBuildRandomBuilding = forward;
		}
		else if (id == 36)
		{
			ARFBuyInCommunityFale = forward;
		}
		else if (id == 37)
		{
			ARFCalculateTerritoryLackingResources = forward;
		}
		else if (id == 38)
		{
			ARFCalculateTimeToSpeedup = forward;
		}
		else if (id == 39)
		{
			ARFCanBuild = forward;
		}
		else if (id == 40)
		{
			ARFCanBuildRandomBuilding = forward;
		}
		else if (id == 41)
		{
			ARFCancelEditing = forward;
		}
		else if (id == 42)
		{
			ARFCanExchangePet = forward;
		}
		else if (id == 43)
		{
			ARFCanResizeResourceStorage = forward;
		}
		else if (id == 44)
		{
			ARFCanResizProductStorage = forward;
		}
		else if (id == 45)
		{
			ARFCanStoreItem = forward;
		}
		else if (id == 46)
		{
			ARFCanStoreWorldTradeItem = forward;
		}
		else if (id == 47)
		{
			ARFChallengeFinished = forward;
		}
		else if (id == 48)
		{
			ARFCheckLevelCondition = forward;
		}
		else if (id == 51)
		{
			ARFCollectAchievements = forward;
		}
		else if (id == 52)
		{
			ARFCollectChallenge = forward;
		}
		else if (id == 53)
		{
			ARFCollectRandomWorldDecor = forward;
		}
		else if (id == 54)
		{
			ARFCollectWorldDecor = forward;
		}
		else if (id == 57)
		{
			ARFDefineChallengeAims = forward;
		}
		else if (id == 58)
		{
			ARFDefinePetAims = forward;
		}
		else if (id == 59)
		{
			ARFDefineQuestAims = forward;
		}
		else if (id == 60)
		{
			ARFDefineTradeAims = forward;
		}
		else if (id == 61)
		{
			ARFDefineVisitingTraderAims = forward;
		}
		else if (id == 63)
		{
			ARFExchangePet = forward;
		}
		else if (id == 65)
		{
			ARFFeedPet = forward;
		}
		else if (id == 66)
		{
			ARFFihishFulfilledTrade = forward;
		}
		else if (id == 67)
		{
			ARFFindTerritoryToUnlock = forward;
		}
		else if (id == 68)
		{
			ARFFinishVisitTrade = forward;
		}
		else if (id == 71)
		{
			ARFHarvest = forward;
		}
		else if (id == 72)
		{
			ARFHasAchievement = forward;
		}
		else if (id == 73)
		{
			ARFHasActions = forward;
		}
		else if (id == 74)
		{
			ARFHasSellActions = forward;
		}
		else if (id == 75)
		{
			ARFHasWorldDecor = forward;
		}
		else if (id == 80)
		{
			ARFNeedsToBuild = forward;
		}
		else if (id == 81)
		{
			ARFNeedToOpen = forward;
		}
		else if (id == 83)
		{
			ARFOpen = forward;
		}
		else if (id == 86)
		{
			ARFPickWorldDecor = forward;
		}
		else if (id == 87)
		{
			ARFPlant = forward;
		}
		else if (id == 88)
		{
			ARFProfLevelupResolve = forward;
		}
		else if (id == 89)
		{
			ARFPushBuildingOpenActions = forward;
		}
		else if (id == 90)
		{
			ARFPushBuildingRestoreJobs = forward;
		}
		else if (id == 91)
		{
			ARFPushJobEntities = forward;
		}
		else if (id == 92)
		{
			ARFPushMissingResourceActions = forward;
		}
		else if (id == 93)
		{
			ARFPushTradingCanoeActions = forward;
		}
		else if (id == 95)
		{
			ARFResetAutomation = forward;
		}
		else if (id == 97)
		{
			ARFResizeProductStorage = forward;
		}
		else if (id == 98)
		{
			ARFResizeResourceStorage = forward;
		}
		else if (id == 99)
		{
			ARFResolveCharOrderWidget = forward;
		}
		else if (id == 101)
		{
			ARFSelectBuilding = forward;
		}
		else if (id == 103)
		{
			ARFSelectPet = forward;
		}
		else if (id == 104)
		{
			ARFSelectToOpen = forward;
		}
		else if (id == 105)
		{
			ARFSelectVTCollectContract = forward;
		}
		else if (id == 106)
		{
			ARFSelectVTStartContract = forward;
		}
		else if (id == 107)
		{
			ARFSelectWorldTrade = forward;
		}
		else if (id == 108)
		{
			ARFSellUnneeded = forward;
		}
		else if (id == 109)
		{
			ARFShouldCollectWorldDecor = forward;
		}
		else if (id == 110)
		{
			ARFShouldRandomlyCollectWorldDecor = forward;
		}
		else if (id == 111)
		{
			ARFShouldRecalculateAims = forward;
		}
		else if (id == 112)
		{
			ARFSpeedup = forward;
		}
		else if (id == 113)
		{
			ARFTapOnFocusedBuilding = forward;
		}
		else if (id == 114)
		{
			ARFTapOnFocusedDecor = forward;
		}
		else if (id == 115)
		{
			ARFTestStartContract = forward;
		}
		else if (id == 117)
		{
			ARFUnlockTerritory = forward;
		}
		else if (id == 118)
		{
			ARFWait = forward;
		}
		else if (id == 119)
		{
			ARFWorldTrade = forward;
		}
		else
		{
			// Ids without a branch are rejected and no slot changes.
			return false;
		}
		return true;
	}

	//Adds a Reflected TickForward method to be directly called in place of IAgent's Tick method.
	public override void ReflectForwards(object target)
	{
		// With a null target every slot stays as it is.
		if (target != null)
		{
			// Each call passes the target, the id and the action name with an Action suffix, the
			// same suffix the typed agent's InitXAction, TickXAction and ResetXAction methods
			// carry. The ids listed match TickAgent's branches, so an id added there needs a
			// matching line here.
			base.ReflectForwards(target, 31, "AnyFinishedVisitTradeAction");
			base.ReflectForwards(target, 32, "AnyFulfilledTradesAction");
			base.ReflectForwards(target, 33, "AutoclickerLogicAction");
			base.ReflectForwards(target, 34, "BuildAction");
			base.ReflectForwards(target, 35, "BuildRandomBuildingAction");
			base.ReflectForwards(target, 36, "BuyInCommunityFaleAction");
			base.ReflectForwards(target, 37, "CalculateTerritoryLackingResourcesAction");
			base.ReflectForwards(target, 38, "CalculateTimeToSpeedupAction");
			base.ReflectForwards(target, 39, "CanBuildAction");
			base.ReflectForwards(target, 40, "CanBuildRandomBuildingAction");
			base.ReflectForwards(target, 41, "CancelEditingAction");
			base.ReflectForwards(target, 42, "CanExchangePetAction");
			base.ReflectForwards(target, 43, "CanResizeResourceStorageAction");
			base.ReflectForwards(target, 44, "CanResizProductStorageAction");
			base.ReflectForwards(target, 45, "CanStoreItemAction");
			base.ReflectForwards(target, 46, "CanStoreWorldTradeItemAction");
			base.ReflectForwards(target, 47, "ChallengeFinishedAction");
			base.ReflectForwards(target, 48, "CheckLevelConditionAction");
			base.ReflectForwards(target, 51, "CollectAchievementsAction");
			base.ReflectForwards(target, 52, "CollectChallengeAction");
			base.ReflectForwards(target, 53, "CollectRandomWorldDecorAction");
			base.ReflectForwards(target, 54, "CollectWorldDecorAction");
			base.ReflectForwards(target, 57, "DefineChallengeAimsAction");
			base.ReflectForwards(target, 58, "DefinePetAimsAction");
			base.ReflectForwards(target, 59, "DefineQuestAimsAction");
			base.ReflectForwards(target, 60, "DefineTradeAimsAction");
			base.ReflectForwards(target, 61, "DefineVisitingTraderAimsAction");
			base.ReflectForwards(target, 63, "ExchangePetAction");
			base.ReflectForwards(target, 65, "FeedPetAction");
			base.ReflectForwards(target, 66, "FihishFulfilledTradeAction");
			base.ReflectForwards(target, 67, "FindTerritoryToUnlockAction");
			base.ReflectForwards(target, 68, "FinishVisitTradeAction");
			base.ReflectForwards(target, 71, "HarvestAction");
			base.ReflectForwards(target, 72, "HasAchievementAction");
			base.ReflectForwards(target, 73, "HasActionsAction");
			base.ReflectForwards(target, 74, "HasSellActionsAction");
			base.ReflectForwards(target, 75, "HasWorldDecorAction");
			base.ReflectForwards(target, 80, "NeedsToBuildAction");
			base.ReflectForwards(target, 81, "NeedToOpenAction");
			base.ReflectForwards(target, 83, "OpenAction");
			base.ReflectForwards(target, 86, "PickWorldDecorAction");
			base.ReflectForwards(target, 87, "PlantAction");
			base.ReflectForwards(target, 88, "ProfLevelupResolveAction");
			base.ReflectForwards(target, 89, "PushBuildingOpenActionsAction");
			base.ReflectForwards(target, 90, "PushBuildingRestoreJobsAction");
			base.ReflectForwards(target, 91, "PushJobEntitiesAction");
			base.ReflectForwards(target, 92, "PushMissingResourceActionsAction");
			base.ReflectForwards(target, 93, "PushTradingCanoeActionsAction");
			base.ReflectForwards(target, 95, "ResetAutomationAction");
			base.ReflectForwards(target, 97, "ResizeProductStorageAction");
			base.ReflectForwards(target, 98, "ResizeResourceStorageAction");
			base.ReflectForwards(target, 99, "ResolveCharOrderWidgetAction");
			base.ReflectForwards(target, 101, "SelectBuildingAction");
			base.ReflectForwards(target, 103, "SelectPetAction");
			base.ReflectForwards(target, 104, "SelectToOpenAction");
			base.ReflectForwards(target, 105, "SelectVTCollectContractAction");
			base.ReflectForwards(target, 106, "SelectVTStartContractAction");
			base.ReflectForwards(target, 107, "SelectWorldTradeAction");
			base.ReflectForwards(target, 108, "SellUnneededAction");
			base.ReflectForwards(target, 109, "ShouldCollectWorldDecorAction");
			base.ReflectForwards(target, 110, "ShouldRandomlyCollectWorldDecorAction");
			base.ReflectForwards(target, 111, "ShouldRecalculateAimsAction");
			base.ReflectForwards(target, 112, "SpeedupAction");
			base.ReflectForwards(target, 113, "TapOnFocusedBuildingAction");
			base.ReflectForwards(target, 114, "TapOnFocusedDecorAction");
			base.ReflectForwards(target, 115, "TestStartContractAction");
			base.ReflectForwards(target, 117, "UnlockTerritoryAction");
			base.ReflectForwards(target, 118, "WaitAction");
			base.ReflectForwards(target, 119, "WorldTradeAction");
		}
	}

		//Tick(T00:RootGotoTailTransientBy)
		
		private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
		{
			// Node 0 is the root selector's last child. It marks itself as run, exposes ref0
			// through ActiveReferenceTree and ticks that sub-tree with the sender's agent and
			// data.
			rst0 = true;
			SetActiveComponent(0);
			// The sub-tree receives sender as its sender too, so its own leaves are dispatched
			// through the same tree that routes this one's ids.
			Behave.Runtime.BehaveResult result = ref0.Tick(sender.ActiveAgent, sender, sender.ActiveData);
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// A finished sub-tree is reset straight away, so the next time the selector
					// reaches node 0 it starts the sub-tree from the beginning.
					Reset0(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset0(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			// A Running sub-tree makes the whole root return Running, and idx1 stays at 13 so the
			// next tick resumes it.
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T00:RootGotoTailTransientBy)
		
		private void Reset0(Behave.Runtime.Tree sender)
		{
			// Skips the sub-tree reset when node 0 has not run since its last reset, so Reset1 can
			// call this without checking.
			if (!rst0)
			{
				return;
			}
			ref0.Reset(sender.ActiveAgent, sender, sender.ActiveData);
			rst0 = false;
		}

		//Tick(T01:RootSelectActiveTransient)
		
		private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
		{
			// The priority selector resumes at idx1. A child's Failure moves on to the next child,
			// Success from any child ends the pass, and a Running child holds the selector on that
			// child.
			rst1 = true;
			SetActiveComponent(1);
			Behave.Runtime.BehaveResult result;
			// The idx1 order differs from the node numbers; for example, idx1 3 runs Tick4 and
			// idx1 13 runs Tick0.
			switch (idx1)
			{
				case 0:
					result = Tick2(sender);
				break;
				case 1:
					result = Tick15(sender);
				break;
				case 2:
					result = Tick14(sender);
				break;
				case 3:
					result = Tick4(sender);
				break;
				case 4:
					result = Tick11(sender);
				break;
				case 5:
					result = Tick12(sender);
				break;
				case 6:
					result = Tick18(sender);
				break;
				case 7:
					result = Tick5(sender);
				break;
				case 8:
					result = Tick8(sender);
				break;
				case 9:
					result = Tick3(sender);
				break;
				case 10:
					result = Tick10(sender);
				break;
				case 11:
					result = Tick13(sender);
				break;
				case 12:
					result = Tick9(sender);
				break;
				case 13:
					result = Tick0(sender);
				break;
				default:
					// Any idx1 beyond 13 resets the selector, which also puts idx1 back to 0, and
					// the pass fails.
					Reset1(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Failure:
					// Once the last child, Tick0, fails, idx1 reaches 14 and the whole selector
					// fails, after resetting every child that ran.
					if (++idx1 >= 14)
					{
						Reset1(sender);
						return Behave.Runtime.BehaveResult.Failure;
					}
					// Only after the children at idx1 0, 1 and 2 fail is the next child tried in
					// the same tick. After any later failure the selector returns Running and the
					// next child waits for the next tick. For example, on a tick where ids 33, 41
					// and 48 fail and the Tick4 sub-tree fails too, idx1 ends at 4 and id 113 is
					// tried on the following tick.
					switch (idx1 - 1)
					{
						case 0:
							return Tick1(sender);
						case 1:
							return Tick1(sender);
						case 2:
							return Tick1(sender);
					}
					// This Running does not come from a child; it only signals that the selector
					// still has children left to try.
					return Behave.Runtime.BehaveResult.Running;
				case Behave.Runtime.BehaveResult.Success:
					// Success from any child ends the pass. Reset1 sets idx1 to 0, so the next
					// tick starts again from id 33.
					Reset1(sender);
					return Behave.Runtime.BehaveResult.Success;
			}
			// A Running child leaves idx1 unchanged, so the same child is ticked again next time
			// and the higher-priority children before it are not re-checked until the pass ends.
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T01:RootSelectActiveTransient)
		
		private void Reset1(Behave.Runtime.Tree sender)
		{
			// Nothing is done when the selector has not run since its last reset.
			if (!rst1)
			{
				return;
			}
			// Children are reset in selector order. Each ResetN does nothing unless its node ran,
			// so only the children reached in this pass, and any child left Running, actually
			// reset.
			idx1 = 0;
			Reset2(sender);
			Reset15(sender);
			Reset14(sender);
			Reset4(sender);
			Reset11(sender);
			Reset12(sender);
			Reset18(sender);
			Reset5(sender);
			Reset8(sender);
			Reset3(sender);
			Reset10(sender);
			Reset13(sender);
			Reset9(sender);
			Reset0(sender);
			rst1 = false;
		}

		//Tick(T02:Task AWAIT_TASK)
		
		private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
		{
			// This is the action leaf for id 33, the selector's first child.
			rst2 = true;
			SetActiveComponent(2);
			// The Init step for id 33 runs only when init2 is true.
			Behave.Runtime.BehaveResult result = sender.TickAgent(33, init2, sender, string.Empty, 0f);
			// Both LastTickedAction and LastTicked on sender record 33 once the call returns.
			sender.LastTickedAction = (sender.LastTicked = 33);
			// While the action is Running init2 is false, so the next tick continues it without
			// another Init. Any finished result makes the following run start fresh.
			init2 = result != Behave.Runtime.BehaveResult.Running;
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// A finished action is reset at once, which calls the agent's reset for id 33
					// through sender.ResetAgent.
					Reset2(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset2(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T02:Task AWAIT_TASK)
		
		private void Reset2(Behave.Runtime.Tree sender)
		{
			if (!rst2)
			{
				return;
			}
			// init2 is set back to true before the agent reset, so a later tick starts the action
			// again with its Init step.
			init2 = true;
			sender.ResetAgent(33, sender, string.Empty, 0f);
			rst2 = false;
		}

		//Tick(T03:RootGotoTailTransientBy)
		
		private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
		{
			// This is node 3, the selector's child at idx1 9. It exposes ref3 and ticks it with
			// the sender's agent and data.
			rst3 = true;
			SetActiveComponent(3);
			Behave.Runtime.BehaveResult result = ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData);
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// A finished sub-tree is reset at once so its next use starts from the
					// beginning.
					Reset3(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset3(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T03:RootGotoTailTransientBy)
		
		private void Reset3(Behave.Runtime.Tree sender)
		{
			// Skips the sub-tree reset when node 3 has not run since its last reset.
			if (!rst3)
			{
				return;
			}
			ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
			rst3 = false;
		}

		//Tick(T04:RootGotoTailTransientBy)
		
		private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
		{
			// This is node 4, the selector's child at idx1 3. It is the last child that can be
			// reached in the same tick as id 33.
			rst4 = true;
			SetActiveComponent(4);
			Behave.Runtime.BehaveResult result = ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData);
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// A finished sub-tree is reset at once. If it failed, the selector returns
					// Running and moves to id 113 on the next tick.
					Reset4(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset4(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T04:RootGotoTailTransientBy)
		
		private void Reset4(Behave.Runtime.Tree sender)
		{
			// Skips the sub-tree reset when node 4 has not run since its last reset.
			if (!rst4)
			{
				return;
			}
			ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
			rst4 = false;
		}

		//Tick(T05:RootGotoTailTransientBy)
		
		private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
		{
			// This is node 5, the selector's child at idx1 7, reached after the Tick18 sequence
			// fails.
			rst5 = true;
			SetActiveComponent(5);
			Behave.Runtime.BehaveResult result = ref5.Tick(sender.ActiveAgent, sender, sender.ActiveData);
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// A finished sub-tree is reset at once so its next use starts from the
					// beginning.
					Reset5(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset5(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T05:RootGotoTailTransientBy)
		
		private void Reset5(Behave.Runtime.Tree sender)
		{
			// Skips the sub-tree reset when node 5 has not run since its last reset.
			if (!rst5)
			{
				return;
			}
			ref5.Reset(sender.ActiveAgent, sender, sender.ActiveData);
			rst5 = false;
		}

		//Tick(T06:Task AWAIT_TASK)
		
		private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
		{
			// This is the action leaf for id 72, the first step of the Tick8 sequence.
			rst6 = true;
			SetActiveComponent(6);
			Behave.Runtime.BehaveResult result = sender.TickAgent(72, init6, sender, string.Empty, 0f);
			sender.LastTickedAction = (sender.LastTicked = 72);
			// init6 stays false only while id 72 is Running.
			init6 = result != Behave.Runtime.BehaveResult.Running;
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// Resetting here calls the agent's reset for id 72 after every finished run.
					// Only Success lets Tick8 go on to id 51.
					Reset6(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset6(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T06:Task AWAIT_TASK)
		
		private void Reset6(Behave.Runtime.Tree sender)
		{
			if (!rst6)
			{
				return;
			}
			// init6 is set back to true so the next run of id 72 starts with its Init step.
			init6 = true;
			sender.ResetAgent(72, sender, string.Empty, 0f);
			rst6 = false;
		}

		//Tick(T07:Task AWAIT_TASK)
		
		private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
		{
			// This is the action leaf for id 51, the second step of the Tick8 sequence.
			rst7 = true;
			SetActiveComponent(7);
			Behave.Runtime.BehaveResult result = sender.TickAgent(51, init7, sender, string.Empty, 0f);
			sender.LastTickedAction = (sender.LastTicked = 51);
			// init7 stays false only while id 51 is Running.
			init7 = result != Behave.Runtime.BehaveResult.Running;
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// Success here completes the Tick8 sequence.
					Reset7(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset7(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T07:Task AWAIT_TASK)
		
		private void Reset7(Behave.Runtime.Tree sender)
		{
			if (!rst7)
			{
				return;
			}
			// init7 is set back to true so the next run of id 51 starts with its Init step.
			init7 = true;
			sender.ResetAgent(51, sender, string.Empty, 0f);
			rst7 = false;
		}

		//Tick(T08)
		
		private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
		{
			// The two-step sequence at idx1 8 runs id 72 and then id 51. A Failure from either
			// step fails the sequence and resets both; success of both makes the sequence succeed.
			rst8 = true;
			SetActiveComponent(8);
			Behave.Runtime.BehaveResult result;
			switch (idx8)
			{
				case 0:
					result = Tick6(sender);
				break;
				case 1:
					result = Tick7(sender);
				break;
				default:
					// An idx8 past the last step counts as a finished sequence, which is reset and
					// reported as Success.
					Reset8(sender);
					return Behave.Runtime.BehaveResult.Success;
			}
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// After 72 succeeds, the switch below re-ticks at once, so 51 runs in the same
					// tick as the check that enabled it.
					if (++idx8 >= 2)
					{
						Reset8(sender);
						return Behave.Runtime.BehaveResult.Success;
					}
					switch (idx8 - 1)
					{
						case 0:
							return Tick8(sender);
					}
					return Behave.Runtime.BehaveResult.Running;
				case Behave.Runtime.BehaveResult.Failure:
					// A Failure of either step resets both leaves and sets idx8 to 0, so a later
					// pass starts again with id 72.
					Reset8(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			// A Running step keeps idx8, so the next tick resumes that step and does not re-check
			// id 72.
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T08)
		
		private void Reset8(Behave.Runtime.Tree sender)
		{
			if (!rst8)
			{
				return;
			}
			// idx8 goes back to 0 before the leaves reset, and each leaf resets only if it ran.
			idx8 = 0;
			Reset6(sender);
			Reset7(sender);
			rst8 = false;
		}

		//Tick(T09:RootGotoTailTransientBy)
		
		private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
		{
			// This is node 9, the selector's child at idx1 12, tried after the Tick13 sub-tree
			// fails.
			rst9 = true;
			SetActiveComponent(9);
			Behave.Runtime.BehaveResult result = ref9.Tick(sender.ActiveAgent, sender, sender.ActiveData);
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// A finished sub-tree is reset at once so its next use starts from the
					// beginning.
					Reset9(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset9(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T09:RootGotoTailTransientBy)
		
		private void Reset9(Behave.Runtime.Tree sender)
		{
			// Skips the sub-tree reset when node 9 has not run since its last reset.
			if (!rst9)
			{
				return;
			}
			ref9.Reset(sender.ActiveAgent, sender, sender.ActiveData);
			rst9 = false;
		}

		//Tick(T10:Task AWAIT_TASK NEGATE_TRUE)
		
		private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
		{
			// This is the inverting leaf for id 95, at idx1 10.
			rst10 = true;
			SetActiveComponent(10);
			Behave.Runtime.BehaveResult result = sender.TickAgent(95, init10, sender, string.Empty, 0f);
			sender.LastTickedAction = (sender.LastTicked = 95);
			// init10 follows the raw result, before inversion, so a Running action is continued
			// without another Init.
			init10 = result != Behave.Runtime.BehaveResult.Running;
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					Reset10(sender);
					// A Success of id 95 is reported as Failure, so the selector moves on to
					// Tick13 on the next tick.
					return Behave.Runtime.BehaveResult.Failure;
				case Behave.Runtime.BehaveResult.Failure:
					Reset10(sender);
					// A Failure of id 95 is reported as Success, which ends the selector's pass
					// and sends the next tick back to id 33.
					return Behave.Runtime.BehaveResult.Success;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T10:Task AWAIT_TASK NEGATE_TRUE)
		
		private void Reset10(Behave.Runtime.Tree sender)
		{
			if (!rst10)
			{
				return;
			}
			// init10 is set back to true so the next run of id 95 starts with its Init step.
			init10 = true;
			sender.ResetAgent(95, sender, string.Empty, 0f);
			rst10 = false;
		}

		//Tick(T11:Task AWAIT_TASK)
		
		private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
		{
			// This is the action leaf for id 113, at idx1 4.
			rst11 = true;
			SetActiveComponent(11);
			Behave.Runtime.BehaveResult result = sender.TickAgent(113, init11, sender, string.Empty, 0f);
			sender.LastTickedAction = (sender.LastTicked = 113);
			// init11 stays false only while id 113 is Running.
			init11 = result != Behave.Runtime.BehaveResult.Running;
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// Success here ends the selector's pass.
					Reset11(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset11(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T11:Task AWAIT_TASK)
		
		private void Reset11(Behave.Runtime.Tree sender)
		{
			if (!rst11)
			{
				return;
			}
			// init11 is set back to true so the next run of id 113 starts with its Init step.
			init11 = true;
			sender.ResetAgent(113, sender, string.Empty, 0f);
			rst11 = false;
		}

		//Tick(T12:Task AWAIT_TASK)
		
		private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender)
		{
			// This is the action leaf for id 114, at idx1 5.
			rst12 = true;
			SetActiveComponent(12);
			Behave.Runtime.BehaveResult result = sender.TickAgent(114, init12, sender, string.Empty, 0f);
			sender.LastTickedAction = (sender.LastTicked = 114);
			// init12 stays false only while id 114 is Running.
			init12 = result != Behave.Runtime.BehaveResult.Running;
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// Success here ends the selector's pass, and Failure lets the Tick18 sequence
					// run on the next tick.
					Reset12(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset12(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T12:Task AWAIT_TASK)
		
		private void Reset12(Behave.Runtime.Tree sender)
		{
			if (!rst12)
			{
				return;
			}
			// init12 is set back to true so the next run of id 114 starts with its Init step.
			init12 = true;
			sender.ResetAgent(114, sender, string.Empty, 0f);
			rst12 = false;
		}

		//Tick(T13:RootGotoTailTransientBy)
		
		private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
		{
			// This is node 13, the selector's child at idx1 11, reached after the inverted leaf
			// for id 95 fails.
			rst13 = true;
			SetActiveComponent(13);
			Behave.Runtime.BehaveResult result = ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData);
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// A finished sub-tree is reset at once so its next use starts from the
					// beginning.
					Reset13(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset13(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T13:RootGotoTailTransientBy)
		
		private void Reset13(Behave.Runtime.Tree sender)
		{
			// Skips the sub-tree reset when node 13 has not run since its last reset.
			if (!rst13)
			{
				return;
			}
			ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
			rst13 = false;
		}

		//Tick(T14:Task AWAIT_TASK)
		
		private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
		{
			// This is the action leaf for id 48, at idx1 2, the last child after which the
			// selector re-enters in the same tick.
			rst14 = true;
			SetActiveComponent(14);
			Behave.Runtime.BehaveResult result = sender.TickAgent(48, init14, sender, string.Empty, 0f);
			sender.LastTickedAction = (sender.LastTicked = 48);
			// init14 stays false only while id 48 is Running.
			init14 = result != Behave.Runtime.BehaveResult.Running;
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// Success here ends the pass, and Failure leads straight on to the Tick4
					// sub-tree in the same tick.
					Reset14(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset14(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T14:Task AWAIT_TASK)
		
		private void Reset14(Behave.Runtime.Tree sender)
		{
			if (!rst14)
			{
				return;
			}
			// init14 is set back to true so the next run of id 48 starts with its Init step.
			init14 = true;
			sender.ResetAgent(48, sender, string.Empty, 0f);
			rst14 = false;
		}

		//Tick(T15:Task AWAIT_TASK)
		
		private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender)
		{
			// This is the action leaf for id 41, at idx1 1.
			rst15 = true;
			SetActiveComponent(15);
			Behave.Runtime.BehaveResult result = sender.TickAgent(41, init15, sender, string.Empty, 0f);
			sender.LastTickedAction = (sender.LastTicked = 41);
			// init15 stays false only while id 41 is Running.
			init15 = result != Behave.Runtime.BehaveResult.Running;
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// Success here ends the pass, and Failure leads straight on to id 48 in the
					// same tick.
					Reset15(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset15(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T15:Task AWAIT_TASK)
		
		private void Reset15(Behave.Runtime.Tree sender)
		{
			if (!rst15)
			{
				return;
			}
			// init15 is set back to true so the next run of id 41 starts with its Init step.
			init15 = true;
			sender.ResetAgent(41, sender, string.Empty, 0f);
			rst15 = false;
		}

		//Tick(T16:Task AWAIT_TASK)
		
		private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender)
		{
			// This is the action leaf for id 42, the first step of the Tick18 sequence.
			rst16 = true;
			SetActiveComponent(16);
			Behave.Runtime.BehaveResult result = sender.TickAgent(42, init16, sender, string.Empty, 0f);
			sender.LastTickedAction = (sender.LastTicked = 42);
			// init16 stays false only while id 42 is Running.
			init16 = result != Behave.Runtime.BehaveResult.Running;
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// Only Success lets Tick18 advance to id 63.
					Reset16(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset16(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T16:Task AWAIT_TASK)
		
		private void Reset16(Behave.Runtime.Tree sender)
		{
			if (!rst16)
			{
				return;
			}
			// init16 is set back to true so the next run of id 42 starts with its Init step.
			init16 = true;
			sender.ResetAgent(42, sender, string.Empty, 0f);
			rst16 = false;
		}

		//Tick(T17:Task AWAIT_TASK)
		
		private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender)
		{
			// This is the action leaf for id 63, the second step of the Tick18 sequence.
			rst17 = true;
			SetActiveComponent(17);
			Behave.Runtime.BehaveResult result = sender.TickAgent(63, init17, sender, string.Empty, 0f);
			sender.LastTickedAction = (sender.LastTicked = 63);
			// init17 stays false only while id 63 is Running.
			init17 = result != Behave.Runtime.BehaveResult.Running;
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// Success here completes the Tick18 sequence.
					Reset17(sender);
					return Behave.Runtime.BehaveResult.Success;
				case Behave.Runtime.BehaveResult.Failure:
					Reset17(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T17:Task AWAIT_TASK)
		
		private void Reset17(Behave.Runtime.Tree sender)
		{
			if (!rst17)
			{
				return;
			}
			// init17 is set back to true so the next run of id 63 starts with its Init step.
			init17 = true;
			sender.ResetAgent(63, sender, string.Empty, 0f);
			rst17 = false;
		}

		//Tick(T18)
		
		private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender)
		{
			// The two-step sequence at idx1 6 runs id 42 and then id 63. Unlike Tick8, it does not
			// move on to its second step within the same tick.
			rst18 = true;
			SetActiveComponent(18);
			Behave.Runtime.BehaveResult result;
			switch (idx18)
			{
				case 0:
					result = Tick16(sender);
				break;
				case 1:
					result = Tick17(sender);
				break;
				default:
					// An idx18 past the last step counts as a finished sequence, which is reset
					// and reported as Success.
					Reset18(sender);
					return Behave.Runtime.BehaveResult.Success;
			}
			switch (result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// When id 42 succeeds, idx18 becomes 1 and Running is returned. The root
					// selector keeps idx1 at 6 on Running, so the next tick comes straight back
					// here and ticks id 63.
					if (++idx18 >= 2)
					{
						Reset18(sender);
						return Behave.Runtime.BehaveResult.Success;
					}
					return Behave.Runtime.BehaveResult.Running;
				case Behave.Runtime.BehaveResult.Failure:
					// A Failure of either step resets both leaves. The selector then returns
					// Running and tries the Tick5 sub-tree on the next tick.
					Reset18(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			// A Running step keeps idx18, so the next tick resumes that step.
			return Behave.Runtime.BehaveResult.Running;
		}
		
		//Reset(T18)
		
		private void Reset18(Behave.Runtime.Tree sender)
		{
			if (!rst18)
			{
				return;
			}
			// idx18 goes back to 0 so the next run starts with id 42. Reset16 and Reset17 each act
			// only if their leaf ran.
			idx18 = 0;
			Reset16(sender);
			Reset17(sender);
			rst18 = false;
		}
}
