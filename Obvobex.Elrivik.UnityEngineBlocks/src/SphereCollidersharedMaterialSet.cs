/*
 * Assigns sharedMaterialIn as a SphereCollider's shared physic material through the Collider base,
 * then forwards the collider on SphereColliderOut. A null or non-SphereCollider input takes the
 * Error path, so neither the material nor the output changes.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of SphereCollider")]
	[VisualLogicBlock("sharedMaterial", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	public class SphereCollidersharedMaterialSet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.PhysicMaterial), Name = "sharedMaterial")]
		public Variable sharedMaterialIn;
		public Variable SphereColliderOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			var isNotNull = sphereCollider != null;

			if (!isNotNull)
			{ errorMessage.Value = "SphereCollider is NULL"; ActivateTrigger("Error"); return; }
			
			// A null input passes the reference cast and is assigned as is, while a value of
			// another type throws here. The output is set only after the assignment, so a chained
			// block sees the new material.
			if (isNotNull)
			{
				// sphereCollider.sharedMaterial = sharedMaterialIn
				(sphereCollider as Collider).sharedMaterial = (UnityEngine.PhysicMaterial)sharedMaterialIn.Value;

				// SphereColliderOut = sphereCollider
				SphereColliderOut.Value = sphereCollider;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
