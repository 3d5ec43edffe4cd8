/*
 * Plays a named Animator state on a given layer, from a chosen normalized time. In checks
 * AnimatorIn for an Animator. Lacking one, it writes errorMessage and fires Error. Otherwise it
 * calls Play, mirrors the three inputs onto their outputs, stores the Animator in result and fires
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
	[VisualLogicBlockDescription("Animator.Play()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + " - stateName (String)" + "\r\n" + " - layer (Int32)" + "\r\n" + " - normalizedTime (Single)" + "\r\n" + "" + "\r\n" + "Output parameters:" + "\r\n" + " - stateName (String)" + "\r\n" + " - layer (Int32)" + "\r\n" + " - normalizedTime (Single)" + "\r\n" + "")]
	public class AnimatorPlayDo2 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.InputOutput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable stateNameIn;
		public Variable stateNameOut;
		public Variable layerIn;
		public Variable layerOut;
		/// <summary>
		/// Holds where playback begins, as a fraction of the state's length: 0 starts at the
		/// beginning and 0.5 starts halfway.
		/// </summary>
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
			// Outputs are set after the call, so a failing cast leaves them untouched.
			animator.Play((String)stateNameIn.Value, (Int32)layerIn.Value, (Single)normalizedTimeIn.Value);
			stateNameOut.Value = stateNameIn.Value;
			layerOut.Value = layerIn.Value;
			normalizedTimeOut.Value = normalizedTimeIn.Value;
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
