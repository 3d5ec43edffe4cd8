/*
 * Reads a ClothRenderer's particleSystem into particlesystemOut. In copies it and calls the
 * argument-free ActivateTrigger on a valid input, or sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Type = Obvobex.Elrivik.Runtime.VariableType;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ClothRenderer")]
	[VisualLogicBlock("particleSystem", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	public class ClothRendererparticleSystemGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(Type.Output, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		[Parameter(Type.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// Null and non-ClothRenderer inputs both become null here and take the Error branch.
			UnityEngine.ClothRenderer clothRenderer = this.ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool isNotNull = clothRenderer != null;
			if(!isNotNull)
			{
				// errorMessage is written only on failure, so a later success leaves it unchanged.
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// Skipped on error, which leaves the previous output value in place.
				this.particlesystemOut.Value = clothRenderer.particleSystem;
				this.ActivateTrigger();
			}
		}
	}
}
