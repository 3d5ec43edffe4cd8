/*
 * Sets the playback position of an AudioSource as a sample index and hands the same source on
 * through AudioSourceOut. In fails to the Error trigger with a message for a missing or destroyed
 * source. Otherwise it writes the position, fills the output and fires the success trigger last.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("timeSamples", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    [VisualLogicBlockDescription(@"Sets timeSamples (Int32) property of AudioSource")]
    public class AudioSourcetimeSamplesSet : LogicBlock
    {
        public Variable AudioSourceIn = new Variable(VariableType.Input, typeof(AudioSource), "AudioSource");
        
        public Variable timeSamplesIn = new Variable(VariableType.Input, typeof(int), "timeSamples");
        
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
                // A sample index gives exact placement: on a 44100 Hz clip, 44100 means exactly
                // one second in, without float rounding in seconds.
                instance.timeSamples = (int)timeSamplesIn.Value;
				// The same reference is handed on so further Set blocks change this one source.
				AudioSourceOut.Value = instance;
                ActivateTrigger();
            }
        }
    }
}
