/*
 * Reads the Collider2D of the RaycastHit2D in RaycastHit2DIn and passes it out on colliderOut. It
 * then fires the regular trigger, followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("collider", "UnityEngine/RaycastHit2D", ParentName = "RaycastHit2D Get")]
	[VisualLogicBlockDescriptionAttribute("Return collider (Collider2D) property of RaycastHit2D")]
	public class RaycastHit2DcolliderGet : LogicBlock {
		public	Variable 	RaycastHit2DIn;
		public	Variable 	colliderOut;
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.RaycastHit2D aRaycastHit2D = (UnityEngine.RaycastHit2D)this.RaycastHit2DIn.Value;
			// A hit that struck nothing carries a null collider, and that null is written to
			// colliderOut unchanged.
			this.colliderOut.Value = aRaycastHit2D.collider;;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
