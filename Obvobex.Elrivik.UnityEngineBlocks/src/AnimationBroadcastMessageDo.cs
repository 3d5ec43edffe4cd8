/*
 * Exposes Animation.BroadcastMessage as a visual logic block. The In entry trigger reads an
 * Animation, a method name, an argument and SendMessageOptions from input variables, and
 * broadcasts the call to the Animation's GameObject and all of its children. It then mirrors each
 * input onto its matching output. An instance that is missing or is not an Animation sends control
 * down the Error trigger with a message instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animation.BroadcastMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete()]
    public class AnimationBroadcastMessageDo : LogicBlock
	{
		/// <summary>
		/// Holds the target component, which In reads with 'as', so a null value and any
		/// non-Animation value both take the Error path.
		/// </summary>
		public Variable AnimationIn;
		[ParameterAttribute(Name = "Error Message", Type=typeof(System.String), VarType = VariableType.Output)]
		public Variable errorMessage;
		[ParameterAttribute(Name = "methodName", Type=typeof(System.String), VarType = VariableType.Input)]
		public Variable methodNameIn;
		[ParameterAttribute(Name = "methodName", Type=typeof(System.String), VarType = VariableType.Output)]
		public Variable methodNameOut;
		[ParameterAttribute(Name = "parameter", Type=typeof(System.Object), VarType = VariableType.Input)]
		public Variable parameterIn;
		[ParameterAttribute(Name = "parameter", Type=typeof(System.Object), VarType = VariableType.Output)]
		public Variable parameterOut;
		[ParameterAttribute(Name = "options", Type=typeof(SendMessageOptions), VarType = VariableType.Input)]
		public Variable optionsIn;
		[ParameterAttribute(Name = "options", Type=typeof(SendMessageOptions), VarType = VariableType.Output)]
		public Variable optionsOut;
		/// <summary>
		/// Receives the Animation instance itself, because BroadcastMessage returns nothing.
		/// </summary>
		public Variable result;
		/// <summary>
		/// Registers both exits; In fires "Error" by name and uses the parameterless
		/// ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.Animation instance = AnimationIn.Value as UnityEngine.Animation;
			if (instance == null)
			{
				// The message is written before the trigger fires, so a block on the Error branch
				// can already read it.
				this.errorMessage.Value = "Animation Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The options cast unboxes, so a null or differently typed options value throws here,
			// before any output is written and before any trigger fires.
			instance.BroadcastMessage((System.String)this.methodNameIn.Value, this.parameterIn.Value, (SendMessageOptions)this.optionsIn.Value);
			// The echoes run only after the broadcast returns, so later blocks receive the same
			// values that were sent.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.parameterOut.Value = this.parameterIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = instance;
			this.ActivateTrigger();
		}
	}
}
