/*
 * Sets the hideFlags of a HingeJoint2D from an input variable and outputs the same joint so
 * further blocks can chain on it. A missing joint sets the error message and fires Error without
 * changing anything.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of HingeJoint2D")]
	[Obsolete()]
	public class HingeJoint2DhideFlagsSet : LogicBlock
	{
		public Variable HingeJoint2DIn;

		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

		public Variable HingeJoint2DOut;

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
				// The cast throws if hideFlagsIn holds a value that cannot be unboxed as
				// HideFlags, leaving the flags and the output unchanged.
				hingeJoint2DInLocal.hideFlags = (HideFlags) hideFlagsIn.Value;
				HingeJoint2DOut.Value = hingeJoint2DInLocal;
				ActivateTrigger();
				return;
			}
		}
	}
}
