/// <summary> The action ids ContractTest (BTAutomationT16) names, and the idle id. </summary>
public static class TreeNodes
{
	/// <summary>
	/// Written as a literal rather than cast from BLAutomation.ActionType, so reordering or
	/// extending that enum leaves this id unchanged, while every Action id below moves with the
	/// enum.
	/// </summary>
	public const int Null = 120;
	/// <summary>
	/// Each Action constant is the int value of the ActionType member it names, with the suffix
	/// Action added. As const fields, their numbers are copied into each assembly that uses them
	/// when that assembly is compiled. So after ActionType changes, such code must be rebuilt
	/// before it sees the new ids.
	/// </summary>
	public const int BuildAction = (int)BLAutomation.ActionType.Build;
	public const int BuyInCommunityFaleAction = (int)BLAutomation.ActionType.BuyInCommunityFale;
	public const int CalculateTerritoryLackingResourcesAction = (int)BLAutomation.ActionType.CalculateTerritoryLackingResources;
	public const int CalculateTimeToSpeedupAction = (int)BLAutomation.ActionType.CalculateTimeToSpeedup;
	public const int CanBuildAction = (int)BLAutomation.ActionType.CanBuild;
	public const int CanStoreItemAction = (int)BLAutomation.ActionType.CanStoreItem;
	public const int CanStoreWorldTradeItemAction = (int)BLAutomation.ActionType.CanStoreWorldTradeItem;
	public const int CollectRandomWorldDecorAction = (int)BLAutomation.ActionType.CollectRandomWorldDecor;
	public const int CollectWorldDecorAction = (int)BLAutomation.ActionType.CollectWorldDecor;
	public const int CreateJobAimsAction = (int)BLAutomation.ActionType.CreateJobAims;
	public const int FeedPetAction = (int)BLAutomation.ActionType.FeedPet;
	public const int FindTerritoryToUnlockAction = (int)BLAutomation.ActionType.FindTerritoryToUnlock;
	public const int HarvestAction = (int)BLAutomation.ActionType.Harvest;
	/// <summary>
	/// The suffix is added even where the member name already ends in Actions, so HasActions
	/// becomes HasActionsAction. Every constant in this class except Null follows the same rule of
	/// member name plus Action.
	/// </summary>
	public const int HasActionsAction = (int)BLAutomation.ActionType.HasActions;
	public const int HasSellActionsAction = (int)BLAutomation.ActionType.HasSellActions;
	public const int HasWorldDecorAction = (int)BLAutomation.ActionType.HasWorldDecor;
	public const int NeedToOpenAction = (int)BLAutomation.ActionType.NeedToOpen;
	public const int NeedsToBuildAction = (int)BLAutomation.ActionType.NeedsToBuild;
	public const int OpenAction = (int)BLAutomation.ActionType.Open;
	public const int PickNextJobAction = (int)BLAutomation.ActionType.PickNextJob;
	public const int PickWorldDecorAction = (int)BLAutomation.ActionType.PickWorldDecor;
	public const int PlantAction = (int)BLAutomation.ActionType.Plant;
	public const int ProfLevelupResolveAction = (int)BLAutomation.ActionType.ProfLevelupResolve;
	public const int PushMissingResourceActionsAction = (int)BLAutomation.ActionType.PushMissingResourceActions;
	public const int ResetAutomationAction = (int)BLAutomation.ActionType.ResetAutomation;
	public const int ResolveCharOrderWidgetAction = (int)BLAutomation.ActionType.ResolveCharOrderWidget;
	public const int SelectBuildingAction = (int)BLAutomation.ActionType.SelectBuilding;
	public const int SelectPetAction = (int)BLAutomation.ActionType.SelectPet;
	public const int SelectToOpenAction = (int)BLAutomation.ActionType.SelectToOpen;
	public const int SelectVTCollectContractAction = (int)BLAutomation.ActionType.SelectVTCollectContract;
	public const int SelectVTStartContractAction = (int)BLAutomation.ActionType.SelectVTStartContract;
	public const int SelectWorldTradeAction = (int)BLAutomation.ActionType.SelectWorldTrade;
	public const int SellUnneededAction = (int)BLAutomation.ActionType.SellUnneeded;
	public const int ShouldCollectWorldDecorAction = (int)BLAutomation.ActionType.ShouldCollectWorldDecor;
	public const int ShouldRandomlyCollectWorldDecorAction = (int)BLAutomation.ActionType.ShouldRandomlyCollectWorldDecor;
	public const int SpeedupAction = (int)BLAutomation.ActionType.Speedup;
	public const int TestStartContractAction = (int)BLAutomation.ActionType.TestStartContract;
	public const int UnlockTerritoryAction = (int)BLAutomation.ActionType.UnlockTerritory;
	public const int WaitAction = (int)BLAutomation.ActionType.Wait;
	public const int WorldTradeAction = (int)BLAutomation.ActionType.WorldTrade;
}

/// <summary> The idle decorator id. </summary>
public static class TreeDecorators
{
	/// <summary>
	/// Also a literal rather than an enum value, one above TreeNodes.Null (121 against 120). It is
	/// the only id this class holds.
	/// </summary>
	public const int Null = 121;
}
