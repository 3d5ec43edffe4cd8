/*
 * Returns a LineRenderer input's sortingOrder as an int through sortingorderOut. When no live
 * LineRenderer arrives, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "sortingOrder", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return sortingOrder (Int32) property of LineRenderer")]
    public class LineRenderersortingOrderGet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(int), Name = "sortingOrder")]
		public Variable sortingorderOut;
		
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
				// Returning here prevents the read below on an unusable input.
				return;
			}
	
			// Within one sorting layer, renderers with a higher order draw on top, so a renderer
			// at 5 is drawn over one at 2.
			sortingorderOut.Value = objectToFilter.sortingOrder;
			ActivateTrigger();
			
		}
    }
}
