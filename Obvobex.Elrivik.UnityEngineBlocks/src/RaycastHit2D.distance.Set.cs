/*
 * Copies the RaycastHit2D from RaycastHit2DIn and overwrites its distance with the Single from
 * distanceIn. It publishes the result on RaycastHit2DOut, then fires the regular trigger and after
 * it the custom triggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets distance (Single) property of RaycastHit2D")]
	[VisualLogicBlockAttribute("distance", "UnityEngine/RaycastHit2D", ParentName = "RaycastHit2D Set")]
	public class RaycastHit2DdistanceSet : LogicBlock {
		public Variable RaycastHit2DIn;
		[ParameterAttribute(VariableType.VariableIn, typeof(Single), Name="distance")]
		public Variable distanceIn;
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
			// The edit lands only on the local struct copy, so RaycastHit2DIn keeps its old
			// distance. The following assignment is what carries the change out to other blocks.
			aRaycastHit2D.distance = (System.Single)this.distanceIn.Value;
			this.RaycastHit2DOut.Value = aRaycastHit2D;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
