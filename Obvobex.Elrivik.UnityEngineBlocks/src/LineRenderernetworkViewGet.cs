/*
 * Reads the networkView property of a LineRenderer into the networkView output. When the entry
 * trigger fires, an input that is null or not a LineRenderer gets an error message and the Error
 * trigger. A valid renderer has the property copied out, followed by the parameterless trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("networkView", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get" )]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of LineRenderer")]
	[Obsolete()]
	public class LineRenderernetworkViewGet : LogicBlock
	{
		public Variable LineRendererIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;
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
		    // Declared as Component, the base type that exposes networkView; the as cast turns
		    // values of other types into null.
		    UnityEngine.Component lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // When no NetworkView is attached, null is stored and the block still counts as a
		        // success.
		        networkviewOut.Value = lineRenderer.networkView;
		        
		        ActivateTrigger();
		    }
		}
	}
}
