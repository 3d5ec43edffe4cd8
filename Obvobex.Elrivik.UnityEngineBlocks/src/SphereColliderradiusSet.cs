/*
 * Writes radiusIn to a SphereCollider's own radius and forwards the collider on SphereColliderOut
 * for chaining. Without a usable collider it sets the error message, fires Error and leaves both
 * the radius and the output untouched.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets radius (Single) property of SphereCollider")]
	[VisualLogicBlock("radius", "UnityEngine/SphereCollider", ParentName = "SphereCollider Set")]
	public class SphereColliderradiusSet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Input, typeof(float), Name = "radius")]
		public Variable radiusIn;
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
			
			// The unboxing cast needs an exact float. A radiusIn holding 2.5f sets the radius to
			// 2.5, but a boxed int 2 or double 2.5 fails here before the output is written.
			if (isNotNull)
			{
				// sphereCollider.radius = radiusIn
				sphereCollider.radius = (float)radiusIn.Value;

				// SphereColliderOut = sphereCollider
				SphereColliderOut.Value = sphereCollider;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
