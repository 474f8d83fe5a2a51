	/*
	 * Runs a small behaviour tree for one agent. A top-level selector (Tick6) first tries a
	 * four-step sequence (Tick4) and, only if that sequence fails, falls back to a single Success
	 * action (Tick5). The sequence runs IsPermBool on "placedOnWall" with 0, then PutPermBool on
	 * "placedOnWall" with 1, then GetNearestWallTarget on "wallTarget" with 200, then
	 * PlaceOnWallTarget on "wallTarget" with c3p0. Each leaf calls TickAgent with an action ID,
	 * which runs a delegate bound for that ID or else falls back to the agent's own Tick or Reset.
	 * Per-node rst, init and idx fields carry progress between ticks, so a Running node resumes on
	 * the next tick, and Reset unwinds only nodes that were ticked.
	 */
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Behave;
	using Behave.Runtime;

	public class BTSL0BehaveLibraryT58 : Behave.Runtime.Tree
	{
		/// <summary>
		/// For each of the five action IDs there are three optional delegates. AIF runs only when a
		/// leaf is ticked with init true, ATF runs on every tick, and ARF runs on reset; a null
		/// field makes TickAgent or ResetAgent use the agent instead.
		/// </summary>
		private Behave.Runtime.TickForward AIFGetNearestWallTarget;
		private Behave.Runtime.TickForward ATFGetNearestWallTarget;
		private Behave.Runtime.ResetForward ARFGetNearestWallTarget;
		
		private Behave.Runtime.TickForward AIFIsPermBool;
		private Behave.Runtime.TickForward ATFIsPermBool;
		private Behave.Runtime.ResetForward ARFIsPermBool;
		
		private Behave.Runtime.TickForward AIFPlaceOnWallTarget;
		private Behave.Runtime.TickForward ATFPlaceOnWallTarget;
		private Behave.Runtime.ResetForward ARFPlaceOnWallTarget;
		
		private Behave.Runtime.TickForward AIFPutPermBool;
		private Behave.Runtime.TickForward ATFPutPermBool;
		private Behave.Runtime.ResetForward ARFPutPermBool;
		
		private Behave.Runtime.TickForward AIFSuccess;
		private Behave.Runtime.TickForward ATFSuccess;
		private Behave.Runtime.ResetForward ARFSuccess;
		internal BTSL0BehaveLibraryT58(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
		{
		// These repeat the field initialisers. The init flags start true so that the first tick of
		// each leaf passes init=true and runs its AIF delegate; there is no init4 because node 4
		// is a composite.
		c3p0 = 2.0f;
		init0 = true;
		init1 = true;
		init2 = true;
		init3 = true;
		init5 = true;
		Behave.Runtime.Core.Init();
		ActiveCollection = collection;
		ActiveContext = 85;
		// 188 and 189 are the same idle values that Reset restores, and 188 is also what TickAgent
		// and ResetAgent put back into ActiveID after each dispatch.
		LastTicked = LastTickedAction = ActiveID = 188;
		LastTickedDecorator = 189;
		ActiveComponent = -1;
		TickInit = TickActive = false;
		
		// Init(agent) runs before ReflectForwards, so reflected delegates are bound after the base
		// setup.
		Init(agent);
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
		}
		
		/// <summary>
		/// Same as the three-argument constructor with reflectAgent true, so forwards are always
		/// reflected from the agent.
		/// </summary>
		internal BTSL0BehaveLibraryT58(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true) {}
		
		/// <summary>
		/// Float parameter handed to PlaceOnWallTarget by Tick3 and Reset3. It is public, so it can
		/// be changed between ticks, but Reset puts it back to 2.0f.
		/// </summary>
		public float c3p0 = 2.0f;
		
		private bool init0 = true;
		private bool init1 = true;
		private bool init2 = true;
		private bool init3 = true;
		private bool init5 = true;
		
		/// <summary>
		/// Only initialises the runtime core and sets none of the collection, context or ID fields
		/// that the other constructors set.
		/// </summary>
		internal BTSL0BehaveLibraryT58() 
		{
			Behave.Runtime.Core.Init();
		}
		/// <summary>
		/// Action IDs this tree dispatches; they match the case labels in TickAgent, ResetAgent and
		/// the Set*Forward methods.
		/// </summary>
		private static int[] sa = new int[]{114, 124, 132, 142, 173};
		public override System.Type LibraryActions
		{
			get { return typeof(BLSL0BehaveLibrary.ActionType); }
		}
		public override int[] SupportedActions
		{
			get { return sa; }
		}
		public override float Frequency
		{
			get { return 1.0f; }
		}
		public override string Name
		{
			get { return "SL0/1Behaviours/PlaceOnWall"; }
		}
		public override string ToString()
		{
			return Name;
		}
		public override int DataSize
		{
			get { return 70; }
		}
		/// <summary>
		/// Records which node (0 to 6) is executing and clears ActiveReferenceTree each time a node
		/// is entered.
		/// </summary>
		private void SetActiveComponent(int id)
		{
			ActiveComponent = id;
			ActiveReferenceTree = null;
		}
		
		/// <summary>
		/// Marks the tree as ticking so that a Reset arriving mid-tick is deferred, runs the root
		/// selector, then clears the per-tick agent and data.
		/// </summary>
		public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
		{
			TickActive = true;
			ActiveAgent = agent;
			ActiveData = data;
			LastTickTime = Behave.Runtime.Resources.Time;
			Behave.Runtime.BehaveResult result = Tick6(sender);
			ActiveData = null;
			ActiveAgent = null;
			TickActive = false;
			// A reset requested during Tick6 is carried out here, after TickActive is false, so
			// nodes are never unwound while they are still executing.
			if (ResetRequest){ Reset(agent, sender, data); }
			return result;
		}
		public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
		{
			// Called during a tick, this only sets ResetRequest; Tick performs the real reset once
			// the tick has finished.
			if (TickActive)
			{
				ResetRequest = true;
		 		return;
			}
			ResetRequest = false;
			
			ActiveAgent = agent;
			ActiveData = data;
			Reset6(sender);
			ActiveData = null;
			ActiveAgent = null;
			// Restores the same idle IDs and context as the constructor, and c3p0 is reset to
			// 2.0f.
			LastTickedAction = LastTicked = ActiveID = 188;
			LastTickedDecorator = 189;
			ActiveContext = 85;
			c3p0 = 2.0f;
		}
		
		/// <summary>
		/// Dispatches one action by ID (the cases equal the values in sa: 114, 124,
		/// 132, 142, 173). On the first tick of an action the init forward runs
		/// first; if it fails the tick forward is skipped and Failure is returned. Without a bound
		/// forward the agent's own Tick handles the action.
		/// </summary>
		public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
		{
			BehaveResult result = BehaveResult.Success;
			ActiveID = id;
			TickInit = init;
			ActiveStringParameter = stringParameter;
			ActiveFloatParameter = floatParameter;
			switch(id)
			{
				case 114: /* GetNearestWallTarget */
					// Example: on the first tick of ID 114 with init true, an AIF returning
					// Failure breaks out with Failure and ATF is never called; if AIF is null,
					// result stays Success and the tick proceeds.
					if (init) { if (AIFGetNearestWallTarget != null){ result = AIFGetNearestWallTarget(sender); } if (result == Behave.Runtime.BehaveResult.Failure){ break; } }
					if (ATFGetNearestWallTarget != null){ result = ATFGetNearestWallTarget(sender); }
					else {result = sender.ActiveAgent.Tick(sender); }
					break; 
				case 124: /* IsPermBool */
					if (init) { if (AIFIsPermBool != null){ result = AIFIsPermBool(sender); } if (result == Behave.Runtime.BehaveResult.Failure){ break; } }
					if (ATFIsPermBool != null){ result = ATFIsPermBool(sender); }
					else {result = sender.ActiveAgent.Tick(sender); }
					break; 
				case 132: /* PlaceOnWallTarget */
					if (init) { if (AIFPlaceOnWallTarget != null){ result = AIFPlaceOnWallTarget(sender); } if (result == Behave.Runtime.BehaveResult.Failure){ break; } }
					if (ATFPlaceOnWallTarget != null){ result = ATFPlaceOnWallTarget(sender); }
					else {result = sender.ActiveAgent.Tick(sender); }
					break; 
				case 142: /* PutPermBool */
					if (init) { if (AIFPutPermBool != null){ result = AIFPutPermBool(sender); } if (result == Behave.Runtime.BehaveResult.Failure){ break; } }
					if (ATFPutPermBool != null){ result = ATFPutPermBool(sender); }
					else {result = sender.ActiveAgent.Tick(sender); }
					break; 
				case 173: /* Success */
					if (init) { if (AIFSuccess != null){ result = AIFSuccess(sender); } if (result == Behave.Runtime.BehaveResult.Failure){ break; } }
					if (ATFSuccess != null){ result = ATFSuccess(sender); }
					else {result = sender.ActiveAgent.Tick(sender); }
					break; 
				default:
					// Any ID outside sa is logged and treated as Failure.
					Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
					result = BehaveResult.Failure;
					break;
			}
			// Put the idle ID back and clear the parameters so that they describe only the action
			// currently being dispatched.
			ActiveID = 188;
			ActiveStringParameter = System.String.Empty;
			ActiveFloatParameter = 0.0f;
			return result;
		}

		/// <summary>
		/// Mirrors TickAgent for resets. An ID that is not listed is silently ignored, apart from
		/// ActiveID being set and then restored.
		/// </summary>
		public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
		{
			ActiveID = id;
			ActiveStringParameter = stringParameter;
			ActiveFloatParameter = floatParameter;
			switch(id)
			{
				case 114: /* GetNearestWallTarget */
					if (ARFGetNearestWallTarget != null){ ARFGetNearestWallTarget(sender); }
					else { sender.ActiveAgent.Reset(sender); }
					break; 
				case 124: /* IsPermBool */
					if (ARFIsPermBool != null){ ARFIsPermBool(sender); }
					else { sender.ActiveAgent.Reset(sender); }
					break; 
				case 132: /* PlaceOnWallTarget */
					if (ARFPlaceOnWallTarget != null){ ARFPlaceOnWallTarget(sender); }
					else { sender.ActiveAgent.Reset(sender); }
					break; 
				case 142: /* PutPermBool */
					if (ARFPutPermBool != null){ ARFPutPermBool(sender); }
					else { sender.ActiveAgent.Reset(sender); }
					break; 
				case 173: /* Success */
					if (ARFSuccess != null){ ARFSuccess(sender); }
					else { sender.ActiveAgent.Reset(sender); }
					break; 
			}
			ActiveID = 188;
			ActiveStringParameter = System.String.Empty;
			ActiveFloatParameter = 0.0f;
		}
		
		/// <summary>
		/// Returns false and stores nothing for an unknown ID. Passing null for a known ID unbinds
		/// it, so ticks go back to the agent. SetTickForward and SetResetForward follow the same
		/// pattern.
		/// </summary>
		public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
		{		
			switch(id)
			{
				case 114: /* GetNearestWallTarget */
					AIFGetNearestWallTarget = forward;
					break; 
				case 124: /* IsPermBool */
					AIFIsPermBool = forward;
					break; 
				case 132: /* PlaceOnWallTarget */
					AIFPlaceOnWallTarget = forward;
					break; 
				case 142: /* PutPermBool */
					AIFPutPermBool = forward;
					break; 
				case 173: /* Success */
					AIFSuccess = forward;
					break; 
				default:
					return false;
			}
			return true;
		}
		
		public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
		{		
			switch(id)
			{
				case 114: /* GetNearestWallTarget */
					ATFGetNearestWallTarget = forward;
					break; 
				case 124: /* IsPermBool */
					ATFIsPermBool = forward;
					break; 
				case 132: /* PlaceOnWallTarget */
					ATFPlaceOnWallTarget = forward;
					break; 
				case 142: /* PutPermBool */
					ATFPutPermBool = forward;
					break; 
				case 173: /* Success */
					ATFSuccess = forward;
					break; 
				default:
					return false;
			}
			return true;
		}
		
		public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
		{		
			switch(id)
			{
				case 114: /* GetNearestWallTarget */
					ARFGetNearestWallTarget = forward;
					break; 
				case 124: /* IsPermBool */
					ARFIsPermBool = forward;
					break; 
				case 132: /* PlaceOnWallTarget */
					ARFPlaceOnWallTarget = forward;
					break; 
				case 142: /* PutPermBool */
					ARFPutPermBool = forward;
					break; 
				case 173: /* Success */
					ARFSuccess = forward;
					break; 
				default:
					return false;
			}
			return true;
		}
		
		/// <summary>
		/// Passes each of the fifteen forward fields by reference to Resources.ClearDelegate
		/// together with target, covering all three delegate kinds for all five actions.
		/// </summary>
		public override void ResetForwards(object target)
		{
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFGetNearestWallTarget, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFGetNearestWallTarget, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFGetNearestWallTarget, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsPermBool, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsPermBool, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsPermBool, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPlaceOnWallTarget, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPlaceOnWallTarget, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPlaceOnWallTarget, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPutPermBool, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPutPermBool, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPutPermBool, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSuccess, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSuccess, target);
			Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSuccess, target);
						
		}
		
		/// <summary>
		/// Binds forwards by action ID from members of target under the names shown; a null target
		/// binds nothing.
		/// </summary>
		public override void ReflectForwards(object target)
		{	
			if (target != null)
			{
				base.ReflectForwards(target, 114, "GetNearestWallTargetAction");
				base.ReflectForwards(target, 124, "IsPermBoolAction");
				base.ReflectForwards(target, 132, "PlaceOnWallTargetAction");
				base.ReflectForwards(target, 142, "PutPermBoolAction");
				base.ReflectForwards(target, 173, "SuccessAction");
			}
		}
		

		/// <summary>
		/// Set while leaf 0 has been ticked since its last reset, so Reset0 sends ResetAgent only
		/// to a leaf that actually ran.
		/// </summary>
		private bool rst0 = false;
		private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
		{
			rst0 = true;
			SetActiveComponent(0);
			BehaveResult result = sender.TickAgent(124, init0, sender, "placedOnWall", 0f);
			sender.LastTickedAction = sender.LastTicked = 124;
			// init0 becomes false only while the leaf is Running, so the next tick continues the
			// action without re-running its init forward.
			init0 = !(result == Behave.Runtime.BehaveResult.Running);
			// A finished leaf resets itself at once, so the next time it is reached it starts
			// fresh with init true.
			switch(result)
			{
				case Behave.Runtime.BehaveResult.Failure: 
					Reset0(sender);
					return Behave.Runtime.BehaveResult.Failure;
				case Behave.Runtime.BehaveResult.Success: 
					Reset0(sender);
					return Behave.Runtime.BehaveResult.Success;
				default: return Behave.Runtime.BehaveResult.Running;
			}
		}
		private void Reset0(Behave.Runtime.Tree sender)
		{
			// Guards against resetting a leaf twice, or resetting one that never ran, when parent
			// resets cascade.
			if (!rst0){ return; }
			init0 = true;
			sender.ResetAgent(124, sender, "placedOnWall", 0f);
			rst0 = false;
		}
		private bool rst1 = false;
		private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
		{
			rst1 = true;
			SetActiveComponent(1);
			// Same leaf pattern as Tick0, using action 142 on "placedOnWall" with float 1.
			BehaveResult result = sender.TickAgent(142, init1, sender, "placedOnWall", 1f);
			sender.LastTickedAction = sender.LastTicked = 142;
			init1 = !(result == Behave.Runtime.BehaveResult.Running);
			switch(result)
			{
				case Behave.Runtime.BehaveResult.Failure: 
					Reset1(sender);
					return Behave.Runtime.BehaveResult.Failure;
				case Behave.Runtime.BehaveResult.Success: 
					Reset1(sender);
					return Behave.Runtime.BehaveResult.Success;
				default: return Behave.Runtime.BehaveResult.Running;
			}
		}
		private void Reset1(Behave.Runtime.Tree sender)
		{
			if (!rst1){ return; }
			init1 = true;
			sender.ResetAgent(142, sender, "placedOnWall", 1f);
			rst1 = false;
		}
		private bool rst2 = false;
		private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
		{
			rst2 = true;
			SetActiveComponent(2);
			// Leaf for action 114 on "wallTarget" with float 200; it stores its outcome under the
			// same name that Tick3 then uses.
			BehaveResult result = sender.TickAgent(114, init2, sender, "wallTarget", 200f);
			sender.LastTickedAction = sender.LastTicked = 114;
			init2 = !(result == Behave.Runtime.BehaveResult.Running);
			switch(result)
			{
				case Behave.Runtime.BehaveResult.Failure: 
					Reset2(sender);
					return Behave.Runtime.BehaveResult.Failure;
				case Behave.Runtime.BehaveResult.Success: 
					Reset2(sender);
					return Behave.Runtime.BehaveResult.Success;
				default: return Behave.Runtime.BehaveResult.Running;
			}
		}
		private void Reset2(Behave.Runtime.Tree sender)
		{
			if (!rst2){ return; }
			init2 = true;
			sender.ResetAgent(114, sender, "wallTarget", 200f);
			rst2 = false;
		}
		private bool rst3 = false;
		private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
		{
			rst3 = true;
			SetActiveComponent(3);
			// Uses the current c3p0 both here and in Reset3, so changing c3p0 between ticks
			// changes what both calls pass.
			BehaveResult result = sender.TickAgent(132, init3, sender, "wallTarget", c3p0);
			sender.LastTickedAction = sender.LastTicked = 132;
			init3 = !(result == Behave.Runtime.BehaveResult.Running);
			switch(result)
			{
				case Behave.Runtime.BehaveResult.Failure: 
					Reset3(sender);
					return Behave.Runtime.BehaveResult.Failure;
				case Behave.Runtime.BehaveResult.Success: 
					Reset3(sender);
					return Behave.Runtime.BehaveResult.Success;
				default: return Behave.Runtime.BehaveResult.Running;
			}
		}
		private void Reset3(Behave.Runtime.Tree sender)
		{
			if (!rst3){ return; }
			init3 = true;
			sender.ResetAgent(132, sender, "wallTarget", c3p0);
			rst3 = false;
		}
		private bool rst4 = false;
		/// <summary>
		/// Index of the next child of the sequence, from 0 to 3; it persists across ticks while a
		/// child is Running.
		/// </summary>
		private int idx4 = 0;		
		/// <summary>
		/// A sequence: any child Failure fails the whole sequence, Running stops this tick, and
		/// Success moves on to the next child.
		/// </summary>
		private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
		{
			rst4 = true;
			SetActiveComponent(4);
			BehaveResult result;
			switch(idx4)
			{
				case 0: result = Tick0(sender); break;
				case 1: result = Tick1(sender); break;
				case 2: result = Tick2(sender); break;
				case 3: result = Tick3(sender); break;
				// Reached only if idx4 is 4 or more, which the reset after the last child normally
				// prevents.
				default: Reset4(sender); return Behave.Runtime.BehaveResult.Success;
			}
			switch(result)
			{
				case Behave.Runtime.BehaveResult.Success:
					// Example tick: child 0 succeeds, idx4 becomes 1 and the recursion runs child
					// 1; that succeeds, idx4 becomes 2 and child 2 runs. When child 2 succeeds,
					// idx4 becomes 3 and execution falls to the break, returning Running, so child
					// 3 starts on the next tick. When child 3 succeeds, idx4 reaches 4 and the
					// sequence succeeds.
					if (++idx4 >= 4){ Reset4(sender); return Behave.Runtime.BehaveResult.Success; }
					if (idx4-1 == 0) { return Tick4(sender);}
					if (idx4-1 == 1) { return Tick4(sender);}
					break;
				case Behave.Runtime.BehaveResult.Failure:
					Reset4(sender);
					return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		/// <summary>
		/// Rewinds the sequence to child 0 and resets every child; each child's rst guard skips any
		/// child that was not run.
		/// </summary>
		private void Reset4(Behave.Runtime.Tree sender)
		{
			if (!rst4){ return; }
			idx4 = 0;
			Reset0(sender);
			Reset1(sender);
			Reset2(sender);
			Reset3(sender);
			rst4 = false;
		}
		private bool rst5 = false;
		private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
		{
			rst5 = true;
			SetActiveComponent(5);
			// Leaf for action 173 with an empty string and 0, used as the selector's fallback.
			BehaveResult result = sender.TickAgent(173, init5, sender, System.String.Empty, 0f);
			sender.LastTickedAction = sender.LastTicked = 173;
			init5 = !(result == Behave.Runtime.BehaveResult.Running);
			switch(result)
			{
				case Behave.Runtime.BehaveResult.Failure: 
					Reset5(sender);
					return Behave.Runtime.BehaveResult.Failure;
				case Behave.Runtime.BehaveResult.Success: 
					Reset5(sender);
					return Behave.Runtime.BehaveResult.Success;
				default: return Behave.Runtime.BehaveResult.Running;
			}
		}
		private void Reset5(Behave.Runtime.Tree sender)
		{
			if (!rst5){ return; }
			init5 = true;
			sender.ResetAgent(173, sender, System.String.Empty, 0f);
			rst5 = false;
		}
		private bool rst6 = false;
		private int idx6 = 0;		
		/// <summary>
		/// A selector: Success from any child succeeds at once, Failure moves on to the next child
		/// in the same tick, and Running resumes the same child on the next tick.
		/// </summary>
		private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
		{
			rst6 = true;
			SetActiveComponent(6);
			BehaveResult result;
			switch(idx6)
			{
				case 0: result = Tick4(sender); break;
				case 1: result = Tick5(sender); break;
				default: Reset6(sender); return Behave.Runtime.BehaveResult.Failure;
			}
			switch(result)
			{
				case Behave.Runtime.BehaveResult.Failure:
					// Example: the sequence fails, idx6 becomes 1 and the recursion ticks Tick5 in
					// the same call. If Tick5 also fails, idx6 becomes 2 and the selector returns
					// Failure.
					if (++idx6 >= 2){ Reset6(sender); return Behave.Runtime.BehaveResult.Failure; }
					if (idx6-1 == 0) { return Tick6(sender);}
					if (idx6-1 == 1) { return Tick6(sender);}
					break;
				// Success from either child resets the whole tree, so the next Tick starts again
				// at the sequence.
				case Behave.Runtime.BehaveResult.Success:
					Reset6(sender);
					return Behave.Runtime.BehaveResult.Success;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		/// <summary>
		/// Rewinds the selector and cascades into the sequence and the fallback leaf; rst6 stops
		/// repeated resets from reaching the agent.
		/// </summary>
		private void Reset6(Behave.Runtime.Tree sender)
		{
			if (!rst6){ return; }
			idx6 = 0;
			Reset4(sender);
			Reset5(sender);
			rst6 = false;
		}
}
