/*
 * Reads a SphereCollider's physic material, through the Collider base, into materialOut. A null or
 * wrong-typed input ends on Error with the fixed message instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return material (PhysicMaterial) property of SphereCollider")]
	[VisualLogicBlock("material", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	public class SphereCollidermaterialGet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.PhysicMaterial), Name = "material")]
		public Variable materialOut;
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

			// In Unity this getter gives a material instance belonging to this collider, unlike
			// sharedMaterial, so edits made through the result affect only this collider.
			if (isNotNull)
			{
				// PhysicMaterialOut = sphereCollider.material
				materialOut.Value = (sphereCollider as Collider).material;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
