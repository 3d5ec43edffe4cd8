/*
 * Reads emitterVelocityScale, a float, from the ParticleEmitter held in an input variable and
 * stores it in an output variable, or reports a fixed message through Error when no emitter is
 * present.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return emitterVelocityScale (Single) property of ParticleEmitter")]
	[VisualLogicBlock("emitterVelocityScale", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
	public class ParticleEmitteremitterVelocityScaleGet : LogicBlock
	{
		public Variable ParticleEmitterIn;

		public Variable emittervelocityscaleOut;

		[Parameter(VariableType.OutputLocal, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ParticleEmitter particleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool isNotNull = particleEmitter != null;
			if (!isNotNull)
			{
				// Only this branch writes errorMessage, so after a success it keeps whatever text
				// an earlier failed run left there.
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				emittervelocityscaleOut.Value = particleEmitter.emitterVelocityScale;
				ActivateTrigger();
			}
		}
	}
}
