/*
 * Assigns an integer input to a ClothRenderer's sortingOrder and forwards the modified renderer
 * through ClothRendererOut before raising the normal trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("sortingOrder", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription ("Sets sortingOrder (Int32) property of ClothRenderer")]
	public class ClothRenderersortingOrderSet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Input, typeof(Int32), Name = "sortingOrder")]
		public Variable sortingOrderIn;
		public Variable ClothRendererOut;
		[Parameter (VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ClothRenderer = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			var isValid = ClothRenderer != null;
			if(!isValid) {
				errorMessage.Value = "ClothRenderer is NULL";
				ActivateTrigger ("Error");
			} else if(isValid) {
				// The input must convert to Int32 under this cast. If the conversion fails, it
				// throws here, so the renderer is not forwarded and no trigger fires.
				ClothRenderer.sortingOrder = (Int32)sortingOrderIn.Value;
				// Passing the renderer on lets several Set blocks be wired in a row on one object.
				ClothRendererOut.Value = ClothRenderer;
				ActivateTrigger ();
			}
		}
	}
}
