/*
 * Reads the hideFlags of an AudioLowPassFilter for a logic block. A null, destroyed or wrongly
 * typed input sets errorMessage and fires Error. A valid filter has its flags copied into
 * hideflagsOut before Exit fires. OnInitializeDefaultData registers the two triggers that In
 * relies on.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("hideFlags", "UnityEngine/AudioLowPassFilter", ParentName="[Inherited] AudioLowPassFilter Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioLowPassFilter")]
    [System.Obsolete()]
    public class AudioLowPassFilterhideFlagsGet :  LogicBlock
    {
        
        public Variable AudioLowPassFilterIn; // AudioLowPassFilter
        
        [Parameter(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
        public Variable hideflagsOut;
        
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
// hideflagsOut is written only on this branch, so after an Error it keeps whatever value it held
// before.
hideflagsOut.Value = __AudioLowPassFilterIn.hideFlags;
 
// Branch complete. Activate the "Exit" trigger.
ActivateTrigger();
return;
} // if (bool == true)


        }
    }
}
