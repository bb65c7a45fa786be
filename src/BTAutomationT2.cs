/*
 * Runs a behaviour tree named StartContract that ticks a planting leaf and then a nested contract
 * tree (BTAutomationT4), sending leaf work to registered delegates or to the agent. Tick enters
 * Tick1, which drives Tick0 (the leaf with id 87) and Tick2 (the nested tree). Each TickN has a
 * ResetN that acts only when its rstN flag shows the part has run since the last reset. Leaf calls
 * go through sender.TickAgent and sender.ResetAgent, which choose, per id, a forward delegate,
 * then the agent's typed methods, then the agent's generic Tick or Reset. A Reset asked for during
 * a tick is deferred until Tick finishes.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

public class BTAutomationT2: Behave.Runtime.Tree
{
	/// <summary>
	/// Per-leaf delegates set by the Set*Forward methods; while one is null, TickAgent and
	/// ResetAgent fall back to the agent.
	/// </summary>
	TickForward AIFPlant, ATFPlant;
	ResetForward ARFPlant;
	TickForward AIFSelectVTStartContract, ATFSelectVTStartContract;
	ResetForward ARFSelectVTStartContract;
	TickForward AIFTestStartContract, ATFTestStartContract;
	ResetForward ARFTestStartContract;
	

	/// <summary>
	/// True when the next tick of leaf 87 must run its init step first; it stays false while the
	/// leaf is Running.
	/// </summary>
	bool init0 = true;
	/// <summary>
	/// Each rstN is set when TickN runs and cleared by ResetN, so a reset only touches parts ticked
	/// since the last one; rst2 also tells Tick1 that the nested tree is mid-run.
	/// </summary>
	bool rst0 = false;
	bool rst1 = false;
	bool rst2 = false;
	// The planting leaf's last result, kept for the loop while the contract sub-tree is Running.
	BehaveResult result1;
	BTAutomationT4 ref2 = new BTAutomationT4();
	
	internal BTAutomationT2(Behave.Runtime.IAgent agent, ICollection collection, bool reflectAgent)
	{
		Core.Init();
		
		ActiveCollection = collection;
		ActiveContext = 29;
		LastTickedAction = 120;
		LastTicked = 120;
		ActiveID = 120;
		LastTickedDecorator = 121;
		ActiveComponent = -1;
		
		TickInit = false;
		TickActive = false;
		
		Init(agent);
		// Only the generic IAgent constructor reflects forwards; the BAAutomation_BLAutomation one
		// passes false, since TickAgent already calls that type's methods directly.
		if (reflectAgent) ReflectForwards(agent);
	}
	
	internal BTAutomationT2(Behave.Runtime.IAgent agent, ICollection collection): this(agent, collection, true) {}
	
	internal BTAutomationT2(BAAutomation_BLAutomation agent, ICollection collection): this(agent, collection, false) {}
	
	/// <summary>
	/// Runs only Core.Init; the collection, agent and active fields keep their defaults.
	/// </summary>
	internal BTAutomationT2()
	{
		Core.Init();
	}


	
	/// <summary>
	/// Holds the same three leaf ids that the dispatch switches handle.
	/// </summary>
	private static int[] sa = new int[] {87,106,115};
	
	public override System.Type LibraryActions
	{
		get
		{
			return typeof( BLAutomation.ActionType );
		}
	}
	
	public override string Name
	{
		get
		{
			return "StartContract";
		}
	}
	
	public override string ToString()
	{
		return Name;
	}
	
	private void SetActiveComponent( int id )
	{
		ActiveComponent = id;
		switch( id )
		{
			case 2:
				
				// Only component 2, the nested tree, exposes a reference tree; components 0 and 1
				// clear it.
				ActiveReferenceTree = ref2;
				break;
			default:
				ActiveReferenceTree = null;
				break;
		}
	}

	/// <summary> 
	/// Executes the tree.
	/// </summary>
	public override BehaveResult Tick( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;
		
		BehaveResult result = Tick1(sender);

		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		
		// A reset requested during the tick was deferred by Reset's TickActive check and runs
		// here, after the active fields are cleared, so Reset sets agent and data again itself.
		if (ResetRequest) Reset(agent,sender,data);
		return result;
	}

	/// <summary> 
	/// Resets the tree.
	/// </summary>
	public override void Reset( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
	{
		// Inside a tick only the request is recorded; Tick performs the reset once Tick1 returns.
		if (TickActive) {ResetRequest = true; return;}
	
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		
		Reset1(sender);
		
		ActiveData = null;
		ActiveAgent = null;
		// Restores the same values the constructor sets.
		ActiveContext = 29;
		LastTickedAction = 120;
		LastTicked = 120;
		LastTickedDecorator = 121;
	}

	/// <summary> 
	/// Called when an leaf is ready to execute.
	/// </summary>
	public override BehaveResult TickAgent( int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter )
	{
		BehaveResult result = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;

		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{
			// For each id, when init is set the init forward or agent init method runs first, and
			// a Failure from it skips the tick step and is returned. Otherwise the tick step's
			// result is returned. With no forward and an agent that is not
			// BAAutomation_BLAutomation, init does nothing, result stays Success, and the agent's
			// generic Tick runs.
			case 87:
				if (init)
				{
					if (AIFPlant != null) result = AIFPlant(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitPlantAction(sender);
					
					if (result == BehaveResult.Failure)
					{
						
						break;
					}
				}
				if (ATFPlant != null) result = ATFPlant(sender);
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickPlantAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				
				break;
			case 106:
				if (init)
				{
					if (AIFSelectVTStartContract != null) result = AIFSelectVTStartContract(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectVTStartContractAction(sender);
					
					if (result == BehaveResult.Failure)
					{
						
						break;
					}
				}
				if (ATFSelectVTStartContract != null) result = ATFSelectVTStartContract(sender);
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectVTStartContractAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				
				break;
			case 115:
				if (init)
				{
					if (AIFTestStartContract != null) result = AIFTestStartContract(sender);
					else if (sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitTestStartContractAction(sender);
					
					if (result == BehaveResult.Failure)
					{
						
						break;
					}
				}
				if (ATFTestStartContract != null) result = ATFTestStartContract(sender);
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickTestStartContractAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				
				break;
			default:
				// An id outside 87, 106 and 115 is logged and reported as Failure.
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;
		}
		// Once the leaf returns, ActiveID goes back to the constructor's 120 and the leaf's
		// parameters are cleared.
		ActiveID = 120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
		return result;
	}

	/// <summary> 
	/// Called when an agent is being reset.
	/// </summary>
	public override void ResetAgent( int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter )
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		// There is no default case: an unknown id resets nothing and only restores the idle
		// fields.
		switch (id)
		{
			case 87:
				if (ARFPlant != null) ARFPlant(sender);
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetPlantAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 106:
				if (ARFSelectVTStartContract != null) ARFSelectVTStartContract(sender);
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectVTStartContractAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 115:
				if (ARFTestStartContract != null) ARFTestStartContract(sender);
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetTestStartContractAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		}
		ActiveID = 120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
	}

	/// <summary> 
	/// Sets initialize forward.
	/// </summary>
	public override bool SetInitForward( int id, TickForward forward )
	{
		// Returns false for an id this tree has no leaf for, leaving every forward unchanged;
		// passing null clears a forward so the agent fallback applies again.
		switch (id)
		{
			case 87:
				AIFPlant = forward;
				break;
			case 106:
				AIFSelectVTStartContract = forward;
				break;
			case 115:
				AIFTestStartContract = forward;
				break;
			default:
				return false;
		}
		return true;
	}

	/// <summary> 
	/// Sets tick forward.
	/// </summary>
	public override bool SetTickForward( int id, TickForward forward )
	{
		switch (id)
		{
			case 87:
				ATFPlant = forward;
				break;
			case 106:
				ATFSelectVTStartContract = forward;
				break;
			case 115:
				ATFTestStartContract = forward;
				break;
			default:
				return false;
		}
		return true;
	}

	/// <summary> 
	/// Sets reset forward.
	/// </summary>
	public override bool SetResetForward( int id, ResetForward forward )
	{
		switch (id)
		{
			case 87:
				ARFPlant = forward;
				break;
			case 106:
				ARFSelectVTStartContract = forward;
				break;
			case 115:
				ARFTestStartContract = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	public override void ReflectForwards( object target )
	{
		if (target !=  null)
		{
			// Pairs each leaf id with the name stem used for its forwards, matching the agent's
			// Init/Tick/Reset method names.
			base.ReflectForwards(target, 87,"PlantAction");
			base.ReflectForwards(target, 106,"SelectVTStartContractAction");
			base.ReflectForwards(target, 115,"TestStartContractAction");
		}
	}
	
	private BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		// init0 tells the dispatcher whether to run the leaf's init step before ticking it.
		BehaveResult result = sender.TickAgent(87,init0,sender,string.Empty,0);
		sender.LastTickedAction = sender.LastTicked = 87;
		
		// Running keeps init0 false so the next tick resumes the leaf; a finished result makes the
		// next tick start fresh, and Success or Failure also resets the leaf at once.
		init0 = (result != BehaveResult.Running);
		
		switch (result)
		{
			case BehaveResult.Success:
				Reset0(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset0(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	
	private void Reset0(Behave.Runtime.Tree sender)
	{
		// Does nothing if the leaf has not been ticked since the last reset, so the repeated calls
		// from Tick0, Tick1 and Reset1 send at most one ResetAgent per run.
		if (!rst0) return;
		init0 = true;
		sender.ResetAgent(87,sender,string.Empty,0);
		
		rst0 = false;
	}
	
	private BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		// Each pass first runs the planting leaf; only a Running result is returned to the caller,
		// and both Success and Failure move on to the contract sub-tree. The planting result is
		// what the tree returns once the contract check fails.
		// While the sub-tree is Running (rst2), planting finished on an earlier tick: it is not
		// run again, and the sub-tree resumes.
		BehaveResult result = rst2 ? result1 : (result1 = Tick0(sender));
		// Example: tick 1, planting Running, so Running is returned. Tick 2, planting Success and
		// the nested tree Running, so result1 = Success and Running is returned. Tick 3, planting
		// is skipped, the nested tree fails, Reset1 runs and Success is returned.
		switch (result)
		{
			case BehaveResult.Success:
				// Tick0 has already reset the leaf on both outcomes, so these calls find rst0
				// false and do nothing.
				Reset0(sender);
				break;
			case BehaveResult.Failure:
				Reset0(sender);
				break;
			default:
				return result;
		}

		// Success resets this whole sequence and returns Running, so the next tick plants again.
		switch (Tick2(sender))
		{
			case BehaveResult.Success:
				Reset1(sender);
				return BehaveResult.Running;
			case BehaveResult.Running:
				return BehaveResult.Running;
			default:
				Reset1(sender);
				return result;
		}
	}
	
	private void Reset1(Behave.Runtime.Tree sender)
	{
		if (!rst1) return;
		// Resets the leaf, then the nested tree; each guard turns this into a no-op for a part
		// already reset.
		Reset0(sender);

		Reset2(sender);
		
		rst1 = false;
	}
	
	private BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		// The nested tree runs with the sender's agent and data, not with this tree's own active
		// fields.
		BehaveResult result = ref2.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch (result)
		{
			case BehaveResult.Success:
				Reset2(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset2(sender);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	
	private void Reset2(Behave.Runtime.Tree sender)
	{
		if (!rst2) return;
		// Resets the nested tree with the same agent and data that Tick2 passes it.
		ref2.Reset(sender.ActiveAgent,sender, sender.ActiveData);
		
		rst2 = false;
	}
}
