/*
 * Assigns sortingOrderIn to a ParticleSystemRenderer's sortingOrder and forwards the renderer
 * through ParticleSystemRendererOut so it can be chained into other blocks. On a null or
 * non-renderer input the block writes errorMessage, fires Error and changes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	[VisualLogicBlockDescription( "Sets sortingOrder (Int32) property of ParticleSystemRenderer" )]
    	[VisualLogicBlock( "sortingOrder", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set" )]
	public class ParticleSystemRenderersortingOrderSet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.In, typeof( int ), Name = "sortingOrder" )]
		public Variable sortingOrderIn;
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
                		// Example: with sortingOrderIn holding 3, the renderer's sortingOrder
                		// becomes 3 before ParticleSystemRendererOut is set. The cast is not
                		// reached on the Error path, so the input value matters only when the
                		// renderer is valid.
                		ParticleSystemRendererInValue.sortingOrder = (int) sortingOrderIn.Value;
				ParticleSystemRendererOut.Value = ParticleSystemRendererInValue;
				ActivateTrigger();
			}
		}
	}
	}
