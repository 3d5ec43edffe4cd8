/*
 * Wraps Animation.SendMessage with a method name and SendMessageOptions but no argument, so that
 * receivers control whether a missing handler is reported. In checks the instance, sends the
 * message, echoes the name and options to the outputs, and fires the default trigger. A null or
 * non-Animation input fires Error instead.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animation.SendMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete()]
    public class AnimationSendMessageDo3 : LogicBlock
	{
		public Variable AnimationIn;
		[ParameterAttribute(Name = "Error Message", Type=typeof(System.String), VarType = VariableType.Output)]
		public Variable errorMessage;
		[ParameterAttribute(Name = "methodName", Type=typeof(System.String), VarType = VariableType.Input)]
		public Variable methodNameIn;
		[ParameterAttribute(Name = "methodName", Type=typeof(System.String), VarType = VariableType.Output)]
		public Variable methodNameOut;
		[ParameterAttribute(Name = "options", Type=typeof(SendMessageOptions), VarType = VariableType.Input)]
		public Variable optionsIn;
		[ParameterAttribute(Name = "options", Type=typeof(SendMessageOptions), VarType = VariableType.Output)]
		public Variable optionsOut;
		/// <summary>
		/// Receives the Animation instance, because SendMessage returns void.
		/// </summary>
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.Animation instance = AnimationIn.Value as UnityEngine.Animation;
			// Both a missing input and a value of the wrong type come out of 'as' as null.
			if (instance == null)
			{
				this.errorMessage.Value = "Animation Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Unboxing optionsIn throws on null or on a boxed value of another type, so a valid
			// SendMessageOptions value must be supplied.
			instance.SendMessage((System.String)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
			// These copies run only after the send, so downstream blocks see values that were
			// actually used.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = instance;
			this.ActivateTrigger();
		}
	}
}
