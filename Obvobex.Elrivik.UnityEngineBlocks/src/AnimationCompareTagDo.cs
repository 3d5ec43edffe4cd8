/*
 * Wraps Animation.CompareTag as a branching block. In compares the tag of the Animation's
 * GameObject with the input string, stores the Boolean in result and echoes the tag. It then
 * chooses an exit from the outcome.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("CompareTag", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animation.CompareTag()

Input parameters:
 - Animation Instance (Animation)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obsolete()]
    public class AnimationCompareTagDo : LogicBlock
	{
		public Variable AnimationIn;
		[ParameterAttribute(Name = "Error Message", Type=typeof(System.String), VarType = VariableType.Output)]
		public Variable errorMessage;
		[ParameterAttribute(Name = "tag", Type=typeof(System.String), VarType = VariableType.Input)]
		public Variable tagIn;
		[ParameterAttribute(Name = "tag", Type=typeof(System.String), VarType = VariableType.Output)]
		public Variable tagOut;
		[ParameterAttribute(Name = "result", Type = typeof(Boolean), VarType = VariableType.Output)]
		public Variable result;
		/// <summary>
		/// Registers the two outcome exits that In chooses between.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}
		[EntryTriggerAttribute()]
		public void In()
		{
			// A direct cast rather than 'as', so a value of another type throws
			// InvalidCastException instead of taking an error branch.
			UnityEngine.Animation animation = (UnityEngine.Animation)this.AnimationIn.Value;
			// result is set before the branch below, so either path can read the comparison.
			this.result.Value = animation.CompareTag((string)tagIn.Value);
			this.tagOut.Value = this.tagIn.Value;
			// The Boolean is read back from the result variable: a match fires the parameterless
			// trigger, and a mismatch fires "FALSE".
			if ((bool)result.Value)
				this.ActivateTrigger();
			else
				this.ActivateTrigger("FALSE");
		}
	}
}
