/*
 * Wraps Animation.SendMessage with an argument and SendMessageOptions, which calls the named
 * method on every MonoBehaviour of the Animation's GameObject. In runs a null check, then the
 * call, then echoes methodName, value and options to the outputs before firing the default
 * trigger. A missing instance fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animation.SendMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete()]
    public class AnimationSendMessageDo : LogicBlock
	{
		public Variable AnimationIn;
		[ParameterAttribute(Name = "Error Message", Type=typeof(System.String), VarType = VariableType.Output)]
		public Variable errorMessage;
		[ParameterAttribute(Name = "methodName", Type=typeof(System.String), VarType = VariableType.Input)]
		public Variable methodNameIn;
		[ParameterAttribute(Name = "methodName", Type=typeof(System.String), VarType = VariableType.Output)]
		public Variable methodNameOut;
		[ParameterAttribute(Name = "value", Type=typeof(System.Object), VarType = VariableType.Input)]
		public Variable valueIn;
		[ParameterAttribute(Name = "value", Type=typeof(System.Object), VarType = VariableType.Output)]
		public Variable valueOut;
		[ParameterAttribute(Name = "options", Type=typeof(SendMessageOptions), VarType = VariableType.Input)]
		public Variable optionsIn;
		[ParameterAttribute(Name = "options", Type=typeof(SendMessageOptions), VarType = VariableType.Output)]
		public Variable optionsOut;
		/// <summary>
		/// Receives the Animation instance, because SendMessage returns nothing.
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
			// 'as' gives null for a null input and for any object that is not an Animation, so
			// both cases take the Error branch.
			UnityEngine.Animation instance = AnimationIn.Value as UnityEngine.Animation;
			if (instance == null)
			{
				this.errorMessage.Value = "Animation Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// With RequireReceiver, Unity logs an error when no component has the method;
			// DontRequireReceiver skips that error. The unboxing cast throws on a null options
			// value.
			instance.SendMessage((System.String)this.methodNameIn.Value, this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
			// The outputs are written only after the call succeeds, so an exception leaves them
			// unchanged and fires no trigger.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = instance;
			this.ActivateTrigger();
		}
	}
}
