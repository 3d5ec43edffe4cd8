/*
 * Renames a LineRenderer from the name input and hands the renderer on through LineRendererOut.
 * The entry trigger reports a null or non-LineRenderer input with an error message and the Error
 * trigger. Otherwise it assigns the name, sets the output and fires the parameterless trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets name (String) property of LineRenderer")]
	[VisualLogicBlock("name", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set" )]
	[Obsolete()]
	public class LineRenderernameSet : LogicBlock
	{
		public Variable LineRendererIn;
		
		[Parameter(VariableType.In, typeof(String), Name = "name")]
		public Variable nameIn;
		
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
		    // Typed as UnityEngine.Object, where the name setter is declared; inputs that are not
		    // a LineRenderer become null through the as cast.
		    UnityEngine.Object lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // Because the name is shared with the GameObject, this also renames the object the
		        // renderer is attached to.
		        lineRenderer.name = (String)nameIn.Value;
		        LineRendererOut.Value = lineRenderer;
		        
		        ActivateTrigger();
		    }
		}
	}
}
