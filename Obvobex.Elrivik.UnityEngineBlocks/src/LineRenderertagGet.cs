/*
 * Reads the tag of a LineRenderer into the tag output. When the entry trigger fires, an input that
 * is null, destroyed or not a LineRenderer gets an error message and the Error trigger. Otherwise
 * the tag is copied out and the parameterless trigger fires.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return tag (String) property of LineRenderer")]
	[VisualLogicBlock("tag", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get" )]
	[Obsolete()]
	public class LineRenderertagGet : LogicBlock
	{
		public Variable LineRendererIn;

		[Parameter(VariableType.Out, typeof(String), Name = "tag")]
		public Variable tagOut;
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
		    // Held as Component, through which tag is read; the as cast gives null for any other
		    // type.
		    UnityEngine.Component lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // A component's tag is the tag of its GameObject, so this reports the object's
		        // tag.
		        tagOut.Value = (string)lineRenderer.tag;
		        
		        ActivateTrigger();
		    }
		}
	}
}
