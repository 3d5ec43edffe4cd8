/*
 * Reads cutoffFrequency from the AudioLowPassFilter wired to the block's input and writes it to
 * the float output, then fires the success trigger; otherwise it writes an error text and fires
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockAttribute("cutoffFrequency", "UnityEngine/AudioLowPassFilter", ParentName = "AudioLowPassFilter Get" )]
[VisualLogicBlockDescriptionAttribute("Return cutoffFrequency (Single) property of AudioLowPassFilter" )]
public class AudioLowPassFiltercutoffFrequencyGet : LogicBlock {
    public Variable AudioLowPassFilterIn;
    public Variable cutofffrequencyOut;
    [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
    public Variable errorMessage;


    public override void OnInitializeDefaultData() {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In() {
        // The as cast gives null for an empty input or a non-filter value, and Unity's null
        // comparison also catches a destroyed filter.
        if(AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter != null) 
        {
            cutofffrequencyOut.Value = (AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter).cutoffFrequency;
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
