/*
 * Runs each named tree from a new BLAutomation against a ScriptAgent and compares the trace that
 * ScriptAgent.Run builds with the expected one, tick after tick. Each theory row pairs a tree name
 * and a script with a tick count and the trace expected, so one row pins down a single path
 * through one tree. Rows for the same tree differ in the answers scripted, which decides which
 * branch the tree takes. The last fact covers a name for which InstantiateTree has no tree.
 */
using Behave.Runtime;
using Xunit;

/// <summary>
/// Each of the 21 trees, created by its name through BLAutomation and ticked as the game does:
/// the actions it calls in order, tick by tick, and what each tick returns.
/// </summary>
public class TreeTests
{
	/// <summary>
	/// Each row is the tree name, the script, the tick count and the expected trace. In the trace,
	/// one tick is the names ScriptAgent logged, space-separated in call order, then a colon and
	/// the tree's result; ticks are joined by a bar. A tick in which no action reaches
	/// ScriptAgent.Tick logs no names, which is why the last tick of the first VillageTrades row
	/// reads only ": Success".
	/// </summary>
	[Theory]
	// Every earlier child of the root selector fails, one or more per tick, until ResetAutomation
	// passes on to BuildRandomBuilding, TerritoryUnlock and finally VillageTrades, whose Success ends the pass.
	[InlineData("Simple", "ResetAutomation=S", 13,
		"AutoclickerLogic CancelEditing CheckLevelCondition ProfLevelupResolve: Running | ResolveCharOrderWidget: Running | " +
		"TapOnFocusedBuilding: Running | TapOnFocusedDecor: Running | CanExchangePet: Running | " +
		"CanResizeResourceStorage CanResizProductStorage: Running | HasAchievement: Running | HasActions: Running | " +
		"ResetAutomation: Running | CanBuildRandomBuilding: Running | FindTerritoryToUnlock CalculateTerritoryLackingResources: Running | " +
		"AnyFinishedVisitTrade AnyFulfilledTrades PushJobEntities PushBuildingRestoreJobs PushMissingResourceActions " +
		"PushTradingCanoeActions PushBuildingOpenActions HasActions ChallengeFinished: Running | ShouldRecalculateAims: Success")]
	[InlineData("LevelUp", "LevelupPlaying=S ClickOnLevelupWindow=S Quicksave=S", 3,
		"LevelupPlaying: Running | ClickOnLevelupWindow: Running | Quicksave: Success")]
	[InlineData("ContractTest", "FindTerritoryToUnlock=S UnlockTerritory=S", 2,
		"ProfLevelupResolve: Running | ResolveCharOrderWidget FindTerritoryToUnlock UnlockTerritory: Success")]
	[InlineData("BuildingTest", "", 7,
		"ProfLevelupResolve: Running | ResolveCharOrderWidget: Running | FindTerritoryToUnlock CalculateTerritoryLackingResources: Running | " +
		"HasActions: Running | CanBuildRandomBuilding: Running | FailedToBuildRandomBuilding: Failure | ProfLevelupResolve: Running")]
	[InlineData("TestIslands", "NeedToTravelToNextIsland=S OpenIslandWindow=S SelectIsland=S HaveIslandResources=F " +
		"GiveIslandResources=S TravelToSelectedIsland=R,S HaveDialogQuest=S DialogWhileQuest=S", 12,
		"LoadingScreenVisible: Running | ProfLevelupResolve: Running | ResolveCharOrderWidget: Running | NeedToTravelToNextIsland: Running | " +
		"OpenIslandWindow: Running | SelectIsland: Running | HaveIslandResources: Running | GiveIslandResources: Running | " +
		"TravelToSelectedIsland: Running | TravelToSelectedIsland: Running | HaveDialogQuest: Running | DialogWhileQuest: Success")]
	// The guard and the check both run ShouldCollectContracts; a failing Harvest ends the loop with the check's Success.
	[InlineData("CollectContract", "SelectVTCollectContract=S CanStoreItem=S Harvest=S,F", 2,
		"SelectVTCollectContract CanStoreItem SelectVTCollectContract CanStoreItem Harvest: Running | " +
		"SelectVTCollectContract CanStoreItem SelectVTCollectContract CanStoreItem Harvest: Success")]
	// While a loop's second child is Running, its first child is not run again (here and in the loops below).
	[InlineData("CollectContract", "SelectVTCollectContract=S CanStoreItem=S Harvest=R,F", 2,
		"SelectVTCollectContract CanStoreItem SelectVTCollectContract CanStoreItem Harvest: Running | " +
		"SelectVTCollectContract CanStoreItem Harvest: Success")]
	// A passed contract check returns Running and plants again on the next tick; a failed one returns Plant's result.
	[InlineData("StartContract", "Plant=S TestStartContract=S,F SelectVTStartContract=S", 2,
		"Plant TestStartContract SelectVTStartContract: Running | Plant TestStartContract: Success")]
	[InlineData("StartContract", "Plant=S TestStartContract=S SelectVTStartContract=R,F", 2,
		"Plant TestStartContract SelectVTStartContract: Running | SelectVTStartContract: Success")]
	[InlineData("ShouldCollectContracts", "SelectVTCollectContract=S CanStoreItem=S", 1,
		"SelectVTCollectContract CanStoreItem: Success")]
	[InlineData("ShouldStartContract", "TestStartContract=S SelectVTStartContract=R,S", 2,
		"TestStartContract SelectVTStartContract: Running | SelectVTStartContract: Success")]
	// No actions on the first pass raises slot 25; the second pass then recalculates the aims
	// without asking ShouldRecalculateAims, and clears the slot.
	[InlineData("VillageTrades", "HasActions=F,S", 5,
		"AnyFinishedVisitTrade AnyFulfilledTrades PushJobEntities PushBuildingRestoreJobs PushMissingResourceActions " +
		"PushTradingCanoeActions PushBuildingOpenActions HasActions ChallengeFinished: Running | ShouldRecalculateAims: Success | " +
		"AnyFinishedVisitTrade AnyFulfilledTrades PushJobEntities PushBuildingRestoreJobs PushMissingResourceActions " +
		"PushTradingCanoeActions PushBuildingOpenActions HasActions ChallengeFinished: Running | " +
		"DefinePetAims DefineChallengeAims DefineQuestAims DefineVisitingTraderAims DefineTradeAims: Running | : Success")]
	[InlineData("VillageTrades", "AnyFinishedVisitTrade=S,R,S,F FinishVisitTrade=S AnyFulfilledTrades=S,R,S,F FihishFulfilledTrade=S", 2,
		"AnyFinishedVisitTrade FinishVisitTrade AnyFinishedVisitTrade AnyFulfilledTrades FihishFulfilledTrade AnyFulfilledTrades " +
		"PushJobEntities PushBuildingRestoreJobs PushMissingResourceActions PushTradingCanoeActions PushBuildingOpenActions HasActions " +
		"ChallengeFinished: Running | AnyFinishedVisitTrade AnyFinishedVisitTrade AnyFulfilledTrades AnyFulfilledTrades ShouldRecalculateAims: Success")]
	[InlineData("Build", "NeedsToBuild=S CanBuild=S Build=S SelectBuilding=S,F", 4,
		"NeedsToBuild CanBuild: Running | NeedsToBuild Build SelectBuilding: Running | NeedsToBuild CanBuild: Running | " +
		"NeedsToBuild Build SelectBuilding: Success")]
	[InlineData("Build", "NeedsToBuild=S CanBuild=S Build=S SelectBuilding=R,F", 3,
		"NeedsToBuild CanBuild: Running | NeedsToBuild Build SelectBuilding: Running | NeedsToBuild SelectBuilding: Success")]
	[InlineData("OpenBuildings", "NeedToOpen=S Open=S SelectToOpen=S,F", 2,
		"NeedToOpen Open SelectToOpen: Running | NeedToOpen Open SelectToOpen: Success")]
	[InlineData("OpenBuildings", "NeedToOpen=S Open=S SelectToOpen=R,F", 2,
		"NeedToOpen Open SelectToOpen: Running | NeedToOpen SelectToOpen: Success")]
	// One option of the selector a tick, down to the pets, whose loop feeds until SelectPet fails.
	[InlineData("VTActions", "HasActions=S SelectPet=S,S,F FeedPet=S", 12,
		"HasActions CalculateTimeToSpeedup: Running | BuyInCommunityFale: Running | SelectWorldTrade: Running | " +
		"SelectVTCollectContract: Running | HasSellActions: Running | Plant TestStartContract: Running | NeedsToBuild: Running | " +
		"NeedToOpen: Running | ShouldCollectWorldDecor ShouldCollectWorldDecor: Running | ShouldRandomlyCollectWorldDecor: Running | " +
		"SelectPet FeedPet SelectPet: Running | SelectPet: Failure")]
	[InlineData("VTActions", "HasActions=S SelectPet=S,R,S,F FeedPet=S", 12,
		"HasActions CalculateTimeToSpeedup: Running | BuyInCommunityFale: Running | SelectWorldTrade: Running | " +
		"SelectVTCollectContract: Running | HasSellActions: Running | Plant TestStartContract: Running | NeedsToBuild: Running | " +
		"NeedToOpen: Running | ShouldCollectWorldDecor ShouldCollectWorldDecor: Running | ShouldRandomlyCollectWorldDecor: Running | " +
		"SelectPet FeedPet SelectPet: Running | SelectPet SelectPet: Success")]
	[InlineData("Windows", "ResolveCharOrderWidget=S Wait=R,S", 4,
		"ProfLevelupResolve: Running | ResolveCharOrderWidget: Running | Wait: Running | Wait: Success")]
	[InlineData("WorldDecorCollection", "ShouldCollectWorldDecor=S,F HasWorldDecor=S PickWorldDecor=S CollectWorldDecor=S", 4,
		"ShouldCollectWorldDecor: Running | HasWorldDecor: Running | PickWorldDecor: Running | CollectWorldDecor ShouldCollectWorldDecor: Success")]
	[InlineData("WorldDecorCollection", "ShouldCollectWorldDecor=S,S,F HasWorldDecor=S PickWorldDecor=S CollectWorldDecor=S", 5,
		"ShouldCollectWorldDecor: Running | HasWorldDecor: Running | PickWorldDecor: Running | CollectWorldDecor ShouldCollectWorldDecor: Running | " +
		"HasWorldDecor: Running")]
	[InlineData("Storage", "CanResizProductStorage=S ResizeProductStorage=S", 1,
		"CanResizeResourceStorage CanResizProductStorage ResizeProductStorage: Success")]
	[InlineData("TerritoryUnlock", "CalculateTerritoryLackingResources=S", 1,
		"FindTerritoryToUnlock CalculateTerritoryLackingResources: Success")]
	[InlineData("WorldTrade", "SelectWorldTrade=S CanStoreWorldTradeItem=S WorldTrade=S,F", 2,
		"SelectWorldTrade CanStoreWorldTradeItem SelectWorldTrade CanStoreWorldTradeItem WorldTrade: Running | " +
		"SelectWorldTrade CanStoreWorldTradeItem SelectWorldTrade CanStoreWorldTradeItem WorldTrade: Success")]
	[InlineData("WorldTrade", "SelectWorldTrade=S CanStoreWorldTradeItem=S WorldTrade=R,F", 2,
		"SelectWorldTrade CanStoreWorldTradeItem SelectWorldTrade CanStoreWorldTradeItem WorldTrade: Running | " +
		"SelectWorldTrade CanStoreWorldTradeItem WorldTrade: Success")]
	[InlineData("ShouldCommitWorldTrade", "SelectWorldTrade=S CanStoreWorldTradeItem=S", 1,
		"SelectWorldTrade CanStoreWorldTradeItem: Success")]
	[InlineData("BuildRandomBuilding", "CanBuildRandomBuilding=S BuildRandomBuilding=S", 2,
		"CanBuildRandomBuilding: Running | BuildRandomBuilding: Success")]
	[InlineData("TradingCanoe", "HasSellActions=S,S,S,F SellUnneeded=S", 2,
		"HasSellActions SellUnneeded HasSellActions: Running | HasSellActions SellUnneeded HasSellActions: Success")]
	[InlineData("TradingCanoe", "HasSellActions=S,R,S,F SellUnneeded=S", 2,
		"HasSellActions SellUnneeded HasSellActions: Running | HasSellActions HasSellActions: Success")]
	public void TreeCreatedByNameCallsItsActionsInOrder(string name, string script, int ticks, string expected)
	{
		// A new agent for each row, so the per-action call counts start at zero. Its script gives
		// each named action a list of answers, used in turn, with the last one repeating. For
		// CollectContract with Harvest=S,F, Harvest answers Success on the first tick (the tree
		// reports Running) and Failure on the second (the tree reports Success), and any later
		// call would fail too. Actions the script leaves out fail, so the BuildingTest row, with
		// an empty script, walks the tree through failures alone.
		ScriptAgent agent = new ScriptAgent(script);
		// A new BLAutomation for each row as well. RuntimeTests reads slot 25 through the
		// library's Get after a run, so the collection lives with the library. A shared library
		// would carry the slot from the first VillageTrades row into the second.
		Tree tree = new BLAutomation().InstantiateTree(name, agent);

		// Checks that the tree returned is the one asked for by name, not only that some tree came
		// back.
		Assert.Equal(name, tree.Name);
		// Run clears the log before each tick and ticks the tree with itself as sender and null
		// data, so each segment holds only that tick's calls. For LevelUp, three S answers give
		// "LevelupPlaying: Running | ClickOnLevelupWindow: Running | Quicksave: Success": the tree
		// returns Running after each step that succeeds short of the last one.
		Assert.Equal(expected, agent.Run(tree, ticks));
	}

	/// <summary>
	/// Given a name it has no tree for, InstantiateTree returns null rather than throwing. The
	/// agent has an empty script since nothing ticks it here.
	/// </summary>
	[Fact]
	public void UnknownTreeNameGivesNull()
	{
		// Any caller of InstantiateTree therefore has to check for null before ticking what it
		// gets back.
		Assert.Null(new BLAutomation().InstantiateTree("Missing", new ScriptAgent("")));
	}
}
