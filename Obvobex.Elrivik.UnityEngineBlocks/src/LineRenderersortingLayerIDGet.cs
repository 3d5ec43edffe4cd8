/*
 * Returns a LineRenderer input's sortingLayerID as an int through sortinglayeridOut. When the
 * input cannot be used, it writes "LineRenderer is NULL" to errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "sortingLayerID", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return sortingLayerID (Int32) property of LineRenderer")]
    public class LineRenderersortingLayerIDGet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(int), Name = "sortingLayerID")]
		public Variable sortinglayeridOut;
		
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
	
			// The ID is the sorting layer's unique identifier, not its position in the layer list,
			// so it should not be treated as an index.
			sortinglayeridOut.Value = objectToFilter.sortingLayerID;
			ActivateTrigger();
			
		}
    }
}
