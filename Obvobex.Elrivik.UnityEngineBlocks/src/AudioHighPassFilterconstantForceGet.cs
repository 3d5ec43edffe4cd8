/*
 * Reads the constantForce property of a UnityEngine.AudioHighPassFilter as a graph block. In casts
 * the input variable to the filter and checks it for null. It then publishes the ConstantForce
 * value through constantforceOut and fires the no-argument trigger. If the check fails, it sets
 * errorMessage and fires Error.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("constantForce", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
    [System.ObsoleteAttribute()]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of AudioHighPassFilter")]

    #endregion
    public class AudioHighPassFilterconstantForceGet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;

        #endregion

        #region Outputs

        /// <summary>
        /// The attribute marks this field as an output of type ConstantForce and gives it the
        /// display name constantForce, whatever the field itself is called.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.ConstantForce), Name="constantForce")]
        public Obvobex.Elrivik.Runtime.Variable constantforceOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        #endregion

        #region Regular fields
        #endregion

        /// <summary>
        /// Registers the Exit and Error triggers used by In.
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

            // Uses Unity's == on objects, so a destroyed filter counts as null as well as a
            // missing one.
            if( AudioHighPassFilterInValue == null )
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                // Returns right after, so constantforceOut keeps its earlier value and only the
                // Error path runs.
                ActivateTrigger("Error");
                return;
            }

            constantforceOut.Value = AudioHighPassFilterInValue.constantForce;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
