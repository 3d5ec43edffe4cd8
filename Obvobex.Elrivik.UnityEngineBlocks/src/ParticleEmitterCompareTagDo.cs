/*
 * Runs Component.CompareTag on a particle emitter from a logic graph. In reads the emitter and the
 * tag from their input variables and stores the boolean answer in result. It copies the tag to
 * tagOut unchanged, then branches on the answer.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute(@"ParticleEmitter.CompareTag()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	public class ParticleEmitterCompareTagDo: LogicBlock
	{	
		public Variable ParticleEmitterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Output, typeof(String), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			// These two named triggers give the graph one exit per answer. In fires the unnamed
			// trigger on a match and FALSE on a mismatch.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
	
		[EntryTrigger]
		public void In()
		{
			// This is a direct cast, not `as`. A value of another type throws InvalidCastException
			// here. A null reference passes the cast and then throws at CompareTag.
			ParticleEmitter ParticleEmitterInValue = (ParticleEmitter) ParticleEmitterIn.Value;
	
			result.Value = ParticleEmitterInValue.CompareTag((String) tagIn.Value);
			tagOut.Value = tagIn.Value;
	
			if ((Boolean) result.Value) {
				ActivateTrigger();			
			} else {
				ActivateTrigger("FALSE");						
			}
		}
	}
}
