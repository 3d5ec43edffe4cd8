/*
 * Reads the delay of an AudioEchoFilter and publishes it on delayOut. In() checks the input first:
 * a missing filter fills Error Message and fires "Error". Otherwise the value is copied and
 * success is signaled with the parameterless ActivateTrigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// AudioEchoFilterdelayGet block.
    /// <para>Return audioechofilter.delay property</para>
    /// </summary>
    [VisualLogicBlock("delay", "UnityEngine/AudioEchoFilter", ParentName = "AudioEchoFilter Get")]
    [VisualLogicBlockDescription(@"Return delay (Single) property of AudioEchoFilter")]
    public class AudioEchoFilterdelayGet : LogicBlock
    {
        /// <summary>
        /// Declares the two outgoing triggers the graph can connect to.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = @"Error Message")]
        public Variable errorMessage;

        public Variable AudioEchoFilterIn; // AudioEchoFilter
        public Variable delayOut; // Single
        [EntryTrigger()]
        public void In()
        {
            bool pinState_AudioEchoFilterIn = false;
            // "as" returns null for an unset input or for any object that is not an
            // AudioEchoFilter.
            UnityEngine.AudioEchoFilter audioEchoFilter = this.AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            // The comparison uses Unity's overloaded operator, so a destroyed filter also counts
            // as missing.
            pinState_AudioEchoFilterIn = audioEchoFilter != null;
            if (pinState_AudioEchoFilterIn == false)
            {
                errorMessage.Value = "AudioEchoFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (pinState_AudioEchoFilterIn)
            {

                // delayOut is written only here, so after an error it keeps its previous value.
                delayOut.Value = audioEchoFilter.delay;
                ActivateTrigger();
            }
        }
    }
}
