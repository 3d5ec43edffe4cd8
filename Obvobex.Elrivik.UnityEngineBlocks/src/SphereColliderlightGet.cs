/*
 * Reads the light reference that a SphereCollider exposes on its Component base into lightOut. The
 * collider input is validated first: null or a non-SphereCollider sets errorMessage, fires Error
 * and returns before lightOut is touched.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return light (Light) property of SphereCollider")]
	[VisualLogicBlock("light", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[Obsolete]
	public class SphereColliderlightGet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Light), Name = "light")]
		public Variable lightOut;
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

			// Whatever the property returns, null included, is stored as is and followed by the
			// normal trigger.
			if (isNotNull)
			{
				// LightOut = sphereCollider.light
				lightOut.Value = (sphereCollider as Component).light;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
