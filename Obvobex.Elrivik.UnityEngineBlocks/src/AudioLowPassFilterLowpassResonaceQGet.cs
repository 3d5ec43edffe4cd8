/*
 * Reads lowpassResonaceQ from the AudioLowPassFilter wired to the block's input and writes it to
 * the float output, then fires the success trigger; otherwise it writes an error text and fires
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockAttribute("lowpassResonaceQ", "UnityEngine/AudioLowPassFilter", ParentName = "AudioLowPassFilter Get" )]
[VisualLogicBlockDescriptionAttribute("Return lowpassResonaceQ (Single) property of AudioLowPassFilter" )]
public class AudioLowPassFilterlowpassResonaceQGet : LogicBlock {
    public Variable AudioLowPassFilterIn;
    public Variable lowpassresonaceqOut;
    [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
    public Variable errorMessage;


    public override void OnInitializeDefaultData() {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In() {
        // An empty input, a value of another type, or a destroyed filter all fail this test, since
        // the as cast and Unity's null comparison treat each as null.
        if(AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter != null) 
        {
            lowpassresonaceqOut.Value = (AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter).lowpassResonaceQ;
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
