/*
 * Runs a behavior tree for one agent: Tick enters root branch 4, whose nested branches 0 to 15
 * issue six actions through the sender's TickAgent and ResetAgent. These route each action ID to
 * an installed forward, else to the matching method of a BAAutomation_BLAutomation agent, else to
 * the agent's generic Tick or Reset. Branches keep progress in fields between calls: idx picks the
 * child to resume, init marks an action's first tick, and rst tells each Reset method whether
 * anything needs undoing. A tree Reset cascades down from branch 4, deferred while a tick is under
 * way.
 */
using Behave.Runtime;

public class BTAutomationT11 : Tree
{
    #region Fields

    /// <summary>
    /// Init (AIF), tick (ATF) and reset (ARF) forwards per action, installed by SetInitForward,
    /// SetTickForward and SetResetForward. While one is null, TickAgent or ResetAgent falls back to
    /// the agent's own methods for that action.
    /// </summary>
    private TickForward AIFCollectRandomWorldDecor;
    private TickForward ATFCollectRandomWorldDecor;
    private ResetForward ARFCollectRandomWorldDecor;
    private TickForward AIFCollectWorldDecor;
    private TickForward ATFCollectWorldDecor;
    private ResetForward ARFCollectWorldDecor;
    private TickForward AIFHasWorldDecor;
    private TickForward ATFHasWorldDecor;
    private ResetForward ARFHasWorldDecor;
    private TickForward AIFPickWorldDecor;
    private TickForward ATFPickWorldDecor;
    private ResetForward ARFPickWorldDecor;
    private TickForward AIFShouldCollectWorldDecor;
    private TickForward ATFShouldCollectWorldDecor;
    private ResetForward ARFShouldCollectWorldDecor;
    private TickForward AIFShouldRandomlyCollectWorldDecor;
    private TickForward ATFShouldRandomlyCollectWorldDecor;
    private ResetForward ARFShouldRandomlyCollectWorldDecor;
    /// <summary>
    /// Child index of the sequence in branch 0. Each branch with an idx field stores the child it
    /// will tick next, so a Running child is resumed rather than restarted on the next tick; its
    /// Reset method sets the index back to 0.
    /// </summary>
    private int idx0;
    /// <summary>
    /// Each rst flag is set when its branch is ticked and cleared by its Reset method, which
    /// returns at once while the flag is false. This keeps ResetAgent from being called for actions
    /// not ticked since their last reset and makes repeated resets of a branch harmless.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    private bool rst3;
    private int idx4;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    private bool rst7;
    private int idx8;
    private bool rst8;
    private int idx9;
    private bool rst9;
    private bool rst10;
    private bool rst11;
    private int idx12;
    private bool rst12;
    private int idx13;
    private bool rst13;
    private bool rst14;
    private bool rst15;
    // Branch 12's last result, kept for branch 6 while its recheck (branch 8) is Running.
    private BehaveResult result6;
    /// <summary>
    /// The six action IDs this tree dispatches, the same set that TickAgent, ResetAgent, the
    /// forward installers and ReflectForwards switch on.
    /// </summary>
    private static int[] sa = new int[] { 53, 54, 75, 86, 109, 110 };
    #endregion

    #region Constructors
    /// <summary>
    /// Main constructor: puts the tracking fields into the idle state that Reset also restores,
    /// binds the agent through Init, and, when reflectAgent is true, looks up forwards on the agent
    /// by action name.
    /// </summary>
    internal BTAutomationT11(IAgent agent, ICollection collection, bool reflectAgent)
    {
        // Core.Init runs first in every constructor, including the parameterless one.
        Core.Init();
        ActiveCollection = collection;
        // 29, 120 and 121 are the same idle values Reset writes back, and 120 is also what
        // TickAgent and ResetAgent restore to ActiveID after each call. ActiveComponent -1 lies
        // outside the branch numbers 0 to 15 that SetActiveComponent records.
        ActiveContext = 29;
        LastTickedAction = 120;
        LastTicked = 120;
        ActiveID = 120;
        LastTickedDecorator = 121;
        ActiveComponent = -1;
        TickInit = false;
        TickActive = false;
        Init(agent);
        // Reflection is skipped for the typed agent constructor, since TickAgent and ResetAgent
        // already call a BAAutomation_BLAutomation agent's methods directly when no forward is
        // installed.
        if (reflectAgent)
        {
            ReflectForwards(agent);
        }
    }

    /// <summary>
    /// For an agent known only as IAgent, forwards are reflected from the agent, because the typed
    /// fallback in TickAgent only applies when the agent is a BAAutomation_BLAutomation.
    /// </summary>
    internal BTAutomationT11(IAgent agent, ICollection collection)
        : this(agent, collection, true)
    {
    }

