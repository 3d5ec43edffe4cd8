/*
 * Interrupts an Animator's target matching, using Unity's default for completeMatch; the Animator
 * is its only data input. In fires Error with a message when AnimatorIn holds no Animator.
 * Otherwise it calls InterruptMatchTarget, puts the Animator in result and fires the unnamed
 * trigger.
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
	[VisualLogicBlockDescription("Animator.InterruptMatchTarget()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + "\r\n" + "")]
	public class AnimatorInterruptMatchTargetDo1 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.InputOutput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for a value that is not an Animator, so that case also
			// reports the NULL message.
			UnityEngine.Animator animator = (AnimatorIn.Value as UnityEngine.Animator);
			if (animator == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			animator.InterruptMatchTarget();
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
