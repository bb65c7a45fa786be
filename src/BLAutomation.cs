/*
 * Defines the action ids, a float store keyed by int id that the library offers as its collection,
 * and a factory that maps tree names to BTAutomationT classes. Each tree gets the agent, this
 * library and a flag set when the agent lies outside the BAAutomation_BLAutomation hierarchy.
 * Program calls InstantiateTree once per run and ticks the tree it gets back.
 */
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// The Automation library the BTAutomation trees belong to: the ids of its actions, the collection
/// handed to each tree, and the start that creates a tree by its name.
/// </summary>
public class BLAutomation : Behave.Runtime.ICollection
{
	/// <summary>
	/// The ids run without gaps from 31 to 119, 89 actions in all. BAAutomation_BLAutomation has an
	/// Init, Tick and Reset named after each one.
	/// </summary>
	public enum ActionType
	{
		AnyFinishedVisitTrade = 31,
		AnyFulfilledTrades = 32,
		AutoclickerLogic = 33,
		Build = 34,
		BuildRandomBuilding = 35,
		BuyInCommunityFale = 36,
		CalculateTerritoryLackingResources = 37,
		CalculateTimeToSpeedup = 38,
		CanBuild = 39,
		CanBuildRandomBuilding = 40,
		CancelEditing = 41,
		CanExchangePet = 42,
		CanResizeResourceStorage = 43,
		CanResizProductStorage = 44,
		CanStoreItem = 45,
		CanStoreWorldTradeItem = 46,
		ChallengeFinished = 47,
		CheckLevelCondition = 48,
		ClickOnLevelupWindow = 49,
		ClickOnTrader = 50,
		CollectAchievements = 51,
		CollectChallenge = 52,
		CollectRandomWorldDecor = 53,
		CollectWorldDecor = 54,
		CommitTrade = 55,
		CreateJobAims = 56,
		DefineChallengeAims = 57,
		DefinePetAims = 58,
		DefineQuestAims = 59,
		DefineTradeAims = 60,
		DefineVisitingTraderAims = 61,
		DialogWhileQuest = 62,
		ExchangePet = 63,
		FailedToBuildRandomBuilding = 64,
		FeedPet = 65,
		FihishFulfilledTrade = 66,
		FindTerritoryToUnlock = 67,
		FinishVisitTrade = 68,
		GiveIslandResources = 69,
		GiveMissingResources = 70,
		Harvest = 71,
		HasAchievement = 72,
		HasActions = 73,
		HasSellActions = 74,
		HasWorldDecor = 75,
		HaveDialogQuest = 76,
		HaveIslandResources = 77,
		LevelupPlaying = 78,
		LoadingScreenVisible = 79,
		NeedsToBuild = 80,
		NeedToOpen = 81,
		NeedToTravelToNextIsland = 82,
		Open = 83,
		OpenIslandWindow = 84,
		PickNextJob = 85,
		PickWorldDecor = 86,
		Plant = 87,
		ProfLevelupResolve = 88,
		PushBuildingOpenActions = 89,
		PushBuildingRestoreJobs = 90,
		PushJobEntities = 91,
		PushMissingResourceActions = 92,
		PushTradingCanoeActions = 93,
		Quicksave = 94,
		ResetAutomation = 95,
		ResetSelectedIsland = 96,
		ResizeProductStorage = 97,
		ResizeResourceStorage = 98,
		ResolveCharOrderWidget = 99,
		SelectAvailableTrade = 100,
		SelectBuilding = 101,
		SelectIsland = 102,
		SelectPet = 103,
		SelectToOpen = 104,
		SelectVTCollectContract = 105,
		SelectVTStartContract = 106,
		SelectWorldTrade = 107,
		SellUnneeded = 108,
		ShouldCollectWorldDecor = 109,
		ShouldRandomlyCollectWorldDecor = 110,
		ShouldRecalculateAims = 111,
		Speedup = 112,
		TapOnFocusedBuilding = 113,
		TapOnFocusedDecor = 114,
		TestStartContract = 115,
		TravelToSelectedIsland = 116,
		UnlockTerritory = 117,
		Wait = 118,
		WorldTrade = 119
	}

	/// <summary>
	/// Backs Get and Set. An id never set reads as 0, so 0 and unset cannot be told apart, while
	/// Set overwrites any earlier value and reports true every time.
	/// </summary>
	private Dictionary<int, float> values = new Dictionary<int, float>();

	public float Get(int id)
	{
		float value;
		return values.TryGetValue(id, out value) ? value : 0f;
	}

	public bool Set(int id, float value)
	{
		values[id] = value;
		return true;
	}

	/// <summary>
	/// Creates the tree named name for agent, with this library as its collection. A
	/// BAAutomation_BLAutomation agent is dispatched to directly; any other agent gets its forwards
	/// reflected. An unknown name gives null.
	/// </summary>
	public Tree InstantiateTree(string name, IAgent agent)
	{
		// ScriptedAgent derives from BAAutomation_BLAutomation, so the example always passes false
		// here.
		bool reflectAgent = !(agent is BAAutomation_BLAutomation);
		// Names must match exactly, case included. The class numbers do not follow the name order;
		// for example, "LevelUp" is BTAutomationT8 and "TestIslands" is T20. Program's TreeNames
		// lists the same 21 names for its error message.
		switch (name)
		{
			case "Simple": return new BTAutomationT0(agent, this, reflectAgent);
			case "CollectContract": return new BTAutomationT1(agent, this, reflectAgent);
			case "StartContract": return new BTAutomationT2(agent, this, reflectAgent);
			case "ShouldCollectContracts": return new BTAutomationT3(agent, this, reflectAgent);
			case "ShouldStartContract": return new BTAutomationT4(agent, this, reflectAgent);
			case "VillageTrades": return new BTAutomationT5(agent, this, reflectAgent);
			case "Build": return new BTAutomationT6(agent, this, reflectAgent);
			case "OpenBuildings": return new BTAutomationT7(agent, this, reflectAgent);
			case "LevelUp": return new BTAutomationT8(agent, this, reflectAgent);
			case "VTActions": return new BTAutomationT9(agent, this, reflectAgent);
			case "Windows": return new BTAutomationT10(agent, this, reflectAgent);
			case "WorldDecorCollection": return new BTAutomationT11(agent, this, reflectAgent);
			case "Storage": return new BTAutomationT12(agent, this, reflectAgent);
			case "TerritoryUnlock": return new BTAutomationT13(agent, this, reflectAgent);
			case "WorldTrade": return new BTAutomationT14(agent, this, reflectAgent);
			case "ShouldCommitWorldTrade": return new BTAutomationT15(agent, this, reflectAgent);
			case "ContractTest": return new BTAutomationT16(agent, this, reflectAgent);
			case "BuildingTest": return new BTAutomationT17(agent, this, reflectAgent);
			case "BuildRandomBuilding": return new BTAutomationT18(agent, this, reflectAgent);
			case "TradingCanoe": return new BTAutomationT19(agent, this, reflectAgent);
			case "TestIslands": return new BTAutomationT20(agent, this, reflectAgent);
			// Program reads null as an unknown name, prints the valid names and exits with code 2.
			default: return null;
		}
	}
}
