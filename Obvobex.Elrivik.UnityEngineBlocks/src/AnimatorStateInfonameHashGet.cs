/*
 * Copies an AnimatorStateInfo's nameHash into namehashOut, then fires Exit and the block's custom
 * triggers. There is no error path.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return nameHash (Int32) property of AnimatorStateInfo")]
	[VisualLogicBlockAttribute("nameHash", "UnityEngine/AnimatorStateInfo", ParentName = "AnimatorStateInfo Get")]
	public class AnimatorStateInfonameHashGet : LogicBlock
	{
		public Variable AnimatorStateInfoIn;
		public Variable namehashOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This unboxes a struct copy; null or another type throws before anything is written.
			AnimatorStateInfo _AnimatorStateInfo = (AnimatorStateInfo)AnimatorStateInfoIn.Value;
			// The Int32 hash can be compared with Animator.StringToHash of a state name.
			namehashOut.Value = _AnimatorStateInfo.nameHash;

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
