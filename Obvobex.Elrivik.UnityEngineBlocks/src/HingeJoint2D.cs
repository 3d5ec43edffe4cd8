/*
 * Wraps the message-dispatch methods of a HingeJoint2D, and its GetInstanceID, as flow blocks for
 * the visual logic graph, one class per overload, each marked obsolete. All of them follow the
 * same path. OnInitializeDefaultData registers an Exit and an Error output. The entry method In
 * casts the untyped instance input with as, and on a null result it writes a message and fires
 * Error by name. Otherwise it calls Unity, copies each input argument to its matching output,
 * fills result and fires the unnamed trigger. No state is shared between blocks; each one keeps
 * only its own Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sends only a method name upwards, so Unity uses its default options, which require a
    /// receiver; the method is looked for on the joint's GameObject and then on each of its
    /// ancestors.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Do")]
    [VisualLogicBlockDescriptionAttribute("HingeJoint2D.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class HingeJoint2DSendMessageUpwardsDo2:LogicBlock
    {
        /// <summary>
        /// Untyped instance input: a null, a value of another type, or a destroyed joint all end on
        /// the Error path, because as yields null and Unity's overloaded equality treats a
        /// destroyed object as null.
        /// </summary>
        public Variable HingeJoint2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Receives the target joint itself on success; on the Error path it is left holding its
        /// previous value.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Registers both outputs up front; In fires Error by name and otherwise calls
        /// ActivateTrigger with no name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            HingeJoint2D target = HingeJoint2DIn.Value as HingeJoint2D;
            // The early return keeps the Unity call and every output copy from running, so after
            // an Error the outputs still hold whatever they had before.
            if (target == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A non-string name input makes the cast throw InvalidCastException before any message
            // is sent. If the call itself throws, nothing below runs, so no output is written and
            // no trigger fires.
            target.SendMessageUpwards((string)methodNameIn.Value);
            // Outputs are written only after the call has returned, so they echo exactly what was
            // sent.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = target;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Same as the previous block, but it forwards a SendMessageOptions value. For example,
    /// DontRequireReceiver keeps Unity from reporting an error when no component on the object or
    /// its ancestors has the named method.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("HingeJoint2D.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Do")]
    public class HingeJoint2DSendMessageUpwardsDo3:LogicBlock
    {
        public Variable HingeJoint2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Must hold a boxed SendMessageOptions when In runs; its value is unboxed directly, with
        /// no conversion.
        /// </summary>
        [ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            // Same null check as every block here; nothing is cast or sent until a live joint is
            // confirmed.
            HingeJoint2D target = HingeJoint2DIn.Value as HingeJoint2D;
            if (target == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Arguments are evaluated left to right. Unboxing optionsIn.Value throws
            // NullReferenceException when it is null, and InvalidCastException when it holds
            // another boxed type such as a plain int. Either way the exception comes before the
            // message is dispatched.
            target.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoes the options input as it was given, alongside the echoed name.
            optionsOut.Value = optionsIn.Value;
            result.Value = target;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Plain SendMessage with a name, an argument and options; unlike the Upwards and Broadcast
    /// blocks, Unity looks for the method only on the joint's own GameObject.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("HingeJoint2D.SendMessage()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Do")]
    public class HingeJoint2DSendMessageDo:LogicBlock
    {
        public Variable HingeJoint2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Declared as object, so any value, including null, can be wired in and is forwarded
        /// without conversion.
        /// </summary>
        [ParameterAttribute(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [ParameterAttribute(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        [ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            HingeJoint2D target = HingeJoint2DIn.Value as HingeJoint2D;
            if (target == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only the name and the options are cast. valueIn.Value goes to Unity as a plain
            // object, so its runtime type is whatever the graph supplied.
            target.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // The argument is echoed even when it is null, so valueOut always matches what the
            // receiver was given.
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = target;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Name plus argument overload with no options input; Unity's default options apply, so a
    /// missing receiver is reported.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("HingeJoint2D.SendMessage()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Do")]
    public class HingeJoint2DSendMessageDo1:LogicBlock
    {
        public Variable HingeJoint2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [ParameterAttribute(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            // A wrong type on the instance input ends on the same Error path as a missing one,
            // because as never throws.
            HingeJoint2D target = HingeJoint2DIn.Value as HingeJoint2D;
            if (target == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Passes the argument through untouched; the name cast is the only conversion done
            // here.
            target.SendMessage((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = target;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Name-only SendMessage: the target method is invoked with no argument, and the default
    /// options require a receiver.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("HingeJoint2D.SendMessage()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Do")]
    public class HingeJoint2DSendMessageDo2:LogicBlock
    {
        public Variable HingeJoint2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            // Fires Error with a fixed message; it names no detail beyond the instance being
            // missing.
            HingeJoint2D target = HingeJoint2DIn.Value as HingeJoint2D;
            if (target == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // With no options supplied, Unity's default behaviour for a missing receiver applies.
            target.SendMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = target;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Name plus options but no argument, so the receiving method is called without a parameter.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Do")]
    [VisualLogicBlockDescriptionAttribute("HingeJoint2D.SendMessage()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class HingeJoint2DSendMessageDo3:LogicBlock
    {
        public Variable HingeJoint2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            // Checks the instance before the options unbox, so a missing joint is reported through
            // Error rather than an exception from a bad options value.
            HingeJoint2D target = HingeJoint2DIn.Value as HingeJoint2D;
            if (target == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // As in the Upwards variant, a null or mistyped options input throws while the
            // arguments are being built, before Unity is called.
            target.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = target;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// BroadcastMessage reaches the joint's GameObject and all of its children, the opposite
    /// direction from SendMessageUpwards; this block forwards a name, an argument and options.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("HingeJoint2D.BroadcastMessage()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Do")]
    public class HingeJoint2DBroadcastMessageDo:LogicBlock
    {
        public Variable HingeJoint2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Called parameter here rather than value, but handled the same way: an untyped object
        /// forwarded as is.
        /// </summary>
        [ParameterAttribute(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [ParameterAttribute(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        [ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            HingeJoint2D target = HingeJoint2DIn.Value as HingeJoint2D;
            if (target == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The three inputs are converted in argument order: the name cast, the parameter
            // untouched, then the options unbox. A failure in either conversion stops the block
            // before the broadcast.
            target.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Each input with a matching output is copied after the call, so a single run leaves
            // name, parameter and options all readable downstream.
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = target;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Broadcast with a name and an argument; with no options input, Unity's default reporting of a
    /// missing receiver applies.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("HingeJoint2D.BroadcastMessage()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Do")]
    public class HingeJoint2DBroadcastMessageDo1:LogicBlock
    {
        public Variable HingeJoint2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [ParameterAttribute(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            // Resolves the instance once per trigger; no earlier run's value is reused.
            HingeJoint2D target = HingeJoint2DIn.Value as HingeJoint2D;
            if (target == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Sent to the joint's GameObject and every descendant; the argument is passed as an
            // untyped object.
            target.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = target;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Minimal broadcast: only a method name, invoked with no argument on the object and its
    /// children.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("HingeJoint2D.BroadcastMessage()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Do")]
    public class HingeJoint2DBroadcastMessageDo2:LogicBlock
    {
        public Variable HingeJoint2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            HingeJoint2D target = HingeJoint2DIn.Value as HingeJoint2D;
            if (target == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Default options apply here as well, so a hierarchy with no matching method is
            // reported by Unity.
            target.BroadcastMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = target;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Broadcast with a name and options but no argument.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Do")]
    [VisualLogicBlockDescriptionAttribute("HingeJoint2D.BroadcastMessage()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class HingeJoint2DBroadcastMessageDo3:LogicBlock
    {
        public Variable HingeJoint2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            HingeJoint2D target = HingeJoint2DIn.Value as HingeJoint2D;
            if (target == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A SendMessageOptions value must already be boxed in the input; any other content
            // throws before the broadcast.
            target.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Both inputs are echoed after a successful broadcast, in the same order used by the
            // other blocks.
            optionsOut.Value = optionsIn.Value;
            result.Value = target;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Unlike the message blocks, this one has no inputs besides the instance, and result is a
    /// declared Int32 output that holds the ID instead of the joint.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Do")]
    [VisualLogicBlockDescriptionAttribute("HingeJoint2D.GetInstanceID()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class HingeJoint2DGetInstanceIDDo:LogicBlock
    {
        public Variable HingeJoint2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Written only on success; an Error run leaves the previous ID in place.
        /// </summary>
        [ParameterAttribute(VariableType.Out, typeof(System.Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            // An instance check identical to the message blocks, so a destroyed joint also ends on
            // Error rather than returning an ID.
            HingeJoint2D target = HingeJoint2DIn.Value as HingeJoint2D;
            if (target == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The returned int is the ID Unity assigns to this object, so two runs on the same
            // joint produce the same number.
            result.Value = target.GetInstanceID();
            ActivateTrigger();
        }
    }
}
