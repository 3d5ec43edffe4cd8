using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Runs Component.GetComponentsInParent on a particle emitter from a logic graph. In first
	/// checks the emitter input. With a usable emitter, it gathers every component of the requested
	/// type on the emitter's object and its ancestors into result, copies the type to tOut and
	/// fires the unnamed trigger. Otherwise it sets errorMessage and fires Error.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"ParticleEmitter.GetComponentsInParent()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
	[Obsolete]
	public class ParticleEmitterGetComponentsInParentDo: LogicBlock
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
	
			// This overload leaves out components on inactive ancestors. The includeInactive
			// variant can include them.
			result.Value = ParticleEmitterInValue.GetComponentsInParent((Type) tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
