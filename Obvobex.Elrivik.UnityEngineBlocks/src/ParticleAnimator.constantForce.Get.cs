/*
 * Returns the ConstantForce component reference of a ParticleAnimator through a graph output whose
 * type comes from its Parameter attribute. When the input animator is missing, it sets an error
 * message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete, VisualLogicBlockDescription("Return constantForce (ConstantForce) property of ParticleAnimator"), VisualLogicBlock("constantForce", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	public class ParticleAnimatorconstantForceGet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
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
				// The getter returns null when no ConstantForce is attached; that null is written
				// to the output and the success trigger still fires.
				constantforceOut.Value = particleAnimator.constantForce;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
