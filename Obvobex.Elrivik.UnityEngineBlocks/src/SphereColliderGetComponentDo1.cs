/*
 * Wraps the string overload of GetComponent on a SphereCollider. In sends a null or destroyed
 * collider to the Error trigger with a message. Otherwise it looks up a component by type name on
 * the collider's GameObject, stores it in result and copies the name through to typeOut.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]	[VisualLogicBlockDescriptionAttribute("SphereCollider.GetComponent()\r\n\r\nInput parameters:\r\n - SphereCollider Instance (SphereCollider)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	public class SphereColliderGetComponentDo1 : LogicBlock {
		
		// Input Parameters:
		public Variable SphereColliderIn;
		[Parameter(VariableType.Input, typeof(string), Name = "type")]
		public Variable typeIn;
		
		// Output Parameters:
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(string), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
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
			// The name is matched as text, so an unknown or misspelt name gives a null result
			// rather than the Error trigger. The cast throws if typeIn holds something other than
			// a string.
			this.result.Value = Instance.GetComponent((string)this.typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
