/*
 * Reads the sortingLayerName string of a ClothRenderer into an output variable. On a null or
 * mistyped input, it sets errorMessage and raises Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("sortingLayerName", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return sortingLayerName (String) property of ClothRenderer")]
	public class ClothRenderersortingLayerNameGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Output, typeof(String), Name = "sortingLayerName")]
		public Variable sortinglayernameOut;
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
				// Output variables are not cleared here, so sortinglayernameOut keeps any earlier
				// value.
				ActivateTrigger ("Error");
			} else if(isValid) {
				sortinglayernameOut.Value = ClothRenderer.sortingLayerName;
				ActivateTrigger ();
			}
		}
	}
}
