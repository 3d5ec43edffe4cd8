/*
 * Wraps the string overload of GetComponent on an AudioLowPassFilter as a logic block. In checks
 * the filter first: a missing or wrongly typed input writes errorMessage and fires Error.
 * Otherwise it looks the component up by type name, stores it in result, echoes the name to
 * typeOut and fires Exit. OnInitializeDefaultData registers both triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("GetComponent", "UnityEngine/AudioLowPassFilter", ParentName="[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription(@"AudioLowPassFilter.GetComponent()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [System.Obsolete()]
    public class AudioLowPassFilterGetComponentDo1 :  LogicBlock
    {
        
        public Variable AudioLowPassFilterIn; // AudioLowPassFilter
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name="type")]
        public Variable typeIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="type")]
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

// A destroyed filter also compares equal to null here, because the variable is typed as a Unity
// object, so it too is reported as NULL.
AudioLowPassFilter __AudioLowPassFilterIn = AudioLowPassFilterIn.Value as AudioLowPassFilter;
if (__AudioLowPassFilterIn == null) { 
  errorMessage.Value = "AudioLowPassFilter Instance is NULL";
  ActivateTrigger( "Error" ); 
  return;
}

// typeIn must hold a string or null, or the cast throws. A name that matches no attached component
// leaves result null, and Exit still fires.
result.Value = __AudioLowPassFilterIn.GetComponent((string)typeIn.Value );
typeOut.Value = typeIn.Value;
 
// Activate the "Exit" trigger.
ActivateTrigger();
        }
    }
}
