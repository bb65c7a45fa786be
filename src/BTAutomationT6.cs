/*
 * Drives a fixed behaviour tree that checks NeedsToBuild and then loops: it runs CanBuild and
 * Build, then SelectBuilding, and calls the agent through four numeric action IDs. The public Tick
 * and Reset set the active agent and data, run the root sequence Tick3 or its reset Reset3, and
 * clear the agent and data again. A reset requested during a tick waits until the tick ends. Each
 * action node calls TickAgent with its ID, which uses a forward delegate if one was set through
 * SetInitForward, SetTickForward or ReflectForwards, and otherwise calls the typed agent's methods
 * or the generic agent. The per-node rst, init and idx fields carry state across ticks, so a
 * Running action resumes rather than restarts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Behave.Runtime;

public class BTAutomationT6 : Tree
{
    /// <summary>
    /// Per-action delegates: AIF is for init, ATF for tick and ARF for reset. When one is null,
    /// TickAgent or ResetAgent falls back to calling the agent.
    /// </summary>
    private TickForward AIFBuild;
    private TickForward ATFBuild;
    private ResetForward ARFBuild;
    private TickForward AIFCanBuild;
    private TickForward ATFCanBuild;
    private ResetForward ARFCanBuild;
    private TickForward AIFNeedsToBuild;
    private TickForward ATFNeedsToBuild;
    private ResetForward ARFNeedsToBuild;
    private TickForward AIFSelectBuilding;
    private TickForward ATFSelectBuilding;
    private ResetForward ARFSelectBuilding;
    
    /// <summary>
    /// Sets the tree's tracking fields to idle values before Init: ID 120, decorator 121, context
    /// 29 and no component. It looks for forward delegates on the agent only when reflectAgent is
    /// true.
    /// </summary>
    internal BTAutomationT6(IAgent agent, ICollection collection, bool reflectAgent)
    {
        init0 = true;
        init1 = true;
        init4 = true;
        init5 = true;
        Core.Init();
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
    
    internal BTAutomationT6(IAgent agent, ICollection collection)
        : this(agent, collection, true)
    {
    }
    
    /// <summary>
    /// An agent of type BAAutomation_BLAutomation selects this more specific overload and skips
    /// reflection, because TickAgent and ResetAgent call its methods directly when no forward is
    /// set.
    /// </summary>
    internal BTAutomationT6(BAAutomation_BLAutomation agent, ICollection collection)
        : this(agent, collection, false)
    {
    }
    
    /// <summary>
    /// The four action IDs that the switches accept: 34 is Build, 39 CanBuild, 80 NeedsToBuild and
    /// 101 SelectBuilding.
    /// </summary>
    static int[] sa = new int[]
    {
        34,39,80,101,
    };
    
    /// <summary>
    /// When true, the matching action node's next TickAgent call passes init, so the action is
    /// initialized first. The flag stays false while the action keeps reporting Running.
    /// </summary>
    private bool init0 = true;
    private bool init1 = true;
    private bool init4 = true;
    private bool init5 = true;
    
    /// <summary>
    /// Only calls Core.Init. Tracking fields keep their defaults, no forwards are set and Init is
    /// never called with an agent.
    /// </summary>
    internal BTAutomationT6()
    {
        Core.Init();
    }
    
    public override System.Type LibraryActions
    {
        get { return typeof(BLAutomation.ActionType); }
    }
    
    public override string Name
    {
        get { return "Build"; }
    }
    
    public override string ToString()
    {
        return Name;
    }

    /// <summary>
    /// Every action and composite node calls this first, which records its index (0 to 6) and drops
    /// any referenced tree.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        ActiveComponent = id;
        ActiveReferenceTree = null;
    }
    
    /// <summary>
    /// A Reset called from inside Tick3 only sets ResetRequest. The check after the tick carries
    /// out that reset once TickActive is false, so Reset3 never runs in the middle of Tick3.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        LastTickTime = Resources.Time;
        BehaveResult r = Tick3(sender);
        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;
        if (ResetRequest)
            Reset(agent, sender, data);
        return r;
    }
    
    /// <summary>
    /// Unwinds the whole tree through Reset3, then restores the same idle tracking values that the
    /// constructor sets. Reset3 resets only nodes whose rst flag shows they were ticked.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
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
        LastTickedAction = LastTicked = 120;
        LastTickedDecorator = 121;
        ActiveContext = 29;
    }

    /// <summary>
    /// For each known ID, the init step runs only when init is true, and a Failure from it skips
    /// the tick step and is returned. With neither an init forward nor a typed agent, r stays
    /// Success and the tick step runs, which falls back to the generic agent Tick. An unknown ID
    /// logs an error and returns Failure. Every path restores the idle ID and parameters.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        BehaveResult r = BehaveResult.Success;
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id)
        {
        case 34:
            if (init)
            {
                if (AIFBuild != null)
                    r = AIFBuild(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    r = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitBuildAction(sender);
                if (r == BehaveResult.Failure)
                    break;
            }
            if (ATFBuild != null)
                r = ATFBuild(sender);
            else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                r = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickBuildAction(sender);
            else r = sender.ActiveAgent.Tick(sender);
            break;
        case 39:
            if (init)
            {
                if (AIFCanBuild != null)
                    r = AIFCanBuild(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    r = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitCanBuildAction(sender);
                if (r == BehaveResult.Failure)
                    break;
            }
            if (ATFCanBuild != null)
                r = ATFCanBuild(sender);
            else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                r = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickCanBuildAction(sender);
            else r = sender.ActiveAgent.Tick(sender);
            break;
        case 80:
            if (init)
            {
                if (AIFNeedsToBuild != null)
                    r = AIFNeedsToBuild(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    r = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitNeedsToBuildAction(sender);
                if (r == BehaveResult.Failure)
                    break;
            }
            if (ATFNeedsToBuild != null)
                r = ATFNeedsToBuild(sender);
            else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                r = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickNeedsToBuildAction(sender);
            else r = sender.ActiveAgent.Tick(sender);
            break;
        case 101:
            if (init)
            {
                if (AIFSelectBuilding != null)
                    r = AIFSelectBuilding(sender);
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    r = ((BAAutomation_BLAutomation)sender.ActiveAgent).InitSelectBuildingAction(sender);
                if (r == BehaveResult.Failure)
                    break;
            }
            if (ATFSelectBuilding != null)
                r = ATFSelectBuilding(sender);
            else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                r = ((BAAutomation_BLAutomation)sender.ActiveAgent).TickSelectBuildingAction(sender);
            else r = sender.ActiveAgent.Tick(sender);
            break;
        default:
            Resources.LogError("Tree evaluation error: Invalid ID: " + id);
            r = BehaveResult.Failure;
            break;
        }
        ActiveID = 120;
        ActiveStringParameter = String.Empty;
        ActiveFloatParameter = 0;
        return r;
    }

    /// <summary>
    /// Routes resets the same way as TickAgent, with the generic agent Reset as the last fallback.
    /// An unknown ID does nothing and logs nothing.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id)
        {
        case 34:
            if (ARFBuild != null)
                ARFBuild(sender);
            else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetBuildAction(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
        case 39:
            if (ARFCanBuild != null)
                ARFCanBuild(sender);
            else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetCanBuildAction(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
        case 80:
            if (ARFNeedsToBuild != null)
                ARFNeedsToBuild(sender);
            else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetNeedsToBuildAction(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
        case 101:
            if (ARFSelectBuilding != null)
                ARFSelectBuilding(sender);
            else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                ((BAAutomation_BLAutomation)sender.ActiveAgent).ResetSelectBuildingAction(sender);
            else sender.ActiveAgent.Reset(sender);
            break;
        }
        ActiveID = 120;
        ActiveStringParameter = String.Empty;
        ActiveFloatParameter = 0;
    }

    /// <summary>
    /// Stores the init delegate for one action ID and replaces any earlier one. Passing null
    /// restores the fallback to the agent. For an ID outside the four actions it stores nothing and
    /// returns false.
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward)
    {
        switch (id)
        {
        case 34:
            AIFBuild = forward;
            break;
        case 39:
            AIFCanBuild = forward;
            break;
        case 80:
            AIFNeedsToBuild = forward;
            break;
        case 101:
            AIFSelectBuilding = forward;
            break;
        default: return false;
        }
        return true;
    }

    /// <summary>
    /// Same as SetInitForward, but it stores the delegate used for the tick step.
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward)
    {
        switch (id)
        {
        case 34:
            ATFBuild = forward;
            break;
        case 39:
            ATFCanBuild = forward;
            break;
        case 80:
            ATFNeedsToBuild = forward;
            break;
        case 101:
            ATFSelectBuilding = forward;
            break;
        default: return false;
        }
        return true;
    }

    /// <summary>
    /// Same as SetInitForward, but it stores the delegate that ResetAgent calls.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        switch (id)
        {
        case 34:
            ARFBuild = forward;
            break;
        case 39:
            ARFCanBuild = forward;
            break;
        case 80:
            ARFNeedsToBuild = forward;
            break;
        case 101:
            ARFSelectBuilding = forward;
            break;
        default: return false;
        }
        return true;
    }
    
    public override void ReflectForwards(object target)
    {
        // A null target is ignored. Otherwise the base class is asked once per action, with the
        // action's ID and name string.
        if (target == null)
            return;
        base.ReflectForwards(target, 34, "BuildAction");
        base.ReflectForwards(target, 39, "CanBuildAction");
        base.ReflectForwards(target, 80, "NeedsToBuildAction");
        base.ReflectForwards(target, 101, "SelectBuildingAction");
    }
    
    // Action
    private BehaveResult Tick0(Tree sender)
    {
        // rst0 marks that the agent has state to reset. Success or Failure resets the node at once
        // and sets init0 back to true, so the next Tick0 starts NeedsToBuild fresh. Running leaves
        // init0 false, so the next tick resumes it.
        rst0 = true;
        SetActiveComponent(0);
        BehaveResult r = sender.TickAgent(80, init0, sender, String.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 80;
        init0 = r != BehaveResult.Running;
        switch (r)
        {
        case BehaveResult.Success:
            Reset0(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset0(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    // Action
    private void Reset0(Tree sender)
    {
        // This guard stops ResetAgent from reaching the agent when the node has not been ticked
        // since its last reset. That happens when Reset3 and Reset2 cascade over nodes that
        // already reset after finishing.
        if (!rst0)
            return;
        init0 = true;
        sender.ResetAgent(80, sender, String.Empty, 0);
        rst0 = false;
    }
    // Action
    private BehaveResult Tick1(Tree sender)
    {
        // The same action pattern as Tick0, for Build (ID 34). It is reached only through Tick6,
        // after CanBuild has succeeded.
        rst1 = true;
        SetActiveComponent(1);
        BehaveResult r = sender.TickAgent(34, init1, sender, String.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 34;
        init1 = r != BehaveResult.Running;
        switch (r)
        {
        case BehaveResult.Success:
            Reset1(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset1(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    // Action
    private void Reset1(Tree sender)
    {
        if (!rst1)
            return;
        init1 = true;
        sender.ResetAgent(34, sender, String.Empty, 0);
        rst1 = false;
    }
    /// <summary>
    /// Loop node: it runs the CanBuild/Build sequence until it ends, then runs SelectBuilding, and
    /// reports Running for as long as the loop continues.
    /// </summary>
    private BehaveResult Tick2(Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);
        // While SelectBuilding is Running (rst4), CanBuild and Build finished on an earlier tick:
        // they are not run again, and SelectBuilding resumes.
        BehaveResult r = rst4 ? result2 : (result2 = Tick6(sender));
        // A Running sequence returns before SelectBuilding, so SelectBuilding never starts until
        // CanBuild/Build has finished. A Failure from the sequence still moves on to
        // SelectBuilding.
        switch (r)
        {
        case BehaveResult.Success:
        case BehaveResult.Failure:
            Reset6(sender);
            break;
        default:
            return r;
        }
        // Tick6 has finished here, either way. A successful SelectBuilding resets this node and
        // reports Running, so the next tick starts CanBuild then Build again; the loop ends only
        // when SelectBuilding fails.
        switch (Tick4(sender))
        {
        case BehaveResult.Success:
            Reset2(sender);
            return BehaveResult.Running;
        case BehaveResult.Running:
            return BehaveResult.Running;
        // The value returned is the stored CanBuild/Build result, not SelectBuilding's Failure.
        // For example, if Build succeeded and SelectBuilding then fails, this node returns
        // Success.
        default:
            Reset2(sender);
            return r;
        }
    }

    private void Reset2(Tree sender)
    {
        // Reset4 clears rst4, which makes the next Tick2 run Tick6 again instead of reusing
        // result2.
        if (!rst2)
            return;
        Reset6(sender);
        Reset4(sender);
        rst2 = false;
    }
    // Sequence
    private BehaveResult Tick3(Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
        // No step index is kept here, so NeedsToBuild is ticked first on every root tick, even
        // while the loop is partway through. Its Failure resets the loop through Reset3. While it
        // is Running, the loop is not ticked at all.
        switch (Tick0(sender))
        {
        case BehaveResult.Failure:
            Reset3(sender);
            return BehaveResult.Failure;
        case BehaveResult.Running:
            return BehaveResult.Running;
        // Success from NeedsToBuild passes the tick to the loop within the same call, and the
        // loop's result becomes the root's result.
        default:
            return Tick2(sender);
        }
    }

    // Sequence
    private void Reset3(Tree sender)
    {
        // Resets the loop before NeedsToBuild, the reverse of tick order.
        if (!rst3)
            return;
        Reset2(sender);
        Reset0(sender);
        rst3 = false;
    }
    // Action
    private BehaveResult Tick4(Tree sender)
    {
        // The action pattern for SelectBuilding (ID 101). While it returns Running, rst4 stays
        // true, and Tick2 reads that flag to skip the sequence.
        rst4 = true;
        SetActiveComponent(4);
        BehaveResult r = sender.TickAgent(101, init4, sender, String.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 101;
        init4 = r != BehaveResult.Running;
        switch (r)
        {
        case BehaveResult.Success:
            Reset4(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset4(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    // Action
    private void Reset4(Tree sender)
    {
        if (!rst4)
            return;
        init4 = true;
        sender.ResetAgent(101, sender, String.Empty, 0);
        rst4 = false;
    }
    // Action
    private BehaveResult Tick5(Tree sender)
    {
        // The action pattern for CanBuild (ID 39), the first step of Tick6.
        rst5 = true;
        SetActiveComponent(5);
        BehaveResult r = sender.TickAgent(39, init5, sender, String.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 39;
        init5 = r != BehaveResult.Running;
        switch (r)
        {
        case BehaveResult.Success:
            Reset5(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset5(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    // Action
    private void Reset5(Tree sender)
    {
        if (!rst5)
            return;
        init5 = true;
        sender.ResetAgent(39, sender, String.Empty, 0);
        rst5 = false;
    }
    // Sequence
    private BehaveResult Tick6(Tree sender)
    {
        rst6 = true;
        SetActiveComponent(6);
        BehaveResult r;
        // idx6 picks the step to resume: 0 is CanBuild and 1 is Build. Any higher value resets the
        // sequence and returns Success.
        switch (idx6)
        {
        case 0:
            r = Tick5(sender);
            break;
        case 1:
            r = Tick1(sender);
            break;
        default:
            Reset6(sender);
            return BehaveResult.Success;
        }
        switch (r)
        {
        case BehaveResult.Success:
            // A step's Success advances idx6 but returns Running, so each step gets its own tick.
            // CanBuild succeeding sets idx6 to 1, and Build starts on the next tick. Build
            // succeeding makes idx6 2, which resets the sequence and returns Success.
            if (++idx6 >= 2)
            {
                Reset6(sender);
                return BehaveResult.Success;
            }
            return BehaveResult.Running;
        case BehaveResult.Failure:
            Reset6(sender);
            return BehaveResult.Failure;
        default:
            return BehaveResult.Running;
        }
    }

    // Sequence
    private void Reset6(Tree sender)
    {
        if (!rst6)
            return;
        // Rewinding idx6 to 0 makes the next Tick6 start again at CanBuild.
        idx6 = 0;
        Reset5(sender);
        Reset1(sender);
        rst6 = false;
    }
    
    /// <summary>
    /// Each rst flag is true from the time its node is ticked until that node's reset runs, and it
    /// decides whether the reset does anything.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    private bool rst3;
    private bool rst4;
    private bool rst5;
    /// <summary>
    /// The step index of the CanBuild/Build sequence. It is kept across ticks and rewound by
    /// Reset6.
    /// </summary>
    private int idx6;
    private bool rst6;
    // The CanBuild/Build sequence's last result, kept for the loop while SelectBuilding is Running.
    private BehaveResult result2;
}
