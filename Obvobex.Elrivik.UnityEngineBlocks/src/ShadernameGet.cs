/*
 * Outputs the name of a supplied Shader, which is the name inherited from UnityEngine.Object. A
 * null or destroyed shader is sent to Error with a message. The block is marked obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return name (String) property of Shader")]
	[VisualLogicBlock("name", "UnityEngine/Shader", ParentName = "[Inherited] Shader Get")]
	public class ShadernameGet : LogicBlock
	{
		public Variable ShaderIn;

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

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
				// The name is captured at the moment In runs, so a later rename shows up only when
				// the block fires again.
				nameOut.Value = shader.name;
				ActivateTrigger();
			}
		}
	}
}
