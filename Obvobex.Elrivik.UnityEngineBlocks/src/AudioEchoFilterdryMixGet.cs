/*
 * Reads the dry mix level of an AudioEchoFilter and publishes it on drymixOut. The single entry
 * point, In(), rejects a missing filter through Error Message and the "Error" trigger. Otherwise
 * it copies the property and signals success.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// AudioEchoFilterdryMixGet block.
    /// <para>Return audioechofilter.dryMix property</para>
    /// </summary>
    [VisualLogicBlock("dryMix", "UnityEngine/AudioEchoFilter", ParentName = "AudioEchoFilter Get")]
    [VisualLogicBlockDescription(@"Return dryMix (Single) property of AudioEchoFilter")]
    public class AudioEchoFilterdryMixGet : LogicBlock
    {
        /// <summary>
        /// Registers "Exit" and "Error" as the block's outgoing triggers.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = @"Error Message")]
        public Variable errorMessage;

        public Variable AudioEchoFilterIn; // AudioEchoFilter
        public Variable drymixOut; // Single
        [EntryTrigger()]
        public void In()
        {
            bool pinState_AudioEchoFilterIn = false;
            // An unset input or an object of another type both give null here.
            UnityEngine.AudioEchoFilter audioEchoFilter = this.AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            // Unity's overloaded != also reports a destroyed filter as null.
            pinState_AudioEchoFilterIn = audioEchoFilter != null;
            if (pinState_AudioEchoFilterIn == false)
            {
                errorMessage.Value = "AudioEchoFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (pinState_AudioEchoFilterIn)
            {

                // drymixOut is written only on success; after an error it keeps its previous
                // value.
                drymixOut.Value = audioEchoFilter.dryMix;
                ActivateTrigger();
            }
        }
    }
}
