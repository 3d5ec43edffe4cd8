/*
 * Fills a caller-supplied List<Component> with the components of a given Type found on the
 * collider's GameObject, rather than producing a new array. The list comes in through resultsIn
 * and goes out through resultsOut, the Type is echoed to typeOut, and the collider itself is
 * handed back through result. Null or non-Collider input fires Error; otherwise all outputs are
 * set before the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription("Collider.GetComponents()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
	public class ColliderGetComponentsDo1 : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(Collider), Name = "Collider Instance")]
		public Variable ColliderIn;

		[Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InputVariable, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.OutputVariable, typeof(Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.InputVariable, typeof(List<Component>), Name = "results")]
		public Variable resultsIn;

		[Parameter(VariableType.OutputVariable, typeof(List<Component>), Name = "results")]
		public Variable resultsOut;

		/// <summary>
		/// Output named Collider that carries the input collider onward so later blocks can keep
		/// working with it.
		/// </summary>
		[Parameter(VariableType.OutputVariable, typeof(Collider), Name = "Collider")]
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
				// The list in resultsIn must already exist, since Unity writes the matches into
				// that list instead of returning them.
				collider.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);
				typeOut.Value = typeIn.Value;
				resultsOut.Value = resultsIn.Value;
				result.Value = collider;
				ActivateTrigger();
			}
		}
	}
}
