/*
 * Runs a two-step behaviour tree named BuildRandomBuilding: the CanBuildRandomBuilding action (id
 * 40) first, then the BuildRandomBuilding action (id 35). Tick enters the sequence in Tick0, whose
 * leaves Tick1 and Tick2 call TickAgent on the sender tree. TickAgent routes each id either to a
 * bound forward delegate or to the agent's own Init, Tick and Reset methods. Progress between
 * ticks is held in idx0 and the rst and init flags, and Reset clears them through Reset0. A Reset
 * asked for during a tick is put off until that tick ends.
 */
using System;
using System.Collections.Generic;

public class BTAutomationT18 : Behave.Runtime.Tree {
	/// <summary>
	/// When set, these delegates for id 35 (and the three below for id 40) are called by TickAgent
	/// and ResetAgent in place of the agent's methods.
	/// </summary>
	private Behave.Runtime.TickForward AIFBuildRandomBuilding;
	private Behave.Runtime.TickForward ATFBuildRandomBuilding;
	private Behave.Runtime.ResetForward ARFBuildRandomBuilding;
	private Behave.Runtime.TickForward AIFCanBuildRandomBuilding;
	private Behave.Runtime.TickForward ATFCanBuildRandomBuilding;
	private Behave.Runtime.ResetForward ARFCanBuildRandomBuilding;
	/// <summary>
	/// Index of the next sequence child: 0 is the id 40 leaf and 1 is the id 35 leaf. Reset0 puts
	/// it back to 0.
	/// </summary>
	private int idx0;
	/// <summary>
	/// A node's flag is set when it ticks and cleared by its Reset method, so resetting a node that
	/// has not run since its last reset does nothing.
	/// </summary>
	private bool rst0;
	private bool rst1;
	private bool rst2;

