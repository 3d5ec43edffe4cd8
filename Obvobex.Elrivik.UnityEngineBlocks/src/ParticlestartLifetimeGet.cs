/*
 * Reads startLifetime, a float, of the particle in the input variable into the output when the
 * entry trigger fires, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return startLifetime (Single) property of Particle")]
	[VisualLogicBlock("startLifetime", @"UnityEngine/Particle", ParentName = @"Particle Get")]
	public class ParticlestartLifetimeGet : LogicBlock {
		public Variable ParticleIn;
		public Variable startlifetimeOut;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// Null, or any boxed type other than Particle, throws at this cast.
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			startlifetimeOut.Value = particle.startLifetime;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
