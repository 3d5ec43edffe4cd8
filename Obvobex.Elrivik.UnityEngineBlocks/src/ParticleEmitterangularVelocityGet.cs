/*
 * Reads the angularVelocity (a Single) of a ParticleEmitter when the entry trigger runs. The
 * emitter comes from ParticleEmitterIn, and its value goes to angularvelocityOut before the
 * unnamed trigger fires. If no emitter is found, the block sets errorMessage and fires Error
 * instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "angularVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get" )]
	[VisualLogicBlockDescription( "Return angularVelocity (Single) property of ParticleEmitter" )]
	public class ParticleEmitterangularVelocityGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//out
		public Variable angularvelocityOut;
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
			// The as-cast gives null both for an empty input and for a value of another type, so
			// both cases end on the Error branch.
			ParticleEmitter particleemitter = ParticleEmitterIn.Value as ParticleEmitter;
			if( particleemitter != null )
			{
				//Get value
				angularvelocityOut.Value = particleemitter.angularVelocity;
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
