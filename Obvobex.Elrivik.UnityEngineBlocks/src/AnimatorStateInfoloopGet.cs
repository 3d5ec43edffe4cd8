/*
 * Copies an AnimatorStateInfo's loop flag into loopOut, then fires Exit and the block's custom
 * triggers. There is no error path.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("loop", "UnityEngine/AnimatorStateInfo", ParentName = "AnimatorStateInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return loop (Boolean) property of AnimatorStateInfo")]
	public class AnimatorStateInfoloopGet : LogicBlock
	{
		public Variable AnimatorStateInfoIn;
		public Variable loopOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This unboxes a struct copy; null or another type throws before loopOut is written or
			// any trigger fires.
			AnimatorStateInfo _AnimatorStateInfo = (AnimatorStateInfo)AnimatorStateInfoIn.Value;
			loopOut.Value = _AnimatorStateInfo.loop;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true opts this block into the custom triggers that In fires after the
		/// parameterless one.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
