/*
 * Reads the normal vector of the RaycastHit2D in RaycastHit2DIn and writes it to normalOut. It
 * then fires the regular trigger, followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("normal", "UnityEngine/RaycastHit2D", ParentName = "RaycastHit2D Get")]
	[VisualLogicBlockDescriptionAttribute("Return normal (Vector2) property of RaycastHit2D")]
	public class RaycastHit2DnormalGet : LogicBlock {
		public	Variable 	RaycastHit2DIn;
		public	Variable 	normalOut;
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In () {
			// A failing cast throws here, before normalOut is touched or any trigger fires.
			UnityEngine.RaycastHit2D aRaycastHit2D = (UnityEngine.RaycastHit2D)this.RaycastHit2DIn.Value;
			this.normalOut.Value = aRaycastHit2D.normal;;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
