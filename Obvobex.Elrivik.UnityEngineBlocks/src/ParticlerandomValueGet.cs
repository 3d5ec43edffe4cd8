/*
 * Copies randomValue from the Particle struct held in ParticleIn into randomvalueOut on entry. It
 * then fires the plain and custom output triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("randomValue", "UnityEngine/Particle", ParentName = "Particle Get")]
	[VisualLogicBlockDescription("Return randomValue (Single) property of Particle")]
	public class ParticlerandomValueGet : LogicBlock
	{
		public Variable ParticleIn;
		public Variable randomvalueOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// Unboxing throws if ParticleIn is null or holds a different type. This block has no
			// Error path to catch that.
			UnityEngine.ParticleSystem.Particle instance = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			randomvalueOut.Value = instance.randomValue;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
}
