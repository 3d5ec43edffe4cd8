/*
 * When In fires, reads stiffness from a WheelFrictionCurve input into stiffnessOut, then fires the
 * default trigger and the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return stiffness (Single) property of WheelFrictionCurve")]
	[VisualLogicBlock("stiffness", "UnityEngine/WheelFrictionCurve", ParentName = "WheelFrictionCurve Get")]
	public class WheelFrictionCurvestiffnessGet : LogicBlock
	{
		public Variable WheelFrictionCurveIn;
		public Variable stiffnessOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The cast unboxes a copy of the struct. A null input throws NullReferenceException
			// and another type throws InvalidCastException, so no output or trigger follows.
			WheelFrictionCurve instance = (WheelFrictionCurve) WheelFrictionCurveIn.Value;
			stiffnessOut.Value = instance.stiffness;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
