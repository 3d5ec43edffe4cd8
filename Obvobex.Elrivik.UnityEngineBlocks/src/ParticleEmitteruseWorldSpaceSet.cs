/*
 * Sets the useWorldSpace flag of the emitter from ParticleEmitterIn to the Boolean in
 * useWorldSpaceIn. The changed emitter is then placed in ParticleEmitterOut and the unnamed
 * trigger fires. Without an emitter, the block writes the error message and fires Error, and
 * useWorldSpaceIn is not read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "useWorldSpace", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set" )]
	[VisualLogicBlockDescription( "Sets useWorldSpace (Boolean) property of ParticleEmitter" )]
	public class ParticleEmitteruseWorldSpaceSet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//List of all variable inputs, in order they are declared
		public Variable useWorldSpaceIn;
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
				// The explicit cast expects useWorldSpaceIn to hold a Boolean.
				particleemitter.useWorldSpace = (System.Boolean)useWorldSpaceIn.Value ;
				//Set particleemitter, this might not be necessary for reference types
				ParticleEmitterOut.Value = particleemitter;
				// This fires only after both the property write and the output assignment, so
				// following blocks get the updated emitter.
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
