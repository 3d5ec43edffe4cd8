/*
 * Reads axisOfRotation, a Vector3, from the particle in the input variable into the output when
 * the entry trigger fires, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return axisOfRotation (Vector3) property of Particle")]
	[VisualLogicBlock("axisOfRotation", @"UnityEngine/Particle", ParentName = @"Particle Get")]
	public class ParticleaxisOfRotationGet : LogicBlock {
		public Variable ParticleIn;
		public Variable axisofrotationOut;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// Unboxing a null input throws NullReferenceException here.
			var particle = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// The output is set before the triggers are activated.
			axisofrotationOut.Value = particle.axisOfRotation;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
