/*
 * When In fires, reads asymptoteSlip from a WheelFrictionCurve input into asymptoteslipOut, then
 * fires the default trigger and the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return asymptoteSlip (Single) property of WheelFrictionCurve")]
	[VisualLogicBlock("asymptoteSlip", "UnityEngine/WheelFrictionCurve", ParentName = "WheelFrictionCurve Get")]
	public class WheelFrictionCurveasymptoteSlipGet : LogicBlock
	{
		public Variable WheelFrictionCurveIn;
		public Variable asymptoteslipOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// WheelFrictionCurve is a struct, so this unboxes a copy. A null input throws
			// NullReferenceException and another type throws InvalidCastException, both before the
			// output or any trigger is set.
			WheelFrictionCurve instance = (WheelFrictionCurve) WheelFrictionCurveIn.Value;
			asymptoteslipOut.Value = instance.asymptoteSlip;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
