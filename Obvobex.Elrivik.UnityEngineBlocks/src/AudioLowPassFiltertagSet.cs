/*
 * Assigns the tag of an AudioLowPassFilter from a logic block. In reports a missing or wrongly
 * typed input through errorMessage and Error. Otherwise it sets the tag, forwards the same filter
 * through AudioLowPassFilterOut for chaining and fires Exit. OnInitializeDefaultData registers
 * both triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("tag", "UnityEngine/AudioLowPassFilter", ParentName="[Inherited] AudioLowPassFilter Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of AudioLowPassFilter")]
    [System.Obsolete()]
    public class AudioLowPassFiltertagSet :  LogicBlock
    {
        
        public Variable AudioLowPassFilterIn; // AudioLowPassFilter
        
        [Parameter(VariableType.In, typeof(string), Name="tag")]
        public Variable tagIn;
        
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
// This sets the tag of the whole GameObject. Unity throws for a tag that is not defined in the
// project, and in that case the output stays unset and no trigger fires.
__AudioLowPassFilterIn.tag = (string)tagIn.Value;
AudioLowPassFilterOut.Value = __AudioLowPassFilterIn;
 
// Branch complete. Activate the "Exit" trigger.
ActivateTrigger();
return;
} // if (bool == true)


        }
    }
}
