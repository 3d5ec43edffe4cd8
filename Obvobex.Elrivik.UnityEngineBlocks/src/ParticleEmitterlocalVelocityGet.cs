/*
 * Reads the localVelocity (a Vector3) of the emitter in ParticleEmitterIn into localvelocityOut,
 * then fires the unnamed trigger. When the input yields no ParticleEmitter, it writes
 * "ParticleEmitter is NULL" to errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "localVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get" )]
	[VisualLogicBlockDescription( "Return localVelocity (Vector3) property of ParticleEmitter" )]
	public class ParticleEmitterlocalVelocityGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//out
		public Variable localvelocityOut;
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
				localvelocityOut.Value = particleemitter.localVelocity;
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
