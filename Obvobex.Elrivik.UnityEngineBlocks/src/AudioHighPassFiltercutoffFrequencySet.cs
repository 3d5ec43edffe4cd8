/*
 * Writes a new cutoffFrequency into a UnityEngine.AudioHighPassFilter from a visual logic graph.
 * In casts the filter input and checks it for null. It then unboxes the cutoffFrequencyIn value as
 * a float, assigns it to the filter and passes the same filter out through AudioHighPassFilterOut
 * before firing the no-argument trigger. A missing filter sets errorMessage and fires Error.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets cutoffFrequency (Single) property of AudioHighPassFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("cutoffFrequency", "UnityEngine/AudioHighPassFilter", ParentName = "AudioHighPassFilter Set")]

    #endregion
    public class AudioHighPassFiltercutoffFrequencySet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;
        /// <summary>
        /// Must hold a boxed float, because In unboxes it directly.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable cutoffFrequencyIn;

        #endregion

        #region Outputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        #endregion

        #region Regular fields
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #region Actions
        #region In

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            UnityEngine.AudioHighPassFilter AudioHighPassFilterInValue = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;

            // When the filter is missing, cutoffFrequencyIn is never read, so a bad value in it
            // goes unnoticed on this path.
            if( AudioHighPassFilterInValue == null )
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxing needs an exact float. A boxed 5000f sets the cutoff to 5000. A boxed int
            // 5000 or double 5000.0 throws InvalidCastException, and a null value throws
            // NullReferenceException. Either exception happens before the output or any trigger is
            // touched.
            AudioHighPassFilterInValue.cutoffFrequency = (float)cutoffFrequencyIn.Value;
            // Passes on the same filter instance, not a copy, so later blocks work on the filter
            // that was just changed.
            AudioHighPassFilterOut.Value = AudioHighPassFilterInValue;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
