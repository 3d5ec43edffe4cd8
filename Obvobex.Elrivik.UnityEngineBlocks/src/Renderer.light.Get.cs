/*
 * Reads the light component of a Renderer for a visual logic graph. A valid Renderer sends its
 * Light to lightOut and fires the unnamed success trigger; a missing or non-Renderer input sets
 * the error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("light", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
	[VisualLogicBlockDescription("Return light (Light) property of Renderer")]
	[System.Obsolete]
	public class RendererlightGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Light), Name="light")]
		public Variable lightOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// The two branches are exclusive, so each call takes either the error path or the output
		/// path, never both.
		/// </summary>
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
				lightOut.Value= renderer.light;
				ActivateTrigger();
			}
		}
	}
}
