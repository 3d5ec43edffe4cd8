/*
 * Reads the constantForce property of a ParticleRenderer for a visual logic graph. In checks the
 * input variable, then either writes constantforceOut and calls ActivateTrigger, or writes
 * errorMessage and fires the Error output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of ParticleRenderer")]
	[VisualLogicBlock("constantForce","UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRendererconstantForceGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.DynamicResult,typeof(UnityEngine.ConstantForce),Name="constantForce")]
		public Variable constantforceOut;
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
				// constantforceOut is left untouched here, so a graph reading it after Error sees
				// the value from an earlier run.
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(succeed==true)
			{
				constantforceOut.Value = particleRenderer.constantForce;
				ActivateTrigger();
			}
		}
	}

}
