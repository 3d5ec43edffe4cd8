/*
 * Visual logic block returning the rigidbody property of a ParticleSystemRenderer. Its In entry
 * point keeps a fixed order: cast and test the input, then either report failure through
 * errorMessage and Error, or assign rigidbodyOut and only then fire the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	[VisualLogicBlockDescription( "Return rigidbody (Rigidbody) property of ParticleSystemRenderer" )]
    	[VisualLogicBlock( "rigidbody", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
    	[Obsolete]
	public class ParticleSystemRendererrigidbodyGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.Out, typeof( Rigidbody ), Name = "rigidbody" )]
		public Variable rigidbodyOut;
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
                		// rigidbodyOut receives the property's result even when that result is
                		// null; only a null renderer is treated as an error.
                		rigidbodyOut.Value = ParticleSystemRendererInValue.rigidbody;
				ActivateTrigger();
			}
		}
	}
	}
