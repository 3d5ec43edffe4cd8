/*
 * Sets the tag of a LineRenderer from the tag input and passes the renderer on through
 * LineRendererOut. The entry trigger rejects a null or non-LineRenderer input with an error
 * message and the Error trigger. Otherwise it assigns the tag, sets the output and fires the
 * parameterless trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets tag (String) property of LineRenderer")]
	[VisualLogicBlock("tag", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set" )]
	[Obsolete()]
	public class LineRenderertagSet : LogicBlock
	{
		public Variable LineRendererIn;
		
		[Parameter(VariableType.In, typeof(String), Name = "tag")]
		public Variable tagIn;
		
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
		    // Typed as Component, where the tag setter is declared; values of other types fail the
		    // null test after the as cast.
		    UnityEngine.Component lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // The tag belongs to the GameObject, so this retags the whole object and not only
		        // the renderer.
		        lineRenderer.tag = (String)tagIn.Value;
		        LineRendererOut.Value = lineRenderer;
		        
		        ActivateTrigger();
		    }
		}
	}
}
