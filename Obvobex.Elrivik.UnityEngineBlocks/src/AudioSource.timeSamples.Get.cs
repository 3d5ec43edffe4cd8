/*
 * Reads the playback position of an AudioSource counted in samples into an int output. In checks
 * the source and reports a missing or destroyed one through the error text and the Error trigger.
 * Otherwise it writes the sample position and then fires the success trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("timeSamples", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription(@"Return timeSamples (Int32) property of AudioSource")]
    public class AudioSourcetimeSamplesGet : LogicBlock
    {
        public Variable AudioSourceIn = new Variable(VariableType.Input, typeof(AudioSource), "AudioSource");
        
        public Variable timesamplesOut = new Variable(VariableType.Output, typeof(int), "timeSamples");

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
				// The value is counted in samples, not seconds: 22050 on a 44100 Hz clip is half a
				// second into the clip.
				timesamplesOut.Value = instance.timeSamples;
                ActivateTrigger();
            }
        }
    }
}
