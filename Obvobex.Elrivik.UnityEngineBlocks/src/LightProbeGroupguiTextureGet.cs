/*
 * Logic block that reads the guiTexture property of a LightProbeGroup. The entry trigger casts
 * LightProbeGroupIn and sends a null result to the Error trigger after setting errorMessage.
 * Otherwise it places the property in guitextureOut and fires the argument-less trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("guiTexture", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of LightProbeGroup")]
    public class LightProbeGroupguiTextureGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
	    public Variable guitextureOut;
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
                // With the early return, guitextureOut is not reset on error and can still hold
                // the result of an earlier call.
                return;
            }

            if (target != null)
            {
                guitextureOut.Value = target.guiTexture;
                ActivateTrigger();
            }
        }
    }
}
