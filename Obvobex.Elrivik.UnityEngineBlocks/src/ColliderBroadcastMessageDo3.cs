/*
 * Calls BroadcastMessage on a Collider from the graph, and the block is marked Obsolete. In
 * rejects a null collider through the Error trigger with a message and returns early. Otherwise it
 * broadcasts, echoes the method name and options to their outputs, emits the collider as result
 * and fires the no-argument trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineRuntime = Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <remarks>
	/// Collider.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - Collider Instance (Collider)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// </remarks>
	[VisualLogicBlock(
		"BroadcastMessage",
		"UnityEngine/Collider",
		ParentName = "[Inherited] Collider Do"),
	UnityEngineRuntime.VisualLogicBlockDescription (@"Collider.BroadcastMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
"),
	Obsolete]
	public class ColliderBroadcastMessageDo3 : LogicBlock
	{
		[Parameter(VariableType.In, typeof (Collider), Name = "Collider Instance")]
		public Variable ColliderIn;

		[Parameter(VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof (String), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof (String), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof (SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Out, typeof (SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		[Parameter(VariableType.Out, typeof (Collider), Name = "Collider")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In()
		{
			Collider instance = ColliderIn.Value as Collider;
			// This covers an empty input, a non-Collider value and, through Unity's overloaded
			// comparison, a destroyed collider. The return keeps the broadcast and the outputs
			// from running.
			if (instance == null) {
				errorMessage.Value = "Collider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity invokes the named method on every MonoBehaviour of the collider's GameObject
			// and its children. optionsIn must hold a boxed SendMessageOptions for the unboxing
			// cast to succeed.
			instance.BroadcastMessage((String)methodNameIn.Value,
 (SendMessageOptions)optionsIn.Value)
			;
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger ();
		}
	}
}
