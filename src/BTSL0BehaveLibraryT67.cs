/*
 * Runs one fixed behaviour tree for the Behave runtime as hand-unrolled Tick/Reset method pairs,
 * one pair per node, numbered 0 to 16 with Tick16 as the root. Leaf nodes call sender.TickAgent
 * with an action id plus a string and a float parameter, and TickAgent routes that id to delegates
 * set through SetInitForward, SetTickForward and SetResetForward or ReflectForwards, falling back
 * to the agent's own Tick and Reset. Composite nodes store their current child in an idx field, so
 * a child that returns Running is resumed on the next Tick. Every node also sets an rst flag when
 * ticked, so a Reset cascade only reaches nodes touched since the last reset. The root tries the
 * five-step sequence under Tick5 first and, if that fails, the sequence under Tick15.
 */
using Behave.Runtime;


public class BTSL0BehaveLibraryT67 : Tree  {
   /// <summary>
   /// Values restored by the constructor and by Reset when nothing is active; they are assigned to
   /// ActiveContext, ActiveID/LastTicked/LastTickedAction and LastTickedDecorator respectively.
   /// </summary>
   const int CONTEXT_DEFAULT = 85, ID_DEFAULT = 188, DID_DEFAULT = 189;


   /// <summary>
   /// Each action id has three delegate slots: AIF* runs once when a run of that action starts,
   /// ATF* runs on every tick, and ARF* runs on reset; a null slot makes TickAgent or ResetAgent
   /// fall back to sender.ActiveAgent.
   /// </summary>
   TickForward AIFFieldFloatLessThan;


   TickForward ATFFieldFloatLessThan;


   ResetForward ARFFieldFloatLessThan;


   TickForward AIFIncreaseFieldFloatBy;


   TickForward ATFIncreaseFieldFloatBy;


   ResetForward ARFIncreaseFieldFloatBy;


   TickForward AIFIsFieldBool;


   TickForward ATFIsFieldBool;


   ResetForward ARFIsFieldBool;


   TickForward AIFPutFieldBool;


   TickForward ATFPutFieldBool;


   ResetForward ARFPutFieldBool;


   TickForward AIFPutFieldFloat;


   TickForward ATFPutFieldFloat;


   ResetForward ARFPutFieldFloat;


   TickForward AIFSpawnArmor;


   TickForward ATFSpawnArmor;


   ResetForward ARFSpawnArmor;


   TickForward AIFSuccess;


   TickForward ATFSuccess;


   ResetForward ARFSuccess;


   /// <summary>
   /// rstN is set at the start of TickN and cleared by ResetN, so ResetN is a no-op for a node that
   /// has not been ticked since its last reset.
   /// </summary>
   bool rst0 = false;


   bool rst1 = false;


   bool rst2 = false;


   bool rst3 = false;


   bool rst4 = false;


   /// <summary>
   /// Index of the child Tick5 resumes next, from 0 to 4; it survives between Tick calls while a
   /// child is Running and returns to 0 only in Reset5.
   /// </summary>
   int idx5 = 0;


   bool rst5 = false;


   bool rst6 = false;


   bool rst7 = false;


   bool rst8 = false;


   bool rst9 = false;


   bool rst10 = false;


   bool rst11 = false;


   int idx12 = 0;


   bool rst12 = false;


   bool rst13 = false;


   int idx14 = 0;


   bool rst14 = false;


   int idx15 = 0;


   bool rst15 = false;


   int idx16 = 0;


   bool rst16 = false;

   /// <summary>
   /// Binds collection and context, puts every active/last-ticked id back to its default, and lets
   /// Init(agent) run before any reflection so ReflectForwards sees the initialised tree.
   /// </summary>
   internal BTSL0BehaveLibraryT67(IAgent agent, ICollection collection, bool reflectAgent)  {


      // initN is true when leaf N's next TickAgent call should run the action's init delegate;
      // composites 5, 12, 14, 15 and 16 have no such flag because they never call TickAgent.
      init0=true;


      init1=true;


      init2=true;


      init3=true;


      init4=true;


      init6=true;


      init7=true;


      init8=true;


      init9=true;


      init10=true;


      init11=true;


      init13=true;

      Core.Init();

      ActiveCollection = collection;

      ActiveContext = CONTEXT_DEFAULT;

      LastTickedAction = LastTicked = ActiveID = ID_DEFAULT;

      LastTickedDecorator = DID_DEFAULT;

      // -1 marks that no node has been entered yet; SetActiveComponent overwrites it with the node
      // number on each tick.
      ActiveComponent = -1;

      TickInit = TickActive = false;

      Init(agent);

      // With reflectAgent set, delegates are looked up on the agent itself for all seven action
      // ids; passing false leaves every slot null until a Set*Forward call fills it.
      if (reflectAgent) ReflectForwards(agent);

   }


