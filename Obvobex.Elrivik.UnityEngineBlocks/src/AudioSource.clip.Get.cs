/*
 * Reads the clip assigned to an AudioSource and offers it as an output of a visual logic block. In
 * checks the incoming source first. If it is missing, In writes an error text and fires Error.
 * Otherwise it writes the clip to clipOut and then fires the success trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("clip", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription(@"Return clip (AudioClip) property of AudioSource")]
    public class AudioSourceclipGet : LogicBlock
    {
        public Variable AudioSourceIn = new Variable(VariableType.Input, typeof(AudioSource), "AudioSource");
        
        public Variable clipOut = new Variable(VariableType.Output, typeof(AudioClip), "clip");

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
            // Unity's overloaded comparison also reports a destroyed AudioSource as null, so a
            // destroyed source takes the Error path too.
            var valid = instance != null;

            if (valid == false)
            {
                errorMessage.Value = "AudioSource is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (valid)
            {
				// clipOut can be null here when the source has no clip assigned, and that still
				// counts as success.
				clipOut.Value = instance.clip;
                ActivateTrigger();
            }
        }
    }
}
