/*
 * Reads a SphereCollider's sharedMaterial through the Collider base into sharedmaterialOut. The
 * null check on the converted input comes first. A failed check writes the message, fires Error
 * and returns, so sharedmaterialOut is not written.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of SphereCollider")]
	[VisualLogicBlock("sharedMaterial", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	public class SphereCollidersharedMaterialGet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.PhysicMaterial), Name = "sharedMaterial")]
		public Variable sharedmaterialOut;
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

			// This is the material asset shared by the colliders that use it, so changes made
			// through the returned object reach all of them.
			if (isNotNull)
			{
				// PhysicMaterialOut = sphereCollider.sharedMaterial
				sharedmaterialOut.Value = (sphereCollider as Collider).sharedMaterial;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
