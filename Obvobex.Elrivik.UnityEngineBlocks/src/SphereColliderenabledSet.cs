/*
 * Turns a SphereCollider on or off through the Collider base enabled flag, then passes the same
 * collider on through SphereColliderOut so blocks can be chained. Without a usable collider it
 * reports on Error and changes nothing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of SphereCollider")]
	[VisualLogicBlock("enabled", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	public class SphereColliderenabledSet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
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
			
			// The cast needs enabledIn to hold a bool, so any other content fails before the
			// collider changes. SphereColliderOut is written only after the change, so the next
			// block receives the updated collider.
			if (isNotNull)
			{
				// sphereCollider.enabled = enabledIn
				(sphereCollider as Collider).enabled = (bool)enabledIn.Value;

				// SphereColliderOut = sphereCollider
				SphereColliderOut.Value = sphereCollider;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
