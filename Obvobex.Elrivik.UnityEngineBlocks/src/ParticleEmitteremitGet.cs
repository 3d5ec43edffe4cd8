/*
 * Reads the emit flag of the ParticleEmitter held in an input variable and stores it, boxed as a
 * bool, in an output variable.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return emit (Boolean) property of ParticleEmitter")]
	[VisualLogicBlock("emit", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
	public class ParticleEmitteremitGet : LogicBlock
	{
		public Variable ParticleEmitterIn;

		public Variable emitOut;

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
			// The as cast yields null both for an empty input and for a value of another type, so
			// either one takes the Error branch.
			ParticleEmitter particleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool isNotNull = particleEmitter != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				emitOut.Value = particleEmitter.emit;
				ActivateTrigger();
			}
		}
	}
}
