/*
 * Exposes the animation reference of a ParticleSystemRenderer as a visual logic block. In casts
 * the input variable to a renderer. On a null renderer it writes an error message and fires Error;
 * otherwise it copies the property into animationOut and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	[VisualLogicBlockDescription( "Return animation (Animation) property of ParticleSystemRenderer" )]
    	[VisualLogicBlock( "animation", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
    	[Obsolete]
	public class ParticleSystemRendereranimationGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.Out, typeof( Animation ), Name = "animation" )]
		public Variable animationOut;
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
			// A value of any other type becomes null through the as-cast. Because the local is
			// typed as a Unity object, a destroyed renderer also compares equal to null here.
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
                		animationOut.Value = ParticleSystemRendererInValue.animation;
				ActivateTrigger();
			}
		}
	}
	}
