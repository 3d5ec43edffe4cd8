/*
 * Assigns a Transform from one input to the lightProbeAnchor of a ClothRenderer taken from another
 * input. It then forwards the same renderer to an output so further blocks can act on it.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("lightProbeAnchor", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription ("Sets lightProbeAnchor (Transform) property of ClothRenderer")]
	public class ClothRendererlightProbeAnchorSet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Input, typeof(UnityEngine.Transform), Name = "lightProbeAnchor")]
		public Variable lightProbeAnchorIn;
		/// <summary>
		/// Set to the input renderer only after the assignment succeeds.
		/// </summary>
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
				// This is a reference cast, so a null input passes through as null, while a value
				// of another type throws before the output or any trigger is set.
				ClothRenderer.lightProbeAnchor = (UnityEngine.Transform)lightProbeAnchorIn.Value;
				ClothRendererOut.Value = ClothRenderer;
				ActivateTrigger ();
			}
		}
	}
}
