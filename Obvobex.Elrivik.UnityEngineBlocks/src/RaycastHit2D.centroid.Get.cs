/*
 * Reads the centroid of the RaycastHit2D held in RaycastHit2DIn and writes it to centroidOut. It
 * then fires the regular trigger, followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("centroid", "UnityEngine/RaycastHit2D", ParentName = "RaycastHit2D Get")]
	[VisualLogicBlockDescriptionAttribute("Return centroid (Vector2) property of RaycastHit2D")]
	public class RaycastHit2DcentroidGet : LogicBlock {
		public	Variable 	RaycastHit2DIn;
		public	Variable 	centroidOut;
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In () {
			// RaycastHit2D is a struct, so the cast yields a copy. If the cast throws, nothing is
			// written and no trigger fires.
			UnityEngine.RaycastHit2D aRaycastHit2D = (UnityEngine.RaycastHit2D)this.RaycastHit2DIn.Value;
			this.centroidOut.Value = aRaycastHit2D.centroid;;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
