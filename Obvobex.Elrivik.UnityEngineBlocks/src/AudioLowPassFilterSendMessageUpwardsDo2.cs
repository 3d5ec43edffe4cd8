/*
 * Wraps the one-argument Component.SendMessageUpwards(string) as a logic block. In rejects a
 * missing filter through errorMessage and "Error". Otherwise it sends the named message with no
 * argument to the filter's GameObject and each ancestor, copies methodName to its output, stores
 * the filter in result and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription("AudioLowPassFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class AudioLowPassFilterSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable AudioLowPassFilterIn;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// This field has no Parameter attribute and receives the filter after the send.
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
            // Wrong types, null and destroyed filters all end at the Error trigger.
            AudioLowPassFilter component = AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if (component == null)
            {
                errorMessage.Value = "AudioLowPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // No value is passed, so receivers are called without an argument. The options default
            // to RequireReceiver, so Unity reports an error when nothing in the chain handles
            // methodName.
            component.SendMessageUpwards((String) methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = component;

            ActivateTrigger();
        }
    }
}