   /// <summary>
   /// Convenience overload that always reflects the agent's delegates.
   /// </summary>
   internal BTSL0BehaveLibraryT67(IAgent agent, ICollection collection) : this(agent, collection, true)  {

   }


   bool init0=true;


   bool init1=true;


   bool init2=true;


   bool init3=true;


   bool init4=true;


   bool init6=true;


   bool init7=true;


   bool init8=true;


   bool init9=true;


   bool init10=true;


   bool init11=true;


   bool init13=true;

   /// <summary>
   /// Builds a tree with only Core initialised: no collection, agent, default ids or delegates are
   /// set here.
   /// </summary>
   internal BTSL0BehaveLibraryT67()  {

      Core.Init();

   }


   /// <summary>
   /// The action ids this tree can dispatch; they are the same seven ids handled by TickAgent,
   /// ResetAgent and the Set*Forward switches, so adding an action means updating all of them
   /// together.
   /// </summary>
   static int[] sa = new int[] { 107, 118, 123, 140, 141, 160, 173 };

   override public System.Type LibraryActions { get { return typeof(BLSL0BehaveLibrary.ActionType); } }

   public override int[] SupportedActions
   {
      get
      {
         return sa;
      }
   }

   public override float Frequency
   {
      get
      {
         return 1.0f;
      }
   }

   public override string Name
   {
      get
      {
         return "SL0/1Behaviours/SpawnArmor";
      }
   }

   override public string ToString()
   {
      return Name;
   }

   public override int DataSize
   {
      get
      {
         return 105;
      }
   }

   /// <summary>
   /// Records the node currently being evaluated and drops any ActiveReferenceTree left from a
   /// previous node.
   /// </summary>
   void SetActiveComponent(int id)
   {
       ActiveComponent = id;
       ActiveReferenceTree = null;
   }

   /// <summary>
   /// Evaluates the whole tree once from the root; agent and data are only visible through
   /// ActiveAgent and ActiveData for the duration of the call.
   /// </summary>
   override public BehaveResult Tick(IAgent agent, Tree sender, object data)
   {

      // While TickActive is true, Reset only records a request instead of running, so actions can
      // ask for a reset without tearing down the state they are being ticked from.
      TickActive = true;

      ActiveAgent = agent;

      ActiveData = data;

      LastTickTime = Resources.Time;

       BehaveResult result = Tick16(sender); 

      ActiveData = null;

      ActiveAgent = null;

      TickActive = false;

      // A reset requested during the tick is carried out here, after the result has been computed,
      // and the result is still returned unchanged.
      if (ResetRequest) Reset(agent,sender,data);

      return result;
   }

   /// <summary>
   /// Walks the reset cascade from the root, which clears every idx index and calls ResetAgent on
   /// each leaf whose rst flag is set, then restores the default ids and context.
   /// </summary>
   override public void Reset(IAgent agent, Tree sender, object data)
   {

      // Called from inside a tick: defer the reset to the end of Tick instead of changing node
      // state mid-evaluation.
      if (TickActive) {

         ResetRequest = true; return;

      }

      ResetRequest = false;

      ActiveAgent = agent;

      ActiveData = data;

      Reset16(sender); 

      ActiveData = null;

      ActiveAgent = null;

      LastTickedAction = LastTicked = ID_DEFAULT;

      LastTickedDecorator = DID_DEFAULT;

      ActiveContext = CONTEXT_DEFAULT;
   }

