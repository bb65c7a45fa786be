/*
 * Runs a two-step behaviour tree named ShouldCollectContracts. The tree succeeds when action 105
 * (SelectVTCollectContractAction) and then action 45 (CanStoreItemAction) both succeed, and it
 * fails as soon as either one fails. Tick enters the root sequence Tick0, which picks a child by
 * idx0. Each leaf child passes its action ID to sender.TickAgent, which routes the call to a
 * registered forward delegate, to the typed methods of a BAAutomation_BLAutomation agent, or to
 * the agent's generic Tick. Per-node flags kept across ticks (idx0, init1, init2, rst0 to rst2)
 * let a Running action resume on the next tick and stop resets from reaching the agent twice.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

public class BTAutomationT3 : Behave.Runtime.Tree
{
    /// <summary>
    /// Optional per-action delegates: the AIF fields run the init step, the ATF fields the tick
    /// step and the ARF fields the reset. When one is null, TickAgent and ResetAgent fall back to
    /// the agent itself.
    /// </summary>
    private Behave.Runtime.TickForward AIFCanStoreItem;
    private Behave.Runtime.TickForward ATFCanStoreItem;
    private Behave.Runtime.ResetForward ARFCanStoreItem;
    private Behave.Runtime.TickForward AIFSelectVTCollectContract;
    private Behave.Runtime.TickForward ATFSelectVTCollectContract;
    private Behave.Runtime.ResetForward ARFSelectVTCollectContract;
    /// <summary>
    /// Index of the root sequence's current child: 0 runs Tick2 and 1 runs Tick1. It is kept
    /// between ticks so a child that returned Running is resumed rather than restarted from the
    /// first child.
    /// </summary>
    private int idx0;
    /// <summary>
    /// Each rst flag is set when its node is ticked and cleared by its reset. Reset0, Reset1 and
    /// Reset2 therefore do nothing for nodes that have not run since their last reset.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    
    /// <summary>
    /// Shared setup: marks both leaves for initialization, sets the tree's idle markers, attaches
    /// the agent through Init, and optionally reflects forward delegates from the agent.
    /// </summary>
    internal BTAutomationT3(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
    {
        this.init1 = true;
        this.init2 = true;
        Behave.Runtime.Core.Init();
        this.ActiveCollection = collection;
        // Reset restores these same idle values. TickAgent and ResetAgent also return ActiveID to
        // 120 after each call.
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
    /// A generic agent gets its forwards reflected, because without them TickAgent falls back to
    /// the agent's untyped Tick and Reset.
    /// </summary>
    internal BTAutomationT3(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : 
            this(agent, collection, true)
    {
    }
    
    /// <summary>
    /// C# overload resolution picks this more specific constructor for BAAutomation_BLAutomation
    /// agents. Reflection is skipped, so with no forwards set, TickAgent calls the agent's typed
    /// Init, Tick and Reset methods directly.
    /// </summary>
    internal BTAutomationT3(BAAutomation_BLAutomation agent, Behave.Runtime.ICollection collection) : 
            this(agent, collection, false)
    {
    }
    /// <summary>
    /// When true, the next TickAgent call for action 45 runs its init step first. The field
    /// initializer also covers the parameterless constructor, which does not set this flag.
    /// </summary>
    private bool init1 = true;
    
    /// <summary>
    /// Same rule for action 105, which Tick2 ticks.
    /// </summary>
    private bool init2 = true;
    
    /// <summary>
    /// Only initializes the runtime. It sets none of the collection, agent or idle markers that the
    /// other constructors assign.
    /// </summary>
    internal BTAutomationT3()
    {
        Behave.Runtime.Core.Init();
    }
    
    /// <summary>
    /// Holds the two action IDs that TickAgent, ResetAgent and the Set*Forward methods switch on.
    /// </summary>
    private static int[] sa = new int[] {
            45,
            105};
    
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
            return "ShouldCollectContracts";
        }
    }
    
    public override string ToString()
    {
        return this.Name;
    }
    
    /// <summary>
    /// Records which node is being evaluated (0 is the root, 1 and 2 are the leaves) and clears
    /// ActiveReferenceTree each time a node is entered.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        this.ActiveComponent = id;
        this.ActiveReferenceTree = null;
    }
    
    /// <summary>
    /// Per-frame entry point. It publishes the agent and data only for the duration of the root
    /// tick, and TickActive holds off Reset while nodes are mid-evaluation.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        this.TickActive = true;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        this.LastTickTime = Behave.Runtime.Resources.Time;
        Behave.Runtime.BehaveResult result = this.Tick0(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.TickActive = false;
        // A Reset called during the tick only set ResetRequest. The reset is carried out here once
        // TickActive is false, so node state is not torn down under a running Tick0.
        if (this.ResetRequest)
        {
            this.Reset(agent, sender, data);
        }
        return result;
    }
    
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        // Called from inside a tick: defer the reset, and Tick performs it after the root returns.
        if (this.TickActive)
        {
            this.ResetRequest = true;
            return;
        }
        this.ResetRequest = false;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        // Reset0 returns idx0 to 0 and resets both leaves through ResetAgent, each only if it was
        // ticked since its last reset.
        this.Reset0(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.LastTickedAction = 120;
        this.LastTicked = 120;
        this.LastTickedDecorator = 121;
        this.ActiveContext = 29;
    }
    
    /// <summary>
    /// Runs one step of the action with the given ID. With init true, the init step runs first, and
    /// a Failure there ends the call with Failure and no tick. If there is no init forward and the
    /// agent is not a BAAutomation_BLAutomation, result stays Success and the tick step still runs.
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
            case 45:
                if (init)
                {
                    if (this.AIFCanStoreItem != null)
                    {
                        result = this.AIFCanStoreItem(sender);
                    }
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    {
                        result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanStoreItemAction(sender);
                    }
                    if (result == Behave.Runtime.BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (this.ATFCanStoreItem != null)
                {
                    result = this.ATFCanStoreItem(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanStoreItemAction(sender);
                }
                else
                {
                    // Fallback for agents without typed methods: the agent's own Tick result is
                    // cast to BehaveResult.
                    result = (Behave.Runtime.BehaveResult)sender.ActiveAgent.Tick(sender);
                }
                break;
            case 105:
                if (init)
                {
                    if (this.AIFSelectVTCollectContract != null)
                    {
                        result = this.AIFSelectVTCollectContract(sender);
                    }
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    {
                        result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectVTCollectContractAction(sender);
                    }
                    if (result == Behave.Runtime.BehaveResult.Failure)
                    {
                        break;
                    }
                }
                if (this.ATFSelectVTCollectContract != null)
                {
                    result = this.ATFSelectVTCollectContract(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectVTCollectContractAction(sender);
                }
                else
                {
                    result = (Behave.Runtime.BehaveResult)sender.ActiveAgent.Tick(sender);
                }
                break;
            default:
                // An unknown ID logs an error and fails the node.
                Behave.Runtime.Resources.LogError(("Tree evaluation error: Invalid ID: " + id));
                result = Behave.Runtime.BehaveResult.Failure;
                break;
        }
        // Clears the per-call state so it does not carry over into the next action's call.
        this.ActiveID = 120;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0F;
        return result;
    }
    
    /// <summary>
    /// Mirror of TickAgent for resets, using the ARF delegates or the typed Reset methods. An
    /// unknown ID matches no case and only sets and then clears the active fields.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        this.ActiveID = id;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        switch (id)
        {
            case 45:
                if (this.ARFCanStoreItem != null)
                {
                    this.ARFCanStoreItem(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanStoreItemAction(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 105:
                if (this.ARFSelectVTCollectContract != null)
                {
                    this.ARFSelectVTCollectContract(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectVTCollectContractAction(sender);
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
    /// Stores the delegate and returns true only for IDs 45 and 105. Storing null makes TickAgent
    /// dispatch that action to the agent again.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
    {
        switch (id)
        {
            case 45:
                this.AIFCanStoreItem = forward;
                break;
            case 105:
                this.AIFSelectVTCollectContract = forward;
                break;
            default:
                return false;
        }
        return true;
    }
    
    /// <summary>
    /// Same ID rule as SetInitForward, applied to the tick step.
    /// </summary>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
    {
        switch (id)
        {
            case 45:
                this.ATFCanStoreItem = forward;
                break;
            case 105:
                this.ATFSelectVTCollectContract = forward;
                break;
            default:
                return false;
        }
        return true;
    }
    
    /// <summary>
    /// Same ID rule, applied to the reset step that ResetAgent uses.
    /// </summary>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
    {
        switch (id)
        {
            case 45:
                this.ARFCanStoreItem = forward;
                break;
            case 105:
                this.ARFSelectVTCollectContract = forward;
                break;
            default:
                return false;
        }
        return true;
    }
    
    /// <summary>
    /// Passes each action ID, paired with its agent method name, to the base-class overload. A null
    /// target is ignored.
    /// </summary>
    public override void ReflectForwards(System.Object target)
    {
        if ((target != null))
        {
            this.ReflectForwards(target, 45, "CanStoreItemAction");
            this.ReflectForwards(target, 105, "SelectVTCollectContractAction");
        }
    }
    
    /// <summary>
    /// Root sequence. Example: on tick 1, Tick2 returns Running, so idx0 stays 0 and Running is
    /// returned. On tick 2, Tick2 succeeds, idx0 becomes 1 and Tick1 runs. If Tick1 then fails,
    /// Reset0 sets idx0 back to 0 and Failure is returned.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
    {
        this.rst0 = true;
        this.SetActiveComponent(0);
        Behave.Runtime.BehaveResult result;
        switch (this.idx0)
        {
            case 0:
                result = this.Tick2(sender);
                break;
            case 1:
                result = this.Tick1(sender);
                break;
            default:
                // Any idx0 outside 0 and 1 is treated as a finished sequence: the tree resets and
                // reports Success.
                this.Reset0(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.idx0 = (this.idx0 + 1);
                if ((this.idx0 >= 2))
                {
                    this.Reset0(sender);
                    return Behave.Runtime.BehaveResult.Success;
                }
                // The idx0 == 2 check cannot be reached, because 2 returned above. Recursing runs
                // the next child in the same tick instead of waiting a frame.
                if ((this.idx0 == 1))
                {
                    return this.Tick0(sender);
                }
                if ((this.idx0 == 2))
                {
                    return this.Tick0(sender);
                }
                return Behave.Runtime.BehaveResult.Running;
            case Behave.Runtime.BehaveResult.Running:
                return result;
            default:
                // Failure from either child resets the sequence, so the next tick starts again at
                // child 0.
                this.Reset0(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
    }
    
    /// <summary>
    /// Resets both children in the order they run. Leaves that already reset themselves after
    /// finishing have rst false and are skipped.
    /// </summary>
    private void Reset0(Behave.Runtime.Tree sender)
    {
        if ((this.rst0 == false))
        {
            return;
        }
        this.idx0 = 0;
        this.Reset2(sender);
        this.Reset1(sender);
        this.rst0 = false;
    }
    
    /// <summary>
    /// Leaf node for action 45. init1 is passed so the action initializes only on the first tick of
    /// each activation.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
    {
        this.rst1 = true;
        this.SetActiveComponent(1);
        Behave.Runtime.BehaveResult result = sender.TickAgent(45, this.init1, sender, string.Empty, 0F);
        // Recorded on sender, so the calling tree knows which action ran last.
        sender.LastTickedAction = 45;
        sender.LastTicked = 45;
        // Running sets init1 to false, so the next tick continues the action without initializing
        // it again. Success or Failure sets it back to true for the next activation.
        this.init1 = (result != Behave.Runtime.BehaveResult.Running);
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                // A finished action is reset right away, so rst1 is already false by the time
                // Reset0 runs.
                this.Reset1(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Running:
                return result;
            default:
                this.Reset1(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
    }
    
    /// <summary>
    /// Re-arms the init step and tells the agent to reset action 45. It is skipped when the leaf
    /// has not run since its last reset.
    /// </summary>
    private void Reset1(Behave.Runtime.Tree sender)
    {
        if ((this.rst1 == false))
        {
            return;
        }
        this.init1 = true;
        sender.ResetAgent(45, sender, string.Empty, 0F);
        this.rst1 = false;
    }
    
    /// <summary>
    /// Leaf node for action 105, the sequence's first child. It follows the same init and reset
    /// rules as Tick1.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
    {
        this.rst2 = true;
        this.SetActiveComponent(2);
        Behave.Runtime.BehaveResult result = sender.TickAgent(105, this.init2, sender, string.Empty, 0F);
        sender.LastTickedAction = 105;
        sender.LastTicked = 105;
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
    /// Counterpart of Reset1 for action 105: re-arms init2 and resets the action through sender.
    /// </summary>
    private void Reset2(Behave.Runtime.Tree sender)
    {
        if ((this.rst2 == false))
        {
            return;
        }
        this.init2 = true;
        sender.ResetAgent(105, sender, string.Empty, 0F);
        this.rst2 = false;
    }
}
