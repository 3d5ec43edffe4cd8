/*
 * Exposes Animator.IsInTransition as a branching block. In reads an Animator and a layer index,
 * stores the boolean answer in result, echoes the index, and then chooses an output based on that
 * answer.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Animator.IsInTransition()
	///
	/// Input parameters:
	/// |  * Animator Instance (Animator)
	/// |  * layerIndex (Int32)
	///
	/// Output parameters:
	/// |  * layerIndex (Int32)
	/// |  * result (Boolean)
	/// </summary>
	[VisualLogicBlock("IsInTransition", "UnityEngine/Animator", ParentName = "Animator Do")]
	[VisualLogicBlockDescription(@"Animator.IsInTransition()

Input parameters:
 - Animator Instance (Animator)
 - layerIndex (Int32)

Output parameters:
 - layerIndex (Int32)
 - result (Boolean)
")]
	public class AnimatorIsInTransitionDo : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable layerIndexIn;
		public Variable layerIndexOut;
		[Parameter(VariableType.Data, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// These two names are the branch outputs for In.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The Animator is taken with a direct cast instead of as, and this block has no null
			// check or Error route.
			var animator = (UnityEngine.Animator)(AnimatorIn.Value);
			
			result.Value = animator.IsInTransition((int)(layerIndexIn.Value));
			
			layerIndexOut.Value = layerIndexIn.Value;
			
			// The branch reads the stored result back and unboxes it as bool. When it is true, the
			// parameterless trigger fires and the method returns early. When it is false,
			// execution falls through to FALSE.
			if((bool)result.Value)
			{
				ActivateTrigger();
				return;
			}
			
			ActivateTrigger("FALSE");
		}
	}
}
