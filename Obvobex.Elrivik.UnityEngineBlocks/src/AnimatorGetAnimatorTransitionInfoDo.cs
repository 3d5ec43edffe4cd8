/*
 * Exposes Animator.GetAnimatorTransitionInfo as a visual logic block. The In entry reads an
 * Animator and a layer index from its input variables, stores the transition info and echoes the
 * index to the output variables, then fires the default trigger. If no usable Animator is
 * supplied, it sets Error Message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Animator.GetAnimatorTransitionInfo()
	///
	/// Input parameters:
	/// |  * Animator Instance (Animator)
	/// |  * layerIndex (Int32)
	///
	/// Output parameters:
	/// |  * layerIndex (Int32)
	/// |  * result (AnimatorTransitionInfo)
	/// </summary>
	[VisualLogicBlock("GetAnimatorTransitionInfo", "UnityEngine/Animator", ParentName = "Animator Do")]
	[VisualLogicBlockDescription(@"Animator.GetAnimatorTransitionInfo()

Input parameters:
 - Animator Instance (Animator)
 - layerIndex (Int32)

Output parameters:
 - layerIndex (Int32)
 - result (AnimatorTransitionInfo)
")]
	public class AnimatorGetAnimatorTransitionInfoDo : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable layerIndexIn;
		public Variable layerIndexOut;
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

			// Because animator is typed as a Unity object, this check uses Unity's overloaded
			// equality. It is true for an empty input, for a non-Animator value (which the as cast
			// turns into null) and for a destroyed Animator. On this path no output variable is
			// written.
			if(animator == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			result.Value = animator.GetAnimatorTransitionInfo((int)(layerIndexIn.Value));
			
			layerIndexOut.Value = layerIndexIn.Value;
			
			ActivateTrigger();
		}
	}
}
