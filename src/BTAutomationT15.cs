/*
 * Runs a two-step sequence of agent actions: first the world-trade selection action (ID 107), then
 * the can-store check (ID 46), and it succeeds only when both succeed in that order. Tick records
 * the agent and data, then Tick0 picks a child by idx0, and Tick1 or Tick2 calls TickAgent with
 * that action's ID. TickAgent uses a bound forward delegate if there is one, else the
 * BAAutomation_BLAutomation agent's own methods, else the agent's generic Tick. The rst flags let
 * each Reset method skip nodes not ticked since their last reset.
 */
using Behave.Runtime;
using ActionType = BLAutomation.ActionType;

public class BTAutomationT15 : Tree
{

		// ACTIONS

		TickForward 				AIFCanStoreWorldTradeItem;
		/// <summary>
		/// Forward delegates stay null until SetInitForward, SetTickForward, SetResetForward or
		/// ReflectForwards fills them, and while null TickAgent and ResetAgent fall back to the
		/// agent.
		/// </summary>
		TickForward 				ATFCanStoreWorldTradeItem;
		ResetForward 				ARFCanStoreWorldTradeItem;
		TickForward 				AIFSelectWorldTrade;
		TickForward 				ATFSelectWorldTrade;
		ResetForward 				ARFSelectWorldTrade;

		/// <summary>
		/// Position in the sequence: 0 runs Tick1 (ID 107) and 1 runs Tick2 (ID 46); reaching 2
		/// means the sequence is complete.
		/// </summary>
		int idx0;
		/// <summary>
		/// Set when the matching node is ticked and cleared by its Reset method, so ResetAgent is
		/// not called for an action that never started.
		/// </summary>
		bool rst0;
		bool rst1;
		bool rst2;
		

		// CONSTRUCTORS

    internal BTAutomationT15(IAgent agent, ICollection collection, bool reflectAgent)
        {
            Core.Init();
            ActiveCollection = collection;
            
            // These start values are the same ones Reset restores and TickAgent and ResetAgent
            // return ActiveID to.
            ActiveContext = 29;
            LastTickedAction = LastTicked = ActiveID = 120;
            LastTickedDecorator = 121;
            ActiveComponent = -1;
            TickInit = TickActive = false;

            Init(agent);
            // The BAAutomation_BLAutomation overload passes false, and TickAgent then reaches that
            // agent's methods through its type checks.
            if (reflectAgent) ReflectForwards(agent);

        }

    internal BTAutomationT15(IAgent agent, ICollection collection)
        : this(agent, collection, true)
    {
    }

    internal BTAutomationT15(BAAutomation_BLAutomation agent, ICollection collection)
        : this(agent, collection, false)
    {
    }

    /// <summary>
    /// True means the next TickAgent call for that action runs its Init step first.
    /// </summary>
    bool init1 = true;
    bool init2 = true;

        internal BTAutomationT15()
        {
        Core.Init();
        }
	
		// BEHAVIOUR TREE PROPERTIES & METHODS
		
        private static int[] sa = new int[] {46, 107};

		public override  System.Type LibraryActions { get { return typeof(ActionType); } }
		
		public override  string Name { get { return "ShouldCommitWorldTrade"; } }
		public override  string ToString() { return Name; }
		
		void SetActiveComponent(int id)
		{
			ActiveComponent = id;
			ActiveReferenceTree = null;
		}
		
        public override BehaveResult Tick(IAgent agent, Tree sender, object  data)
        {
            TickActive = true;
            ActiveAgent = agent;
            ActiveData = data;
            LastTickTime = Resources.Time;


            BehaveResult result = Tick0(sender);

            ActiveData = null;
            ActiveAgent = null;

            TickActive = false;

            // A Reset called during the tick only set ResetRequest; it runs here once TickActive
            // is false, because earlier it would just defer again.
            if (ResetRequest) Reset(agent, sender, data);

            return result;
        }
		
