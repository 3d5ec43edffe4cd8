/*
 * Returns the Transform of the GameObject that carries the emitter in ParticleEmitterIn, through
 * transformOut, and then fires the unnamed trigger. A missing emitter instead gives an error
 * message and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete makes the compiler warn wherever this class is used, and the "[Inherited]" parent
	/// name files the block apart from the emitter's own property blocks.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock( "transform", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get" )]
	[VisualLogicBlockDescription( "Return transform (Transform) property of ParticleEmitter" )]
	public class ParticleEmittertransformGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		//out
		[Parameter( VariableType.Output, typeof( UnityEngine.Transform ), Name = "transform" )]
		public Variable transformOut;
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
				transformOut.Value = particleemitter.transform;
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
