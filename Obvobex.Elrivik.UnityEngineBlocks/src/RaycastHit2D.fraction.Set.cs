/*
 * Copies the RaycastHit2D in RaycastHit2DIn and replaces its fraction with the value from
 * fractionIn, cast to Single. It publishes the changed copy on RaycastHit2DOut before firing the
 * regular trigger and then the custom triggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets fraction (Single) property of RaycastHit2D")]
	[VisualLogicBlockAttribute("fraction", "UnityEngine/RaycastHit2D", ParentName = "RaycastHit2D Set")]
	public class RaycastHit2DfractionSet: LogicBlock {
		public Variable RaycastHit2DIn;
		public Variable fractionIn;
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
			// Only the local copy changes here. Without the following write to RaycastHit2DOut,
			// the new fraction would be lost when In returns.
			aRaycastHit2D.fraction = (System.Single)this.fractionIn.Value;
			this.RaycastHit2DOut.Value = aRaycastHit2D;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
