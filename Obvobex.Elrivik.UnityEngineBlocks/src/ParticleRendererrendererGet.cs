/*
 * Reads the renderer property of a ParticleRenderer for a visual logic graph. In casts the input,
 * then either writes rendererOut and calls ActivateTrigger, or writes an error text and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return renderer (Renderer) property of ParticleRenderer")]
	[VisualLogicBlock("renderer","UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRendererrendererGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.DynamicResult,typeof(UnityEngine.Renderer),Name="renderer")]
		public Variable rendererOut;
		[Parameter(VariableType.DynamicResult,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			UnityEngine.ParticleRenderer particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var succeed = particleRenderer != null;
			if(!succeed)
			{
				// The success branch does not reset errorMessage, so this text stays after a later
				// successful call.
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(succeed==true)
			{
				rendererOut.Value = particleRenderer.renderer;
				ActivateTrigger();
			}
		}
	}

}
