/*
 * Reads the decay ratio of an AudioEchoFilter that arrives on an input variable and publishes it
 * on an output variable. In() validates the input first. A missing filter fills Error Message and
 * fires "Error". Otherwise the property is copied out and success is signaled through the
 * parameterless ActivateTrigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// AudioEchoFilterdecayRatioGet block.
    /// <para>Return audioechofilter.decayRatio property</para>
    /// </summary>
    [VisualLogicBlock("decayRatio", "UnityEngine/AudioEchoFilter", ParentName = "AudioEchoFilter Get")]
    [VisualLogicBlockDescription(@"Return decayRatio (Single) property of AudioEchoFilter")]
    public class AudioEchoFilterdecayRatioGet : LogicBlock
    {
        /// <summary>
        /// Registers the two outgoing triggers that In() chooses between.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = @"Error Message")]
        public Variable errorMessage;

        public Variable AudioEchoFilterIn; // AudioEchoFilter
        public Variable decayratioOut; // Single
        [EntryTrigger()]
        public void In()
        {
            bool pinState_AudioEchoFilterIn = false;
            // "as" yields null both for an unset input and for an object of another type, so both
            // cases end on the Error path.
            UnityEngine.AudioEchoFilter audioEchoFilter = this.AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            // Unity's overloaded comparison also treats a destroyed component as null here.
            pinState_AudioEchoFilterIn = audioEchoFilter != null;
            if (pinState_AudioEchoFilterIn == false)
            {
                errorMessage.Value = "AudioEchoFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (pinState_AudioEchoFilterIn)
            {

                // This read happens only after the null check, so it always runs against a live
                // filter.
                decayratioOut.Value = audioEchoFilter.decayRatio;
                ActivateTrigger();
            }
        }
    }
}
