/*
 * Assigns a Transform from the graph to a Renderer's light probe anchor. After a successful write
 * it passes the same Renderer to RendererOut so later blocks can chain on it. A missing Renderer
 * sets the error message and fires Error without touching anything.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("lightProbeAnchor", "UnityEngine/Renderer", ParentName="Renderer Set")]
	[VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of Renderer")]
	public class RendererlightProbeAnchorSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Input, typeof(UnityEngine.Transform), Name="lightProbeAnchor")]
		public Variable lightProbeAnchorIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererOut;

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
				// A null input passes the Transform cast and is assigned as null, while a value of
				// another type makes the cast throw before RendererOut is set.
				renderer.lightProbeAnchor = (Transform)lightProbeAnchorIn.Value;
				// The same Renderer instance is output after the write, so the next block sees the
				// updated anchor.
				RendererOut.Value = renderer;
				ActivateTrigger();
			}
		}
	}
}
