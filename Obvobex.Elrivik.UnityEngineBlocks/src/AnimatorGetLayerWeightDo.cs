/*
 * Exposes Animator.GetLayerWeight as a block. In reads an Animator and a layer index, writes the
 * float weight of that layer and the echoed index, and fires the default trigger. It routes to
 * Error with a message when the Animator is missing.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Animator.GetLayerWeight()
	///
	/// Input parameters:
	/// |  * Animator Instance (Animator)
	/// |  * layerIndex (Int32)
	///
	/// Output parameters:
	/// |  * layerIndex (Int32)
	/// |  * result (Single)
	/// </summary>
	[VisualLogicBlockDescription(@"Animator.GetLayerWeight()

Input parameters:
 - Animator Instance (Animator)
 - layerIndex (Int32)

Output parameters:
 - layerIndex (Int32)
 - result (Single)
")]
	[VisualLogicBlock("GetLayerWeight", "UnityEngine/Animator", ParentName = "Animator Do")]
	public class AnimatorGetLayerWeightDo : LogicBlock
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
			// The as cast yields null for any value that is not an Animator, so a wrongly wired
			// input is handled by the same Error path as an empty one.
			UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;

			if(animator == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			result.Value = animator.GetLayerWeight((int)(layerIndexIn.Value));
			
			layerIndexOut.Value = layerIndexIn.Value;
			
			ActivateTrigger();
		}
	}
}
