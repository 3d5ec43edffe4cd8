/*
 * Looks up the camera reference of a LineRenderer input and stores it in cameraOut. When no live
 * LineRenderer is supplied, it sets an error message and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "camera", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of LineRenderer")]
    [Obsolete]
    public class LineRenderercameraGet : LogicBlock
    {
		public Variable LineRendererIn;
		public Variable cameraOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Both trigger names are registered here, and "Error" is the same string In passes to
		/// ActivateTrigger on its failure branch.
		/// </summary>
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var objectToFilter = LineRendererIn.Value as LineRenderer;
			if (objectToFilter == null)
			{
				// Generate error trigger
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
	
			cameraOut.Value = objectToFilter.camera;
			ActivateTrigger();
			
		}
    }
}
