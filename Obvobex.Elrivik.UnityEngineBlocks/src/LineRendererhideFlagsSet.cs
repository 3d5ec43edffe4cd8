/*
 * Assigns a HideFlags value to a LineRenderer and passes the same renderer on through
 * LineRendererOut. The entry trigger rejects a null or non-LineRenderer input with an error
 * message and the Error trigger. Otherwise it applies the flags, sets the output and fires the
 * parameterless trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of LineRenderer")]
	[VisualLogicBlock("hideFlags", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set" )]
	[Obsolete()]
	public class LineRendererhideFlagsSet : LogicBlock
	{
		public Variable LineRendererIn;
		
		[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		
		public Variable LineRendererOut;
		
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
		    // Typed as UnityEngine.Object, where the hideFlags setter is declared; the as cast
		    // makes wrong types fail the null test.
		    UnityEngine.Object lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // The input is cast to the enum, so any combination of flags held in it replaces
		        // the renderer's current flags as a whole.
		        lineRenderer.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
		        // The output is written only after the flags are applied, so downstream blocks see
		        // the updated instance.
		        LineRendererOut.Value = lineRenderer;
		        
		        ActivateTrigger();
		    }
		}
	}
}
