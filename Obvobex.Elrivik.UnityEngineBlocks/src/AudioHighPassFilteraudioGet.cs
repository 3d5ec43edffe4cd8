/*
 * Reads the audio property of a UnityEngine.AudioHighPassFilter inside a visual logic graph. A
 * call to In casts the input variable to the filter type. On success, the AudioSource value goes
 * to audioOut and the no-argument trigger fires. Otherwise errorMessage is set and the Error
 * trigger fires instead.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Block Metadata

    [System.ObsoleteAttribute()]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("audio", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of AudioHighPassFilter")]

    #endregion
    public class AudioHighPassFilteraudioGet :Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Inputs

        public Obvobex.Elrivik.Runtime.Variable AudioHighPassFilterIn;

        #endregion

        #region Outputs

        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.AudioSource), Name="audio")]
        public Obvobex.Elrivik.Runtime.Variable audioOut;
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
            // The as cast gives null both for an empty variable and for a value of another type,
            // so both cases reach the same error branch instead of throwing.
            UnityEngine.AudioHighPassFilter AudioHighPassFilterInValue = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;

            // Unity's overloaded == also reports a destroyed filter as null, so a filter that was
            // destroyed is handled here too.
            if( AudioHighPassFilterInValue == null )
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // audioOut is left untouched whenever the error branch returns early.
            audioOut.Value = AudioHighPassFilterInValue.audio;
            ActivateTrigger();
        }
        #endregion
        #endregion
    }
}
