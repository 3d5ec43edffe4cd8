/*
 * Fetches the camera property of a ParticleAnimator for a visual logic graph. On success it writes
 * the value to cameraOut; when the input is absent it writes an error message and fires the Error
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete, VisualLogicBlockDescription("Return camera (Camera) property of ParticleAnimator"), VisualLogicBlock("camera", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	public class ParticleAnimatorcameraGet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		public Variable cameraOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#endregion //Declarations

		public override void OnInitializeDefaultData()
		{
			// Exit and Error are the two output triggers this block registers; In() fires Error by
			// name and the other through the no-argument ActivateTrigger call.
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
				cameraOut.Value = particleAnimator.camera;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
