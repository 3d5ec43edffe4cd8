/*
 * Runs Component.GetComponents on a particle emitter from a logic graph, collecting every
 * component of the requested type on the emitter's own object. In first checks the emitter input.
 * With a usable emitter, it writes the array to result, copies the type to typeOut and fires the
 * unnamed trigger. Otherwise it sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute(@"ParticleEmitter.GetComponents()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
	public class ParticleEmitterGetComponentsDo: LogicBlock
	{	
		public Variable ParticleEmitterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			// `as` gives null for an empty input or a value of another type. Unity's == also
			// counts a destroyed emitter as null. Each of these cases goes to Error.
			ParticleEmitter ParticleEmitterInValue = ParticleEmitterIn.Value as ParticleEmitter;
	
			if (ParticleEmitterInValue == null)
			{
				errorMessage.Value = "ParticleEmitter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
	
			// The array is empty, not null, when the object has no component of that type.
			result.Value = ParticleEmitterInValue.GetComponents((Type) typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
