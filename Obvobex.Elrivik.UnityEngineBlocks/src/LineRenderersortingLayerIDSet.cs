/*
 * Writes an int from sortingLayerIDIn to a LineRenderer input's sortingLayerID and hands the same
 * renderer to LineRendererOut. Without a usable renderer, it reports an error and fires Error,
 * leaving LineRendererOut unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "sortingLayerID", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
    [VisualLogicBlockDescription("Sets sortingLayerID (Int32) property of LineRenderer")]
    public class LineRenderersortingLayerIDSet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.In, typeof(int), Name = "sortingLayerID")]
		public Variable sortingLayerIDIn;

		public Variable LineRendererOut;
		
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
	
			// The property is set before the renderer is copied to LineRendererOut, so the output
			// already carries the new layer.
			objectToFilter.sortingLayerID = (int) sortingLayerIDIn.Value;
			LineRendererOut.Value = objectToFilter;
			ActivateTrigger();
			
		}
    }
}
