/*
 * Reads the useWorldSpace flag of a ParticleEmitter into useworldspaceOut on each entry trigger,
 * then fires the unnamed trigger. If the input yields no emitter, the block sets errorMessage and
 * fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "useWorldSpace", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get" )]
	[VisualLogicBlockDescription( "Return useWorldSpace (Boolean) property of ParticleEmitter" )]
	public class ParticleEmitteruseWorldSpaceGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//out
		public Variable useworldspaceOut;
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
			// A value that is not a ParticleEmitter also becomes null here and takes the Error
			// path.
			ParticleEmitter particleemitter = ParticleEmitterIn.Value as ParticleEmitter;
			if( particleemitter != null )
			{
				//Get value
				useworldspaceOut.Value = particleemitter.useWorldSpace;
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
