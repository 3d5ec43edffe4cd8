/*
 * Reads the GameObject that a LineRenderer belongs to and publishes it through the gameObject
 * output. The entry trigger validates the input with an as cast and a null test. A failure writes
 * an error message and fires Error, while a success stores the object and fires the parameterless
 * trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of LineRenderer")]
	[VisualLogicBlock("gameObject", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get" )]
	[Obsolete()]
	public class LineRenderergameObjectGet : LogicBlock
	{
		public Variable LineRendererIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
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
		    // Declared as Component because gameObject is reached through that base type; any
		    // value that is not a LineRenderer becomes null here.
		    UnityEngine.Component lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // For a live renderer this is the GameObject it is attached to, so the output is
		        // not null on this path.
		        gameobjectOut.Value = lineRenderer.gameObject;
		        
		        ActivateTrigger();
		    }
		}
	}
}
