/*
 * Hands the particles array of a ParticleEmitter to particlesOut and fires the unnamed trigger.
 * The emitter is read from ParticleEmitterIn. If none is present, errorMessage is set and Error
 * fires, leaving particlesOut untouched.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "particles", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get" )]
	[VisualLogicBlockDescription( "Return particles (Particle[]) property of ParticleEmitter" )]
	public class ParticleEmitterparticlesGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//out
		public Variable particlesOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			// Any value that is not a ParticleEmitter becomes null here and takes the Error path.
			ParticleEmitter particleemitter = ParticleEmitterIn.Value as ParticleEmitter;
			if( particleemitter != null )
			{
				//Get value
				particlesOut.Value = particleemitter.particles;
	  		    ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger( "Error" );
			}
		}
	}
}
