/*
 * Looks up a shader by name through Shader.Find when In fires. The found shader goes into result
 * and the name is echoed to its output before the default trigger and the custom triggers fire.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Shader.Find()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Shader)\r\n")]
	[VisualLogicBlock("Find", "UnityEngine/Shader", ParentName = "Shader Do")]
	public class ShaderFindDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Shader.Find yields null when no shader has that name, so result can hold null while
			// the block still continues through the default trigger.
			result.Value = Shader.Find((string)nameIn.Value);
			nameOut.Value = nameIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
