/*
 * Renames a MonoBehaviour from the graph. In fires Error with a message when MonoBehaviourIn is
 * null, destroyed or not a MonoBehaviour. Otherwise it assigns nameIn, forwards the component
 * through MonoBehaviourOut and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Set")]
	[VisualLogicBlockDescription("Sets name (String) property of MonoBehaviour")]
	[Obsolete]
	public class MonoBehaviournameSet : LogicBlock
	{
		
		// Input variables
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(String), Name = "name")]			public Variable nameIn;
		
		// Output variables
		public Variable MonoBehaviourOut;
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

			// Always true here. Setting a component's name renames its GameObject, so every
			// component on it sees the new value, and nameIn must hold a string or null for the
			// cast.
			if (isNotNull) {

		// Calculation
		component.name = (String)nameIn.Value;
		
		// Write all variables
		MonoBehaviourOut.Value = component;
		
		// Activate the Output Trigger
		ActivateTrigger();

			}
		}

		#endregion Entry triggers
		
		// Custom implementation/attribute fields start
		// Custom implementation/attribute fields stop		
	}
}
