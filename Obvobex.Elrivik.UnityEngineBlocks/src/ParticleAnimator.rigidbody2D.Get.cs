/*
 * Reads the Rigidbody2D component reference of a ParticleAnimator into rigidbody2dOut, whose graph
 * type and display name come from its Parameter attribute. A missing animator sets errorMessage
 * and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of ParticleAnimator"), VisualLogicBlock("rigidbody2D", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	public class ParticleAnimatorrigidbody2DGet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Output, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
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
				// Without an attached Rigidbody2D, the getter's null goes to the output and the
				// success trigger fires, not Error.
				rigidbody2dOut.Value = particleAnimator.rigidbody2D;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
