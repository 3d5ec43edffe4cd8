/*
 * Reads size, a float, of the particle in the input variable into the output when the entry
 * trigger fires, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("size", @"UnityEngine/Particle", ParentName = @"Particle Get")]
	[VisualLogicBlockDescription("Return size (Single) property of Particle")]
	public class ParticlesizeGet : LogicBlock {
		public Variable ParticleIn;
		public Variable sizeOut;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// Unboxing null or another type throws here, so neither the output nor the triggers
			// are reached.
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			sizeOut.Value = particle.size;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
