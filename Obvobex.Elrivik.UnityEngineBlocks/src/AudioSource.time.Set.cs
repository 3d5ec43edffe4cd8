/*
 * Moves the playback position of an AudioSource to a given number of seconds and hands the same
 * source on through AudioSourceOut. In stops at the Error trigger with a message when the source
 * is missing or destroyed. Otherwise it seeks, writes the output and then fires the success
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("time", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    [VisualLogicBlockDescription(@"Sets time (Single) property of AudioSource")]
    public class AudioSourcetimeSet : LogicBlock
    {
        public Variable AudioSourceIn = new Variable(VariableType.Input, typeof(AudioSource), "AudioSource");
        
        [Parameter(VariableType.Input, typeof(float), Name="time")]
        public Variable timeIn = new Variable(VariableType.Input, typeof(float), "time");
        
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
                // Seeking works in seconds: on a 48000 Hz clip, a value of 1.5 lands on sample 1.5
                // × 48000 = 72000. Use the timeSamples blocks when an exact sample position
                // matters.
                instance.time = (float)timeIn.Value;
				// The output is the same instance, so the next block in the chain works on the
				// source that was just moved.
				AudioSourceOut.Value = instance;
                ActivateTrigger();
            }
        }
    }
}
