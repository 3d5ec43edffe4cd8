/*
 * Wraps Component.SendMessageUpwards(string, SendMessageOptions) as a logic block. In rejects a
 * missing filter through errorMessage and "Error". Otherwise it sends the named message without an
 * argument up from the filter's GameObject, using the supplied options. It then copies methodName
 * and options to their outputs, stores the filter in result and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription("AudioLowPassFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class AudioLowPassFilterSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable AudioLowPassFilterIn;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// This field has no Parameter attribute; In fills it with the filter on success.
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
            // Null, wrong-typed or destroyed inputs are sent to the Error trigger here.
            AudioLowPassFilter component = AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if (component == null)
            {
                errorMessage.Value = "AudioLowPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The cast unboxes options, so a null input throws NullReferenceException before any
            // receiver runs. DontRequireReceiver lets a message that reaches no matching method
            // pass silently.
            component.SendMessageUpwards((String) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            // This runs only after every receiver has returned, so result is never set for a send
            // that threw.
            result.Value = component;

            ActivateTrigger();
        }
    }
}
