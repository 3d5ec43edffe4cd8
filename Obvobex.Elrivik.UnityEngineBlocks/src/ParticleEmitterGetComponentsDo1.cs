/*
 * Runs the list-filling form of Component.GetComponents on a particle emitter from a logic graph.
 * In takes a type and a caller-supplied List<Component>, and Unity writes the matching components
 * from the emitter's object into that list. The type and list are then passed on as outputs, and
 * result is set to the emitter itself. A missing or destroyed emitter instead sets errorMessage
 * and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;
using System.Collections.Generic;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
	[VisualLogicBlockDescriptionAttribute(@"ParticleEmitter.GetComponents()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	public class ParticleEmitterGetComponentsDo1: LogicBlock
	{	
		public Variable ParticleEmitterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Input, typeof(List<Component>), Name = "results")]
		public Variable resultsIn;
		[Parameter(VariableType.Output, typeof(List<Component>), Name = "results")]
		public Variable resultsOut;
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
			// counts a destroyed emitter as null. These cases stop at Error before the list is
			// touched.
			ParticleEmitter ParticleEmitterInValue = ParticleEmitterIn.Value as ParticleEmitter;
	
			if (ParticleEmitterInValue == null)
			{
				errorMessage.Value = "ParticleEmitter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
	
			// This overload returns nothing and fills the supplied list. The graph must therefore
			// supply a list in resultsIn.
			ParticleEmitterInValue.GetComponents((Type) typeIn.Value, (List<Component>) resultsIn.Value);
			typeOut.Value = typeIn.Value;
			// resultsOut gets the value read from resultsIn, which is the list that GetComponents
			// just filled.
			resultsOut.Value = resultsIn.Value;
			// result holds the emitter itself, since the call has no return value.
			result.Value = ParticleEmitterInValue;
			ActivateTrigger();
		}
	}
}
