/*
 * Reads the animation property of a UnityEngine.AudioHighPassFilter as a block in a visual logic
 * graph. When the In entry fires, the block casts its input variable to the filter type. If that
 * works, it writes the property to animationOut and fires the no-argument trigger; if not, it
 * writes errorMessage and fires Error.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("animation", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of AudioHighPassFilter")]
    [System.ObsoleteAttribute()]

    #endregion
    public class AudioHighPassFilteranimationGet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        /// <summary>
        /// Holds the filter to read. A null value and a value of any other type both take the error
        /// path.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;

        #endregion

        #region Outputs

        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Animation), Name="animation")]
        public Obvobex.Elrivik.Runtime.Variable animationOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        #endregion

        #region Regular fields
        #endregion

        /// <summary>
        /// Registers the two exits that In chooses between, Exit and Error.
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
            UnityEngine.AudioHighPassFilter AudioHighPassFilterInValue = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;

            if( AudioHighPassFilterInValue == null )
            {
                // errorMessage is written only here and is never cleared, so after a later success
                // it still holds this text. animationOut also keeps whatever it held before.
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Runs only once the null check has passed, so the property is never read from a
            // missing filter.
            animationOut.Value = AudioHighPassFilterInValue.animation;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
