/*
 * Runs Component.GetComponentsInChildren with an includeInactive flag on a particle emitter from a
 * logic graph. In first checks the emitter input. With a usable emitter, it gathers matching
 * components from the emitter's object and its children into result and copies the type and flag
 * to their outputs. Otherwise it sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute(@"ParticleEmitter.GetComponentsInChildren()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class ParticleEmitterGetComponentsInChildrenDo1: LogicBlock
	{	
		public Variable ParticleEmitterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Input, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;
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
	
			// With includeInactive true, components on inactive children are included. With false,
			// they are skipped, as in the single-argument overload. The flag is unboxed directly,
			// so its input must hold a Boolean.
			result.Value = ParticleEmitterInValue.GetComponentsInChildren((Type) tIn.Value, (Boolean) includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
