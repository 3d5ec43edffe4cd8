/*
 * Calls GetInstanceID on a UnityEngine.AudioListener as a block in a visual logic graph. In casts
 * its input variable to the listener type. If a listener is present, the int result is written to
 * result and the no-argument trigger fires. If not, errorMessage is set and the Error trigger
 * fires.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("AudioListener.GetInstanceID()\r\n\r\nInput parameters:\r\n - AudioListener Instance (AudioListener)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [System.ObsoleteAttribute()]

    #endregion
    public class AudioListenerGetInstanceIDDo :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        /// <summary>
        /// Holds the listener to query. A null value and a value of another type both take the
        /// error path.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable AudioListenerIn;

        #endregion

        #region Outputs

        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Receives the boxed int returned by GetInstanceID. Two runs on the same listener object
        /// give equal values.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(int), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;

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
            // The as cast gives null instead of throwing when the variable does not hold an
            // AudioListener.
            UnityEngine.AudioListener AudioListenerInValue = AudioListenerIn.Value as UnityEngine.AudioListener;

            if( AudioListenerInValue == null )
            {
                // This text differs from the filter blocks' message, and it is not cleared after a
                // later success.
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Runs only with a non-null listener, so the call never happens on a missing object.
            result.Value = AudioListenerInValue.GetInstanceID();
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
