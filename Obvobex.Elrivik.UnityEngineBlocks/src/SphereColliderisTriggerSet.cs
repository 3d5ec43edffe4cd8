/*
 * Sets a SphereCollider's isTrigger flag through its Collider base from isTriggerIn, then hands
 * the collider on through SphereColliderOut for chaining. The null check runs first, so a missing
 * collider only produces the error message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets isTrigger (Boolean) property of SphereCollider")]
	[VisualLogicBlock("isTrigger", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	public class SphereColliderisTriggerSet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Input, typeof(bool), Name = "isTrigger")]
		public Variable isTriggerIn;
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
			
			// Example: isTriggerIn holding true makes the collider a trigger, while a non-bool
			// value fails the cast and nothing after it runs.
			if (isNotNull)
			{
				// sphereCollider.isTrigger = isTriggerIn
				(sphereCollider as Collider).isTrigger = (bool)isTriggerIn.Value;

				// SphereColliderOut = sphereCollider
				SphereColliderOut.Value = sphereCollider;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
