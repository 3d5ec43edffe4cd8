/*
 * Reads the transform of a LineRenderer input into transformOut, or reports an error through
 * errorMessage and the Error trigger. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock(
    "transform", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of LineRenderer")]
    [Obsolete]
    public class LineRenderertransformGet : LogicBlock
    {
		public Variable LineRendererIn;
		
		[Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
		public Variable transformOut;
		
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
				// The error branch fires before any output is touched, so transformOut keeps its
				// prior value.
				ActivateTrigger("Error");
				return;
			}
	
			// Every live component has a Transform, so this output is non-null whenever the null
			// check above passes.
			transformOut.Value = objectToFilter.transform;
			ActivateTrigger();
			
		}
    }
}
