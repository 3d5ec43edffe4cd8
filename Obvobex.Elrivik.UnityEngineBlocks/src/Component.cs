/*
 * Wraps UnityEngine.Component methods as visual logic blocks, one LogicBlock subclass per
 * overload, each marked obsolete. Every block follows the same path. OnInitializeDefaultData
 * registers its named output triggers. The In entry trigger then reads the target instance from
 * ComponentIn, calls the Unity method with values read from the input Variables, copies each input
 * to its matching output Variable and fires a trigger. All blocks except the CompareTag block
 * check the instance with an as-cast and report a null through Error Message and the Error
 * trigger. The CompareTag block instead branches on its boolean result. Blocks share no state;
 * each keeps its values only in its own Variable fields.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region ComponentGetComponentInParentDo
    /// <summary>
    /// Component.GetComponentInParent()
    /// 
    /// Input parameters: 
    /// - Component Instance (Component)
    /// - t (Type)
    /// 
    /// Output parameters:
    /// - t (Type)
    /// - result (Component)
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("GetComponentInParent", "UnityEngine/Component", ParentName = "Component Do")]
    [VisualLogicBlockDescriptionAttribute(@"Component.GetComponentInParent()

Input parameters:
 - Component Instance (Component)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    public class ComponentGetComponentInParentDo : LogicBlock
    {
        /// <summary>
        /// Holds the target instance. In() reads it with an as-cast, so a value that is not a
        /// Component takes the same Error path as a null.
        /// </summary>
        public Variable ComponentIn;
        /// <summary>
        /// Written only on the Error path; a successful run leaves any earlier message in place.
        /// </summary>
        [ParameterAttribute(VariableType.DataOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Cast directly to System.Type in In(), so a value of another type throws
        /// InvalidCastException before any output is written.
        /// </summary>
        [ParameterAttribute(VariableType.DataInput, typeof(System.Type), Name = "t")]
        public Variable tIn;
        /// <summary>
        /// Receives the same value read from tIn, and only after the Unity call has returned
        /// without throwing.
        /// </summary>
        [ParameterAttribute(VariableType.DataOutput, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Receives the first Component of type t found on the instance's GameObject or one of its
        /// ancestors, or null when none matches.
        /// </summary>
        [ParameterAttribute(VariableType.DataOutput, typeof(global::UnityEngine.Component), Name = "result")]
        public Variable result;

        /// <summary>
        /// Declares the two outputs. In() fires "Error" by name on a null instance and makes the
        /// unnamed ActivateTrigger call on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// The null check runs before any output is touched, the Unity call runs before the
        /// pass-through copy, and the trigger fires last. Blocks wired to the trigger therefore see
        /// result and tOut already set.
        /// </summary>
        [EntryTriggerAttribute()]
        public void In()
        {
            global::UnityEngine.Component component = this.ComponentIn.Value as global::UnityEngine.Component;
            // Unity's overloaded equality for its objects also treats a destroyed Component as
            // null, so a reference to a destroyed component ends on Error as well.
            if (component == null)
            {
                this.errorMessage.Value = "Component Instance is NULL";
                // Returning right after Error means no Unity call is made and result keeps
                // whatever value it held before.
                this.ActivateTrigger("Error");
                return;
            }
            // Example: with t = typeof(Rigidbody) on a child whose parent holds a Rigidbody, the
            // search starts at the child's own GameObject, moves up to the parent and stores that
            // Rigidbody; with no match on the way, result is null.
            this.result.Value = component.GetComponentInParent((System.Type)this.tIn.Value);
            this.tOut.Value = this.tIn.Value;
            this.ActivateTrigger();
        }
    }
    #endregion ComponentGetComponentInParentDo

    #region ComponentGetComponentsInParentDo
    /// <summary>
    /// Component.GetComponentsInParent()
    /// 
    /// Input parameters: 
    /// - Component Instance (Component)
    /// - t (Type)
    /// 
    /// Output parameters:
    /// - t (Type)
    /// - result (Component[])
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/Component", ParentName = "Component Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute(@"Component.GetComponentsInParent()

Input parameters:
 - Component Instance (Component)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    public class ComponentGetComponentsInParentDo : LogicBlock
    {
        /// <summary>
        /// Target instance, checked with the same as-cast and null test as in the single-result
        /// block.
        /// </summary>
        public Variable ComponentIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.DataInput, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Receives every matching Component from the instance's GameObject and its ancestors; the
        /// array is empty when none match.
        /// </summary>
        [ParameterAttribute(VariableType.DataOutput, typeof(global::UnityEngine.Component[]), Name = "result")]
        public Variable result;

        /// <summary>
        /// Same two outputs as the other blocks: Error for a missing instance, and the unnamed call
        /// for success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Same sequence as the single-result block: null check, Unity call, pass-through copy,
        /// then the success trigger.
        /// </summary>
        [EntryTriggerAttribute()]
        public void In()
        {
            global::UnityEngine.Component component = this.ComponentIn.Value as global::UnityEngine.Component;
            if (component == null)
            {
                this.errorMessage.Value = "Component Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // This overload passes no includeInactive flag, so Unity's default of false applies
            // and components on inactive GameObjects are skipped; the Do1 variant lets the graph
            // choose.
            this.result.Value = component.GetComponentsInParent((System.Type)this.tIn.Value);
            this.tOut.Value = this.tIn.Value;
            this.ActivateTrigger();
        }
    }
    #endregion ComponentGetComponentsInParentDo

    #region ComponentGetComponentsInParentDo1
    /// <summary>
    /// Component.GetComponentsInParent()
    /// 
    /// Input parameters: 
    /// - Component Instance (Component)
    /// - t (Type)
    /// - includeInactive (Boolean)
    /// 
    /// Output parameters:
    /// - t (Type)
    /// - includeInactive (Boolean)
    /// - result (Component[])
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/Component", ParentName = "Component Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute(@"Component.GetComponentsInParent()

Input parameters:
 - Component Instance (Component)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    public class ComponentGetComponentsInParentDo1 : LogicBlock
    {
        /// <summary>
        /// Target instance; a null, a destroyed component or a non-Component value all lead to the
        /// Error trigger.
        /// </summary>
        public Variable ComponentIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.DataInput, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Unboxed to System.Boolean in In(). An unset null value throws NullReferenceException,
        /// and a boxed value of any other type throws InvalidCastException.
        /// </summary>
        [ParameterAttribute(VariableType.DataInput, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [ParameterAttribute(VariableType.DataOutput, typeof(global::UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. Both casts happen inside the Unity call's argument list, so a bad t or
        /// includeInactive value throws before result is written.
        /// </summary>
        [EntryTriggerAttribute()]
        public void In()
        {
            global::UnityEngine.Component component = this.ComponentIn.Value as global::UnityEngine.Component;
            if (component == null)
            {
                this.errorMessage.Value = "Component Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Example: with includeInactive = true, a matching component on a deactivated parent
            // is included in result; with false it is left out.
            this.result.Value = component.GetComponentsInParent((System.Type)this.tIn.Value, (System.Boolean)this.includeInactiveIn.Value);
            this.tOut.Value = this.tIn.Value;
            // Copied after the call, so if a cast or the Unity call throws, neither pass-through
            // output is updated and no trigger fires.
            this.includeInactiveOut.Value = this.includeInactiveIn.Value;
            this.ActivateTrigger();
        }
    }
    #endregion ComponentGetComponentsInParentDo1

    #region ComponentGetComponentsDo
    /// <summary>
    /// Component.GetComponents()
    /// 
    /// Input parameters: 
    /// - Component Instance (Component)
    /// - type (Type)
    /// 
    /// Output parameters:
    /// - type (Type)
    /// - result (Component[])
    /// </summary>
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/Component", ParentName = "Component Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute(@"Component.GetComponents()

Input parameters:
 - Component Instance (Component)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    public class ComponentGetComponentsDo : LogicBlock
    {
        /// <summary>
        /// Target instance, tested with the as-cast and null check before the search.
        /// </summary>
        public Variable ComponentIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.DataInput, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// Holds the components of the given type attached to the instance's own GameObject only;
        /// parents and children are not searched.
        /// </summary>
        [ParameterAttribute(VariableType.DataOutput, typeof(global::UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point: the null check, then the search, the copy of type to typeOut, and the
        /// success trigger, in that order.
        /// </summary>
        [EntryTriggerAttribute()]
        public void In()
        {
            global::UnityEngine.Component component = this.ComponentIn.Value as global::UnityEngine.Component;
            if (component == null)
            {
                this.errorMessage.Value = "Component Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Example: a GameObject with two BoxCollider components and type = typeof(Collider)
            // yields an array of length 2, since subclasses of the requested type match.
            this.result.Value = component.GetComponents((System.Type)this.typeIn.Value);
            this.typeOut.Value = this.typeIn.Value;
            this.ActivateTrigger();
        }
    }
    #endregion ComponentGetComponentsDo

    #region ComponentGetComponentsDo1
    /// <summary>
    /// Component.GetComponents()
    /// 
    /// Input parameters: 
    /// - Component Instance (Component)
    /// - type (Type)
    /// - results (List`1)
    /// 
    /// Output parameters:
    /// - type (Type)
    /// - results (List<Component>)
    /// </summary>
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/Component", ParentName = "Component Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute(@"Component.GetComponents()

Input parameters:
 - Component Instance (Component)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    public class ComponentGetComponentsDo1 : LogicBlock
    {
        /// <summary>
        /// Target instance whose own GameObject is searched.
        /// </summary>
        public Variable ComponentIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.DataInput, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// Must hold a List&lt;Component&gt; before In() runs. The direct cast throws
        /// InvalidCastException for a list of any other element type, because List&lt;T&gt; is not
        /// variant.
        /// </summary>
        [ParameterAttribute(VariableType.DataInput, typeof(System.Collections.Generic.List<global::UnityEngine.Component>), Name = "results")]
        public Variable resultsIn;
        /// <summary>
        /// Receives the same value read from resultsIn once the Unity call has filled that list.
        /// </summary>
        [ParameterAttribute(VariableType.DataOutput, typeof(System.Collections.Generic.List<global::UnityEngine.Component>), Name = "results")]
        public Variable resultsOut;
        /// <summary>
        /// Has no ParameterAttribute. In() stores the Component instance itself here, not the found
        /// components; those end up in the list.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. Unlike the array variant, this overload returns nothing and writes its
        /// matches into the list read from resultsIn.
        /// </summary>
        [EntryTriggerAttribute()]
        public void In()
        {
            global::UnityEngine.Component component = this.ComponentIn.Value as global::UnityEngine.Component;
            if (component == null)
            {
                this.errorMessage.Value = "Component Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Unity fills the supplied list in place with the components of the given type on this
            // GameObject. The list read from resultsIn is therefore the only carrier of the
            // matches.
            component.GetComponents((System.Type)this.typeIn.Value, (System.Collections.Generic.List<global::UnityEngine.Component>)this.resultsIn.Value);
            this.typeOut.Value = this.typeIn.Value;
            this.resultsOut.Value = this.resultsIn.Value;
            // Stores the instance that was searched, so graphs can keep chaining on it after the
            // call.
            this.result.Value = component;
            this.ActivateTrigger();
        }
    }
    #endregion ComponentGetComponentsDo1

    #region ComponentCompareTagDo
    /// <summary>
    /// Component.CompareTag()
    /// 
    /// Input parameters: 
    /// - Component Instance (Component)
    /// - tag (String)
    /// 
    /// Output parameters:
    /// - tag (String)
    /// - result (Boolean)
    /// </summary>
    [VisualLogicBlockAttribute("CompareTag", "UnityEngine/Component", ParentName = "Component Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute(@"Component.CompareTag()

Input parameters:
 - Component Instance (Component)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    public class ComponentCompareTagDo : LogicBlock
    {
        /// <summary>
        /// This block casts ComponentIn directly and has no Error output, unlike the other blocks
        /// here.
        /// </summary>
        public Variable ComponentIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.DataInput, typeof(string), Name = "tag")]
        public Variable tagIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(string), Name = "tag")]
        public Variable tagOut;
        /// <summary>
        /// Holds the outcome of the tag comparison; In() also reads it back to choose the trigger.
        /// </summary>
        [ParameterAttribute(VariableType.DataOutput, typeof(bool), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers TRUE and FALSE in place of Exit and Error. In() fires FALSE by name on a
        /// mismatch and makes the unnamed ActivateTrigger call on a match.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// Entry point. The comparison, the tag copy and the branch all run in one pass, with no
        /// null check first.
        /// </summary>
        [EntryTriggerAttribute()]
        public void In()
        {
            // With a direct cast, a value that is not a Component throws InvalidCastException, and
            // a null reaches the CompareTag call below and throws NullReferenceException there; no
            // error message is written.
            global::UnityEngine.Component component = ((global::UnityEngine.Component)(this.ComponentIn.Value));
            // Example: on a GameObject tagged "Player", tag = "Player" stores true and tag =
            // "Enemy" stores false; the match is exact.
            this.result.Value = component.CompareTag((System.String)this.tagIn.Value);
            // Copied before either trigger fires, so both the TRUE and FALSE branches see tagOut
            // set.
            this.tagOut.Value = this.tagIn.Value;
            // Branches on the value just stored in result rather than on a separate local.
            if ((System.Boolean)this.result.Value)
            {
                // The return keeps the FALSE trigger below from firing after a match.
                this.ActivateTrigger(); return;
            }
            this.ActivateTrigger("FALSE");
        }
    }
    #endregion ComponentCompareTagDo

    #region ComponentSendMessageUpwardsDo
    /// <summary>
    /// Component.SendMessageUpwards()
    /// 
    /// Input parameters: 
    /// - Component Instance (Component)
    /// - methodName (String)
    /// - value (Object)
    /// - options (SendMessageOptions)
    /// 
    /// Output parameters:
    /// - methodName (String)
    /// - value (System.Object)
    /// - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Component", ParentName = "Component Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute(@"Component.SendMessageUpwards()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class ComponentSendMessageUpwardsDo : LogicBlock
    {
        /// <summary>
        /// Target instance whose GameObject and ancestors receive the message.
        /// </summary>
        public Variable ComponentIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Cast to System.String and used as the name of the method to call on the receiving
        /// scripts.
        /// </summary>
        [ParameterAttribute(VariableType.DataInput, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Passed to the receiving method as its argument. It is not cast, so any object or a null
        /// is accepted here.
        /// </summary>
        [ParameterAttribute(VariableType.DataInput, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Unboxed to SendMessageOptions. With RequireReceiver, Unity reports an error when no
        /// method of that name is found; with DontRequireReceiver, a missing receiver is ignored.
        /// </summary>
        [ParameterAttribute(VariableType.DataInput, typeof(global::UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(global::UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Has no ParameterAttribute; it is set to the target instance after the message has been
        /// sent.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. The message is sent before any pass-through output is written, and the
        /// success trigger fires last.
        /// </summary>
        [EntryTriggerAttribute()]
        public void In()
        {
            global::UnityEngine.Component component = this.ComponentIn.Value as global::UnityEngine.Component;
            if (component == null)
            {
                this.errorMessage.Value = "Component Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Unity calls methodName on every MonoBehaviour of the instance's GameObject and then
            // of each ancestor up to the root. The call is synchronous, so receiver side effects
            // are complete before the outputs below are written.
            component.SendMessageUpwards((System.String)this.methodNameIn.Value, this.valueIn.Value, (global::UnityEngine.SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            // Hands the instance on unchanged, so later blocks can keep working with the same
            // component.
            this.result.Value = component;
            this.ActivateTrigger();
        }
    }
    #endregion ComponentSendMessageUpwardsDo

    #region ComponentSendMessageUpwardsDo1
    /// <summary>
    /// Component.SendMessageUpwards()
    /// 
    /// Input parameters: 
    /// - Component Instance (Component)
    /// - methodName (String)
    /// - value (Object)
    /// 
    /// Output parameters:
    /// - methodName (String)
    /// - value (System.Object)
    /// </summary>
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Component", ParentName = "Component Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute(@"Component.SendMessageUpwards()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class ComponentSendMessageUpwardsDo1 : LogicBlock
    {
        /// <summary>
        /// Target instance; the same null and type rule as the other SendMessage blocks applies.
        /// </summary>
        public Variable ComponentIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.DataInput, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.DataInput, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Has no ParameterAttribute; it receives the target instance once the message is sent.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point: null check, send, copy of methodName and value, store of the instance, then
        /// the success trigger.
        /// </summary>
        [EntryTriggerAttribute()]
        public void In()
        {
            global::UnityEngine.Component component = this.ComponentIn.Value as global::UnityEngine.Component;
            if (component == null)
            {
                this.errorMessage.Value = "Component Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Two-argument overload. Unity applies its default option, RequireReceiver, so a name
            // that no script up the hierarchy defines is reported as an error.
            component.SendMessageUpwards((System.String)this.methodNameIn.Value, this.valueIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.result.Value = component;
            this.ActivateTrigger();
        }
    }
    #endregion ComponentSendMessageUpwardsDo1

    #region ComponentSendMessageUpwardsDo2
    /// <summary>
    /// Component.SendMessageUpwards()
    /// 
    /// Input parameters: 
    /// - Component Instance (Component)
    /// - methodName (String)
    /// 
    /// Output parameters:
    /// - methodName (String)
    /// </summary>
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Component", ParentName = "Component Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute(@"Component.SendMessageUpwards()

Input parameters:
 - Component Instance (Component)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class ComponentSendMessageUpwardsDo2 : LogicBlock
    {
        /// <summary>
        /// Target instance; a non-Component value or null ends on Error before any message is sent.
        /// </summary>
        public Variable ComponentIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.DataInput, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Has no ParameterAttribute; it receives the target instance after the send.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point with only a method name to forward; the null check still runs first.
        /// </summary>
        [EntryTriggerAttribute()]
        public void In()
        {
            global::UnityEngine.Component component = this.ComponentIn.Value as global::UnityEngine.Component;
            if (component == null)
            {
                this.errorMessage.Value = "Component Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Name-only overload: Unity sends a null value under its default RequireReceiver
            // option.
            component.SendMessageUpwards((System.String)this.methodNameIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.result.Value = component;
            this.ActivateTrigger();
        }
    }
    #endregion ComponentSendMessageUpwardsDo2

    #region ComponentSendMessageUpwardsDo3
    /// <summary>
    /// Component.SendMessageUpwards()
    /// 
    /// Input parameters: 
    /// - Component Instance (Component)
    /// - methodName (String)
    /// - options (SendMessageOptions)
    /// 
    /// Output parameters:
    /// - methodName (String)
    /// - options (SendMessageOptions)
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Component", ParentName = "Component Do")]
    [VisualLogicBlockDescriptionAttribute(@"Component.SendMessageUpwards()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class ComponentSendMessageUpwardsDo3 : LogicBlock
    {
        /// <summary>
        /// Target instance for the name-and-options form.
        /// </summary>
        public Variable ComponentIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.DataInput, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Unboxed to SendMessageOptions in In(). A null value throws NullReferenceException before
        /// the send, so no output changes and no trigger fires.
        /// </summary>
        [ParameterAttribute(VariableType.DataInput, typeof(global::UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(global::UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Has no ParameterAttribute; it is set to the target instance after the send.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. The options decide whether a missing receiver is reported; no value is
        /// forwarded.
        /// </summary>
        [EntryTriggerAttribute()]
        public void In()
        {
            global::UnityEngine.Component component = this.ComponentIn.Value as global::UnityEngine.Component;
            if (component == null)
            {
                this.errorMessage.Value = "Component Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Name-and-options overload: no argument value is passed, only the receiver
            // requirement.
            component.SendMessageUpwards((System.String)this.methodNameIn.Value, (global::UnityEngine.SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = component;
            this.ActivateTrigger();
        }
    }
    #endregion ComponentSendMessageUpwardsDo3

    #region ComponentSendMessageDo
    /// <summary>
    /// Component.SendMessage()
    /// 
    /// Input parameters: 
    /// - Component Instance (Component)
    /// - methodName (String)
    /// - value (Object)
    /// - options (SendMessageOptions)
    /// 
    /// Output parameters:
    /// - methodName (String)
    /// - value (System.Object)
    /// - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Component", ParentName = "Component Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute(@"Component.SendMessage()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class ComponentSendMessageDo : LogicBlock
    {
        /// <summary>
        /// Target instance whose own GameObject receives the message.
        /// </summary>
        public Variable ComponentIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.DataInput, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.DataInput, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Unboxed to SendMessageOptions before the send, with the same RequireReceiver and
        /// DontRequireReceiver meaning as in the upward variant.
        /// </summary>
        [ParameterAttribute(VariableType.DataInput, typeof(global::UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(global::UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Has no ParameterAttribute; it receives the target instance after the send.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point: the message is delivered first, then the three inputs are copied out and
        /// the success trigger fires.
        /// </summary>
        [EntryTriggerAttribute()]
        public void In()
        {
            global::UnityEngine.Component component = this.ComponentIn.Value as global::UnityEngine.Component;
            if (component == null)
            {
                this.errorMessage.Value = "Component Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Unlike SendMessageUpwards, only the MonoBehaviours on the instance's own GameObject
            // receive the call; parents are not visited.
            component.SendMessage((System.String)this.methodNameIn.Value, this.valueIn.Value, (global::UnityEngine.SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = component;
            this.ActivateTrigger();
        }
    }
    #endregion ComponentSendMessageDo

    #region ComponentSendMessageDo1
    /// <summary>
    /// Component.SendMessage()
    /// 
    /// Input parameters: 
    /// - Component Instance (Component)
    /// - methodName (String)
    /// - value (Object)
    /// 
    /// Output parameters:
    /// - methodName (String)
    /// - value (System.Object)
    /// </summary>
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Component", ParentName = "Component Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute(@"Component.SendMessage()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class ComponentSendMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Target instance; the same null and type rule as the other blocks applies before anything
        /// is sent.
        /// </summary>
        public Variable ComponentIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.DataInput, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.DataInput, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [ParameterAttribute(VariableType.DataOutput, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Has no ParameterAttribute; it holds the target instance once the send has returned.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point for the name-and-value form: null check, send, pass-through copies, instance
        /// store, success trigger.
        /// </summary>
        [EntryTriggerAttribute()]
        public void In()
        {
            global::UnityEngine.Component component = this.ComponentIn.Value as global::UnityEngine.Component;
            if (component == null)
            {
                this.errorMessage.Value = "Component Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Without options, Unity uses RequireReceiver, so a name that no script on this
            // GameObject defines is reported as an error.
            component.SendMessage((System.String)this.methodNameIn.Value, this.valueIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.result.Value = component;
            // Fired only after the send and every output write have completed without throwing.
            this.ActivateTrigger();
        }
    }
    #endregion ComponentSendMessageDo1
}
