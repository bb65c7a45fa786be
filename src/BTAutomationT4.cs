/*
 * Evaluates the ShouldStartContract tree: a sequence that first runs action 115
 * (TestStartContractAction) and, if that succeeds, runs action 106 (SelectVTStartContractAction)
 * in the same tick. It fails as soon as either action fails. Tick calls the root Tick1, which
 * selects a child by idx1, and the leaves Tick0 and Tick2 hand their action ID to
 * sender.TickAgent. TickAgent dispatches to a forward delegate, to the typed methods of a
 * BAAutomation_BLAutomation agent, or to the agent's generic Tick. The index, init flags and rst
 * flags persist between ticks, so a Running action is resumed and resets reach the agent only for
 * nodes that ran.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

public class BTAutomationT4 : Behave.Runtime.Tree
{
    /// <summary>
    /// Per-action delegates for the init (AIF), tick (ATF) and reset (ARF) steps. A null entry
    /// makes TickAgent or ResetAgent use the agent instead.
    /// </summary>
    private Behave.Runtime.TickForward AIFSelectVTStartContract;
    private Behave.Runtime.TickForward ATFSelectVTStartContract;
    private Behave.Runtime.ResetForward ARFSelectVTStartContract;
    private Behave.Runtime.TickForward AIFTestStartContract;
    private Behave.Runtime.TickForward ATFTestStartContract;
    private Behave.Runtime.ResetForward ARFTestStartContract;
    /// <summary>
    /// The rst flags mark nodes ticked since their last reset. The Reset methods return early while
    /// their flag is false, so the agent is not reset twice.
    /// </summary>
    private bool rst0;
    /// <summary>
    /// Position in the root sequence: 0 means Tick0 (action 115) and 1 means Tick2 (action 106). It
    /// is kept across ticks while a child returns Running.
    /// </summary>
    private int idx1;
    private bool rst1;
    private bool rst2;
    
    /// <summary>
    /// Common constructor: arms both leaf init flags, sets the idle markers, calls Init with the
    /// agent and, when asked, reflects forwards from it.
    /// </summary>
    internal BTAutomationT4(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
    {
        this.init0 = true;
        this.init2 = true;
        Behave.Runtime.Core.Init();
        this.ActiveCollection = collection;
        // Reset writes these same idle values back after tearing the tree down.
        this.ActiveContext = 29;
        this.LastTickedAction = 120;
        this.LastTicked = 120;
        this.ActiveID = 120;
        this.LastTickedDecorator = 121;
        this.ActiveComponent = -1;
        this.TickInit = false;
        this.TickActive = false;
        this.Init(agent);
        if (reflectAgent)
        {
            this.ReflectForwards(agent);
        }
    }
    
    /// <summary>
    /// Generic agents get forwards reflected. Without forwards, TickAgent can only call the agent's
    /// untyped Tick and Reset.
    /// </summary>
    internal BTAutomationT4(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : 
            this(agent, collection, true)
    {
    }
    
    /// <summary>
    /// Chosen by overload resolution for BAAutomation_BLAutomation agents. Reflection is skipped,
    /// and TickAgent reaches that agent's typed methods through its type check.
    /// </summary>
    internal BTAutomationT4(BAAutomation_BLAutomation agent, Behave.Runtime.ICollection collection) : 
            this(agent, collection, false)
    {
    }
    /// <summary>
    /// Init flag for action 115, used by Tick0. True means the next tick also runs the action's
    /// init step.
    /// </summary>
    private bool init0 = true;
    
    /// <summary>
    /// Init flag for action 106, used by Tick2.
    /// </summary>
    private bool init2 = true;
    
    /// <summary>
    /// Initializes only the runtime. Collection, agent and idle markers are not assigned here.
    /// </summary>
    internal BTAutomationT4()
    {
        Behave.Runtime.Core.Init();
    }
    
    /// <summary>
    /// Holds the two action IDs, 106 and 115, that the dispatch and Set*Forward methods accept.
    /// </summary>
    private static int[] sa = new int[] {
            106,
            115};
    
    public override Type LibraryActions
    {
        get
        {
            return typeof(BLAutomation.ActionType);
        }
    }
    
    public override string Name
    {
        get
        {
            return "ShouldStartContract";
        }
    }
    
    public override string ToString()
    {
        return this.Name;
    }
    
    /// <summary>
    /// Records the node being evaluated (1 is the root, 0 and 2 are the leaves) and clears
    /// ActiveReferenceTree on each node entry.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        this.ActiveComponent = id;
        this.ActiveReferenceTree = null;
    }
    
    /// <summary>
    /// Exposes agent and data only while the root sequence Tick1 runs. TickActive makes any Reset
    /// issued meanwhile wait.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        this.TickActive = true;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        this.LastTickTime = Behave.Runtime.Resources.Time;
        Behave.Runtime.BehaveResult result = this.Tick1(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.TickActive = false;
        // Performs a reset that was requested during the tick, now that no node is being
        // evaluated.
        if (this.ResetRequest)
        {
            this.Reset(agent, sender, data);
        }
        return result;
    }
    
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        // During a tick the request is only flagged, and Tick carries it out after the root
        // returns.
        if (this.TickActive)
        {
            this.ResetRequest = true;
            return;
        }
        this.ResetRequest = false;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        // Reset1 sets idx1 to 0 and resets each leaf that ran since its last reset.
        this.Reset1(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.LastTickedAction = 120;
        this.LastTicked = 120;
        this.LastTickedDecorator = 121;
        this.ActiveContext = 29;
    }
    
    /// <summary>
    /// Dispatches one step of action 106 or 115. When init is true, an init step returning Failure
    /// ends the call with Failure before any tick. With no init forward and an agent of another
    /// type, result stays Success and the tick step proceeds.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
        this.ActiveID = id;
        this.TickInit = init;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        switch (id)
        {
            case 106:
                if (init)
                {
                    if (this.AIFSelectVTStartContract != null)
                    {
                        result = this.AIFSelectVTStartContract(sender);
                    }
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    {
                        result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectVTStartContractAction(sender);
                    }
                    if (result == Behave.Runtime.BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (this.ATFSelectVTStartContract != null)
                {
                    result = this.ATFSelectVTStartContract(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectVTStartContractAction(sender);
                }
                else
                {
                    // Agents without typed methods are ticked generically, and their result is
                    // cast to BehaveResult.
                    result = (Behave.Runtime.BehaveResult)sender.ActiveAgent.Tick(sender);
                }
                break;
            case 115:
                if (init)
                {
                    if (this.AIFTestStartContract != null)
                    {
                        result = this.AIFTestStartContract(sender);
                    }
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    {
                        result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitTestStartContractAction(sender);
                    }
                    if (result == Behave.Runtime.BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (this.ATFTestStartContract != null)
                {
                    result = this.ATFTestStartContract(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickTestStartContractAction(sender);
                }
                else
                {
                    result = (Behave.Runtime.BehaveResult)sender.ActiveAgent.Tick(sender);
                }
                break;
            default:
                // IDs other than 106 and 115 log an error and fail.
                Behave.Runtime.Resources.LogError(("Tree evaluation error: Invalid ID: " + id));
                result = Behave.Runtime.BehaveResult.Failure;
                break;
        }
        // Clears the per-call fields so they do not carry into the next dispatch.
        this.ActiveID = 120;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0F;
        return result;
    }
    
    /// <summary>
    /// Reset counterpart of TickAgent. Unknown IDs fall through the switch without logging and just
    /// clear the active fields.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        this.ActiveID = id;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        switch (id)
        {
            case 106:
                if (this.ARFSelectVTStartContract != null)
                {
                    this.ARFSelectVTStartContract(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectVTStartContractAction(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 115:
                if (this.ARFTestStartContract != null)
                {
                    this.ARFTestStartContract(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetTestStartContractAction(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
        }
        this.ActiveID = 120;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0F;
    }
    
    /// <summary>
    /// Accepts only IDs 106 and 115 and returns false for any other. Passing null clears the
    /// forward so dispatch goes to the agent again.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
    {
        switch (id)
        {
            case 106:
                this.AIFSelectVTStartContract = forward;
                break;
            case 115:
                this.AIFTestStartContract = forward;
                break;
            default:
                return false;
        }
        return true;
    }
    
    /// <summary>
    /// Same ID handling as SetInitForward, applied to the tick delegates.
    /// </summary>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
    {
        switch (id)
        {
            case 106:
                this.ATFSelectVTStartContract = forward;
                break;
            case 115:
                this.ATFTestStartContract = forward;
                break;
            default:
                return false;
        }
        return true;
    }
    
    /// <summary>
    /// Same ID handling, applied to the reset delegates that ResetAgent calls.
    /// </summary>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
    {
        switch (id)
        {
            case 106:
                this.ARFSelectVTStartContract = forward;
                break;
            case 115:
                this.ARFTestStartContract = forward;
                break;
            default:
                return false;
        }
        return true;
    }
    
    /// <summary>
    /// Hands each action ID, with the agent method name tied to it, to the base-class overload. It
    /// does nothing for a null target.
    /// </summary>
    public override void ReflectForwards(System.Object target)
    {
        if ((target != null))
        {
            this.ReflectForwards(target, 106, "SelectVTStartContractAction");
            this.ReflectForwards(target, 115, "TestStartContractAction");
        }
    }
    
    /// <summary>
    /// Leaf node for action 115, the sequence's first child. init0 makes the action initialize only
    /// when a new activation starts.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
    {
        this.rst0 = true;
        this.SetActiveComponent(0);
        Behave.Runtime.BehaveResult result = sender.TickAgent(115, this.init0, sender, string.Empty, 0F);
        sender.LastTickedAction = 115;
        sender.LastTicked = 115;
        // Running sets init0 to false so the next tick continues without initializing. A finished
        // result sets it back to true.
        this.init0 = (result != Behave.Runtime.BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset0(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Running:
                return result;
            default:
                this.Reset0(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
    }
    
    /// <summary>
    /// Re-arms init0 and resets action 115 through sender. It does nothing if the leaf has not run
    /// since its last reset.
    /// </summary>
    private void Reset0(Behave.Runtime.Tree sender)
    {
        if ((this.rst0 == false))
        {
            return;
        }
        this.init0 = true;
        sender.ResetAgent(115, sender, string.Empty, 0F);
        this.rst0 = false;
    }
    
    /// <summary>
    /// Root sequence. Example: Tick0 succeeds, so idx1 becomes 1 and Tick2 runs in the same tick.
    /// If Tick2 returns Running, idx1 stays 1, so the next tick goes straight to Tick2 without
    /// rerunning action 115.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
    {
        this.rst1 = true;
        this.SetActiveComponent(1);
        Behave.Runtime.BehaveResult result;
        switch (this.idx1)
        {
            case 0:
                result = this.Tick0(sender);
                break;
            case 1:
                result = this.Tick2(sender);
                break;
            default:
                // An index past both children is treated as a completed sequence: the tree resets
                // and reports Success.
                this.Reset1(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.idx1 = (this.idx1 + 1);
                if ((this.idx1 >= 2))
                {
                    this.Reset1(sender);
                    return Behave.Runtime.BehaveResult.Success;
                }
                // 2 has already returned, so only the first condition can fire.
                if ((this.idx1 == 1))
                {
                    return this.Tick1(sender);
                }
                if ((this.idx1 == 2))
                {
                    return this.Tick1(sender);
                }
                return Behave.Runtime.BehaveResult.Running;
            case Behave.Runtime.BehaveResult.Running:
                return result;
            default:
                // A failing child resets the sequence, so the next tick begins again with action
                // 115.
                this.Reset1(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
    }
    
    /// <summary>
    /// Resets the leaves in run order. Leaves that reset themselves after finishing are skipped by
    /// their rst flags.
    /// </summary>
    private void Reset1(Behave.Runtime.Tree sender)
    {
        if ((this.rst1 == false))
        {
            return;
        }
        this.idx1 = 0;
        this.Reset0(sender);
        this.Reset2(sender);
        this.rst1 = false;
    }
    
    /// <summary>
    /// Leaf node for action 106, run only after action 115 has succeeded. It uses the same init and
    /// reset handling as Tick0.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
    {
        this.rst2 = true;
        this.SetActiveComponent(2);
        Behave.Runtime.BehaveResult result = sender.TickAgent(106, this.init2, sender, string.Empty, 0F);
        sender.LastTickedAction = 106;
        sender.LastTicked = 106;
        // The init step runs again only after the action has finished, not while it is Running.
        this.init2 = (result != Behave.Runtime.BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset2(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Running:
                return result;
            default:
                this.Reset2(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
    }
    
    /// <summary>
    /// Re-arms init2 and resets action 106 through sender, only if the leaf ran since its last
    /// reset.
    /// </summary>
    private void Reset2(Behave.Runtime.Tree sender)
    {
        if ((this.rst2 == false))
        {
            return;
        }
        this.init2 = true;
        sender.ResetAgent(106, sender, string.Empty, 0F);
        this.rst2 = false;
    }
}
