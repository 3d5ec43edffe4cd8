/*
 * Reads the frictionDirection Vector3 of a PhysicMaterial into frictiondirectionOut. It uses an
 * if-check with an early return instead of a switch. A null or non-PhysicMaterial input sets
 * "PhysicMaterial is NULL" and fires "Error". A valid input stores the vector and calls
 * ActivateTrigger() without a name.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return frictionDirection (Vector3) property of PhysicMaterial")]
	[VisualLogicBlock("frictionDirection", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	public class PhysicMaterialfrictionDirectionGet : LogicBlock
	{
		public Variable PhysicMaterialIn;
		public Variable frictiondirectionOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var PhysicMaterialIn_Value = PhysicMaterialIn.Value as UnityEngine.PhysicMaterial;
			// The result of the `as` cast is kept in a flag, which both the early-return check and
			// the later branch test.
			var isNotNull = (PhysicMaterialIn_Value != null);
			if (!isNotNull)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// After the early return isNotNull is always true here, so this branch always runs for a
			// non-null material.
			if(isNotNull)
			{
				// The vector is boxed by value into the output, so it is a snapshot taken when
				// In() runs.
				frictiondirectionOut.Value = PhysicMaterialIn_Value.frictionDirection;
				ActivateTrigger();
			}
		}

	}
}
