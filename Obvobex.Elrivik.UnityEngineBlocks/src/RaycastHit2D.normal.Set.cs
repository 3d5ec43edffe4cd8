/*
 * Copies the RaycastHit2D from RaycastHit2DIn and swaps in the Vector2 from normalIn as its
 * normal. It sends the copy out on RaycastHit2DOut, then fires the regular trigger and then the
 * custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("normal", "UnityEngine/RaycastHit2D", ParentName = "RaycastHit2D Set")]
	[VisualLogicBlockDescriptionAttribute("Sets normal (Vector2) property of RaycastHit2D")]
	public class RaycastHit2DnormalSet: LogicBlock {
		public Variable RaycastHit2DIn;
		public Variable normalIn;
		public Variable RaycastHit2DOut;
		[ParameterAttribute(VariableType.VariableOut, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In() {
			UnityEngine.RaycastHit2D aRaycastHit2D;
			aRaycastHit2D = (UnityEngine.RaycastHit2D)this.RaycastHit2DIn.Value;
			// The Vector2 is stored exactly as given, without normalizing. The change lives in the
			// local struct copy until the following assignment writes it to RaycastHit2DOut.
			aRaycastHit2D.normal = (UnityEngine.Vector2)this.normalIn.Value;
			this.RaycastHit2DOut.Value = aRaycastHit2D;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
