using System;

public class BTSL0BehaveLibraryT73 : Behave.Runtime.Tree
{
    #region Fields
    private Behave.Runtime.TickForward AIFIsDead;
    private Behave.Runtime.TickForward ATFIsDead;
    private Behave.Runtime.ResetForward ARFIsDead;
    
    private Behave.Runtime.TickForward AIFPlayMobSound;
    private Behave.Runtime.TickForward ATFPlayMobSound;
    private Behave.Runtime.ResetForward ARFPlayMobSound;
    
    private Behave.Runtime.TickForward AIFPreFire;
    private Behave.Runtime.TickForward ATFPreFire;
    private Behave.Runtime.ResetForward ARFPreFire;
    
    private Behave.Runtime.TickForward AIFSuccess;
    private Behave.Runtime.TickForward ATFSuccess;
    private Behave.Runtime.ResetForward ARFSuccess;
    
    private Behave.Runtime.TickForward AIFWait;
    private Behave.Runtime.TickForward ATFWait;
    private Behave.Runtime.ResetForward ARFWait;
    
    private bool rst0;
    private bool rst1;
    private bool rst2;
    private bool rst3;
    private int idx4;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    private bool rst7;
    private bool rst8;
    private int idx9;
    private bool rst9;
    #endregion
    #region Constructor
    internal BTSL0BehaveLibraryT73(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
    {
        c2p0 = 1f;
        init0 = true;
        init1 = true;
        init2 = true;
        ref3 = new BTSL0BehaveLibraryT47();
        init5 = true;
        init7 = true;
        Behave.Runtime.Core.Init();
        
        // tree specifics
        this.ActiveCollection = collection;
        this.ActiveContext = 85;
        this.LastTickedAction = 188;
        this.LastTicked = 188;
        this.ActiveID = 188;
        this.LastTickedDecorator = 189;
        this.ActiveComponent = -1;
        
        this.TickInit = false;
        this.TickActive = false;
        
        // custom behaviour
        this.Init(agent);
        if (reflectAgent)
            this.ReflectForwards(agent);
    }
    internal BTSL0BehaveLibraryT73(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true) { }
    #endregion
    #region Variables
    public float c2p0 = 1f;
    #endregion
    #region TreeLite
    private bool init0 = true;
    private bool init1 = true;
    private bool init2 = true;
    private BTSL0BehaveLibraryT47 ref3 = new BTSL0BehaveLibraryT47();
    private bool init5 = true;
    private bool init7 = true;
    
    #endregion
    internal BTSL0BehaveLibraryT73() : base() { Behave.Runtime.Core.Init(); }
    
    private static int[] sa = { 122, 133, 139, 173, 185 };
    
    #region Methods
    public override Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }
    public override int[] SupportedActions { get { return sa; } }
    
    public override float Frequency { get { return 1f; } }
    
    public override string Name { get { return "SL0/1Behaviours/Telegraph"; } }
    
    public override string ToString() { return this.Name; }
    
    public override int DataSize { get { return 115; } }
    
    void SetActiveComponent(int id)
    {
        this.ActiveComponent = id;
        switch (id)
        {
            case 3:
                this.ActiveReferenceTree = this.ref3;
                break;
            case 8:
                this.ActiveReferenceTree = this.ref3;
                break;
            default:
                this.ActiveReferenceTree = null;
                break;
        }
    }
    
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        this.TickActive = true;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        
        this.LastTickTime = Behave.Runtime.Resources.Time;
        
        Behave.Runtime.BehaveResult result = this.Tick9(sender);
        
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.TickActive = false;
        
        if (this.ResetRequest)
            this.Reset(agent, sender, data);
        
