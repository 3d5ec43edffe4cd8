/*
 * Reads the float damping value of a ParticleAnimator into dampingOut on each In call. A null or
 * wrongly typed input instead sets errorMessage and fires the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return damping (Single) property of ParticleAnimator")]
	[VisualLogicBlock("damping", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Get")]
	public class ParticleAnimatordampingGet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		public Variable dampingOut;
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
				// The float is boxed into dampingOut, so a reader must unbox it as float; for
				// example, a boxed 0.5f cannot be unboxed directly as double.
				dampingOut.Value = particleAnimator.damping;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
