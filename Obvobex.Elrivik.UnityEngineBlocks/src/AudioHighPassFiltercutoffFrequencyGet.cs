/*
 * Reads the cutoffFrequency of a UnityEngine.AudioHighPassFilter as a block in a visual logic
 * graph. In casts the input variable to the filter. A valid filter sends its float cutoff to
 * cutofffrequencyOut and fires the no-argument trigger. A null or wrongly typed input sets
 * errorMessage and fires Error.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("cutoffFrequency", "UnityEngine/AudioHighPassFilter", ParentName = "AudioHighPassFilter Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return cutoffFrequency (Single) property of AudioHighPassFilter")]

    #endregion
    public class AudioHighPassFiltercutoffFrequencyGet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;

        #endregion

        #region Outputs

        /// <summary>
        /// Receives the cutoff as a boxed float. For example, a filter with a cutoff of 5000 Hz
        /// puts 5000f here.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable cutofffrequencyOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        #endregion

        #region Regular fields
        #endregion

        /// <summary>
        /// Registers Exit and Error, the two exits In can take.
        /// </summary>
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
            // The as cast gives null rather than throwing when the variable holds no filter.
            UnityEngine.AudioHighPassFilter AudioHighPassFilterInValue = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;

            if( AudioHighPassFilterInValue == null )
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                // Stops before the property read, so cutofffrequencyOut is not changed on error.
                return;
            }

            cutofffrequencyOut.Value = AudioHighPassFilterInValue.cutoffFrequency;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
