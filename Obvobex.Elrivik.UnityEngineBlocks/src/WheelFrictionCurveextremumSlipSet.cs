/*
 * When In fires, sets extremumSlip on a copy of the WheelFrictionCurve input and publishes that
 * copy on WheelFrictionCurveOut. It then fires the default trigger and the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets extremumSlip (Single) property of WheelFrictionCurve")]
	[VisualLogicBlock("extremumSlip", "UnityEngine/WheelFrictionCurve", ParentName = "WheelFrictionCurve Set")]
	public class WheelFrictionCurveextremumSlipSet : LogicBlock
	{
		public Variable WheelFrictionCurveIn;
		public Variable extremumSlipIn;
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
			// Unboxing copies the struct, so WheelFrictionCurveIn keeps its original extremumSlip.
			WheelFrictionCurve instance = (WheelFrictionCurve) WheelFrictionCurveIn.Value;
			// The cast needs a boxed float. A boxed int or double throws InvalidCastException.
			instance.extremumSlip = (float) extremumSlipIn.Value;
			// The updated copy leaves the block only through this write. For example, an input
			// extremumSlip of 1 set to 0.4 gives 0.4 on the output, while the input still holds 1.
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
