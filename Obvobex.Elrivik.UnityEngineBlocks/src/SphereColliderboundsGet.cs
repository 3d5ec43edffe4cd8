/*
 * Copies a SphereCollider's bounds, read through the Collider base, into boundsOut, or reports a
 * null collider on Error. Each entry into In runs the whole check-then-read sequence again.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return bounds (Bounds) property of SphereCollider")]
	[VisualLogicBlock("bounds", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	public class SphereColliderboundsGet : LogicBlock
	{
		public Variable SphereColliderIn;
		public Variable boundsOut;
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

			// Bounds is a struct, so the output is a snapshot of the world-space box at this call,
			// and moving the collider later does not update it.
			if (isNotNull)
			{
				// BoundsOut = sphereCollider.bounds
				boundsOut.Value = (sphereCollider as Collider).bounds;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
