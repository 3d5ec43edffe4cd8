/*
 * Returns a copy of the input particle with axisOfRotation replaced by the input Vector3, through
 * a separate particle output, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets axisOfRotation (Vector3) property of Particle")]
	[VisualLogicBlock("axisOfRotation", @"UnityEngine/Particle", ParentName = @"Particle Set")]
	public class ParticleaxisOfRotationSet : LogicBlock {
		public Variable ParticleIn;
		public Variable axisOfRotationIn;
		public Variable ParticleOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// Only a boxed Vector3 unboxes here; a boxed Vector2 throws even though an implicit
			// conversion exists.
			particle.axisOfRotation = (UnityEngine.Vector3)axisOfRotationIn.Value;
			// The edit was made on an unboxed copy, so without this line it would be lost.
			ParticleOut.Value = particle;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
