using System;
using System.Collections;
using System.Collections.Generic;
using Behave.Runtime;

///	<summary> CollectContract </summary>
public class BTAutomationT1 : Behave.Runtime.Tree
{
	private Behave.Runtime.TickForward AIFCanStoreItem, ATFCanStoreItem;
	private Behave.Runtime.ResetForward ARFCanStoreItem;
	private Behave.Runtime.TickForward AIFHarvest, ATFHarvest;
	private Behave.Runtime.ResetForward ARFHarvest;
	private Behave.Runtime.TickForward AIFSelectVTCollectContract, ATFSelectVTCollectContract;
	private Behave.Runtime.ResetForward ARFSelectVTCollectContract;
	private bool rst0, rst1, rst2, rst3, rst4;
	// ref1's last result, kept for the loop while action 71 is Running.
	private BehaveResult result2;
	
	/// <summary>
	/// Builds the tree for an agent and collection. When reflectAgent is true, the agent's methods
	/// are bound through ReflectForwards. The typed overload below passes false, because TickAgent
	/// and ResetAgent already fall back to calling BAAutomation_BLAutomation methods directly.
	/// </summary>
	internal BTAutomationT1(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
	{
		Behave.Runtime.Core.Init ();
		
		// initialize control variables
		this.ActiveCollection = collection;
		// These control values (29, 120, 121) are the same ones Reset restores, so a freshly built
		// tree and a reset tree start from identical state.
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
	
	internal BTAutomationT1(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true)
	{ }
	
	internal BTAutomationT1(BAAutomation_BLAutomation agent, Behave.Runtime.ICollection collection) : this(agent, collection, false)
	{ }
	
	private bool init0 = true;
	private BTAutomationT3 ref1 = new BTAutomationT3();
	private BTAutomationT3 ref4 = new BTAutomationT3();
	
	/// <summary>
	/// Only initialises the runtime. No agent, collection or forwards are set, so this instance
	/// depends on being ticked with an external sender that carries the agent.
	/// </summary>
	internal BTAutomationT1()
	{
		Behave.Runtime.Core.Init();
	}
	
	public override Type LibraryActions
	{ get { return typeof(BLAutomation.ActionType); } }
	//Ticks:0,1,2,3,4
	//Uses Uninitializers:0
	//Has Uninitializers:0
	static int[] sa = {45, 71, 105}; //SuccessActionTypeIDs

	public override string Name
	{ get { return "CollectContract"; } }
	
	public override string ToString()
	{ return Name; }
	/// <summary>
	/// Components 1 and 4 are reference subtrees. Any other id clears ActiveReferenceTree, so it
	/// never points at a subtree that is no longer running.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch (id)
		{
			case 1: ActiveReferenceTree = ref1; break;
			case 4: ActiveReferenceTree = ref4; break;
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
		// TickActive stays true for the whole pass, so a Reset called from inside an action only
		// sets ResetRequest. The reset then runs after the pass finishes, not halfway through the
		// traversal.
		this.TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		
		BehaveResult result = Tick3(sender);
		
		ActiveData = null;
		ActiveAgent = null;
		this.TickActive = false;
		
		// Performs the deferred reset here, once TickActive is false. Without this, a reset
		// requested mid-tick would be lost.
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
		// A reset during a tick is postponed rather than run; see Tick.
		if(TickActive)
		{ ResetRequest = true; return; }
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		
		// Reset3 walks the whole tree. The rst flags make each node reset only if it was ticked
		// since its last reset, so calling this repeatedly is harmless.
		Reset3(sender);
	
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
		// Starts as Success, so an init step with no forward and a non-BAAutomation_BLAutomation
		// agent counts as passed and goes on to the tick step.
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		switch(id)
		{
			case 45:
				{
					if(init)
					{
						if(AIFCanStoreItem != null)
							result = AIFCanStoreItem(sender);
						else if (sender.ActiveAgent is BAAutomation_BLAutomation)
							result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanStoreItemAction(sender);
						// A failing init skips the tick step entirely, and the action reports
						// Failure on that same tick.
						if (result == BehaveResult.Failure)
							break;
					}
					if(ATFCanStoreItem != null)
						result = ATFCanStoreItem(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanStoreItemAction(sender);
					else
						result = sender.ActiveAgent.Tick(sender);
					break;
				}
			case 71:
				{
					if(init)
					{
						if(AIFHarvest != null)
							result = AIFHarvest(sender);
						else if (sender.ActiveAgent is BAAutomation_BLAutomation)
							result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHarvestAction(sender);
						if (result == BehaveResult.Failure)
							break;
					}
					if(ATFHarvest != null)
						result = ATFHarvest(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHarvestAction(sender);
					else
						result = sender.ActiveAgent.Tick(sender);
					break;
				}
			case 105:
				{
					if(init)
					{
						if(AIFSelectVTCollectContract != null)
							result = AIFSelectVTCollectContract(sender);
						else if (sender.ActiveAgent is BAAutomation_BLAutomation)
							result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectVTCollectContractAction(sender);
						if (result == BehaveResult.Failure)
							break;
					}
					if(ATFSelectVTCollectContract != null)
						result = ATFSelectVTCollectContract(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectVTCollectContractAction(sender);
					else
						result = sender.ActiveAgent.Tick(sender);
					break;
				}
			// Only ids 45, 71 and 105 belong to this tree. Any other id is logged and treated as a
			// failed action.
			default: Resources.LogError("Tree evaluation error: Invalid ID: " + id); result = BehaveResult.Failure; break;
		}
		
		// Restores the idle values after dispatch, so ActiveID and the parameters describe only
		// the action currently being dispatched.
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

		// Unknown ids fall through silently here. A reset never logs an error, unlike TickAgent.
		switch(id)
		{
			case 45:
				{
					if(ARFCanStoreItem != null)
						ARFCanStoreItem(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanStoreItemAction(sender);
					else
						sender.ActiveAgent.Reset(sender);
					break;
				}
			case 71:
				{
					if(ARFHarvest != null)
						ARFHarvest(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHarvestAction(sender);
					else
						sender.ActiveAgent.Reset(sender);
					break;
				}
			case 105:
				{
					if(ARFSelectVTCollectContract != null)
						ARFSelectVTCollectContract(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation)
						((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectVTCollectContractAction(sender);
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
	/// Returns false for ids outside this tree, so callers can tell whether a forward was bound.
	/// Passing null clears the forward and restores the agent fallback.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
	{
		switch(id)
		{
			case 45: AIFCanStoreItem = forward; break;
			case 71: AIFHarvest = forward; break;
			case 105: AIFSelectVTCollectContract = forward; break;
			default: return false;
		}
		return true;
	}
	
	
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		switch(id)
		{
			case 45: ATFCanStoreItem = forward; break;
			case 71: ATFHarvest = forward; break;
			case 105: ATFSelectVTCollectContract = forward; break;
			default: return false;
		}
		return true;
	}
	
	
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		switch(id)
		{
			case 45: ARFCanStoreItem = forward; break;
			case 71: ARFHarvest = forward; break;
			case 105: ARFSelectVTCollectContract = forward; break;
			default: return false;
		}
		return true;
	}

	/// <summary>
	/// Binds the Init, Tick and Reset forwards for each action by its name suffix. A null target
	/// leaves all forwards unset.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if(target == null)
			return;
		base.ReflectForwards(target, 45, "CanStoreItemAction");
		base.ReflectForwards(target, 71, "HarvestAction");
		base.ReflectForwards(target, 105, "SelectVTCollectContractAction");
	}

	///	<summary> Performs the Action instance HarvestAction(). </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		// Marks this node dirty so that Reset0 has something to undo.
		rst0 = true;
		SetActiveComponent(0);
		// Action 71. init0 is true only on the first tick of a run, so the init forward fires once
		// per run and not on every Running tick.
		BehaveResult result = sender.TickAgent(71, init0, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 71;
		// Any finished result re-arms init for the next run. Reset0 would do the same on its own.
		init0 = (result != BehaveResult.Running);
		switch(result)
		{
			case BehaveResult.Success:
			{ Reset0(sender); return BehaveResult.Success; }
			case BehaveResult.Failure:
			{ Reset0(sender); return BehaveResult.Failure; }
			default:
			{ return BehaveResult.Running; }
		}
	}

	private void Reset0(Behave.Runtime.Tree sender)
	{
		if (!rst0) return;
		init0 = true;
		sender.ResetAgent(71,sender, string.Empty,0f);
		rst0 = false;
	}
	
	/// <summary>
	/// Ticks the ref1 subtree with this tree's agent and data. Finishing either way resets ref1, so
	/// the next entry starts it from the beginning.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		switch(ref1.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case Behave.Runtime.BehaveResult.Success: 
			{ Reset1(sender); return Behave.Runtime.BehaveResult.Success; }
			case Behave.Runtime.BehaveResult.Failure: 
			{ Reset1(sender); return BehaveResult.Failure; }
			default: return BehaveResult.Running;
		}
	}
	
	private void Reset1(Behave.Runtime.Tree sender)
	{
		if (!rst1) return;
		ref1.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst1 = false;
	}
	
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		// The outcome of ref1 does not gate the harvest step. Both Success and Failure fall
		// through to Tick0, and only Running stops here.
		// While action 71 is Running (rst0), ref1 finished on an earlier tick: it is not run
		// again, and action 71 resumes.
		BehaveResult result = rst0 ? result2 : (result2 = Tick1(sender));
		switch (result)
		{
			case BehaveResult.Success: { Reset1(sender); break; }
			case BehaveResult.Failure: { Reset1(sender); break; }
			default: return result;
		}
		switch (Tick0(sender))
		{
			// A successful action 71 resets this branch but reports Running, so the tree keeps
			// looping. Each following tick reruns ref4, then ref1, then action 71.
			case BehaveResult.Success: { Reset2(sender); return BehaveResult.Running; }
			case BehaveResult.Running: return BehaveResult.Running;
			// When action 71 fails, the branch reports ref1's earlier result rather than the
			// failure. For example, ref1 Success followed by a failed action 71 yields Success.
			default: { Reset2(sender); return result; }
		}
	}

	private void Reset2(Behave.Runtime.Tree sender)
	{
		if(!rst2) return;
		Reset1(sender);
		Reset0(sender);
		rst2 = false;
	}

	/// <summary>
	/// Root. ref4 must succeed before the branch in Tick2 runs, and a failure of ref4 ends the tree
	/// with Failure.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		switch (Tick4(sender))
		{
			case Behave.Runtime.BehaveResult.Failure: { Reset3(sender); return Behave.Runtime.BehaveResult.Failure; }
			case Behave.Runtime.BehaveResult.Running: return Behave.Runtime.BehaveResult.Running;
			// ref4 resets itself after succeeding, so it is re-evaluated from scratch on every
			// tick, even while Tick2 is still running an action.
			default: return Tick2(sender);
		}
	}

	private void Reset3(Behave.Runtime.Tree sender)
	{
		if(!rst3) return;
		// Children are reset before the rst3 flag is cleared. Their own flags skip any child that
		// was never ticked.
		Reset2(sender);
		Reset4(sender);
		rst3 = false;
	}
	
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		switch(ref4.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case Behave.Runtime.BehaveResult.Success: 
			{ Reset4(sender); return Behave.Runtime.BehaveResult.Success; }
			case Behave.Runtime.BehaveResult.Failure: 
			{ Reset4(sender); return BehaveResult.Failure; }
			default: return BehaveResult.Running;
		}
	}
	
	private void Reset4(Behave.Runtime.Tree sender)
	{
		if (!rst4) return;
		ref4.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst4 = false;
	}
	
}
