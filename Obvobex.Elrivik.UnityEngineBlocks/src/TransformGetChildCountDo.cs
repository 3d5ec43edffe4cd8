/*
 * Wraps Transform.GetChildCount as a visual logic block: it writes the child count of the incoming
 * Transform to result, or reports a missing Transform through errorMessage and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription (@"Transform.GetChildCount()

Input parameters:
 - Transform Instance (Transform)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlock ("GetChildCount", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformGetChildCountDo: LogicBlock {
		public Variable TransformIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(int), Name="result")]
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
			// Because the variable is typed Transform, this comparison uses Unity's overloaded
			// equality, so a destroyed Transform also takes the Error path, not only a null or
			// wrong-typed input.
			if (TransformValue == null) {
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
		result.Value = TransformValue.GetChildCount();
			ActivateTrigger();
		}
	}
}
