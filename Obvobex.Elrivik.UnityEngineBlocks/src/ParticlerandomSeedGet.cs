/*
 * Reads randomSeed, a uint, of the particle in the input variable into the output when the entry
 * trigger fires, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("randomSeed", @"UnityEngine/Particle", ParentName = @"Particle Get")]
	[VisualLogicBlockDescription("Return randomSeed (UInt32) property of Particle")]
	public class ParticlerandomSeedGet : LogicBlock {
		public Variable ParticleIn;
		public Variable randomseedOut;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// The value is boxed as uint, so readers must unbox it as uint, not int.
			randomseedOut.Value = particle.randomSeed;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
