/*
 * Reads the hingeJoint property of a LineRenderer into the hingeJoint output. When the entry
 * trigger fires, a null or non-LineRenderer input produces an error message and the Error trigger.
 * A valid input has the property copied out, followed by the parameterless trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of LineRenderer")]
	[VisualLogicBlock("hingeJoint", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get" )]
	[Obsolete()]
	public class LineRendererhingeJointGet : LogicBlock
	{
		public Variable LineRendererIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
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
		    // Held as Component, which declares hingeJoint; the as cast leaves null for any input
		    // that is not a LineRenderer.
		    UnityEngine.Component lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // The output is null when no HingeJoint shares the renderer's GameObject, and that
		        // case still ends on the success trigger.
		        hingejointOut.Value = lineRenderer.hingeJoint;
		        
		        ActivateTrigger();
		    }
		}
	}
}
