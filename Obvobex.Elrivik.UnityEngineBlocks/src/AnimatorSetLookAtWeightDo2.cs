/*
 * Exposes the three-argument Animator.SetLookAtWeight as a block. In checks for an Animator,
 * applies the overall, body and head weights, echoes them to their outputs, stores the Animator in
 * result, and fires the default trigger. A missing Animator leads to Error Message and the Error
 * trigger.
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
	/// |  * headWeight (Single)
	///
	/// Output parameters:
	/// |  * weight (Single)
	/// |  * bodyWeight (Single)
	/// |  * headWeight (Single)
	/// </summary>
	[VisualLogicBlockDescription(@"Animator.SetLookAtWeight()

Input parameters:
 - Animator Instance (Animator)
 - weight (Single)
 - bodyWeight (Single)
 - headWeight (Single)

Output parameters:
 - weight (Single)
 - bodyWeight (Single)
 - headWeight (Single)
")]
	[VisualLogicBlock("SetLookAtWeight", "UnityEngine/Animator", ParentName = "Animator Do")]
	public class AnimatorSetLookAtWeightDo2 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable weightIn;
		public Variable weightOut;
		public Variable bodyWeightIn;
		public Variable bodyWeightOut;
		public Variable headWeightIn;
		public Variable headWeightOut;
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
			
			// The eyes weight is not passed, so the overload that Unity selects for three floats
			// supplies the rest. Each input must cast to float.
			animator.SetLookAtWeight((float)(weightIn.Value), (float)(bodyWeightIn.Value), (float)(headWeightIn.Value));
			
			
			weightOut.Value = weightIn.Value;
			bodyWeightOut.Value = bodyWeightIn.Value;
			headWeightOut.Value = headWeightIn.Value;
			// result holds the Animator so that a following block can keep working on the same
			// instance.
			result.Value = animator;
			
			ActivateTrigger();
		}
	}
}
