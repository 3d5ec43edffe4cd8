/*
 * Plays an Animator state picked by integer hash, on a given layer, at a chosen normalized time.
 * In reports a missing Animator through errorMessage and the Error trigger. Otherwise it calls
 * Play, copies the hash, layer and time to their outputs, sets result to the Animator and fires
 * the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// UnityEngine.Animator : Logic Block
	/// </summary>
	[VisualLogicBlock("Play", "UnityEngine/Animator", ParentName = "Animator Do")]
	[VisualLogicBlockDescription("Animator.Play()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + " - stateNameHash (Int32)" + "\r\n" + " - layer (Int32)" + "\r\n" + " - normalizedTime (Single)" + "\r\n" + "" + "\r\n" + "Output parameters:" + "\r\n" + " - stateNameHash (Int32)" + "\r\n" + " - layer (Int32)" + "\r\n" + " - normalizedTime (Single)" + "\r\n" + "")]
	public class AnimatorPlayDo3 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.InputOutput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Takes a hash such as Animator.StringToHash returns. No check is made here that it names
		/// a real state.
		/// </summary>
		public Variable stateNameHashIn;
		public Variable stateNameHashOut;
		public Variable layerIn;
		public Variable layerOut;
		public Variable normalizedTimeIn;
		public Variable normalizedTimeOut;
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
			animator.Play((Int32)stateNameHashIn.Value, (Int32)layerIn.Value, (Single)normalizedTimeIn.Value);
			stateNameHashOut.Value = stateNameHashIn.Value;
			layerOut.Value = layerIn.Value;
			normalizedTimeOut.Value = normalizedTimeIn.Value;
			// Carries the Animator onward, so a following block can act on the same instance.
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
