/*
 * Assigns a new lowpassResonaceQ to the AudioLowPassFilter wired to the input and hands the same
 * filter on through AudioLowPassFilterOut for chaining; without a filter it writes an error text
 * and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockAttribute("lowpassResonaceQ", "UnityEngine/AudioLowPassFilter", ParentName = "AudioLowPassFilter Set" )]
[VisualLogicBlockDescriptionAttribute("Sets lowpassResonaceQ (Single) property of AudioLowPassFilter" )]
public class AudioLowPassFilterlowpassResonaceQSet : LogicBlock {
    public Variable AudioLowPassFilterIn;
    public Variable lowpassResonaceQIn;
    public Variable AudioLowPassFilterOut;
    [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
    public Variable errorMessage;


    public override void OnInitializeDefaultData() {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In() {
        // The value below is unboxed with (float), so lowpassResonaceQIn must carry a boxed float;
        // any other numeric type throws InvalidCastException and leaves the filter unchanged.
        if(AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter != null) 
        {
            (AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter).lowpassResonaceQ = (float) lowpassResonaceQIn.Value;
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
