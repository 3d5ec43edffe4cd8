/*
 * Exposes inherited Component methods of UnityEngine's InteractiveCloth as visual logic blocks,
 * with one class per overload, so a graph can call them without code. Each block's In entry reads
 * the cloth from InteractiveClothIn. In every block except CompareTag, a value that is null or not
 * an InteractiveCloth sets errorMessage, fires Error and stops. Otherwise In calls the Unity
 * method with inputs cast from their Variables, copies each input into its same-named output,
 * stores the return value in result (or the cloth itself for methods returning nothing) and then
 * fires the parameterless trigger. CompareTag instead branches on its boolean result, and no block
 * shares state with another.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;
    using Variable = Obvobex.Elrivik.Runtime.Variable;
    using VariableType = Obvobex.Elrivik.Runtime.VariableType;

    /// <summary>
    /// Wraps the single-argument GetComponentInParent(Type); result is typed only as Component, so
    /// a block that needs a concrete type must cast it further downstream.
    /// </summary>
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("InteractiveCloth.GetComponentInParent()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    public class InteractiveClothGetComponentInParentDo : LogicBlock
    {
        /// <summary>
        /// Holds the cloth that In reads; unlike the other fields it has no Parameter attribute,
        /// and In converts it with as, so any non-cloth value is handled like null.
        /// </summary>
        public Variable InteractiveClothIn;
  
        /// <summary>
        /// Written only on the failure branch, so after a successful run it still holds whatever
        /// text an earlier failed run left there.
        /// </summary>
        [Parameter(VariableType.Output, typeof (String), Name ="Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The input and output share the display name t; the output is a copy set after the call,
        /// so later blocks can reuse the same Type without wiring back to its source.
        /// </summary>
        [Parameter(VariableType.Input, typeof (Type), Name ="t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof (Type), Name ="t")]
        public Variable tOut;

        [Parameter(VariableType.Output, typeof (Component), Name ="result")]
        public Variable result;



        /// <summary>
        /// In fires Error by name on the failure path and otherwise makes the parameterless
        /// ActivateTrigger call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }       

        [EntryTrigger]
        public void In()
        {
            // as yields null both for a null value and for a value of another type, so both cases
            // take the Error branch instead of throwing.
            InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            if (InteractiveCloth == null)
            {
                errorMessage.Value = "InteractiveCloth Instance is NULL";
                this.ActivateTrigger("Error");
                // Returning here skips the Unity call and leaves result and tOut as any earlier
                // run left them.
                return;
            }
            
            // Casting null to Type does not throw, so a null tIn is passed to GetComponentInParent
            // unchanged; a non-Type value throws InvalidCastException before any output is
            // written.
            result.Value = InteractiveCloth.GetComponentInParent((Type) tIn.Value);
            // Outputs are copied only after the call succeeds, so if the call throws, neither the
            // outputs nor the trigger change.
            tOut.Value = tIn.Value;

            // Fires only after every output is written, so blocks linked to this trigger read the
            // values from this run.
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Same flow as the single-result block, but returns every matching Component up the parent
    /// chain as an array; the Do1 class below is the overload that adds includeInactive.
    /// </summary>
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("InteractiveCloth.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    public class InteractiveClothGetComponentsInParentDo : LogicBlock
    {
        public Variable InteractiveClothIn;
  
        [Parameter(VariableType.Output, typeof (String), Name ="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (Type), Name ="t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof (Type), Name ="t")]
        public Variable tOut;

        [Parameter(VariableType.Output, typeof (Component[]), Name ="result")]
        public Variable result;



        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }       

        [EntryTrigger]
        public void In()
        {
            InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            if (InteractiveCloth == null)
            {
                errorMessage.Value = "InteractiveCloth Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            
            // The returned array is stored as-is; when nothing matches, the array is empty and the
            // block still takes the normal trigger, not Error.
            result.Value = InteractiveCloth.GetComponentsInParent((Type) tIn.Value);
            tOut.Value = tIn.Value; 

            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// The includeInactive overload: it also searches inactive objects in the parent chain when
    /// includeInactiveIn holds true.
    /// </summary>
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("InteractiveCloth.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    public class InteractiveClothGetComponentsInParentDo1 : LogicBlock
    {
        public Variable InteractiveClothIn;
  
        [Parameter(VariableType.Output, typeof (String), Name ="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (Type), Name ="t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof (Type), Name ="t")]
        public Variable tOut;

        [Parameter(VariableType.Input, typeof (Boolean), Name ="includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof (Boolean), Name ="includeInactive")]
        public Variable includeInactiveOut;

        [Parameter(VariableType.Output, typeof (Component[]), Name ="result")]
        public Variable result;



        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }       

        [EntryTrigger]
        public void In()
        {
            InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            if (InteractiveCloth == null)
            {
                errorMessage.Value = "InteractiveCloth Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            
            // The Boolean cast unboxes the input, so includeInactiveIn must hold a bool; a null or
            // other type throws out of In before any output or trigger is set.
            result.Value = InteractiveCloth.GetComponentsInParent((Type) tIn.Value, (Boolean) includeInactiveIn.Value);
            // Both inputs are echoed to their matching outputs only after the call has returned.
            tOut.Value = tIn.Value; includeInactiveOut.Value = includeInactiveIn.Value;

            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Wraps GetComponents(Type), which searches only the cloth's own GameObject, unlike the
    /// InParent blocks that also walk up its parents.
    /// </summary>
    [VisualLogicBlock("GetComponents", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("InteractiveCloth.GetComponents()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    public class InteractiveClothGetComponentsDo : LogicBlock
    {
        public Variable InteractiveClothIn;
  
        [Parameter(VariableType.Output, typeof (String), Name ="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (Type), Name ="type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof (Type), Name ="type")]
        public Variable typeOut;

        [Parameter(VariableType.Output, typeof (Component[]), Name ="result")]
        public Variable result;



        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }       

        [EntryTrigger]
        public void In()
        {
            InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            if (InteractiveCloth == null)
            {
                errorMessage.Value = "InteractiveCloth Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            
            // Returns a new array; a type with no matching components gives an empty array and
            // still reaches the normal trigger.
            result.Value = InteractiveCloth.GetComponents((Type) typeIn.Value);
            typeOut.Value = typeIn.Value;

            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Wraps the list-filling overload: Unity fills the caller's List&lt;Component&gt; in place, so
    /// matches arrive through that list rather than through a returned array.
    /// </summary>
    [VisualLogicBlock("GetComponents", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("InteractiveCloth.GetComponents()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
    public class InteractiveClothGetComponentsDo1 : LogicBlock
    {
        public Variable InteractiveClothIn;
  
        [Parameter(VariableType.Output, typeof (String), Name ="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (Type), Name ="type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof (Type), Name ="type")]
        public Variable typeOut;

        /// <summary>
        /// resultsOut later receives this same list object, not a copy, so changes made through
        /// either Variable show through the other.
        /// </summary>
        [Parameter(VariableType.Input, typeof (List<Component>), Name ="results")]
        public Variable resultsIn;
        [Parameter(VariableType.Output, typeof (List<Component>), Name ="results")]
        public Variable resultsOut;



        /// <summary>
        /// Has no Parameter attribute; In stores the cloth itself here because this GetComponents
        /// overload returns nothing.
        /// </summary>
        public Variable result;



        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }       

        [EntryTrigger]
        public void In()
        {
            InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            if (InteractiveCloth == null)
            {
                errorMessage.Value = "InteractiveCloth Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            
            // The List<Component> cast lets null through to Unity; any other non-list value throws
            // InvalidCastException before an output is set.
            InteractiveCloth.GetComponents((Type) typeIn.Value, (List<Component>) resultsIn.Value);
            // result gets the cloth instance, while the found components are only in the list
            // echoed to resultsOut.
            typeOut.Value = typeIn.Value; resultsOut.Value = resultsIn.Value; result.Value = InteractiveCloth;

            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Wraps CompareTag and turns its bool into a choice between two triggers instead of the Exit
    /// and Error pair used elsewhere.
    /// </summary>
    [VisualLogicBlock("CompareTag", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("InteractiveCloth.CompareTag()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    public class InteractiveClothCompareTagDo : LogicBlock
    {
        public Variable InteractiveClothIn;
  
        [Parameter(VariableType.Output, typeof (String), Name ="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (String), Name ="tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof (String), Name ="tag")]
        public Variable tagOut;

        [Parameter(VariableType.Output, typeof (Boolean), Name ="result")]
        public Variable result;



        /// <summary>
        /// Only TRUE and FALSE are registered; this block has no Error path, so failures leave In
        /// as exceptions.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }       

        [EntryTrigger]
        public void In()
        {
            // A direct cast replaces the as check. A value of another type throws
            // InvalidCastException, and null passes the cast but makes the CompareTag call throw.
            InteractiveCloth InteractiveCloth = (InteractiveCloth) InteractiveClothIn.Value;
            
            // The bool is stored in result first and read back below, so the output is already set
            // when either trigger fires.
            result.Value = InteractiveCloth.CompareTag((String) tagIn.Value);
            tagOut.Value = tagIn.Value;

            // Unboxes the value just written. For example, a cloth tagged "Player" with tagIn
            // "Player" takes the first branch, while tagIn "Enemy" takes FALSE.
            if ((Boolean) result.Value) 
            {
                // The parameterless call stands where TRUE would be, while the false case names
                // FALSE explicitly.
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Full SendMessageUpwards overload: calls the named method on the cloth's GameObject and on
    /// each ancestor, passing value and options; Do1 to Do3 below cover the shorter overloads.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("InteractiveCloth.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class InteractiveClothSendMessageUpwardsDo : LogicBlock
    {
        public Variable InteractiveClothIn;
  
        [Parameter(VariableType.Output, typeof (String), Name ="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (String), Name ="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof (String), Name ="methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Typed as System.Object, so In forwards the value with no cast, and any value, including
        /// null, reaches the receiving method.
        /// </summary>
        [Parameter(VariableType.Input, typeof (System.Object), Name ="value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof (System.Object), Name ="value")]
        public Variable valueOut;

        /// <summary>
        /// SendMessageOptions is an enum, so the cast in In unboxes and requires this input to hold
        /// exactly that enum type.
        /// </summary>
        [Parameter(VariableType.Input, typeof (SendMessageOptions), Name ="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof (SendMessageOptions), Name ="options")]
        public Variable optionsOut;



        /// <summary>
        /// Not a declared parameter; In stores the cloth itself here because SendMessageUpwards
        /// returns nothing.
        /// </summary>
        public Variable result;



        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }       

        [EntryTrigger]
        public void In()
        {
            InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            if (InteractiveCloth == null)
            {
                errorMessage.Value = "InteractiveCloth Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            
            // Receivers run during this call, so anything they change is already done before the
            // outputs are copied and the trigger fires.
            InteractiveCloth.SendMessageUpwards((String) methodNameIn.Value, valueIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value; valueOut.Value = valueIn.Value; optionsOut.Value = optionsIn.Value; result.Value = InteractiveCloth;

            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Overload without options, so Unity applies its default SendMessageOptions to the call.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("InteractiveCloth.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    public class InteractiveClothSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable InteractiveClothIn;
  
        [Parameter(VariableType.Output, typeof (String), Name ="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (String), Name ="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof (String), Name ="methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof (System.Object), Name ="value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof (System.Object), Name ="value")]
        public Variable valueOut;



        public Variable result;



        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }       

        [EntryTrigger]
        public void In()
        {
            InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            if (InteractiveCloth == null)
            {
                errorMessage.Value = "InteractiveCloth Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            
            // Only methodName is cast; value is passed through as the boxed object it already is.
            InteractiveCloth.SendMessageUpwards((String) methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value; valueOut.Value = valueIn.Value; result.Value = InteractiveCloth;

            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Name-only overload: the receiving method gets no argument, and Unity's default options
    /// apply.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("InteractiveCloth.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class InteractiveClothSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable InteractiveClothIn;
  
        [Parameter(VariableType.Output, typeof (String), Name ="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (String), Name ="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof (String), Name ="methodName")]
        public Variable methodNameOut;



        public Variable result;



        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }       

        [EntryTrigger]
        public void In()
        {
            InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            if (InteractiveCloth == null)
            {
                errorMessage.Value = "InteractiveCloth Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            
            InteractiveCloth.SendMessageUpwards((String) methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value; result.Value = InteractiveCloth;

            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Passes options but no value, so receivers are called without an argument while the options
    /// still control whether a missing receiver is reported.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("InteractiveCloth.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class InteractiveClothSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable InteractiveClothIn;
  
        [Parameter(VariableType.Output, typeof (String), Name ="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (String), Name ="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof (String), Name ="methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof (SendMessageOptions), Name ="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof (SendMessageOptions), Name ="options")]
        public Variable optionsOut;



        public Variable result;



        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }       

        [EntryTrigger]
        public void In()
        {
            InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            if (InteractiveCloth == null)
            {
                errorMessage.Value = "InteractiveCloth Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            
            // Both casts run before the call, so a wrong input type throws before any message is
            // sent.
            InteractiveCloth.SendMessageUpwards((String) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value; optionsOut.Value = optionsIn.Value; result.Value = InteractiveCloth;

            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessage targets only the cloth's own GameObject, not its ancestors as the Upwards blocks
    /// do; this is the full overload with value and options.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("InteractiveCloth.SendMessage()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class InteractiveClothSendMessageDo : LogicBlock
    {
        public Variable InteractiveClothIn;
  
        [Parameter(VariableType.Output, typeof (String), Name ="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (String), Name ="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof (String), Name ="methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof (System.Object), Name ="value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof (System.Object), Name ="value")]
        public Variable valueOut;

        [Parameter(VariableType.Input, typeof (SendMessageOptions), Name ="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof (SendMessageOptions), Name ="options")]
        public Variable optionsOut;



        public Variable result;



        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }       

        [EntryTrigger]
        public void In()
        {
            InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            if (InteractiveCloth == null)
            {
                errorMessage.Value = "InteractiveCloth Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            
            // Any exception raised by a receiver leaves In here, after the null check, with no
            // outputs copied and no trigger fired.
            InteractiveCloth.SendMessage((String) methodNameIn.Value, valueIn.Value, (SendMessageOptions) optionsIn.Value);
            // Echoes all three inputs and stores the cloth in result, because SendMessage returns
            // nothing.
            methodNameOut.Value = methodNameIn.Value; valueOut.Value = valueIn.Value; optionsOut.Value = optionsIn.Value; result.Value = InteractiveCloth;

            // Reached only when the call and every copy above have completed without throwing.
            this.ActivateTrigger();
        }
    }
}
