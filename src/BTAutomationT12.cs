/*
 * Runs a small behaviour tree that tries two branches in order: actions 43 then 98, and, if that
 * branch fails, actions 44 then 97. Tick enters the root selector Tick3, which ticks the sequences
 * Tick0 and Tick4. Each sequence ticks leaf methods that call sender.TickAgent with an action id.
 * TickAgent sends that id to a registered forward delegate, else to the BAAutomation_BLAutomation
 * agent's typed methods, else to the agent's generic Tick. Index fields remember each composite's
 * running child across ticks, rst flags mark nodes that need resetting, init flags decide whether
 * a leaf runs its init step, and Reset is deferred while a tick is in progress.
 */
using Behave.Runtime;

public class BTAutomationT12 : Behave.Runtime.Tree
{

    /// <summary>
    /// Forward delegates per action: AIF fields run a leaf's init step, ATF its tick step and ARF
    /// its reset step. While a field is null, TickAgent and ResetAgent fall back to the agent.
    /// </summary>
    private Behave.Runtime.TickForward AIFCanResizeResourceStorage;
    private Behave.Runtime.TickForward ATFCanResizeResourceStorage;
    private Behave.Runtime.ResetForward ARFCanResizeResourceStorage;
    private Behave.Runtime.TickForward AIFCanResizProductStorage;
    private Behave.Runtime.TickForward ATFCanResizProductStorage;
    private Behave.Runtime.ResetForward ARFCanResizProductStorage;
    private Behave.Runtime.TickForward AIFResizeProductStorage;
    private Behave.Runtime.TickForward ATFResizeProductStorage;
    private Behave.Runtime.ResetForward ARFResizeProductStorage;
    private Behave.Runtime.TickForward AIFResizeResourceStorage;
    private Behave.Runtime.TickForward ATFResizeResourceStorage;
    private Behave.Runtime.ResetForward ARFResizeResourceStorage;



    /// <summary>
    /// idx0, idx3 and idx4 hold the child each composite node is on, so a child that returned
    /// Running is resumed on the next tick rather than restarting from the first child.
    /// </summary>
    private int idx0;
    /// <summary>
    /// Each rst flag is set when its node is ticked and cleared when it is reset, so the matching
    /// Reset method does nothing, and sends no ResetAgent call, for a node not touched since its
    /// last reset.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    private int idx3;
    private bool rst3;
    private int idx4;
    private bool rst4;
    private bool rst5;
    private bool rst6;

    /// <summary>
    /// Puts the tree into the same idle id and context values that Reset restores, then initialises
    /// with the agent; reflectAgent decides whether forward delegates are bound by reflection.
    /// </summary>
    internal BTAutomationT12(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) : this()
    {
        ActiveCollection = collection;
        ActiveContext = 29;
        LastTickedAction = LastTicked = ActiveID = 120;
        LastTickedDecorator = 121;
        ActiveComponent = -1;
        TickInit = TickActive = false;

        Init(agent);
        if (reflectAgent)
            ReflectForwards(agent);
    }
    /// <summary>
    /// Agents of any other IAgent type get their forwards bound by reflection.
    /// </summary>
    internal BTAutomationT12(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true) { }
    /// <summary>
    /// A BAAutomation_BLAutomation agent picks this overload and skips reflection, because
    /// TickAgent and ResetAgent call its typed methods directly whenever no forward is set.
    /// </summary>
    internal BTAutomationT12(BAAutomation_BLAutomation agent, Behave.Runtime.ICollection collection) : this(agent, collection, false) { }
    /// <summary>
    /// An init flag is true when its leaf's next TickAgent call should run the action's init step
    /// first; it stays false only while that action keeps returning Running.
    /// </summary>
    private bool init1 = true;
    private bool init2 = true;
    private bool init5 = true;
    private bool init6 = true;
    /// <summary>
    /// Core.Init runs before any other constructor body, since every other constructor chains to
    /// this one.
    /// </summary>
    internal BTAutomationT12() : base()
    {
        Behave.Runtime.Core.Init();
    }
    public override System.Type LibraryActions { get { return typeof(BLAutomation.ActionType); } }
    /// <summary>
    /// The four action ids that TickAgent and ResetAgent dispatch.
    /// </summary>
    private static int[] sa = new int[] {43, 44, 97, 98 };
    public override string Name { get { return "Storage"; } }
    public override string ToString() { return Name; }
    /// <summary>
    /// Records which node is being ticked (0 to 6, matching the TickN methods) and drops any
    /// reference-tree link.
    /// </summary>
    void SetActiveComponent(int id)
    {
        ActiveComponent = id;
        ActiveReferenceTree = null;
    }
    /// <summary>
    /// Ticks the root selector once, with agent and data exposed through ActiveAgent and ActiveData
    /// for that tick only. Because TickActive is set, a Reset arriving mid-tick only sets
    /// ResetRequest, and the check after the tick performs that deferred reset once the node state
    /// is no longer in use.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        LastTickTime = Behave.Runtime.Resources.Time;

