/*
 * Wraps GetComponents(Type) on a SphereCollider. In routes a null or destroyed collider to the
 * Error trigger with a message. Otherwise it stores every component of the requested type on the
 * collider's GameObject in result as a Component[] and copies the type through to typeOut.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]	[VisualLogicBlockDescriptionAttribute("SphereCollider.GetComponents()\r\n\r\nInput parameters:\r\n - SphereCollider Instance (SphereCollider)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	public class SphereColliderGetComponentsDo : LogicBlock {
		
		// Input Parameters:
		public Variable SphereColliderIn;
		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		
		// Output Parameters:
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In () {
            UnityEngine.SphereCollider Instance = this.SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (Instance == null)
			{
				this.errorMessage.Value = "SphereCollider Instance is NULL";
 				this.ActivateTrigger("Error");
				return;
			}
			// Asking for typeof(Collider) includes this SphereCollider alongside any other
			// colliders on the same object. With no match the array is empty, not null, and the
			// normal trigger still fires.
			this.result.Value = Instance.GetComponents((System.Type)this.typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
