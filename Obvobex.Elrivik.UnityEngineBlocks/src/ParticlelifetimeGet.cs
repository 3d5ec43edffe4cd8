/*
 * Reads lifetime, a float, of the particle in the input variable into the output when the entry
 * trigger fires, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("lifetime", @"UnityEngine/Particle", ParentName = @"Particle Get")]
	[VisualLogicBlockDescription("Return lifetime (Single) property of Particle")]
	public class ParticlelifetimeGet : LogicBlock {
		public Variable ParticleIn;
		public Variable lifetimeOut;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// Unboxing null here throws NullReferenceException before the output is written.
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			lifetimeOut.Value = particle.lifetime;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
