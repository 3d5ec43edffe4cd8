/*
 * Reads the transform property of a UnityEngine.AudioHighPassFilter as a visual logic block. In
 * casts the input variable to the filter. A valid filter writes its Transform value to
 * transformOut and fires the no-argument trigger. Otherwise, errorMessage is set and Error fires.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("transform", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of AudioHighPassFilter")]
    [System.ObsoleteAttribute()]

    #endregion
    public class AudioHighPassFiltertransformGet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;

        #endregion

        #region Outputs

        /// <summary>
        /// Typed as Transform for the graph and named transform.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Transform), Name="transform")]
        public Obvobex.Elrivik.Runtime.Variable transformOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        #endregion

        #region Regular fields
        #endregion

        /// <summary>
        /// Registers the Exit and Error triggers.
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
            // A value that is null or not an AudioHighPassFilter gives null here instead of an
            // exception.
            UnityEngine.AudioHighPassFilter AudioHighPassFilterInValue = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;

            if( AudioHighPassFilterInValue == null )
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                // Returns without touching transformOut, so that output keeps its previous value.
                return;
            }

            // Reached only when the filter is present.
            transformOut.Value = AudioHighPassFilterInValue.transform;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
