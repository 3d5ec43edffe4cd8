/*
 * Returns a copy of the input particle with randomSeed replaced by the input value, through a
 * separate particle output, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets randomSeed (UInt32) property of Particle")]
	[VisualLogicBlock("randomSeed", @"UnityEngine/Particle", ParentName = @"Particle Set")]
	public class ParticlerandomSeedSet : LogicBlock {
		public Variable ParticleIn;
		public Variable randomSeedIn;
		public Variable ParticleOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// Only a boxed uint passes; a boxed int such as 42 throws InvalidCastException rather
			// than converting.
			particle.randomSeed = (uint)randomSeedIn.Value;
			// Carries the changed copy out, since the input particle stays unchanged.
			ParticleOut.Value = particle;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
