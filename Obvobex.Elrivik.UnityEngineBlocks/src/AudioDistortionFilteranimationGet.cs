/*
 * Reads the animation property of an AudioDistortionFilter for a visual logic graph. In casts the
 * incoming value, writes either the property or an error text to an output, and fires one trigger.
 * OnInitializeDefaultData registers Exit and Error, the two routes In can leave by.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return animation (Animation) property of AudioDistortionFilter")]
    [VisualLogicBlock("animation", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
    [Obsolete]
    public class AudioDistortionFilteranimationGet : LogicBlock
    {
        public Variable AudioDistortionFilterIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
        public Variable animationOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
        [EntryTrigger]
        public void In()
        {
	// The as cast turns both a missing value and a value of another type into null, so either one
	// goes down the Error route.
	var AudioDistortionFilter = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
	var valueIsNull = AudioDistortionFilter == null;
	if (valueIsNull)
	{
        errorMessage.Value = "AudioDistortionFilter is NULL";
        ActivateTrigger("Error");
	}
	else if (!valueIsNull)
	{
        
        animationOut.Value = AudioDistortionFilter.animation;
        ActivateTrigger();
	}
        }
    }
}
