/*
 * Writes a Vector3 from rndForceIn onto a ParticleAnimator's rndForce, then republishes the
 * animator on ParticleAnimatorOut and fires the success trigger. A missing animator sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rndForce", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
	[VisualLogicBlockDescription("Sets rndForce (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorrndForceSet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		public Variable rndForceIn;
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
				// rndForceIn must hold a boxed Vector3; null or another type throws during
				// unboxing, so neither the output nor a trigger is reached.
				particleAnimator.rndForce = (UnityEngine.Vector3) rndForceIn.Value;
				
				// Passing the same instance out lets another Set block follow on the same object,
				// for example rndForce then force.
				ParticleAnimatorOut.Value = particleAnimator;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
