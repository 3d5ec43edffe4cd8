/*
 * Finds the first component of a given Type on the collider's GameObject or its descendants and
 * returns it as result, echoing the Type to tOut. A missing or non-Collider input takes the Error
 * route; success fires the parameterless trigger only after result and tOut are set.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription("Collider.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	public class ColliderGetComponentInChildrenDo : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(Collider), Name = "Collider Instance")]
		public Variable ColliderIn;

		[Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InputVariable, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.OutputVariable, typeof(Type), Name = "t")]
		public Variable tOut;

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
			if (collider == null)
			{
				// errorMessage is written only on this path, so after a successful run it keeps
				// whatever value it held before.
				errorMessage.Value = ("Collider Instance is NULL");
				ActivateTrigger("Error");
			}
			else
			{
				result.Value = (collider.GetComponentInChildren((Type)tIn.Value));
				tOut.Value = tIn.Value;
				ActivateTrigger();
			}
		}
	}
}
