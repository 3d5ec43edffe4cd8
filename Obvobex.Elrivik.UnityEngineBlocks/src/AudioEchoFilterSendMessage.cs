/*
 * Three visual logic blocks, each marked Obsolete, that call SendMessage on an AudioEchoFilter.
 * They cover three overloads: name and value, name only, and name and options. Each In checks the
 * instance first and, if it is missing, sets errorMessage and fires "Error". Otherwise it calls
 * SendMessage, echoes each input to its output, stores the instance in result and fires the
 * default trigger. None of them call ActivateCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AudioEchoFilter.SendMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [Obsolete]
    public class AudioEchoFilterSendMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Target component. It has no Parameter attribute, unlike the method name and value
        /// variables.
        /// </summary>
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Set to the filter instance after a successful call, because SendMessage itself returns
        /// nothing.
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
            // `as` maps a wrong type to null, and Unity's == also reports a destroyed component as
            // null. Both cases exit through the "Error" trigger with outputs left as they were.
            var instance = AudioEchoFilterIn.Value as global::UnityEngine.AudioEchoFilter;
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // valueIn.Value is passed without a cast, so any object, including null, is accepted.
            instance.SendMessage((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // Outputs are assigned only after SendMessage returns. An exception from the call
            // leaves every output unchanged.
            result.Value = instance;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Overload with methodName only. There is no value or options input.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioEchoFilter.SendMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [Obsolete]
    public class AudioEchoFilterSendMessageDo2 : LogicBlock
    {
        public Variable AudioEchoFilterIn;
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
            // Same guard as the other SendMessage blocks: a null, mistyped or destroyed input
            // fires "Error" and returns.
            var instance = AudioEchoFilterIn.Value as global::UnityEngine.AudioEchoFilter;
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The string cast lets a null methodName through to SendMessage unchanged.
            instance.SendMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = instance;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Overload with methodName and SendMessageOptions but no value.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioEchoFilter.SendMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [Obsolete]
    public class AudioEchoFilterSendMessageDo3 : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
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
            // A missing instance is reported through errorMessage and "Error". The SendMessage
            // call is never reached.
            var instance = AudioEchoFilterIn.Value as global::UnityEngine.AudioEchoFilter;
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unboxing optionsIn throws on a null or non-SendMessageOptions value, before either
            // echo output is written.
            instance.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = instance;
            ActivateTrigger();
        }
    }
}