   /// <summary>
   /// Dispatches one leaf action: with init true the init delegate runs first, and unless it fails
   /// the tick delegate (or the agent's Tick) decides the result. The string and float parameters
   /// are exposed through ActiveStringParameter and ActiveFloatParameter only while this call runs.
   /// </summary>
   override public BehaveResult TickAgent(int id,bool init,Tree sender, string stringParameter, float floatParameter)
   {
      // Starts as Success so that when init is false or no init delegate is set, the Failure check
      // below passes and the tick step still runs.
      BehaveResult result = BehaveResult.Success;

      ActiveID = id;

      TickInit = init;

      ActiveStringParameter = stringParameter;

      ActiveFloatParameter = floatParameter;

      switch (id) {


         case 140: // PutFieldBoolAction
            if (init && AIFPutFieldBool != null)
               result = AIFPutFieldBool(sender);
            
            // A failing init delegate ends the action with Failure and the tick delegate is not
            // called at all.
            if (result == BehaveResult.Failure) break;
            
            if (ATFPutFieldBool != null)
               result = ATFPutFieldBool(sender);

            else result = sender.ActiveAgent.Tick(sender);

            break;


         case 141: // PutFieldFloatAction
            if (init && AIFPutFieldFloat != null)
               result = AIFPutFieldFloat(sender);
            
            if (result == BehaveResult.Failure) break;
            
            if (ATFPutFieldFloat != null)
               result = ATFPutFieldFloat(sender);

            else result = sender.ActiveAgent.Tick(sender);

            break;


         case 107: // FieldFloatLessThanAction
            if (init && AIFFieldFloatLessThan != null)
               result = AIFFieldFloatLessThan(sender);
            
            if (result == BehaveResult.Failure) break;
            
            if (ATFFieldFloatLessThan != null)
               result = ATFFieldFloatLessThan(sender);

            else result = sender.ActiveAgent.Tick(sender);

            break;


         case 118: // IncreaseFieldFloatByAction
            if (init && AIFIncreaseFieldFloatBy != null)
               result = AIFIncreaseFieldFloatBy(sender);
            
            if (result == BehaveResult.Failure) break;
            
            if (ATFIncreaseFieldFloatBy != null)
               result = ATFIncreaseFieldFloatBy(sender);

            else result = sender.ActiveAgent.Tick(sender);

            break;


         case 123: // IsFieldBoolAction
            if (init && AIFIsFieldBool != null)
               result = AIFIsFieldBool(sender);
            
            if (result == BehaveResult.Failure) break;
            
            if (ATFIsFieldBool != null)
               result = ATFIsFieldBool(sender);

            else result = sender.ActiveAgent.Tick(sender);

            break;


         case 160: // SpawnArmorAction
            if (init && AIFSpawnArmor != null)
               result = AIFSpawnArmor(sender);
            
            if (result == BehaveResult.Failure) break;
            
            if (ATFSpawnArmor != null)
               result = ATFSpawnArmor(sender);

            else result = sender.ActiveAgent.Tick(sender);

            break;


         case 173: // SuccessAction
            if (init && AIFSuccess != null)
               result = AIFSuccess(sender);
            
            if (result == BehaveResult.Failure) break;
            
            if (ATFSuccess != null)
               result = ATFSuccess(sender);

            else result = sender.ActiveAgent.Tick(sender);

            break;


         // Any id outside the supported set is logged and treated as a failed action rather than
         // thrown.
         default:
            Resources.LogError("Tree evaluation error: Invalid ID: " + id);
            result = BehaveResult.Failure; break;

      }

                  // Clears the per-call state so nothing from this action is visible to later
                  // code; this happens for every id, including the error case.
                  ActiveID = ID_DEFAULT;

            ActiveStringParameter = string.Empty;

            ActiveFloatParameter = 0f;

                        return result;
   }

   /// <summary>
   /// Mirrors TickAgent for reset: the reset delegate runs if set, otherwise the agent's Reset; an
   /// unknown id falls through silently, with no log.
   /// </summary>
   override public void ResetAgent(int id,Tree sender, string stringParameter, float floatParameter)
   {
      ActiveID = id;

      ActiveStringParameter = stringParameter;

      ActiveFloatParameter = floatParameter;

      switch (id) {


         case 140: // PutFieldBoolAction
            if (ARFPutFieldBool != null)
               ARFPutFieldBool(sender);

            else sender.ActiveAgent.Reset(sender);

            break;


         case 141: // PutFieldFloatAction
            if (ARFPutFieldFloat != null)
               ARFPutFieldFloat(sender);

            else sender.ActiveAgent.Reset(sender);

            break;


         case 107: // FieldFloatLessThanAction
            if (ARFFieldFloatLessThan != null)
               ARFFieldFloatLessThan(sender);

            else sender.ActiveAgent.Reset(sender);

            break;


         case 118: // IncreaseFieldFloatByAction
            if (ARFIncreaseFieldFloatBy != null)
               ARFIncreaseFieldFloatBy(sender);

            else sender.ActiveAgent.Reset(sender);

            break;


         case 123: // IsFieldBoolAction
            if (ARFIsFieldBool != null)
               ARFIsFieldBool(sender);

            else sender.ActiveAgent.Reset(sender);

            break;


         case 160: // SpawnArmorAction
            if (ARFSpawnArmor != null)
               ARFSpawnArmor(sender);

            else sender.ActiveAgent.Reset(sender);

            break;


         case 173: // SuccessAction
            if (ARFSuccess != null)
               ARFSuccess(sender);

            else sender.ActiveAgent.Reset(sender);

            break;

      }

            ActiveID = ID_DEFAULT;

      ActiveStringParameter = string.Empty;

      ActiveFloatParameter = 0f;
   }

   /// <summary>
   /// Stores the delegate in the matching AIF slot and returns true; an unsupported id returns
   /// false and changes nothing. Passing null clears the slot, which restores the agent fallback.
   /// </summary>
   public override bool SetInitForward(int id, TickForward forward)
   {
      switch(id) {

         case 140: // PutFieldBoolAction
         AIFPutFieldBool = forward; break;

         case 141: // PutFieldFloatAction
         AIFPutFieldFloat = forward; break;

         case 107: // FieldFloatLessThanAction
         AIFFieldFloatLessThan = forward; break;

         case 118: // IncreaseFieldFloatByAction
         AIFIncreaseFieldFloatBy = forward; break;

         case 123: // IsFieldBoolAction
         AIFIsFieldBool = forward; break;

         case 160: // SpawnArmorAction
         AIFSpawnArmor = forward; break;

         case 173: // SuccessAction
         AIFSuccess = forward; break;

         default: return false;

      }

      return true;
   }

