/*
 * Wraps SphereCollider.ClosestPointOnBounds as a visual logic block. In takes the collider from
 * SphereColliderIn and sends a missing one to the Error trigger with a message. Otherwise it
 * writes the closest point to result and copies the input position through to positionOut.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("ClosestPointOnBounds", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute("SphereCollider.ClosestPointOnBounds()\r\n\r\nInput parameters:\r\n - SphereCollider Instance (SphereCollider)\r\n - position (Vector3)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - result (Vector3)\r\n")]
	public class SphereColliderClosestPointOnBoundsDo : LogicBlock {
		
		// Input Parameters:
		public Variable SphereColliderIn;
		
		// Output Parameters:
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In () {
            UnityEngine.SphereCollider Instance = this.SphereColliderIn.Value as UnityEngine.SphereCollider;
			// Unity's overloaded == also treats a destroyed collider as null. On this path result
			// and positionOut keep whatever they held before.
			if (Instance == null)
			{
				this.errorMessage.Value = "SphereCollider Instance is NULL";
 				this.ActivateTrigger("Error");
				return;
			}
			// The point lies on the collider's axis-aligned bounding box, not on the sphere, and a
			// position inside that box comes back unchanged. The cast throws if positionIn holds
			// no Vector3.
			this.result.Value = Instance.ClosestPointOnBounds((UnityEngine.Vector3)this.positionIn.Value);
			positionOut.Value = positionIn.Value;
			ActivateTrigger();
		}
	}
}
