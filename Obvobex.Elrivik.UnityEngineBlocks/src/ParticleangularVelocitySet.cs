/*
 * Returns a copy of the input particle with angularVelocity replaced by the input float, written
 * to a separate particle output, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("angularVelocity", @"UnityEngine/Particle", ParentName = @"Particle Set")]
	[VisualLogicBlockDescription("Sets angularVelocity (Single) property of Particle")]
	public class ParticleangularVelocitySet : LogicBlock {
		public Variable ParticleIn;
		public Variable angularVelocityIn;
		public Variable ParticleOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// The value must be boxed as exactly float; a boxed double or int throws
			// InvalidCastException.
			particle.angularVelocity = (float)angularVelocityIn.Value;
			// Particle is a struct, so only this output carries the change.
			ParticleOut.Value = particle;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
