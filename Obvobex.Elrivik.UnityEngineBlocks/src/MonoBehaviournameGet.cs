/*
 * Reads the name of a MonoBehaviour into nameOut. In first tests MonoBehaviourIn with as and
 * Unity's null comparison, firing Error with a message for a wrong type or destroyed component.
 * Otherwise it copies component.name and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription("Return name (String) property of MonoBehaviour")]
	[Obsolete]
	public class MonoBehaviournameGet : LogicBlock
	{
		
		// Input variables
		public Variable MonoBehaviourIn;
		
		// Output variables
		[Parameter(VariableType.Output, typeof(String), Name = "name")]			public Variable nameOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]			public Variable errorMessage;
		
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
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Always true at this point. A component's name is its GameObject's name, so sibling
			// components report the same value.
			if (isNotNull) {

		// Read all variables
		var localMonoBehaviourOut = component.name;
		
		// Calculation
		
		// Write all variables
		nameOut.Value = localMonoBehaviourOut;
		
		// Activate the Output Trigger
		ActivateTrigger();

			}
		}

		#endregion Entry triggers
		
		// Custom implementation/attribute fields start
		// Custom implementation/attribute fields stop		
	}
}
