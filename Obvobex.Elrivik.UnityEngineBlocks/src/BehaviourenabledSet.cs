/*
 * Sets the enabled flag on a Behaviour from a graph input and passes the same component on. In
 * routes a null component to Error with a message; otherwise it writes the flag, forwards the
 * instance and fires the no-argument ActivateTrigger.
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
		ParentName = "Behaviour Set"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Sets enabled (Boolean) property of Behaviour")]
	public class BehaviourenabledSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof (Behaviour), Name = "Behaviour")]
		public Variable BehaviourIn;

		[Parameter(VariableType.In, typeof (Boolean), Name = "enabled")]
		public Variable enabledIn;

		[Parameter(VariableType.Out, typeof (Behaviour), Name = "Behaviour")]
		public Variable BehaviourOut;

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
			Behaviour instance = BehaviourIn.Value as Behaviour;
			bool matched = instance != null;
			if (!matched)	{
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else if (matched)
			{
				// Behaviour is a reference type, so this changes the live component itself:
				// enabledIn false disables it at once. The unboxing cast expects enabledIn to hold
				// a Boolean.
				instance.enabled = (Boolean)enabledIn.Value;
				BehaviourOut.Value = instance;
				ActivateTrigger();
			}
		}
	}
}
