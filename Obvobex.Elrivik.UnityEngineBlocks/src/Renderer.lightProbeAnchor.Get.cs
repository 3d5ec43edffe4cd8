/*
 * Reads a Renderer's light probe anchor Transform into lightprobeanchorOut for a visual logic
 * graph. In validates the Renderer input first and routes a missing one to the Error trigger with
 * a message, otherwise firing the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("lightProbeAnchor", "UnityEngine/Renderer", ParentName="Renderer Get")]
	[VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of Renderer")]
	public class RendererlightProbeAnchorGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name="lightProbeAnchor")]
		public Variable lightprobeanchorOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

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
				// The value read is not checked, so whatever the property returns, null included,
				// is written out and the success trigger still fires.
				lightprobeanchorOut.Value= renderer.lightProbeAnchor;
				ActivateTrigger();
			}
		}
	}
}
