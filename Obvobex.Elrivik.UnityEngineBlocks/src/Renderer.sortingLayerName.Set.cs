/*
 * Writes a string from the graph into a Renderer's sortingLayerName, then outputs the same
 * Renderer so following blocks can chain on it. When the Renderer input is missing or of another
 * type, the error message is set and Error fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("sortingLayerName", "UnityEngine/Renderer", ParentName="Renderer Set")]
	[VisualLogicBlockDescription("Sets sortingLayerName (String) property of Renderer")]
	public class RenderersortingLayerNameSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Input, typeof(string), Name="sortingLayerName")]
		public Variable sortingLayerNameIn;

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
				// A null input passes the string cast unchanged and is assigned as is, while a
				// non-string value makes the cast throw before RendererOut is written.
				renderer.sortingLayerName = (string)sortingLayerNameIn.Value;
				RendererOut.Value = renderer;
				ActivateTrigger();
			}
		}
	}
}
