/*
 * Wraps GetComponentInChildren with a Type argument on an AudioLowPassFilter as a logic block. In
 * sends a null, destroyed or wrongly typed filter to the Error trigger with a message. Otherwise
 * it searches the filter's GameObject and its children for the first component of the given type,
 * writes it to result, copies the type to tOut and fires Exit.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioLowPassFilter", ParentName="[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription(@"AudioLowPassFilter.GetComponentInChildren()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [System.Obsolete()]
    public class AudioLowPassFilterGetComponentInChildrenDo :  LogicBlock
    {
        
        public Variable AudioLowPassFilterIn; // AudioLowPassFilter
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(System.Type), Name="t")]
        public Variable tIn;
        
        [Parameter(VariableType.Out, typeof(System.Type), Name="t")]
        public Variable tOut;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {

// The as-cast makes any non-filter input null, so the single check below covers it.
AudioLowPassFilter __AudioLowPassFilterIn = AudioLowPassFilterIn.Value as AudioLowPassFilter;
if (__AudioLowPassFilterIn == null) { 
  errorMessage.Value = "AudioLowPassFilter Instance is NULL";
  ActivateTrigger( "Error" ); 
  return;
}

// A failed search gives null rather than an error. A non-Type value in tIn throws at the cast, so
// nothing after it runs.
result.Value = __AudioLowPassFilterIn.GetComponentInChildren((System.Type)tIn.Value );
tOut.Value = tIn.Value;
 
// Activate the "Exit" trigger.
ActivateTrigger();
        }
    }
}
