/*
 * Copies a Single from angularVelocityIn onto the angularVelocity of the emitter held in
 * ParticleEmitterIn. The same emitter is then passed on through ParticleEmitterOut and the unnamed
 * trigger fires. Without an emitter, the block writes the error message and fires Error without
 * reading angularVelocityIn.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "angularVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set" )]
	[VisualLogicBlockDescription( "Sets angularVelocity (Single) property of ParticleEmitter" )]
	public class ParticleEmitterangularVelocitySet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//List of all variable inputs, in order they are declared
		public Variable angularVelocityIn;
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
				// The explicit cast expects angularVelocityIn to hold a Single. The emitter is
				// changed before it is handed to ParticleEmitterOut, so later blocks see the new
				// value.
				particleemitter.angularVelocity = (System.Single)angularVelocityIn.Value ;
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
