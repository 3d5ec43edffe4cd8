/*
 * Returns the Rigidbody component reference of a ParticleAnimator through rigidbodyOut when In
 * fires. A null, destroyed or wrongly typed input instead sets errorMessage and fires the Error
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete, VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ParticleAnimator"), VisualLogicBlock("rigidbody", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	public class ParticleAnimatorrigidbodyGet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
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
				// Error fires only after errorMessage is written, so blocks wired to Error can
				// read the message; the return then skips the output and the success trigger.
				ActivateTrigger("Error");
				return;
			}
			else if (valid)
			{
				rigidbodyOut.Value = particleAnimator.rigidbody;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
