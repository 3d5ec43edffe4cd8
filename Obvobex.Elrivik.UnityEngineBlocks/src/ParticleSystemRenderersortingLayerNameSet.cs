/*
 * Writes the string from sortingLayerNameIn into the sortingLayerName of a ParticleSystemRenderer,
 * then forwards that renderer on ParticleSystemRendererOut and fires the default trigger. The
 * renderer is validated first, so a null one leaves the property untouched and goes to Error with
 * a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "sortingLayerName", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set" )]
	[VisualLogicBlockDescription( "Sets sortingLayerName (String) property of ParticleSystemRenderer" )]
	public class ParticleSystemRenderersortingLayerNameSet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.In, typeof( string ), Name = "sortingLayerName" )]
		public Variable sortingLayerNameIn;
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
                		ParticleSystemRendererInValue.sortingLayerName = (string) sortingLayerNameIn.Value;
				// The output is assigned after the property write so downstream blocks receive the
				// renderer already carrying the new name. It is the same instance that was taken
				// from the input.
				ParticleSystemRendererOut.Value = ParticleSystemRendererInValue;
				ActivateTrigger();
			}
		}
	}
	}
