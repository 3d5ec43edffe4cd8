/*
 * Reads the lightProbeAnchor Transform of a ClothRenderer into an output and pairs with the
 * matching Set block, which assigns the same property.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("lightProbeAnchor", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return lightProbeAnchor (Transform) property of ClothRenderer")]
	public class ClothRendererlightProbeAnchorGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Output, typeof(UnityEngine.Transform), Name = "lightProbeAnchor")]
		public Variable lightprobeanchorOut;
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
				// The error string is fixed and does not say whether the input was null or of
				// another type.
				ActivateTrigger ("Error");
			} else if(isValid) {
				// The anchor itself may be null; that value is passed through as is, since only
				// the renderer is checked.
				lightprobeanchorOut.Value = ClothRenderer.lightProbeAnchor;
				ActivateTrigger ();
			}
		}
	}
}
