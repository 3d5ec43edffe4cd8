/*
 * Assigns the float from minSizeIn to minSize on the ParticleEmitter held in an input variable,
 * then hands the emitter on through ParticleEmitterOut before the success activation.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets minSize (Single) property of ParticleEmitter")]
	[VisualLogicBlock("minSize", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set")]
	public class ParticleEmitterminSizeSet : LogicBlock
	{
		public Variable ParticleEmitterIn;

		public Variable minSizeIn;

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
				// minSizeIn must hold a boxed float, and it is written without any check against
				// maxSize; a wrongly typed value throws before the output is set.
				particleEmitter.minSize = (float)minSizeIn.Value;
				ParticleEmitterOut.Value = particleEmitter;
				ActivateTrigger();
			}
		}
	}
}
