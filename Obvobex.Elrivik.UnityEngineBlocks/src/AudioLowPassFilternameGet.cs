/*
 * Reads the name of an AudioLowPassFilter for a logic block. In fires Error with a message for a
 * null, destroyed or non-filter input. Otherwise it copies the name into nameOut and fires Exit.
 * Both triggers are registered in OnInitializeDefaultData.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("name", "UnityEngine/AudioLowPassFilter", ParentName="[Inherited] AudioLowPassFilter Get")]
    [VisualLogicBlockDescription("Return name (String) property of AudioLowPassFilter")]
    [System.Obsolete()]
    public class AudioLowPassFilternameGet :  LogicBlock
    {
        
        public Variable AudioLowPassFilterIn; // AudioLowPassFilter
        
        [Parameter(VariableType.Out, typeof(string), Name="name")]
        public Variable nameOut;
        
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
// A component's name is its GameObject's name, so this value is shared by every component on that
// object.
nameOut.Value = __AudioLowPassFilterIn.name;
 
// Branch complete. Activate the "Exit" trigger.
ActivateTrigger();
return;
} // if (bool == true)


        }
    }
}
