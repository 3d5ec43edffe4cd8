/*
 * Reads a Renderer's rigidbody component into rigidbodyOut for a visual logic graph, firing the
 * unnamed success trigger, or setting an error message and firing Error when the Renderer input is
 * unusable.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// The class carries System.Obsolete, so referencing it from code raises a compiler warning,
	/// while the block attributes still describe it to the graph.
	/// </summary>
	[VisualLogicBlock("rigidbody", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Renderer")]
	[System.Obsolete]
	public class RendererrigidbodyGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name="rigidbody")]
		public Variable rigidbodyOut;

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
				rigidbodyOut.Value= renderer.rigidbody;
				ActivateTrigger();
			}
		}
	}
}
