/*
 * Getter block that reads the integer sortingLayerID of a ParticleSystemRenderer and writes it to
 * sortinglayeridOut. It pairs with the sortingLayerID setter block, which writes the same
 * property. On a null renderer the block reports through errorMessage and Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	[VisualLogicBlockDescription( "Return sortingLayerID (Int32) property of ParticleSystemRenderer" )]
    	[VisualLogicBlock( "sortingLayerID", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
	public class ParticleSystemRenderersortingLayerIDGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.Out, typeof( int ), Name = "sortingLayerID" )]
		public Variable sortinglayeridOut;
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
                		// A renderer whose layer ID is 0 still produces that value and fires the
                		// success trigger; zero is not treated as missing.
                		sortinglayeridOut.Value = ParticleSystemRendererInValue.sortingLayerID;
				ActivateTrigger();
			}
		}
	}
	}
