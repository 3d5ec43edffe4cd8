/*
 * Exposes Animator.MatchTarget as an action block. In checks for an Animator and then casts six
 * inputs to their Unity types: position, rotation, avatar target, weight mask, and start and
 * target normalized times. It passes them to MatchTarget in that order. Afterwards it copies each
 * input to its paired output, stores the Animator itself in result, and fires the default trigger.
 * A missing Animator sets Error Message and fires Error before any cast runs.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Animator.MatchTarget()
	///
	/// Input parameters:
	/// |  * Animator Instance (Animator)
	/// |  * matchPosition (Vector3)
	/// |  * matchRotation (Quaternion)
	/// |  * targetBodyPart (AvatarTarget)
	/// |  * weightMask (MatchTargetWeightMask)
	/// |  * startNormalizedTime (Single)
	/// |  * targetNormalizedTime (Single)
	///
	/// Output parameters:
	/// |  * matchPosition (Vector3)
	/// |  * matchRotation (Quaternion)
	/// |  * targetBodyPart (AvatarTarget)
	/// |  * weightMask (MatchTargetWeightMask)
	/// |  * startNormalizedTime (Single)
	/// |  * targetNormalizedTime (Single)
	/// </summary>
	[VisualLogicBlock("MatchTarget", "UnityEngine/Animator", ParentName = "Animator Do")]
	[VisualLogicBlockDescription(@"Animator.MatchTarget()

Input parameters:
 - Animator Instance (Animator)
 - matchPosition (Vector3)
 - matchRotation (Quaternion)
 - targetBodyPart (AvatarTarget)
 - weightMask (MatchTargetWeightMask)
 - startNormalizedTime (Single)
 - targetNormalizedTime (Single)

Output parameters:
 - matchPosition (Vector3)
 - matchRotation (Quaternion)
 - targetBodyPart (AvatarTarget)
 - weightMask (MatchTargetWeightMask)
 - startNormalizedTime (Single)
 - targetNormalizedTime (Single)
")]
	public class AnimatorMatchTargetDo : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Each In field feeds one MatchTarget argument, and the Out field beside it receives a
		/// copy of that input after the call.
		/// </summary>
		public Variable matchPositionIn;
		public Variable matchPositionOut;
		public Variable matchRotationIn;
		public Variable matchRotationOut;
		public Variable targetBodyPartIn;
		public Variable targetBodyPartOut;
		public Variable weightMaskIn;
		public Variable weightMaskOut;
		public Variable startNormalizedTimeIn;
		public Variable startNormalizedTimeOut;
		public Variable targetNormalizedTimeIn;
		public Variable targetNormalizedTimeOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;

			if(animator == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Each argument is cast straight to its Unity type, so a variable that holds a
			// different type throws here. The earlier null check covers only the Animator.
			animator.MatchTarget((UnityEngine.Vector3)(matchPositionIn.Value), (UnityEngine.Quaternion)(matchRotationIn.Value), (UnityEngine.AvatarTarget)(targetBodyPartIn.Value), (UnityEngine.MatchTargetWeightMask)(weightMaskIn.Value), (float)(startNormalizedTimeIn.Value), (float)(targetNormalizedTimeIn.Value));
			
			
			// The six copies run only after MatchTarget returns, so an exception from the call
			// leaves every output unchanged.
			matchPositionOut.Value = matchPositionIn.Value;
			matchRotationOut.Value = matchRotationIn.Value;
			targetBodyPartOut.Value = targetBodyPartIn.Value;
			weightMaskOut.Value = weightMaskIn.Value;
			startNormalizedTimeOut.Value = startNormalizedTimeIn.Value;
			targetNormalizedTimeOut.Value = targetNormalizedTimeIn.Value;
			// MatchTarget returns nothing, so result holds the Animator itself, which lets the
			// next block act on the same instance.
			result.Value = animator;
			
			ActivateTrigger();
		}
	}
}
