/*
 * Reads the light property of a UnityEngine.AudioHighPassFilter as a block in a visual logic
 * graph. In tries to cast its input variable to the filter. If the cast succeeds, the Light value
 * is written to lightOut and the no-argument trigger fires. If it fails, errorMessage gets a fixed
 * text and Error fires.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [System.ObsoleteAttribute()]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("light", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return light (Light) property of AudioHighPassFilter")]

    #endregion
    public class AudioHighPassFilterlightGet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;

        #endregion

        #region Outputs

        /// <summary>
        /// Declared as an output of type Light with the display name light.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Light), Name="light")]
        public Obvobex.Elrivik.Runtime.Variable lightOut;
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
            // The as cast yields null for a null or wrongly typed variable.
            UnityEngine.AudioHighPassFilter AudioHighPassFilterInValue = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;

            // Unity's == also reports a destroyed filter as null, so this branch covers that case
            // too.
            if( AudioHighPassFilterInValue == null )
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // lightOut is written only on this path.
            lightOut.Value = AudioHighPassFilterInValue.light;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
