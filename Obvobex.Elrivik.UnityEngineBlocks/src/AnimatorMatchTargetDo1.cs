/*
 * Starts Animator.MatchTarget from graph inputs, so that Unity moves a chosen body part toward a
 * position and rotation, starting from a normalized time. Without an Animator in AnimatorIn, In
 * writes errorMessage and fires Error. With one, it calls MatchTarget, echoes all five inputs to
 * their outputs, hands the Animator on through result and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// UnityEngine.Animator : Logic Block
	/// </summary>
	[VisualLogicBlock("MatchTarget", "UnityEngine/Animator", ParentName = "Animator Do")]
	[VisualLogicBlockDescription("Animator.MatchTarget()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + " - matchPosition (Vector3)" + "\r\n" + " - matchRotation (Quaternion)" + "\r\n" + " - targetBodyPart (AvatarTarget)" + "\r\n" + " - weightMask (MatchTargetWeightMask)" + "\r\n" + " - startNormalizedTime (Single)" + "\r\n" + "" + "\r\n" + "Output parameters:" + "\r\n" + " - matchPosition (Vector3)" + "\r\n" + " - matchRotation (Quaternion)" + "\r\n" + " - targetBodyPart (AvatarTarget)" + "\r\n" + " - weightMask (MatchTargetWeightMask)" + "\r\n" + " - startNormalizedTime (Single)" + "\r\n" + "")]
	public class AnimatorMatchTargetDo1 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.InputOutput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable matchPositionIn;
		public Variable matchPositionOut;
		public Variable matchRotationIn;
		public Variable matchRotationOut;
		public Variable targetBodyPartIn;
		public Variable targetBodyPartOut;
		/// <summary>
		/// Must hold a MatchTargetWeightMask, whose position and rotation weights decide how much
		/// of each is matched.
		/// </summary>
		public Variable weightMaskIn;
		public Variable weightMaskOut;
		/// <summary>
		/// A fraction of the current state's length, so 0.2 starts matching a fifth of the way in.
		/// No end time is passed, so Unity's default end applies.
		/// </summary>
		public Variable startNormalizedTimeIn;
		public Variable startNormalizedTimeOut;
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
			// The five casts run left to right before any output is written. One input of the
			// wrong type therefore leaves all outputs and result unchanged.
			animator.MatchTarget((UnityEngine.Vector3)matchPositionIn.Value, (UnityEngine.Quaternion)matchRotationIn.Value, (UnityEngine.AvatarTarget)targetBodyPartIn.Value, (UnityEngine.MatchTargetWeightMask)weightMaskIn.Value, (Single)startNormalizedTimeIn.Value);
			matchPositionOut.Value = matchPositionIn.Value;
			matchRotationOut.Value = matchRotationIn.Value;
			targetBodyPartOut.Value = targetBodyPartIn.Value;
			weightMaskOut.Value = weightMaskIn.Value;
			startNormalizedTimeOut.Value = startNormalizedTimeIn.Value;
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
