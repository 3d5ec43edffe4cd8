/*
 * Runs Component.GetComponentsInChildren on a particle emitter from a logic graph. In first checks
 * the emitter input. With a usable emitter, it gathers every component of the requested type on
 * the emitter's object and its children into result, copies the type to tOut and fires the unnamed
 * trigger. Otherwise it sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"ParticleEmitter.GetComponentsInChildren()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
	[Obsolete]
	public class ParticleEmitterGetComponentsInChildrenDo: LogicBlock
	{	
		public Variable ParticleEmitterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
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
			// counts a destroyed emitter as null. All of these go to Error.
			ParticleEmitter ParticleEmitterInValue = ParticleEmitterIn.Value as ParticleEmitter;
	
			if (ParticleEmitterInValue == null)
			{
				errorMessage.Value = "ParticleEmitter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
	
			// This overload skips inactive children. For inactive objects, use the includeInactive
			// variant.
			result.Value = ParticleEmitterInValue.GetComponentsInChildren((Type) tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
