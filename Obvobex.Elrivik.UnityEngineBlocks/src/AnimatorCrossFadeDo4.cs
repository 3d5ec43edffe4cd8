/*
 * Cross-fades an Animator to a state given by hash, on a given layer, over the duration in
 * transitionDurationIn. In fails through errorMessage and the Error trigger when AnimatorIn holds
 * no Animator. Otherwise it calls CrossFade, copies the three inputs to their outputs, exposes the
 * Animator through result and fires the unnamed trigger.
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
	[VisualLogicBlockDescription("Animator.CrossFade()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + " - stateNameHash (Int32)" + "\r\n" + " - transitionDuration (Single)" + "\r\n" + " - layer (Int32)" + "\r\n" + "" + "\r\n" + "Output parameters:" + "\r\n" + " - stateNameHash (Int32)" + "\r\n" + " - transitionDuration (Single)" + "\r\n" + " - layer (Int32)" + "\r\n" + "")]
	public class AnimatorCrossFadeDo4 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.InputOutput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable stateNameHashIn;
		public Variable stateNameHashOut;
		public Variable transitionDurationIn;
		public Variable transitionDurationOut;
		public Variable layerIn;
		public Variable layerOut;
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
			// No normalized time is passed, so Unity's default start time applies. The duration is
			// a fraction of the current state's length, so 0.1 spans a tenth of it.
			animator.CrossFade((Int32)stateNameHashIn.Value, (Single)transitionDurationIn.Value, (Int32)layerIn.Value);
			stateNameHashOut.Value = stateNameHashIn.Value;
			transitionDurationOut.Value = transitionDurationIn.Value;
			layerOut.Value = layerIn.Value;
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
