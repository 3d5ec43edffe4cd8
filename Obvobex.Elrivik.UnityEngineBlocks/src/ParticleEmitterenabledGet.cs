/*
 * Reports whether a ParticleEmitter is enabled. The emitter is taken from ParticleEmitterIn, its
 * enabled flag is copied to enabledOut, and the trigger is activated without a name. A missing
 * emitter gives an error message and the Error trigger instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "enabled", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get" )]
	[VisualLogicBlockDescription( "Return enabled (Boolean) property of ParticleEmitter" )]
	public class ParticleEmitterenabledGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//out
		[Parameter( VariableType.Output, typeof( Boolean ), Name = "enabled" )]
		public Variable enabledOut;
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
				enabledOut.Value = particleemitter.enabled;
	  		    ActivateTrigger();
			}
			else
			{
				// The message is set before Error fires, so it is already in place for whatever
				// that trigger starts; enabledOut keeps its earlier value on this path.
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger( "Error" );
			}
		}
	}
}
