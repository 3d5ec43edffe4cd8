/*
 * Wraps MonoBehaviour.Invoke as a logic block that schedules a named method on a component after a
 * delay in seconds. In takes the Error trigger when MonoBehaviourIn is null, destroyed or not a
 * MonoBehaviour. Otherwise it schedules the call, copies the name and delay to their output
 * variables, stores the component in result and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Invoke", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
	[VisualLogicBlockDescription(@"MonoBehaviour.Invoke()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)
 - time (Single)

Output parameters:
 - methodName (String)
 - time (Single)
")]
	public class MonoBehaviourInvokeDo : LogicBlock
	{
		
		// Input variables
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]			public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]			public Variable methodNameIn;
		
		// Output variables
		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]			public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(Single), Name = "time")]			public Variable timeIn;
		[Parameter(VariableType.Output, typeof(Single), Name = "time")]			public Variable timeOut;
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

			// timeIn is unboxed straight to Single, so it must hold a boxed float: a boxed double
			// or int throws InvalidCastException. Example: with time 2.5 the method runs about 2.5
			// seconds later, long after this block has fired its trigger.
			component.Invoke((String)methodNameIn.Value,
			                 (Single)timeIn.Value);

		// Write all variables
		methodNameOut.Value = methodNameIn.Value;
		timeOut.Value = timeIn.Value;
		result.Value = component;
		
		// Activate the Output Trigger
		ActivateTrigger();
		}

		#endregion Entry triggers
		
		// Custom implementation/attribute fields start
		// Custom implementation/attribute fields stop		
	}
}
