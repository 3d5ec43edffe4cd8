/*
 * Reads the animation property from a LightProbeGroup held in an input variable and publishes it
 * on an output variable. A missing input sets an error message and fires Error; otherwise the
 * value is written before the argument-less trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("animation", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of LightProbeGroup")]
    public class LightProbeGroupanimationGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
	    public Variable animationOut;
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
            // The as cast gives null both for an empty input and for a value of another type, so
            // either case takes the Error path below.
            var target = LightProbeGroupIn.Value as LightProbeGroup;

            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (target != null)
            {
                animationOut.Value = target.animation;
                ActivateTrigger();
            }
        }
    }
}
