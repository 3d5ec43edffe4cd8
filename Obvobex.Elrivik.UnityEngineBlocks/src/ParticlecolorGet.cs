/*
 * Reads the Color32 color of the particle in the input variable into the output when the entry
 * trigger fires, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("color", @"UnityEngine/Particle", ParentName = @"Particle Get")]
	[VisualLogicBlockDescription("Return color (Color32) property of Particle")]
	public class ParticlecolorGet : LogicBlock {
		public Variable ParticleIn;
		public Variable colorOut;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// The value is boxed as Color32, the type the matching Set block unboxes.
			colorOut.Value = particle.color;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