	/// <summary>
	/// Gives the tracking fields the same idle values that Reset restores, then calls base.Init.
	/// With reflectAgent true, it then binds forwards from the agent by action name.
	/// </summary>
	internal BTAutomationT18(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) {
		init1 = true;
		init2 = true;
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

	internal BTAutomationT18(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection)
	: this(agent, collection, true) {
	}

	/// <summary>
	/// This overload is picked for a BAAutomation_BLAutomation argument and skips reflection, so
	/// TickAgent falls back to the agent's typed methods unless forwards are set later.
	/// </summary>
	internal BTAutomationT18(BAAutomation_BLAutomation agent, Behave.Runtime.ICollection collection)
	: this(agent, collection, false) {
	}

	/// <summary>
	/// When true, the leaf's next tick runs the action's Init step first. The leaf keeps it false
	/// while the action returns Running.
	/// </summary>
	private bool init1 = true;
	private bool init2 = true;

	/// <summary>
	/// Only calls Core.Init: no agent, collection or base.Init.
	/// </summary>
	internal BTAutomationT18() {
		Behave.Runtime.Core.Init();
	}

	/// <summary>
	/// The two action ids that TickAgent and the Set methods accept.
	/// </summary>
	static int[] sa = { 35, 40 };

	public override Type LibraryActions {
		get {
			return typeof(BLAutomation.ActionType);
		}
	}

	public override string Name {
		get {
			return "BuildRandomBuilding";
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
	/// A Reset called during Tick0 only sets ResetRequest, and that reset is then carried out here
	/// with the same agent, sender and data.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Behave.Runtime.Resources.Time;
		Behave.Runtime.BehaveResult r = Tick0(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		if (ResetRequest) {
			Reset(agent, sender, data);
		}
		return r;
	}

	/// <summary>
	/// Outside a tick, clears the whole tree through Reset0 and restores the last-ticked and
	/// context fields to the constructor's values.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (TickActive) {
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset0(sender);
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = 120;
		LastTicked = 120;
		LastTickedDecorator = 121;
		ActiveContext = 29;
	}

	/// <summary>
	/// With init true, the Init step runs first, and an Init returning Failure ends the call with
	/// Failure before any Tick. If there is no Init forward and the agent is of another type, r
	/// stays Success and the Tick step still runs. A forward delegate wins over the typed method,
	/// and other agent types get their generic Tick. Unknown ids log an error and fail.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
		Behave.Runtime.BehaveResult r = Behave.Runtime.BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id) {
			case 35:
				if (init) {
					if (AIFBuildRandomBuilding != null) {
						r = AIFBuildRandomBuilding(sender);
					}
					else if (sender.ActiveAgent is BAAutomation_BLAutomation) {
						r = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitBuildRandomBuildingAction(sender);
					}
					if (r == Behave.Runtime.BehaveResult.Failure) {
						break;
					}
				}
				if (ATFBuildRandomBuilding != null) {
					r = ATFBuildRandomBuilding(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) {
					r = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickBuildRandomBuildingAction(sender);
				}
				else {
					r = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 40:
				if (init) {
					if (AIFCanBuildRandomBuilding != null) {
						r = AIFCanBuildRandomBuilding(sender);
					}
					else if (sender.ActiveAgent is BAAutomation_BLAutomation) {
						r = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanBuildRandomBuildingAction(sender);
					}
					if (r == Behave.Runtime.BehaveResult.Failure) {
						break;
					}
				}
				if (ATFCanBuildRandomBuilding != null) {
					r = ATFCanBuildRandomBuilding(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) {
					r = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanBuildRandomBuildingAction(sender);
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
			case 35:
				if (ARFBuildRandomBuilding != null) {
					ARFBuildRandomBuilding(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) {
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetBuildRandomBuildingAction(sender);
				}
				else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 40:
				if (ARFCanBuildRandomBuilding != null) {
					ARFCanBuildRandomBuilding(sender);
				}
				else if (sender.ActiveAgent is BAAutomation_BLAutomation) {
					((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanBuildRandomBuildingAction(sender);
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
	/// These three methods bind a delegate to id 35 or 40 and return true. Any other id is left
	/// unbound and returns false.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward) {
		switch (id) {
			case 35:
				AIFBuildRandomBuilding = forward;
				break;
			case 40:
				AIFCanBuildRandomBuilding = forward;
				break;
			default:
				return false;
		}
		return true;
	}

	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward) {
		switch (id) {
			case 35:
				ATFBuildRandomBuilding = forward;
				break;
			case 40:
				ATFCanBuildRandomBuilding = forward;
				break;
			default:
				return false;
		}
		return true;
	}

	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward) {
		switch (id) {
			case 35:
				ARFBuildRandomBuilding = forward;
				break;
			case 40:
				ARFCanBuildRandomBuilding = forward;
				break;
			default:
				return false;
		}
		return true;
	}

	public override void ReflectForwards(object target) {
		if(target != null) {
			ReflectForwards(target, 35, "BuildRandomBuildingAction");
			ReflectForwards(target, 40, "CanBuildRandomBuildingAction");
		}
	}


	#region Parent node forwards

	/// <summary>
	/// A child's Success raises idx0 but returns Running, so the second child starts on the next
	/// tick. Tick 1: id 40 succeeds, idx0 becomes 1, Running. Tick 2: id 35 succeeds, idx0 becomes
	/// 2, reset, Success. Any Failure resets the sequence and fails it. An idx0 outside 0–1 resets
	/// and counts as Success.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender) {
		rst0 = true;
		SetActiveComponent(0);
		Behave.Runtime.BehaveResult r;
		switch (idx0) {
			case 0: r = Tick1(sender); break;
			case 1: r = Tick2(sender); break;
			default:
				Reset0(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		switch (r) {
			case Behave.Runtime.BehaveResult.Success:
				if (++idx0 >= 2) {
					Reset0(sender);
					return Behave.Runtime.BehaveResult.Success;
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset0(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets both children even if only the first ran; their rst guards make the untouched one a
	/// no-op.
	/// </summary>
	private void Reset0(Behave.Runtime.Tree sender) {
		if (!rst0) {
			return;
		}
		idx0 = 0;
		Reset1(sender);
		Reset2(sender);
		rst0 = false;
	}

	/// <summary>
	/// Ticks id 40 through the sender so that the owning tree's forwards and agent handle it. A
	/// finished result resets the leaf, so its next run starts with Init again.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender) {
		rst1 = true;
		SetActiveComponent(1);
		Behave.Runtime.BehaveResult r = sender.TickAgent(40, init1, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 40;
		// On Running, init1 stays false so later ticks resume the action without another Init.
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
		sender.ResetAgent(40, sender, string.Empty, 0f);
		rst1 = false;
	}

	/// <summary>
	/// Same pattern as Tick1, for id 35 with init2 and rst2.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender) {
		rst2 = true;
		SetActiveComponent(2);
		Behave.Runtime.BehaveResult r = sender.TickAgent(35, init2, sender, string.Empty, 0f);
		sender.LastTickedAction = sender.LastTicked = 35;
		init2 = r != Behave.Runtime.BehaveResult.Running;
		switch(r) {
			case Behave.Runtime.BehaveResult.Success:
				Reset2(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset2(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset2(Behave.Runtime.Tree sender) {
		if (!rst2) {
			return;
		}
		init2 = true;
		sender.ResetAgent(35, sender, string.Empty, 0f);
		rst2 = false;
	}

	#endregion
}