        var result = Tick3(sender);

        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;

        if (ResetRequest)
            Reset(agent, sender, data);

        return result;
    }
    /// <summary>
    /// During a tick this only flags the request for Tick to act on afterwards, so node state is
    /// not cleared under methods still running. Otherwise it resets from the root down and restores
    /// the idle id and context values the constructor set.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (TickActive)
        {
            ResetRequest = true;
            return;
        }
        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;

        Reset3(sender);

        ActiveData = null;
        ActiveAgent = null;
        LastTickedAction = LastTicked = ActiveID = 120;
        LastTickedDecorator = 121;
        ActiveContext = 29;
    }
    /// <summary>
    /// Runs one step of the action with the given id. For each action the handler is chosen in
    /// order: a forward delegate if set, else the typed method on a BAAutomation_BLAutomation
    /// agent, else the agent's generic Tick. result starts as Success, so when neither an init
    /// forward nor the typed agent applies, the init step is skipped and counts as passed.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        var result = Behave.Runtime.BehaveResult.Success;
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id)
        {
            case 43:
                if (init)
                {
                    if (AIFCanResizeResourceStorage != null)
                        result = AIFCanResizeResourceStorage(sender);
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                        result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanResizeResourceStorageAction(sender);
                    // A failed init ends the action for this call without ticking it, and Failure
                    // goes back to the leaf.
                    if (result == Behave.Runtime.BehaveResult.Failure)
                        break;
                }
                if (ATFCanResizeResourceStorage != null)
                    result = ATFCanResizeResourceStorage(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanResizeResourceStorageAction(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 44:
                if (init)
                {
                    if (AIFCanResizProductStorage != null)
                        result = AIFCanResizProductStorage(sender);
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                        result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanResizProductStorageAction(sender);
                    if (result == Behave.Runtime.BehaveResult.Failure)
                        break;
                }
                if (ATFCanResizProductStorage != null)
                    result = ATFCanResizProductStorage(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanResizProductStorageAction(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 97:
                if (init)
                {
                    if (AIFResizeProductStorage != null)
                        result = AIFResizeProductStorage(sender);
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                        result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitResizeProductStorageAction(sender);
                    if (result == Behave.Runtime.BehaveResult.Failure)
                        break;
                }
                if (ATFResizeProductStorage != null)
                    result = ATFResizeProductStorage(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickResizeProductStorageAction(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 98:
                if (init)
                {
                    if (AIFResizeResourceStorage != null)
                        result = AIFResizeResourceStorage(sender);
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                        result = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitResizeResourceStorageAction(sender);
                    if (result == Behave.Runtime.BehaveResult.Failure)
                        break;
                }
                if (ATFResizeResourceStorage != null)
                    result = ATFResizeResourceStorage(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    result = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickResizeResourceStorageAction(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            default:
                // Ids other than the four actions are logged and reported as Failure.
                Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = Behave.Runtime.BehaveResult.Failure;
                break;
        }
        // Clears the per-call context so no action id or parameters linger after the call returns.
        ActiveID = 120;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
        return result;
    }
    /// <summary>
    /// Uses the same handler order as TickAgent but for the reset step. An unknown id falls through
    /// without error, so only the per-call context is set and then cleared.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id)
        {
            case 43:
                if (ARFCanResizeResourceStorage != null)
                    ARFCanResizeResourceStorage(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanResizeResourceStorageAction(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 44:
                if (ARFCanResizProductStorage != null)
                    ARFCanResizProductStorage(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanResizProductStorageAction(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 97:
                if (ARFResizeProductStorage != null)
                    ARFResizeProductStorage(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetResizeProductStorageAction(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 98:
                if (ARFResizeResourceStorage != null)
                    ARFResizeResourceStorage(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetResizeResourceStorageAction(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
        }
        ActiveID = 120;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
    }
    /// <summary>
    /// Stores an init delegate for one of the four action ids and returns false for any other id,
    /// so the caller can tell the id is not this tree's. A null forward empties the slot and
    /// returns that action to the agent fallback.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
    {
        switch (id)
        {
            case 43: AIFCanResizeResourceStorage = forward; break;
            case 44: AIFCanResizProductStorage = forward; break;
            case 97: AIFResizeProductStorage = forward; break;
            case 98: AIFResizeResourceStorage = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Same contract as SetInitForward, for the tick step.
    /// </summary>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
    {
        switch (id)
        {
            case 43: ATFCanResizeResourceStorage = forward; break;
            case 44: ATFCanResizProductStorage = forward; break;
            case 97: ATFResizeProductStorage = forward; break;
            case 98: ATFResizeResourceStorage = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Same contract as SetInitForward, for the reset step.
    /// </summary>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
    {
        switch (id)
        {
            case 43: ARFCanResizeResourceStorage = forward; break;
            case 44: ARFCanResizProductStorage = forward; break;
            case 97: ARFResizeProductStorage = forward; break;
            case 98: ARFResizeResourceStorage = forward; break;
            default: return false;
        }
        return true;
    }
    /// <summary>
    /// Asks the base class to bind forwards on target for each action id under its action name; a
    /// null target leaves every forward unchanged.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if (target == null)
            return;
        base.ReflectForwards(target, 43, "CanResizeResourceStorageAction");
        base.ReflectForwards(target, 44, "CanResizProductStorageAction");
        base.ReflectForwards(target, 97, "ResizeProductStorageAction");
        base.ReflectForwards(target, 98, "ResizeResourceStorageAction");
    }
    /// <summary>
    /// Sequence over Tick1 (action 43) and Tick2 (action 98). A child's Success advances idx0, and
    /// when idx0 becomes 1 the method recurses so the second child runs in the same tick: 43
    /// succeeding, then 98 succeeding, moves idx0 from 0 to 1 to 2 and returns Success. Any child's
    /// Failure resets and fails the sequence; Running keeps idx0 so the next tick resumes there.
    /// </summary>
    Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
    {
        rst0 = true;
        SetActiveComponent(0);
        switch (idx0)
        {
            case 0: switch (Tick1(sender))
                {
                    case Behave.Runtime.BehaveResult.Success: idx0++; if (idx0 >= 2) { Reset0(sender); return Behave.Runtime.BehaveResult.Success; } else if (idx0 - 1 == 0) return Tick0(sender); else return Behave.Runtime.BehaveResult.Running;
                    case Behave.Runtime.BehaveResult.Failure: Reset0(sender); return Behave.Runtime.BehaveResult.Failure;
                    default: return Behave.Runtime.BehaveResult.Running;
                }
            case 1: switch (Tick2(sender))
                {
                    case Behave.Runtime.BehaveResult.Success: idx0++; if (idx0 >= 2) { Reset0(sender); return Behave.Runtime.BehaveResult.Success; } else if (idx0 - 1 == 0) return Tick0(sender); else return Behave.Runtime.BehaveResult.Running;
                    case Behave.Runtime.BehaveResult.Failure: Reset0(sender); return Behave.Runtime.BehaveResult.Failure;
                    default: return Behave.Runtime.BehaveResult.Running;
                }

            // Reached only with idx0 out of range, which is treated as a finished sequence.
            default: Reset0(sender); return Behave.Runtime.BehaveResult.Success;
        }
    }
    /// <summary>
    /// Resets the index and both leaves, which passes the reset on to actions 43 and 98 only if
    /// they were ticked.
    /// </summary>
    void Reset0(Behave.Runtime.Tree sender)
    {
        if (!rst0) return;
        idx0 = 0;
        Reset1(sender);
        Reset2(sender);
        rst0 = false;
    }
    /// <summary>
    /// Leaf for action 43, dispatched through sender.TickAgent, so the tree passed as sender
    /// handles the action with its own agent. init1 sends true on the first call and after any
    /// finished run, and a Running result makes the next call tick without init.
    /// </summary>
    Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
    {
        rst1 = true;
        SetActiveComponent(1);
        var result = sender.TickAgent(43, init1, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 43;
        init1 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
            // A finished result resets the leaf, so init1 is true again and the action's reset
            // handler runs before the next use.
            case Behave.Runtime.BehaveResult.Success: Reset1(sender); return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure: Reset1(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// The rst1 guard makes the action's reset handler run at most once between a tick and the
    /// following reset.
    /// </summary>
    void Reset1(Behave.Runtime.Tree sender)
    {
        if (!rst1) return;
        init1 = true;
        sender.ResetAgent(43, sender, string.Empty, 0);
        rst1 = false;
    }
    /// <summary>
    /// Leaf for action 98, reached only after action 43 has succeeded in the same sequence; init
    /// and reset work as in Tick1.
    /// </summary>
    Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);
        var result = sender.TickAgent(98, init2, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 98;
        init2 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success: Reset2(sender); return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure: Reset2(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sets init2 back to true and resets action 98, but only if this leaf was ticked.
    /// </summary>
    void Reset2(Behave.Runtime.Tree sender)
    {
        if (!rst2) return;
        init2 = true;
        sender.ResetAgent(98, sender, string.Empty, 0);
        rst2 = false;
    }
    /// <summary>
    /// Root selector over Tick0 and Tick4. A child's Success resets the selector and returns
    /// Success, so the second branch is skipped when the first succeeds. A Failure advances idx3,
    /// and the step from 0 to 1 recurses so Tick4 runs in the same tick: action 43 failing leads
    /// straight to action 44. When idx3 reaches 2, both branches have failed and the selector
    /// fails.
    /// </summary>
    Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
        switch (idx3)
        {
            case 0: switch (Tick0(sender))
                {
                    case Behave.Runtime.BehaveResult.Failure: idx3++; if (idx3 >= 2) { Reset3(sender); return Behave.Runtime.BehaveResult.Failure; } else if (idx3 - 1 == 0) return Tick3(sender); else if (idx3 - 1 == 1) return Tick3(sender); else return Behave.Runtime.BehaveResult.Running;
                    case Behave.Runtime.BehaveResult.Success: Reset3(sender); return Behave.Runtime.BehaveResult.Success;
                    default: return Behave.Runtime.BehaveResult.Running;
                }
            case 1: switch (Tick4(sender))
                {
                    case Behave.Runtime.BehaveResult.Failure: idx3++; if (idx3 >= 2) { Reset3(sender); return Behave.Runtime.BehaveResult.Failure; } else if (idx3 - 1 == 0) return Tick3(sender); else if (idx3 - 1 == 1) return Tick3(sender); else return Behave.Runtime.BehaveResult.Running;
                    case Behave.Runtime.BehaveResult.Success: Reset3(sender); return Behave.Runtime.BehaveResult.Success;
                    default: return Behave.Runtime.BehaveResult.Running;
                }

            // Reached only with idx3 out of range, which is reported as Failure.
            default: Reset3(sender); return Behave.Runtime.BehaveResult.Failure;
        }
    }
    /// <summary>
    /// Resets the index and both branches; Reset0 and Reset4 cascade down to the leaves.
    /// </summary>
    void Reset3(Behave.Runtime.Tree sender)
    {
        if (!rst3) return;
        idx3 = 0;
        Reset0(sender);
        Reset4(sender);
        rst3 = false;
    }
    /// <summary>
    /// Second sequence, over Tick5 (action 44) and Tick6 (action 97). It advances, recurses and
    /// resets in the same way as Tick0.
    /// </summary>
    Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
    {
        rst4 = true;
        SetActiveComponent(4);
        switch (idx4)
        {
            case 0: switch (Tick5(sender))
                {
                    case Behave.Runtime.BehaveResult.Success: idx4++; if (idx4 >= 2) { Reset4(sender); return Behave.Runtime.BehaveResult.Success; } else if (idx4 - 1 == 0) return Tick4(sender); else return Behave.Runtime.BehaveResult.Running;
                    case Behave.Runtime.BehaveResult.Failure: Reset4(sender); return Behave.Runtime.BehaveResult.Failure;
                    default: return Behave.Runtime.BehaveResult.Running;
                }
            case 1: switch (Tick6(sender))
                {
                    case Behave.Runtime.BehaveResult.Success: idx4++; if (idx4 >= 2) { Reset4(sender); return Behave.Runtime.BehaveResult.Success; } else if (idx4 - 1 == 0) return Tick4(sender); else return Behave.Runtime.BehaveResult.Running;
                    case Behave.Runtime.BehaveResult.Failure: Reset4(sender); return Behave.Runtime.BehaveResult.Failure;
                    default: return Behave.Runtime.BehaveResult.Running;
                }

            default: Reset4(sender); return Behave.Runtime.BehaveResult.Success;
        }
    }
    /// <summary>
    /// Resets the index and both leaves, which passes the reset on to actions 44 and 97 only if
    /// they were ticked.
    /// </summary>
    void Reset4(Behave.Runtime.Tree sender)
    {
        if (!rst4) return;
        idx4 = 0;
        Reset5(sender);
        Reset6(sender);
        rst4 = false;
    }
    /// <summary>
    /// Leaf for action 44, the first step of the second branch; init and reset work as in Tick1.
    /// </summary>
    Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
    {
        rst5 = true;
        SetActiveComponent(5);
        var result = sender.TickAgent(44, init5, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 44;
        init5 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success: Reset5(sender); return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure: Reset5(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    void Reset5(Behave.Runtime.Tree sender)
    {
        if (!rst5) return;
        init5 = true;
        sender.ResetAgent(44, sender, string.Empty, 0);
        rst5 = false;
    }
    /// <summary>
    /// Leaf for action 97, run only after action 44 has succeeded in the same sequence.
    /// </summary>
    Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
    {
        rst6 = true;
        SetActiveComponent(6);
        var result = sender.TickAgent(97, init6, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 97;
        init6 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success: Reset6(sender); return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure: Reset6(sender); return Behave.Runtime.BehaveResult.Failure;
            default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sets init6 back to true and resets action 97, but only if this leaf was ticked.
    /// </summary>
    void Reset6(Behave.Runtime.Tree sender)
    {
        if (!rst6) return;
        init6 = true;
        sender.ResetAgent(97, sender, string.Empty, 0);
        rst6 = false;
    }
}
