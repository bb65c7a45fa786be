using System;
using System.Collections;
using System.Collections.Generic;
using Behave.Runtime;

///	<summary> Windows </summary>
public class BTAutomationT10 : Behave.Runtime.Tree
{
	private Behave.Runtime.TickForward AIFProfLevelupResolve, ATFProfLevelupResolve;
	private Behave.Runtime.ResetForward ARFProfLevelupResolve;
	private Behave.Runtime.TickForward AIFResolveCharOrderWidget, ATFResolveCharOrderWidget;
	private Behave.Runtime.ResetForward ARFResolveCharOrderWidget;
	private Behave.Runtime.TickForward AIFWait, ATFWait;
	private Behave.Runtime.ResetForward ARFWait;
	private bool rst0, rst1, rst2, rst3, rst4;
	
	/// <summary>
	/// Builds the tree for an agent and collection. Reflection is skipped for the typed
	/// BAAutomation_BLAutomation overload, which dispatches directly in TickAgent and ResetAgent.
	/// </summary>
	internal BTAutomationT10(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
	{
		Behave.Runtime.Core.Init ();
		
		// initialize control variables
		this.ActiveCollection = collection;
		// Same control values that Reset restores.
		this.ActiveContext = 29;
		this.LastTickedAction = 120;
		this.LastTicked = 120;
		this.ActiveID = 120;
		this.LastTickedDecorator = 121;
		ActiveComponent = -1;
		this.TickInit = false;
		this.TickActive = false;
		
		// initialize the tree
		base.Init(agent);
		
		// reflect the agent
		if (reflectAgent)
			ReflectForwards(agent);
	}
	
	internal BTAutomationT10(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true)
	{ }
	
	internal BTAutomationT10(BAAutomation_BLAutomation agent, Behave.Runtime.ICollection collection) : this(agent, collection, false)
	{ }
	
	/// <summary>
	/// Each action re-runs its init only on the first tick after it finishes or is reset. idx0 and
	/// idx4 record which child the selector and the sequence are currently on.
	/// </summary>
	private bool init1 = true, init2 = true, init3 = true;
	private int idx0, idx4;
	
	internal BTAutomationT10()
	{
		Behave.Runtime.Core.Init();
	}
	
	public override Type LibraryActions
	{ get { return typeof(BLAutomation.ActionType); } }
	//Ticks:0,1,2,3,4
	//Uses Uninitializers:0
	//Has Uninitializers:0
	static int[] sa = {88, 99, 118}; //SuccessActionTypeIDs

	public override string Name
	{ get { return "Windows"; } }
	
	public override string ToString()
	{ return Name; }
	/// <summary>
	/// This tree has no reference subtrees, so ActiveReferenceTree is always cleared.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch (id)
		{
			default: ActiveReferenceTree = null; break;
		}
	}

	
	///	<summary> Ticks the behavior tree this class represents. </summary>
	///	<param name="sender"> - The reference behavior tree that will be ticked. Useful if this tree is a mere reference. </param>
	///	<param name="agent"> - The acting agent. </param>
	///	<param name="data"> - Weakly typed data passed in, usually passed along to action implementations of forwards. </param>
	///	<returns>
	///	<c>Resources.Running</c> : The tree represented by this instance still has unfinished parts.
	///	<c>Resources.Failure</c> : One or more critical nodes have failed.
	///	<c>Resources.Success</c> : The tree represented by this instance has completed all nodes! It may be reset to defaults.
	///	</returns>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// TickActive defers any Reset issued during this pass until the pass ends.
		this.TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		
		BehaveResult result = Tick4(sender);
		
		ActiveData = null;
		ActiveAgent = null;
		this.TickActive = false;
		
		// Applies a reset that was requested while the tree was ticking.
		if(ResetRequest)
			Reset(agent, sender, data);
		
