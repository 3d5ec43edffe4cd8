/*
 * Fetches the camera property of a LightProbeGroup for a visual logic graph. The input is cast and
 * checked against null. On null the error message and Error trigger are set; otherwise the camera
 * value is written to cameraOut before the argument-less trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("camera", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of LightProbeGroup")]
    public class LightProbeGroupcameraGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    public Variable cameraOut;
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
            // A wrong-typed input becomes null here and is reported with the same NULL message as
            // an empty one.
            var target = LightProbeGroupIn.Value as LightProbeGroup;

            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (target != null)
            {
                cameraOut.Value = target.camera;
                ActivateTrigger();
            }
        }
    }
}
