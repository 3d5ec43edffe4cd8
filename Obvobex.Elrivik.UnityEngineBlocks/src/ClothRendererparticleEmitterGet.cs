/*
 * Exposes the particleEmitter of a ClothRenderer to the graph. In writes it to particleemitterOut
 * and calls the argument-free ActivateTrigger, or writes errorMessage and fires Error if no
 * ClothRenderer is wired.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Type = Obvobex.Elrivik.Runtime.VariableType;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ClothRenderer")]
	[VisualLogicBlock("particleEmitter", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[System.Obsolete]
	public class ClothRendererparticleEmitterGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(Type.Output, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		[Parameter(Type.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			// In passes this same string to ActivateTrigger on failure, so the names must match.
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// as returns null for a value of any other type instead of throwing.
			UnityEngine.ClothRenderer clothRenderer = this.ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool isNotNull = clothRenderer != null;
			if(!isNotNull)
			{
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				this.particleemitterOut.Value = clothRenderer.particleEmitter;
				this.ActivateTrigger();
			}
		}
	}
}
