/*
 * Gathers components of a given Type from the collider's GameObject and its descendants into a
 * Component array exposed as result, with an input flag deciding whether inactive objects are
 * searched. Both the Type and the flag are echoed to their outputs. Null or non-Collider input
 * fires Error with a fixed message; otherwise all outputs are written before the parameterless
 * trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription("Collider.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	public class ColliderGetComponentsInChildrenDo1 : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(Collider), Name = "Collider Instance")]
		public Variable ColliderIn;

		[Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InputVariable, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.OutputVariable, typeof(Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.InputVariable, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(VariableType.OutputVariable, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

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
				// The flag is unboxed with a direct cast, so includeInactiveIn must carry a bool;
				// true also returns matches under deactivated children, false limits the search to
				// active ones.
				result.Value = (collider.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value));
				tOut.Value = tIn.Value;
				includeInactiveOut.Value = includeInactiveIn.Value;
				ActivateTrigger();
			}
		}
	}
}
