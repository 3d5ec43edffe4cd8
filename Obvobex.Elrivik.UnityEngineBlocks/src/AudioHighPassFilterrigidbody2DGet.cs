/*
 * Reads the rigidbody2D property of a UnityEngine.AudioHighPassFilter as a graph block. In casts
 * its input variable to the filter type. A valid filter leads to its Rigidbody2D value being
 * written to rigidbody2dOut and the no-argument trigger firing. An invalid one leads to
 * errorMessage being set and Error firing.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return rigidbody2D (Rigidbody2D) property of AudioHighPassFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("rigidbody2D", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]

    #endregion
    public class AudioHighPassFilterrigidbody2DGet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;

        #endregion

        #region Outputs

        /// <summary>
        /// An output of type Rigidbody2D, displayed as rigidbody2D.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name="rigidbody2D")]
        public Obvobex.Elrivik.Runtime.Variable rigidbody2dOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        #endregion

        #region Regular fields
        #endregion

        /// <summary>
        /// Registers the Exit and Error triggers for In.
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
            // Both an empty variable and a value of another type become null here instead of
            // throwing.
            UnityEngine.AudioHighPassFilter AudioHighPassFilterInValue = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;

            if( AudioHighPassFilterInValue == null )
            {
                // Never cleared afterwards, so it can still hold this message after a later
                // successful run.
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Reached only past the null check.
            rigidbody2dOut.Value = AudioHighPassFilterInValue.rigidbody2D;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
