/*
 * Runs a small behaviour tree as a state machine that resumes across ticks. Tick drives Tick0,
 * which first tries a two-step chain of action 67 then action 117, and falls back to action 37 if
 * that chain fails. Each leaf action is dispatched by id through sender.TickAgent, which calls a
 * forward delegate when one is set and otherwise the agent's own method. The idx fields remember
 * the current child and the init flags remember whether an action still needs Init, so a Running
 * result resumes the same action on the next Tick. Reset is deferred while a tick is in progress.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using Behave.Runtime;

public class BTAutomationT13 : Behave.Runtime.Tree
{
	#region fields
	/// <summary>
	/// AIF replaces the Init call, ATF the Tick call and ARF the Reset call of the action whose id
	/// is in the trailing comment; when a field is null, TickAgent and ResetAgent fall back to the
	/// agent's own methods.
	/// </summary>
	private Behave.Runtime.TickForward AIFCalculateTerritoryLackingResources;	// id=37
	private Behave.Runtime.TickForward ATFCalculateTerritoryLackingResources;	// id=37
	private Behave.Runtime.ResetForward ARFCalculateTerritoryLackingResources;	// id=37
	private Behave.Runtime.TickForward AIFFindTerritoryToUnlock;	// id=67
	private Behave.Runtime.TickForward ATFFindTerritoryToUnlock;	// id=67
	private Behave.Runtime.ResetForward ARFFindTerritoryToUnlock;	// id=67
	private Behave.Runtime.TickForward AIFUnlockTerritory;	// id=117
	private Behave.Runtime.TickForward ATFUnlockTerritory;	// id=117
	private Behave.Runtime.ResetForward ARFUnlockTerritory;	// id=117
	/// <summary>
	/// Index of the root's current child, where 0 is the chain r1 and 1 is action 37; it survives
	/// between ticks so a Running child is resumed, and Reset0 sets it back to 0.
	/// </summary>
	private int idx0;
	/// <summary>
	/// True once Tick0 has run since the last Reset0, and Reset0 returns at once while it is false;
	/// rst1 to rst4 play the same role for their nodes.
	/// </summary>
	private bool rst0;
	/// <summary>
	/// Index of the current step in the r1 chain: 0 runs action 67 and 1 runs action 117.
	/// </summary>
	private int idx1;
	private bool rst1;
	private bool rst2;
	private bool rst3;
	private bool rst4;
	#endregion //fields
	
	/// <summary>
	/// The init flags start true so each action gets its Init call on its first tick, and the
	/// context and last-ticked markers get the same values that Reset restores.
	/// </summary>
	internal BTAutomationT13(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) : base()
	{
		init2 = true;
		init3 = true;
		init4 = true;
	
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
	
	internal BTAutomationT13(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent,collection,true)
	{}
	
	/// <summary>
	/// The typed agent overload skips reflection, because TickAgent already calls this agent type's
	/// Init, Tick and Reset methods directly when no forward is set.
	/// </summary>
	internal BTAutomationT13(BAAutomation_BLAutomation agent, Behave.Runtime.ICollection collection) : this(agent,collection,false)
	{}
	
	#region globals
	/// <summary>
	/// Each flag says whether the next tick of the action under node 2, 3 or 4 must first run that
	/// action's Init; the flag stays false while the action reports Running.
	/// </summary>
	private bool init2 = true;
	private bool init3 = true;
	private bool init4 = true;
	#endregion //globals
	
	/// <summary>
	/// Bare tree: only the runtime is initialized, and no collection, context, markers or forwards
	/// are set here.
	/// </summary>
	internal BTAutomationT13() : base()
	{
		Behave.Runtime.Core.Init();
	}

	public override Type LibraryActions
	{
		get {return typeof(BLAutomation.ActionType);}
	}
	
	/// <summary>
	/// The action ids this tree dispatches, the same three that TickAgent handles.
	/// </summary>
	private static int[] sa = new int[]{37,67,117};

	public override string Name
	{
		get {return "TerritoryUnlock";}
	}
	
	public override string ToString()
	{
		return Name;
	}

	/// <summary>
	/// Records the node being ticked; this tree has no referenced subtrees, so ActiveReferenceTree
	/// is always cleared.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch(id)
		{
			default:
				ActiveReferenceTree = null;
				break;
		}
	}

	/// <summary>Asynchronous tree ticker, invoke this method on a root tree node</summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Agent and data are held on the tree only for the duration of Tick0 and are cleared
		// afterwards.
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Behave.Runtime.Resources.Time;
		Behave.Runtime.BehaveResult r = Tick0(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// A Reset called during the tick only set ResetRequest; the reset is carried out here,
		// after the tick state has been cleared.
		if(ResetRequest) Reset(agent,sender,data);
		return r;
	}
	
	/// <summary>Reset tree and subtree manually</summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// A reset in the middle of a tick would clear the idx and init state that Tick0 is still
		// using, so the request is only flagged and runs at the end of Tick.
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
		// Restores the same markers the constructor sets.
		LastTickedAction = LastTicked = 120;
		LastTickedDecorator = 121;
		ActiveContext = 29;
	}

	/// <summary>Manually tick an agent node</summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		// Starts as Success, so when init is true but there is neither an Init forward nor a typed
		// agent, the Tick step still runs.
		Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		
		switch(id)
		{
			case 37: //CalculateTerritoryLackingResourcesAction
				if(init)
				{
					if(AIFCalculateTerritoryLackingResources != null) result = AIFCalculateTerritoryLackingResources(sender);
					else if(sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitCalculateTerritoryLackingResourcesAction(sender);
					// A Failure from the Init step skips the Tick step and is returned as is.
					if(result == Behave.Runtime.BehaveResult.Failure) break;
				}
				// Tick step priority: the ATF forward first, then the typed agent's method, then
				// the generic IAgent.Tick.
				if(ATFCalculateTerritoryLackingResources != null) result = ATFCalculateTerritoryLackingResources(sender);
				else if(sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickCalculateTerritoryLackingResourcesAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 67: //FindTerritoryToUnlockAction
				if(init)
				{
					if(AIFFindTerritoryToUnlock != null) result = AIFFindTerritoryToUnlock(sender);
					else if(sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitFindTerritoryToUnlockAction(sender);
					if(result == Behave.Runtime.BehaveResult.Failure) break;
				}
				if(ATFFindTerritoryToUnlock != null) result = ATFFindTerritoryToUnlock(sender);
				else if(sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickFindTerritoryToUnlockAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			case 117: //UnlockTerritoryAction
				if(init)
				{
					if(AIFUnlockTerritory != null) result = AIFUnlockTerritory(sender);
					else if(sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).InitUnlockTerritoryAction(sender);
					if(result == Behave.Runtime.BehaveResult.Failure) break;
				}
				if(ATFUnlockTerritory != null) result = ATFUnlockTerritory(sender);
				else if(sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)(sender.ActiveAgent)).TickUnlockTerritoryAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			default:
				// Unknown ids are logged and reported as Failure rather than thrown.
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

		// There is no default case, so an unknown id resets nothing, although ActiveID and the
		// parameters are still set and then cleared.
		switch(id)
		{
			case 37: //CalculateTerritoryLackingResourcesAction
				// Same priority as in TickAgent: the forward first, then the typed agent's method,
				// then the generic IAgent.Reset.
				if(ARFCalculateTerritoryLackingResources != null) ARFCalculateTerritoryLackingResources(sender);
				else if(sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetCalculateTerritoryLackingResourcesAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 67: //FindTerritoryToUnlockAction
				if(ARFFindTerritoryToUnlock != null) ARFFindTerritoryToUnlock(sender);
				else if(sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetFindTerritoryToUnlockAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 117: //UnlockTerritoryAction
				if(ARFUnlockTerritory != null) ARFUnlockTerritory(sender);
				else if(sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)(sender.ActiveAgent)).ResetUnlockTerritoryAction(sender);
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
		// Stores the forward, where null clears it and restores the agent fallback; for an id this
		// tree does not own it returns false and changes nothing.
		switch(id)
		{
			case 37: //CalculateTerritoryLackingResourcesAction
				AIFCalculateTerritoryLackingResources = forward;
				break;
			case 67: //FindTerritoryToUnlockAction
				AIFFindTerritoryToUnlock = forward;
				break;
			case 117: //UnlockTerritoryAction
				AIFUnlockTerritory = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	/// <summary>Set forward delegates manually</summary>
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		// Same pattern as SetInitForward, for the Tick step.
		switch(id)
		{
			case 37: //CalculateTerritoryLackingResourcesAction
				ATFCalculateTerritoryLackingResources = forward;
				break;
			case 67: //FindTerritoryToUnlockAction
				ATFFindTerritoryToUnlock = forward;
				break;
			case 117: //UnlockTerritoryAction
				ATFUnlockTerritory = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	/// <summary>Set forward delegates manually</summary>
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		// Same pattern as SetInitForward, for the Reset step.
		switch(id)
		{
			case 37: //CalculateTerritoryLackingResourcesAction
				ARFCalculateTerritoryLackingResources = forward;
				break;
			case 67: //FindTerritoryToUnlockAction
				ARFFindTerritoryToUnlock = forward;
				break;
			case 117: //UnlockTerritoryAction
				ARFUnlockTerritory = forward;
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

		ReflectForwards(target, 37, "CalculateTerritoryLackingResourcesAction"); //T13.1.0
		ReflectForwards(target, 67, "FindTerritoryToUnlockAction"); //T13.1.1
		ReflectForwards(target, 117, "UnlockTerritoryAction"); //T13.2
	}
	
	
	#region BehaviorTree
	
	/// <summary>Prefix:'Root.r0.BehaviorTree';(RunWrapper if exists)</summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		// Marks the root as touched before ticking, so that a later Reset0 will unwind it.
		rst0 = true;
		SetActiveComponent(0);
		
		BehaveResult result;
		// Runs whichever child idx0 points to; an out-of-range idx0 resets the root and fails.
		switch(idx0)
		{
			case 0: //r1
				result = Tick1(sender);
				break;
			case 1: //r4
				result = Tick4(sender);
				break;
			default:
				Reset0(sender); return BehaveResult.Failure;
		}

		switch(result)
		{
			case BehaveResult.Failure:
				// Failure moves on to the next child. Example: with idx0 at 0 the chain r1 fails,
				// so idx0 becomes 1 and, since the root just left child 0, it recurses and runs
				// action 37 in the same tick. If action 37 then fails, idx0 becomes 2, and the
				// root resets and fails.
				++idx0;
				if(idx0 >= 2)
				{
					Reset0(sender);
					return BehaveResult.Failure;
				}
				if(idx0-1 == 0) return Tick0(sender);
				return BehaveResult.Running;
			case BehaveResult.Success:
				// Either child succeeding ends the root with Success and resets it for the next
				// run.
				Reset0(sender);
				return BehaveResult.Success;
		}
	
		// Running keeps idx0 unchanged, so the next Tick resumes the same child.
		return BehaveResult.Running;
	}
		
	/// <summary>Prefix:'Root.r0.BehaviorTree'</summary>
	private void Reset0(Behave.Runtime.Tree sender)
	{
		// Does nothing when no node was ticked since the last reset, which keeps ResetAgent from
		// being called on untouched actions.
		if(!rst0) return;
		idx0 = 0;
		Reset1(sender); //r1
		Reset4(sender); //r4
		rst0 = false;
	}
	/// <summary>Prefix:'Root.r0.BehaviorTree.r1.Selector'</summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		
		BehaveResult result;
		switch(idx1)
		{
			case 0: //a2
				result = Tick2(sender);
				break;
			case 1: //a3
				result = Tick3(sender);
				break;
			default:
				// An out-of-range idx1 resets the chain and reports Success.
				Reset1(sender); return BehaveResult.Success;
		}

		switch(result)
		{
			case BehaveResult.Success:
				// Success advances the chain. When action 67 succeeds, idx1 becomes 1 and the
				// chain recurses so action 117 runs in the same tick; when action 117 succeeds,
				// idx1 becomes 2 and the chain resets and returns Success.
				++idx1;
				if(idx1 >= 2)
				{
					Reset1(sender);
					return BehaveResult.Success;
				}
				if(idx1-1 == 0) return Tick1(sender);
				return BehaveResult.Running;
			case BehaveResult.Failure:
				// A failing step fails the whole chain, which lets Tick0 fall back to action 37.
				Reset1(sender);
				return BehaveResult.Failure;
		}
	
		return BehaveResult.Running;
	}
		
	/// <summary>Prefix:'Root.r0.BehaviorTree.r1.Selector'</summary>
	private void Reset1(Behave.Runtime.Tree sender)
	{
		if(!rst1) return;
		idx1 = 0;
		Reset2(sender); //a2
		Reset3(sender); //a3
		rst1 = false;
	}
	/// <summary>Prefix:'Root.r0.BehaviorTree.r1.Selector.a2';(NegateWrapper if exists)</summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		// Dispatched through sender, so the forwards used are those set on the tree that started
		// the tick; init2 requests the Init step.
		Behave.Runtime.BehaveResult result = sender.TickAgent(67, init2, sender, string.Empty, 0.0f);
		sender.LastTickedAction = sender.LastTicked = 67;
		// Init is requested again only after a finished result, so an action that is Running is
		// ticked on without re-running Init.
		init2 = (result != Behave.Runtime.BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				// A finished action is reset at once, which also sets init2 back to true.
				Reset2(sender);
				return result;
		}
		return BehaveResult.Running;
	}
		
	/// <summary>Prefix:'Root.r0.BehaviorTree.r1.Selector.a2';(NegateWrapper if exists)</summary>
	private void Reset2(Behave.Runtime.Tree sender)
	{
		// Only a touched action is reset; init2 goes back to true so the action's next tick starts
		// with Init.
		if(!rst2) return;
		init2 = true;
		sender.ResetAgent(67, sender, string.Empty, 0.0f);
		rst2 = false;
	}
	/// <summary>Prefix:'Root.r0.BehaviorTree.r1.Selector.a3';(NegateWrapper if exists)</summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		// Same leaf pattern as Tick2, for action 117 with init3.
		Behave.Runtime.BehaveResult result = sender.TickAgent(117, init3, sender, string.Empty, 0.0f);
		sender.LastTickedAction = sender.LastTicked = 117;
		init3 = (result != Behave.Runtime.BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset3(sender);
				return result;
		}
		return BehaveResult.Running;
	}
		
	/// <summary>Prefix:'Root.r0.BehaviorTree.r1.Selector.a3';(NegateWrapper if exists)</summary>
	private void Reset3(Behave.Runtime.Tree sender)
	{
		if(!rst3) return;
		init3 = true;
		sender.ResetAgent(117, sender, string.Empty, 0.0f);
		rst3 = false;
	}
	/// <summary>Prefix:'Root.r0.BehaviorTree.r4.Sequence1';(NegateWrapper if exists)</summary>
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		// Same leaf pattern as Tick2, for action 37, the root's fallback child.
		Behave.Runtime.BehaveResult result = sender.TickAgent(37, init4, sender, string.Empty, 0.0f);
		sender.LastTickedAction = sender.LastTicked = 37;
		init4 = (result != Behave.Runtime.BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset4(sender);
				return result;
		}
		return BehaveResult.Running;
	}
		
	/// <summary>Prefix:'Root.r0.BehaviorTree.r4.Sequence1';(NegateWrapper if exists)</summary>
	private void Reset4(Behave.Runtime.Tree sender)
	{
		if(!rst4) return;
		init4 = true;
		sender.ResetAgent(37, sender, string.Empty, 0.0f);
		rst4 = false;
	}
	#endregion //BehaviorTree
}
