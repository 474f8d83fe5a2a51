using System;
using Behave;
using Behave.Runtime;

public class BTSL0BehaveLibraryT0 : Tree
{
	/// <summary>
	/// Sets the collection and starting state fields before Init(agent) runs, then reflects
	/// forwards onto the agent only when reflectAgent is true.
	/// </summary>
	internal BTSL0BehaveLibraryT0(IAgent agent, ICollection collection, bool reflectAgent)
	{
		Core.Init();

		ActiveCollection=collection;
		ActiveContext=85;

		LastTickedAction = 188; LastTicked = 188; ActiveID = 188; LastTickedDecorator = 189;

		ActiveComponent=-1;
		TickInit=false;
		TickActive=false;

		Init(agent);

		if(reflectAgent) ReflectForwards(agent);
	}

	/// <summary>
	/// Defaults reflectAgent to true, so this overload always reflects forwards onto the agent.
	/// </summary>
	internal BTSL0BehaveLibraryT0(IAgent agent, ICollection collection) : this(agent, collection, true) {}
	/// <summary>
	/// Only calls Core.Init; the state fields set by the main constructor stay at their defaults.
	/// </summary>
	internal BTSL0BehaveLibraryT0() { Core.Init(); }
	/// <summary>
	/// An empty array, so SupportedActions lists no action ids.
	/// </summary>
	private static int[] sa={};
	public override Type LibraryActions {get{return typeof(BLSL0BehaveLibrary.ActionType);}}
	public override int[] SupportedActions {get{return sa;}}
	public override float Frequency {get{return (float)1;}}
	public override string Name {get{return "SL0/0Mobs/000EmptyMob";}}
	public override string ToString() {return Name;}
	public override int DataSize {get{return 35;}}
	void SetActiveComponent(int id)
	{
		ActiveComponent=id;
		switch(id)
		{
		}
		ActiveReferenceTree=null;
	}
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		TickActive=true;
		TickActive=false;
		return BehaveResult.Success;
	}
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// A reset requested while TickActive is set is deferred: it only raises ResetRequest and
		// leaves the state as it is.
		if(TickActive) {ResetRequest=true;return;}
		ResetRequest=false;
		// Restores the same tick and context values the constructor set; ActiveID is not changed
		// here.
		LastTickedAction = 188; LastTicked = 188; LastTickedDecorator = 189;
		ActiveContext=85;
	}
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult br=BehaveResult.Error;
		// The id and parameters are stored, then put back to 188, String.Empty and 0, so none of
		// them last beyond the call; br is returned as Error.
		ActiveID=id;
		TickInit=init;
		ActiveStringParameter=stringParameter;
		ActiveFloatParameter=floatParameter;
		ActiveID = 188;
		ActiveStringParameter=String.Empty;
		ActiveFloatParameter=0f;
		return br;
	}
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID=id;
		ActiveStringParameter=stringParameter;
		ActiveFloatParameter=floatParameter;
		ActiveID = 188;
		ActiveStringParameter=String.Empty;
		ActiveFloatParameter=0f;
	}
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch(id)
		{
		}
		// Any id, known or not, returns true.
		return true;
	}
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch(id)
		{
		}
		return true;
	}
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch(id)
		{
		}
		return true;
	}
	public override void ResetForwards(object target)
	{
	}
	public override void ReflectForwards(object target)
	{

	}
}
