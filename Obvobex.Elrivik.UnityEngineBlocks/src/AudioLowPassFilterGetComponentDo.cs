/*
 * Wraps a GetComponent call that takes a Type argument on an AudioLowPassFilter as a logic block.
 * OnInitializeDefaultData registers the Exit and Error triggers that In later fires. If the filter
 * is missing, In writes errorMessage and fires Error. Otherwise the found component goes to
 * result, the type input is echoed to typeOut, and Exit fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("GetComponent", "UnityEngine/AudioLowPassFilter", ParentName="[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription(@"AudioLowPassFilter.GetComponent()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [System.Obsolete()]
    public class AudioLowPassFilterGetComponentDo :  LogicBlock
    {
        
        public Variable AudioLowPassFilterIn; // AudioLowPassFilter
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(System.Type), Name="type")]
        public Variable typeIn;
        
        [Parameter(VariableType.Out, typeof(System.Type), Name="type")]
        public Variable typeOut;
        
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

// The as-cast turns an input of any other type into null, so that case goes down the same Error
// path as a null or destroyed filter.
AudioLowPassFilter __AudioLowPassFilterIn = AudioLowPassFilterIn.Value as AudioLowPassFilter;
if (__AudioLowPassFilterIn == null) { 
  errorMessage.Value = "AudioLowPassFilter Instance is NULL";
  ActivateTrigger( "Error" ); 
  return;
}

// result gets null when no component of that type is attached. A value in typeIn that is not a
// Type makes the cast throw before any output or trigger is set.
result.Value = __AudioLowPassFilterIn.GetComponent((System.Type)typeIn.Value );
typeOut.Value = typeIn.Value;
 
// Activate the "Exit" trigger.
ActivateTrigger();
        }
    }
}
