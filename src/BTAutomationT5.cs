/*
 * Runs a fixed behaviour tree named VillageTrades. Its leaves are numbered actions handed to an
 * agent, plus a few steps that read and write slot 25 of a shared collection. Tick and Reset are
 * the entry points: they publish the agent and data on the tree, walk the node methods from Tick2
 * downward, then clear them again. Every leaf routes its action id through sender.TickAgent and
 * sender.ResetAgent, which use a registered forward delegate, else a typed
 * BAAutomation_BLAutomation method, else the agent's generic call. Each node keeps its progress in
 * private rst, init, idx and comp fields, so a Running node resumes on the next Tick and must be
 * reset before it can start over.
 */
using Behave.Runtime;
 
 public class BTAutomationT5 : Tree
{
 
    /// <summary>
    /// Builds a tree bound to an agent and a collection. Core.Init runs first. The collection
    /// becomes the one read and written by the slot-25 steps. Init(agent) runs before
    /// ReflectForwards looks up forwards on the same agent.
    /// </summary>
    internal BTAutomationT5( IAgent agent, ICollection collection, bool reflectAgent )
    {
        Core.Init();
    
        ActiveCollection = collection;
        // ActiveContext and the last-ticked ids get the same values Reset puts back, so a new tree
        // and a freshly reset one start alike; ActiveID also goes back to 120 after every
        // TickAgent and ResetAgent call.
        ActiveContext = 29;
        LastTickedAction = LastTicked = ActiveID = LastTickedDecorator = 120;
        ActiveComponent = -1;
        // TickActive starts false, so a Reset issued before the first Tick runs at once instead of
        // being deferred through ResetRequest.
        TickInit = TickActive = false;
        
        Init( agent );
    
        // When reflectAgent is false the agent is not searched for forwards; dispatch then uses
        // only forwards set explicitly, else the typed or generic agent calls.
        if ( reflectAgent ) 
            ReflectForwards ( agent );
    }
 
    /// <summary>
    /// Constructor for a general agent; it always reflects forwards from that agent.
    /// </summary>
    internal BTAutomationT5( IAgent agent, ICollection collection )
        : this( agent, collection, true )
    {
    }
    
    /// <summary>
    /// Chosen when the agent's static type is BAAutomation_BLAutomation. Reflection is skipped, and
    /// TickAgent and ResetAgent reach such an agent's InitXAction, TickXAction and ResetXAction
    /// methods through a type test whenever it is sender's active agent.
    /// </summary>
    internal BTAutomationT5( BAAutomation_BLAutomation agent, ICollection collection )
        : this( agent, collection, false )
    {
    }
    
    /// <summary>
    /// Three optional delegates per action: the AIF field replaces the agent's init step, the ATF
    /// field its tick step and the ARF field its reset step. A null field falls back to the agent,
    /// so each can be set or cleared on its own through SetInitForward, SetTickForward and
    /// SetResetForward.
    /// </summary>
    private TickForward AIFAnyFinishedVisitTrade;
    private TickForward ATFAnyFinishedVisitTrade;
    private ResetForward ARFAnyFinishedVisitTrade;
    private TickForward AIFAnyFulfilledTrades;
    private TickForward ATFAnyFulfilledTrades;
    private ResetForward ARFAnyFulfilledTrades;
    private TickForward AIFChallengeFinished;
    private TickForward ATFChallengeFinished;
    private ResetForward ARFChallengeFinished;
    private TickForward AIFCollectChallenge;
    private TickForward ATFCollectChallenge;
    private ResetForward ARFCollectChallenge;
    private TickForward AIFDefineChallengeAims;
    private TickForward ATFDefineChallengeAims;
    private ResetForward ARFDefineChallengeAims;
    private TickForward AIFDefinePetAims;
    private TickForward ATFDefinePetAims;
    private ResetForward ARFDefinePetAims;
    private TickForward AIFDefineQuestAims;
    private TickForward ATFDefineQuestAims;
    private ResetForward ARFDefineQuestAims;
    private TickForward AIFDefineTradeAims;
    private TickForward ATFDefineTradeAims;
    private ResetForward ARFDefineTradeAims;
    private TickForward AIFDefineVisitingTraderAims;
    private TickForward ATFDefineVisitingTraderAims;
    private ResetForward ARFDefineVisitingTraderAims;
    private TickForward AIFFihishFulfilledTrade;
    private TickForward ATFFihishFulfilledTrade;
    private ResetForward ARFFihishFulfilledTrade;
    private TickForward AIFFinishVisitTrade;
    private TickForward ATFFinishVisitTrade;
    private ResetForward ARFFinishVisitTrade;
    private TickForward AIFHasActions;
    private TickForward ATFHasActions;
    private ResetForward ARFHasActions;
    private TickForward AIFPushBuildingOpenActions;
    private TickForward ATFPushBuildingOpenActions;
    private ResetForward ARFPushBuildingOpenActions;
    private TickForward AIFPushBuildingRestoreJobs;
    private TickForward ATFPushBuildingRestoreJobs;
    private ResetForward ARFPushBuildingRestoreJobs;
    private TickForward AIFPushJobEntities;
    private TickForward ATFPushJobEntities;
    private ResetForward ARFPushJobEntities;
    private TickForward AIFPushMissingResourceActions;
    private TickForward ATFPushMissingResourceActions;
    private ResetForward ARFPushMissingResourceActions;
    private TickForward AIFPushTradingCanoeActions;
    private TickForward ATFPushTradingCanoeActions;
    private ResetForward ARFPushTradingCanoeActions;
    private TickForward AIFShouldRecalculateAims;
    private TickForward ATFShouldRecalculateAims;
    private ResetForward ARFShouldRecalculateAims;

    /// <summary>
    /// One flag per leaf node, named by the node number used in its TickN method. True means that
    /// leaf's next TickAgent call runs the action's init step before its tick. The leaf clears the
    /// flag while its action returns Running and sets it again in its ResetN method.
    /// </summary>
    private bool init0 = true;
    private bool init1 = true;
    private bool init5 = true;
    private bool init6 = true;
    private bool init10 = true;
    private bool init11 = true;
    private bool init12 = true;
    private bool init14 = true;
    private bool init20 = true;
    private bool init21 = true;
    private bool init24 = true;
    private bool init26 = true;
    private bool init27 = true;
    private bool init28 = true;
    private bool init29 = true;
    private bool init30 = true;
    private bool init31 = true;
    private bool init33 = true;
    private bool init34 = true;
    private bool init35 = true;

    /// <summary>
    /// Only runs Core.Init. None of the agent constructor's setup happens here: no collection,
    /// tracking ids, Init or ReflectForwards.
    /// </summary>
    internal BTAutomationT5()
    {
        Core.Init();
    }

    /// <summary>
    /// The eighteen action ids this tree handles, in ascending order; they are exactly the ids
    /// accepted by TickAgent, ResetAgent and the three Set*Forward methods.
    /// </summary>
    private static int[] sa = new int[] { 31,32,47,52,57,58,59,60,61,66,68,73,89,90,91,92,93,111 };

    /* Tree-specific. */
    
    public override System.Type LibraryActions
    {
        get
        {
            // Reports BLAutomation.ActionType as the type describing this tree's library actions.
            return typeof( BLAutomation.ActionType );
        }
    }

    public override string Name
    {
        get
        {
            // Fixed tree name; ToString returns the same string.
            return "VillageTrades";
        }
    }

    public override string ToString()
    {
        return Name;
    }
    
    /// <summary>
    /// Records the number of the node now executing and drops any reference-tree pointer. Every
    /// node method calls this on entry, so after a Tick ActiveComponent holds the last node
    /// entered.
    /// </summary>
    private void SetActiveComponent( int id )
    {
        ActiveComponent = id;
        ActiveReferenceTree = null;
    }
    
    /// <summary>
    /// Entry point for one frame. The agent and data are visible on the tree only while Tick2 runs;
    /// Tick2 drives the whole tree from its root parallel node.
    /// </summary>
    public override BehaveResult Tick( IAgent agent, Tree sender, object data )
    {
        // While TickActive is true, a Reset call made during Tick2 only sets ResetRequest and
        // leaves mid-tick nodes alone.
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        LastTickTime = Resources.Time;

        // Tick2 returns Running until all four root branches have finished, then Success; it never
        // returns Failure.
        BehaveResult result = Tick2( sender );

        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;

        // A deferred reset runs here, after TickActive is false, so Reset proceeds instead of
        // deferring again. Example: an action calls Reset while Tick2 is running; that call only
        // sets ResetRequest, and the full reset happens here before Validate.
        if ( ResetRequest ) Reset ( agent, sender, data );

        Validate( sender );

        return result;
    }
    
