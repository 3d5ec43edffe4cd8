/*
 * Reads the volume of an AudioSource into a float output for a visual logic block. In sends a
 * missing or destroyed source to Error with a message. Otherwise it writes the volume to volumeOut
 * before firing the success trigger, so readers on that path see the current value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("volume", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription(@"Return volume (Single) property of AudioSource")]
    public class AudioSourcevolumeGet : LogicBlock
    {
        public Variable AudioSourceIn = new Variable(VariableType.Input, typeof(AudioSource), "AudioSource");
        
        public Variable volumeOut = new Variable(VariableType.Output, typeof(float), "volume");

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = new Variable(VariableType.Output, typeof(string), "Error Message");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var instance = AudioSourceIn.Value as AudioSource;
            var valid = instance != null;

            if (valid == false)
            {
                errorMessage.Value = "AudioSource is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (valid)
            {
				// Unity keeps an AudioSource's volume between 0 and 1, so this output stays within
				// that range.
				volumeOut.Value = instance.volume;
                ActivateTrigger();
            }
        }
    }
}
