/*
 * Exposes a SphereCollider's center to a visual logic graph. The In entry reads the collider from
 * SphereColliderIn. If the collider is there, In writes its center to the center output and fires
 * the parameterless trigger; if not, it writes an error text and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;
	
	#pragma warning disable 0219
	#pragma warning disable 0414
	#pragma warning disable 1591
	

	[VisualLogicBlockDescription("Return center (Vector3) property of SphereCollider")]
	[VisualLogicBlock("center", "UnityEngine/SphereCollider", ParentName="SphereCollider Get")]
	public class SphereCollidercenterGet : LogicBlock {
		
		// Instance object
		public Variable SphereColliderIn;
		
		// Output Params
		[Parameter(VariableType.Out, typeof(Vector3), Name="center")]
		public Variable centerOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//    Entry Trigger
		[EntryTrigger]
		public void In () {
			// The as cast gives null both for an empty input and for a value of another type, and
			// the Unity null test below also counts a destroyed collider as null.
			var SphereColliderInInstance = SphereColliderIn.Value as SphereCollider;
			var isNotNull = SphereColliderInInstance!=null;
			if(!isNotNull) {
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull) {
				centerOut.Value = SphereColliderInInstance.center;
				ActivateTrigger();
			}
		}
		
	}
}
