/*
 * Getter block exposing the light property of a ParticleSystemRenderer. Each In call reads the
 * input variable afresh, so the result reflects the renderer bound at that moment rather than at
 * initialisation.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	[VisualLogicBlock( "light", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
    	[Obsolete]
	[VisualLogicBlockDescription( "Return light (Light) property of ParticleSystemRenderer" )]
	public class ParticleSystemRendererlightGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.Out, typeof( Light ), Name = "light" )]
		public Variable lightOut;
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
			// Example: if the input holds a Transform or a destroyed renderer, the cast or Unity's
			// null comparison makes this false. errorMessage then becomes "ParticleSystemRenderer
			// is NULL" and Error fires.
			bool ParticleSystemRendererIsNotNull = ( ParticleSystemRendererInValue != null );

			if ( !ParticleSystemRendererIsNotNull )
			{
				errorMessage.Value = ( "ParticleSystemRenderer is NULL" );
				ActivateTrigger( "Error" );
				return;
			}

			if ( ParticleSystemRendererIsNotNull )
			{
                		lightOut.Value = ParticleSystemRendererInValue.light;
				ActivateTrigger();
			}
		}
	}
	}
