/*
 * Reads a Renderer's rigidbody2D component into rigidbody2dOut for a visual logic graph. In fires
 * the unnamed success trigger after the write, or the Error trigger with a message when the
 * Renderer input is missing.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("rigidbody2D", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of Renderer")]
	public class Rendererrigidbody2DGet : LogicBlock
	{
		/// <summary>
		/// In reads this slot with an as cast, so a value of the wrong type is handled exactly like
		/// a missing Renderer.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name="rigidbody2D")]
		public Variable rigidbody2dOut;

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
				rigidbody2dOut.Value= renderer.rigidbody2D;
				ActivateTrigger();
			}
		}
	}
}
