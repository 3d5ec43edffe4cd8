/*
 * Reads the enabled flag of an AnimationState held in a graph variable. On success it puts the
 * flag in enabledOut and fires the success trigger; otherwise it puts a message in errorMessage
 * and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System; 

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
	[VisualLogicBlockDescription(@"Return enabled (Boolean) property of AnimationState")]
	public class AnimationStateenabledGet : LogicBlock
	{
		public Variable AnimationStateIn;
		[Parameter(VariableType.OutArgument, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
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
			// The as cast yields null for any value that is not an AnimationState, so a
			// wrong-typed input takes the same Error path as a missing one.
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
				enabledOut.Value = AnimationStateInRef.enabled;
				ActivateTrigger();
				return;
			}
		}
	}
}
