/*
 * Reads the animation reference from a LineRenderer input into the animation output. If the input
 * is not a live LineRenderer, it sets an error message and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "animation", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of LineRenderer")]
    [Obsolete]
    public class LineRendereranimationGet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(Animation), Name = "animation")]
		public Variable animationOut;
		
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
			// The as-cast gives null for a value of any other type, and Unity's overloaded == also
			// treats a destroyed renderer as null.
			var objectToFilter = LineRendererIn.Value as LineRenderer;
			if (objectToFilter == null)
			{
				// Generate error trigger
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
	
			animationOut.Value = objectToFilter.animation;
			ActivateTrigger();
			
		}
    }
}
