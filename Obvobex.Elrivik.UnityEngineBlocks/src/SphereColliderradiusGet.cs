/*
 * Reads radius, a member declared on SphereCollider itself, so no base-class cast is needed, and
 * writes it to radiusOut as a float. A missing or non-SphereCollider input reports on Error
 * instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return radius (Single) property of SphereCollider")]
	[VisualLogicBlock("radius", "UnityEngine/SphereCollider", ParentName = "SphereCollider Get")]
	public class SphereColliderradiusGet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Output, typeof(float), Name = "radius")]
		public Variable radiusOut;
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

			// The output is the radius as stored on the collider, before any Transform scaling is
			// applied to it.
			if (isNotNull)
			{
				// SingleOut = sphereCollider.radius
				radiusOut.Value = sphereCollider.radius;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
