/*
 * Writes the Vector3 in worldVelocityIn to worldVelocity on the ParticleEmitter held in an input
 * variable, then passes the same emitter out so blocks after it see the change.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets worldVelocity (Vector3) property of ParticleEmitter")]
	[VisualLogicBlock("worldVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set")]
	public class ParticleEmitterworldVelocitySet : LogicBlock
	{
		public Variable ParticleEmitterIn;

		public Variable worldVelocityIn;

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
				// The input must hold a boxed Vector3; a Vector2 or null throws at this unboxing
				// cast instead of reaching Error.
				particleEmitter.worldVelocity = (Vector3)worldVelocityIn.Value;
				ParticleEmitterOut.Value = particleEmitter;
				ActivateTrigger();
			}
		}
	}
}
