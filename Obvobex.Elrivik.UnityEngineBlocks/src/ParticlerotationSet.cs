/*
 * Returns a copy of the input particle with rotation replaced by the input float, through a
 * separate particle output, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets rotation (Single) property of Particle")]
	[VisualLogicBlock("rotation", @"UnityEngine/Particle", ParentName = @"Particle Set")]
	public class ParticlerotationSet : LogicBlock {
		public Variable ParticleIn;
		public Variable rotationIn;
		public Variable ParticleOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// This needs a boxed float; a boxed double such as 90.0 throws InvalidCastException.
			particle.rotation = (float)rotationIn.Value;
			// The particle is a struct copy, so the change leaves this block only through this
			// output.
			ParticleOut.Value = particle;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
