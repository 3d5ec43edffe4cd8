/*
 * Copies the RaycastHit2D from RaycastHit2DIn and sets its point to the Vector2 from pointIn. It
 * writes the result to RaycastHit2DOut, then fires the regular trigger and after it the custom
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets point (Vector2) property of RaycastHit2D")]
	[VisualLogicBlockAttribute("point", "UnityEngine/RaycastHit2D", ParentName = "RaycastHit2D Set")]
	public class RaycastHit2DpointSet : LogicBlock {
		public Variable RaycastHit2DIn;
		public Variable pointIn;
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
			// Only the local copy receives the new point, and RaycastHit2DIn keeps its original
			// value. Downstream blocks must read RaycastHit2DOut to see the change.
			aRaycastHit2D.point = (UnityEngine.Vector2)this.pointIn.Value;
			this.RaycastHit2DOut.Value = aRaycastHit2D;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
