/*
 * Cross-fades an Animator to a state chosen by its integer hash rather than its name, with a layer
 * and a normalized start time. In looks up the Animator in AnimatorIn. On failure it fills
 * errorMessage and fires Error. On success it calls CrossFade, copies all four inputs to the
 * matching outputs, stores the Animator in result and fires the unnamed trigger.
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
	[VisualLogicBlockDescription("Animator.CrossFade()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + " - stateNameHash (Int32)" + "\r\n" + " - transitionDuration (Single)" + "\r\n" + " - layer (Int32)" + "\r\n" + " - normalizedTime (Single)" + "\r\n" + "" + "\r\n" + "Output parameters:" + "\r\n" + " - stateNameHash (Int32)" + "\r\n" + " - transitionDuration (Single)" + "\r\n" + " - layer (Int32)" + "\r\n" + " - normalizedTime (Single)" + "\r\n" + "")]
	public class AnimatorCrossFadeDo3 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.InputOutput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Holds a state hash, such as one made by Animator.StringToHash. It is passed straight to
		/// CrossFade with no lookup or check here.
		/// </summary>
		public Variable stateNameHashIn;
		public Variable stateNameHashOut;
		public Variable transitionDurationIn;
		public Variable transitionDurationOut;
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
			// Null here covers an empty input, a non-Animator value and a destroyed Animator.
			// Outputs from an earlier run stay as they were.
			if (animator == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			animator.CrossFade((Int32)stateNameHashIn.Value, (Single)transitionDurationIn.Value, (Int32)layerIn.Value, (Single)normalizedTimeIn.Value);
			stateNameHashOut.Value = stateNameHashIn.Value;
			transitionDurationOut.Value = transitionDurationIn.Value;
			layerOut.Value = layerIn.Value;
			normalizedTimeOut.Value = normalizedTimeIn.Value;
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
