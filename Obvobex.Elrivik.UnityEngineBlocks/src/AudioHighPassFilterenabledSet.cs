/*
 * Sets the enabled flag of a UnityEngine.AudioHighPassFilter from a graph. In checks the filter
 * input, then unboxes enabledIn as a bool and assigns it. It hands the same filter on through
 * AudioHighPassFilterOut and fires the no-argument trigger. A missing filter leads to errorMessage
 * and the Error trigger instead.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of AudioHighPassFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("enabled", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Set")]
    [System.ObsoleteAttribute()]

    #endregion
    public class AudioHighPassFilterenabledSet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;
        /// <summary>
        /// Declared as a bool input named enabled, and In unboxes it as exactly that type.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(bool), Name="enabled")]
        public Obvobex.Elrivik.Runtime.Variable enabledIn;

        #endregion

        #region Outputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        #endregion

        #region Regular fields
        #endregion

        /// <summary>
        /// Registers Exit and Error for In.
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

            // The null check comes before enabledIn is read, so the flag input is ignored when
            // there is no filter.
            if( AudioHighPassFilterInValue == null )
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A boxed true or false works. A boxed int such as 1 throws InvalidCastException, and
            // a null value throws NullReferenceException. Either way, nothing is written to the
            // output.
            AudioHighPassFilterInValue.enabled = (bool)enabledIn.Value;
            // Outputs the very instance that was just changed, so blocks chained after this one
            // see the new flag.
            AudioHighPassFilterOut.Value = AudioHighPassFilterInValue;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