    /// <summary>
    /// Chosen by overload resolution when the argument's static type is BAAutomation_BLAutomation.
    /// No reflection is done, so calls reach the agent through the typed fallback unless forwards
    /// are installed later.
    /// </summary>
    internal BTAutomationT11(BAAutomation_BLAutomation agent, ICollection collection)
        : this(agent, collection, false)
    {
    }

    /// <summary>
    /// Leaves the tree without an agent, a collection or the initial tracking values; only
    /// Core.Init runs.
    /// </summary>
    internal BTAutomationT11()
    {
        Core.Init();
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets a <see cref="System.Type"/> defining the enumerator for 
    /// the custom actions library.
    /// </summary>
    public override System.Type LibraryActions
    {
        // The enum whose values name the custom actions this tree uses.
        get { return typeof (BLAutomation.ActionType); }
    }

    /// <summary>
    /// Gets the tree name.
    /// </summary>
    public override string Name
    {
        get { return "WorldDecorCollection"; }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Printable representation for the tree
    /// </summary>
    /// <returns>Tree name.</returns>
    public override string ToString()
    {
        return Name;
    }

    /// <summary>
    /// Sets the active component
    /// </summary>
    /// <param name="id">Component ID</param>
    private void SetActiveComponent(int id)
    {
        // Each TickN method calls this on entry with its own branch number, so after a tick
        // ActiveComponent holds the last branch entered; ActiveReferenceTree is cleared at the
        // same time.
        ActiveComponent = id;
        ActiveReferenceTree = null;
    }

    /// <summary>
    /// Ticks the tree (implements ITree)
    /// </summary>
    /// <param name="agent">Agent</param>
    /// <param name="sender">Parent tree</param>
    /// <param name="data">User data container</param>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // TickActive makes any Reset call that arrives during this tick, for example from an
        // action, only set ResetRequest instead of tearing down branches that are still on the
        // call stack.
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        LastTickTime = Resources.Time;
        // Branch 4 is the root; one call advances the tree by one step and returns Running until
        // the root finishes.
        BehaveResult result = Tick4(sender);
        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;
        // A reset requested mid-tick is carried out here, after TickActive is cleared so Reset no
        // longer defers; the tick's result is still returned.
        if (ResetRequest)
        {
            Reset(agent, sender, data);
        }
        return result;
    }

    /// <summary>
    /// Resets the tree (implements ITree)
    /// </summary>
    /// <param name="agent">Agent</param>
    /// <param name="sender">Parent tree</param>
    /// <param name="data">User data container</param>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // While a tick is in progress the reset is only recorded; Tick performs it once Tick4
        // returns.
        if (TickActive)
        {
            ResetRequest = true;
            return;
        }
        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;
        // Reset4 cascades through the branches below the root whose rst flags are set, calling
        // ResetAgent for their actions.
        Reset4(sender);
        ActiveData = null;
        ActiveAgent = null;
        // Restores the same idle values the main constructor sets.
        LastTickedAction = 120;
        LastTicked = 120;
        LastTickedDecorator = 121;
        ActiveContext = 29;
    }

