/*
 * Reads a LineRenderer input's sortingLayerName string into sortinglayernameOut. Like the other
 * blocks, it reports a missing or wrong-typed renderer through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "sortingLayerName", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return sortingLayerName (String) property of LineRenderer")]
    public class LineRenderersortingLayerNameGet : LogicBlock
    {
		public Variable LineRendererIn;
		
		/// <summary>
		/// The result and the error message are both strings, but they are separate outputs and
		/// only one of them is written per call.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "sortingLayerName")]
		public Variable sortinglayernameOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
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
	
			sortinglayernameOut.Value = objectToFilter.sortingLayerName;
			ActivateTrigger();
			
		}
    }
}
