/*
 * Exposes a LODGroup's camera property as an output of a visual logic block. In validates the
 * input object, then either stores the Camera reference in cameraOut and fires the default
 * trigger, or stores an error text and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return camera (Camera) property of LODGroup")]
	[System.Obsolete]
	[VisualLogicBlock("camera", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
	public class LODGroupcameraGet : LogicBlock
	{
		public Variable LODGroupIn;

        public Variable cameraOut;

        [Parameter(VariableType.Return, typeof(string), Name="Error Message")]
        public Variable errorMessage;

		 public override void OnInitializeDefaultData()
        {
             RegisterOutputTrigger("Exit");
             RegisterOutputTrigger("Error");
        }
       
        [EntryTrigger]
        public void In()
        {
                UnityEngine.LODGroup lodGroup = LODGroupIn.Value as UnityEngine.LODGroup;
                bool isNotNull = lodGroup != null;
                // Unity's overloaded equality makes a destroyed LODGroup compare equal to null, so
                // a destroyed component is routed here too.
                if(!isNotNull)
                {
                        errorMessage.Value = "LODGroup is NULL";
                        ActivateTrigger("Error");
                        return;
                }
                if(isNotNull)
                {
                        cameraOut.Value = lodGroup.camera;
                        ActivateTrigger();
                }
        }
	}
}
