/*
 * Wraps GetComponentsInChildren with a Type argument on an AudioLowPassFilter as a logic block. It
 * returns every matching component as an array instead of a single one. OnInitializeDefaultData
 * registers Exit and Error. In reports a missing filter through errorMessage and Error, and
 * otherwise writes the array to result, echoes the type to tOut and fires Exit.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioLowPassFilter", ParentName="[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription(@"AudioLowPassFilter.GetComponentsInChildren()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [System.Obsolete()]
    public class AudioLowPassFilterGetComponentsInChildrenDo :  LogicBlock
    {
        
        public Variable AudioLowPassFilterIn; // AudioLowPassFilter
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(System.Type), Name="t")]
        public Variable tIn;
        
        [Parameter(VariableType.Out, typeof(System.Type), Name="t")]
        public Variable tOut;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {

// Inputs that are null, destroyed or of another type all fail the check below.
AudioLowPassFilter __AudioLowPassFilterIn = AudioLowPassFilterIn.Value as AudioLowPassFilter;
if (__AudioLowPassFilterIn == null) { 
  errorMessage.Value = "AudioLowPassFilter Instance is NULL";
  ActivateTrigger( "Error" ); 
  return;
}

// The array covers the filter's own GameObject and its descendants. tIn must hold a Type, or the
// cast throws before the outputs are written.
result.Value = __AudioLowPassFilterIn.GetComponentsInChildren((System.Type)tIn.Value );
tOut.Value = tIn.Value;
 
// Activate the "Exit" trigger.
ActivateTrigger();
        }
    }
}
