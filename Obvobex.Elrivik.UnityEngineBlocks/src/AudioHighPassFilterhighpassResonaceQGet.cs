/*
 * Reads the highpassResonaceQ value of a UnityEngine.AudioHighPassFilter as a graph block. In
 * casts the input to the filter type and checks for null. It then writes the float to
 * highpassresonaceqOut and fires the no-argument trigger. On a failed check it sets errorMessage
 * and fires Error.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return highpassResonaceQ (Single) property of AudioHighPassFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("highpassResonaceQ", "UnityEngine/AudioHighPassFilter", ParentName = "AudioHighPassFilter Get")]

    #endregion
    public class AudioHighPassFilterhighpassResonaceQGet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;

        #endregion

        #region Outputs

        /// <summary>
        /// Receives the resonance value as a boxed float, for example 1f when the filter's value is
        /// 1.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable highpassresonaceqOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        #endregion

        #region Regular fields
        #endregion

        /// <summary>
        /// Registers Exit and Error, the only triggers In fires.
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
            // The as cast gives null instead of throwing when the variable holds something else or
            // nothing.
            UnityEngine.AudioHighPassFilter AudioHighPassFilterInValue = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;

            if( AudioHighPassFilterInValue == null )
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                // Returns early, so highpassresonaceqOut keeps its previous content.
                return;
            }

            highpassresonaceqOut.Value = AudioHighPassFilterInValue.highpassResonaceQ;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
