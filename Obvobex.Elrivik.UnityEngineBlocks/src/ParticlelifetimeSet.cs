/*
 * Returns a copy of the input particle with lifetime replaced by the input float, through a
 * separate particle output, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets lifetime (Single) property of Particle")]
	[VisualLogicBlock("lifetime", @"UnityEngine/Particle", ParentName = @"Particle Set")]
	public class ParticlelifetimeSet : LogicBlock {
		public Variable ParticleIn;
		public Variable lifetimeIn;
		public Variable ParticleOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// This needs a boxed float; a boxed int 5, for example, throws InvalidCastException
			// instead of becoming 5f.
			particle.lifetime = (float)lifetimeIn.Value;
			// Without this line the new lifetime would exist only on the local copy.
			ParticleOut.Value = particle;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
