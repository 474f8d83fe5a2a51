// Stand-in for the Behave runtime (Behave.Runtime), a closed package that no registry serves.
// It holds only the members that the generated trees in src/ call, written from those callers:
// the tree base class with its bookkeeping state, the forward delegates, and the reflection of
// an agent's Init_/Tick/Reset_ handler methods.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace Behave.Runtime
{
	public enum BehaveResult { Running, Success, Failure, Error }

	public delegate BehaveResult TickForward(Tree sender);
	public delegate void ResetForward(Tree sender);
	public delegate object GetForward(ICollection collection, int id);
	public delegate void SetForward(ICollection collection, int id, object value);

	public interface IAgent
	{
		BehaveResult Tick(Tree sender);
		void Reset(Tree sender);
	}

	public interface ICollection { }

	public static class Core
	{
		/// <summary>Starts the clock that Resources.Time reads; later calls leave it running.</summary>
		public static void Init() { if (!Resources.Clock.IsRunning) Resources.Clock.Start(); }
	}

	public static class Resources
	{
		internal static readonly Stopwatch Clock = new Stopwatch();

		/// <summary>Seconds since Core.Init first ran.</summary>
		public static float Time { get { return (float)Clock.Elapsed.TotalSeconds; } }

		public static void LogError(string message, params object[] args)
		{
			Console.Error.WriteLine(args.Length == 0 ? message : string.Format(message, args));
		}

		/// <summary>Unbinds the forward when no target is given or the forward is bound to the target.</summary>
		public static void ClearDelegate<T>(ref T forward, object target) where T : Delegate
		{
			if (forward != null && (target == null || forward.Target == target)) forward = null;
		}
	}

	public abstract class Tree
	{
		public IAgent ActiveAgent;
		public object ActiveData;
		public ICollection ActiveCollection;
		public int ActiveContext;
		public int ActiveID;
		public int ActiveComponent;
		public Tree ActiveReferenceTree;
		public string ActiveStringParameter = string.Empty;
		public float ActiveFloatParameter;
		public int LastTicked;
		public int LastTickedAction;
		public int LastTickedDecorator;
		public float LastTickTime;
		public bool TickInit;
		public bool TickActive;
		public bool ResetRequest;
		public bool NewIDRequest;
		public int NewID;
		public int Node;
		public Dictionary<int, Tree> SubTrees = new Dictionary<int, Tree>();
		public string[] VariableParameters;
		public Tree ActiveSender;

		public void Init(IAgent agent) { }

		public abstract BehaveResult Tick(IAgent agent, Tree sender, object data);
		public abstract void Reset(IAgent agent, Tree sender, object data);
		public abstract BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter);
		public abstract void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter);
		public abstract bool SetInitForward(int id, TickForward forward);
		public abstract bool SetTickForward(int id, TickForward forward);
		public abstract bool SetResetForward(int id, ResetForward forward);
		public abstract void ResetForwards(object target);
		public abstract void ReflectForwards(object target);
		public abstract Type LibraryActions { get; }
		public abstract int[] SupportedActions { get; }
		public abstract float Frequency { get; }
		public abstract string Name { get; }
		public abstract int DataSize { get; }

		/// <summary>
		/// Binds the target's public Init_name_id, name_id and Reset_name_id methods, where present,
		/// as the init, tick and reset forwards of action id.
		/// </summary>
		public void ReflectForwards(object target, int id, string name)
		{
			string suffix = name + "_" + id;
			TickForward init = (TickForward)Bind(typeof(TickForward), target, "Init_" + suffix);
			TickForward tick = (TickForward)Bind(typeof(TickForward), target, suffix);
			ResetForward reset = (ResetForward)Bind(typeof(ResetForward), target, "Reset_" + suffix);
			if (init != null) SetInitForward(id, init);
			if (tick != null) SetTickForward(id, tick);
			if (reset != null) SetResetForward(id, reset);
		}

		static Delegate Bind(Type type, object target, string method)
		{
			MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, null, new[] { typeof(Tree) }, null);
			return info == null ? null : Delegate.CreateDelegate(type, target, info, false);
		}
	}
}
