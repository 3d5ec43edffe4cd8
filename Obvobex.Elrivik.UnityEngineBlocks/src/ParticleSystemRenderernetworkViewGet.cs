/*
 * Visual logic block that outputs the networkView reference of a ParticleSystemRenderer. In guards
 * against a missing renderer by reporting it through errorMessage and the Error trigger. On
 * success it assigns networkviewOut and then fires the default trigger, so the output is ready
 * before downstream blocks run.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	[VisualLogicBlockDescription( "Return networkView (NetworkView) property of ParticleSystemRenderer" )]
    	[Obsolete]
	[VisualLogicBlock( "networkView", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
	public class ParticleSystemRenderernetworkViewGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.Out, typeof( NetworkView ), Name = "networkView" )]
		public Variable networkviewOut;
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
				// The text is fixed and does not say which property was requested, so every getter
				// in this set reports the same message.
				errorMessage.Value = ( "ParticleSystemRenderer is NULL" );
				ActivateTrigger( "Error" );
				return;
			}

			if ( ParticleSystemRendererIsNotNull )
			{
                		networkviewOut.Value = ParticleSystemRendererInValue.networkView;
				ActivateTrigger();
			}
		}
	}
	}
