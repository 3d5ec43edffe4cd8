/*
 * Renames an AudioLowPassFilter from a logic block. In reports a missing or wrongly typed input
 * through errorMessage and Error. Otherwise it assigns the new name, forwards the same filter
 * through AudioLowPassFilterOut for chaining and fires Exit. OnInitializeDefaultData registers
 * both triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("name", "UnityEngine/AudioLowPassFilter", ParentName="[Inherited] AudioLowPassFilter Set")]
    [VisualLogicBlockDescription("Sets name (String) property of AudioLowPassFilter")]
    [System.Obsolete()]
    public class AudioLowPassFilternameSet :  LogicBlock
    {
        
        public Variable AudioLowPassFilterIn; // AudioLowPassFilter
        
        [Parameter(VariableType.In, typeof(string), Name="name")]
        public Variable nameIn;
        
        public Variable AudioLowPassFilterOut; // AudioLowPassFilter
        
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
// Setting a component's name renames its GameObject, so every other component on that object shows
// the new name too. nameIn must hold a string or null for the cast.
__AudioLowPassFilterIn.name = (string)nameIn.Value;
AudioLowPassFilterOut.Value = __AudioLowPassFilterIn;
 
// Branch complete. Activate the "Exit" trigger.
ActivateTrigger();
return;
} // if (bool == true)


        }
    }
}
