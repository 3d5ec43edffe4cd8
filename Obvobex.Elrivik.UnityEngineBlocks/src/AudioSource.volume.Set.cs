/*
 * Sets the volume of an AudioSource from a float input and hands the same source on through
 * AudioSourceOut. In reports a missing or destroyed source with the error text and the Error
 * trigger. Otherwise it assigns the volume, fills the output and fires the success trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("volume", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    [VisualLogicBlockDescription(@"Sets volume (Single) property of AudioSource")]
    public class AudioSourcevolumeSet : LogicBlock
    {
        public Variable AudioSourceIn = new Variable(VariableType.Input, typeof(AudioSource), "AudioSource");
        
        public Variable volumeIn = new Variable(VariableType.Input, typeof(float), "volume");
        
        public Variable AudioSourceOut = new Variable(VariableType.Output, typeof(AudioSource), "AudioSource");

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
                // Unity clamps the assigned volume to 0..1, so an input of 1.5 is stored as 1 and
                // a later Get returns 1.
                instance.volume = (float)volumeIn.Value;
				AudioSourceOut.Value = instance;
                ActivateTrigger();
            }
        }
    }
}
