/*
 * Takes the RaycastHit2D from RaycastHit2DIn and replaces its centroid with the Vector2 from
 * centroidIn. It emits the changed hit on RaycastHit2DOut, then fires the regular trigger and then
 * the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets centroid (Vector2) property of RaycastHit2D")]
	[VisualLogicBlockAttribute("centroid", "UnityEngine/RaycastHit2D", ParentName = "RaycastHit2D Set")]
	public class RaycastHit2DcentroidSet : LogicBlock {
		public Variable RaycastHit2DIn;
		public Variable centroidIn;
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
			// RaycastHit2D is a struct, so this changes only the local copy and RaycastHit2DIn
			// keeps the old centroid. The new value reaches other blocks only through the
			// assignment to RaycastHit2DOut.
			aRaycastHit2D.centroid = (UnityEngine.Vector2)this.centroidIn.Value;
			this.RaycastHit2DOut.Value = aRaycastHit2D;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
