/*
 * Reads the point of the RaycastHit2D in RaycastHit2DIn into pointOut. It then fires the regular
 * trigger, followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return point (Vector2) property of RaycastHit2D")]
	[VisualLogicBlockAttribute("point", "UnityEngine/RaycastHit2D", ParentName = "RaycastHit2D Get")]
	public class RaycastHit2DpointGet : LogicBlock {
		public	Variable 	RaycastHit2DIn;
		public	Variable 	pointOut;
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.RaycastHit2D aRaycastHit2D = (UnityEngine.RaycastHit2D)this.RaycastHit2DIn.Value;
			// pointOut is assigned before either trigger fires. If the cast above throws, pointOut
			// stays untouched.
			this.pointOut.Value = aRaycastHit2D.point;;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
