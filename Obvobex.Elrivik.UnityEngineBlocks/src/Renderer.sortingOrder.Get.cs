/*
 * Reads a Renderer's sortingOrder into an int output for a visual logic graph. A usable Renderer
 * gives its order and the unnamed success trigger; otherwise "Renderer is NULL" goes to the error
 * output and Error fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("sortingOrder", "UnityEngine/Renderer", ParentName="Renderer Get")]
	[VisualLogicBlockDescription("Return sortingOrder (Int32) property of Renderer")]
	public class RenderersortingOrderGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output, typeof(int), Name="sortingOrder")]
		public Variable sortingorderOut;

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

			// Unity's overloaded != makes a destroyed Renderer compare equal to null here, so it
			// takes the error branch.
			var isDeRendererNotNULL = renderer != null;
			if(!isDeRendererNotNULL)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
			}
			else if(isDeRendererNotNULL)
			{
				sortingorderOut.Value= renderer.sortingOrder;
				ActivateTrigger();
			}
		}
	}
}
