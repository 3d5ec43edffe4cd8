/*
 * Visual logic block returning the camera property of a ParticleSystemRenderer, using the same
 * check-then-read pattern as the other getters here. A null input routes to Error with a message,
 * and a valid one fills cameraOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	[VisualLogicBlock( "camera", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
    	[Obsolete]
	[VisualLogicBlockDescription( "Return camera (Camera) property of ParticleSystemRenderer" )]
	public class ParticleSystemRenderercameraGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable cameraOut;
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
                		// The output is assigned before ActivateTrigger so whatever runs next
                		// already sees the value. A null camera property is still passed on and
                		// goes through the parameterless trigger, not Error.
                		cameraOut.Value = ParticleSystemRendererInValue.camera;
				ActivateTrigger();
			}
		}
	}
	}
