/*
 * Sets the rndAngularVelocity of a ParticleEmitter from a Single in rndAngularVelocityIn. It then
 * puts the emitter into ParticleEmitterOut and fires the unnamed trigger. Both ParticleEmitterIn
 * and rndAngularVelocityIn are read on each entry trigger, but the value input is read only after
 * an emitter has been found.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "rndAngularVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set" )]
	[VisualLogicBlockDescription( "Sets rndAngularVelocity (Single) property of ParticleEmitter" )]
	public class ParticleEmitterrndAngularVelocitySet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//List of all variable inputs, in order they are declared
		public Variable rndAngularVelocityIn;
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
				// The explicit cast expects rndAngularVelocityIn to hold a Single.
				particleemitter.rndAngularVelocity = (System.Single)rndAngularVelocityIn.Value ;
				//Set particleemitter, this might not be necessary for reference types
				ParticleEmitterOut.Value = particleemitter;
				// This call names no trigger, unlike the Error branch, which passes "Error".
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
