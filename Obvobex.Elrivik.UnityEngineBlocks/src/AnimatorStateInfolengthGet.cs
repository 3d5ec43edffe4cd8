/*
 * Copies the length of an AnimatorStateInfo into lengthOut, then fires Exit and the block's custom
 * triggers. There is no error path.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("length", "UnityEngine/AnimatorStateInfo", ParentName = "AnimatorStateInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return length (Single) property of AnimatorStateInfo")]    
	public class AnimatorStateInfolengthGet : LogicBlock
	{
		public Variable AnimatorStateInfoIn;
		public Variable lengthOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null or non-AnimatorStateInfo input throws here, before any output is written or
			// any trigger fires.
			AnimatorStateInfo _AnimatorStateInfo = (AnimatorStateInfo)AnimatorStateInfoIn.Value;
			lengthOut.Value = _AnimatorStateInfo.length;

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
