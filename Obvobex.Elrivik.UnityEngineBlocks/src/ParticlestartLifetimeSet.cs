/*
 * Returns a copy of the input particle with startLifetime replaced by the input float, through a
 * separate particle output, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("startLifetime", @"UnityEngine/Particle", ParentName = @"Particle Set")]
	[VisualLogicBlockDescription("Sets startLifetime (Single) property of Particle")]
	public class ParticlestartLifetimeSet : LogicBlock {
		public Variable ParticleIn;
		public Variable startLifetimeIn;
		public Variable ParticleOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// Only a boxed float unboxes; a boxed double like 3.0 throws InvalidCastException.
			particle.startLifetime = (float)startLifetimeIn.Value;
			// Writing the copy back out is the only way the new start lifetime leaves this block.
			ParticleOut.Value = particle;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
