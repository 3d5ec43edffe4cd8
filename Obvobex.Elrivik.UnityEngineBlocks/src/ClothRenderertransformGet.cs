/*
 * Returns the transform of a ClothRenderer through a Transform output. The block carries the
 * Obsolete attribute and otherwise follows the same null check and trigger pattern as the other
 * ClothRenderer getters.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("transform", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return transform (Transform) property of ClothRenderer")]
    [Obsolete]
	public class ClothRenderertransformGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Output, typeof(UnityEngine.Transform), Name = "transform")]
		public Variable transformOut;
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
			// The as cast maps null and non-ClothRenderer values alike to null, which the check
			// below sends to Error.
			var ClothRenderer = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			var isValid = ClothRenderer != null;
			if(!isValid) {
				errorMessage.Value = "ClothRenderer is NULL";
				ActivateTrigger ("Error");
			} else if(isValid) {
				transformOut.Value = ClothRenderer.transform;
				ActivateTrigger ();
			}
		}
	}
}
