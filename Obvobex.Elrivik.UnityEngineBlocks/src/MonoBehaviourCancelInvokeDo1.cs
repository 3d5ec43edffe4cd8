/*
 * Wraps MonoBehaviour.CancelInvoke(string) as a logic block. In fires Error with a message when
 * MonoBehaviourIn holds no live MonoBehaviour. Otherwise it cancels only the pending Invoke calls
 * registered under methodNameIn, echoes that name to methodNameOut, stores the component in result
 * and fires the parameterless trigger.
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
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class MonoBehaviourCancelInvokeDo1 : LogicBlock
	{
		
		// Input variables
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]			public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]			public Variable methodNameIn;
		
		// Output variables
		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]			public Variable methodNameOut;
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
			var component = MonoBehaviourIn.Value as MonoBehaviour;
			Boolean isNotNull = component != null;

			if (!isNotNull) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// methodNameIn must hold a string or null, because any other type makes this cast
			// throw before the outputs are written. Example: with "Spawn", pending Spawn calls are
			// dropped and other invokes on the component keep running.
			component.CancelInvoke((String)methodNameIn.Value);

		// Write all variables
		methodNameOut.Value = methodNameIn.Value;
		result.Value = component;
		
		// Activate the Output Trigger
		ActivateTrigger();
		}

		#endregion Entry triggers
		
		// Custom implementation/attribute fields start
		// Custom implementation/attribute fields stop		
	}
}
