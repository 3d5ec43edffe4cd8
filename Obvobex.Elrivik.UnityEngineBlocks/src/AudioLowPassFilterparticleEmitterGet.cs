/*
 * Reads the particleEmitter property of an AudioLowPassFilter for a logic block. In sends a null,
 * destroyed or non-filter input to the Error trigger with a message. Otherwise it writes the
 * property to particleemitterOut and fires Exit. Both triggers come from OnInitializeDefaultData.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("particleEmitter", "UnityEngine/AudioLowPassFilter", ParentName="[Inherited] AudioLowPassFilter Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of AudioLowPassFilter")]
    [System.Obsolete()]
    public class AudioLowPassFilterparticleEmitterGet :  LogicBlock
    {
        
        public Variable AudioLowPassFilterIn; // AudioLowPassFilter
        
        [Parameter(VariableType.Out, typeof(ParticleEmitter), Name="particleEmitter")]
        public Variable particleemitterOut;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
AudioLowPassFilter __AudioLowPassFilterIn = AudioLowPassFilterIn.Value as AudioLowPassFilter;
bool hasFilter = (__AudioLowPassFilterIn != null);
if (hasFilter == false) {
errorMessage.Value = "AudioLowPassFilter is NULL";
ActivateTrigger("Error");
return;
}
else
if (hasFilter) {
// The property gives null when the GameObject carries no such component. Exit still fires then, so
// downstream blocks must handle an empty output.
particleemitterOut.Value = __AudioLowPassFilterIn.particleEmitter;
 
// Branch complete. Activate the "Exit" trigger.
ActivateTrigger();
return;
} // if (bool == true)


        }
    }
}
