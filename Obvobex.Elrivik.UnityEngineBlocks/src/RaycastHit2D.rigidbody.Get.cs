/*
 * Reads the Rigidbody2D of the RaycastHit2D in RaycastHit2DIn into rigidbodyOut. It then fires the
 * regular trigger, followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/RaycastHit2D", ParentName = "RaycastHit2D Get")]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody2D) property of RaycastHit2D")]
	public class RaycastHit2DrigidbodyGet : LogicBlock {
		public	Variable 	RaycastHit2DIn;
		public	Variable 	rigidbodyOut;
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.RaycastHit2D aRaycastHit2D = (UnityEngine.RaycastHit2D)this.RaycastHit2DIn.Value;
			// The value can be null, for instance when the hit collider has no Rigidbody2D, and it
			// is forwarded unchanged.
			this.rigidbodyOut.Value = aRaycastHit2D.rigidbody;;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