		return result;
	}
	
	
	///	<summary> Immediately resets the behavior tree, terminating any and all processes that were originating from it. </summary>
	///	<param name="sender"> - The reference behavior tree that will be reset. Useful if this tree is a mere reference. </param>
	///	<param name="agent"> - The acting agent. </param>
	///	<param name="data"> - Weakly typed data passed in, usually passed along to action implementations of forwards. </param>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Resets requested during a tick are postponed; see Tick.
		if(TickActive)
		{ ResetRequest = true; return; }
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		
		// Reset4 is the root and cascades into every node whose rst flag is set.
		Reset4(sender);
	
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = 120;
		LastTicked = 120;
		LastTickedDecorator = 121;
		ActiveContext = 29;
	}
	
	
	///	<summary>
	///	Forwards the init/tick request from the decorator 'Tick' to the ActionImplementation represented by 'id'.
	///	This is where you dispatch to said Init/Tick forward.
	///	Other override functions have been provided to solely forward to Init/Tick and Reset forwards instead of this all-encompassing method.
	///	Use the method that suits your needs the best.
	///	</summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		// Starts as Success, so a missing init forward on a non-BAAutomation_BLAutomation agent
		// does not block the tick step.
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		switch(id)
		{
			case 88:
				{
					if(init)
					{
						if(AIFProfLevelupResolve != null)
							result = AIFProfLevelupResolve(sender);
						else if (sender.ActiveAgent is BAAutomation_BLAutomation)
							result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitProfLevelupResolveAction(sender);
						// A failed init skips the tick step, and the action fails on this tick.
						if (result == BehaveResult.Failure)
							break;
					}
					if(ATFProfLevelupResolve != null)
						result = ATFProfLevelupResolve(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickProfLevelupResolveAction(sender);
					else
						result = sender.ActiveAgent.Tick(sender);
					break;
				}
			case 99:
				{
					if(init)
					{
						if(AIFResolveCharOrderWidget != null)
							result = AIFResolveCharOrderWidget(sender);
						else if (sender.ActiveAgent is BAAutomation_BLAutomation)
							result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitResolveCharOrderWidgetAction(sender);
						if (result == BehaveResult.Failure)
							break;
					}
					if(ATFResolveCharOrderWidget != null)
						result = ATFResolveCharOrderWidget(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickResolveCharOrderWidgetAction(sender);
					else
						result = sender.ActiveAgent.Tick(sender);
					break;
				}
			case 118:
				{
					if(init)
					{
						if(AIFWait != null)
							result = AIFWait(sender);
						else if (sender.ActiveAgent is BAAutomation_BLAutomation)
							result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitWaitAction(sender);
						if (result == BehaveResult.Failure)
							break;
					}
					if(ATFWait != null)
						result = ATFWait(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickWaitAction(sender);
					else
						result = sender.ActiveAgent.Tick(sender);
					break;
				}
			// Only ids 88, 99 and 118 exist here. Anything else is logged and fails.
			default: Resources.LogError("Tree evaluation error: Invalid ID: " + id); result = BehaveResult.Failure; break;
		}
		
		ActiveID = 120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		return result;
	}
	
	
	///	<summary>
	///	Forwards the reset request from the decorator 'Tick' to the ActionImplementation represented by 'id'.
	///	This is where you dispatch to said Reset forward.
	///	Other override functions have been provided to solely forward to Init/Tick and Reset forwards instead of this all-encompassing method.
	///	Use the method that suits your needs the best.
	///	</summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		// Unknown ids are ignored silently on reset.
		switch(id)
		{
			case 88:
				{
					if(ARFProfLevelupResolve != null)
						ARFProfLevelupResolve(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						((BAAutomation_BLAutomation)sender.ActiveAgent).ResetProfLevelupResolveAction(sender);
					else
						sender.ActiveAgent.Reset(sender);
					break;
				}
			case 99:
				{
					if(ARFResolveCharOrderWidget != null)
						ARFResolveCharOrderWidget(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						((BAAutomation_BLAutomation)sender.ActiveAgent).ResetResolveCharOrderWidgetAction(sender);
					else
						sender.ActiveAgent.Reset(sender);
					break;
				}
			case 118:
				{
					if(ARFWait != null)
						ARFWait(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						((BAAutomation_BLAutomation)sender.ActiveAgent).ResetWaitAction(sender);
					else
						sender.ActiveAgent.Reset(sender);
					break;
				}
		}
		
		ActiveID = 120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}
	
	
	/// <summary>
	/// Returns false for ids this tree does not use. A null forward restores the agent fallback.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
	{
		switch(id)
		{
			case 88: AIFProfLevelupResolve = forward; break;
			case 99: AIFResolveCharOrderWidget = forward; break;
			case 118: AIFWait = forward; break;
			default: return false;
		}
		return true;
	}
	
	
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		switch(id)
		{
			case 88: ATFProfLevelupResolve = forward; break;
			case 99: ATFResolveCharOrderWidget = forward; break;
			case 118: ATFWait = forward; break;
			default: return false;
		}
		return true;
	}
	
	
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		switch(id)
		{
			case 88: ARFProfLevelupResolve = forward; break;
			case 99: ARFResolveCharOrderWidget = forward; break;
			case 118: ARFWait = forward; break;
			default: return false;
		}
		return true;
	}

	/// <summary>
	/// Binds forwards by action name. A null target binds nothing.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if(target == null)
			return;
		base.ReflectForwards(target, 88, "ProfLevelupResolveAction");
		base.ReflectForwards(target, 99, "ResolveCharOrderWidgetAction");
		base.ReflectForwards(target, 118, "WaitAction");
	}

	///	<summary> SelectorComponent 0 </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result;
		switch(idx0)
		{
			case 0: result = Tick1(sender); break;
			case 1: result = Tick2(sender); break;
			// An index past the last child means every child has already failed. This resets the
			// selector and reports Failure.
			default: Reset0(sender); return BehaveResult.Failure;
		}
		
		switch(result)
		{
			// With two children, the second failure makes idx0 reach 2, so the selector fails and
			// restarts at child 0 next time.
			case BehaveResult.Failure: idx0++; if (idx0 >= 2) { Reset0(sender); return BehaveResult.Failure; } return BehaveResult.Running;
			case BehaveResult.Success: { Reset0(sender); return BehaveResult.Success; }
			default: return BehaveResult.Running;
		}
	}

	private void Reset0(Behave.Runtime.Tree sender)
	{
		if(!rst0) return;
		Reset1(sender);
		Reset2(sender);
		rst0 = false;
		// Clears the index after resetting the children, so the next entry starts again with
		// action 88.
		idx0 = 0;
	}

	///	<summary> Performs the Action instance ProfLevelupResolveAction(). </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		// Action 88. init1 is true only on the first tick of a run.
		BehaveResult result = sender.TickAgent(88, init1, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 88;
		init1 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
			{ Reset1(sender); return BehaveResult.Success; }
			case BehaveResult.Failure:
			{ Reset1(sender); return BehaveResult.Failure; }
			default:
			{ return BehaveResult.Running; }
		}
	}

	private void Reset1(Behave.Runtime.Tree sender)
	{
		if (!rst1) return;
		init1 = true;
		sender.ResetAgent(88,sender, string.Empty,0f);
		rst1 = false;
	}
	
	///	<summary> Performs the Action instance ResolveCharOrderWidgetAction(). </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		// Action 99. It is tried only after action 88 has failed in this selector pass.
		BehaveResult result = sender.TickAgent(99, init2, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 99;
		init2 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
			{ Reset2(sender); return BehaveResult.Success; }
			case BehaveResult.Failure:
			{ Reset2(sender); return BehaveResult.Failure; }
			default:
			{ return BehaveResult.Running; }
		}
	}

	private void Reset2(Behave.Runtime.Tree sender)
	{
		if (!rst2) return;
		init2 = true;
		sender.ResetAgent(99,sender, string.Empty,0f);
		rst2 = false;
	}
	
	///	<summary> Performs the Action instance WaitAction(). </summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		// Action 118 receives 1 as its float parameter. The reset in Reset3 passes the same value,
		// so the action sees a consistent parameter on both paths.
		BehaveResult result = sender.TickAgent(118, init3, sender, string.Empty, 1f);
		sender.LastTickedAction = sender.LastTicked = 118;
		init3 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
			{ Reset3(sender); return BehaveResult.Success; }
			case BehaveResult.Failure:
			{ Reset3(sender); return BehaveResult.Failure; }
			default:
			{ return BehaveResult.Running; }
		}
	}

	private void Reset3(Behave.Runtime.Tree sender)
	{
		if (!rst3) return;
		init3 = true;
		sender.ResetAgent(118,sender, string.Empty,1f);
		rst3 = false;
	}
	
	///	<summary> SequenceComponent 4 </summary>
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		BehaveResult result;
		switch (idx4)
		{
			case 0: result = Tick0(sender); break;
			case 1: result = Tick3(sender); break;
			// Reaching an index past the last child means the sequence is already complete, so it
			// resets and reports Success.
			default: Reset4(sender); return BehaveResult.Success;
		}
		
		switch (result)
		{
			// After the selector succeeds, the sequence returns Running and starts the wait on the
			// next tick. The fastest complete pass therefore takes two ticks; the wait finishing
			// on its first tick makes idx4 reach 2 and return Success.
			case BehaveResult.Success: idx4++; if (idx4 >= 2) { Reset4(sender); return BehaveResult.Success; } return BehaveResult.Running;
			case BehaveResult.Failure: { Reset4(sender); return BehaveResult.Failure; }
			default: return BehaveResult.Running;
		}
	}

	private void Reset4(Behave.Runtime.Tree sender)
	{
		if (!rst4) return;
		// Clears the sequence index, then resets the selector (which also resets both of its
		// actions) and the wait.
		idx4 = 0;
		Reset0(sender);
		Reset3(sender);
		rst4 = false;
	}
	
}
