/*
 * Wraps GetComponentInChildren(Type) on a SphereCollider. In routes a null or destroyed collider
 * to the Error trigger with a message. Otherwise it stores the first matching component found at
 * or below the collider's GameObject in result and copies the type through to tOut.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]	[VisualLogicBlockDescriptionAttribute("SphereCollider.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - SphereCollider Instance (SphereCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	public class SphereColliderGetComponentInChildrenDo : LogicBlock {
		
		// Input Parameters:
		public Variable SphereColliderIn;
		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		
		// Output Parameters:
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In () {
            UnityEngine.SphereCollider Instance = this.SphereColliderIn.Value as UnityEngine.SphereCollider;
			// Unity's == override makes a destroyed collider take this branch as well.
			if (Instance == null)
			{
				this.errorMessage.Value = "SphereCollider Instance is NULL";
 				this.ActivateTrigger("Error");
				return;
			}
			// The search checks the collider's own GameObject first, then its descendants
			// depth-first, skipping inactive GameObjects. With no match result is null and the
			// normal trigger still fires.
			this.result.Value = Instance.GetComponentInChildren((System.Type)this.tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
