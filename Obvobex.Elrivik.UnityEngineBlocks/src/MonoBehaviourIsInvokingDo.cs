/*
 * Wraps MonoBehaviour.IsInvoking(string) as a branching block. In casts MonoBehaviourIn directly,
 * asks whether any invoke of methodNameIn is pending, stores the answer in result and echoes the
 * name. It then fires the parameterless trigger for true or "FALSE" for false. There is no Error
 * path, so the input must hold a live MonoBehaviour; otherwise the cast or the call throws.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("IsInvoking", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
	[VisualLogicBlockDescription(@"MonoBehaviour.IsInvoking()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)

Output parameters:
 - methodName (String)
 - result (Boolean)
")]
	public class MonoBehaviourIsInvokingDo : LogicBlock
	{
		
		// Input variables
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]			public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]			public Variable methodNameIn;
		
		// Output variables
		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]			public Variable methodNameOut;
		[Parameter(VariableType.Output, typeof(Boolean), Name = "result")]			public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			// These two outcomes take the place of Exit and Error. Only the false outcome is fired
			// by name, as "FALSE".
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		#region Entry triggers

		[EntryTrigger]
		public void In()
		{
			// Read all variables
			var component = (MonoBehaviour)MonoBehaviourIn.Value;
		
			// Calculation
			var isInvoking = component.IsInvoking((String)methodNameIn.Value);
		
			// Write all variables
			result.Value = isInvoking;
			// The branch below reads result back and unboxes it as bool, so result must be written
			// before the trigger is chosen.
			methodNameOut.Value = methodNameIn.Value;
		
			// Activate the Output Trigger
			if((bool)result.Value)
			{
			ActivateTrigger();
			}
			else
			{
			ActivateTrigger( "FALSE" );
			}
		}

		#endregion Entry triggers
		
		// Custom implementation/attribute fields start
		// Custom implementation/attribute fields stop		
	}
}
