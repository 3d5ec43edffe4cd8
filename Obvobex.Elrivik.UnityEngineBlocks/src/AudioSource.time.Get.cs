/*
 * Reads the playback position of an AudioSource, in seconds, into a float output. In sends a
 * missing or destroyed source to the Error trigger along with a message. Otherwise it writes the
 * position to timeOut before firing the success trigger, so downstream blocks read the current
 * value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("time", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription(@"Return time (Single) property of AudioSource")]
    public class AudioSourcetimeGet : LogicBlock
    {
        public Variable AudioSourceIn = new Variable(VariableType.Input, typeof(AudioSource), "AudioSource");
        
        [Parameter(VariableType.Output, typeof(float), Name="time")]
        public Variable timeOut = new Variable(VariableType.Output, typeof(float), "time");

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
				// For a 44100 Hz clip sitting at sample 88200, this reads 88200 / 44100 = 2.0
				// seconds.
				timeOut.Value = instance.time;
                ActivateTrigger();
            }
        }
    }
}
