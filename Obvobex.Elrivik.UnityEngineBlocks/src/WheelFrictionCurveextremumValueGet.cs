/*
 * When In fires, reads extremumValue from a WheelFrictionCurve input into extremumvalueOut, then
 * fires the default trigger and the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return extremumValue (Single) property of WheelFrictionCurve")]
	[VisualLogicBlock("extremumValue", "UnityEngine/WheelFrictionCurve", ParentName = "WheelFrictionCurve Get")]
	public class WheelFrictionCurveextremumValueGet : LogicBlock
	{
		public Variable WheelFrictionCurveIn;
		public Variable extremumvalueOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The cast unboxes a copy of the struct. A null input throws NullReferenceException
			// and any other type throws InvalidCastException before any trigger fires.
			WheelFrictionCurve instance = (WheelFrictionCurve) WheelFrictionCurveIn.Value;
			extremumvalueOut.Value = instance.extremumValue;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
