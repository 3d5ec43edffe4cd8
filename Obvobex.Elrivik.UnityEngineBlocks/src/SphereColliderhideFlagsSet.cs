/*
 * Sets hideFlags on a SphereCollider as a logic block. In rejects a null or destroyed collider
 * through the Error trigger. Otherwise it assigns the flags from hideFlagsIn and passes the same
 * collider out through SphereColliderOut so it can be chained into further blocks.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("hideFlags", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	[System.ObsoleteAttribute]	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of SphereCollider")]
	public class SphereColliderhideFlagsSet : LogicBlock {
		public Variable SphereColliderIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable SphereColliderOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In () {
            UnityEngine.SphereCollider Instance = this.SphereColliderIn.Value as UnityEngine.SphereCollider;
			bool notNull = Instance != null;
			if (!notNull)
			{
				this.errorMessage.Value = "SphereCollider is NULL";
 				this.ActivateTrigger("Error");
				return;
			}
			if(notNull)
			{
				// HideFlags is a bit-flag enum, so combined values such as HideInHierarchy |
				// NotEditable arrive as one value. They are assigned as a whole, replacing any
				// flags set before.
				Instance.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				SphereColliderOut.Value = Instance;
				ActivateTrigger();
			}
		}
	}
}
