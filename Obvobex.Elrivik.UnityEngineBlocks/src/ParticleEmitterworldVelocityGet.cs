/*
 * Reads worldVelocity, a Vector3, from the ParticleEmitter held in an input variable into
 * worldvelocityOut, or sets errorMessage and takes Error when the input is null or not an emitter.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return worldVelocity (Vector3) property of ParticleEmitter")]
	[VisualLogicBlock("worldVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
	public class ParticleEmitterworldVelocityGet : LogicBlock
	{
		public Variable ParticleEmitterIn;

		public Variable worldvelocityOut;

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
				// Vector3 is a struct, so the output receives a boxed copy that later changes to
				// the emitter do not affect.
				worldvelocityOut.Value = particleEmitter.worldVelocity;
				ActivateTrigger();
			}
		}
	}
}
