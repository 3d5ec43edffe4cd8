/*
 * Reads whether a SphereCollider is a trigger volume, taking isTrigger from the Collider base, and
 * writes it to istriggerOut. A null or wrongly typed input ends on Error with a message and leaves
 * istriggerOut unwritten.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isTrigger (Boolean) property of SphereCollider")]
	[VisualLogicBlock("isTrigger", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	public class SphereColliderisTriggerGet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "isTrigger")]
		public Variable istriggerOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			// The as cast returns null for other collider types, for example a BoxCollider passed
			// in, which therefore fails just like a missing collider.
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			var isNotNull = sphereCollider != null;
			
			if (!isNotNull)
			{ errorMessage.Value = "SphereCollider is NULL"; ActivateTrigger("Error"); return; }

			if (isNotNull)
			{
				// BooleanOut = sphereCollider.isTrigger
				istriggerOut.Value = (sphereCollider as Collider).isTrigger;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
