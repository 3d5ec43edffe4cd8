/*
 * Interrupts an Animator's active target matching, with completeMatchIn deciding whether the match
 * is completed. In checks AnimatorIn for an Animator. Lacking one, it sets errorMessage and fires
 * Error. Otherwise it calls InterruptMatchTarget, copies completeMatchIn to completeMatchOut,
 * passes the Animator through result and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// UnityEngine.Animator : Logic Block
	/// </summary>
	[VisualLogicBlock("InterruptMatchTarget", "UnityEngine/Animator", ParentName = "Animator Do")]
	[VisualLogicBlockDescription("Animator.InterruptMatchTarget()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + " - completeMatch (Boolean)" + "\r\n" + "\r\n" + "Output parameters:" + "\r\n" + " - completeMatch (Boolean)" + "\r\n" + "")]
	public class AnimatorInterruptMatchTargetDo : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.InputOutput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable completeMatchIn;
		public Variable completeMatchOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Animator animator = (AnimatorIn.Value as UnityEngine.Animator);
			if (animator == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The Boolean cast runs first, so a value that is not a Boolean stops the block before
			// completeMatchOut or result is written.
			animator.InterruptMatchTarget((Boolean)completeMatchIn.Value);
			completeMatchOut.Value = completeMatchIn.Value;
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
