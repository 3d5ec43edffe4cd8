/*
 * Writes a Boolean from rndRotationIn to the rndRotation of the emitter held in ParticleEmitterIn.
 * The block then republishes that emitter through ParticleEmitterOut and activates the unnamed
 * trigger. A null or non-emitter input leads to the error message and the Error trigger, with no
 * change made.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "rndRotation", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set" )]
	[VisualLogicBlockDescription( "Sets rndRotation (Boolean) property of ParticleEmitter" )]
	public class ParticleEmitterrndRotationSet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//List of all variable inputs, in order they are declared
		public Variable rndRotationIn;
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
				// The explicit cast expects rndRotationIn to hold a Boolean; the assignment
				// happens before the emitter is passed on.
				particleemitter.rndRotation = (System.Boolean)rndRotationIn.Value ;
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