   /// <summary>
   /// Same contract as SetInitForward for the per-tick ATF slots.
   /// </summary>
   public override bool SetTickForward(int id, TickForward forward)
   {
      switch(id) {

         case 140: // PutFieldBoolAction
         ATFPutFieldBool = forward; break;

         case 141: // PutFieldFloatAction
         ATFPutFieldFloat = forward; break;

         case 107: // FieldFloatLessThanAction
         ATFFieldFloatLessThan = forward; break;

         case 118: // IncreaseFieldFloatByAction
         ATFIncreaseFieldFloatBy = forward; break;

         case 123: // IsFieldBoolAction
         ATFIsFieldBool = forward; break;

         case 160: // SpawnArmorAction
         ATFSpawnArmor = forward; break;

         case 173: // SuccessAction
         ATFSuccess = forward; break;

         default: return false;

      }

      return true;
   }

   /// <summary>
   /// Same contract as SetInitForward for the ARF reset slots.
   /// </summary>
   public override bool SetResetForward(int id, ResetForward forward)
   {
      switch(id) {

         case 140: // PutFieldBoolAction
         ARFPutFieldBool = forward; break;

         case 141: // PutFieldFloatAction
         ARFPutFieldFloat = forward; break;

         case 107: // FieldFloatLessThanAction
         ARFFieldFloatLessThan = forward; break;

         case 118: // IncreaseFieldFloatByAction
         ARFIncreaseFieldFloatBy = forward; break;

         case 123: // IsFieldBoolAction
         ARFIsFieldBool = forward; break;

         case 160: // SpawnArmorAction
         ARFSpawnArmor = forward; break;

         case 173: // SuccessAction
         ARFSuccess = forward; break;

         default: return false;

      }

      return true;
   }

   /// <summary>
   /// Hands each of the 21 delegate fields by reference to Resources.ClearDelegate together with
   /// target, for all seven actions and all three slot kinds.
   /// </summary>
   public override void ResetForwards(System.Object target)
   {






      Resources.ClearDelegate(ref AIFFieldFloatLessThan, target);


      Resources.ClearDelegate(ref ATFFieldFloatLessThan, target);


      Resources.ClearDelegate(ref ARFFieldFloatLessThan, target);


      Resources.ClearDelegate(ref AIFIncreaseFieldFloatBy, target);


      Resources.ClearDelegate(ref ATFIncreaseFieldFloatBy, target);


      Resources.ClearDelegate(ref ARFIncreaseFieldFloatBy, target);


      Resources.ClearDelegate(ref AIFIsFieldBool, target);


      Resources.ClearDelegate(ref ATFIsFieldBool, target);


      Resources.ClearDelegate(ref ARFIsFieldBool, target);


      Resources.ClearDelegate(ref AIFPutFieldBool, target);


      Resources.ClearDelegate(ref ATFPutFieldBool, target);


      Resources.ClearDelegate(ref ARFPutFieldBool, target);


      Resources.ClearDelegate(ref AIFPutFieldFloat, target);


      Resources.ClearDelegate(ref ATFPutFieldFloat, target);


      Resources.ClearDelegate(ref ARFPutFieldFloat, target);


      Resources.ClearDelegate(ref AIFSpawnArmor, target);


      Resources.ClearDelegate(ref ATFSpawnArmor, target);


      Resources.ClearDelegate(ref ARFSpawnArmor, target);


      Resources.ClearDelegate(ref AIFSuccess, target);


      Resources.ClearDelegate(ref ATFSuccess, target);


      Resources.ClearDelegate(ref ARFSuccess, target);
   }

   /// <summary>
   /// Binds delegates for every supported action by name through the base overload; a null target
   /// leaves all slots as they are.
   /// </summary>
   public override void ReflectForwards(System.Object target)
   {
      if (target == null) return;

      ReflectForwards(target, 107, "FieldFloatLessThanAction");

      ReflectForwards(target, 118, "IncreaseFieldFloatByAction");

      ReflectForwards(target, 123, "IsFieldBoolAction");

      ReflectForwards(target, 140, "PutFieldBoolAction");

      ReflectForwards(target, 141, "PutFieldFloatAction");

      ReflectForwards(target, 160, "SpawnArmorAction");

      ReflectForwards(target, 173, "SuccessAction");
   }


