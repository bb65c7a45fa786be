/*
 * Runs one behaviour tree over an automation agent: a root sequence checks HasActionsAction (ID
 * 73), and if it succeeds a ten-child selector tries, in order, a calculate-then-speedup sequence,
 * a BuyInCommunityFale condition, seven referenced sub-trees and a select-pet/feed-pet loop.
 * Control enters through Tick, which records the agent and data, runs the nested TickN methods
 * from Tick0 down, and then carries out any reset asked for during the traversal. Leaf nodes never
 * call the agent themselves; they pass an action ID to the sender's TickAgent and ResetAgent. For
 * each ID, those methods prefer a delegate stored by SetInitForward, SetTickForward or
 * SetResetForward, then the typed BAAutomation_BLAutomation method, then the agent's generic Tick
 * or Reset. Progress between ticks lives in the idx, init and rst fields and in result15, and each
 * ResetN puts its node back to its first child and first-call state.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Keeps every node's progress in its own instance fields, so one instance holds one traversal in
/// progress. ActiveAgent, ActiveData, ActiveID, the LastTicked markers and ResetRequest are not
/// declared here; they are inherited from the Tree base and set and read by the methods below.
/// </summary>
public class BTAutomationT9 : Behave.Runtime.Tree {
    /// <summary>
    /// The AIF, ATF and ARF fields are per-ID overrides filled by SetInitForward, SetTickForward
    /// and SetResetForward. TickAgent and ResetAgent call one whenever it is non-null and fall back
    /// to the typed agent methods only when it is null, so assigning null to a field restores the
    /// default path for that ID.
    /// </summary>
    private Behave.Runtime.TickForward AIFBuild;
    private Behave.Runtime.TickForward ATFBuild;
    private Behave.Runtime.ResetForward ARFBuild;

    private Behave.Runtime.TickForward AIFBuyInCommunityFale;
    private Behave.Runtime.TickForward ATFBuyInCommunityFale;
    private Behave.Runtime.ResetForward ARFBuyInCommunityFale;

    private Behave.Runtime.TickForward AIFCalculateTimeToSpeedup;
    private Behave.Runtime.TickForward ATFCalculateTimeToSpeedup;
    private Behave.Runtime.ResetForward ARFCalculateTimeToSpeedup;

    private Behave.Runtime.TickForward AIFCanBuild;
    private Behave.Runtime.TickForward ATFCanBuild;
    private Behave.Runtime.ResetForward ARFCanBuild;

    private Behave.Runtime.TickForward AIFCanStoreItem;
    private Behave.Runtime.TickForward ATFCanStoreItem;
    private Behave.Runtime.ResetForward ARFCanStoreItem;

    private Behave.Runtime.TickForward AIFCanStoreWorldTradeItem;
    private Behave.Runtime.TickForward ATFCanStoreWorldTradeItem;
    private Behave.Runtime.ResetForward ARFCanStoreWorldTradeItem;

    private Behave.Runtime.TickForward AIFCollectRandomWorldDecor;
    private Behave.Runtime.TickForward ATFCollectRandomWorldDecor;
    private Behave.Runtime.ResetForward ARFCollectRandomWorldDecor;

    private Behave.Runtime.TickForward AIFCollectWorldDecor;
    private Behave.Runtime.TickForward ATFCollectWorldDecor;
    private Behave.Runtime.ResetForward ARFCollectWorldDecor;

    private Behave.Runtime.TickForward AIFFeedPet;
    private Behave.Runtime.TickForward ATFFeedPet;
    private Behave.Runtime.ResetForward ARFFeedPet;

    private Behave.Runtime.TickForward AIFHarvest;
    private Behave.Runtime.TickForward ATFHarvest;
    private Behave.Runtime.ResetForward ARFHarvest;

    private Behave.Runtime.TickForward AIFHasActions;
    private Behave.Runtime.TickForward ATFHasActions;
    private Behave.Runtime.ResetForward ARFHasActions;

    private Behave.Runtime.TickForward AIFHasSellActions;
    private Behave.Runtime.TickForward ATFHasSellActions;
    private Behave.Runtime.ResetForward ARFHasSellActions;

    private Behave.Runtime.TickForward AIFHasWorldDecor;
    private Behave.Runtime.TickForward ATFHasWorldDecor;
    private Behave.Runtime.ResetForward ARFHasWorldDecor;

    private Behave.Runtime.TickForward AIFNeedsToBuild;
    private Behave.Runtime.TickForward ATFNeedsToBuild;
    private Behave.Runtime.ResetForward ARFNeedsToBuild;

    private Behave.Runtime.TickForward AIFNeedToOpen;
    private Behave.Runtime.TickForward ATFNeedToOpen;
    private Behave.Runtime.ResetForward ARFNeedToOpen;

    private Behave.Runtime.TickForward AIFOpen;
    private Behave.Runtime.TickForward ATFOpen;
    private Behave.Runtime.ResetForward ARFOpen;

    private Behave.Runtime.TickForward AIFPickWorldDecor;
    private Behave.Runtime.TickForward ATFPickWorldDecor;
    private Behave.Runtime.ResetForward ARFPickWorldDecor;

    private Behave.Runtime.TickForward AIFPlant;
    private Behave.Runtime.TickForward ATFPlant;
    private Behave.Runtime.ResetForward ARFPlant;

    private Behave.Runtime.TickForward AIFSelectBuilding;
    private Behave.Runtime.TickForward ATFSelectBuilding;
    private Behave.Runtime.ResetForward ARFSelectBuilding;

    private Behave.Runtime.TickForward AIFSelectPet;
    private Behave.Runtime.TickForward ATFSelectPet;
    private Behave.Runtime.ResetForward ARFSelectPet;

    private Behave.Runtime.TickForward AIFSelectToOpen;
    private Behave.Runtime.TickForward ATFSelectToOpen;
    private Behave.Runtime.ResetForward ARFSelectToOpen;

    private Behave.Runtime.TickForward AIFSelectVTCollectContract;
    private Behave.Runtime.TickForward ATFSelectVTCollectContract;
    private Behave.Runtime.ResetForward ARFSelectVTCollectContract;

    private Behave.Runtime.TickForward AIFSelectVTStartContract;
    private Behave.Runtime.TickForward ATFSelectVTStartContract;
    private Behave.Runtime.ResetForward ARFSelectVTStartContract;

    private Behave.Runtime.TickForward AIFSelectWorldTrade;
    private Behave.Runtime.TickForward ATFSelectWorldTrade;
    private Behave.Runtime.ResetForward ARFSelectWorldTrade;

    private Behave.Runtime.TickForward AIFSellUnneeded;
    private Behave.Runtime.TickForward ATFSellUnneeded;
    private Behave.Runtime.ResetForward ARFSellUnneeded;

    private Behave.Runtime.TickForward AIFShouldCollectWorldDecor;
    private Behave.Runtime.TickForward ATFShouldCollectWorldDecor;
    private Behave.Runtime.ResetForward ARFShouldCollectWorldDecor;

    private Behave.Runtime.TickForward AIFShouldRandomlyCollectWorldDecor;
    private Behave.Runtime.TickForward ATFShouldRandomlyCollectWorldDecor;
    private Behave.Runtime.ResetForward ARFShouldRandomlyCollectWorldDecor;

    private Behave.Runtime.TickForward AIFSpeedup;
    private Behave.Runtime.TickForward ATFSpeedup;
    private Behave.Runtime.ResetForward ARFSpeedup;

    private Behave.Runtime.TickForward AIFTestStartContract;
    private Behave.Runtime.TickForward ATFTestStartContract;
    private Behave.Runtime.ResetForward ARFTestStartContract;

    private Behave.Runtime.TickForward AIFWorldTrade;
    private Behave.Runtime.TickForward ATFWorldTrade;
    private Behave.Runtime.ResetForward ARFWorldTrade;

    /// <summary>
    /// Index of the root sequence's current child: 0 while the HasActions condition is pending, 1
    /// while the selector runs. It only reaches 2 for the moment before Reset0 sets it back to 0.
    /// </summary>
    private int idx0;
    /// <summary>
    /// Each rstN flag is set when component N is ticked and cleared by ResetN, so ResetN does
    /// nothing for a node that has not run since its last reset. This keeps Reset2, which resets
    /// all ten selector children, from calling ResetAgent or a sub-tree Reset for children that
    /// were never started.
    /// </summary>
    private bool rst0;
    private bool rst1;
    /// <summary>
    /// Index of the selector child being tried, from 0 to 9. It rises by one on each child Failure,
    /// and reaching 10 ends the selector with Failure.
    /// </summary>
    private int idx2;
    private bool rst2;
    /// <summary>
    /// Index of the speedup sequence: 0 until CalculateTimeToSpeedupAction succeeds, 1 while
    /// SpeedupAction is pending.
    /// </summary>
    private int idx3;
    private bool rst3;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    private bool rst7;
    private bool rst8;
    private bool rst9;
    private bool rst10;
    private bool rst11;
    private bool rst12;
    private bool rst13;
    private bool rst14;
    private bool rst15;
    private bool rst16;
    private bool rst17;
    /// <summary>
    /// Besides its reset role, rst18 tells Tick15 that the second SelectPet call was left Running
    /// on an earlier tick, so FeedPet must not be ticked again until that call finishes.
    /// </summary>
    private bool rst18;
    // FeedPet's last result, kept for the feeding loop while SelectPet is Running.
    private BehaveResult result15;


/// <summary>
/// Prepares the tick bookkeeping before the first tick. ActiveContext and the LastTicked fields get
/// the same values that Reset writes back, and ActiveID gets the value TickAgent and ResetAgent
/// restore after each dispatch. ActiveComponent starts at -1 until SetActiveComponent runs.
/// </summary>
internal BTAutomationT9(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)  {
        Behave.Runtime.Core.Init();
        ActiveCollection = collection;
        ActiveContext = 29;
        LastTickedAction = 120;
        LastTicked = 120;
        ActiveID = 120;
        LastTickedDecorator = 121;
        // -1 matches no component ID used by this tree; the first Tick0 call replaces it with 0.
        ActiveComponent = -1;
        TickInit = false;
        // TickInit is set again by every TickAgent call; TickActive is raised only for the span of
        // Tick, which is what lets Reset tell whether a traversal is in progress.
        TickActive = false;
        Init(agent);
        // Reflection runs only when asked for; with reflectAgent false, every ID keeps null
        // forwards until a Set…Forward call fills it.
        if (reflectAgent) { ReflectForwards(agent);
        }
    }
    /// <summary>
    /// An agent whose static type is a plain IAgent selects this overload, which turns reflection
    /// on and so runs ReflectForwards over the agent.
    /// </summary>
    internal BTAutomationT9(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection)
        :this(agent, collection, true) { }
    /// <summary>
    /// Overload resolution picks this constructor when the static type is
    /// BAAutomation_BLAutomation. Reflection is skipped because TickAgent and ResetAgent already
    /// reach that type's Init…, Tick… and Reset… methods through a type check and cast.
    /// </summary>
    internal BTAutomationT9(BAAutomation_BLAutomation agent, Behave.Runtime.ICollection collection)
        :this(agent, collection, false) { }

    // Condition initialization
    private bool init1 = true;

    // Condition initialization
    private bool init4 = true;
    /// <summary>
    /// Each initN flag is passed to TickAgent as its init argument. True makes the action's init
    /// step run before its tick step; the flag turns false while the action returns Running, and it
    /// goes back to true when the action completes or its node is reset.
    /// </summary>
    private bool init5 = true;


    // Tree Reference initialization
    private BTAutomationT1 ref6 = new BTAutomationT1();
    /// <summary>
    /// Each referenced sub-tree is created once, as a field initializer, and kept for the tree's
    /// lifetime. Its progress is cleared by the Reset call in the matching ResetN, not by replacing
    /// the instance.
    /// </summary>
    private BTAutomationT2 ref7 = new BTAutomationT2();
    private BTAutomationT6 ref8 = new BTAutomationT6();
    private BTAutomationT7 ref9 = new BTAutomationT7();
    private BTAutomationT14 ref10 = new BTAutomationT14();

    // Condition initialization
    private bool init11 = true;

    /// <summary>
    /// ref12 is the selector's fifth child (index 4) and ref13 its ninth (index 8).
    /// SetActiveComponent exposes either one as ActiveReferenceTree while it is being ticked.
    /// </summary>
    private BTAutomationT19 ref12 = new BTAutomationT19();private BTAutomationT11 ref13 = new BTAutomationT11();

    // Condition initialization
    private bool init16 = true;
    /// <summary>
    /// init16 and init18 both belong to action 103, but they are separate flags because Tick16 and
    /// Tick18 are distinct nodes and each tracks whether its own call is mid-run.
    /// </summary>
    private bool init17 = true;
    private bool init18 = true;

    /// <summary>
    /// Only prepares the runtime. This constructor sets no collection, context or agent and calls
    /// neither Init nor ReflectForwards, so those members keep their defaults.
    /// </summary>
    internal BTAutomationT9() {
        Behave.Runtime.Core.Init();
    }

    /// <summary>
    /// Holds, in ascending order, the same thirty action IDs that TickAgent, the three Set…Forward
    /// methods and ReflectForwards handle.
    /// </summary>
    private static int[] sa = new int[] {34, 36, 38, 39, 45, 46, 53, 54, 65, 71, 73, 74, 75, 80, 81, 83, 86, 87, 101, 103, 104, 105, 106, 107, 108, 109, 110, 112, 115, 119 };

    /// <summary>
    /// Names BLAutomation.ActionType as this tree's library action type.
    /// </summary>
    public override System.Type LibraryActions {
        get {
            return typeof(BLAutomation.ActionType);
        }
    }

    /// <summary>
    /// The tree's name; ToString returns the same string.
    /// </summary>
    public override string Name {
        get {
            return "VTActions";
        }
    }

    public override string ToString() {
        return Name;
    }

    /// <summary>
    /// Records which component is being ticked. For the seven sub-tree nodes (6 to 10, 12 and 13)
    /// it also records the referenced tree. Every other ID, including the composite and action
    /// nodes, clears ActiveReferenceTree to null, so it never points at a sub-tree that is no
    /// longer running.
    /// </summary>
    private void SetActiveComponent(int id) {
        ActiveComponent = id;
        switch(id) {
            case 6: {
                ActiveReferenceTree = ref6;
                break;
            }
            case 7: {
                ActiveReferenceTree = ref7;
                break;
            }
            case 8: {
                ActiveReferenceTree = ref8;
                break;
            }
            case 9: {
                ActiveReferenceTree = ref9;
                break;
            }
            case 10: {
                ActiveReferenceTree = ref10;
                break;
            }
            case 12: {
                ActiveReferenceTree = ref12;
                break;
            }
            case 13: {
                ActiveReferenceTree = ref13;
                break;
            }
            default: {
                ActiveReferenceTree = null;
                break;
            }
        }
    }

    /// <summary>
    /// Evaluates the tick of this tree
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // TickActive is raised before anything else, so a Reset called from inside an action
        // during this tick becomes a deferred request instead of clearing state in the middle of
        // the traversal.
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        // LastTickTime holds the runtime time at the start of this tick.
        LastTickTime = Behave.Runtime.Resources.Time;
        // The traversal starts at the root sequence. The sender, not this tree, is what every node
        // passes to TickAgent, ResetAgent and the referenced trees.
        BehaveResult result = Tick0(sender);
        // ActiveData and ActiveAgent are valid only during the traversal and are cleared before
        // the result is returned.
        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;
        // A reset requested while TickActive was true is carried out here, after TickActive has
        // been lowered, so Reset no longer defers it; the tick's result is still returned
        // unchanged.
        if(ResetRequest) { Reset(agent, sender, data); }
        return result;
    }

    /// <summary>
    /// Resets the tree (including any decorators of its sub nodes).
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Called during a tick, Reset only records the request and returns; Tick performs it once
        // the traversal has finished.
        if(TickActive) { ResetRequest = true; return; }
        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;
        // ActiveAgent and ActiveData are set around Reset0 because, when the sender is this tree,
        // the action resets read sender.ActiveAgent and the sub-tree resets pass
        // sender.ActiveAgent and sender.ActiveData.
        Reset0(sender);
        ActiveData = null;
        ActiveAgent = null;
        // Puts the last-ticked markers and ActiveContext back to the values the full constructor
        // starts with.
        LastTickedAction = 120;
        LastTicked = 120;
        LastTickedDecorator = 121;
        ActiveContext = 29;
    }

    /// <summary>
    /// Ticks any of the actions placed outside BTAutomation
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        // Starting at Success matters for the init step. If init is true but no init forward is
        // set and the agent is not a BAAutomation_BLAutomation, nothing runs, and this Success
        // lets the tick step go ahead.
        BehaveResult result = BehaveResult.Success;
        // ActiveID, TickInit and the two parameters are published on this tree for the length of
        // the call and restored after the switch. This tree's own nodes always pass String.Empty
        // and 0.0f.
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch(id) {
        // Every case follows one pattern. On init, the init forward runs, or the typed Init method
        // if no forward is set. Then the tick step runs through the tick forward, the typed Tick
        // method, or the agent's generic Tick. Only the tick step has a generic fallback, so an
        // agent of another type gets no init call.
        case 101: {/*SelectBuildingAction*/
            if(init) {
                if(AIFSelectBuilding != null) {
                    result = AIFSelectBuilding(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectBuildingAction(sender);
                }
                // An init step that fails ends the case at once with Failure, and the action's
                // tick step is not called. A Running or Success init result is overwritten by the
                // tick step's result.
                if(result == BehaveResult.Failure) { break; }
            }

            // The tick step uses the same order of preference, but here an agent that is not a
            // BAAutomation_BLAutomation still gets its generic Tick called.
            if(ATFSelectBuilding != null) {
                result = ATFSelectBuilding(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectBuildingAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        // Ticked by Tick11, the selector's second child.
        case 36: {/*BuyInCommunityFaleAction*/
            if(init) {
                if(AIFBuyInCommunityFale != null) {
                    result = AIFBuyInCommunityFale(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitBuyInCommunityFaleAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFBuyInCommunityFale != null) {
                result = ATFBuyInCommunityFale(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickBuyInCommunityFaleAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        // The root condition, ticked by Tick1 at the start of every pass.
        case 73: {/*HasActionsAction*/
            if(init) {
                if(AIFHasActions != null) {
                    result = AIFHasActions(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHasActionsAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFHasActions != null) {
                result = ATFHasActions(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHasActionsAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 80: {/*NeedsToBuildAction*/
            if(init) {
                if(AIFNeedsToBuild != null) {
                    result = AIFNeedsToBuild(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitNeedsToBuildAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFNeedsToBuild != null) {
                result = ATFNeedsToBuild(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickNeedsToBuildAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 119: {/*WorldTradeAction*/
            if(init) {
                if(AIFWorldTrade != null) {
                    result = AIFWorldTrade(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitWorldTradeAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFWorldTrade != null) {
                result = ATFWorldTrade(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickWorldTradeAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 104: {/*SelectToOpenAction*/
            if(init) {
                if(AIFSelectToOpen != null) {
                    result = AIFSelectToOpen(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectToOpenAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFSelectToOpen != null) {
                result = ATFSelectToOpen(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectToOpenAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 81: {/*NeedToOpenAction*/
            if(init) {
                if(AIFNeedToOpen != null) {
                    result = AIFNeedToOpen(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitNeedToOpenAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFNeedToOpen != null) {
                result = ATFNeedToOpen(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickNeedToOpenAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 54: {/*CollectWorldDecorAction*/
            if(init) {
                if(AIFCollectWorldDecor != null) {
                    result = AIFCollectWorldDecor(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCollectWorldDecorAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFCollectWorldDecor != null) {
                result = ATFCollectWorldDecor(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCollectWorldDecorAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 109: {/*ShouldCollectWorldDecorAction*/
            if(init) {
                if(AIFShouldCollectWorldDecor != null) {
                    result = AIFShouldCollectWorldDecor(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitShouldCollectWorldDecorAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFShouldCollectWorldDecor != null) {
                result = ATFShouldCollectWorldDecor(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickShouldCollectWorldDecorAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 110: {/*ShouldRandomlyCollectWorldDecorAction*/
            if(init) {
                if(AIFShouldRandomlyCollectWorldDecor != null) {
                    result = AIFShouldRandomlyCollectWorldDecor(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitShouldRandomlyCollectWorldDecorAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFShouldRandomlyCollectWorldDecor != null) {
                result = ATFShouldRandomlyCollectWorldDecor(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickShouldRandomlyCollectWorldDecorAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 83: {/*OpenAction*/
            if(init) {
                if(AIFOpen != null) {
                    result = AIFOpen(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitOpenAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFOpen != null) {
                result = ATFOpen(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickOpenAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        // Ticked by Tick4 as the first step of the speedup sequence.
        case 38: {/*CalculateTimeToSpeedupAction*/
            if(init) {
                if(AIFCalculateTimeToSpeedup != null) {
                    result = AIFCalculateTimeToSpeedup(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCalculateTimeToSpeedupAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFCalculateTimeToSpeedup != null) {
                result = ATFCalculateTimeToSpeedup(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCalculateTimeToSpeedupAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 71: {/*HarvestAction*/
            if(init) {
                if(AIFHarvest != null) {
                    result = AIFHarvest(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHarvestAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFHarvest != null) {
                result = ATFHarvest(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHarvestAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 46: {/*CanStoreWorldTradeItemAction*/
            if(init) {
                if(AIFCanStoreWorldTradeItem != null) {
                    result = AIFCanStoreWorldTradeItem(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanStoreWorldTradeItemAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFCanStoreWorldTradeItem != null) {
                result = ATFCanStoreWorldTradeItem(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanStoreWorldTradeItemAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 108: {/*SellUnneededAction*/
            if(init) {
                if(AIFSellUnneeded != null) {
                    result = AIFSellUnneeded(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSellUnneededAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFSellUnneeded != null) {
                result = ATFSellUnneeded(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSellUnneededAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 105: {/*SelectVTCollectContractAction*/
            if(init) {
                if(AIFSelectVTCollectContract != null) {
                    result = AIFSelectVTCollectContract(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectVTCollectContractAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFSelectVTCollectContract != null) {
                result = ATFSelectVTCollectContract(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectVTCollectContractAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 106: {/*SelectVTStartContractAction*/
            if(init) {
                if(AIFSelectVTStartContract != null) {
                    result = AIFSelectVTStartContract(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectVTStartContractAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFSelectVTStartContract != null) {
                result = ATFSelectVTStartContract(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectVTStartContractAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 115: {/*TestStartContractAction*/
            if(init) {
                if(AIFTestStartContract != null) {
                    result = AIFTestStartContract(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitTestStartContractAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFTestStartContract != null) {
                result = ATFTestStartContract(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickTestStartContractAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        // Ticked by Tick17 inside the feeding loop of Tick15.
        case 65: {/*FeedPetAction*/
            if(init) {
                if(AIFFeedPet != null) {
                    result = AIFFeedPet(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitFeedPetAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFFeedPet != null) {
                result = ATFFeedPet(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickFeedPetAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 53: {/*CollectRandomWorldDecorAction*/
            if(init) {
                if(AIFCollectRandomWorldDecor != null) {
                    result = AIFCollectRandomWorldDecor(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCollectRandomWorldDecorAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFCollectRandomWorldDecor != null) {
                result = ATFCollectRandomWorldDecor(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCollectRandomWorldDecorAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 39: {/*CanBuildAction*/
            if(init) {
                if(AIFCanBuild != null) {
                    result = AIFCanBuild(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanBuildAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFCanBuild != null) {
                result = ATFCanBuild(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanBuildAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 75: {/*HasWorldDecorAction*/
            if(init) {
                if(AIFHasWorldDecor != null) {
                    result = AIFHasWorldDecor(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHasWorldDecorAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFHasWorldDecor != null) {
                result = ATFHasWorldDecor(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHasWorldDecorAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        // Ticked by Tick5 after CalculateTimeToSpeedupAction has succeeded in the same pass.
        case 112: {/*SpeedupAction*/
            if(init) {
                if(AIFSpeedup != null) {
                    result = AIFSpeedup(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSpeedupAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFSpeedup != null) {
                result = ATFSpeedup(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSpeedupAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 45: {/*CanStoreItemAction*/
            if(init) {
                if(AIFCanStoreItem != null) {
                    result = AIFCanStoreItem(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanStoreItemAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFCanStoreItem != null) {
                result = ATFCanStoreItem(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanStoreItemAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 34: {/*BuildAction*/
            if(init) {
                if(AIFBuild != null) {
                    result = AIFBuild(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitBuildAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFBuild != null) {
                result = ATFBuild(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickBuildAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 74: {/*HasSellActionsAction*/
            if(init) {
                if(AIFHasSellActions != null) {
                    result = AIFHasSellActions(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHasSellActionsAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFHasSellActions != null) {
                result = ATFHasSellActions(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHasSellActionsAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 86: {/*PickWorldDecorAction*/
            if(init) {
                if(AIFPickWorldDecor != null) {
                    result = AIFPickWorldDecor(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPickWorldDecorAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFPickWorldDecor != null) {
                result = ATFPickWorldDecor(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPickWorldDecorAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 87: {/*PlantAction*/
            if(init) {
                if(AIFPlant != null) {
                    result = AIFPlant(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPlantAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFPlant != null) {
                result = ATFPlant(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPlantAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        // Dispatched by two nodes, Tick16 and Tick18, each with its own init flag, so within one
        // tick this ID can be called with init true from Tick16 and init false from Tick18.
        case 103: {/*SelectPetAction*/
            if(init) {
                if(AIFSelectPet != null) {
                    result = AIFSelectPet(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectPetAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFSelectPet != null) {
                result = ATFSelectPet(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectPetAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        case 107: {/*SelectWorldTradeAction*/
            if(init) {
                if(AIFSelectWorldTrade != null) {
                    result = AIFSelectWorldTrade(sender);
                }
                else if(sender.ActiveAgent is BAAutomation_BLAutomation)
                {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectWorldTradeAction(sender);
                }
                if(result == BehaveResult.Failure) { break; }
            }

            if(ATFSelectWorldTrade != null) {
                result = ATFSelectWorldTrade(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectWorldTradeAction(sender);
            }
            else { result = sender.ActiveAgent.Tick(sender);
            }
            break; }
        default: {
            // An ID outside the thirty handled ones is logged as an error and reported as Failure,
            // so a wrong ID fails its node instead of throwing.
            Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id); result = BehaveResult.Failure;
            break;
        }
            }
        // Restored after every dispatch, including the init-failure and error paths, so ActiveID
        // and the parameters describe an action only while it is being run.
        ActiveID = 120;
        ActiveStringParameter = String.Empty;
        ActiveFloatParameter = 0.0f;
        return result;
    }

    /// <summary>
    /// Resets any of the actions placed outside BTAutomation
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        // Mirrors TickAgent for resets: the ID is published, then the reset forward, the typed
        // Reset method or the agent's generic Reset is called, in that order of preference.
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch(id) {
        case 101: {/*SelectBuildingAction*/
            if(ARFSelectBuilding != null) {
                ARFSelectBuilding(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectBuildingAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 36: {/*BuyInCommunityFaleAction*/
            if(ARFBuyInCommunityFale != null) {
                ARFBuyInCommunityFale(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetBuyInCommunityFaleAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 73: {/*HasActionsAction*/
            if(ARFHasActions != null) {
                ARFHasActions(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHasActionsAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 80: {/*NeedsToBuildAction*/
            if(ARFNeedsToBuild != null) {
                ARFNeedsToBuild(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetNeedsToBuildAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 119: {/*WorldTradeAction*/
            if(ARFWorldTrade != null) {
                ARFWorldTrade(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetWorldTradeAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 104: {/*SelectToOpenAction*/
            if(ARFSelectToOpen != null) {
                ARFSelectToOpen(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectToOpenAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 81: {/*NeedToOpenAction*/
            if(ARFNeedToOpen != null) {
                ARFNeedToOpen(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetNeedToOpenAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 54: {/*CollectWorldDecorAction*/
            if(ARFCollectWorldDecor != null) {
                ARFCollectWorldDecor(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCollectWorldDecorAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 109: {/*ShouldCollectWorldDecorAction*/
            if(ARFShouldCollectWorldDecor != null) {
                ARFShouldCollectWorldDecor(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetShouldCollectWorldDecorAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 110: {/*ShouldRandomlyCollectWorldDecorAction*/
            if(ARFShouldRandomlyCollectWorldDecor != null) {
                ARFShouldRandomlyCollectWorldDecor(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetShouldRandomlyCollectWorldDecorAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 83: {/*OpenAction*/
            if(ARFOpen != null) {
                ARFOpen(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetOpenAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 38: {/*CalculateTimeToSpeedupAction*/
            if(ARFCalculateTimeToSpeedup != null) {
                ARFCalculateTimeToSpeedup(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCalculateTimeToSpeedupAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 71: {/*HarvestAction*/
            if(ARFHarvest != null) {
                ARFHarvest(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHarvestAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 46: {/*CanStoreWorldTradeItemAction*/
            if(ARFCanStoreWorldTradeItem != null) {
                ARFCanStoreWorldTradeItem(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanStoreWorldTradeItemAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 108: {/*SellUnneededAction*/
            if(ARFSellUnneeded != null) {
                ARFSellUnneeded(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSellUnneededAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 105: {/*SelectVTCollectContractAction*/
            if(ARFSelectVTCollectContract != null) {
                ARFSelectVTCollectContract(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectVTCollectContractAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 106: {/*SelectVTStartContractAction*/
            if(ARFSelectVTStartContract != null) {
                ARFSelectVTStartContract(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectVTStartContractAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 115: {/*TestStartContractAction*/
            if(ARFTestStartContract != null) {
                ARFTestStartContract(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetTestStartContractAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 65: {/*FeedPetAction*/
            if(ARFFeedPet != null) {
                ARFFeedPet(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetFeedPetAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 53: {/*CollectRandomWorldDecorAction*/
            if(ARFCollectRandomWorldDecor != null) {
                ARFCollectRandomWorldDecor(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCollectRandomWorldDecorAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 39: {/*CanBuildAction*/
            if(ARFCanBuild != null) {
                ARFCanBuild(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanBuildAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 75: {/*HasWorldDecorAction*/
            if(ARFHasWorldDecor != null) {
                ARFHasWorldDecor(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHasWorldDecorAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 112: {/*SpeedupAction*/
            if(ARFSpeedup != null) {
                ARFSpeedup(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSpeedupAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 45: {/*CanStoreItemAction*/
            if(ARFCanStoreItem != null) {
                ARFCanStoreItem(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanStoreItemAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 34: {/*BuildAction*/
            if(ARFBuild != null) {
                ARFBuild(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetBuildAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 74: {/*HasSellActionsAction*/
            if(ARFHasSellActions != null) {
                ARFHasSellActions(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHasSellActionsAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 86: {/*PickWorldDecorAction*/
            if(ARFPickWorldDecor != null) {
                ARFPickWorldDecor(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPickWorldDecorAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 87: {/*PlantAction*/
            if(ARFPlant != null) {
                ARFPlant(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPlantAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 103: {/*SelectPetAction*/
            if(ARFSelectPet != null) {
                ARFSelectPet(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectPetAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        case 107: {/*SelectWorldTradeAction*/
            if(ARFSelectWorldTrade != null) {
                ARFSelectWorldTrade(sender);
            }
            else if(sender.ActiveAgent is BAAutomation_BLAutomation)
            {((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectWorldTradeAction(sender);
            }
            else { sender.ActiveAgent.Reset(sender);
            }
            break; }
        // Unlike TickAgent, an unknown ID is ignored here without logging.
        default: {
            break;
        }
        }
        // Restored the same way TickAgent restores them.
        ActiveID = 120;
        ActiveStringParameter = String.Empty;
        ActiveFloatParameter = 0.0f;
    }

    /// <summary>
    /// Set a custom delegate for Agent Actions
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward) {
        // Stores the init forward for a known ID and returns true; an unknown ID stores nothing
        // and returns false. A stored forward replaces the typed Init call from then on, and
        // storing null brings the typed call back.
        switch(id) {
            case 34: {
                AIFBuild = forward;
                break;
            }
            case 36: {
                AIFBuyInCommunityFale = forward;
                break;
            }
            case 38: {
                AIFCalculateTimeToSpeedup = forward;
                break;
            }
            case 39: {
                AIFCanBuild = forward;
                break;
            }
            case 45: {
                AIFCanStoreItem = forward;
                break;
            }
            case 46: {
                AIFCanStoreWorldTradeItem = forward;
                break;
            }
            case 53: {
                AIFCollectRandomWorldDecor = forward;
                break;
            }
            case 54: {
                AIFCollectWorldDecor = forward;
                break;
            }
            case 65: {
                AIFFeedPet = forward;
                break;
            }
            case 71: {
                AIFHarvest = forward;
                break;
            }
            case 73: {
                AIFHasActions = forward;
                break;
            }
            case 74: {
                AIFHasSellActions = forward;
                break;
            }
            case 75: {
                AIFHasWorldDecor = forward;
                break;
            }
            case 80: {
                AIFNeedsToBuild = forward;
                break;
            }
            case 81: {
                AIFNeedToOpen = forward;
                break;
            }
            case 83: {
                AIFOpen = forward;
                break;
            }
            case 86: {
                AIFPickWorldDecor = forward;
                break;
            }
            case 87: {
                AIFPlant = forward;
                break;
            }
            case 101: {
                AIFSelectBuilding = forward;
                break;
            }
            case 103: {
                AIFSelectPet = forward;
                break;
            }
            case 104: {
                AIFSelectToOpen = forward;
                break;
            }
            case 105: {
                AIFSelectVTCollectContract = forward;
                break;
            }
            case 106: {
                AIFSelectVTStartContract = forward;
                break;
            }
            case 107: {
                AIFSelectWorldTrade = forward;
                break;
            }
            case 108: {
                AIFSellUnneeded = forward;
                break;
            }
            case 109: {
                AIFShouldCollectWorldDecor = forward;
                break;
            }
            case 110: {
                AIFShouldRandomlyCollectWorldDecor = forward;
                break;
            }
            case 112: {
                AIFSpeedup = forward;
                break;
            }
            case 115: {
                AIFTestStartContract = forward;
                break;
            }
            case 119: {
                AIFWorldTrade = forward;
                break;
            }
            default: {
                return false;
            }
        }
        // True means the ID is one of this tree's thirty and the delegate, even a null one, was
        // stored.
        return true;
    }

    /// <summary>
    /// Set a custom delegate for Agent Actions
    /// </summary>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward) {
        // Same contract as SetInitForward, for the tick step. A stored tick forward also takes
        // precedence over the agent's generic Tick fallback.
        switch(id) {
            case 34: {
                ATFBuild = forward;
                break;
            }
            case 36: {
                ATFBuyInCommunityFale = forward;
                break;
            }
            case 38: {
                ATFCalculateTimeToSpeedup = forward;
                break;
            }
            case 39: {
                ATFCanBuild = forward;
                break;
            }
            case 45: {
                ATFCanStoreItem = forward;
                break;
            }
            case 46: {
                ATFCanStoreWorldTradeItem = forward;
                break;
            }
            case 53: {
                ATFCollectRandomWorldDecor = forward;
                break;
            }
            case 54: {
                ATFCollectWorldDecor = forward;
                break;
            }
            case 65: {
                ATFFeedPet = forward;
                break;
            }
            case 71: {
                ATFHarvest = forward;
                break;
            }
            case 73: {
                ATFHasActions = forward;
                break;
            }
            case 74: {
                ATFHasSellActions = forward;
                break;
            }
            case 75: {
                ATFHasWorldDecor = forward;
                break;
            }
            case 80: {
                ATFNeedsToBuild = forward;
                break;
            }
            case 81: {
                ATFNeedToOpen = forward;
                break;
            }
            case 83: {
                ATFOpen = forward;
                break;
            }
            case 86: {
                ATFPickWorldDecor = forward;
                break;
            }
            case 87: {
                ATFPlant = forward;
                break;
            }
            case 101: {
                ATFSelectBuilding = forward;
                break;
            }
            case 103: {
                ATFSelectPet = forward;
                break;
            }
            case 104: {
                ATFSelectToOpen = forward;
                break;
            }
            case 105: {
                ATFSelectVTCollectContract = forward;
                break;
            }
            case 106: {
                ATFSelectVTStartContract = forward;
                break;
            }
            case 107: {
                ATFSelectWorldTrade = forward;
                break;
            }
            case 108: {
                ATFSellUnneeded = forward;
                break;
            }
            case 109: {
                ATFShouldCollectWorldDecor = forward;
                break;
            }
            case 110: {
                ATFShouldRandomlyCollectWorldDecor = forward;
                break;
            }
            case 112: {
                ATFSpeedup = forward;
                break;
            }
            case 115: {
                ATFTestStartContract = forward;
                break;
            }
            case 119: {
                ATFWorldTrade = forward;
                break;
            }
            default: {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Set a custom delegate for Agent Actions
    /// </summary>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward) {
        // Same contract again, for the reset step that ResetAgent performs.
        switch(id) {
            case 34: {
                ARFBuild = forward;
                break;
            }
            case 36: {
                ARFBuyInCommunityFale = forward;
                break;
            }
            case 38: {
                ARFCalculateTimeToSpeedup = forward;
                break;
            }
            case 39: {
                ARFCanBuild = forward;
                break;
            }
            case 45: {
                ARFCanStoreItem = forward;
                break;
            }
            case 46: {
                ARFCanStoreWorldTradeItem = forward;
                break;
            }
            case 53: {
                ARFCollectRandomWorldDecor = forward;
                break;
            }
            case 54: {
                ARFCollectWorldDecor = forward;
                break;
            }
            case 65: {
                ARFFeedPet = forward;
                break;
            }
            case 71: {
                ARFHarvest = forward;
                break;
            }
            case 73: {
                ARFHasActions = forward;
                break;
            }
            case 74: {
                ARFHasSellActions = forward;
                break;
            }
            case 75: {
                ARFHasWorldDecor = forward;
                break;
            }
            case 80: {
                ARFNeedsToBuild = forward;
                break;
            }
            case 81: {
                ARFNeedToOpen = forward;
                break;
            }
            case 83: {
                ARFOpen = forward;
                break;
            }
            case 86: {
                ARFPickWorldDecor = forward;
                break;
            }
            case 87: {
                ARFPlant = forward;
                break;
            }
            case 101: {
                ARFSelectBuilding = forward;
                break;
            }
            case 103: {
                ARFSelectPet = forward;
                break;
            }
            case 104: {
                ARFSelectToOpen = forward;
                break;
            }
            case 105: {
                ARFSelectVTCollectContract = forward;
                break;
            }
            case 106: {
                ARFSelectVTStartContract = forward;
                break;
            }
            case 107: {
                ARFSelectWorldTrade = forward;
                break;
            }
            case 108: {
                ARFSellUnneeded = forward;
                break;
            }
            case 109: {
                ARFShouldCollectWorldDecor = forward;
                break;
            }
            case 110: {
                ARFShouldRandomlyCollectWorldDecor = forward;
                break;
            }
            case 112: {
                ARFSpeedup = forward;
                break;
            }
            case 115: {
                ARFTestStartContract = forward;
                break;
            }
            case 119: {
                ARFWorldTrade = forward;
                break;
            }
            default: {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Reflect ticks in an object instance
    /// </summary>
    public override void ReflectForwards(object target) {
        // A null target is skipped. Otherwise each of the thirty IDs is handed to the base
        // overload together with the action name that also labels its case in TickAgent.
        if(target != null) {
            base.ReflectForwards(target,  34, "BuildAction");
            base.ReflectForwards(target,  36, "BuyInCommunityFaleAction");
            base.ReflectForwards(target,  38, "CalculateTimeToSpeedupAction");
            base.ReflectForwards(target,  39, "CanBuildAction");
            base.ReflectForwards(target,  45, "CanStoreItemAction");
            base.ReflectForwards(target,  46, "CanStoreWorldTradeItemAction");
            base.ReflectForwards(target,  53, "CollectRandomWorldDecorAction");
            base.ReflectForwards(target,  54, "CollectWorldDecorAction");
            base.ReflectForwards(target,  65, "FeedPetAction");
            base.ReflectForwards(target,  71, "HarvestAction");
            base.ReflectForwards(target,  73, "HasActionsAction");
            base.ReflectForwards(target,  74, "HasSellActionsAction");
            base.ReflectForwards(target,  75, "HasWorldDecorAction");
            base.ReflectForwards(target,  80, "NeedsToBuildAction");
            base.ReflectForwards(target,  81, "NeedToOpenAction");
            base.ReflectForwards(target,  83, "OpenAction");
            base.ReflectForwards(target,  86, "PickWorldDecorAction");
            base.ReflectForwards(target,  87, "PlantAction");
            base.ReflectForwards(target,  101, "SelectBuildingAction");
            base.ReflectForwards(target,  103, "SelectPetAction");
            base.ReflectForwards(target,  104, "SelectToOpenAction");
            base.ReflectForwards(target,  105, "SelectVTCollectContractAction");
            base.ReflectForwards(target,  106, "SelectVTStartContractAction");
            base.ReflectForwards(target,  107, "SelectWorldTradeAction");
            base.ReflectForwards(target,  108, "SellUnneededAction");
            base.ReflectForwards(target,  109, "ShouldCollectWorldDecorAction");
            base.ReflectForwards(target,  110, "ShouldRandomlyCollectWorldDecorAction");
            base.ReflectForwards(target,  112, "SpeedupAction");
            base.ReflectForwards(target,  115, "TestStartContractAction");
            base.ReflectForwards(target,  119, "WorldTradeAction");
        }
    }

    /// <summary>
    /// Component 0
    /// [RSequence]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender) {
        // Setting rst0 first gives Reset0 something to clear, even if this call ends Running;
        // every TickN opens with the same step.
        rst0 = true;
        SetActiveComponent(0);
        BehaveResult result;
        // idx0 picks the child to resume: a child that returned Running is ticked again on the
        // next call rather than starting over at the condition, so HasActions is not re-checked
        // while the selector is in progress.
        switch(idx0) {
            /// <summary>
            /// Index 0
            /// [RCondition]
            /// </summary>
            case 0: {
                result = Tick1(sender);
                break;
            }
            /// <summary>
            /// Index 1
            /// [RSelector]
            /// </summary>
            case 1: {
                result = Tick2(sender);
                break;
            }
            // An index past the last child counts as a finished sequence: state is reset and
            // Success is returned.
            default: {
                Reset0(sender);
                return BehaveResult.Success;
            }
        }

        // Success advances to the next child, Failure aborts the sequence, and Running waits with
        // the index unchanged.
        switch(result) {
            case BehaveResult.Success: {
                // The sequence has two children, so idx0 reaching 2 means both have succeeded.
                idx0 += 1;
                if(idx0 >= 2) {
                    Reset0(sender);
                    return BehaveResult.Success;
                }
                // Once the condition succeeds, the selector is ticked in the same call rather than
                // on the next tick, so a true condition never costs a frame. The selector's own
                // result then comes back directly, and its Success reaches the idx0 >= 2 branch on
                // the tick it happens.
                if(idx0-1==0) { return Tick0(sender); }
                return BehaveResult.Running;
            }
            // Any child's Failure ends the whole pass. Reset0 clears idx0, the condition's state
            // and the selector's progress, so the next tick begins again at HasActions.
            case BehaveResult.Failure: {
                Reset0(sender);
                return BehaveResult.Failure;
            }
            // Running from either child is passed up unchanged, and idx0 keeps its value.
            default: {
                return BehaveResult.Running;
            }
        }
    }

    /// <summary>
    /// Resets the children in order, the condition then the selector; each call does nothing for a
    /// child whose rst flag is already clear.
    /// </summary>
    private void Reset0(Behave.Runtime.Tree sender) {
        if(!rst0) { return; }
        idx0 = 0;
        Reset1(sender);
        Reset2(sender);
        rst0 = false;
    }

    /// <summary>
    /// Component 1
    /// [RCondition]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender) {
        // Single-action node: ticks HasActionsAction and maps its result straight through,
        // resetting the action whenever it finishes.
        rst1 = true;
        SetActiveComponent(1);
        // The call goes through the sender's TickAgent, so when another tree is the sender, that
        // tree's dispatch and forwards handle the action.
        BehaveResult result = sender.TickAgent(73, init1, sender, String.Empty, 0.0f);
        // The sender's LastTickedAction and LastTicked record the ID after every call, whatever
        // the result.
        sender.LastTickedAction = 73;
        sender.LastTicked = 73;
        // init1 stays false only while the action is Running, so the next tick continues the
        // action instead of repeating its init step.
        init1 = result != BehaveResult.Running;
        switch(result) {
            case BehaveResult.Success: {
                // Reset1 runs on both outcomes, so the action's reset step follows every completed
                // run.
                Reset1(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset1(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    /// <summary>
    /// Guarded by rst1, so ResetAgent(73) runs once per run: on completion from Tick1, or from
    /// Reset0 if the action was cut short, but not both.
    /// </summary>
    private void Reset1(Behave.Runtime.Tree sender) {
        if(!rst1) { return; }
        init1 = true;
        sender.ResetAgent(73, sender, String.Empty, 0.0f);
        rst1 = false;
    }

    /// <summary>
    /// Component 2
    /// [RSelector]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender) {
        // Selector whose children are tried one per tick: a Failure moves to the next child and
        // returns Running, a Success ends the selector, and a Failure from all ten returns
        // Failure.
        rst2 = true;
        SetActiveComponent(2);
        BehaveResult result;
        // Child order: speedup sequence, BuyInCommunityFale condition, sub-trees ref10, ref6,
        // ref12, ref7, ref8, ref9 and ref13, and last the pet sequence. A child that returns
        // Running keeps idx2, so it is resumed on the next tick.
        switch(idx2) {
            /// <summary>
            /// Index 0
            /// [RSequence]
            /// </summary>
            case 0: {
                result = Tick3(sender);
                break;
            }
            /// <summary>
            /// Index 1
            /// [RCondition]
            /// </summary>
            case 1: {
                // Reached only after the speedup sequence has failed on an earlier tick.
                result = Tick11(sender);
                break;
            }
            /// <summary>
            /// Index 2
            /// [RTreeReference]
            /// </summary>
            case 2: {
                result = Tick10(sender);
                break;
            }
            /// <summary>
            /// Index 3
            /// [RTreeReference]
            /// </summary>
            case 3: {
                result = Tick6(sender);
                break;
            }
            /// <summary>
            /// Index 4
            /// [RTreeReference]
            /// </summary>
            case 4: {
                result = Tick12(sender);
                break;
            }
            /// <summary>
            /// Index 5
            /// [RTreeReference]
            /// </summary>
            case 5: {
                result = Tick7(sender);
                break;
            }
            /// <summary>
            /// Index 6
            /// [RTreeReference]
            /// </summary>
            case 6: {
                result = Tick8(sender);
                break;
            }
            /// <summary>
            /// Index 7
            /// [RTreeReference]
            /// </summary>
            case 7: {
                result = Tick9(sender);
                break;
            }
            /// <summary>
            /// Index 8
            /// [RTreeReference]
            /// </summary>
            case 8: {
                result = Tick13(sender);
                break;
            }
            /// <summary>
            /// Index 9
            /// [RSequence]
            /// </summary>
            case 9: {
                // Last child: its Failure takes idx2 to 10 and fails the selector on the same
                // tick.
                result = Tick14(sender);
                break;
            }
            // idx2 at or past 10 counts as exhausted and returns Failure after a reset.
            default: {
                Reset2(sender);
                return BehaveResult.Failure;
            }
        }

        switch(result) {
            case BehaveResult.Failure: {
                // A failed child does not hand over to the next one in the same tick. For example,
                // counting from the tick where HasActions succeeds, if the first nine children all
                // fail they take one tick each, and Tick14 is first ticked on the tenth tick. If
                // it fails too, idx2 reaches 10 on that tick and the selector fails.
                idx2 += 1;
                if(idx2 >= 10) {
                    Reset2(sender);
                    return BehaveResult.Failure;
                }
                return BehaveResult.Running;
            }
            // The first child to succeed ends the selector with Success; Reset2 then clears idx2
            // and every child that has run, and the root sequence completes on the same tick.
            case BehaveResult.Success: {
                Reset2(sender);
                return BehaveResult.Success;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    /// <summary>
    /// Resets all ten children in selector order. Only children whose rst flag is set do any work,
    /// so after an early success only the children that actually ran are reset.
    /// </summary>
    private void Reset2(Behave.Runtime.Tree sender) {
        if(!rst2) { return; }
        idx2 = 0;
        Reset3(sender);
        Reset11(sender);
        Reset10(sender);
        Reset6(sender);
        Reset12(sender);
        Reset7(sender);
        Reset8(sender);
        Reset9(sender);
        Reset13(sender);
        Reset14(sender);
        rst2 = false;
    }

    /// <summary>
    /// Component 3
    /// [RSequence]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender) {
        // Runs CalculateTimeToSpeedupAction, then SpeedupAction. Failure of either step fails the
        // sequence, and the selector moves on to its next child on the following tick.
        rst3 = true;
        SetActiveComponent(3);
        BehaveResult result;
        switch(idx3) {
            /// <summary>
            /// Index 0
            /// [RAction]
            /// </summary>
            case 0: {
                result = Tick4(sender);
                break;
            }
            /// <summary>
            /// Index 1
            /// [RAction]
            /// </summary>
            case 1: {
                // Reached in the same call as Tick4's Success, through the recursive Tick3, or on
                // later ticks while Speedup is Running.
                result = Tick5(sender);
                break;
            }
            default: {
                Reset3(sender);
                return BehaveResult.Success;
            }
        }

        switch(result) {
            case BehaveResult.Success: {
                idx3 += 1;
                // Both steps are done: reset and report Success, which ends the selector and the
                // root sequence on that tick.
                if(idx3 >= 2) {
                    Reset3(sender);
                    return BehaveResult.Success;
                }
                // CalculateTimeToSpeedupAction's Success leads straight into SpeedupAction in the
                // same call. If Speedup then returns Running, idx3 stays 1 and later ticks resume
                // Speedup without repeating the calculation.
                if(idx3-1==0) { return Tick3(sender); }
                return BehaveResult.Running;
            }
            // A Failure of either step resets both actions and idx3 before the selector sees it.
            case BehaveResult.Failure: {
                Reset3(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    /// <summary>
    /// Resets the calculation first, then Speedup, each only if it ran.
    /// </summary>
    private void Reset3(Behave.Runtime.Tree sender) {
        if(!rst3) { return; }
        idx3 = 0;
        Reset4(sender);
        Reset5(sender);
        rst3 = false;
    }

    /// <summary>
    /// Component 4
    /// [RAction]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender) {
        // Same single-action pattern as Tick1, for CalculateTimeToSpeedupAction (ID 38) with its
        // own init4 flag.
        rst4 = true;
        SetActiveComponent(4);
        BehaveResult result = sender.TickAgent(38, init4, sender, String.Empty, 0.0f);
        sender.LastTickedAction = 38;
        sender.LastTicked = 38;
        init4 = result != BehaveResult.Running;
        switch(result) {
            case BehaveResult.Success: {
                Reset4(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset4(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    private void Reset4(Behave.Runtime.Tree sender) {
        if(!rst4) { return; }
        init4 = true;
        sender.ResetAgent(38, sender, String.Empty, 0.0f);
        rst4 = false;
    }

    /// <summary>
    /// Component 5
    /// [RAction]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender) {
        // Same pattern for SpeedupAction (ID 112), reached only after Tick4 has succeeded in this
        // pass.
        rst5 = true;
        SetActiveComponent(5);
        BehaveResult result = sender.TickAgent(112, init5, sender, String.Empty, 0.0f);
        sender.LastTickedAction = 112;
        sender.LastTicked = 112;
        init5 = result != BehaveResult.Running;
        switch(result) {
            case BehaveResult.Success: {
                Reset5(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset5(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    private void Reset5(Behave.Runtime.Tree sender) {
        if(!rst5) { return; }
        init5 = true;
        sender.ResetAgent(112, sender, String.Empty, 0.0f);
        rst5 = false;
    }

    /// <summary>
    /// Component 6
    /// [RTreeReference]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender) {
        // Ticks the referenced tree ref6 with the sender's agent and data and passes the sender
        // on. Success and Failure reset it; Running leaves it mid-run for the next tick.
        rst6 = true;
        SetActiveComponent(6);
        // ref6 is the selector's fourth child (index 3).
        switch(ref6.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success: {
                Reset6(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset6(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    /// <summary>
    /// Resets the referenced tree with the sender's current agent and data, but only if it has been
    /// ticked since its last reset.
    /// </summary>
    private void Reset6(Behave.Runtime.Tree sender) {
        if(!rst6) { return; }
        ref6.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst6 = false;
    }

    /// <summary>
    /// Component 7
    /// [RTreeReference]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender) {
        // ref7 is the selector's sixth child (index 5); apart from the referenced tree, this node
        // behaves like Tick6.
        rst7 = true;
        SetActiveComponent(7);
        switch(ref7.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success: {
                Reset7(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset7(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    private void Reset7(Behave.Runtime.Tree sender) {
        if(!rst7) { return; }
        ref7.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst7 = false;
    }

    /// <summary>
    /// Component 8
    /// [RTreeReference]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender) {
        // ref8 is the selector's seventh child (index 6), with the same handling as Tick6.
        rst8 = true;
        SetActiveComponent(8);
        switch(ref8.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success: {
                Reset8(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset8(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    private void Reset8(Behave.Runtime.Tree sender) {
        if(!rst8) { return; }
        ref8.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst8 = false;
    }

    /// <summary>
    /// Component 9
    /// [RTreeReference]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender) {
        // ref9 is the selector's eighth child (index 7), with the same handling as Tick6.
        rst9 = true;
        SetActiveComponent(9);
        switch(ref9.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success: {
                Reset9(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset9(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    private void Reset9(Behave.Runtime.Tree sender) {
        if(!rst9) { return; }
        ref9.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst9 = false;
    }

    /// <summary>
    /// Component 10
    /// [RTreeReference]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender) {
        // ref10 is the selector's third child (index 2), tried on the tick after the
        // BuyInCommunityFale condition fails.
        rst10 = true;
        SetActiveComponent(10);
        switch(ref10.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success: {
                Reset10(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset10(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    private void Reset10(Behave.Runtime.Tree sender) {
        if(!rst10) { return; }
        ref10.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst10 = false;
    }

    /// <summary>
    /// Component 11
    /// [RCondition]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender) {
        // Ticks BuyInCommunityFaleAction (ID 36) as the selector's second child. Its Success by
        // itself ends the selector with Success, and its Failure lets the sub-trees be tried.
        rst11 = true;
        SetActiveComponent(11);
        BehaveResult result = sender.TickAgent(36, init11, sender, String.Empty, 0.0f);
        sender.LastTickedAction = 36;
        sender.LastTicked = 36;
        init11 = result != BehaveResult.Running;
        switch(result) {
            case BehaveResult.Success: {
                Reset11(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset11(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    private void Reset11(Behave.Runtime.Tree sender) {
        if(!rst11) { return; }
        init11 = true;
        sender.ResetAgent(36, sender, String.Empty, 0.0f);
        rst11 = false;
    }

    /// <summary>
    /// Component 12
    /// [RTreeReference]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender) {
        // ref12 is the selector's fifth child (index 4), with the same handling as Tick6.
        rst12 = true;
        SetActiveComponent(12);
        switch(ref12.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success: {
                Reset12(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset12(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    private void Reset12(Behave.Runtime.Tree sender) {
        if(!rst12) { return; }
        ref12.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst12 = false;
    }

    /// <summary>
    /// Component 13
    /// [RTreeReference]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender) {
        // ref13 is the selector's ninth child (index 8), the last sub-tree before the pet
        // sequence.
        rst13 = true;
        SetActiveComponent(13);
        switch(ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData)) {
            case BehaveResult.Success: {
                Reset13(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset13(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    private void Reset13(Behave.Runtime.Tree sender) {
        if(!rst13) { return; }
        ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst13 = false;
    }

    /// <summary>
    /// Component 14
    /// [RSequence]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender) {
        // Two-step sequence without an index: every tick re-runs SelectPetAction through Tick16
        // first, and Tick15's feeding loop is ticked in the same call only when that succeeds.
        rst14 = true;
        SetActiveComponent(14);
        // A Failure of the first SelectPet call resets the whole pet sequence, including a feeding
        // loop left mid-run, and fails this selector child.
        switch(Tick16(sender)) {
            case BehaveResult.Failure: {
                Reset14(sender);
                return BehaveResult.Failure;
            }
            // Running from the first SelectPet call returns before Tick15, so the feeding loop is
            // not ticked on that tick.
            case BehaveResult.Running: {
                return BehaveResult.Running;
            }
            default: {
                // Success from Tick16 falls through to here, and Tick15's result, Running
                // included, becomes this sequence's result.
                return Tick15(sender);
            }
        }
    }

    /// <summary>
    /// Resets the feeding loop before the first SelectPet node. Reset15 (through Reset18) and
    /// Reset16 can each reset action 103, each guarded by its own rst flag.
    /// </summary>
    private void Reset14(Behave.Runtime.Tree sender) {
        if(!rst14) { return; }
        Reset15(sender);
        Reset16(sender);
        rst14 = false;
    }

    /// <summary>
    /// Component 15
    /// </summary>
    private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender) {
        // Feeding loop: tick FeedPetAction until it finishes, then tick SelectPetAction. While
        // SelectPet succeeds the loop repeats; when it fails, the loop ends with FeedPet's last
        // result.
        rst15 = true;
        SetActiveComponent(15);
        // While SelectPet is Running (rst18), FeedPet finished on an earlier tick: it is not run
        // again, and SelectPet resumes.
        BehaveResult result = rst18 ? result15 : (result15 = Tick17(sender));
        // For example, FeedPet Success then SelectPet Success returns Running and starts a new
        // round on the next tick. FeedPet Success then SelectPet Failure returns Success, and
        // FeedPet Failure then SelectPet Failure returns Failure.
        switch(result) {
            case BehaveResult.Failure:
            case BehaveResult.Success: {
                Reset17(sender);
                // SelectPet decides whether the loop goes on; its init18 flag is kept apart from
                // the first SelectPet node's init16.
                switch(Tick18(sender)) {
                    case BehaveResult.Success: {
                        // Success clears FeedPet and SelectPet state, rst18 included, and reports
                        // Running, so on the next tick, after Tick16 succeeds again, a fresh
                        // FeedPet run begins.
                        Reset15(sender);
                        return BehaveResult.Running;
                    }
                    // Running leaves rst18 set, so the next call skips FeedPet and resumes
                    // SelectPet with the saved result15.
                    case BehaveResult.Running: {
                        return BehaveResult.Running;
                    }
                    default: {
                        // SelectPet's Failure ends the loop, and the value returned is FeedPet's
                        // last result, not SelectPet's Failure.
                        Reset15(sender);
                        return result;
                    }
                }
            }
            // FeedPet is still Running: return Running without touching SelectPet.
            default: {
                return result;
            }
        }
    }

    /// <summary>
    /// Resets FeedPet, then the second SelectPet node; clearing rst18 here is what makes the next
    /// Tick15 call run FeedPet again.
    /// </summary>
    private void Reset15(Behave.Runtime.Tree sender) {
        if(!rst15) { return; }
        Reset17(sender);
        Reset18(sender);
        rst15 = false;
    }

    /// <summary>
    /// Component 16
    /// [RCondition]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender) {
        // First SelectPet node (ID 103) of the pet sequence, with init16. Because Tick14 keeps no
        // index, it is ticked on every pass through Tick14, including ticks where the feeding loop
        // is mid-run.
        rst16 = true;
        SetActiveComponent(16);
        BehaveResult result = sender.TickAgent(103, init16, sender, String.Empty, 0.0f);
        sender.LastTickedAction = 103;
        sender.LastTicked = 103;
        init16 = result != BehaveResult.Running;
        switch(result) {
            case BehaveResult.Success: {
                Reset16(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset16(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    private void Reset16(Behave.Runtime.Tree sender) {
        if(!rst16) { return; }
        init16 = true;
        sender.ResetAgent(103, sender, String.Empty, 0.0f);
        rst16 = false;
    }

    /// <summary>
    /// Component 17
    /// [RCondition]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender) {
        // FeedPetAction (ID 65) with init17; Tick15 stores its result in result15 before acting on
        // it.
        rst17 = true;
        SetActiveComponent(17);
        BehaveResult result = sender.TickAgent(65, init17, sender, String.Empty, 0.0f);
        sender.LastTickedAction = 65;
        sender.LastTicked = 65;
        init17 = result != BehaveResult.Running;
        switch(result) {
            case BehaveResult.Success: {
                Reset17(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset17(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    private void Reset17(Behave.Runtime.Tree sender) {
        if(!rst17) { return; }
        init17 = true;
        sender.ResetAgent(65, sender, String.Empty, 0.0f);
        rst17 = false;
    }

    /// <summary>
    /// Component 18
    /// [RCondition]
    /// </summary>
    private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender) {
        // Second SelectPet node (ID 103), run after each finished FeedPet. Tick15 reads the rst18
        // set here to skip FeedPet on the next call if this one returns Running.
        rst18 = true;
        SetActiveComponent(18);
        BehaveResult result = sender.TickAgent(103, init18, sender, String.Empty, 0.0f);
        sender.LastTickedAction = 103;
        sender.LastTicked = 103;
        init18 = result != BehaveResult.Running;
        switch(result) {
            case BehaveResult.Success: {
                Reset18(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure: {
                Reset18(sender);
                return BehaveResult.Failure;
            }
            default: {
                return BehaveResult.Running;
            }
        }
    }

    /// <summary>
    /// Besides resetting action 103, clearing rst18 ends Tick15's skip-FeedPet state.
    /// </summary>
    private void Reset18(Behave.Runtime.Tree sender) {
        if(!rst18) { return; }
        init18 = true;
        sender.ResetAgent(103, sender, String.Empty, 0.0f);
        rst18 = false;
    }

}
