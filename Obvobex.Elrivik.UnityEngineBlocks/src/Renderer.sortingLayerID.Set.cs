/*
 * Writes an int from the graph into a Renderer's sortingLayerID and passes the same Renderer to
 * RendererOut for chaining. In checks the Renderer input first; a missing one sets the error
 * message and fires Error with no write made.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("sortingLayerID", "UnityEngine/Renderer", ParentName="Renderer Set")]
	[VisualLogicBlockDescription("Sets sortingLayerID (Int32) property of Renderer")]
	public class RenderersortingLayerIDSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Input, typeof(int), Name="sortingLayerID")]
		public Variable sortingLayerIDIn;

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
				// The explicit cast needs an int in the input; if it fails, the exception leaves
				// the property untouched, RendererOut unset and no trigger fired.
				renderer.sortingLayerID = (int)sortingLayerIDIn.Value;
				RendererOut.Value = renderer;
				ActivateTrigger();
			}
		}
	}
}
