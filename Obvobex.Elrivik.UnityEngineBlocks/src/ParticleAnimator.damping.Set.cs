/*
 * Sets the damping value of a ParticleAnimator from dampingIn and forwards the same animator on
 * ParticleAnimatorOut for chaining. A missing animator sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Linq;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("damping", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
	[VisualLogicBlockDescription("Sets damping (Single) property of ParticleAnimator")]
	public class ParticleAnimatordampingSet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		public Variable dampingIn;
		public Variable ParticleAnimatorOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#endregion //Declarations

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		//Inputs
		#region In
		[EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleAnimator particleAnimator = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool valid = particleAnimator != null;
			if (!valid)
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid)
			{
				// Unboxing needs an exact boxed float: 0.5f works, but a boxed double 0.5 or int 1
				// throws InvalidCastException and null throws too, before anything is output or a
				// trigger fires.
				particleAnimator.damping = (System.Single) dampingIn.Value;
				
				ParticleAnimatorOut.Value = particleAnimator;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
