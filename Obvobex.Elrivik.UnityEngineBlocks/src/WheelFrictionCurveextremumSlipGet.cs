/*
 * When In fires, reads extremumSlip from a WheelFrictionCurve input into extremumslipOut, then
 * fires the default trigger and the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return extremumSlip (Single) property of WheelFrictionCurve")]
	[VisualLogicBlock("extremumSlip", "UnityEngine/WheelFrictionCurve", ParentName = "WheelFrictionCurve Get")]
	public class WheelFrictionCurveextremumSlipGet : LogicBlock
	{
		public Variable WheelFrictionCurveIn;
		public Variable extremumslipOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The cast unboxes a copy of the struct. A null input throws NullReferenceException,
			// another type throws InvalidCastException, and in both cases no trigger fires.
			WheelFrictionCurve instance = (WheelFrictionCurve) WheelFrictionCurveIn.Value;
			extremumslipOut.Value = instance.extremumSlip;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
