/*
 * When In fires, reads asymptoteValue from a WheelFrictionCurve input into asymptotevalueOut, then
 * fires the default trigger and the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return asymptoteValue (Single) property of WheelFrictionCurve")]
	[VisualLogicBlock("asymptoteValue", "UnityEngine/WheelFrictionCurve", ParentName = "WheelFrictionCurve Get")]
	public class WheelFrictionCurveasymptoteValueGet : LogicBlock
	{
		public Variable WheelFrictionCurveIn;
		public Variable asymptotevalueOut;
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
			asymptotevalueOut.Value = instance.asymptoteValue;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
