/*
 * Reads the animation property of a ParticleRenderer inside a visual logic graph. In casts the
 * input variable, then either stores the property in animationOut and calls ActivateTrigger with
 * no name, or writes an error text and fires the Error output registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return animation (Animation) property of ParticleRenderer")]
	[VisualLogicBlock("animation","UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRendereranimationGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.DynamicResult,typeof(UnityEngine.Animation),Name="animation")]
		public Variable animationOut;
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
			// A value that is not a ParticleRenderer also becomes null through as, so it takes the
			// Error path with the same message.
			UnityEngine.ParticleRenderer particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var succeed = particleRenderer != null;
			if(!succeed)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(succeed==true)
			{
				animationOut.Value = particleRenderer.animation;
				ActivateTrigger();
			}
		}
	}

}
