/*
 * Exposes Animator.GetNextAnimationClipState as a block. In reads an Animator and a layer index,
 * writes the returned AnimationInfo array and the echoed index, and fires the default trigger. A
 * missing Animator sets Error Message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Animator.GetNextAnimationClipState()
	///
	/// Input parameters:
	/// |  * Animator Instance (Animator)
	/// |  * layerIndex (Int32)
	///
	/// Output parameters:
	/// |  * layerIndex (Int32)
	/// |  * result (AnimationInfo[])
	/// </summary>
	[VisualLogicBlock("GetNextAnimationClipState", "UnityEngine/Animator", ParentName = "Animator Do")]
	[VisualLogicBlockDescription(@"Animator.GetNextAnimationClipState()

Input parameters:
 - Animator Instance (Animator)
 - layerIndex (Int32)

Output parameters:
 - layerIndex (Int32)
 - result (AnimationInfo[])
")]
	public class AnimatorGetNextAnimationClipStateDo : LogicBlock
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

			if(animator == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The layer index is cast directly to int, so the input must hold a value that this
			// cast accepts. Otherwise the exception escapes In.
			result.Value = animator.GetNextAnimationClipState((int)(layerIndexIn.Value));
			
			// The index is echoed only on the success path. After an Error, layerIndexOut keeps
			// whatever value it held before.
			layerIndexOut.Value = layerIndexIn.Value;
			
			ActivateTrigger();
		}
	}
}
