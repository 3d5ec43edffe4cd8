/*
 * Logic block exposing the renderer property of a LightProbeGroup. In casts the input variable.
 * When no LightProbeGroup results, it writes an error message and fires Error; otherwise it stores
 * target.renderer in rendererOut and fires the argument-less trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("renderer", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of LightProbeGroup")]
    public class LightProbeGrouprendererGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
	    public Variable rendererOut;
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

            // A destroyed LightProbeGroup also counts as null here through Unity's overloaded ==,
            // alongside an unset or wrongly typed input.
            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (target != null)
            {
                rendererOut.Value = target.renderer;
                ActivateTrigger();
            }
        }
    }
}
