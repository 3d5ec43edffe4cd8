/*
 * Reads the animation component of a Renderer in a visual logic graph. In checks the Renderer
 * input, then either writes the Animation to animationOut and fires the parameterless success
 * trigger, or writes an error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("animation", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of Renderer")]
	[System.Obsolete]
	public class RendereranimationGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Renderer), Name="Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name="animation")]
		public Variable animationOut;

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

			// The as cast gives null for an empty or non-Renderer input, and Unity's overloaded !=
			// also counts a destroyed Renderer as null, so all three cases take the Error path.
			var isDeRendererNotNULL = renderer != null;
			if(!isDeRendererNotNULL)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
			}
			else if(isDeRendererNotNULL)
			{
				animationOut.Value= renderer.animation;
				ActivateTrigger();
			}
		}
	}
}
