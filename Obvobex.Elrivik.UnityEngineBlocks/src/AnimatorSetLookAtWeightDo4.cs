/*
 * Exposes the one-argument Animator.SetLookAtWeight as a block. In checks for an Animator, applies
 * the overall weight, echoes it, stores the Animator in result, and fires the default trigger. A
 * missing Animator sets Error Message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Animator.SetLookAtWeight()
	///
	/// Input parameters:
	/// |  * Animator Instance (Animator)
	/// |  * weight (Single)
	///
	/// Output parameters:
	/// |  * weight (Single)
	/// </summary>
	[VisualLogicBlock("SetLookAtWeight", "UnityEngine/Animator", ParentName = "Animator Do")]
	[VisualLogicBlockDescription(@"Animator.SetLookAtWeight()

Input parameters:
 - Animator Instance (Animator)
 - weight (Single)

Output parameters:
 - weight (Single)
")]
	public class AnimatorSetLookAtWeightDo4 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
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
			
			// Only the overall weight is passed, so every finer weight is left to the single-float
			// overload in Unity. The input must cast to float.
			animator.SetLookAtWeight((float)(weightIn.Value));
			
			
			weightOut.Value = weightIn.Value;
			// result carries the Animator onward so that the next block can use it.
			result.Value = animator;
			
			ActivateTrigger();
		}
	}
}
