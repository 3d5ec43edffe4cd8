/*
 * Reads the rndAngularVelocity (a Single) of a ParticleEmitter into rndangularvelocityOut whenever
 * the entry trigger runs. A null or wrongly typed input instead sets errorMessage and fires the
 * Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "rndAngularVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get" )]
	[VisualLogicBlockDescription( "Return rndAngularVelocity (Single) property of ParticleEmitter" )]
	public class ParticleEmitterrndAngularVelocityGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//out
		public Variable rndangularvelocityOut;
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
				//Get value
				rndangularvelocityOut.Value = particleemitter.rndAngularVelocity;
	  		    // The output is written first and the trigger fired second, so anything reached
	  		    // from the trigger can read the new value.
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
