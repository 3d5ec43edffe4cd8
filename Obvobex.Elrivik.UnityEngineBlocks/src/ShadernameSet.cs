/*
 * Renames a supplied Shader by assigning its name property and forwards the same instance through
 * ShaderOut. A null shader sets the error message and fires Error. The class is marked obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("name", "UnityEngine/Shader", ParentName = "[Inherited] Shader Set")]
	[VisualLogicBlockDescription("Sets name (String) property of Shader")]
	public class ShadernameSet : LogicBlock
	{
		public Variable ShaderIn;

		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;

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
				// A null nameIn casts cleanly to a null string, so the assignment is reached with
				// null instead of failing at the cast.
				shader.name = (string)nameIn.Value;
				ShaderOut.Value = shader;
				ActivateTrigger();
			}
		}
	}
}
