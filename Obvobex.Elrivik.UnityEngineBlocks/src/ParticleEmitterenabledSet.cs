/*
 * Switches a ParticleEmitter on or off. When the entry trigger runs, the Boolean in enabledIn is
 * written to the emitter's enabled property. The same emitter is then placed in ParticleEmitterOut
 * so a chain of blocks can keep working on it. A null or non-emitter input skips the write and
 * goes to Error with a message.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "enabled", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set" )]
	[VisualLogicBlockDescription( "Sets enabled (Boolean) property of ParticleEmitter" )]
	public class ParticleEmitterenabledSet : LogicBlock
	{
		/// <summary>
		/// ParticleEmitterIn names the emitter to change; enabledIn, the only input here with a
		/// Parameter attribute, supplies the new flag.
		/// </summary>
		public Variable ParticleEmitterIn;
		//List of all variable inputs, in order they are declared
		[Parameter( VariableType.Input, typeof( Boolean ), Name = "enabled" )]
		public Variable enabledIn;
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
				// The explicit cast expects enabledIn to hold a Boolean.
				particleemitter.enabled = (System.Boolean)enabledIn.Value ;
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