    /// <summary>
    /// Agent tick wrapper method.
    /// </summary>
    /// <param name="id">Action ID</param>
    /// <param name="init">First tick flag.</param>
    /// <param name="sender">Tree reference</param>
    /// <param name="stringParameter">String parameter</param>
    /// <param name="floatParameter">Float parameter</param>
    /// <returns>Behavior result</returns>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        // Starts as Success so that, with no init forward and an agent that is not a
        // BAAutomation_BLAutomation, the init step is skipped and the tick step alone decides the
        // result.
        BehaveResult result = BehaveResult.Success;
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch (id)
        {
            case 53:
                // On the first tick of an action (init true) the init forward or typed Init method
                // runs first. A Failure from it ends the call with Failure and the tick step is
                // not run; any other init result is overwritten by the tick step.
                if (init)
                {
                    if (AIFCollectRandomWorldDecor != null)
                    {
                        result = AIFCollectRandomWorldDecor(sender);
                    }
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    {
                        result = ((BAAutomation_BLAutomation) (sender.ActiveAgent)).InitCollectRandomWorldDecorAction(sender);
                    }
                    if (result == BehaveResult.Failure) { break; }
                }
                // Tick step: an installed forward wins over the typed agent method, and any other
                // agent gets its generic Tick.
                if (ATFCollectRandomWorldDecor != null)
                {
                    result = ATFCollectRandomWorldDecor(sender);
                }
                else  if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    result = ((BAAutomation_BLAutomation) (sender.ActiveAgent)).TickCollectRandomWorldDecorAction(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            // Actions 54, 75, 86, 109 and 110 follow the same init-then-tick pattern as 53, each
            // with its own forwards and typed methods.
            case 54:
                if (init)
                {
                    if (AIFCollectWorldDecor != null)
                    {
                        result = AIFCollectWorldDecor(sender);
                    }
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    {
                        result = ((BAAutomation_BLAutomation) (sender.ActiveAgent)).InitCollectWorldDecorAction(sender);
                    }
                    if (result == BehaveResult.Failure) { break; }
                }
                if (ATFCollectWorldDecor != null)
                {
                    result = ATFCollectWorldDecor(sender);
                }
                else  if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    result = ((BAAutomation_BLAutomation) (sender.ActiveAgent)).TickCollectWorldDecorAction(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 75:
                if (init)
                {
                    if (AIFHasWorldDecor != null)
                    {
                        result = AIFHasWorldDecor(sender);
                    }
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    {
                        result = ((BAAutomation_BLAutomation) (sender.ActiveAgent)).InitHasWorldDecorAction(sender);
                    }
                    if (result == BehaveResult.Failure) { break; }
                }
                if (ATFHasWorldDecor != null)
                {
                    result = ATFHasWorldDecor(sender);
                }
                else  if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    result = ((BAAutomation_BLAutomation) (sender.ActiveAgent)).TickHasWorldDecorAction(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 86:
                if (init)
                {
                    if (AIFPickWorldDecor != null)
                    {
                        result = AIFPickWorldDecor(sender);
                    }
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    {
                        result = ((BAAutomation_BLAutomation) (sender.ActiveAgent)).InitPickWorldDecorAction(sender);
                    }
                    if (result == BehaveResult.Failure) { break; }
                }
                if (ATFPickWorldDecor != null)
                {
                    result = ATFPickWorldDecor(sender);
                }
                else  if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    result = ((BAAutomation_BLAutomation) (sender.ActiveAgent)).TickPickWorldDecorAction(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 109:
                if (init)
                {
                    if (AIFShouldCollectWorldDecor != null)
                    {
                        result = AIFShouldCollectWorldDecor(sender);
                    }
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    {
                        result = ((BAAutomation_BLAutomation) (sender.ActiveAgent)).InitShouldCollectWorldDecorAction(sender);
                    }
                    if (result == BehaveResult.Failure) { break; }
                }
                if (ATFShouldCollectWorldDecor != null)
                {
                    result = ATFShouldCollectWorldDecor(sender);
                }
                else  if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    result = ((BAAutomation_BLAutomation) (sender.ActiveAgent)).TickShouldCollectWorldDecorAction(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 110:
                if (init)
                {
                    if (AIFShouldRandomlyCollectWorldDecor != null)
                    {
                        result = AIFShouldRandomlyCollectWorldDecor(sender);
                    }
                    else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                    {
                        result = ((BAAutomation_BLAutomation) (sender.ActiveAgent)).InitShouldRandomlyCollectWorldDecorAction(sender);
                    }
                    if (result == BehaveResult.Failure) { break; }
                }
                if (ATFShouldRandomlyCollectWorldDecor != null)
                {
                    result = ATFShouldRandomlyCollectWorldDecor(sender);
                }
                else  if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    result = ((BAAutomation_BLAutomation) (sender.ActiveAgent)).TickShouldRandomlyCollectWorldDecorAction(sender);
                }
                else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            default:
                // An ID outside the six actions is logged and fails, which fails the branch that
                // issued it.
                Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
        }
        // ActiveID and the parameters go back to their idle values whatever the result, so they
        // describe the action only while it is being called.
        ActiveID = 120;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;
        return result;
    }


    /// <summary>
    /// Tree reset wrapper method.
    /// </summary>
    /// <param name="id">Action ID</param>
    /// <param name="sender">Tree reference</param>
    /// <param name="stringParameter">String parameter</param>
    /// <param name="floatParameter">Float parameter</param>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        // Same routing as TickAgent, for the reset step: reset forward, else the typed Reset
        // method, else the agent's generic Reset.
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        // There is no default case, so an unknown ID changes nothing apart from setting and
        // restoring ActiveID and the parameters.
        switch (id)
        {
            case 53:
                if (ARFCollectRandomWorldDecor != null)
                {
                    ARFCollectRandomWorldDecor(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    ((BAAutomation_BLAutomation) (sender.ActiveAgent)).ResetCollectRandomWorldDecorAction(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 54:
                if (ARFCollectWorldDecor != null)
                {
                    ARFCollectWorldDecor(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    ((BAAutomation_BLAutomation) (sender.ActiveAgent)).ResetCollectWorldDecorAction(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 75:
                if (ARFHasWorldDecor != null)
                {
                    ARFHasWorldDecor(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    ((BAAutomation_BLAutomation) (sender.ActiveAgent)).ResetHasWorldDecorAction(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 86:
                if (ARFPickWorldDecor != null)
                {
                    ARFPickWorldDecor(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    ((BAAutomation_BLAutomation) (sender.ActiveAgent)).ResetPickWorldDecorAction(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 109:
                if (ARFShouldCollectWorldDecor != null)
                {
                    ARFShouldCollectWorldDecor(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    ((BAAutomation_BLAutomation) (sender.ActiveAgent)).ResetShouldCollectWorldDecorAction(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
            case 110:
                if (ARFShouldRandomlyCollectWorldDecor != null)
                {
                    ARFShouldRandomlyCollectWorldDecor(sender);
                }
                else if (sender.ActiveAgent is BAAutomation_BLAutomation)
                {
                    ((BAAutomation_BLAutomation) (sender.ActiveAgent)).ResetShouldRandomlyCollectWorldDecorAction(sender);
                }
                else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                break;
        }
        ActiveID = 120;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;
    }

    /// <summary>
    /// Init forward installer
    /// </summary>
    /// <param name="id">Action ID</param>
    /// <param name="forward">Init forward method</param>
    public override bool SetInitForward(int id, TickForward forward)
    {
        // Stores the forward in the init field for the given action; passing null brings back the
        // agent fallback in TickAgent.
        switch (id)
        {
            case 53:
                AIFCollectRandomWorldDecor = forward;
                break;
            case 54:
                AIFCollectWorldDecor = forward;
                break;
            case 75:
                AIFHasWorldDecor = forward;
                break;
            case 86:
                AIFPickWorldDecor = forward;
                break;
            case 109:
                AIFShouldCollectWorldDecor = forward;
                break;
            case 110:
                AIFShouldRandomlyCollectWorldDecor = forward;
                break;
            // Any other ID is rejected with false and no field changes; SetTickForward and
            // SetResetForward behave the same way for their own fields.
            default:
                return false;
        }
        return true;
    }


    /// <summary>
    /// Tick forward installer
    /// </summary>
    /// <param name="id">Action ID</param>
    /// <param name="forward">Tick forward method</param>
    public override bool SetTickForward(int id, TickForward forward)
    {
        // Tick-step counterpart of SetInitForward, read by TickAgent after the init step.
        switch (id)
        {
            case 53:
                ATFCollectRandomWorldDecor = forward;
                break;
            case 54:
                ATFCollectWorldDecor = forward;
                break;
            case 75:
                ATFHasWorldDecor = forward;
                break;
            case 86:
                ATFPickWorldDecor = forward;
                break;
            case 109:
                ATFShouldCollectWorldDecor = forward;
                break;
            case 110:
                ATFShouldRandomlyCollectWorldDecor = forward;
                break;
            default:
                return false;
        }
        return true;
    }


    /// <summary>
    /// Reset forward installer
    /// </summary>
    /// <param name="id">Action ID</param>
    /// <param name="forward">Reset forward method</param>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        // Reset-step counterpart, read by ResetAgent.
        switch (id)
        {
            case 53:
                ARFCollectRandomWorldDecor = forward;
                break;
            case 54:
                ARFCollectWorldDecor = forward;
                break;
            case 75:
                ARFHasWorldDecor = forward;
                break;
            case 86:
                ARFPickWorldDecor = forward;
                break;
            case 109:
                ARFShouldCollectWorldDecor = forward;
                break;
            case 110:
                ARFShouldRandomlyCollectWorldDecor = forward;
                break;
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// Automated reflection of agent methods matching action names to forward methods.
    /// </summary>
    /// <param name="target">target</param>
    public override void ReflectForwards(object target)
    {
        // A null target installs nothing and leaves any existing forwards unchanged.
        if (target == null)
        {
            return;
        }
        // Each action ID is handed with its name to the three-argument ReflectForwards overload.
        ReflectForwards(target, 53, "CollectRandomWorldDecorAction");
        ReflectForwards(target, 54, "CollectWorldDecorAction");
        ReflectForwards(target, 75, "HasWorldDecorAction");
        ReflectForwards(target, 86, "PickWorldDecorAction");
        ReflectForwards(target, 109, "ShouldCollectWorldDecorAction");
        ReflectForwards(target, 110, "ShouldRandomlyCollectWorldDecorAction");
    }
    #endregion

    #region Branches

    /// <summary>
    /// Ticks branch 0
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick0(Tree sender)
    {
        // Branch 0 is a sequence: action 110 (branch 3), then 75 (branch 1), then 53 (branch 2).
        // It succeeds only if all three succeed and fails on the first failure.
        rst0 = true;
        SetActiveComponent(0);
        switch (idx0)
        {
            case 0:
                switch (Tick3(sender))
                {
                    case BehaveResult.Success:
                        // After a success the method calls itself, so the next child runs in the
                        // same tick. Example: branch 3 succeeds, idx0 becomes 1, branch 1
                        // succeeds, idx0 becomes 2, branch 2 returns Running; the next tick
                        // resumes at branch 2 without rechecking 110 or 75, and its success makes
                        // idx0 3, which resets the branch and returns Success.
                        if (++idx0 >= 3)
                        {
                            Reset0(sender);
                            return BehaveResult.Success;
                        }
                        return Tick0(sender);
                    case BehaveResult.Failure:
                        Reset0(sender);
                        return BehaveResult.Failure;
                    // Running leaves idx0 unchanged, so the same child is ticked again next time.
                    default:
                        return BehaveResult.Running;
                }
            case 1:
                switch (Tick1(sender))
                {
                    case BehaveResult.Success:
                        if (++idx0 >= 3)
                        {
                            Reset0(sender);
                            return BehaveResult.Success;
                        }
                        return Tick0(sender);
                    case BehaveResult.Failure:
                        Reset0(sender);
                        return BehaveResult.Failure;
                    default:
                        return BehaveResult.Running;
                }
            case 2:
                switch (Tick2(sender))
                {
                    case BehaveResult.Success:
                        if (++idx0 >= 3)
                        {
                            Reset0(sender);
                            return BehaveResult.Success;
                        }
                        return Tick0(sender);
                    case BehaveResult.Failure:
                        Reset0(sender);
                        return BehaveResult.Failure;
                    default:
                        return BehaveResult.Running;
                }
            // An index past the last child resets the branch and counts as success.
            default:
                Reset0(sender);
                return BehaveResult.Success;
        }




    }

    /// <summary>
    /// Resets branch 0
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset0(Tree sender)
    {
        // Does nothing unless branch 0 was ticked since its last reset.
        if (rst0 == false)
        {
            return;
        }
        idx0 = 0;
        // Children are reset in the order they are ticked; each returns at once if its own rst
        // flag is clear.
        Reset3(sender);
        Reset1(sender);
        Reset2(sender);
        rst0 = false;
    }

    /// <summary>
    /// Ticks branch 1
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick1(Tree sender)
    {
        // Leaf for action 75 (HasWorldDecor). The call goes through sender's TickAgent, and the ID
        // is written to sender's LastTickedAction and LastTicked.
        rst1 = true;
        SetActiveComponent(1);
        BehaveResult result = sender.TickAgent(75, init1, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 75;
        // init1 stays false only while the action is Running, so the next call continues it; any
        // finished result makes the following call an init call again.
        init1 = result != BehaveResult.Running;
        switch (result)
        {
            case BehaveResult.Success:
                // A finished action is reset right away, so ResetAgent runs once after every
                // completed run of this leaf.
                Reset1(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset1(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Reset branch 1
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset1(Tree sender)
    {
        // Resets action 75 through sender only if branch 1 was ticked since its last reset, and
        // marks its next tick as an init tick.
        if (rst1 == false)
        {
            return;
        }
        init1 = true;
        sender.ResetAgent(75, sender, string.Empty, 0f);
        rst1 = false;
    }

    /// <summary>
    /// Ticks branch 2
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick2(Tree sender)
    {
        // Leaf for action 53, the last step of branch 0's sequence; same pattern as branch 1.
        rst2 = true;
        SetActiveComponent(2);
        BehaveResult result = sender.TickAgent(53, init2, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 53;
        init2 = result != BehaveResult.Running;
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

    /// <summary>
    /// Reset branch 2
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset2(Tree sender)
    {
        if (rst2 == false)
        {
            return;
        }
        init2 = true;
        sender.ResetAgent(53, sender, string.Empty, 0f);
        rst2 = false;
    }
    /// <summary>
    /// First-tick flag for branch 1, true until the action returns Running; Reset1 sets it back to
    /// true.
    /// </summary>
    private bool init1 = true;

    /// <summary>
    /// Ticks branch 3
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick3(Tree sender)
    {
        // Leaf for action 110, the first step of branch 0's sequence.
        rst3 = true;
        SetActiveComponent(3);
        BehaveResult result = sender.TickAgent(110, init3, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 110;
        init3 = result != BehaveResult.Running;
        switch (result)
        {
            case BehaveResult.Success:
                Reset3(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset3(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Reset branch 3
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset3(Tree sender)
    {
        if (rst3 == false)
        {
            return;
        }
        init3 = true;
        sender.ResetAgent(110, sender, string.Empty, 0f);
        rst3 = false;
    }
    /// <summary>
    /// init flags for the other leaves. Each leaf has its own flag even when two leaves call the
    /// same action, as branches 1, 7 and 11 do for 75 and branches 5 and 10 do for 109.
    /// </summary>
    private bool init2 = true;
    private bool init3 = true;
    private bool init5 = true;
    private bool init7 = true;
    private bool init10 = true;
    private bool init11 = true;
    private bool init14 = true;
    private bool init15 = true;

    /// <summary>
    /// Ticks branch 4
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick4(Tree sender)
    {
        // Root branch: a selector that tries branch 6 and, if that fails, branch 0. It succeeds as
        // soon as one of them succeeds and fails only when both fail.
        rst4 = true;
        SetActiveComponent(4);
        switch (idx4)
        {
            case 0:
                switch (Tick6(sender))
                {
                    case BehaveResult.Failure:
                        // A failed child moves idx4 on but returns Running, so the next child
                        // starts on the following tick rather than in this one. Example: branch 6
                        // fails, idx4 becomes 1, Running; next tick branch 0 fails, idx4 becomes
                        // 2, which resets branch 4 and returns Failure.
                        if (++idx4 >= 2)
                        {
                            Reset4(sender);
                            return BehaveResult.Failure;
                        }
                        return BehaveResult.Running;
                    // Success from either child ends the selector at once and resets both
                    // children.
                    case BehaveResult.Success:
                        Reset4(sender);
                        return BehaveResult.Success;
                    default:
                        return BehaveResult.Running;
                }
            case 1:
                switch (Tick0(sender))
                {
                    case BehaveResult.Failure:
                        if (++idx4 >= 2)
                        {
                            Reset4(sender);
                            return BehaveResult.Failure;
                        }
                        return BehaveResult.Running;
                    case BehaveResult.Success:
                        Reset4(sender);
                        return BehaveResult.Success;
                    default:
                        return BehaveResult.Running;
                }
            default:
                Reset4(sender);
                return BehaveResult.Failure;
        }
        
    }


    /// <summary>
    /// Resets branch 4
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset4(Tree sender)
    {
        if (rst4 == false)
        {
            return;
        }
        // Resets branch 6 and then branch 0, covering the whole tree below the root.
        idx4 = 0;
        Reset6(sender);
        Reset0(sender);
        rst4 = false;
    }




    /// <summary>
    /// Ticks branch 5
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick5(Tree sender)
    {
        // Leaf for action 109, the first step of branch 8's recheck.
        rst5 = true;
        SetActiveComponent(5);
        BehaveResult result = sender.TickAgent(109, init5, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 109;
        init5 = result != BehaveResult.Running;
        switch (result)
        {
            case BehaveResult.Success:
                Reset5(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset5(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Reset branch 5
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset5(Tree sender)
    {
        if (rst5 == false)
        {
            return;
        }
        init5 = true;
        sender.ResetAgent(109, sender, string.Empty, 0f);
        rst5 = false;
    }

    /// <summary>
    /// Ticks branch 6
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick6(Tree sender)
    {
        // Branch 6 runs branch 12 to completion, then branch 8, and repeats while branch 8
        // succeeds; when branch 8 fails, branch 6 finishes with branch 12's last result.
        rst6 = true;
        SetActiveComponent(6);
        // While branch 12 is Running, branch 8 is not evaluated. While branch 8 is Running
        // (rst8), branch 12 finished on an earlier tick: it is not run again, and branch 8 resumes.
        BehaveResult result = rst8 ? result6 : (result6 = Tick12(sender));
        // A Running branch 12 makes branch 6 Running without touching branch 8. A Success or
        // Failure falls through, so branch 8 runs even after branch 12 failed.
        switch (result)
        {
            case BehaveResult.Failure:
                Reset12(sender);
                break;
            case BehaveResult.Success:
                Reset12(sender);
                break;
            default:
                return BehaveResult.Running;
        }
        // Branch 8 runs in the same tick in which branch 12 finished; its result decides whether
        // branch 6 loops or ends.
        switch (Tick8(sender))
        {
            // Branch 8 succeeding resets branch 6 (including rst8) and reports Running, so the
            // next tick starts branch 12 again from its first child. Example: branch 12 succeeds
            // on tick 4 and branch 8's first child succeeds (Running); on tick 5 the cached
            // Success is reused, branch 8's second child succeeds, and branch 6 returns Running to
            // begin another pass on tick 6.
            case BehaveResult.Success:
                Reset6(sender);
                return BehaveResult.Running;
            case BehaveResult.Running:
                return BehaveResult.Running;
        }
        // Branch 8 failing ends branch 6 with branch 12's result, cached or fresh: Success ends
        // the root with Success, while Failure hands the root over to branch 0 on the next tick.
        Reset6(sender);
        return result;
    }

    /// <summary>
    /// Resets branch 6
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset6(Tree sender)
    {
        // Guarded by rst6 like the other Reset methods.
        if (rst6 == false)
        {
            return;
        }
        // Reset8 clears rst8, which is what makes the next Tick6 call run branch 12 instead of
        // reading result6.
        Reset12(sender);
        Reset8(sender);
        rst6 = false;
    }

    /// <summary>
    /// Ticks branch 7
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick7(Tree sender)
    {
        // Leaf for action 75, the second step of branch 8's recheck, with its own init flag.
        rst7 = true;
        SetActiveComponent(7);
        BehaveResult result = sender.TickAgent(75, init7, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 75;
        init7 = result != BehaveResult.Running;
        switch (result)
        {
            case BehaveResult.Success:
                Reset7(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset7(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Reset branch 7
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset7(Tree sender)
    {
        if (rst7 == false)
        {
            return;
        }
        init7 = true;
        sender.ResetAgent(75, sender, string.Empty, 0f);
        rst7 = false;
    }

    /// <summary>
    /// Ticks branch 8
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick8(Tree sender)
    {
        // Branch 8 is a two-step sequence, action 109 (branch 5) then action 75 (branch 7). rst8
        // stays set from its first tick until it finishes or is reset, which Tick6 relies on.
        rst8 = true;
        SetActiveComponent(8);
        switch (idx8)
        {
            case 0:
                switch (Tick5(sender))
                {
                    // Unlike branch 0, success of the first child returns Running, so branch 7
                    // runs on the next tick; branch 8 therefore needs at least two ticks to
                    // succeed.
                    case BehaveResult.Success:
                        if (++idx8 >= 2)
                        {
                            Reset8(sender);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        Reset8(sender);
                        return BehaveResult.Failure;
                    default:
                        return BehaveResult.Running;
                }
            case 1:
                switch (Tick7(sender))
                {
                    case BehaveResult.Success:
                        if (++idx8 >= 2)
                        {
                            Reset8(sender);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        Reset8(sender);
                        return BehaveResult.Failure;
                    default:
                        return BehaveResult.Running;
                }
            default:
                Reset8(sender);
                return BehaveResult.Success;
        }



        
    }

    /// <summary>
    /// Resets branch 8
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset8(Tree sender)
    {
        // Resets the index and both leaves; called from Reset6 and whenever branch 8 finishes.
        if (rst8 == false)
        {
            return;
        }
        idx8 = 0;
        Reset5(sender);
        Reset7(sender);
        rst8 = false;
    }

    /// <summary>
    /// Ticks branch 9
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick9(Tree sender)
    {
        // Branch 9, the first half of branch 12: action 109 (branch 10) then action 75 (branch
        // 11), advancing one child per tick like branch 8.
        rst9 = true;
        SetActiveComponent(9);
        switch (idx9)
        {
            case 0:
                switch (Tick10(sender))
                {
                    case BehaveResult.Success:
                        if (++idx9 >= 2)
                        {
                            Reset9(sender);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        Reset9(sender);
                        return BehaveResult.Failure;
                    default:
                        return BehaveResult.Running;
                }
            case 1:
                switch (Tick11(sender))
                {
                    case BehaveResult.Success:
                        if (++idx9 >= 2)
                        {
                            Reset9(sender);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        Reset9(sender);
                        return BehaveResult.Failure;
                    default:
                        return BehaveResult.Running;
                }
            default:
                Reset9(sender);
                return BehaveResult.Success;
        }



    }

    /// <summary>
    /// Resets branch 9
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset9(Tree sender)
    {
        if (rst9 == false)
        {
            return;
        }
        idx9 = 0;
        Reset10(sender);
        Reset11(sender);
        rst9 = false;
    }

    /// <summary>
    /// Ticks branch 10
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick10(Tree sender)
    {
        // Leaf for action 109 inside branch 9.
        rst10 = true;
        SetActiveComponent(10);
        BehaveResult result = sender.TickAgent(109, init10, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 109;
        init10 = result != BehaveResult.Running;
        switch (result)
        {
            case BehaveResult.Success:
                Reset10(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset10(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Reset branch 10
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset10(Tree sender)
    {
        if (rst10 == false)
        {
            return;
        }
        init10 = true;
        sender.ResetAgent(109, sender, string.Empty, 0f);
        rst10 = false;
    }

    /// <summary>
    /// Ticks branch 11
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick11(Tree sender)
    {
        // Leaf for action 75 inside branch 9.
        rst11 = true;
        SetActiveComponent(11);
        BehaveResult result = sender.TickAgent(75, init11, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 75;
        init11 = result != BehaveResult.Running;
        switch (result)
        {
            case BehaveResult.Success:
                Reset11(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset11(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Reset branch 11
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset11(Tree sender)
    {
        if (rst11 == false)
        {
            return;
        }
        init11 = true;
        sender.ResetAgent(75, sender, string.Empty, 0f);
        rst11 = false;
    }

    /// <summary>
    /// Ticks branch 12
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick12(Tree sender)
    {
        // Branch 12 is a sequence of branch 9 and branch 13, each itself a two-step sequence, so
        // with every action succeeding at once it takes four ticks: 109, then 75, then 86, then
        // 54, returning Running three times and Success on the fourth. Any failure resets branch
        // 12 and returns Failure to branch 6.
        rst12 = true;
        SetActiveComponent(12);
        switch (idx12)
        {
            case 0:
                switch (Tick9(sender))
                {
                    case BehaveResult.Success:
                        if (++idx12 >= 2)
                        {
                            Reset12(sender);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        Reset12(sender);
                        return BehaveResult.Failure;
                    default:
                        return BehaveResult.Running;
                }
            case 1:
                switch (Tick13(sender))
                {
                    case BehaveResult.Success:
                        if (++idx12 >= 2)
                        {
                            Reset12(sender);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        Reset12(sender);
                        return BehaveResult.Failure;
                    default:
                        return BehaveResult.Running;
                }
            default:
                Reset12(sender);
                return BehaveResult.Success;
        }



    }

    /// <summary>
    /// Resets branch 12
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset12(Tree sender)
    {
        if (rst12 == false)
        {
            return;
        }
        // Resets the index and both sub-sequences, which in turn reset their leaves.
        idx12 = 0;
        Reset9(sender);
        Reset13(sender);
        rst12 = false;
    }

    /// <summary>
    /// Ticks branch 13
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick13(Tree sender)
    {
        // Branch 13, the second half of branch 12: action 86 (branch 14) then action 54 (branch
        // 15), one child per tick.
        rst13 = true;
        SetActiveComponent(13);
        switch (idx13)
        {
            case 0:
                switch (Tick14(sender))
                {
                    case BehaveResult.Success:
                        if (++idx13 >= 2)
                        {
                            Reset13(sender);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        Reset13(sender);
                        return BehaveResult.Failure;
                    default:
                        return BehaveResult.Running;
                }
            case 1:
                switch (Tick15(sender))
                {
                    case BehaveResult.Success:
                        if (++idx13 >= 2)
                        {
                            Reset13(sender);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        Reset13(sender);
                        return BehaveResult.Failure;
                    default:
                        return BehaveResult.Running;
                }
            default:
                Reset13(sender);
                return BehaveResult.Success;
        }



    }

    /// <summary>
    /// Resets branch 13
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset13(Tree sender)
    {
        if (rst13 == false)
        {
            return;
        }
        idx13 = 0;
        Reset14(sender);
        Reset15(sender);
        rst13 = false;
    }

    /// <summary>
    /// Ticks branch 14
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick14(Tree sender)
    {
        // Leaf for action 86, run only after branch 9 has succeeded.
        rst14 = true;
        SetActiveComponent(14);
        BehaveResult result = sender.TickAgent(86, init14, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 86;
        init14 = result != BehaveResult.Running;
        switch (result)
        {
            case BehaveResult.Success:
                Reset14(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset14(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Reset branch 14
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset14(Tree sender)
    {
        if (rst14 == false)
        {
            return;
        }
        init14 = true;
        sender.ResetAgent(86, sender, string.Empty, 0f);
        rst14 = false;
    }

    /// <summary>
    /// Ticks branch 15
    /// </summary>
    /// <param name="sender">Tree reference</param>
    /// <returns>Tick result</returns>
    private BehaveResult Tick15(Tree sender)
    {
        // Leaf for action 54, the last action of branch 12; its success completes branches 13 and
        // 12 in the same call.
        rst15 = true;
        SetActiveComponent(15);
        BehaveResult result = sender.TickAgent(54, init15, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 54;
        init15 = result != BehaveResult.Running;
        switch (result)
        {
            case BehaveResult.Success:
                Reset15(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset15(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Reset branch 15
    /// </summary>
    /// <param name="sender">Tree reference</param>
    private void Reset15(Tree sender)
    {
        if (rst15 == false)
        {
            return;
        }
        init15 = true;
        sender.ResetAgent(54, sender, string.Empty, 0f);
        rst15 = false;
    }
    #endregion
}
