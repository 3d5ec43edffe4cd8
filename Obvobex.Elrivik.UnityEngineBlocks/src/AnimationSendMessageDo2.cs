/*
 * Wraps the one-argument Animation.SendMessage, which calls the named method with no argument on
 * the Animation's GameObject. In checks the instance, sends the message, copies the method name to
 * its output and fires the default trigger. A missing instance fires Error instead.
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

Output parameters:
 - methodName (String)
")]
    [Obsolete()]
    public class AnimationSendMessageDo2 : LogicBlock
	{
		public Variable AnimationIn;
		[ParameterAttribute(Name = "Error Message", Type=typeof(System.String), VarType = VariableType.Output)]
		public Variable errorMessage;
		[ParameterAttribute(Name = "methodName", Type=typeof(System.String), VarType = VariableType.Input)]
		public Variable methodNameIn;
		[ParameterAttribute(Name = "methodName", Type=typeof(System.String), VarType = VariableType.Output)]
		public Variable methodNameOut;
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
			// 'as' turns a null or non-Animation input into null, and that selects the Error
			// branch.
			UnityEngine.Animation instance = AnimationIn.Value as UnityEngine.Animation;
			if (instance == null)
			{
				this.errorMessage.Value = "Animation Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// This overload sends no value and uses Unity's default RequireReceiver.
			instance.SendMessage((System.String)this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = instance;
			this.ActivateTrigger();
		}
	}
}