        public override void Reset(IAgent agent, Tree sender, object data)
        {
            // A reset during a tick would clear state the tick still uses, so it is postponed
            // until Tick finishes.
            if (TickActive)
            {
                ResetRequest = true;
                return;
            }

            ResetRequest = false;

            ActiveAgent = agent; ActiveData = data;
            {
                Reset0(sender);

            }
            ActiveData = null;
            ActiveAgent = null;

            LastTickedAction = LastTicked = 120;
            LastTickedDecorator = 121;
            ActiveContext = 29;

        }

        public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
        {

            BehaveResult result = BehaveResult.Success;
            ActiveID = id;
            TickInit = init;
            ActiveStringParameter = stringParameter;
            ActiveFloatParameter = floatParameter;
            switch (id)
            {
            case 46:
				if (init)
				{
					// Without a delegate and with an agent that is not BAAutomation_BLAutomation,
					// Init is skipped and result stays Success.
					if (AIFCanStoreWorldTradeItem != null)
						result = AIFCanStoreWorldTradeItem(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanStoreWorldTradeItemAction(sender);

					// A failed Init returns Failure at once and skips the tick step.
					if (result == BehaveResult.Failure)
						break;
				}

                // Unlike Init, the tick has a last fallback, the generic agent Tick, so every
                // agent gets ticked.
                if (ATFCanStoreWorldTradeItem != null)
                    result = ATFCanStoreWorldTradeItem(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanStoreWorldTradeItemAction(sender);
                else
				    result = sender.ActiveAgent.Tick(sender);
	            break;

            case 107:
				if (init)
				{
					if (AIFSelectWorldTrade != null)
						result = AIFSelectWorldTrade(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectWorldTradeAction(sender);

					if (result == BehaveResult.Failure)
						break;
				}

                if (ATFSelectWorldTrade != null)
                    result = ATFSelectWorldTrade(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectWorldTradeAction(sender);
                else
				    result = sender.ActiveAgent.Tick(sender);
	            break;

            default:
                // An unknown ID is logged and counts as Failure.
                Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
            }

            // Dispatch context is cleared after each call so it does not leak into the next
            // action.
            ActiveID = 120;
            ActiveStringParameter = string.Empty;
            ActiveFloatParameter = 0f;

            return result;
        }

        public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
        {
            ActiveID = id;
            ActiveStringParameter = stringParameter;
            ActiveFloatParameter = floatParameter;

            // This switch has no default, so an unknown ID is ignored without logging.
            switch (id)
            {
            case 46:
				if (ARFCanStoreWorldTradeItem != null)
					ARFCanStoreWorldTradeItem(sender);
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanStoreWorldTradeItemAction(sender);
				else
					sender.ActiveAgent.Reset(sender);
	            break;

            case 107:
				if (ARFSelectWorldTrade != null)
					ARFSelectWorldTrade(sender);
				else if (sender.ActiveAgent is BAAutomation_BLAutomation)
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectWorldTradeAction(sender);
				else
					sender.ActiveAgent.Reset(sender);
	            break;

            }

            ActiveID = 120;
            ActiveStringParameter = string.Empty;
            ActiveFloatParameter = 0f;
        }

		/// <summary>
		/// A return of false for IDs other than 46 and 107 tells the caller nothing was bound.
		/// </summary>
		public override  bool SetInitForward(int id, TickForward forward)
		{
			switch (id)
			{
				case 46:
					AIFCanStoreWorldTradeItem = forward;
					break;
				case 107:
					AIFSelectWorldTrade = forward;
					break;
				default:
					return false;
			}
			
			return true;
		}

		public override  bool SetTickForward(int id, TickForward forward)
		{
			switch (id)
			{
				case 46:
					ATFCanStoreWorldTradeItem = forward;
					break;
				case 107:
					ATFSelectWorldTrade = forward;
					break;
				default:
					return false;
			}
			
			return true;
		}
		
		public override  bool SetResetForward(int id, ResetForward forward)
		{
			switch (id)
			{
				case 46:
					ARFCanStoreWorldTradeItem = forward;
					break;
				case 107:
					ARFSelectWorldTrade = forward;
					break;
				default:
					return false;
			}
			
			return true;
		}
		
		public override  void ReflectForwards(object target)
		{
			if (target == null) return;
			
			// Each action ID is paired with the action name used to find its forwards on the
			// target.
			ReflectForwards(target, 46, "CanStoreWorldTradeItemAction");
			ReflectForwards(target, 107, "SelectWorldTradeAction");
		}

		// INDEXED

        BehaveResult Tick0(Tree sender)
            {
            rst0 = true; SetActiveComponent(0); 
            BehaveResult result;
            switch (idx0)
            {
                case 0: result = Tick1(sender); break;
                case 1: result = Tick2(sender); break;

                // On any other index the sequence resets and reports Success.
                default: Reset0(sender); return BehaveResult.Success;
            }


            switch (result)
            {
            case BehaveResult.Success:
                // Example: Tick1 succeeds, idx0 becomes 1 and Tick0 recurses into Tick2 in the
                // same tick; if that succeeds, idx0 reaches 2 and the whole sequence resets with
                // Success. If Tick2 returns Running, idx0 stays 1, so the next tick resumes at
                // Tick2.
                if (++idx0 >= 2) { Reset0(sender); return BehaveResult.Success; }
                switch (idx0 - 1)
                {
                    case 0: return Tick0(sender);
                    case 1: return Tick0(sender);

                    default: return BehaveResult.Running;
                    }

                    // A failure in either step resets the sequence, so the next tick starts again
                    // at the selection action.
                    case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
            }
            return BehaveResult.Running;
            }

        /// <summary>
        /// Children are reset in sequence order, and each one is skipped if its own rst flag is
        /// false.
        /// </summary>
        void Reset0(Tree sender) { if (!rst0) return; idx0 = 0; 
            Reset1(sender);
            Reset2(sender);
            rst0 = false; }
        




		// LINEAR
		
        BehaveResult Tick1(Tree sender)
        {
            BehaveResult result;
            rst1 = true;
            SetActiveComponent(1);
            // init1 tells TickAgent whether to run the action's Init before its tick.
            result = sender.TickAgent(107, init1, sender, string.Empty, 0f);
            sender.LastTickedAction = sender.LastTicked = 107;

            // Kept false while the action returns Running, so later ticks continue it without
            // running Init again; Success or Failure arms Init for the next start.
            init1 = result != BehaveResult.Running;

            switch (result)
            {
                case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
                case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;

                default:
                    return BehaveResult.Running;
            }
        }

        /// <summary>
        /// Re-arms Init and lets the agent's reset for action 107 run, once per started run.
        /// </summary>
        void Reset1(Tree sender) { if (!rst1) return; init1 = true; sender.ResetAgent(107, sender, string.Empty, 0f); rst1 = false; }
		
		
		
		
		
		
		
		
		
        BehaveResult Tick2(Tree sender)
        {
            BehaveResult result;
            rst2 = true;
            SetActiveComponent(2);
            // Same pattern as Tick1, for the can-store action with ID 46.
            result = sender.TickAgent(46, init2, sender, string.Empty, 0f);
            sender.LastTickedAction = sender.LastTicked = 46;

            init2 = result != BehaveResult.Running;

            switch (result)
            {
                case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
                case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;

                default:
                    return BehaveResult.Running;
            }
        }

        /// <summary>
        /// Mirrors Reset1 for action 46, using init2 and rst2.
        /// </summary>
        void Reset2(Tree sender) { if (!rst2) return; init2 = true; sender.ResetAgent(46, sender, string.Empty, 0f); rst2 = false; }
		
}
