/*
 * Reads the guiText property off a ParticleSystemRenderer for a visual logic graph. The single
 * entry point In takes the renderer from ParticleSystemRendererIn and sends a null or mistyped
 * input to Error with a fixed message; otherwise it writes guitextOut before firing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	[VisualLogicBlock( "guiText", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
    	[Obsolete]
	[VisualLogicBlockDescription( "Return guiText (GUIText) property of ParticleSystemRenderer" )]
	public class ParticleSystemRendererguiTextGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.Out, typeof( GUIText ), Name = "guiText" )]
		public Variable guitextOut;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two named exits a graph can connect to. In fires Error by name and uses
		/// the parameterless ActivateTrigger for success.
		/// </summary>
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
                		guitextOut.Value = ParticleSystemRendererInValue.guiText;
				ActivateTrigger();
			}
		}
	}
	}
