/*
 * Getter block that outputs the transform of a ParticleSystemRenderer on transformOut. In reads
 * the renderer from its input variable and routes a null or mistyped one to Error after setting
 * errorMessage; otherwise it writes transformOut before firing the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    	/// <summary>
    	/// The class is marked [Obsolete], so direct references from code raise a compiler warning.
    	/// The VisualLogicBlock attribute still names it "transform" under the parent "[Inherited]
    	/// ParticleSystemRenderer Get".
    	/// </summary>
    	[VisualLogicBlockDescription( "Return transform (Transform) property of ParticleSystemRenderer" )]
    	[VisualLogicBlock( "transform", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
	[Obsolete]
	public class ParticleSystemRenderertransformGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter( VariableType.Out, typeof( Transform ), Name = "transform" )]
		public Variable transformOut;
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
                		transformOut.Value = ParticleSystemRendererInValue.transform;
				ActivateTrigger();
			}
		}
	}
	}
