/*
 * Reads the collider property of a LineRenderer into an output variable when the block's entry
 * trigger fires. On success it fires the parameterless trigger. An input that is null or not a
 * LineRenderer instead gets an error message and the Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get" )]
	[VisualLogicBlockDescription("Return collider (Collider) property of LineRenderer")]
	[Obsolete()]
	public class LineRenderercolliderGet : LogicBlock
	{
		public Variable LineRendererIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;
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
		    // The as cast turns any value that is not a LineRenderer into null, so such values are
		    // reported with the same message as a missing one.
		    UnityEngine.Component lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // With no Collider attached, the output receives null and the block still counts
		        // as a success.
		        colliderOut.Value = lineRenderer.collider;
		        
		        ActivateTrigger();
		    }
		}
	}
}
