/*
 * Plays a named Animator state with Unity's default layer and start time. In reports a missing
 * Animator through errorMessage and the Error trigger. Otherwise it calls Play, copies stateNameIn
 * to stateNameOut, passes the Animator on through result and fires the unnamed trigger.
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
	[VisualLogicBlockDescription("Animator.Play()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + " - stateName (String)" + "\r\n" + "" + "\r\n" + "Output parameters:" + "\r\n" + " - stateName (String)" + "\r\n" + "")]
	public class AnimatorPlayDo1 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.InputOutput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable stateNameIn;
		public Variable stateNameOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// Null here means no Animator, some other object, or a destroyed Animator. The earlier
			// outputs stay as they were.
			UnityEngine.Animator animator = (AnimatorIn.Value as UnityEngine.Animator);
			if (animator == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			animator.Play((String)stateNameIn.Value);
			stateNameOut.Value = stateNameIn.Value;
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
