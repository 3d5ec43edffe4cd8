/*
 * Reports whether a supplied Shader is supported, through its isSupported property. A null shader
 * is sent to the Error trigger with a message; otherwise the boolean is output and the default
 * trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isSupported", "UnityEngine/Shader", ParentName = "Shader Get")]
	[VisualLogicBlockDescription("Return isSupported (Boolean) property of Shader")]
	public class ShaderisSupportedGet : LogicBlock
	{
		public Variable ShaderIn;

		public Variable issupportedOut;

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
				issupportedOut.Value = shader.isSupported;
				ActivateTrigger();
			}
		}
	}
}
