/*
 * Reads the integer sortingOrder of a ParticleSystemRenderer for a visual logic graph and writes
 * it to sortingorderOut; the setter block for the same property does the reverse. The usual guard
 * sends a null renderer to Error with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	[VisualLogicBlockDescription( "Return sortingOrder (Int32) property of ParticleSystemRenderer" )]
    	[VisualLogicBlock( "sortingOrder", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
	public class ParticleSystemRenderersortingOrderGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.Out, typeof( int ), Name = "sortingOrder" )]
		public Variable sortingorderOut;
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
                		// Example: a renderer with sortingOrder 5 puts 5 in sortingorderOut and
                		// takes the success trigger. Negative orders pass through unchanged, since
                		// no range is checked.
                		sortingorderOut.Value = ParticleSystemRendererInValue.sortingOrder;
				ActivateTrigger();
			}
		}
	}
	}
