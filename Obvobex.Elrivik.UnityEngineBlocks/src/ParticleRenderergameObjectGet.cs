/*
 * Reads the gameObject property of a ParticleRenderer for a visual logic graph. In casts the
 * input, stores the result in gameobjectOut and calls ActivateTrigger on success, or stores an
 * error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of ParticleRenderer")]
	[VisualLogicBlock("gameObject","UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRenderergameObjectGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.DynamicResult,typeof(UnityEngine.GameObject),Name="gameObject")]
		public Variable gameobjectOut;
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
			// The != test goes through UnityEngine.Object equality, so a renderer whose object has
			// been destroyed fails it just like a null input.
			var succeed = particleRenderer != null;
			if(!succeed)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(succeed==true)
			{
				gameobjectOut.Value = particleRenderer.gameObject;
				ActivateTrigger();
			}
		}
	}

}
