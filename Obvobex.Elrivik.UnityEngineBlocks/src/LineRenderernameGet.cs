/*
 * Reads the name of a LineRenderer into the name output. When the entry trigger fires, the input
 * is cast to LineRenderer and checked for null. Failure writes an error message and fires Error,
 * while success copies the name and fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return name (String) property of LineRenderer")]
	[VisualLogicBlock("name", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get" )]
	[System.Obsolete()]
	public class LineRenderernameGet : LogicBlock
	{
		public Variable LineRendererIn;

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;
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
		    // Typed as UnityEngine.Object, which declares name; the overloaded equality operator
		    // also catches a destroyed renderer below.
		    UnityEngine.Object lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // Unity shares one name between an object and its components, so this is the name
		        // of the renderer's GameObject.
		        nameOut.Value = lineRenderer.name;
		        
		        ActivateTrigger();
		    }
		}
	}
}
