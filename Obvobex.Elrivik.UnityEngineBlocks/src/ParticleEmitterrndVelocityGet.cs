/*
 * Reads the rndVelocity (a Vector3) of the emitter in ParticleEmitterIn into rndvelocityOut and
 * fires the unnamed trigger. A missing emitter sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "rndVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get" )]
	[VisualLogicBlockDescription( "Return rndVelocity (Vector3) property of ParticleEmitter" )]
	public class ParticleEmitterrndVelocityGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//out
		public Variable rndvelocityOut;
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
			// The as-cast turns both an empty input and a value of another type into null, so both
			// cases reach the Error branch.
			ParticleEmitter particleemitter = ParticleEmitterIn.Value as ParticleEmitter;
			if( particleemitter != null )
			{
				//Get value
				rndvelocityOut.Value = particleemitter.rndVelocity;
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
