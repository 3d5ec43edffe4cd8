/*
 * Writes an int from the graph into a Renderer's sortingOrder and hands the same Renderer on
 * through RendererOut. In checks the Renderer first and fires Error with a message when it is
 * missing.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("sortingOrder", "UnityEngine/Renderer", ParentName="Renderer Set")]
	[VisualLogicBlockDescription("Sets sortingOrder (Int32) property of Renderer")]
	public class RenderersortingOrderSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Input, typeof(int), Name="sortingOrder")]
		public Variable sortingOrderIn;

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
				// For example, an input of 5 sets sortingOrder to 5, then outputs the same
				// Renderer and fires success; an input that is not an int throws at this cast
				// before any output.
				renderer.sortingOrder = (int)sortingOrderIn.Value;
				RendererOut.Value = renderer;
				ActivateTrigger();
			}
		}
	}
}
