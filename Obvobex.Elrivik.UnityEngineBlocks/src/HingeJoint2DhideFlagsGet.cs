/*
 * Reads the hideFlags of a HingeJoint2D into an output variable. In sends a missing joint to Error
 * with a message, and otherwise writes the flags and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of HingeJoint2D")]
	[Obsolete()]
	public class HingeJoint2DhideFlagsGet : LogicBlock
	{
		public Variable HingeJoint2DIn;

		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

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
			HingeJoint2D hingeJoint2DInLocal = (HingeJoint2DIn.Value as HingeJoint2D);

			bool isNotNull = (hingeJoint2DInLocal != null);

			if(!isNotNull)
			{
				errorMessage.Value = "HingeJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// The HideFlags value is written before the trigger fires, so blocks reached
				// through it read the current flags.
				hideflagsOut.Value = hingeJoint2DInLocal.hideFlags;
				ActivateTrigger();
				return;
			}
		}
	}
}
