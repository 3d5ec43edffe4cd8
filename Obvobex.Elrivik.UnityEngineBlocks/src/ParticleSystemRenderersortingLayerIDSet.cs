/*
 * Setter block that writes sortingLayerIDIn into a ParticleSystemRenderer's sortingLayerID. It
 * then passes the same renderer on through ParticleSystemRendererOut so later blocks can keep
 * working on it. A null renderer aborts before any write, setting errorMessage and firing Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	[VisualLogicBlockDescription( "Sets sortingLayerID (Int32) property of ParticleSystemRenderer" )]
    	[VisualLogicBlock( "sortingLayerID", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set" )]
	public class ParticleSystemRenderersortingLayerIDSet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.In, typeof( int ), Name = "sortingLayerID" )]
		public Variable sortingLayerIDIn;
		public Variable ParticleSystemRendererOut;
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
                		// The cast runs only after the renderer check, so with a null renderer the
                		// input value is never read. The assignment changes the component itself,
                		// since ParticleSystemRenderer is a reference type.
                		ParticleSystemRendererInValue.sortingLayerID = (int) sortingLayerIDIn.Value;
				ParticleSystemRendererOut.Value = ParticleSystemRendererInValue;
				ActivateTrigger();
			}
		}
	}
	}
