/*
 * Reads the hideFlags of a Shader that is passed in. A missing shader is routed to the Error
 * trigger with a message; otherwise the flags are output and the default trigger fires. The class
 * is marked obsolete and listed under the inherited Shader getters.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Shader")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Shader", ParentName = "[Inherited] Shader Get")]
	public class ShaderhideFlagsGet : LogicBlock
	{
		public Variable ShaderIn;

		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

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
			// The as cast gives null for a wrong type, and Unity's overloaded != also treats a
			// destroyed shader as null, so both cases take the Error path.
			Shader shader = ShaderIn.Value as Shader;
			bool isNotNull = shader != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Shader is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				hideflagsOut.Value = shader.hideFlags;
				ActivateTrigger();
			}
		}
	}
}
