/*
 * Reads the tag string of a LightProbeGroup into tagOut. The entry trigger casts the input and
 * routes a missing or mistyped value to the Error trigger with a fixed message. Otherwise it
 * copies the tag before firing the argument-less trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("tag", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return tag (String) property of LightProbeGroup")]
    public class LightProbeGrouptagGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(System.String), Name = "tag")]
	    public Variable tagOut;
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

            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (target != null)
            {
                // tagOut is the only output changed on success; errorMessage keeps whatever an
                // earlier failed call left in it.
                tagOut.Value = target.tag;
                ActivateTrigger();
            }
        }
    }
}
