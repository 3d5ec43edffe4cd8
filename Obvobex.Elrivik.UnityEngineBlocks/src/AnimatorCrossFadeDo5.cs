/*
 * Cross-fades an Animator to a hashed state over transitionDurationIn, using Unity's defaults for
 * layer and start time. In reports a missing Animator through errorMessage and the Error trigger.
 * Otherwise it calls CrossFade, copies both inputs to their outputs, puts the Animator in result
 * and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// UnityEngine.Animator : Logic Block
	/// </summary>
	[VisualLogicBlock("CrossFade", "UnityEngine/Animator", ParentName = "Animator Do")]
	[VisualLogicBlockDescription("Animator.CrossFade()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + " - stateNameHash (Int32)" + "\r\n" + " - transitionDuration (Single)" + "\r\n" + "" + "\r\n" + "Output parameters:" + "\r\n" + " - stateNameHash (Int32)" + "\r\n" + " - transitionDuration (Single)" + "\r\n" + "")]
	public class AnimatorCrossFadeDo5 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.InputOutput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable stateNameHashIn;
		public Variable stateNameHashOut;
		public Variable transitionDurationIn;
		public Variable transitionDurationOut;
		/// <summary>
		/// Carries the same Animator onward, so later blocks can keep working on it.
		/// </summary>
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
			animator.CrossFade((Int32)stateNameHashIn.Value, (Single)transitionDurationIn.Value);
			// Outputs are written only after CrossFade returns. A failed cast or call therefore
			// leaves them and result unchanged.
			stateNameHashOut.Value = stateNameHashIn.Value;
			transitionDurationOut.Value = transitionDurationIn.Value;
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
