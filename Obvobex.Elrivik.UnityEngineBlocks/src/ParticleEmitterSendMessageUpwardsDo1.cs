/*
 * Runs the two-argument Component.SendMessageUpwards on a particle emitter from a logic graph. In
 * first checks the emitter input. With a usable emitter, it calls the named method on scripts of
 * the emitter's object and its ancestors with value as the argument. It then copies the method
 * name and value to their outputs and stores the emitter in result. Otherwise it sets errorMessage
 * and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"ParticleEmitter.SendMessageUpwards()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
	[Obsolete]
	public class ParticleEmitterSendMessageUpwardsDo1: LogicBlock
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
			// counts a destroyed emitter as null. These cases stop at Error without sending.
			ParticleEmitter ParticleEmitterInValue = ParticleEmitterIn.Value as ParticleEmitter;
	
			if (ParticleEmitterInValue == null)
			{
				errorMessage.Value = "ParticleEmitter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
	
			// Without an options argument, Unity uses SendMessageOptions.RequireReceiver, so a
			// method name that no receiver has is reported as an error.
			ParticleEmitterInValue.SendMessageUpwards((String) methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// result holds the emitter itself, because SendMessageUpwards returns nothing.
			result.Value = ParticleEmitterInValue;
			ActivateTrigger();
		}
	}
}
