/*
 * Copies a Vector3 from rndVelocityIn onto the rndVelocity of the emitter given in
 * ParticleEmitterIn. It then forwards the emitter through ParticleEmitterOut and fires the unnamed
 * trigger. With no emitter, the block only sets errorMessage and fires Error.
 */
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "rndVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set" )]
	[VisualLogicBlockDescription( "Sets rndVelocity (Vector3) property of ParticleEmitter" )]
	public class ParticleEmitterrndVelocitySet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//List of all variable inputs, in order they are declared
		public Variable rndVelocityIn;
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
				// Vector3 is a struct, so the emitter takes the whole vector by value. The cast
				// expects rndVelocityIn to hold a Vector3.
				particleemitter.rndVelocity = (UnityEngine.Vector3)rndVelocityIn.Value ;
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
