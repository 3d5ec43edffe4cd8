/*
 * Returns a copy of the input particle with position replaced by the input Vector3, through a
 * separate particle output, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("position", @"UnityEngine/Particle", ParentName = @"Particle Set")]
	[VisualLogicBlockDescription("Sets position (Vector3) property of Particle")]
	public class ParticlepositionSet : LogicBlock {
		public Variable ParticleIn;
		/// <summary>
		/// Unlike the particle input, this input declares its Vector3 type and display name through
		/// a Parameter attribute.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Vector3), Name = "position")]
		public Variable positionIn;
		public Variable ParticleOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			particle.position = (UnityEngine.Vector3)positionIn.Value;
			// The input particle stays unchanged; only this output has the new position.
			ParticleOut.Value = particle;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
