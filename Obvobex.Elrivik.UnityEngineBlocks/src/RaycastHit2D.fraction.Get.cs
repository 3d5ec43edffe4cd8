/*
 * Reads the fraction of the RaycastHit2D in RaycastHit2DIn into fractionOut. It then fires the
 * regular trigger, followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return fraction (Single) property of RaycastHit2D")]
	[VisualLogicBlockAttribute("fraction", "UnityEngine/RaycastHit2D", ParentName = "RaycastHit2D Get")]
	public class RaycastHit2DfractionGet : LogicBlock {
		public	Variable 	RaycastHit2DIn;
		public	Variable 	fractionOut;
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In () {
			// RaycastHit2D is a struct, so the cast yields a copy. fractionOut receives a float
			// read from that copy, with no link back to the input.
			UnityEngine.RaycastHit2D aRaycastHit2D = (UnityEngine.RaycastHit2D)this.RaycastHit2DIn.Value;
			this.fractionOut.Value = aRaycastHit2D.fraction;;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
