/*
 * Reads the renderer property of a UnityEngine.AudioHighPassFilter for a visual logic graph. In
 * checks that the input variable holds a filter. On success, it sends the Renderer value through
 * rendererOut and fires the no-argument trigger. On failure, it writes errorMessage and fires
 * Error.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of AudioHighPassFilter")]
    [System.ObsoleteAttribute()]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("renderer", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]

    #endregion
    public class AudioHighPassFilterrendererGet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;

        #endregion

        #region Outputs

        /// <summary>
        /// Typed as Renderer for the graph and shown as renderer.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Renderer), Name="renderer")]
        public Obvobex.Elrivik.Runtime.Variable rendererOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        #endregion

        #region Regular fields
        #endregion

        /// <summary>
        /// Registers the Exit and Error triggers that In fires.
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
            // The as cast never throws: a mismatched or empty variable simply gives null.
            UnityEngine.AudioHighPassFilter AudioHighPassFilterInValue = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;

            if( AudioHighPassFilterInValue == null )
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                // Leaves before the read, so rendererOut is unchanged and errorMessage is the only
                // output written.
                return;
            }

            // Runs with a filter known to be non-null.
            rendererOut.Value = AudioHighPassFilterInValue.renderer;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
