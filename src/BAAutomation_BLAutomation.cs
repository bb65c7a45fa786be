/*
 * Supplies one Init, Tick and Reset per Automation action, all virtual with defaults, so a derived
 * agent only has to write the generic Tick and Reset. The base class keeps no fields, so any
 * memory between calls lives in the derived agent, as ScriptedAgent's call counts do. The generic
 * methods get only the tree, so they must tell actions apart through sender. Default inits never
 * reach the agent, so anything counted in Tick counts ticks alone.
 */
using Behave.Runtime;

/// <summary>
/// Base class of the agent that acts for the Automation trees. A game's agent derives from it and
/// overrides the actions it handles; every other action's init passes, and its tick and reset go to
/// the generic Tick and Reset.
/// </summary>
public abstract class BAAutomation_BLAutomation : Behave.Runtime.IAgent
{
	/// <summary>
	/// Every default TickXAction returns this method's answer unchanged, Running included.
	/// ScriptedAgent tells actions apart by naming sender.ActiveID.
	/// </summary>
	public abstract BehaveResult Tick(Tree sender);

	/// <summary>
	/// ScriptedAgent leaves this empty, so its call counts survive resets and a scripted list keeps
	/// advancing from where it stopped.
	/// </summary>
	public abstract void Reset(Tree sender);

