/*
 * Reads the pitch of an AudioSource into a float output for a visual logic block. In validates the
 * source before anything else. A missing or destroyed source sets the error text and fires Error.
 * Otherwise the pitch is written to pitchOut before the success trigger fires, so blocks on that
 * path read the fresh value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("pitch", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription(@"Return pitch (Single) property of AudioSource")]
    public class AudioSourcepitchGet : LogicBlock
    {
        public Variable AudioSourceIn = new Variable(VariableType.Input, typeof(AudioSource), "AudioSource");
        
        public Variable pitchOut = new Variable(VariableType.Output, typeof(float), "pitch");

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
                // The message is set before Error fires so blocks wired to that trigger can read
                // it, and pitchOut keeps whatever it held from an earlier run.
                errorMessage.Value = "AudioSource is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (valid)
            {
				pitchOut.Value = instance.pitch;
                ActivateTrigger();
            }
        }
    }
}
