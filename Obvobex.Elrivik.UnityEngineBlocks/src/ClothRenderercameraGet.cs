/*
 * Exposes the camera property of a ClothRenderer as a logic block output, with an error path when
 * the input is not a ClothRenderer.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("camera", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return camera (Camera) property of ClothRenderer")]
    [Obsolete]
	public class ClothRenderercameraGet : LogicBlock
	{
		public Variable ClothRendererIn;
		/// <summary>
		/// Receives ClothRenderer.camera and is left unchanged when the Error trigger fires
		/// instead.
		/// </summary>
		public Variable cameraOut;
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
				// Set before ActivateTrigger runs, so the value is in place by the time the
				// trigger is raised.
				cameraOut.Value = ClothRenderer.camera;
				ActivateTrigger ();
			}
		}
	}
}
