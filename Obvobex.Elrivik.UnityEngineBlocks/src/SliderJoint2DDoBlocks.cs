/*
 * Wraps Unity's message-dispatch calls on a SliderJoint2D as visual logic blocks, with one class
 * per overload. SendMessageUpwards and SendMessage each come in four forms (name with value and
 * options, name with value, name only, name with options), and BroadcastMessage in two. Every In
 * method follows the same path. It converts the instance input with as and sends a missing
 * instance to the Error output with a message. Otherwise it makes the call, copies each input to
 * its matching output, stores the instance in result and fires an output trigger. The blocks keep
 * no state beyond their Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// SendMessageUpwards
/// Calls the method named methodName on every MonoBehaviour in this game object or any of its ancestors.

    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [VisualLogicBlockDescription(@"SliderJoint2D.SendMessageUpwards()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class SliderJoint2DSendMessageUpwardsDo : LogicBlock
    {
        /// <summary>
        /// Holds the joint that is the message source. In accepts any value here and treats
        /// anything that is not a live SliderJoint2D as missing.
        /// </summary>
        public Variable SliderJoint2DIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
        public Variable valueOut;

        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// After a successful call this receives the same joint instance, so following blocks can
        /// keep working on that object.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Initialize default values on block's drop in the canvas
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // In fires "Error" by name when the instance is missing, so the string used there must
            // match this registration.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as yields null both for an empty input and for a value of another type, such as a
            // Rigidbody2D. Both cases then take the same Error path below.
            UnityEngine.SliderJoint2D sliderJoint2D = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            // The comparison uses UnityEngine.Object's overloaded equality, so a joint that has
            // been destroyed also counts as null here.
            if (sliderJoint2D == null)
            {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger(("Error"));
                // Returning early leaves the methodName, value and options outputs and result
                // holding whatever an earlier run wrote.
                return;
            }
            // The method name is cast from object to string, so null passes through while a
            // non-string throws. The options value is unboxed, so a null options input throws
            // NullReferenceException. The receivers are searched on this object and its ancestors.
            sliderJoint2D.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            // Outputs are copied only after the call returns. An exception from the dispatch
            // therefore leaves them at their previous values.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // The joint is passed on as the result, not anything returned by the message call,
            // which is void.
            result.Value = sliderJoint2D;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessageUpwards
/// Calls the method named methodName on every MonoBehaviour in this game object or any of its ancestors.

    /// </summary>
    [VisualLogicBlockDescription(@"SliderJoint2D.SendMessageUpwards()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [Obsolete]
    public class SliderJoint2DSendMessageUpwardsDo1 : LogicBlock
    {
        /// <summary>
        /// Same instance input as the three-argument form. Any value that is not a SliderJoint2D is
        /// routed to Error.
        /// </summary>
        public Variable SliderJoint2DIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
        public Variable valueOut;

        /// <summary>
        /// Receives the joint itself on success, as in the other SendMessageUpwards blocks.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Initialize default values on block's drop in the canvas
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A wrong-typed or destroyed instance becomes null here and ends at the Error output.
            UnityEngine.SliderJoint2D sliderJoint2D = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            if (sliderJoint2D == null)
            {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger(("Error"));
                return;
            }
            // Two-argument overload with no options input, so Unity applies its own default
            // receiver requirement. The value is passed through as an object without any
            // conversion.
            sliderJoint2D.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // value is echoed unchanged. A null input produces a null output rather than an error.
            valueOut.Value = valueIn.Value;
            result.Value = sliderJoint2D;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// sendMessageUpwards
    /// </summary>
    [VisualLogicBlockDescription(@"SliderJoint2D.SendMessageUpwards()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [Obsolete]
    public class SliderJoint2DSendMessageUpwardsDo2 : LogicBlock
    {
        /// <summary>
        /// Instance input for the name-only form. Of the inputs, only methodName reaches the call.
        /// </summary>
        public Variable SliderJoint2DIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Set to the joint on success and left untouched on the Error path.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Initialize default values on block's drop in the canvas
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as never throws, so every bad instance, including null, lands in the check below.
            UnityEngine.SliderJoint2D sliderJoint2D = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            if (sliderJoint2D == null)
            {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger(("Error"));
                return;
            }
            // Name-only overload: the receiver is called without an argument, and Unity's default
            // options apply.
            sliderJoint2D.SendMessageUpwards((string)methodNameIn.Value);
            // methodName is the only input echoed, because this block has no value or options
            // ports.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = sliderJoint2D;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessageUpwards
/// Calls the method named methodName on every MonoBehaviour in this game object or any of its ancestors.

    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [VisualLogicBlockDescription(@"SliderJoint2D.SendMessageUpwards()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class SliderJoint2DSendMessageUpwardsDo3 : LogicBlock
    {
        /// <summary>
        /// Instance input for the name-and-options form, which sends no value.
        /// </summary>
        public Variable SliderJoint2DIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Holds the joint after a successful dispatch.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Initialize default values on block's drop in the canvas
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Null, a wrong type or a destroyed joint all give null here.
            UnityEngine.SliderJoint2D sliderJoint2D = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            if (sliderJoint2D == null)
            {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger(("Error"));
                return;
            }
            // The options input must hold a boxed SendMessageOptions. Unboxing a null input throws
            // before any message is sent.
            sliderJoint2D.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // options is echoed as the same boxed value that was passed to the call.
            optionsOut.Value = optionsIn.Value;
            result.Value = sliderJoint2D;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessage
/// Calls the method named methodName on every MonoBehaviour in this game object.

    /// </summary>
    [VisualLogicBlockDescription(@"SliderJoint2D.SendMessage()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    [VisualLogicBlock("SendMessage", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    public class SliderJoint2DSendMessageDo : LogicBlock
    {
        /// <summary>
        /// Instance input for the three-argument SendMessage, which only searches the joint's own
        /// game object, not its ancestors or children.
        /// </summary>
        public Variable SliderJoint2DIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
        public Variable valueOut;

        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Carries the joint forward after the message has been delivered.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Initialize default values on block's drop in the canvas
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as makes the type check and null check one step, so the error text below covers both
            // a missing and a wrong-typed input.
            UnityEngine.SliderJoint2D sliderJoint2D = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            if (sliderJoint2D == null)
            {
                // Written only on this path. A later successful run does not clear it, so it can
                // hold a message from an earlier failure.
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger(("Error"));
                return;
            }
            // The value and options inputs are passed in the same order as Unity's overload. The
            // options must unbox to SendMessageOptions, or the call never runs.
            sliderJoint2D.SendMessage((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // All three inputs are echoed after the call, in the same order as the parameters.
            optionsOut.Value = optionsIn.Value;
            result.Value = sliderJoint2D;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessage
/// Calls the method named methodName on every MonoBehaviour in this game object.

    /// </summary>
    [VisualLogicBlockDescription(@"SliderJoint2D.SendMessage()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [Obsolete]
    public class SliderJoint2DSendMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Instance input for the name-and-value form of SendMessage.
        /// </summary>
        public Variable SliderJoint2DIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
        public Variable valueOut;

        /// <summary>
        /// Receives the joint on success only.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Initialize default values on block's drop in the canvas
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Any value that is not a live SliderJoint2D becomes null and goes to Error.
            UnityEngine.SliderJoint2D sliderJoint2D = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            if (sliderJoint2D == null)
            {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger(("Error"));
                return;
            }
            // Two-argument overload. The value reaches receivers on the joint's own game object as
            // an object, and Unity's default options apply.
            sliderJoint2D.SendMessage((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoes the value exactly as passed, null included.
            valueOut.Value = valueIn.Value;
            result.Value = sliderJoint2D;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// sendMessage
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [VisualLogicBlockDescription(@"SliderJoint2D.SendMessage()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class SliderJoint2DSendMessageDo2 : LogicBlock
    {
        /// <summary>
        /// Instance input for the name-only SendMessage.
        /// </summary>
        public Variable SliderJoint2DIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Holds the joint after the call, as in the sibling blocks.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Initialize default values on block's drop in the canvas
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A null, wrong-typed or destroyed instance all take the Error route below.
            UnityEngine.SliderJoint2D sliderJoint2D = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            if (sliderJoint2D == null)
            {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger(("Error"));
                return;
            }
            // Name-only overload: receivers on this game object are called with no argument.
            sliderJoint2D.SendMessage((string)methodNameIn.Value);
            // Only methodName is echoed, because no other inputs exist on this block.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = sliderJoint2D;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessage
/// Calls the method named methodName on every MonoBehaviour in this game object.

    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [VisualLogicBlockDescription(@"SliderJoint2D.SendMessage()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class SliderJoint2DSendMessageDo3 : LogicBlock
    {
        /// <summary>
        /// Instance input for the name-and-options SendMessage.
        /// </summary>
        public Variable SliderJoint2DIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Set to the joint once the message has been sent.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Initialize default values on block's drop in the canvas
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as conversion turns any bad instance into null, so the check below catches it.
            UnityEngine.SliderJoint2D sliderJoint2D = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            if (sliderJoint2D == null)
            {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger(("Error"));
                return;
            }
            // The options input is unboxed here. A null options value throws before delivery, and
            // methodName may be null without a cast error.
            sliderJoint2D.SendMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // options is echoed after a successful call, so downstream blocks see the value that
            // was actually used.
            optionsOut.Value = optionsIn.Value;
            result.Value = sliderJoint2D;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// BroadcastMessage
/// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.

    /// </summary>
    [VisualLogicBlockDescription(@"SliderJoint2D.BroadcastMessage()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    public class SliderJoint2DBroadcastMessageDo : LogicBlock
    {
        /// <summary>
        /// Instance input for the three-argument BroadcastMessage, which searches the joint's game
        /// object and its children.
        /// </summary>
        public Variable SliderJoint2DIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(System.Object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.Out, typeof(System.Object), Name = "parameter")]
        public Variable parameterOut;

        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Carries the joint forward after the broadcast.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Initialize default values on block's drop in the canvas
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A wrong type, null or destroyed joint gives null and triggers the Error output.
            UnityEngine.SliderJoint2D sliderJoint2D = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            if (sliderJoint2D == null)
            {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger(("Error"));
                return;
            }
            // The argument port is named parameter here rather than value, matching the
            // BroadcastMessage overload. It is still passed through as an object.
            sliderJoint2D.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            // The echo happens only after the broadcast returns, so a throwing receiver leaves all
            // three outputs unchanged.
            optionsOut.Value = optionsIn.Value;
            result.Value = sliderJoint2D;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// BroadcastMessage
/// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.

    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [VisualLogicBlockDescription(@"SliderJoint2D.BroadcastMessage()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]
    public class SliderJoint2DBroadcastMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Instance input for the name-and-parameter BroadcastMessage.
        /// </summary>
        public Variable SliderJoint2DIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(System.Object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.Out, typeof(System.Object), Name = "parameter")]
        public Variable parameterOut;

        /// <summary>
        /// Set to the joint on success and left as-is on the Error path.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Initialize default values on block's drop in the canvas
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same conversion as the other blocks: anything but a live SliderJoint2D becomes null.
            UnityEngine.SliderJoint2D sliderJoint2D = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            if (sliderJoint2D == null)
            {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger(("Error"));
                return;
            }
            // Two-argument overload. The parameter reaches receivers on the object and its
            // children, and Unity's default options apply.
            sliderJoint2D.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // parameter is echoed unchanged, the last output written before the trigger fires.
            parameterOut.Value = parameterIn.Value;
            result.Value = sliderJoint2D;
            ActivateTrigger();
        }
    }
}
