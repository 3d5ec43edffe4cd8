/*
 * Reads the particleSystem property of an AudioLowPassFilter for a logic block. In fires Error
 * with a message when the input is null, destroyed or not a filter. Otherwise it writes the
 * property to particlesystemOut and fires Exit. OnInitializeDefaultData registers both triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("particleSystem", "UnityEngine/AudioLowPassFilter", ParentName="[Inherited] AudioLowPassFilter Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of AudioLowPassFilter")]
    public class AudioLowPassFilterparticleSystemGet :  LogicBlock
    {
        
        public Variable AudioLowPassFilterIn; // AudioLowPassFilter
        
        [Parameter(VariableType.Out, typeof(ParticleSystem), Name="particleSystem")]
        public Variable particlesystemOut;
        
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
// Null is written when the GameObject has no ParticleSystem. That still counts as success and
// leads to Exit, not Error.
particlesystemOut.Value = __AudioLowPassFilterIn.particleSystem;
 
// Branch complete. Activate the "Exit" trigger.
ActivateTrigger();
return;
} // if (bool == true)


        }
    }
}
