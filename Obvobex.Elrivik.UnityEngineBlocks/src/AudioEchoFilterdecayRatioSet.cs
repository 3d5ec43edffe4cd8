/*
 * Writes a new decay ratio onto an AudioEchoFilter and passes the same filter on through an output
 * variable. In() rejects a missing or destroyed filter by setting Error Message and firing
 * "Error". Otherwise it assigns the property, forwards the instance and signals success.
 */
using System;
using System.Linq;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// AudioEchoFilterdecayRatioSet block.
    /// <para>Sets audioechofilter.decayRatio property</para>
    /// </summary>
    [VisualLogicBlock("decayRatio", "UnityEngine/AudioEchoFilter", ParentName = "AudioEchoFilter Set")]
    [VisualLogicBlockDescription(@"Sets decayRatio (Single) property of AudioEchoFilter")]
    public class AudioEchoFilterdecayRatioSet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = @"Error Message")]
        public Variable errorMessage;

        public Variable AudioEchoFilterIn; // AudioEchoFilter
        public Variable decayRatioIn; // Single
        public Variable AudioEchoFilterOut; // AudioEchoFilter
        [EntryTrigger()]
        public void In()
        {
            bool pinState_AudioEchoFilterIn = false;
            UnityEngine.AudioEchoFilter audioEchoFilter = this.AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            // A null, wrong-typed or destroyed filter all fail this test.
            pinState_AudioEchoFilterIn = audioEchoFilter != null;
            if (pinState_AudioEchoFilterIn == false)
            {
                errorMessage.Value = "AudioEchoFilter is NULL";
                ActivateTrigger("Error");
                // Returning here leaves AudioEchoFilterOut holding whatever it held before.
                return;
            }
            else if (pinState_AudioEchoFilterIn)
            {

                // The cast is an unboxing, so the input must hold exactly a Single. A boxed double
                // or int throws InvalidCastException and null throws NullReferenceException,
                // leaving the output and the triggers untouched.
                audioEchoFilter.decayRatio  = (System.Single)decayRatioIn.Value;
                // The output is the same instance, now carrying the new ratio, not a copy.
                AudioEchoFilterOut.Value = audioEchoFilter;
                ActivateTrigger();
            }
        }
    }
}
