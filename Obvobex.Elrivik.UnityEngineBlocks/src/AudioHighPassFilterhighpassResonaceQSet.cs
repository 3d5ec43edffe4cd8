/*
 * Assigns highpassResonaceQ on a UnityEngine.AudioHighPassFilter from a visual logic graph. In
 * validates the filter input and unboxes highpassResonaceQIn as a float. It writes that float into
 * the filter, forwards the same filter through AudioHighPassFilterOut and fires the no-argument
 * trigger. A missing filter leads instead to errorMessage and Error.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets highpassResonaceQ (Single) property of AudioHighPassFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("highpassResonaceQ", "UnityEngine/AudioHighPassFilter", ParentName = "AudioHighPassFilter Set")]

    #endregion
    public class AudioHighPassFilterhighpassResonaceQSet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;
        /// <summary>
        /// Has to hold a boxed float, since In unboxes it without any conversion.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable highpassResonaceQIn;

        #endregion

        #region Outputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        #endregion

        #region Regular fields
        #endregion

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

            // Checked before the new value is read, so highpassResonaceQIn is never read when
            // there is no filter.
            if( AudioHighPassFilterInValue == null )
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A boxed 2f sets the value to 2. A boxed int 2 or double 2.0 throws
            // InvalidCastException, and null throws NullReferenceException. Either exception
            // leaves the filter, the output and the triggers untouched.
            AudioHighPassFilterInValue.highpassResonaceQ = (float)highpassResonaceQIn.Value;
            // Forwards the same changed instance, so later blocks act on this filter.
            AudioHighPassFilterOut.Value = AudioHighPassFilterInValue;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
