/*
 * Exposes CharacterJoint methods inherited from Component as visual logic blocks: a tag comparison
 * and several overloads of SendMessageUpwards, SendMessage and BroadcastMessage. Every block works
 * the same way. OnInitializeDefaultData registers named output triggers, then the [EntryTrigger]
 * method In reads the In variables, casts them, calls the Unity method on the joint, copies each
 * input to its matching Out variable and fires a trigger last. The message blocks check the joint
 * with an as cast and report a missing one through Error Message and the Error trigger, while the
 * tag block casts directly and branches on its Boolean result. The blocks share no state; each
 * holds only its own Variable fields.
 */
using UnityEngine;
using System.CodeDom;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Wraps Component.CompareTag for a CharacterJoint and turns its Boolean answer into a branch,
    /// so a graph can route on a tag match without a separate condition block while still
    /// publishing result and tag as outputs.
    /// </summary>
    [VisualLogicBlock("CompareTag", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.CompareTag()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obsolete]
    public class CharacterJointCompareTagDo : LogicBlock
    {
        /// <summary>
        /// Holds the joint to test; In casts its Value straight to CharacterJoint, so it must
        /// contain one.
        /// </summary>
        public Variable CharacterJointIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Tag name passed unchanged to CompareTag, which compares it with the tag of the
        /// GameObject the joint is attached to.
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name="tag")]
        public Variable tagIn;
        
        /// <summary>
        /// Echoes tagIn after the call, so later blocks can reuse the tested tag without wiring the
        /// input again.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name="tag")]
        public Variable tagOut;
        
        /// <summary>
        /// Boxed bool written by In before branching; In reads it back with a (bool) cast to pick
        /// the trigger.
        /// </summary>
        [Parameter(VariableType.Out, typeof(bool), Name="result")]
        public Variable result;
        
        /// <summary>
        /// Registers the two branch outputs; In fires FALSE by name but reaches the match case
        /// through the parameterless ActivateTrigger call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Direct cast rather than as: a value of another type throws InvalidCastException and
            // a null value fails when CompareTag is called, so this block has no Error trigger
            // path.
            CharacterJoint j = (CharacterJoint) CharacterJointIn.Value;
            result.Value = j.CompareTag((string) tagIn.Value);
            tagOut.Value = tagIn.Value;
            // Example: a joint on a GameObject tagged Player with tagIn "Player" stores true and
            // takes the parameterless trigger; tagIn "Enemy" stores false and fires FALSE.
            if ((bool) result.Value == true)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
    
    /// <summary>
    /// Wraps the three-argument SendMessageUpwards: Unity calls the named method on every
    /// MonoBehaviour of the joint's GameObject and of each of its ancestors, passing value, and
    /// options decides whether a missing receiver is reported.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.SendMessageUpwards()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class CharacterJointSendMessageUpwardsDo : LogicBlock
    {
        /// <summary>
        /// Joint to send from; read with an as cast, so anything that is not a CharacterJoint,
        /// including null, takes the Error path.
        /// </summary>
        public Variable CharacterJointIn;
        
        /// <summary>
        /// Set only on the Error path; a successful run leaves whatever text it held before.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Passed as the single argument of the receiving method; any object, including null, is
        /// accepted.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name="value")]
        public Variable valueIn;
        
        [Parameter(VariableType.Out, typeof(object), Name="value")]
        public Variable valueOut;
        
        /// <summary>
        /// Must hold a boxed SendMessageOptions, because In unboxes it; a null Value makes that
        /// unboxing throw.
        /// </summary>
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        
        /// <summary>
        /// Receives the joint itself after a successful call, since SendMessageUpwards returns
        /// nothing.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Exit and Error are the two outcomes; In names Error explicitly and uses the
        /// parameterless ActivateTrigger for success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
             // Example: if the input holds a Rigidbody instead of a joint, as yields null and the
             // message still reads CharacterJoint Instance is NULL.
             CharacterJoint j = CharacterJointIn.Value as CharacterJoint;
             if (j == null)
             {
                 errorMessage.Value = "CharacterJoint Instance is NULL";
                 ActivateTrigger("Error");
                 // Returning here keeps the send, the output copies and the success trigger from
                 // running after Error has fired.
                 return;
             }

            // Runs before any output is written, so if it throws, every Out variable keeps its
            // previous value.
            j.SendMessageUpwards((string) methodNameIn.Value, valueIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = j;
           
            // Fires last so every output is already assigned when the trigger runs.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Same as the block above but calls the overload without options, which leaves Unity's default
    /// SendMessageOptions.RequireReceiver in effect.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.SendMessageUpwards()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class CharacterJointSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable CharacterJointIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Forwarded as the receiver's argument and then echoed to valueOut unchanged.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name="value")]
        public Variable valueIn;
        
        [Parameter(VariableType.Out, typeof(object), Name="value")]
        public Variable valueOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
             // Null or a non-joint value stops here with the error message; no message is sent.
             CharacterJoint j = CharacterJointIn.Value as CharacterJoint;
             if (j == null)
             {
                 errorMessage.Value = "CharacterJoint Instance is NULL";
                 ActivateTrigger("Error");
                 return;
             }

            // Two-argument overload: walks the GameObject and its ancestors, and a missing
            // receiver is reported because RequireReceiver is the default.
            j.SendMessageUpwards((string) methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // Outputs the joint instance so a chain of blocks can keep working on the same joint.
            result.Value = j;
           
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Method-name-only overload: the receiver gets no value and the default options apply, which
    /// is why this block has no value or options pins.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.SendMessageUpwards()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class CharacterJointSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable CharacterJointIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
             // Same guard as the other message blocks: the as cast turns both null and a wrong
             // type into the Error path.
             CharacterJoint j = CharacterJointIn.Value as CharacterJoint;
             if (j == null)
             {
                 errorMessage.Value = "CharacterJoint Instance is NULL";
                 ActivateTrigger("Error");
                 return;
             }

            // The only argument is the name; a null methodName is passed straight to Unity without
            // a check here.
            j.SendMessageUpwards((string) methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = j;
           
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Options without a value: the named method is sought on the GameObject and its ancestors, and
    /// with DontRequireReceiver a misspelled methodName goes unnoticed instead of being reported.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.SendMessageUpwards()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class CharacterJointSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable CharacterJointIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Unboxed in In as SendMessageOptions, so the input must hold that enum.
        /// </summary>
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
             CharacterJoint j = CharacterJointIn.Value as CharacterJoint;
             if (j == null)
             {
                 errorMessage.Value = "CharacterJoint Instance is NULL";
                 ActivateTrigger("Error");
                 return;
             }

            // Sends upwards with no value; the options input decides whether an absent receiver is
            // reported.
            j.SendMessageUpwards((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Copies the options after the call so the output reflects exactly what was sent.
            optionsOut.Value = optionsIn.Value;
            result.Value = j;
           
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Like the SendMessageUpwards blocks, but SendMessage reaches only the MonoBehaviours on the
    /// joint's own GameObject, not its parents.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.SendMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class CharacterJointSendMessageDo : LogicBlock
    {
        public Variable CharacterJointIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.In, typeof(object), Name="value")]
        public Variable valueIn;
        
        [Parameter(VariableType.Out, typeof(object), Name="value")]
        public Variable valueOut;
        
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        
        /// <summary>
        /// Set to the joint on success; left unchanged when the Error path returns early.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
             // The guard runs before any input is cast, so a missing joint never reaches the
             // options unboxing.
             CharacterJoint j = CharacterJointIn.Value as CharacterJoint;
             if (j == null)
             {
                 errorMessage.Value = "CharacterJoint Instance is NULL";
                 ActivateTrigger("Error");
                 return;
             }

            // Delivers value to methodName on each MonoBehaviour of this GameObject only; options
            // controls whether having no receiver is reported.
            j.SendMessage((string) methodNameIn.Value, valueIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = j;
           
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// SendMessage with a value but no options, so the default RequireReceiver behaviour applies.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.SendMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class CharacterJointSendMessageDo1 : LogicBlock
    {
        public Variable CharacterJointIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.In, typeof(object), Name="value")]
        public Variable valueIn;
        
        [Parameter(VariableType.Out, typeof(object), Name="value")]
        public Variable valueOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
             CharacterJoint j = CharacterJointIn.Value as CharacterJoint;
             if (j == null)
             {
                 errorMessage.Value = "CharacterJoint Instance is NULL";
                 ActivateTrigger("Error");
                 return;
             }

            // Two-argument overload limited to the joint's own GameObject.
            j.SendMessage((string) methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = j;
           
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Name-only SendMessage: the receiver gets no value and the default options apply.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.SendMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class CharacterJointSendMessageDo2 : LogicBlock
    {
        public Variable CharacterJointIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
             CharacterJoint j = CharacterJointIn.Value as CharacterJoint;
             if (j == null)
             {
                 errorMessage.Value = "CharacterJoint Instance is NULL";
                 ActivateTrigger("Error");
                 return;
             }

            // Calls the named method on this GameObject with no argument.
            j.SendMessage((string) methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = j;
           
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// SendMessage with options but no value, for receivers that take no argument.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.SendMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class CharacterJointSendMessageDo3 : LogicBlock
    {
        public Variable CharacterJointIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
             CharacterJoint j = CharacterJointIn.Value as CharacterJoint;
             if (j == null)
             {
                 errorMessage.Value = "CharacterJoint Instance is NULL";
                 ActivateTrigger("Error");
                 return;
             }

            // Options come from the unboxed input; with RequireReceiver a name no component
            // implements is reported.
            j.SendMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = j;
           
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Sends downwards instead: BroadcastMessage calls methodName on the joint's GameObject and on
    /// all of its children, passing parameter, so it mirrors the SendMessageUpwards blocks.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.BroadcastMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class CharacterJointBroadcastMessageDo : LogicBlock
    {
        public Variable CharacterJointIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Argument handed to every receiver in the hierarchy; the same object reference reaches
        /// each one.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name="parameter")]
        public Variable parameterIn;
        
        [Parameter(VariableType.Out, typeof(object), Name="parameter")]
        public Variable parameterOut;
        
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
             // A missing or wrong-typed joint is caught before any broadcast reaches the children.
             CharacterJoint j = CharacterJointIn.Value as CharacterJoint;
             if (j == null)
             {
                 errorMessage.Value = "CharacterJoint Instance is NULL";
                 ActivateTrigger("Error");
                 return;
             }

            // Reaches this GameObject and all its descendants; options decides whether an absent
            // receiver anywhere in that set is reported.
            j.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = j;
           
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// BroadcastMessage with a parameter but no options, so the default RequireReceiver behaviour
    /// applies.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.BroadcastMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]
    public class CharacterJointBroadcastMessageDo1 : LogicBlock
    {
        public Variable CharacterJointIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.In, typeof(object), Name="parameter")]
        public Variable parameterIn;
        
        [Parameter(VariableType.Out, typeof(object), Name="parameter")]
        public Variable parameterOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
             CharacterJoint j = CharacterJointIn.Value as CharacterJoint;
             if (j == null)
             {
                 errorMessage.Value = "CharacterJoint Instance is NULL";
                 ActivateTrigger("Error");
                 return;
             }

            // Two-argument broadcast to the GameObject and its children, using the default
            // options.
            j.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = j;
           
            // Success trigger fires only after the outputs and result have been set.
            ActivateTrigger();
        }
    }
}
