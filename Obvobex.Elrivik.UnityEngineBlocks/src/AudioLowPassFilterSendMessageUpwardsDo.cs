/*
 * Wraps Component.SendMessageUpwards(string, object, SendMessageOptions) as a logic block. In
 * rejects a missing filter through errorMessage and "Error". Otherwise it sends the named message
 * to the filter's GameObject and each ancestor, then copies all three inputs to their outputs and
 * stores the filter in result. It fires the parameterless trigger last, so receivers have already
 * run when the next block starts.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription("AudioLowPassFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class AudioLowPassFilterSendMessageUpwardsDo : LogicBlock
    {
        public Variable AudioLowPassFilterIn;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        /// <summary>
        /// This attribute applies to optionsOut; the blank line does not detach it.
        /// </summary>
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]

        public Variable optionsOut;
        /// <summary>
        /// This field has no Parameter attribute and receives the filter once the message has gone
        /// out.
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
            // Null, wrong-typed or destroyed inputs all lead to the Error trigger.
            AudioLowPassFilter component = AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if (component == null)
            {
                errorMessage.Value = "AudioLowPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity calls methodName on the MonoBehaviours of the filter's GameObject and then on
            // those of each parent up to the root. For example, a filter under a parent that sits
            // under a root reaches three GameObjects. RequireReceiver raises an error if none of
            // them handles the call.
            component.SendMessageUpwards((String) methodNameIn.Value, valueIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = component;

            ActivateTrigger();
        }
    }
}
