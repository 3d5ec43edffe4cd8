/*
 * Writes an Int32 input into the sortingLayerID of a ClothRenderer and passes that same renderer
 * on through an output for chaining.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("sortingLayerID", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription ("Sets sortingLayerID (Int32) property of ClothRenderer")]
	public class ClothRenderersortingLayerIDSet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Input, typeof(Int32), Name = "sortingLayerID")]
		public Variable sortingLayerIDIn;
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
				// The stored value must convert to Int32 under this cast. If it does not, the
				// exception is raised before ClothRendererOut is set or any trigger fires.
				ClothRenderer.sortingLayerID = (Int32)sortingLayerIDIn.Value;
				ClothRendererOut.Value = ClothRenderer;
				ActivateTrigger ();
			}
		}
	}
}
