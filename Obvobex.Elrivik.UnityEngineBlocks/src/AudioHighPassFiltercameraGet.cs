/*
 * Reads the camera property of a UnityEngine.AudioHighPassFilter for a visual logic graph. In
 * validates the input by casting it to the filter type. It then either copies the Camera value
 * into cameraOut and fires the no-argument trigger, or fills errorMessage and fires Error.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of AudioHighPassFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("camera", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
    [System.ObsoleteAttribute()]

    #endregion
    public class AudioHighPassFiltercameraGet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;

        #endregion

        #region Outputs

        /// <summary>
        /// Written only on the success path of In.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable cameraOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        #endregion

        #region Regular fields
        #endregion

        /// <summary>
        /// Declares the Exit and Error triggers that In fires.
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
            // The as cast turns a missing value or a value of another type into null and does not
            // throw.
            UnityEngine.AudioHighPassFilter AudioHighPassFilterInValue = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;

            if( AudioHighPassFilterInValue == null )
            {
                // The message is fixed text and is not cleared on later successful calls.
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Reached only with a non-null filter.
            cameraOut.Value = AudioHighPassFilterInValue.camera;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
