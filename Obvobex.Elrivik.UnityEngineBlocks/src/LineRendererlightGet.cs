/*
 * Fetches the light (Light) reference of a LineRenderer input into lightOut. If the input is null,
 * destroyed or not a LineRenderer, it writes an error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "light", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return light (Light) property of LineRenderer")]
    [Obsolete]
    public class LineRendererlightGet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(Light), Name = "light")]
		public Variable lightOut;
		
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
			// The cast and null test come first because reading .light on a null reference would
			// throw before any trigger fired.
			var objectToFilter = LineRendererIn.Value as LineRenderer;
			if (objectToFilter == null)
			{
				// Generate error trigger
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
	
			lightOut.Value = objectToFilter.light;
			ActivateTrigger();
			
		}
    }
}
