/*
 * Writes a bool from the graph into a Renderer's useLightProbes flag, then outputs the same
 * Renderer so following blocks can keep using it. A missing Renderer sets the error message and
 * fires Error with nothing written.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("useLightProbes", "UnityEngine/Renderer", ParentName="Renderer Set")]
	[VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of Renderer")]
	public class RendereruseLightProbesSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Input, typeof(bool), Name="useLightProbes")]
		public Variable useLightProbesIn;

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
				// The bool cast needs a bool in the input; otherwise it throws here, leaving the
				// flag unchanged, RendererOut unset and no trigger fired.
				renderer.useLightProbes = (bool)useLightProbesIn.Value;
				RendererOut.Value = renderer;
				ActivateTrigger();
			}
		}
	}
}