        return result;
    }
    
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (this.TickActive)
        {
            this.ResetRequest = true;
            return;
        }
        
        this.ResetRequest = false;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        
        this.Reset9(sender);
        
        this.ActiveData = null;
        this.ActiveAgent = null;
        
        this.LastTickedAction = 188;
        this.LastTicked = 188;
        this.LastTickedDecorator = 189;
        this.ActiveContext = 85;
        this.c2p0 = 1f;
    }
    
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
        
        this.ActiveID = id;
        this.TickInit = init;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        
        switch (id)
        {
            case 122:
                if (init)
                {
                    if (this.AIFIsDead != null)
                        result = this.AIFIsDead(sender);
                    if (result == Behave.Runtime.BehaveResult.Failure)
                        break;
                }
                if (this.ATFIsDead != null)
                    result = this.ATFIsDead(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 133:
                if (init)
                {
                    if (this.AIFPlayMobSound != null)
                        result = this.AIFPlayMobSound(sender);
                    if (result == Behave.Runtime.BehaveResult.Failure)
                        break;
                }
                if (this.ATFPlayMobSound != null)
                    result = this.ATFPlayMobSound(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 139:
                if (init)
                {
                    if (this.AIFPreFire != null)
                        result = this.AIFPreFire(sender);
                    if (result == Behave.Runtime.BehaveResult.Failure)
                        break;
                }
                if (this.ATFPreFire != null)
                    result = this.ATFPreFire(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 173:
                if (init)
                {
                    if (this.AIFSuccess != null)
                        result = this.AIFSuccess(sender);
                    if (result == Behave.Runtime.BehaveResult.Failure)
                        break;
                }
                if (this.ATFSuccess != null)
                    result = this.ATFSuccess(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            case 185:
                if (init)
                {
                    if (this.AIFWait != null)
                        result = this.AIFWait(sender);
                    if (result == Behave.Runtime.BehaveResult.Failure)
                        break;
                }
                if (this.ATFWait != null)
                    result = this.ATFWait(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);
                break;
            default:
                Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = Behave.Runtime.BehaveResult.Failure;
                break;
        }
        
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0f;
        return result;
    }
    
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        this.ActiveID = id;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        
        switch (id)
        {
            case 122:
                if (this.ARFIsDead != null)
                    this.ARFIsDead(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 133:
                if (this.ARFPlayMobSound != null)
                    this.ARFPlayMobSound(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 139:
                if (this.ARFPreFire != null)
                    this.ARFPreFire(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 173:
                if (this.ARFSuccess != null)
                    this.ARFSuccess(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
            case 185:
                if (this.ARFWait != null)
                    this.ARFWait(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
        }
        
        this.ActiveID = 188;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0f;
    }
    
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
    {
        switch (id)
        {
            case 122:
                AIFIsDead = forward;
                return true;
            case 133:
                AIFPlayMobSound = forward;
                return true;
            case 139:
                AIFPreFire = forward;
                return true;
            case 173:
                AIFSuccess = forward;
                return true;
            case 185:
                AIFWait = forward;
                return true;
            default:
                return false;
        }
    }
    
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
    {
        switch (id)
        {
            case 122:
                ATFIsDead = forward;
                return true;
            case 133:
                ATFPlayMobSound = forward;
                return true;
            case 139:
                ATFPreFire = forward;
                return true;
            case 173:
                ATFSuccess = forward;
                return true;
            case 185:
                ATFWait = forward;
                return true;
            default:
                return false;
        }
    }
    
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
    {
        switch (id)
        {
            case 122:
                ARFIsDead = forward;
                return true;
            case 133:
                ARFPlayMobSound = forward;
                return true;
            case 139:
                ARFPreFire = forward;
                return true;
            case 173:
                ARFSuccess = forward;
                return true;
            case 185:
                ARFWait = forward;
                return true;
            default:
                return false;
        }
    }
    
    public override void ResetForwards(object target)
    {
        Behave.Runtime.Resources.ClearDelegate(ref this.AIFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate(ref this.ATFIsDead, target);
        Behave.Runtime.Resources.ClearDelegate(ref this.ARFIsDead, target);
        
        Behave.Runtime.Resources.ClearDelegate(ref this.AIFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate(ref this.ATFPlayMobSound, target);
        Behave.Runtime.Resources.ClearDelegate(ref this.ARFPlayMobSound, target);
        
        Behave.Runtime.Resources.ClearDelegate(ref this.AIFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate(ref this.ATFPreFire, target);
        Behave.Runtime.Resources.ClearDelegate(ref this.ARFPreFire, target);
        
        Behave.Runtime.Resources.ClearDelegate(ref this.AIFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate(ref this.ATFSuccess, target);
        Behave.Runtime.Resources.ClearDelegate(ref this.ARFSuccess, target);
        
        Behave.Runtime.Resources.ClearDelegate(ref this.AIFWait, target);
        Behave.Runtime.Resources.ClearDelegate(ref this.ATFWait, target);
        Behave.Runtime.Resources.ClearDelegate(ref this.ARFWait, target);
    }
    
    public override void ReflectForwards(object target)
    {
        if (target != null)
        {
            base.ReflectForwards(target, 122, "IsDeadAction");
            base.ReflectForwards(target, 133, "PlayMobSoundAction");
            base.ReflectForwards(target, 139, "PreFireAction");
            base.ReflectForwards(target, 173, "SuccessAction");
            base.ReflectForwards(target, 185, "WaitAction");
        }
    }
    #endregion
    #region Behave
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
    {
        this.rst0 = true;
        this.SetActiveComponent(0);
        Behave.Runtime.BehaveResult result0 = sender.TickAgent(133, init0, sender, string.Empty, 2.0f);
        sender.LastTicked = sender.LastTickedAction = 133;
        init0 = result0 != Behave.Runtime.BehaveResult.Running;
        switch (result0)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset0(sender);
                return global::Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset0(sender);
                return global::Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset0(Behave.Runtime.Tree sender)
    {
        if (!this.rst0)
            return;
        init0 = true;
        sender.ResetAgent(133, sender, string.Empty, 2.0f);
        this.rst0 = false;
        return;
    }
    
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
    {
        this.rst1 = true;
        this.SetActiveComponent(1);
        Behave.Runtime.BehaveResult result1 = sender.TickAgent(139, init1, sender, string.Empty, 1.0f);
        sender.LastTicked = sender.LastTickedAction = 139;
        init1 = result1 != Behave.Runtime.BehaveResult.Running;
        switch (result1)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset1(sender);
                return global::Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset1(sender);
                return global::Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset1(Behave.Runtime.Tree sender)
    {
        if (!this.rst1)
            return;
        init1 = true;
        sender.ResetAgent(139, sender, string.Empty, 1.0f);
        this.rst1 = false;
        return;
    }
    
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
    {
        this.rst2 = true;
        this.SetActiveComponent(2);
        Behave.Runtime.BehaveResult result2 = sender.TickAgent(185, init2, sender, "telegraphWait", this.c2p0);
        sender.LastTicked = sender.LastTickedAction = 185;
        init2 = result2 != Behave.Runtime.BehaveResult.Running;
        switch (result2)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset2(sender);
                return global::Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset2(sender);
                return global::Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset2(Behave.Runtime.Tree sender)
    {
        if (!this.rst2)
            return;
        init2 = true;
        sender.ResetAgent(185, sender, "telegraphWait", this.c2p0);
        this.rst2 = false;
        return;
    }
    
    private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
    {
        this.rst3 = true;
        this.SetActiveComponent(3);
        switch(this.ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case global::Behave.Runtime.BehaveResult.Success:
                this.Reset3(sender);
                return global::Behave.Runtime.BehaveResult.Success;
            case global::Behave.Runtime.BehaveResult.Failure:
                this.Reset3(sender);
                return global::Behave.Runtime.BehaveResult.Failure;
            default:
                return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset3(Behave.Runtime.Tree sender)
    {
        if (!this.rst3)
            return;
        this.ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst3 = false;
        return;
    }
    
    private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
    {
        this.rst4 = true;
        this.SetActiveComponent(4);
        Behave.Runtime.BehaveResult result4;
        switch (idx4)
        {
            case 0:
                result4 = this.Tick2(sender);
                break;
            case 1:
                result4 = this.Tick3(sender);
                break;
            default:
                this.Reset4(sender);
                return global::Behave.Runtime.BehaveResult.Success;
        }
        
        switch (result4)
        {
            case global::Behave.Runtime.BehaveResult.Failure:
                if (++idx4 >= 2)
                {
                    this.Reset4(sender);
                    return global::Behave.Runtime.BehaveResult.Success;
                }
                switch (this.idx4 - 1)
                {
                    case 0:
                        return this.Tick4(sender);
                    case 1:
                        return this.Tick4(sender);
                }
                break;
            case global::Behave.Runtime.BehaveResult.Success:
                this.Reset4(sender);
                return global::Behave.Runtime.BehaveResult.Failure;
        }
        return global::Behave.Runtime.BehaveResult.Running;
    }
    private void Reset4(Behave.Runtime.Tree sender)
    {
        if (!this.rst4)
            return;
        idx4 = 0;
        this.Reset2(sender);
        this.Reset3(sender);
        this.rst4 = false;
        return;
    }
    
    private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
    {
        this.rst5 = true;
        this.SetActiveComponent(5);
        Behave.Runtime.BehaveResult result5 = sender.TickAgent(173, init5, sender, string.Empty, 0.0f);
        sender.LastTicked = sender.LastTickedAction = 173;
        init5 = result5 != Behave.Runtime.BehaveResult.Running;
        switch (result5)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset5(sender);
                return global::Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset5(sender);
                return global::Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset5(Behave.Runtime.Tree sender)
    {
        if (!this.rst5)
            return;
        init5 = true;
        sender.ResetAgent(173, sender, string.Empty, 0.0f);
        this.rst5 = false;
        return;
    }
    
    private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
    {
        this.rst6 = true;
        this.SetActiveComponent(6);
        Behave.Runtime.BehaveResult result6 = this.Tick5(sender);
        switch (result6)
        {
            case global::Behave.Runtime.BehaveResult.Success:
            case global::Behave.Runtime.BehaveResult.Failure:
                this.Reset5(sender);
                break;
            default:
                return result6;
        }
        switch (this.Tick4(sender))
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset6(sender);
                return Behave.Runtime.BehaveResult.Running;
            case Behave.Runtime.BehaveResult.Running:
                return Behave.Runtime.BehaveResult.Running;
            default:
                this.Reset6(sender);
                return result6;
        }
    }
    private void Reset6(Behave.Runtime.Tree sender)
    {
        if (!this.rst6)
            return;
        this.Reset5(sender);
        this.Reset4(sender);
        this.rst6 = false;
        return;
    }
    
    private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
    {
        this.rst7 = true;
        this.SetActiveComponent(7);
        Behave.Runtime.BehaveResult result7 = sender.TickAgent(139, init7, sender, string.Empty, 0.0f);
        sender.LastTicked = sender.LastTickedAction = 139;
        init7 = result7 != Behave.Runtime.BehaveResult.Running;
        switch (result7)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.Reset7(sender);
                return global::Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset7(sender);
                return global::Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset7(Behave.Runtime.Tree sender)
    {
        if (!this.rst7)
            return;
        init7 = true;
        sender.ResetAgent(139, sender, string.Empty, 0.0f);
        this.rst7 = false;
        return;
    }
    
    private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
    {
        this.rst8 = true;
        this.SetActiveComponent(8);
        switch(this.ref3.Tick(sender.ActiveAgent, sender, sender.ActiveData))
        {
            case global::Behave.Runtime.BehaveResult.Success:
                this.Reset8(sender);
                return global::Behave.Runtime.BehaveResult.Failure;
            case global::Behave.Runtime.BehaveResult.Failure:
                this.Reset8(sender);
                return global::Behave.Runtime.BehaveResult.Success;
            default:
                return global::Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset8(Behave.Runtime.Tree sender)
    {
        if (!this.rst8)
            return;
        this.ref3.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        this.rst8 = false;
        return;
    }
    
    private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
    {
        this.rst9 = true;
        this.SetActiveComponent(9);
        Behave.Runtime.BehaveResult result9;
        switch (idx9)
        {
            case 0:
                result9 = this.Tick0(sender);
                break;
            case 1:
                result9 = this.Tick1(sender);
                break;
            case 2:
                result9 = this.Tick6(sender);
                break;
            case 3:
                result9 = this.Tick7(sender);
                break;
            case 4:
                result9 = this.Tick8(sender);
                break;
            default:
                this.Reset9(sender);
                return global::Behave.Runtime.BehaveResult.Success;
        }
        
        switch (result9)
        {
            case global::Behave.Runtime.BehaveResult.Success:
                if (++idx9 >= 5)
                {
                    this.Reset9(sender);
                    return global::Behave.Runtime.BehaveResult.Success;
                }
                switch (this.idx9 - 1)
                {
                    case 1:
                        return this.Tick9(sender);
                    case 2:
                        return this.Tick9(sender);
                    case 3:
                        return this.Tick9(sender);
                    case 4:
                        return this.Tick9(sender);
                }
                break;
            case global::Behave.Runtime.BehaveResult.Failure:
                this.Reset9(sender);
                return global::Behave.Runtime.BehaveResult.Failure;
        }
        return global::Behave.Runtime.BehaveResult.Running;
    }
    private void Reset9(Behave.Runtime.Tree sender)
    {
        if (!this.rst9)
            return;
        idx9 = 0;
        this.Reset0(sender);
        this.Reset1(sender);
        this.Reset6(sender);
        this.Reset7(sender);
        this.Reset8(sender);
        this.rst9 = false;
        return;
    }
    #endregion
}
// <auto-generated/>
