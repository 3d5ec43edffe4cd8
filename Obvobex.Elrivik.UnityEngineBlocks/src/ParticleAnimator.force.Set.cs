/*
 * Writes a Vector3 from forceIn onto a ParticleAnimator's force, then exposes the same animator on
 * ParticleAnimatorOut and fires the success trigger. Without an animator it fires Error with a
 * message.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("force", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
	[VisualLogicBlockDescription("Sets force (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorforceSet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		public Variable forceIn;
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
				// forceIn must hold a boxed Vector3; a Vector2 or null throws during unboxing,
				// leaving the output unset and no trigger fired.
				particleAnimator.force = (UnityEngine.Vector3) forceIn.Value;
				
				ParticleAnimatorOut.Value = particleAnimator;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
