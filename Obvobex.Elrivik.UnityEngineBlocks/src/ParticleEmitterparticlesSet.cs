/*
 * Replaces the particles array of the emitter from ParticleEmitterIn with the Particle[] held in
 * particlesIn. The emitter is then passed on through ParticleEmitterOut and the unnamed trigger
 * fires. Without an emitter, the block sets an error message and fires Error, and particlesIn is
 * not read.
 */
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "particles", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set" )]
	[VisualLogicBlockDescription( "Sets particles (Particle[]) property of ParticleEmitter" )]
	public class ParticleEmitterparticlesSet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//List of all variable inputs, in order they are declared
		public Variable particlesIn;
		//out
		public Variable ParticleEmitterOut;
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
			ParticleEmitter particleemitter = ParticleEmitterIn.Value as ParticleEmitter;
			if( particleemitter != null )
			{
				// The explicit cast expects particlesIn to hold a Particle array; the emitter is
				// updated before it is republished below.
				particleemitter.particles = (Particle[])particlesIn.Value ;
				//Set particleemitter, this might not be necessary for reference types
				ParticleEmitterOut.Value = particleemitter;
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
