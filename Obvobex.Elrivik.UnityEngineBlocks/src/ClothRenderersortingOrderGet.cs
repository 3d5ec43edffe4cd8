/*
 * Reads the sortingOrder integer of a ClothRenderer into an Int32 output. When the input holds no
 * ClothRenderer, it takes the Error route with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("sortingOrder", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return sortingOrder (Int32) property of ClothRenderer")]
	public class ClothRenderersortingOrderGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Output, typeof(Int32), Name = "sortingOrder")]
		public Variable sortingorderOut;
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
			// Any non-ClothRenderer input, null included, lands here because of the as cast above.
			if(!isValid) {
				errorMessage.Value = "ClothRenderer is NULL";
				ActivateTrigger ("Error");
			} else if(isValid) {
				// Set before ActivateTrigger, so the value is in place when the no-argument
				// trigger is raised.
				sortingorderOut.Value = ClothRenderer.sortingOrder;
				ActivateTrigger ();
			}
		}
	}
}
