/*
 * Reads the hideFlags value of a LineRenderer and places it in the hideFlags output. The entry
 * trigger checks the input first: a null or non-LineRenderer value writes an error message and
 * fires Error. A valid renderer has its flags copied out before the parameterless trigger fires.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of LineRenderer")]
	[VisualLogicBlock("hideFlags", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get" )]
	[Obsolete()]
	public class LineRendererhideFlagsGet : LogicBlock
	{
		public Variable LineRendererIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
		    // Typed as UnityEngine.Object because hideFlags belongs to that root type; Unity's
		    // equality operator there also reports a destroyed renderer as null.
		    UnityEngine.Object lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // The flags are a bit set, so the output may hold several combined values, or
		        // none.
		        hideflagsOut.Value = lineRenderer.hideFlags;
		        
		        ActivateTrigger();
		    }
		}
	}
}
