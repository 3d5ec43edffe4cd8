using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Assigns the PhysicMaterial input to the collider's inherited material property and then
	/// forwards the collider.
	/// </summary>
	[VisualLogicBlockDescription("Sets material (PhysicMaterial) property of SphereCollider")]
	[VisualLogicBlock("material", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	public class SphereCollidermaterialSet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.PhysicMaterial), Name = "material")]
		public Variable materialIn;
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
			// A wrong object type becomes null here and is reported with the same "SphereCollider
			// is NULL" message.
			UnityEngine.SphereCollider SphereColliderLocal1 = SphereColliderIn.Value as UnityEngine.SphereCollider;
			var isColliderNullLocal30 = SphereColliderLocal1 != null;

			if (!isColliderNullLocal30)
			{ errorMessage.Value = "SphereCollider is NULL"; ActivateTrigger("Error"); return; }
			
			// The cast accepts a null input and passes it on to the property. An object of another
			// type throws before the collider output is set.
			if (isColliderNullLocal30)
			{
				// SphereColliderLocal1.material = materialIn
				(SphereColliderLocal1 as Collider).material = (UnityEngine.PhysicMaterial)materialIn.Value;

				// SphereColliderOut = SphereColliderLocal1
				SphereColliderOut.Value = SphereColliderLocal1;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
