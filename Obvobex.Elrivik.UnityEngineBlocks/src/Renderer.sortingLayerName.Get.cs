/*
 * Reads a Renderer's sortingLayerName string into sortinglayernameOut for a visual logic graph. In
 * validates the Renderer, then either writes the name and fires the unnamed success trigger or
 * writes an error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("sortingLayerName", "UnityEngine/Renderer", ParentName="Renderer Get")]
	[VisualLogicBlockDescription("Return sortingLayerName (String) property of Renderer")]
	public class RenderersortingLayerNameGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output, typeof(string), Name="sortingLayerName")]
		public Variable sortinglayernameOut;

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
				// The name is copied without any check on its content, so an empty or null result
				// is output the same way as any other string.
				sortinglayernameOut.Value= renderer.sortingLayerName;
				ActivateTrigger();
			}
		}
	}
}
