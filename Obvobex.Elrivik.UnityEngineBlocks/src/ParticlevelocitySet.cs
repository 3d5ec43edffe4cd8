/*
 * Returns a copy of the input particle with velocity replaced by the input Vector3, through a
 * separate particle output, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("velocity", @"UnityEngine/Particle", ParentName = @"Particle Set")]
	[VisualLogicBlockDescription("Sets velocity (Vector3) property of Particle")]
	public class ParticlevelocitySet : LogicBlock {
		public Variable ParticleIn;
		[Parameter(VariableType.Input, typeof(Vector3), Name = "velocity")]
		public Variable velocityIn;
		public Variable ParticleOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// This requires a boxed Vector3; a boxed Vector2 or Vector4 throws
			// InvalidCastException.
			particle.velocity = (UnityEngine.Vector3)velocityIn.Value;
			// Without this line the new velocity stays on the local copy and is lost when the
			// method returns.
			ParticleOut.Value = particle;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
