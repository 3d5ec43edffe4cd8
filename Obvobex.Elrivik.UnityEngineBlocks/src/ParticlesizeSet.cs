/*
 * Returns a copy of the input particle with size replaced by the input float, through a separate
 * particle output, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets size (Single) property of Particle")]
	[VisualLogicBlock("size", @"UnityEngine/Particle", ParentName = @"Particle Set")]
	public class ParticlesizeSet : LogicBlock {
		public Variable ParticleIn;
		public Variable sizeIn;
		public Variable ParticleOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// A boxed int such as 2 throws InvalidCastException here; the value must be 2f.
			particle.size = (float)sizeIn.Value;
			// Required because only the local copy changed.
			ParticleOut.Value = particle;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
