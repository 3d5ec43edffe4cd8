/*
 * Reports whether a SphereCollider is enabled, reading the flag from the Collider base into
 * enabledOut. Input that is null or not a SphereCollider yields the "SphereCollider is NULL"
 * message and the Error trigger instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return enabled (Boolean) property of SphereCollider")]
	[VisualLogicBlock("enabled", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	public class SphereColliderenabledGet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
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

			// A false result here is a normal outcome and still continues through the
			// parameterless trigger, unlike a missing collider, which goes to Error.
			if (isNotNull)
			{
				// BooleanOut = sphereCollider.enabled
				enabledOut.Value = (sphereCollider as Collider).enabled;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
