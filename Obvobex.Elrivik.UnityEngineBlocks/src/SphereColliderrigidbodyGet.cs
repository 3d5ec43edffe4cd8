/*
 * Reads the rigidbody reference exposed on a SphereCollider's Component base into rigidbodyOut.
 * Unlike attachedRigidbody, this member comes from Component rather than Collider. Null or
 * mistyped input sets errorMessage and fires Error before any read.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of SphereCollider")]
	[VisualLogicBlock("rigidbody", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[Obsolete]
	public class SphereColliderrigidbodyGet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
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
			
			// SphereCollider derives from UnityEngine.Object, so this comparison also treats a
			// destroyed collider as null and sends it to Error.
			if (!isNotNull)
			{ errorMessage.Value = "SphereCollider is NULL"; ActivateTrigger("Error"); return; }

			if (isNotNull)
			{
				// RigidbodyOut = sphereCollider.rigidbody
				rigidbodyOut.Value = (sphereCollider as Component).rigidbody;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
