/*
 * Sets animatePhysics on the Animator in AnimatorIn from animatePhysicsIn and passes the same
 * Animator on through AnimatorOut so later blocks can chain; a null or non-Animator input goes to
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("animatePhysics", "UnityEngine/Animator", ParentName = "Animator Set")]
	[VisualLogicBlockDescription("Sets animatePhysics (Boolean) property of Animator")]
	public class AnimatoranimatePhysicsSet : LogicBlock
	{
		public Variable AnimatorIn;
		public Variable animatePhysicsIn;
		public Variable AnimatorOut;
		[Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			UnityEngine.Animator val = AnimatorIn.Value as UnityEngine.Animator;
			if(val == null)
			{
				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The unboxing cast needs a boxed bool; null or any other type throws here rather than
			// firing Error.
			val.animatePhysics = (bool)animatePhysicsIn.Value;
			AnimatorOut.Value = val;
			ActivateTrigger();
		}
	}
}
