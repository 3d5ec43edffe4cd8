/*
 * Reads the gameObject of an AudioLowPassFilter for a logic block. In fires Error with a message
 * when the input is null, destroyed or not a filter. Otherwise it writes the filter's GameObject
 * to gameobjectOut and fires Exit. Both triggers are registered in OnInitializeDefaultData.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("gameObject", "UnityEngine/AudioLowPassFilter", ParentName="[Inherited] AudioLowPassFilter Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioLowPassFilter")]
    [System.Obsolete()]
    public class AudioLowPassFiltergameObjectGet :  LogicBlock
    {
        
        public Variable AudioLowPassFilterIn; // AudioLowPassFilter
        
        [Parameter(VariableType.Out, typeof(GameObject), Name="gameObject")]
        public Variable gameobjectOut;
        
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
// The as-cast maps an input of any other type to null, so that case is reported the same way as a
// missing filter.
AudioLowPassFilter __AudioLowPassFilterIn = AudioLowPassFilterIn.Value as AudioLowPassFilter;
bool hasFilter = (__AudioLowPassFilterIn != null);
if (hasFilter == false) {
errorMessage.Value = "AudioLowPassFilter is NULL";
ActivateTrigger("Error");
return;
}
else
if (hasFilter) {
gameobjectOut.Value = __AudioLowPassFilterIn.gameObject;
 
// Branch complete. Activate the "Exit" trigger.
ActivateTrigger();
return;
} // if (bool == true)


        }
    }
}
