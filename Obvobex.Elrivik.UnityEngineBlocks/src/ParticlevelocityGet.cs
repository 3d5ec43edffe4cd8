/*
 * Reads velocity, a Vector3, of the particle in the input variable into the output when the entry
 * trigger fires, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("velocity", @"UnityEngine/Particle", ParentName = @"Particle Get")]
	[VisualLogicBlockDescription("Return velocity (Vector3) property of Particle")]
	public class ParticlevelocityGet : LogicBlock {
		public Variable ParticleIn;
		/// <summary>
		/// Declares this output's type as Vector3 and its name through the Parameter attribute.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Vector3), Name = "velocity")]
		public Variable velocityOut;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// A null input throws here.
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			velocityOut.Value = particle.velocity;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
