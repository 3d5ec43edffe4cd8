/*
 * Reads the wet mix level of an AudioEchoFilter and publishes it on wetmixOut. In() first resolves
 * and checks the input filter. A missing one sets Error Message and fires "Error". Otherwise the
 * property is copied out and success is signaled.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// AudioEchoFilterwetMixGet block.
    /// <para>Return audioechofilter.wetMix property</para>
    /// </summary>
    [VisualLogicBlock("wetMix", "UnityEngine/AudioEchoFilter", ParentName = "AudioEchoFilter Get")]
    [VisualLogicBlockDescription(@"Return wetMix (Single) property of AudioEchoFilter")]
    public class AudioEchoFilterwetMixGet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = @"Error Message")]
        public Variable errorMessage;

        public Variable AudioEchoFilterIn; // AudioEchoFilter
        public Variable wetmixOut; // Single
        [EntryTrigger()]
        public void In()
        {
            bool pinState_AudioEchoFilterIn = false;
            // Null results both from an unset input and from an object that is not an
            // AudioEchoFilter.
            UnityEngine.AudioEchoFilter audioEchoFilter = this.AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            // Unity's overloaded comparison treats a destroyed filter as null as well.
            pinState_AudioEchoFilterIn = audioEchoFilter != null;
            if (pinState_AudioEchoFilterIn == false)
            {
                errorMessage.Value = "AudioEchoFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (pinState_AudioEchoFilterIn)
            {

                // wetmixOut is untouched on the Error path, so it keeps any earlier value.
                wetmixOut.Value = audioEchoFilter.wetMix;
                ActivateTrigger();
            }
        }
    }
}
