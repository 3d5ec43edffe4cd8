/*
 * Logic block returning the light property of a LightProbeGroup in lightOut. The entry method
 * fires Error with a fixed message when the input is not a live LightProbeGroup. Otherwise it sets
 * the output before firing the argument-less trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("light", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return light (Light) property of LightProbeGroup")]
    public class LightProbeGrouplightGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(Light), Name = "light")]
	    public Variable lightOut;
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
            var target = LightProbeGroupIn.Value as LightProbeGroup;

            // Unity's overloaded equality makes a destroyed LightProbeGroup compare equal to null,
            // so it also takes this branch.
            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (target != null)
            {
                lightOut.Value = target.light;
                ActivateTrigger();
            }
        }
    }
}
