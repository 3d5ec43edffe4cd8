/*
 * Exposes the two-argument Animator.SetLookAtWeight as a block. In checks for an Animator, applies
 * the overall and body weights, echoes both, stores the Animator in result, and fires the default
 * trigger. A missing Animator sets Error Message and fires Error.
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
	/// |  * bodyWeight (Single)
	///
	/// Output parameters:
	/// |  * weight (Single)
	/// |  * bodyWeight (Single)
	/// </summary>
	[VisualLogicBlock("SetLookAtWeight", "UnityEngine/Animator", ParentName = "Animator Do")]
	[VisualLogicBlockDescription(@"Animator.SetLookAtWeight()

Input parameters:
 - Animator Instance (Animator)
 - weight (Single)
 - bodyWeight (Single)

Output parameters:
 - weight (Single)
 - bodyWeight (Single)
")]
	public class AnimatorSetLookAtWeightDo3 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable weightIn;
		public Variable weightOut;
		public Variable bodyWeightIn;
		public Variable bodyWeightOut;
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
			
			// Only the overall and body weights are supplied. The head and later weights come from
			// whatever the two-float overload uses.
			animator.SetLookAtWeight((float)(weightIn.Value), (float)(bodyWeightIn.Value));
			
			
			weightOut.Value = weightIn.Value;
			bodyWeightOut.Value = bodyWeightIn.Value;
			// The Animator is written to result after the echoes, and all outputs are in place
			// before the trigger fires.
			result.Value = animator;
			
			ActivateTrigger();
		}
	}
}
