/*
 * Wraps the two-argument Transform.RotateAround call as a visual logic block. It rotates the
 * incoming Transform by angleIn around axisIn, echoes both inputs to their outputs and puts the
 * Transform in result, or fires Error when the Transform is missing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription (@"Transform.RotateAround()

Input parameters:
 - Transform Instance (Transform)
 - axis (Vector3)
 - angle (Single)

Output parameters:
 - axis (Vector3)
 - angle (Single)
")]
	[VisualLogicBlock ("RotateAround", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformRotateAroundDo1: LogicBlock {
		public Variable TransformIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Vector3), Name="axis")]
		public Variable axisIn;
		[Parameter(VariableType.Output, typeof(Vector3), Name="axis")]
		public Variable axisOut;
		public Variable angleIn;
		public Variable angleOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			UnityEngine.Transform TransformValue = TransformIn.Value as UnityEngine.Transform;
			if (TransformValue == null) {
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
		// angleIn must hold a boxed float; a boxed double or int fails the unboxing cast. The
		// inputs are copied to the outputs only after the rotation returns.
		TransformValue.RotateAround(((Vector3)(axisIn.Value)), ((float)(angleIn.Value)));axisOut.Value = axisIn.Value;
		angleOut.Value = angleIn.Value;
		result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
