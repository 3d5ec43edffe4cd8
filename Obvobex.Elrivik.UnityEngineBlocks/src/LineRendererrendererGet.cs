/*
 * Reads the renderer (Renderer) reference of a LineRenderer input into rendererOut. When the input
 * is null, destroyed or of another type, it sets an error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "renderer", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of LineRenderer")]
    [Obsolete]
    public class LineRendererrendererGet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
		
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
			// Any Value that is not a LineRenderer, such as a plain GameObject, fails this cast
			// and is reported as NULL.
			var objectToFilter = LineRendererIn.Value as LineRenderer;
			if (objectToFilter == null)
			{
				// Generate error trigger
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
	
			rendererOut.Value = objectToFilter.renderer;
			ActivateTrigger();
			
		}
    }
}
