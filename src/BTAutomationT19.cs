/*
 * Runs a behaviour tree named TradingCanoe that keeps selling while HasSellActions succeeds. Tick
 * enters at Tick3, which ticks the HasSellActions check (id 74) through Tick4. Once that check
 * succeeds, Tick3 runs the loop in Tick2: SellUnneeded (id 108) through Tick1, then the same id 74
 * check again through Tick0. TickAgent routes each id to a bound forward delegate or to the
 * agent's own methods. The rst and init flags and result2 carry progress between ticks, and Reset
 * clears them from Tick3 down; a Reset asked for during a tick is put off until the tick ends.
 */
using System;
using System.Collections.Generic;

public class BTAutomationT19 : Behave.Runtime.Tree {
	/// <summary>
	/// When set, these delegates for ids 74 and 108 are called by TickAgent and ResetAgent instead
	/// of the agent's methods.
	/// </summary>
	private Behave.Runtime.TickForward AIFHasSellActions;
	private Behave.Runtime.TickForward ATFHasSellActions;
	private Behave.Runtime.ResetForward ARFHasSellActions;
	private Behave.Runtime.TickForward AIFSellUnneeded;
	private Behave.Runtime.TickForward ATFSellUnneeded;
	private Behave.Runtime.ResetForward ARFSellUnneeded;
	/// <summary>
	/// A node's flag is set when it ticks and cleared by its Reset method. Tick2 also reads rst0 as
	/// "the recheck is still Running".
	/// </summary>
	private bool rst0;
	private bool rst1;
	private bool rst2;
	private bool rst3;
	private bool rst4;
	// SellUnneeded's last result, kept for the loop while its recheck is Running.
	private Behave.Runtime.BehaveResult result2;

	/// <summary>
	/// Gives the tracking fields the same idle values that Reset restores, then calls base.Init.
	/// With reflectAgent true, it binds forwards from the agent by action name.
	/// </summary>
	internal BTAutomationT19(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) {
		init0 = true;
		init1 = true;
		init4 = true;
		Behave.Runtime.Core.Init();
		ActiveCollection = collection;
		ActiveContext = 29;
		LastTickedAction = 120;
		LastTicked = 120;
		ActiveID = 120;
		LastTickedDecorator = 121;
		ActiveComponent = -1;
		TickInit = false;
		TickActive = false;
		base.Init(agent);
		if (reflectAgent) {
			ReflectForwards(agent);
		}
	}

	internal BTAutomationT19(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection)
	: this(agent, collection, true) {
	}

	/// <summary>
	/// This overload is picked for a BAAutomation_BLAutomation argument and skips reflection, so
	/// dispatch uses the agent's typed methods unless forwards are set later.
	/// </summary>
	internal BTAutomationT19(BAAutomation_BLAutomation agent, Behave.Runtime.ICollection collection)
	: this(agent, collection, false) {
	}

	/// <summary>
	/// The two id 74 leaves keep separate flags (init0 and init4), so the first check and the
	/// recheck each call Init on their own.
	/// </summary>
	private bool init0 = true;
	private bool init1 = true;
	private bool init4 = true;

	internal BTAutomationT19() {
		Behave.Runtime.Core.Init();
	}

	/// <summary>
	/// The two action ids that TickAgent and the Set methods accept.
	/// </summary>
	static int[] sa = { 74, 108 };

	public override Type LibraryActions {
		get {
			return typeof(BLAutomation.ActionType);
		}
	}

	public override string Name {
		get {
			return "TradingCanoe";
		}
	}

	public override string ToString() {
		return Name;
	}

	private void SetActiveComponent(int id) {
		ActiveComponent = id;
		ActiveReferenceTree = null;
	}

	/// <summary>
	/// Runs Tick3 with the tick marked active. A Reset requested meanwhile only sets ResetRequest
	/// and is carried out here afterwards.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Behave.Runtime.Resources.Time;
		Behave.Runtime.BehaveResult r = Tick3(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		if (ResetRequest) {
			Reset(agent, sender, data);
		}
		return r;
	}

