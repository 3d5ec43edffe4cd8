/*
 * Assigns a PhysicMaterial to a SphereCollider through the Collider base material member, then
 * outputs the same collider on SphereColliderOut for the next block. The collider is checked
 * before materialIn is read, so a missing collider reports on Error without touching the input.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets material (PhysicMaterial) property of SphereCollider")]
	[VisualLogicBlock("material", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	public class SphereCollidermaterialSet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.PhysicMaterial), Name = "material")]
		public Variable materialIn;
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
			
			// A reference cast lets a null materialIn through, so an empty input is assigned as
			// null. An object of another type throws at the cast, before SphereColliderOut is
			// written.
			if (isNotNull)
			{
				// sphereCollider.material = materialIn
				(sphereCollider as Collider).material = (UnityEngine.PhysicMaterial)materialIn.Value;

				// SphereColliderOut = sphereCollider
				SphereColliderOut.Value = sphereCollider;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
