/*
 * Wraps the two-argument Animation.SendMessage, which calls the named method with one argument on
 * the MonoBehaviours of the Animation's GameObject. In checks the instance, makes the call, and
 * echoes the method name and value before firing the default trigger. A missing instance fires
 * Error with a message instead.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete()]
    public class AnimationSendMessageDo1 : LogicBlock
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
			// A null input or a non-Animation value becomes null here, which routes control to
			// Error.
			UnityEngine.Animation instance = AnimationIn.Value as UnityEngine.Animation;
			if (instance == null)
			{
				this.errorMessage.Value = "Animation Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// No options are passed, so Unity applies its default RequireReceiver and logs an
			// error if no component defines the method. A null method name casts without error.
			instance.SendMessage((System.String)this.methodNameIn.Value, this.valueIn.Value);
			// The echoes follow the call, so if the call throws, the outputs keep their earlier
			// values.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = instance;
			this.ActivateTrigger();
		}
	}
}
