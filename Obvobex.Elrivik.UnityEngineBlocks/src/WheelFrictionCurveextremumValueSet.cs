/*
 * When In fires, sets extremumValue on a copy of the WheelFrictionCurve input and publishes that
 * copy on WheelFrictionCurveOut. It then fires the default trigger and the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets extremumValue (Single) property of WheelFrictionCurve")]
	[VisualLogicBlock("extremumValue", "UnityEngine/WheelFrictionCurve", ParentName = "WheelFrictionCurve Set")]
	public class WheelFrictionCurveextremumValueSet : LogicBlock
	{
		public Variable WheelFrictionCurveIn;
		public Variable extremumValueIn;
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
			// Unboxing copies the struct, so the assignment below leaves WheelFrictionCurveIn
			// unchanged.
			WheelFrictionCurve instance = (WheelFrictionCurve) WheelFrictionCurveIn.Value;
			// A boxed float is required here. A boxed int or double throws InvalidCastException.
			instance.extremumValue = (float) extremumValueIn.Value;
			// Without this write the change would be lost. For example, an input extremumValue of
			// 1 set to 2 gives 2 on the output, while the input still holds 1.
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
