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
                // Missing and wrong-typed inputs both become null here.
                UnityEngine.LODGroup LODGroupIn_valinvar = LODGroupIn.Value as UnityEngine.LODGroup;
                bool valinvarLODGroupIn_valinvar_nulltest = LODGroupIn_valinvar != null;
                if(!valinvarLODGroupIn_valinvar_nulltest)
                {
                        errorMessage.Value = "LODGroup is NULL";
                        ActivateTrigger("Error");
                        // The early return ensures Exit never follows Error.
                        return;
                }
                if(valinvarLODGroupIn_valinvar_nulltest)
                {
                        // The output is written before Exit fires, so downstream blocks see the
                        // value.
                        cameraOut.Value = LODGroupIn_valinvar.camera;
                        ActivateTrigger();
                }
        }
	}
}
