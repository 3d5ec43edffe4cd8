/*
 * Reads minSize, a float, from the ParticleEmitter held in an input variable and stores it in
 * minsizeOut, taking Error with a fixed message if no emitter is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return minSize (Single) property of ParticleEmitter")]
	[VisualLogicBlock("minSize", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
	public class ParticleEmitterminSizeGet : LogicBlock
	{
		public Variable ParticleEmitterIn;

		public Variable minsizeOut;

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
				// The boxed float written here is a snapshot, and later edits to the emitter do
				// not reach minsizeOut.
				minsizeOut.Value = particleEmitter.minSize;
				ActivateTrigger();
			}
		}
	}
}
