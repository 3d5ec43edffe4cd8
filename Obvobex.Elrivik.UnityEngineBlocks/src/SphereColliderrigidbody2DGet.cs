/*
 * Reads the rigidbody2D reference that a SphereCollider exposes on its Component base into
 * rigidbody2dOut. The input is first resolved as a SphereCollider. When that gives null, the block
 * writes the error message, fires Error and returns.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of SphereCollider")]
	[VisualLogicBlock("rigidbody2D", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	public class SphereColliderrigidbody2DGet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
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

			// The value is passed through unchecked, so a null result still reaches the output and
			// the normal trigger.
			if (isNotNull)
			{
				// Rigidbody2DOut = sphereCollider.rigidbody2D
				rigidbody2dOut.Value = (sphereCollider as Component).rigidbody2D;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
