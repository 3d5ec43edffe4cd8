/*
 * Wraps the two-argument Component.SendMessageUpwards(string, object) as a logic block. This
 * overload takes no options input, so Unity applies its default, RequireReceiver. In rejects a
 * missing filter through errorMessage and "Error". Otherwise it sends the message with value up
 * the hierarchy, copies methodName and value to their outputs, stores the filter in result and
 * fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription("AudioLowPassFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    public class AudioLowPassFilterSendMessageUpwardsDo1 : LogicBlock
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
        /// <summary>
        /// This attribute belongs to valueOut despite the blank line that follows it.
        /// </summary>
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
            // The as cast turns wrong types and destroyed filters into null, which routes them to
            // Error.
            AudioLowPassFilter component = AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if (component == null)
            {
                errorMessage.Value = "AudioLowPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Because options is left at its default, Unity reports an error when no GameObject
            // from the filter's object up to the root has a matching method.
            component.SendMessageUpwards((String) methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // Without a Parameter attribute, this field simply holds the filter after the send.
            result.Value = component;

            ActivateTrigger();
        }
    }
}
