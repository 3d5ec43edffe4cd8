/*
 * Reads a Behaviour's enabled flag for a visual logic graph. In sends a null component to the
 * Error trigger with a message, or copies the flag out and fires the no-argument ActivateTrigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineRuntime = Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"enabled",
		"UnityEngine/Behaviour",
		ParentName = "Behaviour Get"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Return enabled (Boolean) property of Behaviour")]
	public class BehaviourenabledGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (Behaviour), Name = "Behaviour")]
		public Variable BehaviourIn;

		[Parameter(VariableType.Out, typeof (Boolean), Name = "enabled")]
		public Variable enabledOut;

		[Parameter(VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for an empty or non-Behaviour input, and Unity's overloaded
			// comparison also counts a destroyed component as null. Each such case takes the Error
			// path and leaves enabledOut untouched.
			Behaviour instance = BehaviourIn.Value as Behaviour;
			bool matched = instance != null;
			if (!matched)	{
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else if (matched)
			{
				enabledOut.Value = instance.enabled;
				ActivateTrigger();
			}
		}
	}
}
