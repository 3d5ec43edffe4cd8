/*
 * Stores the int from sortingOrderIn into a LineRenderer input's sortingOrder and forwards that
 * renderer through LineRendererOut. When the renderer input is null, destroyed or of another type,
 * only the error message and Error trigger result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "sortingOrder", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
    [VisualLogicBlockDescription("Sets sortingOrder (Int32) property of LineRenderer")]
    public class LineRenderersortingOrderSet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.In, typeof(int), Name = "sortingOrder")]
		public Variable sortingOrderIn;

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
	
			// The value replaces the previous order outright. For example, setting 10 on a
			// renderer at 3 moves it above renderers at 4 to 9 in the same layer.
			objectToFilter.sortingOrder = (int) sortingOrderIn.Value;
			LineRendererOut.Value = objectToFilter;
			ActivateTrigger();
			
		}
    }
}
