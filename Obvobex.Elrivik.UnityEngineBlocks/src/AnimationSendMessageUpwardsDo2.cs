/*
 * Wraps the one-argument Animation.SendMessageUpwards, which calls the named method with no
 * argument on the Animation's GameObject and its ancestors. In checks the instance, sends the
 * message, copies the method name to its output and fires the default trigger. A missing instance
 * fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animation.SendMessageUpwards()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete()]
    public class AnimationSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable AnimationIn;
		[ParameterAttribute(Name = "Error Message", Type=typeof(System.String), VarType = VariableType.Output)]
		public Variable errorMessage;
		[ParameterAttribute(Name = "methodName", Type=typeof(System.String), VarType = VariableType.Input)]
		public Variable methodNameIn;
		[ParameterAttribute(Name = "methodName", Type=typeof(System.String), VarType = VariableType.Output)]
		public Variable methodNameOut;
		/// <summary>
		/// Receives the Animation instance, because SendMessageUpwards returns nothing.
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
			// 'as' turns a null or non-Animation input into null, which selects the Error branch.
			UnityEngine.Animation instance = AnimationIn.Value as UnityEngine.Animation;
			if (instance == null)
			{
				// The message is stored before Error fires, so a handler on that branch can read
				// it.
				this.errorMessage.Value = "Animation Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// No value or options are passed, so Unity's default RequireReceiver applies.
			instance.SendMessageUpwards((System.String)this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = instance;
			this.ActivateTrigger();
		}
	}
}
