/*
 * Gathers every component of a given Type on the collider's GameObject and its ancestors into a
 * Component array exposed as result, echoing the Type to tOut. A null or non-Collider input fires
 * Error with a fixed message; otherwise outputs are written before the parameterless trigger
 * fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription("Collider.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class ColliderGetComponentsInParentDo : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(Collider), Name = "Collider Instance")]
		public Variable ColliderIn;

		[Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InputVariable, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.OutputVariable, typeof(Type), Name = "t")]
		public Variable tOut;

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
				// Without an includeInactive argument Unity leaves out matches on inactive
				// objects; the Do1 variant exposes that choice. An empty array comes back when
				// none match.
				result.Value = (collider.GetComponentsInParent((Type)tIn.Value));
				tOut.Value = tIn.Value;
				ActivateTrigger();
			}
		}
	}
}