    /// <summary>
    /// Returns every node to its start state. Called inside a Tick, it only flags ResetRequest, and
    /// Tick performs the reset afterwards.
    /// </summary>
    public override void Reset( IAgent agent, Tree sender, object data )
    {
        if ( TickActive ) 
        { 
            ResetRequest = true; 
            return;
        }
        
        // Cleared first, so a reset performed on Tick's behalf is not repeated on the next frame.
        ResetRequest = false;

        // Agent and data are published before Reset2 because the leaf resets it reaches end in
        // ResetAgent calls, and their fallbacks read the active agent.
        ActiveAgent = agent;
        ActiveData = data;
        Reset2( sender );
        ActiveData = null;
        ActiveAgent = null;
        
        // Tracking ids return to the constructor's values; ActiveComponent is not restored and
        // keeps the last node entered during a Tick.
        LastTickedAction = LastTicked = LastTickedDecorator = 120;
        ActiveContext = 29;

        Validate( sender );
    }
    
    /// <summary>
    /// Dispatches one tick of action id for the leaf that called it. With init true the init step
    /// runs first, and a Failure from it ends the call with Failure without ticking. Each step uses
    /// the forward if set, else the typed method when sender's active agent is a
    /// BAAutomation_BLAutomation. The tick step has a final fallback to the agent's generic Tick;
    /// the init step has none.
    /// </summary>
    public override BehaveResult TickAgent( int id, bool init, Tree sender, string stringParameter, float floatParameter )
    {
        // Starts at Success, so an init step that finds no forward and an agent of another type
        // counts as passed, and ticking goes on.
        BehaveResult result = BehaveResult.Success;
        // ActiveID and the two parameters stay visible on the tree while the action runs; they are
        // cleared after the switch.
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        
        switch ( id )
        {
            // Action 57 is ticked by Tick29 inside the aims parallel Tick13. Every case below has
            // this same shape; only the forward fields and agent methods differ.
            case 57:
                
                if ( init )
                {
                    if ( AIFDefineChallengeAims != null ) 
                        result = AIFDefineChallengeAims( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitDefineChallengeAimsAction( sender );
                    
                    // break leaves the switch with Failure and skips the tick step; ActiveID is
                    // still cleared afterwards.
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFDefineChallengeAims != null )
                    result = ATFDefineChallengeAims( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickDefineChallengeAimsAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 58 is ticked by Tick35, the first branch of the aims parallel.
            case 58:
                
                if ( init )
                {
                    if ( AIFDefinePetAims != null ) 
                        result = AIFDefinePetAims( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitDefinePetAimsAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFDefinePetAims != null )
                    result = ATFDefinePetAims( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickDefinePetAimsAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 59 is ticked by Tick11 in the aims parallel.
            case 59:
                
                if ( init )
                {
                    if ( AIFDefineQuestAims != null ) 
                        result = AIFDefineQuestAims( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitDefineQuestAimsAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFDefineQuestAims != null )
                    result = ATFDefineQuestAims( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickDefineQuestAimsAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 60 is ticked by Tick14, the last branch of the aims parallel.
            case 60:
                
                if ( init )
                {
                    if ( AIFDefineTradeAims != null ) 
                        result = AIFDefineTradeAims( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitDefineTradeAimsAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFDefineTradeAims != null )
                    result = ATFDefineTradeAims( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickDefineTradeAimsAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 61 is ticked by Tick20 in the aims parallel.
            case 61:
                
                if ( init )
                {
                    if ( AIFDefineVisitingTraderAims != null ) 
                        result = AIFDefineVisitingTraderAims( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitDefineVisitingTraderAimsAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFDefineVisitingTraderAims != null )
                    result = ATFDefineVisitingTraderAims( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickDefineVisitingTraderAimsAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 66 is the body of loop Tick3, ticked through Tick0.
            case 66:
                
                if ( init )
                {
                    if ( AIFFihishFulfilledTrade != null ) 
                        result = AIFFihishFulfilledTrade( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitFihishFulfilledTradeAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFFihishFulfilledTrade != null )
                    result = ATFFihishFulfilledTrade( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickFihishFulfilledTradeAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 68 is the body of loop Tick23, ticked through Tick21.
            case 68:
                
                if ( init )
                {
                    if ( AIFFinishVisitTrade != null ) 
                        result = AIFFinishVisitTrade( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitFinishVisitTradeAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFFinishVisitTrade != null )
                    result = ATFFinishVisitTrade( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickFinishVisitTradeAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 89 is ticked by Tick33, the last branch of the push parallel Tick25.
            case 89:
                
                if ( init )
                {
                    if ( AIFPushBuildingOpenActions != null ) 
                        result = AIFPushBuildingOpenActions( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitPushBuildingOpenActionsAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFPushBuildingOpenActions != null )
                    result = ATFPushBuildingOpenActions( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickPushBuildingOpenActionsAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 90 is ticked by Tick26 in the push parallel.
            case 90:
                
                if ( init )
                {
                    if ( AIFPushBuildingRestoreJobs != null ) 
                        result = AIFPushBuildingRestoreJobs( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitPushBuildingRestoreJobsAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFPushBuildingRestoreJobs != null )
                    result = ATFPushBuildingRestoreJobs( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickPushBuildingRestoreJobsAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 91 is ticked by Tick12, the first branch of the push parallel.
            case 91:
                
                if ( init )
                {
                    if ( AIFPushJobEntities != null ) 
                        result = AIFPushJobEntities( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitPushJobEntitiesAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFPushJobEntities != null )
                    result = ATFPushJobEntities( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickPushJobEntitiesAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 92 is ticked by Tick27 in the push parallel.
            case 92:
                
                if ( init )
                {
                    if ( AIFPushMissingResourceActions != null ) 
                        result = AIFPushMissingResourceActions( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitPushMissingResourceActionsAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFPushMissingResourceActions != null )
                    result = ATFPushMissingResourceActions( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickPushMissingResourceActionsAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 93 is ticked by Tick28 in the push parallel.
            case 93:
                
                if ( init )
                {
                    if ( AIFPushTradingCanoeActions != null ) 
                        result = AIFPushTradingCanoeActions( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitPushTradingCanoeActionsAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFPushTradingCanoeActions != null )
                    result = ATFPushTradingCanoeActions( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickPushTradingCanoeActionsAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 31 is ticked by two leaves, the gate Tick24 and the loop check Tick34; each
            // keeps its own init flag but both reach these same forwards.
            case 31:
                
                if ( init )
                {
                    if ( AIFAnyFinishedVisitTrade != null ) 
                        result = AIFAnyFinishedVisitTrade( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitAnyFinishedVisitTradeAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFAnyFinishedVisitTrade != null )
                    result = ATFAnyFinishedVisitTrade( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickAnyFinishedVisitTradeAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 32 is also shared: it is ticked by the gate Tick1 and by the loop check
            // Tick5.
            case 32:
                
                if ( init )
                {
                    if ( AIFAnyFulfilledTrades != null ) 
                        result = AIFAnyFulfilledTrades( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitAnyFulfilledTradesAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFAnyFulfilledTrades != null )
                    result = ATFAnyFulfilledTrades( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickAnyFulfilledTradesAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 47 is ticked by Tick30, the first step of sequence Tick32.
            case 47:
                
                if ( init )
                {
                    if ( AIFChallengeFinished != null ) 
                        result = AIFChallengeFinished( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitChallengeFinishedAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFChallengeFinished != null )
                    result = ATFChallengeFinished( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickChallengeFinishedAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 52 is ticked by Tick31, the second step of sequence Tick32.
            case 52:
                
                if ( init )
                {
                    if ( AIFCollectChallenge != null ) 
                        result = AIFCollectChallenge( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitCollectChallengeAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFCollectChallenge != null )
                    result = ATFCollectChallenge( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickCollectChallengeAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 73 is ticked by Tick10, which inverts whatever Success or Failure this
            // returns.
            case 73:
                
                if ( init )
                {
                    if ( AIFHasActions != null ) 
                        result = AIFHasActions( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitHasActionsAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFHasActions != null )
                    result = ATFHasActions( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickHasActionsAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            // Action 111 is ticked by Tick6, the second option of selector Tick18.
            case 111:
                
                if ( init )
                {
                    if ( AIFShouldRecalculateAims != null ) 
                        result = AIFShouldRecalculateAims( sender );
                    else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                        result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).InitShouldRecalculateAimsAction( sender );
                    
                    if ( result == BehaveResult.Failure ) break;
                }

                if ( ATFShouldRecalculateAims != null )
                    result = ATFShouldRecalculateAims( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    result = ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).TickShouldRecalculateAimsAction( sender );
                else
                    result = sender.ActiveAgent.Tick( sender );
                break;
            
            default:
                
                // An id outside the eighteen handled ones is logged and fails; no forward or agent
                // method is called.
                Resources.LogError( "Tree evaluation error: Invalid ID: " + id );
                result = BehaveResult.Failure;
                break;
        }
 
        // Cleared after every dispatch, including the error path, so between actions ActiveID
        // reads 120 and the parameters read empty and zero.
        ActiveID = 120;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;

        return result;
    }
    
    /// <summary>
    /// Reset counterpart of TickAgent: the ARF forward if set, else the typed agent method, else
    /// the agent's generic Reset. Leaf ResetN methods call it only for a leaf that has run since
    /// its last reset.
    /// </summary>
    public override void ResetAgent( int id, Tree sender, string stringParameter, float floatParameter )
    {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        
        // There is no default case here: an unknown id does nothing and is not logged, unlike in
        // TickAgent.
        switch ( id )
        {
            
            // Same three-way fallback for each id below; only the field and method names change.
            case 57:
                if ( ARFDefineChallengeAims != null ) 
                    ARFDefineChallengeAims( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetDefineChallengeAimsAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 58:
                if ( ARFDefinePetAims != null ) 
                    ARFDefinePetAims( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetDefinePetAimsAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 59:
                if ( ARFDefineQuestAims != null ) 
                    ARFDefineQuestAims( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetDefineQuestAimsAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 60:
                if ( ARFDefineTradeAims != null ) 
                    ARFDefineTradeAims( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetDefineTradeAimsAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 61:
                if ( ARFDefineVisitingTraderAims != null ) 
                    ARFDefineVisitingTraderAims( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetDefineVisitingTraderAimsAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 66:
                if ( ARFFihishFulfilledTrade != null ) 
                    ARFFihishFulfilledTrade( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetFihishFulfilledTradeAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 68:
                if ( ARFFinishVisitTrade != null ) 
                    ARFFinishVisitTrade( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetFinishVisitTradeAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 89:
                if ( ARFPushBuildingOpenActions != null ) 
                    ARFPushBuildingOpenActions( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetPushBuildingOpenActionsAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 90:
                if ( ARFPushBuildingRestoreJobs != null ) 
                    ARFPushBuildingRestoreJobs( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetPushBuildingRestoreJobsAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 91:
                if ( ARFPushJobEntities != null ) 
                    ARFPushJobEntities( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetPushJobEntitiesAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 92:
                if ( ARFPushMissingResourceActions != null ) 
                    ARFPushMissingResourceActions( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetPushMissingResourceActionsAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 93:
                if ( ARFPushTradingCanoeActions != null ) 
                    ARFPushTradingCanoeActions( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetPushTradingCanoeActionsAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 31:
                if ( ARFAnyFinishedVisitTrade != null ) 
                    ARFAnyFinishedVisitTrade( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetAnyFinishedVisitTradeAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 32:
                if ( ARFAnyFulfilledTrades != null ) 
                    ARFAnyFulfilledTrades( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetAnyFulfilledTradesAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 47:
                if ( ARFChallengeFinished != null ) 
                    ARFChallengeFinished( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetChallengeFinishedAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 52:
                if ( ARFCollectChallenge != null ) 
                    ARFCollectChallenge( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetCollectChallengeAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 73:
                if ( ARFHasActions != null ) 
                    ARFHasActions( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetHasActionsAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
            case 111:
                if ( ARFShouldRecalculateAims != null ) 
                    ARFShouldRecalculateAims( sender );
                else if ( sender.ActiveAgent is BAAutomation_BLAutomation )
                    ( ( BAAutomation_BLAutomation )sender.ActiveAgent ).ResetShouldRecalculateAimsAction( sender );
                else
                    sender.ActiveAgent.Reset( sender );
                break;
            
        }
        
        // Cleared the same way as after TickAgent, so a reset leaves no stale id or parameters
        // behind.
        ActiveID = 120;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
    }
    
    /// <summary>
    /// Stores the init delegate for action id; passing null clears it, and TickAgent then falls
    /// back to the agent. Returns false and stores nothing for ids outside the handled set.
    /// </summary>
    public override bool SetInitForward( int id, TickForward forward )
    {
        // While set, the delegate runs in place of the agent's InitXAction, and its Failure stops
        // that frame's tick step.
        switch ( id )
        {
        
            case 57:
                AIFDefineChallengeAims = forward;
                break;
            
            case 58:
                AIFDefinePetAims = forward;
                break;
            
            case 59:
                AIFDefineQuestAims = forward;
                break;
            
            case 60:
                AIFDefineTradeAims = forward;
                break;
            
            case 61:
                AIFDefineVisitingTraderAims = forward;
                break;
            
            case 66:
                AIFFihishFulfilledTrade = forward;
                break;
            
            case 68:
                AIFFinishVisitTrade = forward;
                break;
            
            case 89:
                AIFPushBuildingOpenActions = forward;
                break;
            
            case 90:
                AIFPushBuildingRestoreJobs = forward;
                break;
            
            case 91:
                AIFPushJobEntities = forward;
                break;
            
            case 92:
                AIFPushMissingResourceActions = forward;
                break;
            
            case 93:
                AIFPushTradingCanoeActions = forward;
                break;
            
            case 31:
                AIFAnyFinishedVisitTrade = forward;
                break;
            
            case 32:
                AIFAnyFulfilledTrades = forward;
                break;
            
            case 47:
                AIFChallengeFinished = forward;
                break;
            
            case 52:
                AIFCollectChallenge = forward;
                break;
            
            case 73:
                AIFHasActions = forward;
                break;
            
            case 111:
                AIFShouldRecalculateAims = forward;
                break;
            
            default:
                return false;
        }
        
        return true;
    }

    /// <summary>
    /// Stores or, with null, clears the tick delegate for action id; returns false for unhandled
    /// ids. The delegate's result replaces the agent's, so it decides Running, Success or Failure
    /// for every leaf bound to that id.
    /// </summary>
    public override bool SetTickForward( int id, TickForward forward )
    {
        switch ( id )
        {            
            case 57:
                ATFDefineChallengeAims = forward;
                break;
            
            case 58:
                ATFDefinePetAims = forward;
                break;
            
            case 59:
                ATFDefineQuestAims = forward;
                break;
            
            case 60:
                ATFDefineTradeAims = forward;
                break;
            
            case 61:
                ATFDefineVisitingTraderAims = forward;
                break;
            
            case 66:
                ATFFihishFulfilledTrade = forward;
                break;
            
            case 68:
                ATFFinishVisitTrade = forward;
                break;
            
            case 89:
                ATFPushBuildingOpenActions = forward;
                break;
            
            case 90:
                ATFPushBuildingRestoreJobs = forward;
                break;
            
            case 91:
                ATFPushJobEntities = forward;
                break;
            
            case 92:
                ATFPushMissingResourceActions = forward;
                break;
            
            case 93:
                ATFPushTradingCanoeActions = forward;
                break;
            
            case 31:
                ATFAnyFinishedVisitTrade = forward;
                break;
            
            case 32:
                ATFAnyFulfilledTrades = forward;
                break;
            
            case 47:
                ATFChallengeFinished = forward;
                break;
            
            case 52:
                ATFCollectChallenge = forward;
                break;
            
            case 73:
                ATFHasActions = forward;
                break;
            
            case 111:
                ATFShouldRecalculateAims = forward;
                break;
            
            default:
                return false;
        }
        
        return true;
    }
    
    /// <summary>
    /// Stores or clears the reset delegate for action id; returns false for unhandled ids. It is
    /// called in place of the agent's reset whenever a leaf for that id finishes or its branch is
    /// reset.
    /// </summary>
    public override bool SetResetForward( int id, ResetForward forward )
    {
        switch ( id )
        {
            case 57:
                ARFDefineChallengeAims = forward;
                break;
            
            case 58:
                ARFDefinePetAims = forward;
                break;
            
            case 59:
                ARFDefineQuestAims = forward;
                break;
            
            case 60:
                ARFDefineTradeAims = forward;
                break;
            
            case 61:
                ARFDefineVisitingTraderAims = forward;
                break;
            
            case 66:
                ARFFihishFulfilledTrade = forward;
                break;
            
            case 68:
                ARFFinishVisitTrade = forward;
                break;
            
            case 89:
                ARFPushBuildingOpenActions = forward;
                break;
            
            case 90:
                ARFPushBuildingRestoreJobs = forward;
                break;
            
            case 91:
                ARFPushJobEntities = forward;
                break;
            
            case 92:
                ARFPushMissingResourceActions = forward;
                break;
            
            case 93:
                ARFPushTradingCanoeActions = forward;
                break;
            
            case 31:
                ARFAnyFinishedVisitTrade = forward;
                break;
            
            case 32:
                ARFAnyFulfilledTrades = forward;
                break;
            
            case 47:
                ARFChallengeFinished = forward;
                break;
            
            case 52:
                ARFCollectChallenge = forward;
                break;
            
            case 73:
                ARFHasActions = forward;
                break;
            
            case 111:
                ARFShouldRecalculateAims = forward;
                break;
            
            default:
                return false;
        }

        return true;
    }
    
    /// <summary>
    /// Hands the base overload each handled id with its action name, the same stem used by the
    /// agent's InitX, TickX and ResetX methods. For example, id 66 is paired with
    /// FihishFulfilledTradeAction. A null target is skipped entirely.
    /// </summary>
    public override void ReflectForwards( object target )
    {
        if ( target != null )
        {
        
            // One call per entry of sa, so all eighteen ids get a lookup.
            ReflectForwards( target, 31, "AnyFinishedVisitTradeAction" );
            
            ReflectForwards( target, 32, "AnyFulfilledTradesAction" );
            
            ReflectForwards( target, 47, "ChallengeFinishedAction" );
            
            ReflectForwards( target, 52, "CollectChallengeAction" );
            
            ReflectForwards( target, 57, "DefineChallengeAimsAction" );
            
            ReflectForwards( target, 58, "DefinePetAimsAction" );
            
            ReflectForwards( target, 59, "DefineQuestAimsAction" );
            
            ReflectForwards( target, 60, "DefineTradeAimsAction" );
            
            ReflectForwards( target, 61, "DefineVisitingTraderAimsAction" );
            
            ReflectForwards( target, 66, "FihishFulfilledTradeAction" );
            
            ReflectForwards( target, 68, "FinishVisitTradeAction" );
            
            ReflectForwards( target, 73, "HasActionsAction" );
            
            ReflectForwards( target, 89, "PushBuildingOpenActionsAction" );
            
            ReflectForwards( target, 90, "PushBuildingRestoreJobsAction" );
            
            ReflectForwards( target, 91, "PushJobEntitiesAction" );
            
            ReflectForwards( target, 92, "PushMissingResourceActionsAction" );
            
            ReflectForwards( target, 93, "PushTradingCanoeActionsAction" );
            
            ReflectForwards( target, 111, "ShouldRecalculateAimsAction" );
        }
    }
    
    /* Leaf */
    private bool rst0 = false;
    
    /// <summary>
    /// Leaf for action 66, the body of loop Tick3. rst0 marks that the leaf has run and needs a
    /// reset. A finished action is reset at once, leaving the leaf ready for a fresh init on its
    /// next tick.
    /// </summary>
    private BehaveResult Tick0( Behave.Runtime.Tree sender )
    {
        rst0 = true;
        SetActiveComponent(  0 );
        BehaveResult tickResult = sender.TickAgent( 66, init0, sender, string.Empty, 0 );
        // Written on sender after every call, so these hold the id of the last leaf action ticked
        // in the frame.
        sender.LastTickedAction = sender.LastTicked = 66;
        // False only while the action is Running, so the init step runs once at the start of each
        // run and not on the frames that resume it.
        init0 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset0( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset0( sender );
                return BehaveResult.Failure;
        }
        
        // Any other result value is reported as Running.
        return BehaveResult.Running;
    }

    /// <summary>
    /// Guarded by rst0, so ResetAgent for action 66 runs once per run of the leaf, and further
    /// calls from parent resets do nothing.
    /// </summary>
    private void Reset0( Behave.Runtime.Tree sender )
    {
        if ( !rst0 ) return;

        init0 = true;
        sender.ResetAgent( 66, sender, string.Empty, 0 );
        rst0 = false;
        return;
    }
    /* Leaf */
    
    private bool rst1 = false;
    
    /// <summary>
    /// Leaf for action 32 as the gate of sequence Tick4. Tick4 keeps no index, so this leaf is
    /// ticked again on every frame the loop after it is Running; each time it starts with a fresh
    /// init, because it reset itself after its last result.
    /// </summary>
    private BehaveResult Tick1( Behave.Runtime.Tree sender )
    {
        rst1 = true;
        SetActiveComponent(  1 );
        BehaveResult tickResult = sender.TickAgent( 32, init1, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 32;
        init1 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset1( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset1( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    /// <summary>
    /// Sets init1 back to true, so the next tick of this leaf runs action 32's init step again.
    /// </summary>
    private void Reset1( Behave.Runtime.Tree sender )
    {
        if ( !rst1 ) return;

        init1 = true;
        sender.ResetAgent( 32, sender, string.Empty, 0 );
        rst1 = false;
        return;
    }
    /* Parallel */
    private bool rst2 = false;
    /// <summary>
    /// One completion flag per branch: set when the branch stops returning Running, and cleared
    /// only by Reset2.
    /// </summary>
    private bool comp2_0 = false;
    private bool comp2_1 = false;
    private bool comp2_2 = false;
    private bool comp2_3 = false;
    
    /// <summary>
    /// Root parallel node. Each of the four branches is ticked in order every frame until it
    /// returns something other than Running; its comp flag then stops further ticks. Results are
    /// not combined: a failed branch counts as finished.
    /// </summary>
    private BehaveResult Tick2( Behave.Runtime.Tree sender )
    {
        rst2 = true;
        SetActiveComponent(  2 );
        
        
        if ( !comp2_0 )
        {
            comp2_0 = !( Tick22( sender ) == BehaveResult.Running );
        }
        
        if ( !comp2_1 )
        {
            comp2_1 = !( Tick4( sender ) == BehaveResult.Running );
        }
        
        if ( !comp2_2 )
        {
            comp2_2 = !( Tick8( sender ) == BehaveResult.Running );
        }
        
        if ( !comp2_3 )
        {
            comp2_3 = !( Tick32( sender ) == BehaveResult.Running );
        }
        
        // Example: branch Tick22 fails on frame 1 and the other three succeed on frame 3. comp2_0
        // is true from frame 1, so Tick22 is not ticked on frames 2 and 3, and Success is returned
        // on frame 3.
        if ( comp2_0 && comp2_1 && comp2_2 && comp2_3 )
        {
            Reset2( sender );
            return BehaveResult.Success;
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Clears the completion flags, then resets every branch; each child reset does nothing for a
    /// branch that already reset itself on finishing.
    /// </summary>
    private void Reset2( Behave.Runtime.Tree sender )
    {
        if ( !rst2 ) return;

        comp2_0	= false;
        comp2_1	= false;
        comp2_2	= false;
        comp2_3	= false;
        
        Reset22( sender );
        Reset4( sender );
        Reset8( sender );
        Reset32( sender );
        rst2 = false;
    }
    /* Loop */
    private bool rst3 = false;
    // Action 66's last result, kept for the loop while its check is Running.
    private BehaveResult result3;
    
    /// <summary>
    /// Loop node: runs action 66 (Tick0), then the check, action 32 (Tick5). A check Success
    /// restarts the loop on the next frame and the node stays Running. A check Failure ends it and
    /// returns the last result of action 66.
    /// </summary>
    private BehaveResult Tick3( Behave.Runtime.Tree sender )
    {
        rst3 = true;
        SetActiveComponent(  3 );
        
        // While the check is Running (rst5), action 66 finished on an earlier frame: it is not run
        // again, and the check resumes.
        BehaveResult tickResult = rst5 ? result3 : ( result3 = Tick0( sender ) );
        
        // A Running body returns before the check, so the check only runs after a finished body.
        switch ( tickResult )
        {
            case BehaveResult.Running:
                return BehaveResult.Running;
            case BehaveResult.Success:
            case BehaveResult.Failure:
                Reset0( sender );
                break;
            }
        
        // Example: action 66 succeeds and the check returns Running. Running is returned and rst5
        // stays true, so on the next frame result3 (Success) is replayed and only the check is
        // ticked. If the check then fails, Reset3 runs and Success is returned.
        switch ( Tick5( sender ) )
        {
            case BehaveResult.Success:
                // Reset3 clears rst5, so the next frame runs action 66 again with a fresh init
                // instead of replaying result3.
                Reset3( sender );
                return BehaveResult.Running;
            
            case BehaveResult.Running:
                return BehaveResult.Running;
            
            default:
                // On a check Failure the node's result is the stored result of action 66, not the
                // check's.
                Reset3( sender );
                return tickResult;
        }
    }
    
    /// <summary>
    /// Resets body and check; clearing rst5 through Reset5 is what stops Tick3 from replaying
    /// result3.
    /// </summary>
    private void Reset3( Behave.Runtime.Tree sender )
    {
        if ( !rst3 ) return;

        Reset0( sender );
        Reset5( sender );
        rst3 = false;
    }
    /* Sequence */
    private bool rst4 = false;
    
    /// <summary>
    /// Two-step sequence without an index: action 32 (Tick1) must succeed on the same frame before
    /// loop Tick3 is ticked. A Failure of action 32 on any frame therefore stops and resets a loop
    /// that was mid-run.
    /// </summary>
    private BehaveResult Tick4( Behave.Runtime.Tree sender )
    {
        rst4 = true;
        SetActiveComponent(  4 );
        
        
        switch ( Tick1( sender ) )
        {
            case BehaveResult.Failure:
                Reset4( sender );
                return BehaveResult.Failure;
            
            case BehaveResult.Running:
                // A Running gate leaves the loop untouched; the loop resumes on the first frame
                // the gate succeeds again.
                return BehaveResult.Running;
            
            case BehaveResult.Success:
            default:
                return Tick3( sender );
        }
    }
    
    /// <summary>
    /// Resets the loop before the gate; each ResetN is guarded, so parts already reset are skipped.
    /// </summary>
    private void Reset4( Behave.Runtime.Tree sender )
    {
        if ( !rst4 ) return;

        Reset3( sender );
        Reset1( sender );
        rst4 = false;
    }
    /* Leaf */
    
    private bool rst5 = false;
    
    /// <summary>
    /// Loop check for Tick3, running action 32. rst5 stays true from here until the check finishes,
    /// and Tick3 reads it to skip re-running its body.
    /// </summary>
    private BehaveResult Tick5( Behave.Runtime.Tree sender )
    {
        rst5 = true;
        SetActiveComponent(  5 );
        BehaveResult tickResult = sender.TickAgent( 32, init5, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 32;
        init5 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset5( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset5( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    /// <summary>
    /// Clearing rst5 here lets Tick3 run its body on the next loop pass.
    /// </summary>
    private void Reset5( Behave.Runtime.Tree sender )
    {
        if ( !rst5 ) return;

        init5 = true;
        sender.ResetAgent( 32, sender, string.Empty, 0 );
        rst5 = false;
        return;
    }
    /* Leaf */
    
    private bool rst6 = false;
    
    /// <summary>
    /// Action 111, the second option of selector Tick18; it is tried only after the slot-25 check
    /// in Tick19 fails.
    /// </summary>
    private BehaveResult Tick6( Behave.Runtime.Tree sender )
    {
        rst6 = true;
        SetActiveComponent(  6 );
        BehaveResult tickResult = sender.TickAgent( 111, init6, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 111;
        init6 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset6( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset6( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    private void Reset6( Behave.Runtime.Tree sender )
    {
        if ( !rst6 ) return;

        init6 = true;
        sender.ResetAgent( 111, sender, string.Empty, 0 );
        rst6 = false;
        return;
    }
    /* Sequence */
    private bool rst7 = false;
    private int idx7 = 0;
    
    /// <summary>
    /// Indexed sequence: idx7 selects the current child. Each Success advances it by one and
    /// returns Running, so the next child starts on the following frame, not the same one. Step 0
    /// is selector Tick18 and step 1 is the aims sequence Tick15.
    /// </summary>
    private BehaveResult Tick7( Behave.Runtime.Tree sender )
    {
        rst7 = true;
        SetActiveComponent(  7 );
        BehaveResult tickResult;
        
        switch ( idx7 )
        {
            
            case 0:
                tickResult = Tick18( sender );
                break;
            
            case 1:
                tickResult = Tick15( sender );
                break;
            
            default:
                Reset7( sender );
                return BehaveResult.Success;
        }
        
        switch ( tickResult )
        {
            case BehaveResult.Success:
                // Example: the selector succeeds on frame 1 (idx7 becomes 1, Running) and Tick15
                // succeeds on frame 5. The node then returns Success and Reset7 puts idx7 back to
                // 0.
                if ( ++idx7 >= 2 )
                {
                    Reset7( sender );
                    return BehaveResult.Success;
                }
                
                return BehaveResult.Running;
            
            case BehaveResult.Failure:
                Reset7( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets the index first, so a reset in the middle of a run restarts at the selector.
    /// </summary>
    private void Reset7( Behave.Runtime.Tree sender )
    {
        if ( !rst7 ) return;

        idx7 = 0;
        Reset18( sender );
        Reset15( sender );
        rst7 = false;
    }
    /* Parallel */
    private bool rst8 = false;
    private bool comp8_0 = false;
    private bool comp8_1 = false;
    private bool comp8_2 = false;
    
    /// <summary>
    /// Parallel with three branches: aims recalculation (Tick7), the five push actions (Tick25) and
    /// the action-73 gate that writes slot 25 (Tick9). It returns Success once all three have
    /// stopped Running, whatever their results.
    /// </summary>
    private BehaveResult Tick8( Behave.Runtime.Tree sender )
    {
        rst8 = true;
        SetActiveComponent(  8 );
        
        
        // Tick7 runs before Tick9 each frame and reads slot 25 on its first frame. Tick9 writes
        // slot 25 no earlier than its second frame, so the value it sets is read on the next pass
        // of this parallel, after Reset8.
        if ( !comp8_0 )
        {
            comp8_0 = !( Tick7( sender ) == BehaveResult.Running );
        }
        
        if ( !comp8_1 )
        {
            comp8_1 = !( Tick25( sender ) == BehaveResult.Running );
        }
        
        if ( !comp8_2 )
        {
            comp8_2 = !( Tick9( sender ) == BehaveResult.Running );
        }
        
        if ( comp8_0 && comp8_1 && comp8_2 )
        {
            Reset8( sender );
            return BehaveResult.Success;
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Clears all three completion flags, so the next pass ticks every branch again from its start.
    /// </summary>
    private void Reset8( Behave.Runtime.Tree sender )
    {
        if ( !rst8 ) return;

        comp8_0	= false;
        comp8_1	= false;
        comp8_2	= false;
        
        Reset7( sender );
        Reset25( sender );
        Reset9( sender );
        rst8 = false;
    }
    /* Sequence */
    private bool rst9 = false;
    private int idx9 = 0;
    
    /// <summary>
    /// Sequence of the inverted action-73 leaf, then the write of 1 to slot 25. Slot 25 is set only
    /// when action 73 fails; when action 73 succeeds this sequence fails and nothing is written.
    /// </summary>
    private BehaveResult Tick9( Behave.Runtime.Tree sender )
    {
        rst9 = true;
        SetActiveComponent(  9 );
        BehaveResult tickResult;
        
        switch ( idx9 )
        {
            
            case 0:
                tickResult = Tick10( sender );
                break;
            
            case 1:
                tickResult = Tick17( sender );
                break;
            
            default:
                Reset9( sender );
                return BehaveResult.Success;
        }
        
        switch ( tickResult )
        {
            case BehaveResult.Success:
                // Example: action 73 fails on frame 1, so Tick10 gives Success and idx9 becomes 1
                // (Running). On frame 2 Tick17 writes 1 to slot 25 and the sequence returns
                // Success.
                if ( ++idx9 >= 2 )
                {
                    Reset9( sender );
                    return BehaveResult.Success;
                }
                
                return BehaveResult.Running;
            
            case BehaveResult.Failure:
                Reset9( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Returns to the inverted leaf, so the next pass asks action 73 again before any write.
    /// </summary>
    private void Reset9( Behave.Runtime.Tree sender )
    {
        if ( !rst9 ) return;

        idx9 = 0;
        Reset10( sender );
        Reset17( sender );
        rst9 = false;
    }
    /* Leaf */
    
    private bool rst10 = false;
    
    /// <summary>
    /// Leaf for action 73 with its result inverted: Success is reported as Failure and Failure as
    /// Success; Running passes through unchanged.
    /// </summary>
    private BehaveResult Tick10( Behave.Runtime.Tree sender )
    {
        rst10 = true;
        SetActiveComponent(  10 );
        BehaveResult tickResult = sender.TickAgent( 73, init10, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 73;
        init10 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset10( sender );
                return BehaveResult.Failure;
            
            
            
            case BehaveResult.Failure:
                Reset10( sender );
                return BehaveResult.Success;
        }
        
        return BehaveResult.Running;
    }

    /// <summary>
    /// The reset is the same as for the other leaves; only the reported result is inverted.
    /// </summary>
    private void Reset10( Behave.Runtime.Tree sender )
    {
        if ( !rst10 ) return;

        init10 = true;
        sender.ResetAgent( 73, sender, string.Empty, 0 );
        rst10 = false;
        return;
    }
    /* Leaf */
    
    private bool rst11 = false;
    
    /// <summary>
    /// Action 59, one of the five aims actions run side by side by parallel Tick13.
    /// </summary>
    private BehaveResult Tick11( Behave.Runtime.Tree sender )
    {
        rst11 = true;
        SetActiveComponent(  11 );
        BehaveResult tickResult = sender.TickAgent( 59, init11, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 59;
        init11 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset11( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset11( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    /// <summary>
    /// Called by Reset13 on every aims-parallel reset; it does nothing unless this leaf ran since
    /// its last reset.
    /// </summary>
    private void Reset11( Behave.Runtime.Tree sender )
    {
        if ( !rst11 ) return;

        init11 = true;
        sender.ResetAgent( 59, sender, string.Empty, 0 );
        rst11 = false;
        return;
    }
    /* Leaf */
    
    private bool rst12 = false;
    
    /// <summary>
    /// Action 91, the first branch of push parallel Tick25.
    /// </summary>
    private BehaveResult Tick12( Behave.Runtime.Tree sender )
    {
        rst12 = true;
        SetActiveComponent(  12 );
        BehaveResult tickResult = sender.TickAgent( 91, init12, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 91;
        init12 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset12( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset12( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    private void Reset12( Behave.Runtime.Tree sender )
    {
        if ( !rst12 ) return;

        init12 = true;
        sender.ResetAgent( 91, sender, string.Empty, 0 );
        rst12 = false;
        return;
    }
    /* Parallel */
    private bool rst13 = false;
    private bool comp13_0 = false;
    private bool comp13_1 = false;
    private bool comp13_2 = false;
    private bool comp13_3 = false;
    private bool comp13_4 = false;
    
    /// <summary>
    /// Parallel of the five aims actions 58, 57, 59, 61 and 60, ticked in that order each frame. It
    /// ignores their results and succeeds when all five have finished, so Tick16 clears slot 25
    /// even when some aims action failed.
    /// </summary>
    private BehaveResult Tick13( Behave.Runtime.Tree sender )
    {
        rst13 = true;
        SetActiveComponent(  13 );
        
        if ( !comp13_0 )
        {
            comp13_0 = !( Tick35( sender ) == BehaveResult.Running );
        }
        
        if ( !comp13_1 )
        {
            comp13_1 = !( Tick29( sender ) == BehaveResult.Running );
        }
        
        if ( !comp13_2 )
        {
            comp13_2 = !( Tick11( sender ) == BehaveResult.Running );
        }
        
        if ( !comp13_3 )
        {
            comp13_3 = !( Tick20( sender ) == BehaveResult.Running );
        }
        
        if ( !comp13_4 )
        {
            comp13_4 = !( Tick14( sender ) == BehaveResult.Running );
        }
        
        if ( comp13_0 && comp13_1 && comp13_2 && comp13_3 && comp13_4 )
        {
            Reset13( sender );
            return BehaveResult.Success;
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Clears the five completion flags, then resets the leaves in the order they are ticked.
    /// </summary>
    private void Reset13( Behave.Runtime.Tree sender )
    {
        if ( !rst13 ) return;

        comp13_0	= false;
        comp13_1	= false;
        comp13_2	= false;
        comp13_3	= false;
        comp13_4	= false;
        
        Reset35( sender );
        Reset29( sender );
        Reset11( sender );
        Reset20( sender );
        Reset14( sender );
        rst13 = false;
    }
    /* Leaf */
    
    private bool rst14 = false;
    
    /// <summary>
    /// Action 60, the last branch of the aims parallel; in a frame it runs after actions 58, 57, 59
    /// and 61.
    /// </summary>
    private BehaveResult Tick14( Behave.Runtime.Tree sender )
    {
        rst14 = true;
        SetActiveComponent(  14 );
        BehaveResult tickResult = sender.TickAgent( 60, init14, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 60;
        init14 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset14( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset14( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    private void Reset14( Behave.Runtime.Tree sender )
    {
        if ( !rst14 ) return;

        init14 = true;
        sender.ResetAgent( 60, sender, string.Empty, 0 );
        rst14 = false;
        return;
    }
    /* Sequence */
    private bool rst15 = false;
    private int idx15 = 0;
    
    /// <summary>
    /// Sequence of the aims parallel, then the write of 0 to slot 25 on the following frame. Tick13
    /// returns only Success or Running, so the Failure branch below can be reached only through
    /// Tick16.
    /// </summary>
    private BehaveResult Tick15( Behave.Runtime.Tree sender )
    {
        rst15 = true;
        SetActiveComponent(  15 );
        BehaveResult tickResult;
        
        switch ( idx15 )
        {
            
            case 0:
                tickResult = Tick13( sender );
                break;
            
            case 1:
                tickResult = Tick16( sender );
                break;
            
            default:
                Reset15( sender );
                return BehaveResult.Success;
        }
        
        switch ( tickResult )
        {
            case BehaveResult.Success:
                if ( ++idx15 >= 2 )
                {
                    Reset15( sender );
                    return BehaveResult.Success;
                }
                
                return BehaveResult.Running;
            
            case BehaveResult.Failure:
                Reset15( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }
    
    private void Reset15( Behave.Runtime.Tree sender )
    {
        if ( !rst15 ) return;

        idx15 = 0;
        Reset13( sender );
        Reset16( sender );
        rst15 = false;
    }
    /* Action */
    private bool rst16 = false;
    
    /// <summary>
    /// Writes 0 to slot 25 of the active collection and finishes in the same frame. A missing
    /// collection or a false return from Set gives Failure, which fails Tick15 and then Tick7.
    /// </summary>
    private BehaveResult Tick16( Behave.Runtime.Tree sender )
    {
        rst16 = true;
        SetActiveComponent(  16 );
        if ( sender.ActiveCollection == null ) return BehaveResult.Failure;
        return sender.ActiveCollection.Set( 25 , 0 ) ? BehaveResult.Success : BehaveResult.Failure;
    }
    
    /// <summary>
    /// Only clears its flag; the value written to the collection stays.
    /// </summary>
    private void Reset16( Behave.Runtime.Tree sender )
    {
		if ( !rst16 ) return;
        
		rst16 = false;
    }
    /* Action */
    private bool rst17 = false;
    
    /// <summary>
    /// Writes 1 to slot 25. Tick19 then sees a value above 0.1 on the next aims pass, and the
    /// selector skips action 111.
    /// </summary>
    private BehaveResult Tick17( Behave.Runtime.Tree sender )
    {
        rst17 = true;
        SetActiveComponent(  17 );
        if ( sender.ActiveCollection == null ) return BehaveResult.Failure;
        return sender.ActiveCollection.Set( 25 , 1 ) ? BehaveResult.Success : BehaveResult.Failure;
    }
    
    /// <summary>
    /// Only clears its flag; slot 25 keeps 1 until Tick16 writes 0.
    /// </summary>
    private void Reset17( Behave.Runtime.Tree sender )
    {
		if ( !rst17 ) return;
        
		rst17 = false;
    }
    /* Selector */
    private bool rst18 = false;
    private int idx18 = 0;
    
    /// <summary>
    /// Selector: step 0 checks slot 25 and step 1 runs action 111. A Failure moves on to the next
    /// step on the following frame. A Success ends the selector with Success; a Failure of the last
    /// step ends it with Failure.
    /// </summary>
    private BehaveResult Tick18( Behave.Runtime.Tree sender )
    {
        rst18 = true;
        SetActiveComponent(  18 );
        BehaveResult tickResult;
        
        switch ( idx18 )
        {
            
            case 0:
                tickResult = Tick19( sender );
                break;
            
            case 1:
                tickResult = Tick6( sender );
                break;
            
            default:
                Reset18( sender );
                return BehaveResult.Failure;
        }
        
        switch ( tickResult )
        {
            case BehaveResult.Failure:
                // Example: slot 25 holds 0, so the check fails on frame 1 (idx18 becomes 1,
                // Running), and action 111 succeeds on frame 2 for Success. If action 111 fails
                // instead, idx18 reaches 2 and Failure fails Tick7 before any aims action runs.
                if ( ++idx18 >= 2 )
                {
                    Reset18( sender );
                    return BehaveResult.Failure;
                }
                
                return BehaveResult.Running;
            
            case BehaveResult.Success:
                Reset18( sender );
                return BehaveResult.Success;
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets the index and both options, so the next pass checks slot 25 again first.
    /// </summary>
    private void Reset18( Behave.Runtime.Tree sender )
    {
        if ( !rst18 ) return;

        idx18 = 0;
        Reset19( sender );
        Reset6( sender );
        rst18 = false;
    }
    /* Condition */
    private bool rst19 = false;
    
    /// <summary>
    /// Condition on slot 25: Success only for a value strictly above 0.1. Example: after Tick17
    /// writes 1 it succeeds; after Tick16 writes 0 it fails; with no collection it also fails.
    /// </summary>
    private BehaveResult Tick19( Behave.Runtime.Tree sender )
    {
        rst19 = true;
        SetActiveComponent(  19 );
        if ( sender.ActiveCollection == null ) return BehaveResult.Failure;
        return sender.ActiveCollection.Get( 25 ) > 0.1f ? BehaveResult.Success : BehaveResult.Failure;
    }
    
    private void Reset19( Behave.Runtime.Tree sender )
    {
        if ( !rst19 ) return;

        rst19 = false;
    }
    /* Leaf */
    
    private bool rst20 = false;
    
    /// <summary>
    /// Action 61, one branch of the aims parallel Tick13.
    /// </summary>
    private BehaveResult Tick20( Behave.Runtime.Tree sender )
    {
        rst20 = true;
        SetActiveComponent(  20 );
        BehaveResult tickResult = sender.TickAgent( 61, init20, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 61;
        init20 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset20( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset20( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    private void Reset20( Behave.Runtime.Tree sender )
    {
        if ( !rst20 ) return;

        init20 = true;
        sender.ResetAgent( 61, sender, string.Empty, 0 );
        rst20 = false;
        return;
    }
    /* Leaf */
    
    private bool rst21 = false;
    
    /// <summary>
    /// Action 68, the body of loop Tick23; while the loop check is Running, Tick23 replays this
    /// leaf's stored result instead of calling it.
    /// </summary>
    private BehaveResult Tick21( Behave.Runtime.Tree sender )
    {
        rst21 = true;
        SetActiveComponent(  21 );
        BehaveResult tickResult = sender.TickAgent( 68, init21, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 68;
        init21 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset21( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset21( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    private void Reset21( Behave.Runtime.Tree sender )
    {
        if ( !rst21 ) return;

        init21 = true;
        sender.ResetAgent( 68, sender, string.Empty, 0 );
        rst21 = false;
        return;
    }
    /* Sequence */
    private bool rst22 = false;
    
    /// <summary>
    /// Sequence like Tick4, with no index: action 31 (Tick24) gates loop Tick23 and is re-run on
    /// every frame the loop is Running. The loop's check is also action 31 (Tick34), so action 31
    /// can be ticked twice in one frame, once as the gate and once as the check.
    /// </summary>
    private BehaveResult Tick22( Behave.Runtime.Tree sender )
    {
        rst22 = true;
        SetActiveComponent(  22 );
        
        
        switch ( Tick24( sender ) )
        {
            case BehaveResult.Failure:
                Reset22( sender );
                return BehaveResult.Failure;
            
            case BehaveResult.Running:
                return BehaveResult.Running;
            
            case BehaveResult.Success:
            default:
                return Tick23( sender );
        }
    }
    
    /// <summary>
    /// Resets the loop before the gate, matching Reset4.
    /// </summary>
    private void Reset22( Behave.Runtime.Tree sender )
    {
        if ( !rst22 ) return;

        Reset23( sender );
        Reset24( sender );
        rst22 = false;
    }
    /* Loop */
    private bool rst23 = false;
    // Action 68's last result, kept for the loop while its check is Running.
    private BehaveResult result23;
    
    /// <summary>
    /// Loop of action 68 followed by the check, action 31, with the same rules as Tick3. A check
    /// Success restarts the loop and keeps it Running. A check Running makes the next frame replay
    /// 68's stored result. A check Failure ends the loop and returns 68's result.
    /// </summary>
    private BehaveResult Tick23( Behave.Runtime.Tree sender )
    {
        rst23 = true;
        SetActiveComponent(  23 );
        
        // While the check is Running (rst34), action 68 finished on an earlier frame: it is not run
        // again, and the check resumes.
        BehaveResult tickResult = rst34 ? result23 : ( result23 = Tick21( sender ) );
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
                return BehaveResult.Running;
            case BehaveResult.Success:
            case BehaveResult.Failure:
                Reset21( sender );
                break;
            }
        
        switch ( Tick34( sender ) )
        {
            case BehaveResult.Success:
                Reset23( sender );
                return BehaveResult.Running;
            
            case BehaveResult.Running:
                return BehaveResult.Running;
            
            default:
                // Example: action 68 fails and the check fails. Reset23 runs and Failure is
                // returned; Tick22 passes it up, and the root parallel marks that branch finished.
                Reset23( sender );
                return tickResult;
        }
    }
    
    /// <summary>
    /// Clearing rst34 through Reset34 makes the next loop pass run action 68 again.
    /// </summary>
    private void Reset23( Behave.Runtime.Tree sender )
    {
        if ( !rst23 ) return;

        Reset21( sender );
        Reset34( sender );
        rst23 = false;
    }
    /* Leaf */
    
    private bool rst24 = false;
    
    /// <summary>
    /// Action 31 as the gate of Tick22; a Failure here resets the whole sequence, including a loop
    /// that was mid-run.
    /// </summary>
    private BehaveResult Tick24( Behave.Runtime.Tree sender )
    {
        rst24 = true;
        SetActiveComponent(  24 );
        BehaveResult tickResult = sender.TickAgent( 31, init24, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 31;
        init24 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset24( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset24( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    private void Reset24( Behave.Runtime.Tree sender )
    {
        if ( !rst24 ) return;

        init24 = true;
        sender.ResetAgent( 31, sender, string.Empty, 0 );
        rst24 = false;
        return;
    }
    /* Parallel */
    private bool rst25 = false;
    private bool comp25_0 = false;
    private bool comp25_1 = false;
    private bool comp25_2 = false;
    private bool comp25_3 = false;
    private bool comp25_4 = false;
    
    /// <summary>
    /// Parallel of the five push actions 91, 90, 92, 93 and 89, each ticked until it leaves
    /// Running. It succeeds once all five are done, even if some failed.
    /// </summary>
    private BehaveResult Tick25( Behave.Runtime.Tree sender )
    {
        rst25 = true;
        SetActiveComponent(  25 );
        
        
        if ( !comp25_0 )
        {
            comp25_0 = !( Tick12( sender ) == BehaveResult.Running );
        }
        
        if ( !comp25_1 )
        {
            comp25_1 = !( Tick26( sender ) == BehaveResult.Running );
        }
        
        if ( !comp25_2 )
        {
            comp25_2 = !( Tick27( sender ) == BehaveResult.Running );
        }
        
        if ( !comp25_3 )
        {
            comp25_3 = !( Tick28( sender ) == BehaveResult.Running );
        }
        
        if ( !comp25_4 )
        {
            comp25_4 = !( Tick33( sender ) == BehaveResult.Running );
        }
        
        if ( comp25_0 && comp25_1 && comp25_2 && comp25_3 && comp25_4 )
        {
            Reset25( sender );
            return BehaveResult.Success;
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Clears the five completion flags and resets each push leaf that ran since its last reset.
    /// </summary>
    private void Reset25( Behave.Runtime.Tree sender )
    {
        if ( !rst25 ) return;

        comp25_0	= false;
        comp25_1	= false;
        comp25_2	= false;
        comp25_3	= false;
        comp25_4	= false;
        
        Reset12( sender );
        Reset26( sender );
        Reset27( sender );
        Reset28( sender );
        Reset33( sender );
        rst25 = false;
    }
    /* Leaf */
    
    private bool rst26 = false;
    
    /// <summary>
    /// Action 90, a branch of the push parallel.
    /// </summary>
    private BehaveResult Tick26( Behave.Runtime.Tree sender )
    {
        rst26 = true;
        SetActiveComponent(  26 );
        BehaveResult tickResult = sender.TickAgent( 90, init26, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 90;
        init26 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset26( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset26( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    private void Reset26( Behave.Runtime.Tree sender )
    {
        if ( !rst26 ) return;

        init26 = true;
        sender.ResetAgent( 90, sender, string.Empty, 0 );
        rst26 = false;
        return;
    }
    /* Leaf */
    
    private bool rst27 = false;
    
    /// <summary>
    /// Action 92, a branch of the push parallel.
    /// </summary>
    private BehaveResult Tick27( Behave.Runtime.Tree sender )
    {
        rst27 = true;
        SetActiveComponent(  27 );
        BehaveResult tickResult = sender.TickAgent( 92, init27, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 92;
        init27 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset27( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset27( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    private void Reset27( Behave.Runtime.Tree sender )
    {
        if ( !rst27 ) return;

        init27 = true;
        sender.ResetAgent( 92, sender, string.Empty, 0 );
        rst27 = false;
        return;
    }
    /* Leaf */
    
    private bool rst28 = false;
    
    /// <summary>
    /// Action 93, a branch of the push parallel.
    /// </summary>
    private BehaveResult Tick28( Behave.Runtime.Tree sender )
    {
        rst28 = true;
        SetActiveComponent(  28 );
        BehaveResult tickResult = sender.TickAgent( 93, init28, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 93;
        init28 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset28( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset28( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    private void Reset28( Behave.Runtime.Tree sender )
    {
        if ( !rst28 ) return;

        init28 = true;
        sender.ResetAgent( 93, sender, string.Empty, 0 );
        rst28 = false;
        return;
    }
    /* Leaf */
    
    private bool rst29 = false;
    
    /// <summary>
    /// Action 57, a branch of the aims parallel; in a frame it runs right after action 58.
    /// </summary>
    private BehaveResult Tick29( Behave.Runtime.Tree sender )
    {
        rst29 = true;
        SetActiveComponent(  29 );
        BehaveResult tickResult = sender.TickAgent( 57, init29, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 57;
        init29 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset29( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset29( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    private void Reset29( Behave.Runtime.Tree sender )
    {
        if ( !rst29 ) return;

        init29 = true;
        sender.ResetAgent( 57, sender, string.Empty, 0 );
        rst29 = false;
        return;
    }
    /* Leaf */
    
    private bool rst30 = false;
    
    /// <summary>
    /// Action 47, the first step of sequence Tick32; Tick31 is not started unless this succeeds.
    /// </summary>
    private BehaveResult Tick30( Behave.Runtime.Tree sender )
    {
        rst30 = true;
        SetActiveComponent(  30 );
        BehaveResult tickResult = sender.TickAgent( 47, init30, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 47;
        init30 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset30( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset30( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    private void Reset30( Behave.Runtime.Tree sender )
    {
        if ( !rst30 ) return;

        init30 = true;
        sender.ResetAgent( 47, sender, string.Empty, 0 );
        rst30 = false;
        return;
    }
    /* Leaf */
    
    private bool rst31 = false;
    
    /// <summary>
    /// Action 52, the second step of Tick32; it starts on the frame after action 47 succeeds.
    /// </summary>
    private BehaveResult Tick31( Behave.Runtime.Tree sender )
    {
        rst31 = true;
        SetActiveComponent(  31 );
        BehaveResult tickResult = sender.TickAgent( 52, init31, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 52;
        init31 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset31( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset31( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    private void Reset31( Behave.Runtime.Tree sender )
    {
        if ( !rst31 ) return;

        init31 = true;
        sender.ResetAgent( 52, sender, string.Empty, 0 );
        rst31 = false;
        return;
    }
    /* Sequence */
    private bool rst32 = false;
    private int idx32 = 0;
    
    /// <summary>
    /// Indexed sequence for the fourth root branch: action 47, then action 52 on a later frame.
    /// Example: 47 is Running on frame 1 and succeeds on frame 2 (idx32 becomes 1); 52 succeeds on
    /// frame 3, giving Success, and idx32 returns to 0.
    /// </summary>
    private BehaveResult Tick32( Behave.Runtime.Tree sender )
    {
        rst32 = true;
        SetActiveComponent(  32 );
        BehaveResult tickResult;
        
        switch ( idx32 )
        {
            
            case 0:
                tickResult = Tick30( sender );
                break;
            
            case 1:
                tickResult = Tick31( sender );
                break;
            
            default:
                Reset32( sender );
                return BehaveResult.Success;
        }
        
        switch ( tickResult )
        {
            case BehaveResult.Success:
                if ( ++idx32 >= 2 )
                {
                    Reset32( sender );
                    return BehaveResult.Success;
                }
                
                return BehaveResult.Running;
            
            case BehaveResult.Failure:
                Reset32( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets the index and both steps, so the next run starts again at action 47.
    /// </summary>
    private void Reset32( Behave.Runtime.Tree sender )
    {
        if ( !rst32 ) return;

        idx32 = 0;
        Reset30( sender );
        Reset31( sender );
        rst32 = false;
    }
    /* Leaf */
    
    private bool rst33 = false;
    
    /// <summary>
    /// Action 89, the last branch of the push parallel.
    /// </summary>
    private BehaveResult Tick33( Behave.Runtime.Tree sender )
    {
        rst33 = true;
        SetActiveComponent(  33 );
        BehaveResult tickResult = sender.TickAgent( 89, init33, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 89;
        init33 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset33( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset33( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    private void Reset33( Behave.Runtime.Tree sender )
    {
        if ( !rst33 ) return;

        init33 = true;
        sender.ResetAgent( 89, sender, string.Empty, 0 );
        rst33 = false;
        return;
    }
    /* Leaf */
    
    private bool rst34 = false;
    
    /// <summary>
    /// Loop check for Tick23, running action 31. rst34 stays true while it is Running, and Tick23
    /// reads it to skip re-running action 68. Its init flag is separate from Tick24's, though both
    /// tick action 31.
    /// </summary>
    private BehaveResult Tick34( Behave.Runtime.Tree sender )
    {
        rst34 = true;
        SetActiveComponent(  34 );
        BehaveResult tickResult = sender.TickAgent( 31, init34, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 31;
        init34 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset34( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset34( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    /// <summary>
    /// Clearing rst34 here is what lets Tick23 call action 68 again on the next pass.
    /// </summary>
    private void Reset34( Behave.Runtime.Tree sender )
    {
        if ( !rst34 ) return;

        init34 = true;
        sender.ResetAgent( 31, sender, string.Empty, 0 );
        rst34 = false;
        return;
    }
    /* Leaf */
    
    private bool rst35 = false;
    
    /// <summary>
    /// Action 58, the first branch of the aims parallel Tick13.
    /// </summary>
    private BehaveResult Tick35( Behave.Runtime.Tree sender )
    {
        rst35 = true;
        SetActiveComponent(  35 );
        BehaveResult tickResult = sender.TickAgent( 58, init35, sender, string.Empty, 0 );
        sender.LastTickedAction = sender.LastTicked = 58;
        init35 = tickResult != BehaveResult.Running;
        
        switch ( tickResult )
        {
            case BehaveResult.Running:
            
                return BehaveResult.Running;
            
            
            case BehaveResult.Success:
                Reset35( sender );
                return BehaveResult.Success;
            
            
            
            case BehaveResult.Failure:
                Reset35( sender );
                return BehaveResult.Failure;
        }
        
        return BehaveResult.Running;
    }

    /// <summary>
    /// Called by Reset13 on every aims-parallel reset, but ResetAgent for action 58 runs only if
    /// this leaf ran since its last reset.
    /// </summary>
    private void Reset35( Behave.Runtime.Tree sender )
    {
        if ( !rst35 ) return;

        init35 = true;
        sender.ResetAgent( 58, sender, string.Empty, 0 );
        rst35 = false;
        return;
    }
}
