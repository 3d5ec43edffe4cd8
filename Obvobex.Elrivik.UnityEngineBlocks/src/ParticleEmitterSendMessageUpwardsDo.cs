/*
 * Runs Component.SendMessageUpwards with options on a particle emitter from a logic graph. In
 * first checks the emitter input. With a usable emitter, it calls the named method on scripts of
 * the emitter's object and its ancestors, passing value as the single argument. It then copies all
 * three inputs to their outputs, stores the emitter in result and fires the unnamed trigger.
 * Otherwise it sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
	[VisualLogicBlockDescriptionAttribute(@"ParticleEmitter.SendMessageUpwards()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class ParticleEmitterSendMessageUpwardsDo: LogicBlock
	{	
		public Variable ParticleEmitterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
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
			// counts a destroyed emitter as null. These cases go to Error and send nothing.
			ParticleEmitter ParticleEmitterInValue = ParticleEmitterIn.Value as ParticleEmitter;
	
			if (ParticleEmitterInValue == null)
			{
				errorMessage.Value = "ParticleEmitter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
	
			// options decides whether Unity logs an error when no receiver has the method.
			// RequireReceiver reports it and DontRequireReceiver stays silent. The options value
			// is unboxed directly, so its input must hold a SendMessageOptions.
			ParticleEmitterInValue.SendMessageUpwards((String) methodNameIn.Value, valueIn.Value, (SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result holds the emitter itself, since the call has no return value.
			result.Value = ParticleEmitterInValue;
			ActivateTrigger();
		}
	}
}