	/// <summary>
	/// AnyFinishedVisitTrade, ActionType 31, the lowest id. Its init passes at once, so the agent's
	/// first call for it is a tick.
	/// </summary>
	public virtual BehaveResult InitAnyFinishedVisitTradeAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickAnyFinishedVisitTradeAction(Tree sender) { return Tick(sender); }
	public virtual void ResetAnyFinishedVisitTradeAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// AnyFulfilledTrades (32): with ScriptedAgent, a tick here falls through to its script lookup
	/// and counts as one call.
	/// </summary>
	public virtual BehaveResult InitAnyFulfilledTradesAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickAnyFulfilledTradesAction(Tree sender) { return Tick(sender); }
	public virtual void ResetAnyFulfilledTradesAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// AutoclickerLogic (33): overriding only the tick keeps the passing init and the forwarding
	/// reset.
	/// </summary>
	public virtual BehaveResult InitAutoclickerLogicAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickAutoclickerLogicAction(Tree sender) { return Tick(sender); }
	public virtual void ResetAutoclickerLogicAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// Build (34): a script of Running,Success makes the first tick Running and every later one
	/// Success, because ScriptedAgent repeats the last entry.
	/// </summary>
	public virtual BehaveResult InitBuildAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickBuildAction(Tree sender) { return Tick(sender); }
	public virtual void ResetBuildAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// BuildRandomBuilding (35): the init ignores sender and never consults the agent, so it cannot
	/// fail unless it is overridden.
	/// </summary>
	public virtual BehaveResult InitBuildRandomBuildingAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickBuildRandomBuildingAction(Tree sender) { return Tick(sender); }
	public virtual void ResetBuildRandomBuildingAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// BuyInCommunityFale (36): if ScriptedAgent's script leaves it out, its tick comes back
	/// Failure.
	/// </summary>
	public virtual BehaveResult InitBuyInCommunityFaleAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickBuyInCommunityFaleAction(Tree sender) { return Tick(sender); }
	public virtual void ResetBuyInCommunityFaleAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CalculateTerritoryLackingResources (37): an override that calls the base tick still ends in
	/// the generic Tick.
	/// </summary>
	public virtual BehaveResult InitCalculateTerritoryLackingResourcesAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCalculateTerritoryLackingResourcesAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCalculateTerritoryLackingResourcesAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CalculateTimeToSpeedup (38): the reset returns nothing, so the generic Reset's effect is its
	/// only effect.
	/// </summary>
	public virtual BehaveResult InitCalculateTimeToSpeedupAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCalculateTimeToSpeedupAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCalculateTimeToSpeedupAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CanBuild (39): sender passes through unchanged, so the generic Tick sees the same tree the
	/// action was ticked on.
	/// </summary>
	public virtual BehaveResult InitCanBuildAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCanBuildAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCanBuildAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CanBuildRandomBuilding (40): making its init fail needs an override of
	/// InitCanBuildRandomBuildingAction itself; overriding Tick does not reach inits.
	/// </summary>
	public virtual BehaveResult InitCanBuildRandomBuildingAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCanBuildRandomBuildingAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCanBuildRandomBuildingAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CancelEditing (41): a reset here does not clear ScriptedAgent's count. A list of
	/// Failure,Success therefore still answers Success after the reset.
	/// </summary>
	public virtual BehaveResult InitCancelEditingAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCancelEditingAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCancelEditingAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CanExchangePet (42): overriding this reset without calling the base skips the generic Reset
	/// for this action only.
	/// </summary>
	public virtual BehaveResult InitCanExchangePetAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCanExchangePetAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCanExchangePetAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CanResizeResourceStorage (43): none of the trio is abstract, so an agent compiles while
	/// overriding none of them.
	/// </summary>
	public virtual BehaveResult InitCanResizeResourceStorageAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCanResizeResourceStorageAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCanResizeResourceStorageAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CanResizProductStorage (44): a ScriptedAgent entry must use this exact spelling, because the
	/// script is keyed by the enum name.
	/// </summary>
	public virtual BehaveResult InitCanResizProductStorageAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCanResizProductStorageAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCanResizProductStorageAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CanStoreItem (45): the tick adds nothing to the generic result, so a Running answer passes
	/// out as Running.
	/// </summary>
	public virtual BehaveResult InitCanStoreItemAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCanStoreItemAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCanStoreItemAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CanStoreWorldTradeItem (46): it shares the generic Tick with CanStoreItem, so one Tick
	/// override answers both unless it checks sender.
	/// </summary>
	public virtual BehaveResult InitCanStoreWorldTradeItemAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCanStoreWorldTradeItemAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCanStoreWorldTradeItemAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// ChallengeFinished (47): a ScriptedAgent list holding only Success answers every tick with
	/// Success.
	/// </summary>
	public virtual BehaveResult InitChallengeFinishedAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickChallengeFinishedAction(Tree sender) { return Tick(sender); }
	public virtual void ResetChallengeFinishedAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CheckLevelCondition (48): the init returns before any agent state is touched, so inits leave
	/// ScriptedAgent's counts at zero.
	/// </summary>
	public virtual BehaveResult InitCheckLevelConditionAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCheckLevelConditionAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCheckLevelConditionAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// ClickOnLevelupWindow (49): each tick reaches the generic Tick once, so three ticks use up
	/// three entries of a ScriptedAgent list.
	/// </summary>
	public virtual BehaveResult InitClickOnLevelupWindowAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickClickOnLevelupWindowAction(Tree sender) { return Tick(sender); }
	public virtual void ResetClickOnLevelupWindowAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// ClickOnTrader (50): an init override replaces the fixed Success; the base version takes no
	/// account of sender.
	/// </summary>
	public virtual BehaveResult InitClickOnTraderAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickClickOnTraderAction(Tree sender) { return Tick(sender); }
	public virtual void ResetClickOnTraderAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CollectAchievements (51): with ScriptedAgent, each tick also prints the action name and its
	/// result before returning.
	/// </summary>
	public virtual BehaveResult InitCollectAchievementsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCollectAchievementsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCollectAchievementsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CollectChallenge (52): the reset forwards sender, so one generic Reset serves every action
	/// of the tree.
	/// </summary>
	public virtual BehaveResult InitCollectChallengeAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCollectChallengeAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCollectChallengeAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CollectRandomWorldDecor (53): a script of Failure,Failure,Success fails twice, then succeeds
	/// from the third tick on.
	/// </summary>
	public virtual BehaveResult InitCollectRandomWorldDecorAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCollectRandomWorldDecorAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCollectRandomWorldDecorAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CollectWorldDecor (54): ScriptedAgent counts it apart from CollectRandomWorldDecor, since
	/// its counts are kept per action name.
	/// </summary>
	public virtual BehaveResult InitCollectWorldDecorAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCollectWorldDecorAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCollectWorldDecorAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CommitTrade (55): a subclass that overrides this tick decides the result alone, bypassing
	/// the generic Tick and any script.
	/// </summary>
	public virtual BehaveResult InitCommitTradeAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCommitTradeAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCommitTradeAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// CreateJobAims (56): all three methods receive sender, but only the tick and the reset pass
	/// it on.
	/// </summary>
	public virtual BehaveResult InitCreateJobAimsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickCreateJobAimsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetCreateJobAimsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// DefineChallengeAims (57): when unscripted, a tick fails and leaves no count behind, because
	/// ScriptedAgent counts only scripted names.
	/// </summary>
	public virtual BehaveResult InitDefineChallengeAimsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickDefineChallengeAimsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetDefineChallengeAimsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// DefinePetAims (58): a one-entry script of Running keeps every tick Running.
	/// </summary>
	public virtual BehaveResult InitDefinePetAimsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickDefinePetAimsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetDefinePetAimsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// DefineQuestAims (59): overriding the reset alone leaves the init passing and the tick
	/// forwarding.
	/// </summary>
	public virtual BehaveResult InitDefineQuestAimsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickDefineQuestAimsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetDefineQuestAimsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// DefineTradeAims (60): the default tick has no logic of its own; its result is exactly the
	/// generic Tick's.
	/// </summary>
	public virtual BehaveResult InitDefineTradeAimsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickDefineTradeAimsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetDefineTradeAimsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// DefineVisitingTraderAims (61): nothing here reads the id, so any distinction between actions
	/// happens in the generic methods or in overrides.
	/// </summary>
	public virtual BehaveResult InitDefineVisitingTraderAimsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickDefineVisitingTraderAimsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetDefineVisitingTraderAimsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// DialogWhileQuest (62): with a script of Success,Failure, the first tick succeeds and all
	/// later ones fail.
	/// </summary>
	public virtual BehaveResult InitDialogWhileQuestAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickDialogWhileQuestAction(Tree sender) { return Tick(sender); }
	public virtual void ResetDialogWhileQuestAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// ExchangePet (63): it has its own trio and script entry, apart from CanExchangePet (42).
	/// </summary>
	public virtual BehaveResult InitExchangePetAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickExchangePetAction(Tree sender) { return Tick(sender); }
	public virtual void ResetExchangePetAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// FailedToBuildRandomBuilding (64): its init passes like every default, whatever the action is
	/// called.
	/// </summary>
	public virtual BehaveResult InitFailedToBuildRandomBuildingAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickFailedToBuildRandomBuildingAction(Tree sender) { return Tick(sender); }
	public virtual void ResetFailedToBuildRandomBuildingAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// FeedPet (65): after three ticks and a reset, the next ScriptedAgent tick takes the fourth
	/// entry, or the last one if the list is shorter.
	/// </summary>
	public virtual BehaveResult InitFeedPetAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickFeedPetAction(Tree sender) { return Tick(sender); }
	public virtual void ResetFeedPetAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// FihishFulfilledTrade (66): a script has to use this exact spelling; any other spelling
	/// leaves the tick failing in ScriptedAgent.
	/// </summary>
	public virtual BehaveResult InitFihishFulfilledTradeAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickFihishFulfilledTradeAction(Tree sender) { return Tick(sender); }
	public virtual void ResetFihishFulfilledTradeAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// FindTerritoryToUnlock (67): a Running answer from the generic Tick passes straight out, so
	/// the derived agent alone decides when the action ends.
	/// </summary>
	public virtual BehaveResult InitFindTerritoryToUnlockAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickFindTerritoryToUnlockAction(Tree sender) { return Tick(sender); }
	public virtual void ResetFindTerritoryToUnlockAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// FinishVisitTrade (68): it is distinct from AnyFinishedVisitTrade (31), and ScriptedAgent
	/// scripts and counts the two apart.
	/// </summary>
	public virtual BehaveResult InitFinishVisitTradeAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickFinishVisitTradeAction(Tree sender) { return Tick(sender); }
	public virtual void ResetFinishVisitTradeAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// GiveIslandResources (69): an init override is the place to check sender before ticks begin,
	/// since the base init checks nothing.
	/// </summary>
	public virtual BehaveResult InitGiveIslandResourcesAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickGiveIslandResourcesAction(Tree sender) { return Tick(sender); }
	public virtual void ResetGiveIslandResourcesAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// GiveMissingResources (70): the tick still forwards when only the init is overridden, because
	/// the two are separate virtuals.
	/// </summary>
	public virtual BehaveResult InitGiveMissingResourcesAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickGiveMissingResourcesAction(Tree sender) { return Tick(sender); }
	public virtual void ResetGiveMissingResourcesAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// Harvest (71): with Harvest=Running,Running,Success, the third and every later tick succeed.
	/// </summary>
	public virtual BehaveResult InitHarvestAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickHarvestAction(Tree sender) { return Tick(sender); }
	public virtual void ResetHarvestAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// HasAchievement (72): with no script entry, ScriptedAgent answers Failure, so every
	/// unscripted check fails.
	/// </summary>
	public virtual BehaveResult InitHasAchievementAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickHasAchievementAction(Tree sender) { return Tick(sender); }
	public virtual void ResetHasAchievementAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// HasActions (73): overriding just this tick lets one action differ while the rest still
	/// follow the generic Tick.
	/// </summary>
	public virtual BehaveResult InitHasActionsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickHasActionsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetHasActionsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// HasSellActions (74): its reset still goes to the generic Reset when only the tick is
	/// overridden.
	/// </summary>
	public virtual BehaveResult InitHasSellActionsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickHasSellActionsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetHasSellActionsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// HasWorldDecor (75): a one-entry script of Failure fails every tick, as leaving it out would,
	/// except that calls are counted.
	/// </summary>
	public virtual BehaveResult InitHasWorldDecorAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickHasWorldDecorAction(Tree sender) { return Tick(sender); }
	public virtual void ResetHasWorldDecorAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// HaveDialogQuest (76): the default tick and reset do nothing but forward, so any exception
	/// from them comes from the generic methods.
	/// </summary>
	public virtual BehaveResult InitHaveDialogQuestAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickHaveDialogQuestAction(Tree sender) { return Tick(sender); }
	public virtual void ResetHaveDialogQuestAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// HaveIslandResources (77): init and tick are independent; overriding one leaves the other's
	/// default in force.
	/// </summary>
	public virtual BehaveResult InitHaveIslandResourcesAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickHaveIslandResourcesAction(Tree sender) { return Tick(sender); }
	public virtual void ResetHaveIslandResourcesAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// LevelupPlaying (78): the tick forwards sender without checking it, so a null sender reaches
	/// the generic Tick as null.
	/// </summary>
	public virtual BehaveResult InitLevelupPlayingAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickLevelupPlayingAction(Tree sender) { return Tick(sender); }
	public virtual void ResetLevelupPlayingAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// LoadingScreenVisible (79): with Running,Running,Failure, ticks one and two are Running and
	/// every later tick fails.
	/// </summary>
	public virtual BehaveResult InitLoadingScreenVisibleAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickLoadingScreenVisibleAction(Tree sender) { return Tick(sender); }
	public virtual void ResetLoadingScreenVisibleAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// NeedsToBuild (80): ScriptedAgent's count for it grows by one per tick, and only ticks add to
	/// it.
	/// </summary>
	public virtual BehaveResult InitNeedsToBuildAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickNeedsToBuildAction(Tree sender) { return Tick(sender); }
	public virtual void ResetNeedsToBuildAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// NeedToOpen (81): it differs from Open (83) only in name and id; both default to the same
	/// forwarding.
	/// </summary>
	public virtual BehaveResult InitNeedToOpenAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickNeedToOpenAction(Tree sender) { return Tick(sender); }
	public virtual void ResetNeedToOpenAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// NeedToTravelToNextIsland (82): the init succeeds even if the agent could not act, unless
	/// InitNeedToTravelToNextIslandAction is overridden.
	/// </summary>
	public virtual BehaveResult InitNeedToTravelToNextIslandAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickNeedToTravelToNextIslandAction(Tree sender) { return Tick(sender); }
	public virtual void ResetNeedToTravelToNextIslandAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// Open (83): in ScriptedAgent a script for Open does not cover NeedToOpen or SelectToOpen,
	/// because entries match whole names.
	/// </summary>
	public virtual BehaveResult InitOpenAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickOpenAction(Tree sender) { return Tick(sender); }
	public virtual void ResetOpenAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// OpenIslandWindow (84): the tick returns the generic value without mapping it, so Success,
	/// Failure and Running all pass through.
	/// </summary>
	public virtual BehaveResult InitOpenIslandWindowAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickOpenIslandWindowAction(Tree sender) { return Tick(sender); }
	public virtual void ResetOpenIslandWindowAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// PickNextJob (85): for a script of Running,Success, a reset after the first tick still leaves
	/// the second tick Success.
	/// </summary>
	public virtual BehaveResult InitPickNextJobAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickPickNextJobAction(Tree sender) { return Tick(sender); }
	public virtual void ResetPickNextJobAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// PickWorldDecor (86): an override that returns base.TickPickWorldDecorAction(sender) behaves
	/// exactly like no override at all.
	/// </summary>
	public virtual BehaveResult InitPickWorldDecorAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickPickWorldDecorAction(Tree sender) { return Tick(sender); }
	public virtual void ResetPickWorldDecorAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// Plant (87): with Harvest and Plant both scripted, each advances through its own list
	/// independently.
	/// </summary>
	public virtual BehaveResult InitPlantAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickPlantAction(Tree sender) { return Tick(sender); }
	public virtual void ResetPlantAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// ProfLevelupResolve (88): the reset is void and forwards sender as is, in the same way as
	/// every other trio here.
	/// </summary>
	public virtual BehaveResult InitProfLevelupResolveAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickProfLevelupResolveAction(Tree sender) { return Tick(sender); }
	public virtual void ResetProfLevelupResolveAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// PushBuildingOpenActions (89): it shares the generic Tick with the other Push actions, so
	/// sender is the only way to tell them apart there.
	/// </summary>
	public virtual BehaveResult InitPushBuildingOpenActionsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickPushBuildingOpenActionsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetPushBuildingOpenActionsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// PushBuildingRestoreJobs (90): the init reports Success without doing work, so any setup for
	/// it belongs in an override.
	/// </summary>
	public virtual BehaveResult InitPushBuildingRestoreJobsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickPushBuildingRestoreJobsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetPushBuildingRestoreJobsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// PushJobEntities (91): a script of Success,Success,Failure succeeds twice, then fails on
	/// every tick after.
	/// </summary>
	public virtual BehaveResult InitPushJobEntitiesAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickPushJobEntitiesAction(Tree sender) { return Tick(sender); }
	public virtual void ResetPushJobEntitiesAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// PushMissingResourceActions (92): when unscripted in ScriptedAgent, the printed line shows
	/// Failure for each tick.
	/// </summary>
	public virtual BehaveResult InitPushMissingResourceActionsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickPushMissingResourceActionsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetPushMissingResourceActionsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// PushTradingCanoeActions (93): overriding the reset and also calling the base keeps the
	/// generic Reset running after the extra work.
	/// </summary>
	public virtual BehaveResult InitPushTradingCanoeActionsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickPushTradingCanoeActionsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetPushTradingCanoeActionsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// Quicksave (94): the tick result is returned without being stored, so the base class holds no
	/// record of past answers.
	/// </summary>
	public virtual BehaveResult InitQuicksaveAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickQuicksaveAction(Tree sender) { return Tick(sender); }
	public virtual void ResetQuicksaveAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// ResetAutomation (95): ResetResetAutomationAction is the reset of this action and, like the
	/// others, just calls the generic Reset.
	/// </summary>
	public virtual BehaveResult InitResetAutomationAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickResetAutomationAction(Tree sender) { return Tick(sender); }
	public virtual void ResetResetAutomationAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// ResetSelectedIsland (96): its tick, like ResetAutomation's, goes to the generic Tick, not to
	/// Reset.
	/// </summary>
	public virtual BehaveResult InitResetSelectedIslandAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickResetSelectedIslandAction(Tree sender) { return Tick(sender); }
	public virtual void ResetResetSelectedIslandAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// ResizeProductStorage (97): it is scripted and counted apart from CanResizProductStorage
	/// (44).
	/// </summary>
	public virtual BehaveResult InitResizeProductStorageAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickResizeProductStorageAction(Tree sender) { return Tick(sender); }
	public virtual void ResetResizeProductStorageAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// ResizeResourceStorage (98): a tick here consumes only this action's entries, never those of
	/// CanResizeResourceStorage (43).
	/// </summary>
	public virtual BehaveResult InitResizeResourceStorageAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickResizeResourceStorageAction(Tree sender) { return Tick(sender); }
	public virtual void ResetResizeResourceStorageAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// ResolveCharOrderWidget (99): the default init always succeeds, so the first answer that can
	/// differ comes from a tick.
	/// </summary>
	public virtual BehaveResult InitResolveCharOrderWidgetAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickResolveCharOrderWidgetAction(Tree sender) { return Tick(sender); }
	public virtual void ResetResolveCharOrderWidgetAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// SelectAvailableTrade (100): with Failure,Running,Success, the ticks give Failure, then
	/// Running, then Success from the third on.
	/// </summary>
	public virtual BehaveResult InitSelectAvailableTradeAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickSelectAvailableTradeAction(Tree sender) { return Tick(sender); }
	public virtual void ResetSelectAvailableTradeAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// SelectBuilding (101): overriding only this init leaves its tick and reset on the generic
	/// path.
	/// </summary>
	public virtual BehaveResult InitSelectBuildingAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickSelectBuildingAction(Tree sender) { return Tick(sender); }
	public virtual void ResetSelectBuildingAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// SelectIsland (102): a single Success entry makes every tick succeed once the list's end is
	/// reached at the first call.
	/// </summary>
	public virtual BehaveResult InitSelectIslandAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickSelectIslandAction(Tree sender) { return Tick(sender); }
	public virtual void ResetSelectIslandAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// SelectPet (103): the generic Reset is called once per ResetSelectPetAction call; nothing
	/// here batches or skips resets.
	/// </summary>
	public virtual BehaveResult InitSelectPetAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickSelectPetAction(Tree sender) { return Tick(sender); }
	public virtual void ResetSelectPetAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// SelectToOpen (104): the default tick makes exactly one generic Tick call and returns its
	/// value.
	/// </summary>
	public virtual BehaveResult InitSelectToOpenAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickSelectToOpenAction(Tree sender) { return Tick(sender); }
	public virtual void ResetSelectToOpenAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// SelectVTCollectContract (105): its script entry is separate from SelectVTStartContract's,
	/// even though the generic Tick serves both.
	/// </summary>
	public virtual BehaveResult InitSelectVTCollectContractAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickSelectVTCollectContractAction(Tree sender) { return Tick(sender); }
	public virtual void ResetSelectVTCollectContractAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// SelectVTStartContract (106): a tick override here still leaves the init passing without the
	/// agent being asked.
	/// </summary>
	public virtual BehaveResult InitSelectVTStartContractAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickSelectVTStartContractAction(Tree sender) { return Tick(sender); }
	public virtual void ResetSelectVTStartContractAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// SelectWorldTrade (107): ScriptedAgent keeps separate counts for it and for WorldTrade (119).
	/// </summary>
	public virtual BehaveResult InitSelectWorldTradeAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickSelectWorldTradeAction(Tree sender) { return Tick(sender); }
	public virtual void ResetSelectWorldTradeAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// SellUnneeded (108): the reset has no return value, so whether the generic Reset did anything
	/// cannot be seen from here.
	/// </summary>
	public virtual BehaveResult InitSellUnneededAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickSellUnneededAction(Tree sender) { return Tick(sender); }
	public virtual void ResetSellUnneededAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// ShouldCollectWorldDecor (109): when unscripted in ScriptedAgent, the tick fails, which the
	/// tree receives as this check's answer.
	/// </summary>
	public virtual BehaveResult InitShouldCollectWorldDecorAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickShouldCollectWorldDecorAction(Tree sender) { return Tick(sender); }
	public virtual void ResetShouldCollectWorldDecorAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// ShouldRandomlyCollectWorldDecor (110): it is a distinct name from ShouldCollectWorldDecor
	/// (109), so a script entry for one does not answer the other.
	/// </summary>
	public virtual BehaveResult InitShouldRandomlyCollectWorldDecorAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickShouldRandomlyCollectWorldDecorAction(Tree sender) { return Tick(sender); }
	public virtual void ResetShouldRandomlyCollectWorldDecorAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// ShouldRecalculateAims (111): each ScriptedAgent tick advances its count by one, so
	/// Success,Failure alternates only once and then stays Failure.
	/// </summary>
	public virtual BehaveResult InitShouldRecalculateAimsAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickShouldRecalculateAimsAction(Tree sender) { return Tick(sender); }
	public virtual void ResetShouldRecalculateAimsAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// Speedup (112): it shares nothing with CalculateTimeToSpeedup (38) beyond the generic Tick
	/// and Reset.
	/// </summary>
	public virtual BehaveResult InitSpeedupAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickSpeedupAction(Tree sender) { return Tick(sender); }
	public virtual void ResetSpeedupAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// TapOnFocusedBuilding (113): a derived tick override is used for every tree ticked with that
	/// agent, because the dispatch comes from the class.
	/// </summary>
	public virtual BehaveResult InitTapOnFocusedBuildingAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickTapOnFocusedBuildingAction(Tree sender) { return Tick(sender); }
	public virtual void ResetTapOnFocusedBuildingAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// TapOnFocusedDecor (114): with Running,Success, it answers Running on the first tick and
	/// Success afterwards.
	/// </summary>
	public virtual BehaveResult InitTapOnFocusedDecorAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickTapOnFocusedDecorAction(Tree sender) { return Tick(sender); }
	public virtual void ResetTapOnFocusedDecorAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// TestStartContract (115): the init is fixed to Success like the rest; only an override
	/// changes it.
	/// </summary>
	public virtual BehaveResult InitTestStartContractAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickTestStartContractAction(Tree sender) { return Tick(sender); }
	public virtual void ResetTestStartContractAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// TravelToSelectedIsland (116): a Running answer from the generic Tick comes back here
	/// unchanged on each call.
	/// </summary>
	public virtual BehaveResult InitTravelToSelectedIslandAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickTravelToSelectedIslandAction(Tree sender) { return Tick(sender); }
	public virtual void ResetTravelToSelectedIslandAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// UnlockTerritory (117): ScriptedAgent resets never rewind it, so a list already at its last
	/// entry stays there.
	/// </summary>
	public virtual BehaveResult InitUnlockTerritoryAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickUnlockTerritoryAction(Tree sender) { return Tick(sender); }
	public virtual void ResetUnlockTerritoryAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// Wait (118): a one-entry script of Running answers Running on every tick, leaving the tick
	/// limit to end the run.
	/// </summary>
	public virtual BehaveResult InitWaitAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickWaitAction(Tree sender) { return Tick(sender); }
	public virtual void ResetWaitAction(Tree sender) { Reset(sender); }

	/// <summary>
	/// WorldTrade (119), the highest id: its trio forwards in the same way as all the others.
	/// </summary>
	public virtual BehaveResult InitWorldTradeAction(Tree sender) { return BehaveResult.Success; }
	public virtual BehaveResult TickWorldTradeAction(Tree sender) { return Tick(sender); }
	public virtual void ResetWorldTradeAction(Tree sender) { Reset(sender); }
}
