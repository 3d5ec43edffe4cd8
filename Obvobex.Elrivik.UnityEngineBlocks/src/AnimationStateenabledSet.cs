/*
 * Writes the enabled flag of an AnimationState from enabledIn, passes the same instance on through
 * AnimationStateOut and fires the success trigger. A null or non-AnimationState input instead sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System; 

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
	[VisualLogicBlockDescription(@"Sets enabled (Boolean) property of AnimationState")]
	public class AnimationStateenabledSet : LogicBlock
	{
		public Variable AnimationStateIn;
		[Parameter(VariableType.InArgument, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In()
		{
			AnimationState AnimationStateInRef=AnimationStateIn.Value as AnimationState;
			var condition = (AnimationStateInRef) != (null);;
			if (!condition) {
				errorMessage.Value="AnimationState is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			if (condition)
			{
				// The unboxing cast throws if enabledIn holds null or anything but a boolean; the
				// state is then left untouched and In fires neither trigger.
				AnimationStateInRef.enabled = (bool) enabledIn.Value;
				AnimationStateOut.Value = AnimationStateInRef;
				ActivateTrigger();
				return;
			}
		}
	}
}
