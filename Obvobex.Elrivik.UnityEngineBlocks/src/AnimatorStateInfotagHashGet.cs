/*
 * Copies an AnimatorStateInfo's tagHash into taghashOut, then fires Exit and the block's custom
 * triggers. There is no error path.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return tagHash (Int32) property of AnimatorStateInfo")]
	[VisualLogicBlockAttribute("tagHash", "UnityEngine/AnimatorStateInfo", ParentName = "AnimatorStateInfo Get")]
	public class AnimatorStateInfotagHashGet : LogicBlock
	{
		public Variable AnimatorStateInfoIn;
		public Variable taghashOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This unboxes a struct copy; null or another type throws before anything is written.
			AnimatorStateInfo _AnimatorStateInfo = (AnimatorStateInfo)AnimatorStateInfoIn.Value;
			// The Int32 hash can be compared with Animator.StringToHash of a tag.
			taghashOut.Value = _AnimatorStateInfo.tagHash;

			ActivateTrigger();
            ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true opts this block into the custom triggers fired after the parameterless
		/// one.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
