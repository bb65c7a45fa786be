// Stand-in for the behaviour-tree runtime the trees were compiled against: small working
// replacement written from the trees' own calls.
using System;
using System.Reflection;

namespace Behave.Runtime
{
	/// <summary> Base of every compiled tree: the state a tick works on and the forward binding. </summary>
	public abstract class Tree
	{
		public IAgent ActiveAgent;
		public object ActiveData;
		public ICollection ActiveCollection;
		public int ActiveContext;
		public int ActiveComponent;
		public int ActiveID;
		public Tree ActiveReferenceTree;
		public string ActiveStringParameter;
		public float ActiveFloatParameter;
		public int LastTicked;
		public int LastTickedAction;
		public int LastTickedDecorator;
		public float LastTickTime;
		public bool TickInit;
		public bool TickActive;
		public bool ResetRequest;

		public abstract Type LibraryActions { get; }

		public abstract string Name { get; }

		public abstract BehaveResult Tick(IAgent agent, Tree sender, object data);

		public abstract void Reset(IAgent agent, Tree sender, object data);

		public abstract BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter);

		public abstract void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter);

		public abstract bool SetInitForward(int id, TickForward forward);

		public abstract bool SetTickForward(int id, TickForward forward);

		public abstract bool SetResetForward(int id, ResetForward forward);

		public abstract void ReflectForwards(object target);

		/// <summary>
		/// Called by every tree's constructor. A tree keeps no agent between ticks: ActiveAgent is
		/// only set during a tick, so there is nothing to store here.
		/// </summary>
		protected void Init(IAgent agent)
		{
		}

		/// <summary>
		/// Binds the target's public methods Init{name} and Tick{name} (BehaveResult, taking a Tree)
		/// and Reset{name} (void, taking a Tree) as the forwards of action id. Missing methods are skipped.
		/// </summary>
		protected void ReflectForwards(object target, int id, string name)
		{
			TickForward init = (TickForward)Bind(target, "Init" + name, typeof(TickForward), typeof(BehaveResult));
			if (init != null)
				SetInitForward(id, init);
			TickForward tick = (TickForward)Bind(target, "Tick" + name, typeof(TickForward), typeof(BehaveResult));
			if (tick != null)
				SetTickForward(id, tick);
			ResetForward reset = (ResetForward)Bind(target, "Reset" + name, typeof(ResetForward), typeof(void));
			if (reset != null)
				SetResetForward(id, reset);
		}

		private static Delegate Bind(object target, string method, Type forward, Type returns)
		{
			MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
			if (info == null || info.ReturnType != returns)
				return null;
			return Delegate.CreateDelegate(forward, target, info);
		}

		/// <summary> Checks, without changing anything, that this tree is back at rest after a tick or reset. </summary>
		protected void Validate(Tree sender)
		{
			if (TickActive || ActiveAgent != null || ActiveData != null)
				Resources.LogError("Tree {0} is not at rest after being run for {1}", Name, sender == null ? "none" : sender.Name);
		}
	}
}
