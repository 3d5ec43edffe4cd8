/*
 * Copies an AnimatorStateInfo's normalizedTime into normalizedtimeOut, then fires Exit and the
 * block's custom triggers. There is no error path.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("normalizedTime", "UnityEngine/AnimatorStateInfo", ParentName = "AnimatorStateInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return normalizedTime (Single) property of AnimatorStateInfo")]
	public class AnimatorStateInfonormalizedTimeGet : LogicBlock
	{
		public Variable AnimatorStateInfoIn;
		public Variable normalizedtimeOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This unboxes a struct copy; null or another type throws before anything is written.
			AnimatorStateInfo _AnimatorStateInfo = (AnimatorStateInfo)AnimatorStateInfoIn.Value;
			// The integer part counts completed loops and the fraction is progress in the current
			// one: 2.5 means two full passes and half of the third.
			normalizedtimeOut.Value = _AnimatorStateInfo.normalizedTime;

			ActivateTrigger();
            ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
