/*
 * Reads rotation, a float, of the particle in the input variable into the output when the entry
 * trigger fires, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rotation", @"UnityEngine/Particle", ParentName = @"Particle Get")]
	[VisualLogicBlockDescription("Return rotation (Single) property of Particle")]
	public class ParticlerotationGet : LogicBlock {
		public Variable ParticleIn;
		public Variable rotationOut;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// A null input throws here.
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// The output is assigned before both trigger calls.
			rotationOut.Value = particle.rotation;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
