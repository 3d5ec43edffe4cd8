/*
 * Looks up a component by type name on the collider's GameObject, exposing it as result and
 * echoing the name to typeOut. Input that is null or not a Collider takes the Error trigger with a
 * fixed message; otherwise the parameterless trigger fires after all outputs are written.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription("Collider.GetComponent()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	public class ColliderGetComponentDo1 : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(Collider), Name = "Collider Instance")]
		public Variable ColliderIn;

		[Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InputVariable, typeof(string), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.OutputVariable, typeof(string), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.OutputVariable, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Collider collider = ColliderIn.Value as Collider;
			// The as-cast yields null for a non-Collider value, and Unity's overloaded == also
			// treats a destroyed collider as null, so both cases land here.
			if (collider == null)
			{
				errorMessage.Value = "Collider Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				result.Value = collider.GetComponent((string)typeIn.Value);
				typeOut.Value = typeIn.Value;
				ActivateTrigger();
			}
		}
	}
}
