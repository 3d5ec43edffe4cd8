/*
 * Reads angularVelocity, a float, from the ParticleSystem.Particle in the input variable and
 * writes it to the output when the entry trigger fires, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("angularVelocity", @"UnityEngine/Particle", ParentName = @"Particle Get")]
	[VisualLogicBlockDescription("Return angularVelocity (Single) property of Particle")]
	public class ParticleangularVelocityGet : LogicBlock {
		public Variable ParticleIn;
		public Variable angularvelocityOut;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// Unboxes a copy of the particle struct; a null or non-Particle value throws here.
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			angularvelocityOut.Value = particle.angularVelocity;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
