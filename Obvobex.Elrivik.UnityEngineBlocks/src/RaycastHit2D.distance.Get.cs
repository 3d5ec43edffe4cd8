/*
 * Reads the distance of the RaycastHit2D in RaycastHit2DIn into distanceOut, which is declared as
 * a Single output named distance. It then fires the regular trigger, followed by the custom
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("distance", "UnityEngine/RaycastHit2D", ParentName = "RaycastHit2D Get")]
	[VisualLogicBlockDescriptionAttribute("Return distance (Single) property of RaycastHit2D")]
	public class RaycastHit2DdistanceGet : LogicBlock {
		public	Variable 	RaycastHit2DIn;
		[ParameterAttribute(VariableType.VariableOut, typeof(Single), Name="distance")]
		public Variable distanceOut;
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In () {
			// The hit is copied out of RaycastHit2DIn. If this cast throws, the block stops before
			// distanceOut is written or any trigger fires.
			UnityEngine.RaycastHit2D aRaycastHit2D = (UnityEngine.RaycastHit2D)this.RaycastHit2DIn.Value;
			this.distanceOut.Value = aRaycastHit2D.distance;;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
