/*
 * Writes a bool into the emit flag of the ParticleEmitter held in an input variable, then passes
 * the same emitter reference out so later blocks see the changed object.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("emit", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set")]
	[VisualLogicBlockDescription("Sets emit (Boolean) property of ParticleEmitter")]
	public class ParticleEmitteremitSet : LogicBlock
	{
		public Variable ParticleEmitterIn;

		public Variable emitIn;

		public Variable ParticleEmitterOut;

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
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				// The unboxing cast needs emitIn to hold a boxed bool exactly; any other value or
				// null throws here instead of reaching Error.
				particleEmitter.emit = (bool)emitIn.Value;
				ParticleEmitterOut.Value = particleEmitter;
				ActivateTrigger();
			}
		}
	}
}
