/*
 * Wraps the GetComponentsInChildren overload that takes both a Type and an includeInactive flag on
 * an AudioLowPassFilter as a logic block. In stops at the Error trigger with a message when the
 * filter is missing. Otherwise it collects the matching components from the filter's GameObject
 * and its children into result, echoes both inputs to their outputs and fires Exit. Both triggers
 * come from OnInitializeDefaultData.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [System.Obsolete()]
    public class AudioLowPassFilterGetComponentsInChildrenDo1 :  LogicBlock
    {
        
        public Variable AudioLowPassFilterIn; // AudioLowPassFilter
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(System.Type), Name="t")]
        public Variable tIn;
        
        [Parameter(VariableType.Out, typeof(System.Type), Name="t")]
        public Variable tOut;
        
        [Parameter(VariableType.In, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveIn;
        
        [Parameter(VariableType.Out, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveOut;
        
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

// A wrongly typed input becomes null through the as-cast and is reported like a missing filter.
AudioLowPassFilter __AudioLowPassFilterIn = AudioLowPassFilterIn.Value as AudioLowPassFilter;
if (__AudioLowPassFilterIn == null) { 
  errorMessage.Value = "AudioLowPassFilter Instance is NULL";
  ActivateTrigger( "Error" ); 
  return;
}

// includeInactiveIn must hold a bool, because unboxing null throws. When it is true, components on
// inactive children are included as well.
result.Value = __AudioLowPassFilterIn.GetComponentsInChildren((System.Type)tIn.Value,(bool)includeInactiveIn.Value );
// Both inputs are echoed only after the call returns, so an exception in the call leaves tOut and
// includeInactiveOut untouched.
tOut.Value = tIn.Value;
includeInactiveOut.Value = includeInactiveIn.Value;
 
// Activate the "Exit" trigger.
ActivateTrigger();
        }
    }
}
