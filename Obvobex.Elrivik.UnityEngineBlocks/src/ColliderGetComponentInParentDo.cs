/*
 * Finds the first component of a given Type on the collider's GameObject or any ancestor and
 * returns it as result, with the Type echoed to tOut. A null or non-Collider input sets
 * errorMessage and fires Error; otherwise outputs are written before the parameterless trigger
 * fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription("Collider.GetComponentInParent()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	public class ColliderGetComponentInParentDo : LogicBlock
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
				errorMessage.Value = ("Collider Instance is NULL");
				ActivateTrigger("Error");
			}
			else
			{
				// When nothing matches, result is set to null and the parameterless trigger still
				// fires rather than Error.
				result.Value = (collider.GetComponentInParent((Type)tIn.Value));
				tOut.Value = tIn.Value;
				ActivateTrigger();
			}
		}
	}
}
