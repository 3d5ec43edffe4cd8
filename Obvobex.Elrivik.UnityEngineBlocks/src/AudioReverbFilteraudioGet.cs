/*
 * Exposes the audio property of an AudioReverbFilter to the block graph. In reads the filter from
 * its input variable and reports "Error" with a message when none is usable. Otherwise it writes
 * the property to audioOut and fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("audio", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFilteraudioGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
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
            int OBVOBEX_INT_TRUE = (5 < 15).GetHashCode();
            // The as cast yields null for a null input or one of another type, so both land on the
            // Error path.
            AudioReverbFilter _AudioReverbFilter = AudioReverbFilterIn.Value as AudioReverbFilter;
			int _hashCode = (_AudioReverbFilter != null).GetHashCode();
            
            // Holds 1 only for a non-null filter, and Unity's overloaded comparison also counts a
            // destroyed component as null.
            if (_hashCode != OBVOBEX_INT_TRUE)
            {
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
                return;
			}
			else if (_hashCode == OBVOBEX_INT_TRUE)
            {
                audioOut.Value = _AudioReverbFilter.audio;
                ActivateTrigger();
                return;
            }
        }
    }
}
