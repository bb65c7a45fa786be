/*
 * Runs a trade loop as a behaviour tree that resumes across ticks. Each Tick first runs the
 * referenced subtree ref3 as a gate, and only when it succeeds does it move on to Tick1. Tick1
 * runs the second subtree ref4 and then action 119, which is dispatched by id through
 * sender.TickAgent to a forward delegate or the agent's own method. A finished trade returns
 * Running, so trading repeats on later ticks. The rst flags, init2 and result1 carry progress
 * between ticks, and Reset is deferred while a tick is in progress.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using Behave.Runtime;

public class BTAutomationT14 : Behave.Runtime.Tree
{
	#region fields
	/// <summary>
	/// AIF replaces the Init call, ATF the Tick call and ARF the Reset call of the action whose id
	/// is in the trailing comment; when a field is null, the agent's own methods are used.
	/// </summary>
	private Behave.Runtime.TickForward AIFCanStoreWorldTradeItem;	// id=46
	private Behave.Runtime.TickForward ATFCanStoreWorldTradeItem;	// id=46
	private Behave.Runtime.ResetForward ARFCanStoreWorldTradeItem;	// id=46
	private Behave.Runtime.TickForward AIFSelectWorldTrade;	// id=107
	private Behave.Runtime.TickForward ATFSelectWorldTrade;	// id=107
	private Behave.Runtime.ResetForward ARFSelectWorldTrade;	// id=107
	private Behave.Runtime.TickForward AIFWorldTrade;	// id=119
	private Behave.Runtime.TickForward ATFWorldTrade;	// id=119
	private Behave.Runtime.ResetForward ARFWorldTrade;	// id=119
	/// <summary>
	/// Each rst flag is true once its node has been ticked since its last reset, and the Reset
	/// methods return at once while it is false.
	/// </summary>
	private bool rst0;
	private bool rst1;
	private bool rst2;
	private bool rst3;
	private bool rst4;
	// ref4's last result, kept for the loop while action 119 is Running.
	private Behave.Runtime.BehaveResult result1;
	#endregion //fields
	
	/// <summary>
	/// Creates fresh ref3 and ref4 instances in place of the ones from the field initializers, then
	/// sets the same context and markers that Reset restores.
	/// </summary>
	internal BTAutomationT14(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) : base()
	{
		init2 = true;
		ref3 = new BTAutomationT15();
		ref4 = new BTAutomationT15();
	
		Behave.Runtime.Core.Init();
	
		ActiveCollection = collection;
		ActiveContext = 29;
		ActiveComponent = -1;
		ActiveID = LastTickedAction = LastTicked = 120;
		LastTickedDecorator = 121;
	
		TickInit = TickActive = false;
		Init(agent);
		if(reflectAgent) ReflectForwards(agent);
	}
	
	internal BTAutomationT14(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent,collection,true)
	{}
	
	/// <summary>
	/// The typed agent overload skips reflection, because TickAgent calls this agent type's methods
	/// directly when no forward is set.
	/// </summary>
	internal BTAutomationT14(BAAutomation_BLAutomation agent, Behave.Runtime.ICollection collection) : this(agent,collection,false)
	{}
	
	#region globals
	/// <summary>
	/// Whether the next tick of action 119 must first call its Init; it stays false while the
	/// action is Running.
	/// </summary>
	private bool init2 = true;
	/// <summary>
	/// These are two separate instances of the same tree type, so the gate (ref3) and the per-trade
	/// check (ref4) each keep their own progress.
	/// </summary>
	private BTAutomationT15 ref3 = new BTAutomationT15();
	private BTAutomationT15 ref4 = new BTAutomationT15();
	#endregion //globals
	
	/// <summary>
	/// Bare tree: only the runtime is initialized, and no collection, context or forwards are set.
	/// </summary>
	internal BTAutomationT14() : base()
	{
		Behave.Runtime.Core.Init();
	}

	public override Type LibraryActions
	{
		get {return typeof(BLAutomation.ActionType);}
	}
	
	/// <summary>
	/// The action ids that TickAgent handles.
	/// </summary>
	private static int[] sa = new int[]{46,107,119};

	public override string Name
	{
		get {return "WorldTrade";}
	}
	
	public override string ToString()
	{
		return Name;
	}

	/// <summary>
	/// Records the node being ticked and exposes the referenced subtree for nodes 3 and 4; every
	/// other node clears ActiveReferenceTree.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch(id)
		{
			case 3: ActiveReferenceTree = ref3; break;
			case 4: ActiveReferenceTree = ref4; break;
			default:
				ActiveReferenceTree = null;
				break;
		}
	}

	/// <summary>Asynchronous tree ticker, invoke this method on a root tree node</summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Behave.Runtime.Resources.Time;
		Behave.Runtime.BehaveResult r = Tick0(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// A Reset requested during Tick0 is carried out now, after the tick state has been
		// cleared.
		if(ResetRequest) Reset(agent,sender,data);
		return r;
	}
	
	/// <summary>Reset tree and subtree manually</summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// A reset in the middle of a tick would clear state that Tick0 is still using, so it is
		// only flagged here.
		if(TickActive)
		{
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset0(sender);
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = LastTicked = 120;
		LastTickedDecorator = 121;
		ActiveContext = 29;
	}

	/// <summary>Manually tick an agent node</summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		// Starting at Success lets the Tick step run when init is true but there is no Init
		// forward or typed agent.
		Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		
		switch(id)
		{
			case 46: //CanStoreWorldTradeItemAction
				if(init)
				{
					if(AIFCanStoreWorldTradeItem != null) result = AIFCanStoreWorldTradeItem(sender);
					else if(sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitCanStoreWorldTradeItemAction(sender);
					// A failed Init skips the Tick step, and its Failure is returned.
					if(result == Behave.Runtime.BehaveResult.Failure) break;
				}
				// Tick step priority: the ATF forward first, then the typed agent's method, then
				// the generic IAgent.Tick.
				if(ATFCanStoreWorldTradeItem != null) result = ATFCanStoreWorldTradeItem(sender);
				else if(sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickCanStoreWorldTradeItemAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 107: //SelectWorldTradeAction
				if(init)
				{
					if(AIFSelectWorldTrade != null) result = AIFSelectWorldTrade(sender);
					else if(sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitSelectWorldTradeAction(sender);
					if(result == Behave.Runtime.BehaveResult.Failure) break;
				}
				if(ATFSelectWorldTrade != null) result = ATFSelectWorldTrade(sender);
				else if(sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickSelectWorldTradeAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 119: //WorldTradeAction
				if(init)
				{
					if(AIFWorldTrade != null) result = AIFWorldTrade(sender);
					else if(sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitWorldTradeAction(sender);
					if(result == Behave.Runtime.BehaveResult.Failure) break;
				}
				if(ATFWorldTrade != null) result = ATFWorldTrade(sender);
				else if(sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickWorldTradeAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			default:
				// Unknown ids are logged and reported as Failure.
				Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: "+id); result = Behave.Runtime.BehaveResult.Failure;
				break;
		}

		// Clears the per-call state so that, between actions, the tree shows the idle id and empty
		// parameters.
		ActiveID = 120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;

		return result;
	}

	/// <summary>Manually reset an agent node</summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		// There is no default case, so an unknown id resets nothing.
		switch(id)
		{
			case 46: //CanStoreWorldTradeItemAction
				if(ARFCanStoreWorldTradeItem != null) ARFCanStoreWorldTradeItem(sender);
				else if(sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetCanStoreWorldTradeItemAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 107: //SelectWorldTradeAction
				if(ARFSelectWorldTrade != null) ARFSelectWorldTrade(sender);
				else if(sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetSelectWorldTradeAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 119: //WorldTradeAction
				if(ARFWorldTrade != null) ARFWorldTrade(sender);
				else if(sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetWorldTradeAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		}
		
		ActiveID = 120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
	}

	/// <summary>Set forward delegates manually</summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
	{
		// Stores the forward, where null restores the agent fallback; returns false and changes
		// nothing for an id this tree does not own.
		switch(id)
		{
			case 46: //CanStoreWorldTradeItemAction
				AIFCanStoreWorldTradeItem = forward;
				break;
			case 107: //SelectWorldTradeAction
				AIFSelectWorldTrade = forward;
				break;
			case 119: //WorldTradeAction
				AIFWorldTrade = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	/// <summary>Set forward delegates manually</summary>
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		switch(id)
		{
			case 46: //CanStoreWorldTradeItemAction
				ATFCanStoreWorldTradeItem = forward;
				break;
			case 107: //SelectWorldTradeAction
				ATFSelectWorldTrade = forward;
				break;
			case 119: //WorldTradeAction
				ATFWorldTrade = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	/// <summary>Set forward delegates manually</summary>
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		switch(id)
		{
			case 46: //CanStoreWorldTradeItemAction
				ARFCanStoreWorldTradeItem = forward;
				break;
			case 107: //SelectWorldTradeAction
				ARFSelectWorldTrade = forward;
				break;
			case 119: //WorldTradeAction
				ARFWorldTrade = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	/// <summary>Reflect forward delegates from the target</summary>
	public override void ReflectForwards(object target)
	{
		// A null target binds nothing; otherwise each action id is passed with its name to the
		// base overload.
		if(target == null) return;

		ReflectForwards(target, 46, "CanStoreWorldTradeItemAction"); //T14.1.0
		ReflectForwards(target, 107, "SelectWorldTradeAction"); //T14.1.1.0
		ReflectForwards(target, 119, "WorldTradeAction"); //T14.2
	}
	
	
	#region WorldTrade
	
	/// <summary>Prefix:'Root.r0.WorldTrade';(RunWrapper if exists)</summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		
		// ref3 is checked on every tick before anything else: Failure resets the whole tree and
		// fails, Running waits, and only Success goes on to Tick1 in the same tick.
		switch(Tick3(sender))
		{
			case BehaveResult.Failure:
				Reset0(sender); return BehaveResult.Failure;
			case BehaveResult.Running:
				return BehaveResult.Running;
		}
		// Tick1's result is returned directly; because Tick1 reports Running after each completed
		// trade, the root keeps returning Running while trades succeed.
		return Tick1(sender);
	}
		
	/// <summary>Prefix:'Root.r0.WorldTrade'</summary>
	private void Reset0(Behave.Runtime.Tree sender)
	{
		// Resets the trade sequence and the gate subtree, but only if the root was ticked since
		// its last reset.
		if(!rst0) return;
		Reset1(sender); //r1
		Reset3(sender); //r3
		rst0 = false;
	}
	/// <summary>Prefix:'Root.r0.WorldTrade.r1.Sequence'</summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		
		// The ref4 check runs before every trade; both Success and Failure fall through to action
		// 119, and only Running stops here.
		// While action 119 is Running (rst2), ref4 finished on an earlier tick: it is not run
		// again, and action 119 resumes.
		BehaveResult result = rst2 ? result1 : (result1 = Tick4(sender));
		switch(result)	// this is the checker having no sub dynamic actions
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				// Either finished result resets ref4, so it runs from the start before the next
				// trade.
				Reset4(sender);
				break;
			default:
				// Running from ref4 ends this tick without touching action 119.
				return result;
		}

		switch(Tick2(sender))
		{
			case BehaveResult.Success:
				// A completed trade resets the sequence but reports Running, so the next tick runs
				// ref3, ref4 and action 119 again.
				Reset1(sender);
				return BehaveResult.Running;
			case BehaveResult.Running:
				return BehaveResult.Running;
			default:
				// A Failure of action 119 returns result, which holds ref4's outcome; for example,
				// if ref4 succeeded and action 119 then fails, the sequence reports Success.
				Reset1(sender);
				return result;
		}
	}
		
	/// <summary>Prefix:'Root.r0.WorldTrade.r1.Sequence'</summary>
	private void Reset1(Behave.Runtime.Tree sender)
	{
		if(!rst1) return;
		Reset4(sender); //w4
		Reset2(sender); //n2
		rst1 = false;
	}
	/// <summary>Prefix:'Root.r0.WorldTrade.r1.Sequence.n2';(NegateWrapper if exists)</summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		// Dispatched through sender with init2, so Init runs only on the first tick of each trade.
		Behave.Runtime.BehaveResult result = sender.TickAgent(119, init2, sender, string.Empty, 0.0f);
		sender.LastTickedAction = sender.LastTicked = 119;
		// Stays false while the trade is Running, so later ticks resume it without a second Init.
		init2 = (result != Behave.Runtime.BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				// Resetting a finished trade clears rst2, which makes Tick1 run ref4 afresh before
				// the next trade instead of reusing result1.
				Reset2(sender);
				return result;
		}
		return BehaveResult.Running;
	}
		
	/// <summary>Prefix:'Root.r0.WorldTrade.r1.Sequence.n2';(NegateWrapper if exists)</summary>
	private void Reset2(Behave.Runtime.Tree sender)
	{
		if(!rst2) return;
		init2 = true;
		// Only a touched action is reset, and init2 goes back to true so the next trade starts
		// with Init.
		sender.ResetAgent(119, sender, string.Empty, 0.0f);
		rst2 = false;
	}
	/// <summary>Prefix:'Root.r0.WorldTrade.r3.Sequence1'</summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		
		// Ticks ref3 with sender's current agent and data, passing sender on as the calling tree.
		switch(ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				// A finished subtree is reset so that the next tick evaluates it from the start.
				Reset3(sender); return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset3(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
		
	/// <summary>Prefix:'Root.r0.WorldTrade.r3.Sequence1'</summary>
	private void Reset3(Behave.Runtime.Tree sender)
	{
		if(!rst3) return;
		// The referenced tree is reset only if it was ticked since its last reset.
		ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst3 = false;
	}
	/// <summary>Prefix:'Root.r0.WorldTrade.r1.Sequence.w4'</summary>
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		
		// Same as Tick3, for ref4, the check that runs before each trade.
		switch(ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
				Reset4(sender); return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset4(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
		
	/// <summary>Prefix:'Root.r0.WorldTrade.r1.Sequence.w4'</summary>
	private void Reset4(Behave.Runtime.Tree sender)
	{
		if(!rst4) return;
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}
	#endregion //WorldTrade
}
