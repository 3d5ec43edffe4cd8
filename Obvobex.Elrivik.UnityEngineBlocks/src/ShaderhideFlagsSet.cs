/*
 * Assigns hideFlags on a supplied Shader and passes that same shader out through ShaderOut. A null
 * or destroyed shader is sent to Error with a message instead. The class is marked obsolete and
 * grouped as an inherited setter.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/Shader", ParentName = "[Inherited] Shader Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Shader")]
	public class ShaderhideFlagsSet : LogicBlock
	{
		public Variable ShaderIn;

		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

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
				// The flags are set before ShaderOut is written and the trigger fires. A null
				// hideFlagsIn throws on unboxing after the null check has already passed.
				shader.hideFlags = (HideFlags)hideFlagsIn.Value;
				ShaderOut.Value = shader;
				ActivateTrigger();
			}
		}
	}
}
