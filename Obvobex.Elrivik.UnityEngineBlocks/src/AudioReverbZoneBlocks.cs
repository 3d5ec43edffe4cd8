/*
 * Wraps Unity's messaging calls (SendMessageUpwards, SendMessage, BroadcastMessage) and
 * GetInstanceID on an AudioReverbZone as visual logic blocks, one class per overload, all marked
 * Obsolete. Each block registers an Exit and an Error trigger. Its In entry trigger casts the
 * instance input and sends a null or wrong-typed instance to Error with a fixed message. Otherwise
 * In makes the call, copies each input argument to its matching output, stores the zone or the
 * returned ID in result, and fires the unnamed trigger. The classes share no state, and the
 * messaging overloads differ only in whether they pass a value or parameter argument and an
 * options argument.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Name-only overload. SendMessageUpwards calls the named method on every script of the zone's
    /// GameObject and then on each ancestor up the hierarchy, using Unity's default options, which
    /// require a receiver.
    /// </summary>
    [VisualLogicBlockDescription("AudioReverbZone.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do"), Obsolete]
    public class AudioReverbZoneSendMessageUpwardsDo2 : LogicBlock
    {
        /// <summary>
        /// Holds the zone instance. Unlike the other inputs it carries no Parameter attribute, and
        /// In treats any value that is not an AudioReverbZone the same as null.
        /// </summary>
        public Variable AudioReverbZoneIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        /// <summary>
        /// Shares the display name methodName with the input, told apart by VariableType.Out; on
        /// success it receives exactly the value that was sent.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Receives the same zone instance on success, so later blocks can keep working with it. It
        /// is not written when the Error path is taken.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Both names must be registered before In runs, since In activates Error by name.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null both for an empty input and for an object of another type,
            // so both reach the Error branch instead of throwing.
            var AudioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            if (AudioReverbZone == null)
            {
                // Only errorMessage is written on failure; methodNameOut and result keep whatever
                // they held before.
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The string cast lets null through but throws InvalidCastException for a non-string
            // value. If this call throws, no outputs are set and no trigger fires.
            AudioReverbZone.SendMessageUpwards((string) methodNameIn.Value);
            // Outputs are assigned only after the call returns, so downstream blocks see them only
            // on the success path.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = AudioReverbZone;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Like the name-only form, but forwards caller-chosen SendMessageOptions. For example,
    /// DontRequireReceiver lets the call pass silently when no script on the GameObject or its
    /// ancestors defines that method.
    /// </summary>
    [VisualLogicBlockDescription("AudioReverbZone.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do"), Obsolete]
    public class AudioReverbZoneSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Must hold a SendMessageOptions value at run time, because In unboxes it with a direct
        /// cast.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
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
            var AudioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            if (AudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The options input is unboxed by a direct cast, so a null input throws
            // NullReferenceException here instead of taking the Error path. Arguments follow
            // Unity's order: name, then options.
            AudioReverbZone.SendMessageUpwards((string) methodNameIn.Value,
                (UnityEngine.SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Passes the options on exactly as received, so a following block can reuse the same
            // setting.
            optionsOut.Value = optionsIn.Value;
            result.Value = AudioReverbZone;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Full SendMessage overload. The named method is called on every script attached to the zone's
    /// own GameObject only, not on parents or children, with valueIn as its single argument and the
    /// given options.
    /// </summary>
    [VisualLogicBlockDescription("AudioReverbZone.SendMessage()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do"), Obsolete]
    public class AudioReverbZoneSendMessageDo : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Typed object, so In passes it on without a cast; null is allowed and reaches the
        /// receiver as null.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;

        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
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
            var AudioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            if (AudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Argument order mirrors Unity's SendMessage(methodName, value, options).
            // valueIn.Value goes through untouched, while the options cast throws on a null input
            // before any message is sent.
            AudioReverbZone.SendMessage((string) methodNameIn.Value, valueIn.Value,
                (UnityEngine.SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Outputs are written in the same order as the arguments: name, value, options.
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = AudioReverbZone;
            ActivateTrigger();
        }
    }


    /// <summary>
    /// Overload without options, so Unity's default for this form applies and a receiver is
    /// required. A name that no script on the GameObject defines makes Unity log an error, while
    /// this block still fires its success trigger.
    /// </summary>
    [VisualLogicBlockDescription("AudioReverbZone.SendMessage()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do"), Obsolete]
    public class AudioReverbZoneSendMessageDo1 : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Any object, including null, is accepted, because no cast is applied before the call.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Out, typeof(object), Name = "value")]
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
            var AudioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            if (AudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only the name is cast; the value is handed over as the raw object from the input.
            AudioReverbZone.SendMessage((string) methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = AudioReverbZone;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Smallest SendMessage form: only the method name is sent, so the receiving method is called
    /// with no argument, and a receiver is required by Unity's default.
    /// </summary>
    [VisualLogicBlockDescription("AudioReverbZone.SendMessage()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do"), Obsolete]
    public class AudioReverbZoneSendMessageDo2 : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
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
            var AudioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            if (AudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A null method name passes the string cast, and what happens next is left to Unity's
            // SendMessage.
            AudioReverbZone.SendMessage((string) methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = AudioReverbZone;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Name plus options, with no value argument. A method taking no parameters on the zone's
    /// GameObject is the expected target.
    /// </summary>
    [VisualLogicBlockDescription("AudioReverbZone.SendMessage()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do"), Obsolete]
    public class AudioReverbZoneSendMessageDo3 : LogicBlock
    {
        public Variable AudioReverbZoneIn;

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

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var AudioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            if (AudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The options cast is evaluated before the call, so a null or mistyped options input
            // throws before any script is reached.
            AudioReverbZone.SendMessage((string) methodNameIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = AudioReverbZone;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// BroadcastMessage differs from SendMessage in reach: the named method is called on the zone's
    /// GameObject and on every one of its children, each receiving parameterIn and the given
    /// options.
    /// </summary>
    [VisualLogicBlockDescription("AudioReverbZone.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do"), Obsolete]
    public class AudioReverbZoneBroadcastMessageDo : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Named parameter rather than value to match Unity's BroadcastMessage signature; it is
        /// passed uncast, like value in the SendMessage blocks.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;

        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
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
            var AudioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            if (AudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // One call reaches every child in the hierarchy, so a large subtree means many
            // receivers run before this block writes its outputs.
            AudioReverbZone.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value,
                (UnityEngine.SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // The same object that was broadcast is echoed, so a following block can inspect or
            // reuse it.
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = AudioReverbZone;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Broadcast with a parameter but without options, so Unity's default requiring a receiver
    /// applies across the GameObject and its children.
    /// </summary>
    [VisualLogicBlockDescription("AudioReverbZone.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do"), Obsolete]
    public class AudioReverbZoneBroadcastMessageDo1 : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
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
            var AudioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            if (AudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The string cast fails only for non-string names; null parameterIn values reach each
            // receiver as null.
            AudioReverbZone.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = AudioReverbZone;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// The two attributes appear in the other order here, which C# treats the same as in the
    /// neighbouring classes.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do"),
     Obsolete]
    [VisualLogicBlockDescription("AudioReverbZone.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class AudioReverbZoneBroadcastMessageDo2 : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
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
            var AudioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            if (AudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Name-only broadcast. Each receiver on the GameObject and its children is called with
            // no argument.
            AudioReverbZone.BroadcastMessage((string) methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = AudioReverbZone;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Broadcast with options but no parameter. With DontRequireReceiver, a subtree where no script
    /// defines the method completes without Unity's error log.
    /// </summary>
    [VisualLogicBlockDescription("AudioReverbZone.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do"), Obsolete]
    public class AudioReverbZoneBroadcastMessageDo3 : LogicBlock
    {
        public Variable AudioReverbZoneIn;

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

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var AudioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            if (AudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The options input must be a SendMessageOptions; the direct unboxing cast throws on
            // null instead of routing to Error.
            AudioReverbZone.BroadcastMessage((string) methodNameIn.Value,
                (UnityEngine.SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = AudioReverbZone;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Query rather than message: it returns Unity's integer instance ID for the zone component,
    /// which stays the same while that object exists in the current session.
    /// </summary>
    [VisualLogicBlock("GetInstanceID", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do"),
     Obsolete]
    [VisualLogicBlockDescription("AudioReverbZone.GetInstanceID()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class AudioReverbZoneGetInstanceIDDo : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// An int output here, unlike the messaging blocks where result holds the zone instance.
        /// </summary>
        [Parameter(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var AudioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            if (AudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // No inputs are copied to outputs because the call takes none; result is assigned only
            // when the instance is a valid AudioReverbZone.
            result.Value = AudioReverbZone.GetInstanceID();
            ActivateTrigger();
        }
    }
}
