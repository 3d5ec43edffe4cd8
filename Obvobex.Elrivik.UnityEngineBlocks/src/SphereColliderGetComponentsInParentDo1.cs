/*
 * Wraps GetComponentsInParent(Type, bool) on a SphereCollider. In routes a null or destroyed
 * collider to the Error trigger with a message. Otherwise it collects matching components from the
 * collider's GameObject and its ancestors into result, then copies both inputs through to tOut and
 * includeInactiveOut.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]	[VisualLogicBlockDescriptionAttribute("SphereCollider.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - SphereCollider Instance (SphereCollider)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	public class SphereColliderGetComponentsInParentDo1 : LogicBlock {
		
		// Input Parameters:
		public Variable SphereColliderIn;
		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		
		// Output Parameters:
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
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
			// Passing true also collects components on inactive ancestors, while false behaves
			// like the one-argument block. The bool cast throws if includeInactiveIn holds null or
			// a non-bool, before result is written.
			this.result.Value = Instance.GetComponentsInParent((System.Type)this.tIn.Value, (bool)this.includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both pass-through copies happen only after the call returns, so on the Error path
			// these outputs keep their earlier values.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
