/*
 * Reads the rigidbody2D property of a ParticleSystemRenderer supplied on ParticleSystemRendererIn
 * and publishes it on rigidbody2dOut. In checks the renderer first. A null or non-renderer input
 * writes an error message and fires Error instead, leaving rigidbody2dOut untouched.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	/// <summary>
    	/// This class has no [Obsolete] attribute, so referencing it in code raises no obsolete
    	/// warning, unlike the camera or light getters.
    	/// </summary>
    	[VisualLogicBlockDescription( "Return rigidbody2D (Rigidbody2D) property of ParticleSystemRenderer" )]
    	[VisualLogicBlock( "rigidbody2D", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
	public class ParticleSystemRendererrigidbody2DGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.Out, typeof( Rigidbody2D ), Name = "rigidbody2D" )]
		public Variable rigidbody2dOut;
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
                		rigidbody2dOut.Value = ParticleSystemRendererInValue.rigidbody2D;
				ActivateTrigger();
			}
		}
	}
	}
