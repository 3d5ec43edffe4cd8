/*
 * Sets a LineRenderer input's sortingLayerName from sortingLayerNameIn and passes the modified
 * renderer on through LineRendererOut. An unusable renderer yields the error message and Error
 * trigger with no change made.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "sortingLayerName", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
    [VisualLogicBlockDescription("Sets sortingLayerName (String) property of LineRenderer")]
    public class LineRenderersortingLayerNameSet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.In, typeof(string), Name = "sortingLayerName")]
		public Variable sortingLayerNameIn;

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
	
			// A null value passes through the string cast unchanged and is given to the property
			// as is, while any non-string value makes the cast throw.
			objectToFilter.sortingLayerName = (string) sortingLayerNameIn.Value;
			LineRendererOut.Value = objectToFilter;
			ActivateTrigger();
			
		}
    }
}
