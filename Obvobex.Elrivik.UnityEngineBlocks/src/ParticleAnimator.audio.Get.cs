/*
 * Exposes the audio property of a ParticleAnimator as a visual logic block. In() casts the input
 * variable, then either stores the AudioSource in audioOut and fires the unnamed trigger, or sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete, VisualLogicBlockDescription("Return audio (AudioSource) property of ParticleAnimator"), VisualLogicBlock("audio", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	public class ParticleAnimatoraudioGet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;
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
			// UnityEngine.Object overloads !=, so a destroyed ParticleAnimator also counts as null
			// and is reported through the error message.
			bool valid = particleAnimator != null;
			if (!valid)
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid)
			{
				audioOut.Value = particleAnimator.audio;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
