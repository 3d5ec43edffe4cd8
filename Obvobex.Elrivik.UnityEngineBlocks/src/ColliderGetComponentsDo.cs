/*
 * Collects every component of a given Type on the collider's GameObject into a Component array
 * exposed as result, echoing the Type to typeOut. Null or non-Collider input fires Error with a
 * fixed message; otherwise both outputs are written and then the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription("Collider.GetComponents()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	public class ColliderGetComponentsDo : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(Collider), Name = "Collider Instance")]
		public Variable ColliderIn;

		[Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InputVariable, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.OutputVariable, typeof(Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.OutputVariable, typeof(Component[]), Name = "result")]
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
			if (collider == null)
			{
				errorMessage.Value = ("Collider Instance is NULL");
				ActivateTrigger("Error");
			}
			else
			{
				// Unity returns an empty array, not null, when the GameObject has no matching
				// component, so downstream blocks get a zero-length result on that path.
				result.Value = (collider.GetComponents((Type)typeIn.Value));
				typeOut.Value = typeIn.Value;
				ActivateTrigger();
			}
		}
	}
}
