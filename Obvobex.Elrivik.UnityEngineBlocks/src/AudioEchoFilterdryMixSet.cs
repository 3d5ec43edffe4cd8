/*
 * Writes the dry mix level of an AudioEchoFilter and forwards the filter on AudioEchoFilterOut.
 * In() first checks the input filter and reports "AudioEchoFilter is NULL" on the Error path. Only
 * then does it unbox the new value, assign it and fire the parameterless success trigger.
 */
using System;
using System.Linq;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// AudioEchoFilterdryMixSet block.
    /// <para>Sets audioechofilter.dryMix property</para>
    /// </summary>
    [VisualLogicBlock("dryMix", "UnityEngine/AudioEchoFilter", ParentName = "AudioEchoFilter Set")]
    [VisualLogicBlockDescription(@"Sets dryMix (Single) property of AudioEchoFilter")]
    public class AudioEchoFilterdryMixSet : LogicBlock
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
        /// Must contain a boxed Single; other numeric types are not converted.
        /// </summary>
        public Variable dryMixIn; // Single
        public Variable AudioEchoFilterOut; // AudioEchoFilter
        [EntryTrigger()]
        public void In()
        {
            bool pinState_AudioEchoFilterIn = false;
            UnityEngine.AudioEchoFilter audioEchoFilter = this.AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            pinState_AudioEchoFilterIn = audioEchoFilter != null;
            if (pinState_AudioEchoFilterIn == false)
            {
                // Set before firing "Error" so that whatever follows that trigger can read the
                // reason.
                errorMessage.Value = "AudioEchoFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (pinState_AudioEchoFilterIn)
            {

                // Unboxing a boxed double 0.5 or an int 1 throws InvalidCastException; only a
                // boxed float such as 0.5f passes.
                audioEchoFilter.dryMix  = (System.Single)dryMixIn.Value;
                // Set only after the assignment succeeds, so it never carries a filter whose write
                // failed.
                AudioEchoFilterOut.Value = audioEchoFilter;
                ActivateTrigger();
            }
        }
    }
}
