/*
 * Wraps MonoBehaviour.StartCoroutine_Auto as a logic block that runs an IEnumerator as a coroutine
 * on a chosen component. A missing or destroyed component sets errorMessage and fires Error.
 * Otherwise the returned Coroutine goes to result, the routine is copied to routineOut and the
 * parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("StartCoroutine_Auto", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
	[VisualLogicBlockDescription(@"MonoBehaviour.StartCoroutine_Auto()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - routine (IEnumerator)

Output parameters:
 - routine (IEnumerator)
 - result (Coroutine)
")]
	public class MonoBehaviourStartCoroutine_AutoDo : LogicBlock
	{
		
		// Input variables
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]			public Variable errorMessage;
		public Variable routineIn;
		
		// Output variables
		public Variable routineOut;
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

		// Read all variables
		var localresult = component.StartCoroutine_Auto( (System.Collections.IEnumerator)routineIn.Value );
		
		// Calculation
		
		// Write all variables
		result.Value = localresult;
		// routineIn is cast to IEnumerator before the call, so a value of any other type throws
		// before this copy and result are written. The echo lets later blocks reuse the same
		// enumerator object.
		routineOut.Value = routineIn.Value;
		
		// Activate the Output Trigger
		ActivateTrigger();
		}

		#endregion Entry triggers
		
		// Custom implementation/attribute fields start
		// Custom implementation/attribute fields stop		
	}
}
