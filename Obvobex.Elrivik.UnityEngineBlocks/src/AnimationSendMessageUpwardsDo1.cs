/*
 * Wraps the two-argument Animation.SendMessageUpwards, which calls the named method with one
 * argument on the Animation's GameObject and its ancestors. In checks the instance, makes the
 * call, echoes the name and value, and fires the default trigger. A null or non-Animation input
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete()]
    public class AnimationSendMessageUpwardsDo1 : LogicBlock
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
		/// Receives the Animation instance, because SendMessageUpwards returns void.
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
			// A null input or a wrong type becomes null here and leads to the Error trigger.
			UnityEngine.Animation instance = AnimationIn.Value as UnityEngine.Animation;
			if (instance == null)
			{
				this.errorMessage.Value = "Animation Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Without an options argument, Unity uses RequireReceiver and logs an error if no
			// receiver in the chain has the method.
			instance.SendMessageUpwards((System.String)this.methodNameIn.Value, this.valueIn.Value);
			// The echoes follow the call, so a throwing call leaves the outputs untouched and
			// fires no trigger.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = instance;
			this.ActivateTrigger();
		}
	}
}
