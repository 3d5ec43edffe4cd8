/*
 * Assigns a new delay to an AudioEchoFilter and hands the same filter on through
 * AudioEchoFilterOut. In() guards against a missing, wrong-typed or destroyed filter by setting
 * Error Message and firing "Error". On success it writes the property, forwards the instance and
 * fires the parameterless trigger.
 */
using System;
using System.Linq;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// AudioEchoFilterdelaySet block.
    /// <para>Sets audioechofilter.delay property</para>
    /// </summary>
    [VisualLogicBlock("delay", "UnityEngine/AudioEchoFilter", ParentName = "AudioEchoFilter Set")]
    [VisualLogicBlockDescription(@"Sets delay (Single) property of AudioEchoFilter")]
    public class AudioEchoFilterdelaySet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = @"Error Message")]
        public Variable errorMessage;

        public Variable AudioEchoFilterIn; // AudioEchoFilter
        /// <summary>
        /// Must hold a boxed Single for In() to succeed; other numeric types are not converted.
        /// </summary>
        public Variable delayIn; // Single
        public Variable AudioEchoFilterOut; // AudioEchoFilter
        [EntryTrigger()]
        public void In()
        {
            bool pinState_AudioEchoFilterIn = false;
            UnityEngine.AudioEchoFilter audioEchoFilter = this.AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            pinState_AudioEchoFilterIn = audioEchoFilter != null;
            if (pinState_AudioEchoFilterIn == false)
            {
                errorMessage.Value = "AudioEchoFilter is NULL";
                ActivateTrigger("Error");
                // The filter check runs before delayIn is read, so a bad delay value raises no
                // exception when the filter is missing.
                return;
            }
            else if (pinState_AudioEchoFilterIn)
            {

                // Unboxing needs an exact Single. An int such as 500 or a double 500.0 throws
                // InvalidCastException, and null throws NullReferenceException, both before the
                // output is set.
                audioEchoFilter.delay  = (System.Single)delayIn.Value;
                AudioEchoFilterOut.Value = audioEchoFilter;
                ActivateTrigger();
            }
        }
    }
}
