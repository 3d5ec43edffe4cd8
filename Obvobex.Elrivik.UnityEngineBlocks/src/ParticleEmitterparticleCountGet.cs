/*
 * Reports how many particles a ParticleEmitter has, as an Int32, through particlecountOut. The
 * emitter is read from ParticleEmitterIn on each entry trigger. A missing emitter fills
 * errorMessage and fires Error rather than writing a count.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "particleCount", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get" )]
	[VisualLogicBlockDescription( "Return particleCount (Int32) property of ParticleEmitter" )]
	public class ParticleEmitterparticleCountGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//out
		public Variable particlecountOut;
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
				particlecountOut.Value = particleemitter.particleCount;
	  		    // The count is written before the trigger fires, so blocks reached from it see the
	  		    // value for this run.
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