   /// <summary>
   /// Leaf: IsFieldBoolAction with "initArmor" and 0f. Like every leaf below, it passes initN as
   /// the init flag, records its id as the last ticked action, and resets itself as soon as it
   /// finishes.
   /// </summary>
   BehaveResult Tick0(Tree sender) 
   { 
      rst0 = true;
      SetActiveComponent(0);

      BehaveResult result = sender.TickAgent(123/*IsFieldBoolAction*/, init0, sender, "initArmor", 0f);

      sender.LastTicked = sender.LastTickedAction = 123/*IsFieldBoolAction*/;

      // Running clears the init flag so a resumed action skips its init delegate; Success or
      // Failure makes the next run start with init again.
      init0 = result != BehaveResult.Running;

      switch(result) {

         case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;

         case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   /// <summary>
   /// Resets leaf 0 with the same id and parameters it was ticked with; the rst guard stops
   /// ResetAgent reaching an action that was never started.
   /// </summary>
   void Reset0(Tree sender)
   {

      if(rst0 == false ) return ;
      
      init0 = true;

      sender.ResetAgent(123/*IsFieldBoolAction*/, sender, "initArmor", 0f);
      
      rst0 = false;
   }
   
   
   /// <summary>
   /// Leaf: PutFieldBoolAction with "initArmor" and 1f.
   /// </summary>
   BehaveResult Tick1(Tree sender) 
   { 
      rst1 = true;
      SetActiveComponent(1);

      BehaveResult result = sender.TickAgent(140/*PutFieldBoolAction*/, init1, sender, "initArmor", 1f);

      sender.LastTicked = sender.LastTickedAction = 140/*PutFieldBoolAction*/;

      init1 = result != BehaveResult.Running;

      switch(result) {

         case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;

         case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   void Reset1(Tree sender)
   {

      if(rst1 == false ) return ;
      
      init1 = true;

      sender.ResetAgent(140/*PutFieldBoolAction*/, sender, "initArmor", 1f);
      
      rst1 = false;
   }
   
   
   /// <summary>
   /// Leaf: PutFieldFloatAction with "numArmor" and 0f.
   /// </summary>
   BehaveResult Tick2(Tree sender) 
   { 
      rst2 = true;
      SetActiveComponent(2);

      BehaveResult result = sender.TickAgent(141/*PutFieldFloatAction*/, init2, sender, "numArmor", 0f);

      sender.LastTicked = sender.LastTickedAction = 141/*PutFieldFloatAction*/;

      init2 = result != BehaveResult.Running;

      switch(result) {

         case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;

         case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   void Reset2(Tree sender)
   {

      if(rst2 == false ) return ;
      
      init2 = true;

      sender.ResetAgent(141/*PutFieldFloatAction*/, sender, "numArmor", 0f);
      
      rst2 = false;
   }
   
   
   /// <summary>
   /// Leaf: PutFieldFloatAction with "armorY" and -15f.
   /// </summary>
   BehaveResult Tick3(Tree sender) 
   { 
      rst3 = true;
      SetActiveComponent(3);

      BehaveResult result = sender.TickAgent(141/*PutFieldFloatAction*/, init3, sender, "armorY", -15f);

      sender.LastTicked = sender.LastTickedAction = 141/*PutFieldFloatAction*/;

      init3 = result != BehaveResult.Running;

      switch(result) {

         case BehaveResult.Success: Reset3(sender); return BehaveResult.Success;

         case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   void Reset3(Tree sender)
   {

      if(rst3 == false ) return ;
      
      init3 = true;

      sender.ResetAgent(141/*PutFieldFloatAction*/, sender, "armorY", -15f);
      
      rst3 = false;
   }
   
   
   /// <summary>
   /// Leaf: PutFieldFloatAction with "armorAngle" and 0f.
   /// </summary>
   BehaveResult Tick4(Tree sender) 
   { 
      rst4 = true;
      SetActiveComponent(4);

      BehaveResult result = sender.TickAgent(141/*PutFieldFloatAction*/, init4, sender, "armorAngle", 0f);

      sender.LastTicked = sender.LastTickedAction = 141/*PutFieldFloatAction*/;

      init4 = result != BehaveResult.Running;

      switch(result) {

         case BehaveResult.Success: Reset4(sender); return BehaveResult.Success;

         case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   void Reset4(Tree sender)
   {

      if(rst4 == false ) return ;
      
      init4 = true;

      sender.ResetAgent(141/*PutFieldFloatAction*/, sender, "armorAngle", 0f);
      
      rst4 = false;
   }
   
   
   /// <summary>
   /// Sequence over leaves 0 to 4: every child must succeed in order, the first Failure fails the
   /// whole sequence, and a Running child pauses it at idx5.
   /// </summary>
   BehaveResult Tick5(Tree sender) 
   { 
      rst5 = true;
      SetActiveComponent(5);

      BehaveResult result;

      switch (idx5) {

         case 0: result = Tick0(sender); break;

         case 1: result = Tick1(sender); break;

         case 2: result = Tick2(sender); break;

         case 3: result = Tick3(sender); break;

         case 4: result = Tick4(sender); break;

         // idx5 is never left at 5 or more after Tick5 returns, so this branch only guards against
         // an index out of range.
         default: Reset5(sender); return BehaveResult.Success;

      }

      switch(result) {

         case BehaveResult.Success:

         // Example: leaf 2 succeeds, so idx5 goes from 2 to 3 and the sequence immediately
         // re-enters itself to tick leaf 3 in the same call; after leaf 4 succeeds idx5 reaches 5
         // and the sequence finishes with Success.
         if (++idx5 >= 5) {

            Reset5(sender); 

            return BehaveResult.Success;

         }

         // Every case recurses into Tick5, so all remaining children can complete within one tick;
         // since idx5 is below 5 here, one of the cases always matches and the break below is not
         // reached.
         switch(idx5 - 1) { 

            case 0: return Tick5(sender);

            case 1: return Tick5(sender);

            case 2: return Tick5(sender);

            case 3: return Tick5(sender);

            case 4: return Tick5(sender);

         }

         break;

         // On Failure or full Success the Reset5 cascade runs, so the next evaluation starts again
         // at leaf 0.
         case BehaveResult.Failure: Reset5(sender); return BehaveResult.Failure;

      }

      // Only a Running child reaches this point; idx5 is left unchanged so the same child is
      // ticked next time.
      return BehaveResult.Running;
   }

   /// <summary>
   /// Resets the index and then each child; children that already completed reset themselves
   /// earlier and are skipped by their own rst guard.
   /// </summary>
   void Reset5(Tree sender)
   {

      if(rst5 == false ) return ;

      idx5=0;
      
      Reset0(sender);

      Reset1(sender);

      Reset2(sender);

      Reset3(sender);

      Reset4(sender);
      
      rst5 = false;
   }
   
   
   /// <summary>
   /// Leaf: IsFieldBoolAction with "initArmor" and 1f, the first step of the Tick15 sequence.
   /// </summary>
   BehaveResult Tick6(Tree sender) 
   { 
      rst6 = true;
      SetActiveComponent(6);

      BehaveResult result = sender.TickAgent(123/*IsFieldBoolAction*/, init6, sender, "initArmor", 1f);

      sender.LastTicked = sender.LastTickedAction = 123/*IsFieldBoolAction*/;

      init6 = result != BehaveResult.Running;

      switch(result) {

         case BehaveResult.Success: Reset6(sender); return BehaveResult.Success;

         case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   void Reset6(Tree sender)
   {

      if(rst6 == false ) return ;
      
      init6 = true;

      sender.ResetAgent(123/*IsFieldBoolAction*/, sender, "initArmor", 1f);
      
      rst6 = false;
   }
   
   
   /// <summary>
   /// Leaf: FieldFloatLessThanAction with "numArmor" and 50f; its Failure fails the whole Tick12
   /// sequence.
   /// </summary>
   BehaveResult Tick7(Tree sender) 
   { 
      rst7 = true;
      SetActiveComponent(7);

      BehaveResult result = sender.TickAgent(107/*FieldFloatLessThanAction*/, init7, sender, "numArmor", 50f);

      sender.LastTicked = sender.LastTickedAction = 107/*FieldFloatLessThanAction*/;

      init7 = result != BehaveResult.Running;

      switch(result) {

         case BehaveResult.Success: Reset7(sender); return BehaveResult.Success;

         case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   void Reset7(Tree sender)
   {

      if(rst7 == false ) return ;
      
      init7 = true;

      sender.ResetAgent(107/*FieldFloatLessThanAction*/, sender, "numArmor", 50f);
      
      rst7 = false;
   }
   
   
   /// <summary>
   /// Leaf: SpawnArmorAction with the comma-joined string "armorY,armorAngle" and 20f, passed as a
   /// single string parameter.
   /// </summary>
   BehaveResult Tick8(Tree sender) 
   { 
      rst8 = true;
      SetActiveComponent(8);

      BehaveResult result = sender.TickAgent(160/*SpawnArmorAction*/, init8, sender, "armorY,armorAngle", 20f);

      sender.LastTicked = sender.LastTickedAction = 160/*SpawnArmorAction*/;

      init8 = result != BehaveResult.Running;

      switch(result) {

         case BehaveResult.Success: Reset8(sender); return BehaveResult.Success;

         case BehaveResult.Failure: Reset8(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   void Reset8(Tree sender)
   {

      if(rst8 == false ) return ;
      
      init8 = true;

      sender.ResetAgent(160/*SpawnArmorAction*/, sender, "armorY,armorAngle", 20f);
      
      rst8 = false;
   }
   
   
   /// <summary>
   /// Leaf: IncreaseFieldFloatByAction with "numArmor" and 1f.
   /// </summary>
   BehaveResult Tick9(Tree sender) 
   { 
      rst9 = true;
      SetActiveComponent(9);

      BehaveResult result = sender.TickAgent(118/*IncreaseFieldFloatByAction*/, init9, sender, "numArmor", 1f);

      sender.LastTicked = sender.LastTickedAction = 118/*IncreaseFieldFloatByAction*/;

      init9 = result != BehaveResult.Running;

      switch(result) {

         case BehaveResult.Success: Reset9(sender); return BehaveResult.Success;

         case BehaveResult.Failure: Reset9(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   void Reset9(Tree sender)
   {

      if(rst9 == false ) return ;
      
      init9 = true;

      sender.ResetAgent(118/*IncreaseFieldFloatByAction*/, sender, "numArmor", 1f);
      
      rst9 = false;
   }
   
   
   /// <summary>
   /// Leaf: IncreaseFieldFloatByAction with "armorY" and 1f.
   /// </summary>
   BehaveResult Tick10(Tree sender) 
   { 
      rst10 = true;
      SetActiveComponent(10);

      BehaveResult result = sender.TickAgent(118/*IncreaseFieldFloatByAction*/, init10, sender, "armorY", 1f);

      sender.LastTicked = sender.LastTickedAction = 118/*IncreaseFieldFloatByAction*/;

      init10 = result != BehaveResult.Running;

      switch(result) {

         case BehaveResult.Success: Reset10(sender); return BehaveResult.Success;

         case BehaveResult.Failure: Reset10(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   void Reset10(Tree sender)
   {

      if(rst10 == false ) return ;
      
      init10 = true;

      sender.ResetAgent(118/*IncreaseFieldFloatByAction*/, sender, "armorY", 1f);
      
      rst10 = false;
   }
   
   
   /// <summary>
   /// Leaf: IncreaseFieldFloatByAction with "armorAngle" and 36f.
   /// </summary>
   BehaveResult Tick11(Tree sender) 
   { 
      rst11 = true;
      SetActiveComponent(11);

      BehaveResult result = sender.TickAgent(118/*IncreaseFieldFloatByAction*/, init11, sender, "armorAngle", 36f);

      sender.LastTicked = sender.LastTickedAction = 118/*IncreaseFieldFloatByAction*/;

      init11 = result != BehaveResult.Running;

      switch(result) {

         case BehaveResult.Success: Reset11(sender); return BehaveResult.Success;

         case BehaveResult.Failure: Reset11(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   void Reset11(Tree sender)
   {

      if(rst11 == false ) return ;
      
      init11 = true;

      sender.ResetAgent(118/*IncreaseFieldFloatByAction*/, sender, "armorAngle", 36f);
      
      rst11 = false;
   }
   
   
   /// <summary>
   /// Sequence over leaves 7 to 11, with the same resume and recursion rules as Tick5: the check at
   /// leaf 7, then the spawn, then the three increments.
   /// </summary>
   BehaveResult Tick12(Tree sender) 
   { 
      rst12 = true;
      SetActiveComponent(12);

      BehaveResult result;

      switch (idx12) {

         case 0: result = Tick7(sender); break;

         case 1: result = Tick8(sender); break;

         case 2: result = Tick9(sender); break;

         case 3: result = Tick10(sender); break;

         case 4: result = Tick11(sender); break;

         default: Reset12(sender); return BehaveResult.Success;

      }

      switch(result) {

         case BehaveResult.Success:

         // After leaf 11 succeeds idx12 becomes 5, Reset12 runs and the sequence reports Success
         // to the Tick14 selector.
         if (++idx12 >= 5) {

            Reset12(sender); 

            return BehaveResult.Success;

         }

         switch(idx12 - 1) { 

            case 0: return Tick12(sender);

            case 1: return Tick12(sender);

            case 2: return Tick12(sender);

            case 3: return Tick12(sender);

            case 4: return Tick12(sender);

         }

         break;

         case BehaveResult.Failure: Reset12(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   /// <summary>
   /// Clears idx12 and resets leaves 7 to 11; this is reached from Reset14 as well as on
   /// completion.
   /// </summary>
   void Reset12(Tree sender)
   {

      if(rst12 == false ) return ;

      idx12=0;
      
      Reset7(sender);

      Reset8(sender);

      Reset9(sender);

      Reset10(sender);

      Reset11(sender);
      
      rst12 = false;
   }
   
   
   /// <summary>
   /// Leaf: SuccessAction with an empty string and 0f; it is Tick14's second option, tried only
   /// after Tick12 fails.
   /// </summary>
   BehaveResult Tick13(Tree sender) 
   { 
      rst13 = true;
      SetActiveComponent(13);

      BehaveResult result = sender.TickAgent(173/*SuccessAction*/, init13, sender, string.Empty, 0f);

      sender.LastTicked = sender.LastTickedAction = 173/*SuccessAction*/;

      init13 = result != BehaveResult.Running;

      switch(result) {

         case BehaveResult.Success: Reset13(sender); return BehaveResult.Success;

         case BehaveResult.Failure: Reset13(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   void Reset13(Tree sender)
   {

      if(rst13 == false ) return ;
      
      init13 = true;

      sender.ResetAgent(173/*SuccessAction*/, sender, string.Empty, 0f);
      
      rst13 = false;
   }
   
   
   /// <summary>
   /// Selector over Tick12 and Tick13: it returns Success as soon as one child succeeds and moves
   /// to the next child only on Failure.
   /// </summary>
   BehaveResult Tick14(Tree sender) 
   { 
      rst14 = true;
      SetActiveComponent(14);

      BehaveResult result;

      switch (idx14) {

         case 0: result = Tick12(sender); break;

         case 1: result = Tick13(sender); break;

         // The default branch returns Failure because idx14 at 2 or above means every option has
         // already failed.
         default: Reset14(sender); return BehaveResult.Failure;

      }

      switch(result) {

         // Example: leaf 7 fails, so Tick12 fails, idx14 becomes 1 and Tick14 recurses into itself
         // to tick Tick13 in the same call.
         case BehaveResult.Failure:

         if (++idx14 >= 2) {

            Reset14(sender); 

            return BehaveResult.Failure;

         }

         switch(idx14 - 1) { 

            case 0: return Tick14(sender);

            case 1: return Tick14(sender);

         }

         break;

         // Any child Success ends the selector at once and rewinds it to the first option.
         case BehaveResult.Success: Reset14(sender); return BehaveResult.Success;

      }

      return BehaveResult.Running;
   }

   void Reset14(Tree sender)
   {

      if(rst14 == false ) return ;

      idx14=0;
      
      Reset12(sender);

      Reset13(sender);
      
      rst14 = false;
   }
   
   
   /// <summary>
   /// Sequence of leaf 6 then the Tick14 selector; it fails at once if leaf 6 fails, so nothing
   /// under Tick14 runs.
   /// </summary>
   BehaveResult Tick15(Tree sender) 
   { 
      rst15 = true;
      SetActiveComponent(15);

      BehaveResult result;

      switch (idx15) {

         case 0: result = Tick6(sender); break;

         case 1: result = Tick14(sender); break;

         // Reached only if idx15 was left at 2 or above; it reports Success, like the completed
         // sequence.
         default: Reset15(sender); return BehaveResult.Success;

      }

      switch(result) {

         case BehaveResult.Success:

         if (++idx15 >= 2) {

            Reset15(sender); 

            return BehaveResult.Success;

         }

         switch(idx15 - 1) { 

            case 0: return Tick15(sender);

            case 1: return Tick15(sender);

         }

         break;

         case BehaveResult.Failure: Reset15(sender); return BehaveResult.Failure;

      }

      return BehaveResult.Running;
   }

   /// <summary>
   /// Resets leaf 6 and the whole Tick14 subtree, which in turn reaches Tick12, Tick13 and their
   /// leaves.
   /// </summary>
   void Reset15(Tree sender)
   {

      if(rst15 == false ) return ;

      idx15=0;
      
      Reset6(sender);

      Reset14(sender);
      
      rst15 = false;
   }
   
   
   /// <summary>
   /// Root selector: Tick5 is tried first and Tick15 only after Tick5 fails; the root's result is
   /// what Tick returns.
   /// </summary>
   BehaveResult Tick16(Tree sender) 
   { 
      rst16 = true;
      SetActiveComponent(16);

      BehaveResult result;

      switch (idx16) {

         case 0: result = Tick5(sender); break;

         case 1: result = Tick15(sender); break;

         // idx16 at 2 or above means both branches have failed, so Failure is reported.
         default: Reset16(sender); return BehaveResult.Failure;

      }

      switch(result) {

         // Example: leaf 0 fails, so Tick5 fails and resets, idx16 becomes 1, and the root
         // recurses to evaluate Tick15 in the same tick.
         case BehaveResult.Failure:

         if (++idx16 >= 2) {

            Reset16(sender); 

            return BehaveResult.Failure;

         }

         switch(idx16 - 1) { 

            case 0: return Tick16(sender);

            case 1: return Tick16(sender);

         }

         break;

         case BehaveResult.Success: Reset16(sender); return BehaveResult.Success;

      }

      // A Running branch keeps idx16, so the next Tick resumes that branch directly instead of
      // re-trying Tick5.
      return BehaveResult.Running;
   }

   /// <summary>
   /// Top of the reset cascade used by Reset: it clears idx16 and resets both branches, each
   /// guarded by its own rst flag.
   /// </summary>
   void Reset16(Tree sender)
   {

      if(rst16 == false ) return ;

      idx16=0;
      
      Reset5(sender);

      Reset15(sender);
      
      rst16 = false;
   }
   

}
