/*
 * Reads the enabled flag of a UnityEngine.AudioHighPassFilter as a graph block. In casts the input
 * variable to the filter and, when that succeeds, writes the flag to enabledOut and fires the
 * no-argument trigger. When it does not, In writes errorMessage and fires Error.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("enabled", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of AudioHighPassFilter")]
    [System.ObsoleteAttribute()]

    #endregion
    public class AudioHighPassFilterenabledGet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;

        #endregion

        #region Outputs

        /// <summary>
        /// Declared as a bool output named enabled. It holds the flag boxed, as true or false.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(bool), Name="enabled")]
        public Obvobex.Elrivik.Runtime.Variable enabledOut;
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
            // A null variable and a value that is not an AudioHighPassFilter both become null
            // here.
            UnityEngine.AudioHighPassFilter AudioHighPassFilterInValue = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;

            // Unity's == also treats a destroyed filter as null.
            if( AudioHighPassFilterInValue == null )
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Reached only past the null check. enabledOut is not touched on the error path.
            enabledOut.Value = AudioHighPassFilterInValue.enabled;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
