/*
 * Sets maximumLOD on a supplied Shader and hands the same instance on through ShaderOut, so that
 * later blocks can keep working with it. A null shader instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("maximumLOD", "UnityEngine/Shader", ParentName = "Shader Set")]
	[VisualLogicBlockDescription("Sets maximumLOD (Int32) property of Shader")]
	public class ShadermaximumLODSet : LogicBlock
	{
		public Variable ShaderIn;

		public Variable maximumLODIn;

		public Variable ShaderOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Shader shader = ShaderIn.Value as Shader;
			bool isNotNull = shader != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Shader is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				// Unboxing to int throws on a null or non-int input. This happens after the null
				// check, so the Error path does not catch it.
				shader.maximumLOD = (int)maximumLODIn.Value;
				ShaderOut.Value = shader;
				ActivateTrigger();
			}
		}
	}
}
