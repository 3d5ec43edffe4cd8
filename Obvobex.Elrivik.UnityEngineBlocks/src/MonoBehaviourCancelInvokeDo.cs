/*
 * Wraps MonoBehaviour.CancelInvoke() as a visual logic block. In reads a component from
 * MonoBehaviourIn and, when none is usable, sets errorMessage and fires Error. Otherwise it
 * cancels every pending Invoke call on that component, writes the component to result and fires
 * the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CancelInvoke", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
	[VisualLogicBlockDescription(@"MonoBehaviour.CancelInvoke()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)

")]
	public class MonoBehaviourCancelInvokeDo : LogicBlock
	{
		
		// Input variables
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]			public Variable errorMessage;
		
		// Output variables
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		#region Entry triggers

		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for a value of any other type. Unity's overloaded != also
			// treats a destroyed component as null, so both cases take the Error path.
			var component = MonoBehaviourIn.Value as MonoBehaviour;
			Boolean isNotNull = component != null;

			if (!isNotNull) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			component.CancelInvoke();

		// Write all variables
		result.Value = component;
		
		// Activate the Output Trigger
		ActivateTrigger();
		}

		#endregion Entry triggers
		
		// Custom implementation/attribute fields start
		// Custom implementation/attribute fields stop		
	}
}
