/*
 * Exposes the four-argument Animator.SetLookAtWeight as an action block. In checks for an
 * Animator, then passes the overall, body, head and eyes weights as floats. It echoes each weight
 * to its output, stores the Animator in result, and fires the default trigger. A missing Animator
 * sets Error Message and fires Error. This block shares its block name and category with the other
 * SetLookAtWeight blocks, and they differ only in how many weights they pass.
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
	/// |  * eyesWeight (Single)
	///
	/// Output parameters:
	/// |  * weight (Single)
	/// |  * bodyWeight (Single)
	/// |  * headWeight (Single)
	/// |  * eyesWeight (Single)
	/// </summary>
	[VisualLogicBlockDescription(@"Animator.SetLookAtWeight()

Input parameters:
 - Animator Instance (Animator)
 - weight (Single)
 - bodyWeight (Single)
 - headWeight (Single)
 - eyesWeight (Single)

Output parameters:
 - weight (Single)
 - bodyWeight (Single)
 - headWeight (Single)
 - eyesWeight (Single)
")]
	[VisualLogicBlock("SetLookAtWeight", "UnityEngine/Animator", ParentName = "Animator Do")]
	public class AnimatorSetLookAtWeightDo1 : LogicBlock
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
		public Variable eyesWeightIn;
		public Variable eyesWeightOut;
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
			
			// The arguments are positional: overall weight, then body, head and eyes. Each one
			// must cast to float, or the call never runs.
			animator.SetLookAtWeight((float)(weightIn.Value), (float)(bodyWeightIn.Value), (float)(headWeightIn.Value), (float)(eyesWeightIn.Value));
			
			
			// The weights are echoed only after the call succeeds, so the outputs always match
			// what was last applied.
			weightOut.Value = weightIn.Value;
			bodyWeightOut.Value = bodyWeightIn.Value;
			headWeightOut.Value = headWeightIn.Value;
			eyesWeightOut.Value = eyesWeightIn.Value;
			// result receives the Animator rather than a return value, because the setter returns
			// nothing.
			result.Value = animator;
			
			ActivateTrigger();
		}
	}
}
