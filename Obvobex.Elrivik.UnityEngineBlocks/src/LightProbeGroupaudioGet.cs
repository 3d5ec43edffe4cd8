/*
 * Visual logic block that copies the audio property of a LightProbeGroup into an output variable.
 * In casts the input and sends a null or non-LightProbeGroup input to the Error trigger with a
 * message. Otherwise it writes the value and fires the argument-less trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("audio", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of LightProbeGroup")]
    public class LightProbeGroupaudioGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
	    public Variable audioOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        

	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
        
        [EntryTrigger]
        public void In()
        {
            // Because target is typed LightProbeGroup, the null test uses Unity's overloaded
            // equality, which also treats a destroyed object as null.
            var target = LightProbeGroupIn.Value as LightProbeGroup;

            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (target != null)
            {
                audioOut.Value = target.audio;
                ActivateTrigger();
            }
        }
    }
}
