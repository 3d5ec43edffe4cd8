/*
 * Assigns a Color array from colorAnimationIn to a ParticleAnimator's colorAnimation property,
 * then republishes the animator on ParticleAnimatorOut and fires the success trigger. A missing
 * animator goes to Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets colorAnimation (Color[]) property of ParticleAnimator")]
	[VisualLogicBlock("colorAnimation", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
	public class ParticleAnimatorcolorAnimationSet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		public Variable colorAnimationIn;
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
				// This is a reference cast, so a null input passes through and is assigned as
				// null, while a value of another type throws InvalidCastException before the
				// output is set.
				particleAnimator.colorAnimation = (UnityEngine.Color[]) colorAnimationIn.Value;
				
				ParticleAnimatorOut.Value = particleAnimator;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
