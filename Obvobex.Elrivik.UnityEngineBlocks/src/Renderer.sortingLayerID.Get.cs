/*
 * Reads a Renderer's sortingLayerID into an int output for a visual logic graph. In checks the
 * Renderer first; a missing one yields "Renderer is NULL" on the error output and the Error
 * trigger, otherwise the ID is written and the success trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("sortingLayerID", "UnityEngine/Renderer", ParentName="Renderer Get")]
	[VisualLogicBlockDescription("Return sortingLayerID (Int32) property of Renderer")]
	public class RenderersortingLayerIDGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output, typeof(int), Name="sortingLayerID")]
		public Variable sortinglayeridOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Declares both triggers ahead of use, since In activates Error by name.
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
				sortinglayeridOut.Value= renderer.sortingLayerID;
				ActivateTrigger();
			}
		}
	}
}
