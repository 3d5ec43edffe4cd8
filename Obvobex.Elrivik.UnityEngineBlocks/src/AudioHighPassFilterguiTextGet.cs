/*
 * Reads the guiText property of a UnityEngine.AudioHighPassFilter for use in a visual logic graph.
 * In casts the input variable to the filter. A valid filter gets its GUIText value copied to
 * guitextOut, after which the no-argument trigger fires. Otherwise errorMessage is filled and
 * Error fires.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of AudioHighPassFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("guiText", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
    [System.ObsoleteAttribute()]

    #endregion
    public class AudioHighPassFilterguiTextGet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;

        #endregion

        #region Outputs

        /// <summary>
        /// Typed as GUIText for the graph, and shown under the name guiText.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.GUIText), Name="guiText")]
        public Obvobex.Elrivik.Runtime.Variable guitextOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        #endregion

        #region Regular fields
        #endregion

        /// <summary>
        /// Registers the Exit and Error triggers that In picks between.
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
            // The as cast returns null for an empty or wrongly typed variable, so a bad input
            // never raises a cast exception here.
            UnityEngine.AudioHighPassFilter AudioHighPassFilterInValue = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;

            if( AudioHighPassFilterInValue == null )
            {
                // Written only on failure and never reset, so the text can outlive the failure
                // that set it.
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Reached only with a valid filter.
            guitextOut.Value = AudioHighPassFilterInValue.guiText;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
