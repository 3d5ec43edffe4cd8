/*
 * Returns a copy of the input particle with its color replaced by the input Color32, through a
 * separate particle output, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets color (Color32) property of Particle")]
	[VisualLogicBlock("color", @"UnityEngine/Particle", ParentName = @"Particle Set")]
	public class ParticlecolorSet : LogicBlock {
		public Variable ParticleIn;
		public Variable colorIn;
		public Variable ParticleOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// A boxed Color fails this unboxing cast with InvalidCastException; no
			// Color-to-Color32 conversion is applied.
			particle.color = (UnityEngine.Color32)colorIn.Value;
			// Needed because the change was made on a copy.
			ParticleOut.Value = particle;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
