/*
 * Reads maximumLOD from a supplied Shader instance, following the null-checked pattern of the
 * other Shader getters. A null shader gets an error message and fires Error; otherwise the value
 * is output and the default trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("maximumLOD", "UnityEngine/Shader", ParentName = "Shader Get")]
	[VisualLogicBlockDescription("Return maximumLOD (Int32) property of Shader")]
	public class ShadermaximumLODGet : LogicBlock
	{
		public Variable ShaderIn;

		public Variable maximumlodOut;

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
				// maximumLOD is an int property, so the output holds a boxed int.
				maximumlodOut.Value = shader.maximumLOD;
				ActivateTrigger();
			}
		}
	}
}
