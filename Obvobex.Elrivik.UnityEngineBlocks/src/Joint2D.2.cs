/*
 * Wraps inherited Joint2D methods (GetComponentsInParent, GetComponents, CompareTag,
 * SendMessageUpwards, SendMessage) as visual logic blocks, one class per overload. Each block
 * follows the same path. OnInitializeDefaultData registers its output triggers. Then the
 * EntryTrigger method In reads the Joint2D instance from Joint2DIn, calls the Unity method with
 * the input variables cast to their parameter types, copies each input to the output of the same
 * name, and fires a trigger. The blocks share no state, and each touches only its own Variable
 * fields. Every block except the CompareTag one sends a missing or wrongly typed instance to an
 * Error trigger with a message before any Unity call is made.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

/// The Joint2D.cs file contains VisualLogicBlocks that relate to UnityEngine.Joint2D.

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Calls GetComponentsInParent with only a type, so Unity searches this Joint2D's GameObject
    /// and then each ancestor, returning the components assignable to t that it finds there.
    /// </summary>
    [VisualLogicBlockDescription(@"Joint2D.GetComponentsInParent()

Input parameters:
 - Joint2D Instance (Joint2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Do"), Obsolete]
    public class Joint2DGetComponentsInParentDo : LogicBlock
    {
        /// <summary>
        /// Holds the instance the call runs on. In reads it with an as cast, so both null and a
        /// value of another type lead to the Error route.
        /// </summary>
        public Variable Joint2DIn;
        /// <summary>
        /// Written only on the Error route, so a successful run leaves whatever it held before.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
        /// <summary>
        /// Set from tIn only after a successful call, so it stays unchanged on the Error route.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers the two exits In can take, of which Error is the one named explicitly when the
        /// instance is missing.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {
            // For example, an unassigned input and an input holding a Rigidbody2D both give null
            // here and end on the Error trigger.
            Joint2D Joint2DVar = Joint2DIn.Value as Joint2D;
            if(Joint2DVar == null)
            {
                errorMessage.Value = "Joint2D Instance is NULL";
                // Returning here keeps the Unity call and the output copies from running without
                // an instance.
                ActivateTrigger("Error");
                return;
            }

            // The cast needs tIn to hold a Type or null. A non-null value of another type makes
            // the cast throw before any output is written or any trigger fires.
            result.Value = Joint2DVar.GetComponentsInParent((Type)tIn.Value);
            // Outputs are written after the call, so if the call throws they keep their earlier
            // values.
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Same as the block above but also passes includeInactive. When it is true, Unity also returns
    /// components on inactive GameObjects in the parent chain.
    /// </summary>
    [VisualLogicBlockDescription(@"Joint2D.GetComponentsInParent()

Input parameters:
 - Joint2D Instance (Joint2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Do"), Obsolete]
    public class Joint2DGetComponentsInParentDo1 : LogicBlock
    {
        public Variable Joint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {
            Joint2D Joint2DVar = Joint2DIn.Value as Joint2D;
            if(Joint2DVar == null)
            {
                errorMessage.Value = "Joint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // includeInactiveIn must hold a boxed bool. Unboxing null or another type throws here,
            // before result, tOut or includeInactiveOut are set.
            result.Value = Joint2DVar.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // Both pass-through outputs come from the inputs, not from anything the call returned.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Returns the components on the Joint2D's own GameObject that are assignable to type. Unlike
    /// GetComponentsInParent, it does not search ancestors.
    /// </summary>
    [VisualLogicBlockDescription(@"Joint2D.GetComponents()

Input parameters:
 - Joint2D Instance (Joint2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Do"), Obsolete]
    public class Joint2DGetComponentsDo : LogicBlock
    {
        public Variable Joint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {
            // Same as-cast guard as the other blocks, so null or a non-Joint2D value goes to
            // Error.
            Joint2D Joint2DVar = Joint2DIn.Value as Joint2D;
            if(Joint2DVar == null)
            {
                errorMessage.Value = "Joint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity returns a new array on each call, so result holds a fresh Component[] each
            // time In fires.
            result.Value = Joint2DVar.GetComponents((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Overload that fills a caller-supplied List&lt;Component&gt; instead of returning a new
    /// array.
    /// </summary>
    [VisualLogicBlockDescription(@"Joint2D.GetComponents()

Input parameters:
 - Joint2D Instance (Joint2D)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Do"), Obsolete]
    public class Joint2DGetComponentsDo1 : LogicBlock
    {
        public Variable Joint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// Must hold a List&lt;Component&gt; created elsewhere. The block does not create one, and
        /// Unity fills the given list in place.
        /// </summary>
        [Parameter(VariableType.Input, typeof(List<Component>), Name = "results")]
        public Variable resultsIn;
        [Parameter(VariableType.Output, typeof(List<Component>), Name = "results")]
        public Variable resultsOut;
        /// <summary>
        /// Has no Parameter attribute. In sets it to the Joint2D instance itself, since this
        /// GetComponents overload returns nothing.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {
            Joint2D Joint2DVar = Joint2DIn.Value as Joint2D;
            if(Joint2DVar == null)
            {
                errorMessage.Value = "Joint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity replaces the list's contents with the matches, so after this line the found
            // components are in resultsIn.Value itself.
            Joint2DVar.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
            // resultsOut takes the list that was just filled, which is where the found components
            // are read from.
            resultsOut.Value = resultsIn.Value;
            result.Value = Joint2DVar;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Tests whether the Joint2D's GameObject has the given tag and routes on the answer through
    /// TRUE or FALSE instead of Exit and Error.
    /// </summary>
    [VisualLogicBlockDescription(@"Joint2D.CompareTag()

Input parameters:
 - Joint2D Instance (Joint2D)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlock("CompareTag", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Do"), Obsolete]
    public class Joint2DCompareTagDo : LogicBlock
    {
        public Variable Joint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // No Error trigger is registered here, which matches In having no null check.
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }

		[EntryTrigger]
        public void In()
        {
            // A direct cast rather than as, with no guard, so In assumes Joint2DIn already holds a
            // Joint2D.
            Joint2D Joint2DVar = (Joint2D)Joint2DIn.Value;

            // result is stored before branching, so the bool is available to later blocks on
            // either route.
            result.Value = Joint2DVar.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;

            // Reads the boxed value back from result. The true case uses the parameterless
            // ActivateTrigger, while the false case names FALSE explicitly.
            if((bool)result.Value ==true)
            {
                this.ActivateTrigger();
                return;
            }

            this.ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// Calls the named method on each MonoBehaviour of the Joint2D's GameObject and of each
    /// ancestor, passing value. options decides whether a missing receiver counts as an error.
    /// </summary>
    [VisualLogicBlockDescription(@"Joint2D.SendMessageUpwards()

Input parameters:
 - Joint2D Instance (Joint2D)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Do"), Obsolete]
    public class Joint2DSendMessageUpwardsDo : LogicBlock
    {
        public Variable Joint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Must hold a boxed SendMessageOptions, because unboxing null here throws before the
        /// message is sent.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Unnamed output set to the Joint2D instance, since SendMessageUpwards returns nothing.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {
            Joint2D Joint2DVar = Joint2DIn.Value as Joint2D;
            if(Joint2DVar == null)
            {
                errorMessage.Value = "Joint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Receiver methods run inside this call, before any output below is written or a
            // trigger fires.
            Joint2DVar.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = Joint2DVar;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Same upward send with a value but no options argument, so Unity's default options apply.
    /// </summary>
    [VisualLogicBlockDescription(@"Joint2D.SendMessageUpwards()

Input parameters:
 - Joint2D Instance (Joint2D)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Do"), Obsolete]
    public class Joint2DSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable Joint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {
            Joint2D Joint2DVar = Joint2DIn.Value as Joint2D;
            if(Joint2DVar == null)
            {
                errorMessage.Value = "Joint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // methodNameIn must hold a string or null. Any other type makes the cast throw, and
            // the message is never sent.
            Joint2DVar.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = Joint2DVar;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Upward send with only a method name, so no argument is passed and default options apply.
    /// </summary>
    [VisualLogicBlockDescription(@"Joint2D.SendMessageUpwards()

Input parameters:
 - Joint2D Instance (Joint2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Do"), Obsolete]
    public class Joint2DSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable Joint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {
            Joint2D Joint2DVar = Joint2DIn.Value as Joint2D;
            if(Joint2DVar == null)
            {
                errorMessage.Value = "Joint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // No value is sent, so receivers get no payload from this block.
            Joint2DVar.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = Joint2DVar;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Upward send with a method name and options but no value argument.
    /// </summary>
    [VisualLogicBlockDescription(@"Joint2D.SendMessageUpwards()

Input parameters:
 - Joint2D Instance (Joint2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Do"), Obsolete]
    public class Joint2DSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable Joint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {
            Joint2D Joint2DVar = Joint2DIn.Value as Joint2D;
            if(Joint2DVar == null)
            {
                errorMessage.Value = "Joint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // options selects whether Unity treats a GameObject chain with no matching method as
            // an error.
            Joint2DVar.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = Joint2DVar;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Like SendMessageUpwards but limited to the Joint2D's own GameObject, so parents are not
    /// visited.
    /// </summary>
    [VisualLogicBlockDescription(@"Joint2D.SendMessage()

Input parameters:
 - Joint2D Instance (Joint2D)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Do"), Obsolete]
    public class Joint2DSendMessageDo : LogicBlock
    {
        public Variable Joint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {
            Joint2D Joint2DVar = Joint2DIn.Value as Joint2D;
            if(Joint2DVar == null)
            {
                errorMessage.Value = "Joint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // All three inputs are read and cast before Unity runs the receivers. Their copies to
            // outputs follow only if the send returns normally.
            Joint2DVar.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = Joint2DVar;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessage with a value and no options, so Unity's default options govern a missing
    /// receiver.
    /// </summary>
    [VisualLogicBlockDescription(@"Joint2D.SendMessage()

Input parameters:
 - Joint2D Instance (Joint2D)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Do"), Obsolete]
    public class Joint2DSendMessageDo1 : LogicBlock
    {
        public Variable Joint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {
            Joint2D Joint2DVar = Joint2DIn.Value as Joint2D;
            if(Joint2DVar == null)
            {
                errorMessage.Value = "Joint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // valueIn is passed as object without a cast, so any value, including null, reaches
            // the receivers unchanged.
            Joint2DVar.SendMessage((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // As in the other calls that return nothing, result is set to the Joint2D instance
            // rather than to a return value.
            result.Value = Joint2DVar;
            ActivateTrigger();
        }
    }
}
