/*
 * Reads the animation component reference from a ParticleAnimator supplied on an input variable
 * and writes it to an output variable. When the input is not a live ParticleAnimator, it fires an
 * error trigger with a message instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete, VisualLogicBlockDescription("Return animation (Animation) property of ParticleAnimator"), VisualLogicBlock("animation", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	public class ParticleAnimatoranimationGet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
		public Variable animationOut;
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
			// The as cast yields null both for a null input and for a value of any other type, so
			// both cases take the error path.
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
				animationOut.Value = particleAnimator.animation;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
