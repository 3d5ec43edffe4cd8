/*
 * Reads the rndRotation flag of the emitter in ParticleEmitterIn into rndrotationOut and fires the
 * unnamed trigger. If no emitter is found, it writes an error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "rndRotation", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get" )]
	[VisualLogicBlockDescription( "Return rndRotation (Boolean) property of ParticleEmitter" )]
	public class ParticleEmitterrndRotationGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//out
		public Variable rndrotationOut;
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
				rndrotationOut.Value = particleemitter.rndRotation;
	  		    ActivateTrigger();
			}
			else
			{
				// errorMessage is written only on this branch, so a successful run leaves whatever
				// message it held before.
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger( "Error" );
			}
		}
	}
}
