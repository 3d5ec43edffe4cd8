/*
 * Sets the sortingLayerName of a ClothRenderer from a string input, then re-emits the renderer on
 * ClothRendererOut so another block can keep working on it.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("sortingLayerName", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription ("Sets sortingLayerName (String) property of ClothRenderer")]
	public class ClothRenderersortingLayerNameSet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Input, typeof(String), Name = "sortingLayerName")]
		public Variable sortingLayerNameIn;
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
				// This is a reference cast to String, so null passes through unchanged, while a
				// value of any other type throws before the renderer is forwarded or a trigger
				// fires.
				ClothRenderer.sortingLayerName = (String)sortingLayerNameIn.Value;
				ClothRendererOut.Value = ClothRenderer;
				ActivateTrigger ();
			}
		}
	}
}
