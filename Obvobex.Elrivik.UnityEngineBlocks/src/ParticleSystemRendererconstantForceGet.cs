/*
 * Getter block for the constantForce property of a ParticleSystemRenderer. In validates the
 * renderer from its input variable and reports a null one through errorMessage and the Error
 * trigger; otherwise it stores the property in constantforceOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	[VisualLogicBlockDescription( "Return constantForce (ConstantForce) property of ParticleSystemRenderer" )]
    	[VisualLogicBlock( "constantForce", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
    	[Obsolete]
	public class ParticleSystemRendererconstantForceGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.Out, typeof( ConstantForce ), Name = "constantForce" )]
		public Variable constantforceOut;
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
                		// Only the renderer itself is checked. The property's own value may be
                		// null and is still written to constantforceOut on the success path.
                		constantforceOut.Value = ParticleSystemRendererInValue.constantForce;
				ActivateTrigger();
			}
		}
	}
	}
