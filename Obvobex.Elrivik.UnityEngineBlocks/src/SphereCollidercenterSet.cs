/*
 * Writes a new center into a SphereCollider from a visual logic graph. In takes the collider from
 * SphereColliderIn, assigns the center input to it, passes the same collider on through
 * SphereColliderOut and fires the parameterless trigger. A missing collider sets the error text
 * and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;
	
	#pragma warning disable 0219
	#pragma warning disable 0414
	#pragma warning disable 1591
	

	[VisualLogicBlockDescription("Sets center (Vector3) property of SphereCollider")]
	[VisualLogicBlock("center", "UnityEngine/SphereCollider", ParentName="SphereCollider Set")]
	public class SphereCollidercenterSet : LogicBlock {
		
		// Instance object
		public Variable SphereColliderIn;
		
		// Input Params
		[Parameter(VariableType.In, typeof(Vector3), Name="center")]
		public Variable centerIn;
		
		// Instance Output
		public Variable SphereColliderOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//    Entry Trigger
		[EntryTrigger]
		public void In () {
			var SphereColliderInInstance = SphereColliderIn.Value as SphereCollider;
			var isNotNull = SphereColliderInInstance!=null;
			if(!isNotNull) {
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull) {
				// The cast unboxes the input, so an empty or non-Vector3 center throws here before
				// SphereColliderOut or any trigger is set.
				SphereColliderInInstance.center = (Vector3)centerIn.Value;
				SphereColliderOut.Value = SphereColliderInInstance;
				ActivateTrigger();
			}
		}
		
	}
}
