/*
 * Reads the sortingLayerID integer of a ClothRenderer into an Int32 output. A null or mistyped
 * input is reported through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("sortingLayerID", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return sortingLayerID (Int32) property of ClothRenderer")]
	public class ClothRenderersortingLayerIDGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Output, typeof(Int32), Name = "sortingLayerID")]
		public Variable sortinglayeridOut;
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
				// The int goes into the output variable; the matching Set block writes the same
				// property back using an Int32 cast.
				sortinglayeridOut.Value = ClothRenderer.sortingLayerID;
				ActivateTrigger ();
			}
		}
	}
}
