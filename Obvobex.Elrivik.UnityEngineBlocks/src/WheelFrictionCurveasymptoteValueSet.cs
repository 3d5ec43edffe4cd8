/*
 * When In fires, sets asymptoteValue on a copy of the WheelFrictionCurve input and publishes that
 * copy on WheelFrictionCurveOut. It then fires the default trigger and the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets asymptoteValue (Single) property of WheelFrictionCurve")]
	[VisualLogicBlock("asymptoteValue", "UnityEngine/WheelFrictionCurve", ParentName = "WheelFrictionCurve Set")]
	public class WheelFrictionCurveasymptoteValueSet : LogicBlock
	{
		public Variable WheelFrictionCurveIn;
		public Variable asymptoteValueIn;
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
			// The struct is copied out of the variable, so changing it below does not touch
			// WheelFrictionCurveIn.
			WheelFrictionCurve instance = (WheelFrictionCurve) WheelFrictionCurveIn.Value;
			// A boxed float is required here. A boxed int or double throws InvalidCastException.
			instance.asymptoteValue = (float) asymptoteValueIn.Value;
			// The modified copy has to be written out, or the change is lost. For example, an
			// input asymptoteValue of 0.5 set to 0.8 yields 0.8 on the output, while the input
			// keeps 0.5.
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
