/*
 * Fetches the Rigidbody that a SphereCollider is attached to, through the Collider base member. A
 * missing or non-SphereCollider input writes "SphereCollider is NULL" and fires Error. Otherwise
 * the result goes to attachedrigidbodyOut and execution continues.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of SphereCollider")]
	[VisualLogicBlock("attachedRigidbody", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	public class SphereColliderattachedRigidbodyGet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "attachedRigidbody")]
		public Variable attachedrigidbodyOut;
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
			// The variable is typed SphereCollider, so this uses UnityEngine.Object's comparison,
			// which also treats a destroyed collider as null.
			var isNotNull = sphereCollider != null;
			
			if (!isNotNull)
			{ errorMessage.Value = "SphereCollider is NULL"; ActivateTrigger("Error"); return; }

			// Unity returns null when no Rigidbody is attached, and that null still leaves through
			// the normal trigger rather than Error.
			if (isNotNull)
			{
				// RigidbodyOut = sphereCollider.attachedRigidbody
				attachedrigidbodyOut.Value = (sphereCollider as Collider).attachedRigidbody;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
