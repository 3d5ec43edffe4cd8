/*
 * Reads the collider2D property of a LineRenderer for a visual logic graph. The entry trigger
 * casts the input to LineRenderer, stores the property in the collider2D output and fires the
 * parameterless trigger. When the input is null or of another type, it sets an error message and
 * fires Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of LineRenderer")]
	[VisualLogicBlock("collider2D", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get" )]
	public class LineRenderercollider2DGet : LogicBlock
	{
		public Variable LineRendererIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.Collider2D), Name = "collider2D")]
		public Variable collider2dOut;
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
		    // Held as Component, the base type through which collider2D is read; Unity's
		    // overloaded equality also treats a destroyed renderer as null in the check below.
		    UnityEngine.Component lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // A renderer with no Collider2D attached gives a null value here, which still goes
		        // out on the success path.
		        collider2dOut.Value = lineRenderer.collider2D;
		        
		        ActivateTrigger();
		    }
		}
	}
}
