/*
 * Turns on a global shader keyword when In fires, in the same way as the disable block: the
 * keyword is copied to the output, then the default trigger and the custom triggers fire.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("EnableKeyword", "UnityEngine/Shader", ParentName = "Shader Do")]
	[VisualLogicBlockDescription("Shader.EnableKeyword()\r\n\r\nInput parameters:\r\n - keyword (String)\r\n\r\nOutput parameters:\r\n - keyword (String)\r\n")]
	public class ShaderEnableKeywordDo : LogicBlock
	{
		public Variable keywordIn;

		public Variable keywordOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null Value casts to a null string and is handed to Shader.EnableKeyword as it is.
			Shader.EnableKeyword((string)keywordIn.Value);
			keywordOut.Value = keywordIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
