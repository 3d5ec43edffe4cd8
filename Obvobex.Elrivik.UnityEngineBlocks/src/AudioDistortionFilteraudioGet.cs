/*
 * Exposes an AudioDistortionFilter's audio property as a graph block. In checks the filter input,
 * then either stores the AudioSource in audioOut and takes the normal exit, or stores a message
 * and fires Error. Only one of the two triggers fires per call.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return audio (AudioSource) property of AudioDistortionFilter")]
    [VisualLogicBlock("audio", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
    [Obsolete]
    public class AudioDistortionFilteraudioGet : LogicBlock
    {
        public Variable AudioDistortionFilterIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Variable audioOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var AudioDistortionFilter = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            var valueIsNull = AudioDistortionFilter == null;
            if (valueIsNull)
            {
                errorMessage.Value = "AudioDistortionFilter is NULL";
                ActivateTrigger("Error");
            }
            else if (!valueIsNull)
            {
                // The output is assigned before ActivateTrigger runs, so blocks driven by that
                // trigger already see the new value.
                audioOut.Value = AudioDistortionFilter.audio;
                ActivateTrigger();
            }
        }
    }
}
