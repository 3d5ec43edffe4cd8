/*
 * Copies the colorAnimation array of a ParticleAnimator into coloranimationOut when In fires. A
 * null or non-ParticleAnimator input is reported through errorMessage and the Error trigger
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return colorAnimation (Color[]) property of ParticleAnimator")]
	[VisualLogicBlock("colorAnimation", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Get")]
	public class ParticleAnimatorcolorAnimationGet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		public Variable coloranimationOut;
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
				// Whatever array reference the getter returns is handed to the output as is; this
				// block neither copies it nor checks its length.
				coloranimationOut.Value = particleAnimator.colorAnimation;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
