/*
 * Wraps the two-argument Transform.RotateAroundLocal call as a visual logic block. It rotates the
 * incoming Transform by angleIn around axisIn, echoes both inputs to their outputs and puts the
 * Transform in result, or fires Error when the Transform is missing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription (@"Transform.RotateAroundLocal()

Input parameters:
 - Transform Instance (Transform)
 - axis (Vector3)
 - angle (Single)

Output parameters:
 - axis (Vector3)
 - angle (Single)
")]
	[VisualLogicBlock ("RotateAroundLocal", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformRotateAroundLocalDo: LogicBlock {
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
		// axisIn must hold a boxed Vector3 and angleIn a boxed float; either unboxing cast throws
		// on anything else, and by this point the null check has already passed, so no Error
		// trigger fires for it.
		TransformValue.RotateAroundLocal(((Vector3)(axisIn.Value)), ((float)(angleIn.Value)));axisOut.Value = axisIn.Value;
		angleOut.Value = angleIn.Value;
		result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
