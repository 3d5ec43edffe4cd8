/*
 * Assigns a Vector3 from localVelocityIn to the emitter's localVelocity property. It then
 * republishes the emitter through ParticleEmitterOut and activates the unnamed trigger. With no
 * emitter, only the error message and the Error trigger are produced.
 */
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "localVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set" )]
	[VisualLogicBlockDescription( "Sets localVelocity (Vector3) property of ParticleEmitter" )]
	public class ParticleEmitterlocalVelocitySet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//List of all variable inputs, in order they are declared
		public Variable localVelocityIn;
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
				// Because Vector3 is a struct, the emitter takes the whole vector at once, and
				// later edits to the input variable do not reach it. The cast expects
				// localVelocityIn to hold a Vector3.
				particleemitter.localVelocity = (UnityEngine.Vector3)localVelocityIn.Value ;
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
