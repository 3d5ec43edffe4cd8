/*
 * Reads a Renderer's useLightProbes flag into a bool output for a visual logic graph. In validates
 * the Renderer input, writing the flag and firing the unnamed success trigger, or setting the
 * error message and firing Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("useLightProbes", "UnityEngine/Renderer", ParentName="Renderer Get")]
	[VisualLogicBlockDescription("Return useLightProbes (Boolean) property of Renderer")]
	public class RendereruseLightProbesGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output, typeof(bool), Name="useLightProbes")]
		public Variable uselightprobesOut;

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

			// The as cast gives null for an empty or non-Renderer input, so both cases are
			// reported as "Renderer is NULL".
			var isDeRendererNotNULL = renderer != null;
			if(!isDeRendererNotNULL)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
			}
			else if(isDeRendererNotNULL)
			{
				uselightprobesOut.Value= renderer.useLightProbes;
				ActivateTrigger();
			}
		}
	}
}
