/*
 * Reads the Vector3 force of a ParticleAnimator into forceOut when In fires. A null or
 * non-ParticleAnimator input falls back to errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("force", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return force (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorforceGet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		public Variable forceOut;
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
				// Vector3 is a struct, so the output holds a boxed copy; changing that copy later
				// does not alter the animator's force unless a Set block writes it back.
				forceOut.Value = particleAnimator.force;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
