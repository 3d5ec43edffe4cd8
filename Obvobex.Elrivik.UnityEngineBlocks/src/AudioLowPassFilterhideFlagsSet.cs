/*
 * Assigns hideFlags on an AudioLowPassFilter from a logic block. In rejects a null, destroyed or
 * wrongly typed input through errorMessage and the Error trigger. Otherwise it writes the new
 * flags, passes the same filter on through AudioLowPassFilterOut so later blocks can keep working
 * on it, and fires Exit.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("hideFlags", "UnityEngine/AudioLowPassFilter", ParentName="[Inherited] AudioLowPassFilter Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioLowPassFilter")]
    [System.Obsolete()]
    public class AudioLowPassFilterhideFlagsSet :  LogicBlock
    {
        
        public Variable AudioLowPassFilterIn; // AudioLowPassFilter
        
        [Parameter(VariableType.In, typeof(HideFlags), Name="hideFlags")]
        public Variable hideFlagsIn;
        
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
// Unboxing to HideFlags throws when hideFlagsIn is null, leaving AudioLowPassFilterOut unset and
// firing no trigger.
__AudioLowPassFilterIn.hideFlags = (HideFlags)hideFlagsIn.Value;
// The output is set only after the assignment succeeds, so downstream blocks never see a filter
// whose flags were not applied.
AudioLowPassFilterOut.Value = __AudioLowPassFilterIn;
 
// Branch complete. Activate the "Exit" trigger.
ActivateTrigger();
return;
} // if (bool == true)


        }
    }
}
