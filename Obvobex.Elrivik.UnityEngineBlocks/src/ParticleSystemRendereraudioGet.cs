/*
 * Graph block that reads the audio property of the ParticleSystemRenderer held in
 * ParticleSystemRendererIn and publishes it on audioOut. Exit and Error are registered as output
 * triggers, and In chooses between them by checking the renderer before touching it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	[VisualLogicBlockDescription( "Return audio (AudioSource) property of ParticleSystemRenderer" )]
    	[Obsolete]
    	[VisualLogicBlock( "audio", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
	public class ParticleSystemRendereraudioGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.Out, typeof( AudioSource ), Name = "audio" )]
		public Variable audioOut;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			ParticleSystemRenderer ParticleSystemRendererInValue = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
			bool ParticleSystemRendererIsNotNull = ( ParticleSystemRendererInValue != null );

			if ( !ParticleSystemRendererIsNotNull )
			{
				// The message is written before Error fires so that blocks wired to Error can read
				// it; on this path audioOut is left unchanged.
				errorMessage.Value = ( "ParticleSystemRenderer is NULL" );
				ActivateTrigger( "Error" );
				return;
			}

			if ( ParticleSystemRendererIsNotNull )
			{
                		audioOut.Value = ParticleSystemRendererInValue.audio;
				ActivateTrigger();
			}
		}
	}
	}
