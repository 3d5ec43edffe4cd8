/*
 * Cross-fades an Animator to the state named by stateNameIn over transitionDurationIn, leaving the
 * layer to Unity's default. In reports a missing Animator through errorMessage and the Error
 * trigger. Otherwise it calls CrossFade, copies both inputs to their outputs, passes the Animator
 * on through result and fires the unnamed trigger.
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
	[VisualLogicBlockDescription("Animator.CrossFade()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + " - stateName (String)" + "\r\n" + " - transitionDuration (Single)" + "\r\n" + "" + "\r\n" + "Output parameters:" + "\r\n" + " - stateName (String)" + "\r\n" + " - transitionDuration (Single)" + "\r\n" + "")]
	public class AnimatorCrossFadeDo1 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.InputOutput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable stateNameIn;
		public Variable stateNameOut;
		public Variable transitionDurationIn;
		public Variable transitionDurationOut;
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
			// CrossFade reads the duration as a fraction of the current state's length, not as
			// seconds. For example, 0.25 blends over a quarter of that state.
			animator.CrossFade((String)stateNameIn.Value, (Single)transitionDurationIn.Value);
			stateNameOut.Value = stateNameIn.Value;
			transitionDurationOut.Value = transitionDurationIn.Value;
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
