/*
 * Writes a float into the pitch of an AudioSource and hands the same source on through
 * AudioSourceOut. In rejects a missing or destroyed source with an error text and the Error
 * trigger. Otherwise it sets pitch, fills the output and fires the success trigger last, so later
 * blocks see the changed source.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("pitch", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    [VisualLogicBlockDescription(@"Sets pitch (Single) property of AudioSource")]
    public class AudioSourcepitchSet : LogicBlock
    {
        public Variable AudioSourceIn = new Variable(VariableType.Input, typeof(AudioSource), "AudioSource");
        
        public Variable pitchIn = new Variable(VariableType.Input, typeof(float), "pitch");
        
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
                // Unity accepts a negative pitch, which plays the clip backwards.
                instance.pitch = (float)pitchIn.Value;
				// The same reference is passed on, so chained Set blocks all act on one source.
				AudioSourceOut.Value = instance;
                ActivateTrigger();
            }
        }
    }
}
