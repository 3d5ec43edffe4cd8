/*
 * Assigns a new cutoffFrequency to the AudioLowPassFilter wired to the input and passes that same
 * filter on through AudioLowPassFilterOut, so later blocks can keep working on it; a missing
 * filter goes to the Error trigger instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockAttribute("cutoffFrequency", "UnityEngine/AudioLowPassFilter", ParentName = "AudioLowPassFilter Set" )]
[VisualLogicBlockDescriptionAttribute("Sets cutoffFrequency (Single) property of AudioLowPassFilter" )]
public class AudioLowPassFiltercutoffFrequencySet : LogicBlock {
    public Variable AudioLowPassFilterIn;
    public Variable cutoffFrequencyIn;
    public Variable AudioLowPassFilterOut;
    [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
    public Variable errorMessage;


    public override void OnInitializeDefaultData() {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In() {
        // The (float) cast below is an unboxing, so cutoffFrequencyIn must hold a boxed float; a
        // boxed int or double throws InvalidCastException before the filter changes.
        if(AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter != null) 
        {
            (AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter).cutoffFrequency = (float) cutoffFrequencyIn.Value;
            AudioLowPassFilterOut.Value = (AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter);
            ActivateTrigger();
        }
        else
        {
            errorMessage.Value = "AudioLowPassFilter is NULL";
            ActivateTrigger("Error");
        }
    }


}
}