	/// <summary>
	/// Outside a tick, clears the tree through Reset3 and restores the tracking fields to the
	/// constructor's values.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (TickActive) {
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset3(sender);
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = 120;
		LastTicked = 120;
		LastTickedDecorator = 121;
		ActiveContext = 29;
	}

	/// <summary>
	/// With init true, the Init step runs first, and an Init returning Failure ends the call with
	/// Failure before any Tick. A forward delegate wins over the typed method, and other agent
	/// types get their generic Tick. Unknown ids log an error and fail.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
		Behave.Runtime.BehaveResult r = Behave.Runtime.BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id) {
			case 74:
				if (init) {
					if (AIFHasSellActions != null) {
						r = AIFHasSellActions(sender);
					}
					else if (sender.ActiveAgent is BAAutomation_BLAutomation) {
						r = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitHasSellActionsAction(sender);
					}
					if (r == Behave.Runtime.BehaveResult.Failure) {
						break;
					}
				}
				if (ATFHasSellActions != null) {
					r = ATFHasSellActions(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) {
					r = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickHasSellActionsAction(sender);
				}
				else {
					r = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 108:
				if (init) {
					if (AIFSellUnneeded != null) {
						r = AIFSellUnneeded(sender);
					}
					else if (sender.ActiveAgent is BAAutomation_BLAutomation) {
						r = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSellUnneededAction(sender);
					}
					if (r == Behave.Runtime.BehaveResult.Failure) {
						break;
					}
				}
				if (ATFSellUnneeded != null) {
					r = ATFSellUnneeded(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) {
					r = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSellUnneededAction(sender);
				}
				else {
					r = sender.ActiveAgent.Tick(sender);
				}
				break;
			default:
				Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				r = Behave.Runtime.BehaveResult.Failure;
				break;
		}
		ActiveID = 120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
		return r;
	}

	/// <summary>
	/// Same routing as TickAgent for the reset step. An unknown id only sets and then clears the
	/// context.
	/// </summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id) {
			case 74:
				if (ARFHasSellActions != null) {
					ARFHasSellActions(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) {
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetHasSellActionsAction(sender);
				}
				else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 108:
				if (ARFSellUnneeded != null) {
					ARFSellUnneeded(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) {
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSellUnneededAction(sender);
				}
				else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
		}
		ActiveID = 120;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
	}

	/// <summary>
	/// These three methods bind a delegate to id 74 or 108 and return true. Any other id returns
	/// false.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward) {
		switch (id) {
			case 74:
				AIFHasSellActions = forward;
				break;
			case 108:
				AIFSellUnneeded = forward;
				break;
			default:
				return false;
		}
		return true;
	}

	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward) {
		switch (id) {
			case 74:
				ATFHasSellActions = forward;
				break;
			case 108:
				ATFSellUnneeded = forward;
				break;
			default:
				return false;
		}
		return true;
	}

	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward) {
		switch (id) {
			case 74:
				ARFHasSellActions = forward;
				break;
			case 108:
				ARFSellUnneeded = forward;
				break;
			default:
				return false;
		}
		return true;
	}

	/// <summary>
	/// Binds forwards for both actions by name, and only for a non-null target.
	/// </summary>
	public override void ReflectForwards(object target) {
		if(target != null) {
			ReflectForwards(target, 74, "HasSellActionsAction");
			ReflectForwards(target, 108, "SellUnneededAction");
		}
	}


	#region Parent node forwards

	/// <summary>
	/// Recheck leaf for id 74 inside the loop. A finished result resets it, which clears rst0, so
	/// the next pass of Tick2 sells again rather than reusing result2.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender) {
		rst0 = true;
		SetActiveComponent(0);
		Behave.Runtime.BehaveResult r = sender.TickAgent(74, init0, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 74;
		init0 = r != Behave.Runtime.BehaveResult.Running;
		switch(r) {
			case Behave.Runtime.BehaveResult.Success:
				Reset0(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset0(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset0(Behave.Runtime.Tree sender) {
		if (!rst0) {
			return;
		}
		init0 = true;
		sender.ResetAgent(74, sender, string.Empty, 0f);
		rst0 = false;
	}

	/// <summary>
	/// Leaf for id 108, following the same pattern with init1 and rst1.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender) {
		rst1 = true;
		SetActiveComponent(1);
		Behave.Runtime.BehaveResult r = sender.TickAgent(108, init1, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 108;
		init1 = r != Behave.Runtime.BehaveResult.Running;
		switch(r) {
			case Behave.Runtime.BehaveResult.Success:
				Reset1(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset1(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset1(Behave.Runtime.Tree sender) {
		if (!rst1) {
			return;
		}
		init1 = true;
		sender.ResetAgent(108, sender, string.Empty, 0f);
		rst1 = false;
	}

	/// <summary>
	/// While the recheck succeeds, the loop resets itself and returns Running, so the next tick
	/// sells again. Once the recheck fails, it resets and returns the last sell's result. A failed
	/// sell does not end the loop alone. Example: tick 1 sells, recheck succeeds, Running; tick 2
	/// sells (Success), recheck fails, Success is returned.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender) {
		rst2 = true;
		SetActiveComponent(2);
		// While the recheck is Running (rst0), the sell finished on an earlier tick: it is not run
		// again, and the recheck resumes.
		Behave.Runtime.BehaveResult r = rst0 ? result2 : (result2 = Tick1(sender));
		// Reset1 does nothing here, because Tick1 already reset itself on a finished result. A
		// Running sell is returned as is and resumes on the next tick.
		switch(r) {
			case Behave.Runtime.BehaveResult.Success:
				Reset1(sender);
				break;
			case Behave.Runtime.BehaveResult.Failure:
				Reset1(sender);
				break;
			default: return r;
		}
		switch(Tick0(sender)) {
			case Behave.Runtime.BehaveResult.Success:
				Reset2(sender);
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Running:
				return Behave.Runtime.BehaveResult.Running;
			default:
				Reset2(sender);
				return r;
		}
	}

	/// <summary>
	/// Resets the sell and the recheck, each guarded by its own rst flag.
	/// </summary>
	private void Reset2(Behave.Runtime.Tree sender) {
		if (!rst2) {
			return;
		}
		Reset1(sender);
		Reset0(sender);
		rst2 = false;
	}

	/// <summary>
	/// The check in Tick4 runs at the start of every tick, even while the loop is midway. Its
	/// Failure resets everything and fails, its Running holds the loop back, and its Success lets
	/// Tick2 run in the same tick.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender) {
		rst3 = true;
		SetActiveComponent(3);
		switch(Tick4(sender)) {
			case Behave.Runtime.BehaveResult.Failure:
				Reset3(sender);
				return Behave.Runtime.BehaveResult.Failure;
			case Behave.Runtime.BehaveResult.Running:
				return Behave.Runtime.BehaveResult.Running;
			default:
				return Tick2(sender);
		}
	}

	/// <summary>
	/// Clears the loop and the first check, but only if the root has run since its last reset.
	/// </summary>
	private void Reset3(Behave.Runtime.Tree sender) {
		if (!rst3) {
			return;
		}
		Reset2(sender);
		Reset4(sender);
		rst3 = false;
	}

	/// <summary>
	/// First id 74 check, with its own init4 and rst4. A finished result resets it, so each root
	/// tick starts it with Init again.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender) {
		rst4 = true;
		SetActiveComponent(4);
		Behave.Runtime.BehaveResult r = sender.TickAgent(74, init4, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 74;
		init4 = r != Behave.Runtime.BehaveResult.Running;
		switch(r) {
			case Behave.Runtime.BehaveResult.Failure:
				Reset4(sender);
				return Behave.Runtime.BehaveResult.Failure;
			case Behave.Runtime.BehaveResult.Success:
				Reset4(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset4(Behave.Runtime.Tree sender) {
		if (!rst4) {
			return;
		}
		init4 = true;
		sender.ResetAgent(74, sender, string.Empty, 0f);
		rst4 = false;
	}

	#endregion
}
