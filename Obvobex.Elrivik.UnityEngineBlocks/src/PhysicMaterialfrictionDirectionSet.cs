/*
 * Sets the frictionDirection of a PhysicMaterial from frictionDirectionIn, then passes the same
 * material on through PhysicMaterialOut and calls ActivateTrigger() without a name. A null or
 * wrongly typed material goes to "Error" before any assignment is made.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Sets frictionDirection (Vector3) property of PhysicMaterial")]
	[VisualLogicBlock("frictionDirection", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	public class PhysicMaterialfrictionDirectionSet : LogicBlock
	{
		public Variable PhysicMaterialIn;
		public Variable frictionDirectionIn;
		public Variable PhysicMaterialOut;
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
			var isNotNull = (PhysicMaterialIn_Value != null);
			if (!isNotNull)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// After the early return this test always holds, so a non-null material always reaches
			// the assignment.
			if(isNotNull)
			{
				// Unboxing to Vector3 throws NullReferenceException for a null input and
				// InvalidCastException for any other type. Either failure happens before
				// PhysicMaterialOut is set.
				PhysicMaterialIn_Value.frictionDirection = (UnityEngine.Vector3)frictionDirectionIn.Value;
				// The output is written after the property, so downstream blocks receive the
				// material already updated.
				PhysicMaterialOut.Value = PhysicMaterialIn_Value;
				ActivateTrigger();
			}
		}

	}
}
