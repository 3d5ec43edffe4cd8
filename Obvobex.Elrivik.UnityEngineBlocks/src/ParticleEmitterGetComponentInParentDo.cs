/*
 * Runs Component.GetComponentInParent on a particle emitter from a logic graph. In first checks
 * the emitter input. With a usable emitter, it searches the emitter's object and its ancestors for
 * the requested type, stores the match in result, copies the type to tOut and fires the unnamed
 * trigger. Otherwise it sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetComponentInParent", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute(@"ParticleEmitter.GetComponentInParent()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	public class ParticleEmitterGetComponentInParentDo: LogicBlock
	{	
		public Variable ParticleEmitterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			// `as` gives null for an empty input or a value of another type. Unity's overloaded ==
			// also treats a destroyed emitter as null. All three cases go to Error before the
			// search runs.
			ParticleEmitter ParticleEmitterInValue = ParticleEmitterIn.Value as ParticleEmitter;
	
			if (ParticleEmitterInValue == null)
			{
				errorMessage.Value = "ParticleEmitter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
	
			// result is null when neither the object nor any ancestor holds a matching component.
			result.Value = ParticleEmitterInValue.GetComponentInParent((Type) tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
