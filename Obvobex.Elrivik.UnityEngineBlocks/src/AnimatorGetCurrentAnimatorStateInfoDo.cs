/*
 * Exposes Animator.GetCurrentAnimatorStateInfo as a block. In reads an Animator and a layer index,
 * writes the resulting AnimatorStateInfo and the echoed index, and fires the default trigger. A
 * missing Animator instead fills Error Message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Animator.GetCurrentAnimatorStateInfo()
	///
	/// Input parameters:
	/// |  * Animator Instance (Animator)
	/// |  * layerIndex (Int32)
	///
	/// Output parameters:
	/// |  * layerIndex (Int32)
	/// |  * result (AnimatorStateInfo)
	/// </summary>
	[VisualLogicBlockDescription(@"Animator.GetCurrentAnimatorStateInfo()

Input parameters:
 - Animator Instance (Animator)
 - layerIndex (Int32)

Output parameters:
 - layerIndex (Int32)
 - result (AnimatorStateInfo)
")]
	[VisualLogicBlock("GetCurrentAnimatorStateInfo", "UnityEngine/Animator", ParentName = "Animator Do")]
	public class AnimatorGetCurrentAnimatorStateInfoDo : LogicBlock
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
			
			result.Value = animator.GetCurrentAnimatorStateInfo((int)(layerIndexIn.Value));
			
			// The input index is copied to its own output so that downstream blocks can reuse the
			// layer number without wiring back to the source.
			layerIndexOut.Value = layerIndexIn.Value;
			
			// Outputs are written before the trigger fires, so any block reached through the
			// trigger already sees the new values.
			ActivateTrigger();
		}
	}
}
