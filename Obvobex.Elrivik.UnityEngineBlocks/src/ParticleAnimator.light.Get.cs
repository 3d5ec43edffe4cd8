/*
 * Gives a visual logic graph the Light component reference of a ParticleAnimator through lightOut.
 * When no ParticleAnimator arrives on the input, it sets an error message and fires the Error
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete, VisualLogicBlockDescription("Return light (Light) property of ParticleAnimator"), VisualLogicBlock("light", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	public class ParticleAnimatorlightGet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Output, typeof(Light), Name = "light")]
		public Variable lightOut;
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
				// A missing Light component yields a null output here, yet the success trigger
				// still fires, so downstream blocks must check for null themselves.
				lightOut.Value = particleAnimator.light;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
