/*
 * Takes a copy of the Particle struct in ParticleIn and sets its randomValue from the float input.
 * It writes the changed copy to ParticleOut before firing the plain and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("randomValue", "UnityEngine/Particle", ParentName = "Particle Set")]
	[VisualLogicBlockDescription("Sets randomValue (Single) property of Particle")]
	public class ParticlerandomValueSet : LogicBlock
	{
		public Variable ParticleIn;
		public Variable randomValueIn;
		public Variable ParticleOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// Particle is a struct, so unboxing makes a copy. ParticleIn keeps the old value, and
			// only ParticleOut carries the change.
			UnityEngine.ParticleSystem.Particle instance = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// The float cast throws unless randomValueIn holds a boxed Single.
			instance.randomValue = (float)randomValueIn.Value;
			ParticleOut.Value = instance;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
}
