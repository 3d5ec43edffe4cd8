/*
 * Wraps Unity's Component.CompareTag as a visual logic block. The entry trigger In reads the
 * filter and a tag from input variables, stores the boolean answer in result and copies the tag to
 * tagOut. It then fires an output trigger chosen from that answer. OnInitializeDefaultData
 * registers the two trigger names that In branches between.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CompareTag", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription("AudioLowPassFilter.CompareTag()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    [Obsolete]
    public class AudioLowPassFilterCompareTagDo : LogicBlock
    {
        /// <summary>
        /// Holds the AudioLowPassFilter to test. Unlike the fields below, it carries no Parameter
        /// attribute.
        /// </summary>
        public Variable AudioLowPassFilterIn;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Out, typeof(String), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast, not an as cast, so a value of any other type throws
            // InvalidCastException here. No error trigger fires in that case.
            AudioLowPassFilter component = (AudioLowPassFilter) AudioLowPassFilterIn.Value;    
            result.Value = component.CompareTag((String) tagIn.Value);
            tagOut.Value = tagIn.Value;

            // The bool stored in result just above is unboxed again here. False fires "FALSE";
            // true goes through the parameterless ActivateTrigger call.
            if ((Boolean) result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
