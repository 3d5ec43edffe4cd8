/*
 * Returns the renderer property of the ParticleSystemRenderer given on ParticleSystemRendererIn,
 * using the shared getter shape. It validates the input, then either fails through Error with a
 * message or stores the value in rendererOut and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	[VisualLogicBlock( "renderer", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
    	[Obsolete]
	[VisualLogicBlockDescription( "Return renderer (Renderer) property of ParticleSystemRenderer" )]
	public class ParticleSystemRendererrendererGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.Out, typeof( Renderer ), Name = "renderer" )]
		public Variable rendererOut;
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
				errorMessage.Value = ( "ParticleSystemRenderer is NULL" );
				ActivateTrigger( "Error" );
				return;
			}

			if ( ParticleSystemRendererIsNotNull )
			{
                		// Whatever the Unity property returns for this component is stored as-is
                		// in rendererOut, without a further null check.
                		rendererOut.Value = ParticleSystemRendererInValue.renderer;
				ActivateTrigger();
			}
		}
	}
	}
