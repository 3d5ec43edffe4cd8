/*
 * When In fires, sets stiffness on a copy of the WheelFrictionCurve input and publishes that copy
 * on WheelFrictionCurveOut. It then fires the default trigger and the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets stiffness (Single) property of WheelFrictionCurve")]
	[VisualLogicBlock("stiffness", "UnityEngine/WheelFrictionCurve", ParentName = "WheelFrictionCurve Set")]
	public class WheelFrictionCurvestiffnessSet : LogicBlock
	{
		public Variable WheelFrictionCurveIn;
		public Variable stiffnessIn;
		public Variable WheelFrictionCurveOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing copies the struct, so WheelFrictionCurveIn keeps its old stiffness.
			WheelFrictionCurve instance = (WheelFrictionCurve) WheelFrictionCurveIn.Value;
			// The cast needs a boxed float. A boxed int or double throws InvalidCastException.
			instance.stiffness = (float) stiffnessIn.Value;
			// The change reaches other blocks only through this write. For example, an input
			// stiffness of 1 set to 2 gives 2 on the output, while the input still holds 1.
			WheelFrictionCurveOut.Value = instance;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
