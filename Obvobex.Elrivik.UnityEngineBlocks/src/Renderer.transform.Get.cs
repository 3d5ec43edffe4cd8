/*
 * Reads the transform of a Renderer into transformOut for a visual logic graph. In fires the
 * unnamed success trigger after writing it, or writes an error message and fires Error when the
 * Renderer input is empty or of another type.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// System.Obsolete on the class makes any code reference to it raise a compiler warning.
	/// </summary>
	[VisualLogicBlock("transform", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of Renderer")]
	[System.Obsolete]
	public class RenderertransformGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name="transform")]
		public Variable transformOut;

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
				transformOut.Value= renderer.transform;
				ActivateTrigger();
			}
		}
	}
}
