/*
 * Exposes Animator.SetLayerWeight as an action block. In checks for an Animator, sets the weight
 * of the given layer, echoes the index and weight to their outputs, stores the Animator in result,
 * and fires the default trigger. A missing Animator sets Error Message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Animator.SetLayerWeight()
	///
	/// Input parameters:
	/// |  * Animator Instance (Animator)
	/// |  * layerIndex (Int32)
	/// |  * weight (Single)
	///
	/// Output parameters:
	/// |  * layerIndex (Int32)
	/// |  * weight (Single)
	/// </summary>
	[VisualLogicBlockDescription(@"Animator.SetLayerWeight()

Input parameters:
 - Animator Instance (Animator)
 - layerIndex (Int32)
 - weight (Single)

Output parameters:
 - layerIndex (Int32)
 - weight (Single)
")]
	[VisualLogicBlock("SetLayerWeight", "UnityEngine/Animator", ParentName = "Animator Do")]
	public class AnimatorSetLayerWeightDo : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable layerIndexIn;
		public Variable layerIndexOut;
		public Variable weightIn;
		public Variable weightOut;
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
			
			// The index is cast to int and the weight to float. Any value range that applies to
			// them is left to Unity.
			animator.SetLayerWeight((int)(layerIndexIn.Value), (float)(weightIn.Value));
			
			
			layerIndexOut.Value = layerIndexIn.Value;
			weightOut.Value = weightIn.Value;
			// Because the setter returns nothing, result carries the Animator so that the next
			// block can chain on it.
			result.Value = animator;
			
			ActivateTrigger();
		}
	}
}
