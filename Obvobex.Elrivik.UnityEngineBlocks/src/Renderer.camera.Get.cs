/*
 * Reads the camera property of a Renderer input into cameraOut for a visual logic graph. When no
 * usable Renderer arrives, it writes "Renderer is NULL" to the error output and fires Error
 * instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("camera", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of Renderer")]
	[System.Obsolete]
	public class RenderercameraGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		public Variable cameraOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the Exit and Error triggers up front, because In activates Error by name on
		/// the failure path.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Renderer renderer = RendererIn.Value as UnityEngine.Renderer;

			var isDeRendererNotNULL = renderer != null;
			if(!isDeRendererNotNULL)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
			}
			else if(isDeRendererNotNULL)
			{
				cameraOut.Value= renderer.camera;
				ActivateTrigger();
			}
		}
	}
}
