/*
 * Reads the rigidbody property of a UnityEngine.AudioHighPassFilter within a visual logic graph.
 * In casts the input to the filter type. When that succeeds, the Rigidbody value goes to
 * rigidbodyOut and the no-argument trigger fires. When it fails, errorMessage is set and Error
 * fires.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("rigidbody", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
    [System.ObsoleteAttribute()]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of AudioHighPassFilter")]

    #endregion
    public class AudioHighPassFilterrigidbodyGet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;

        #endregion

        #region Outputs

        /// <summary>
        /// An output of type Rigidbody, shown in the graph as rigidbody.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Rigidbody), Name="rigidbody")]
        public Obvobex.Elrivik.Runtime.Variable rigidbodyOut;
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
            // The as cast gives null for an empty variable or a non-filter value, so neither case
            // throws.
            UnityEngine.AudioHighPassFilter AudioHighPassFilterInValue = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;

            // Unity's == treats a destroyed filter as null too.
            if( AudioHighPassFilterInValue == null )
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // rigidbodyOut is written only here, so the error path leaves its old value in place.
            rigidbodyOut.Value = AudioHighPassFilterInValue.rigidbody;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
