/*
 * Turns off a global shader keyword when the In entry trigger fires. It passes the keyword through
 * to the output, then fires the default trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("DisableKeyword", "UnityEngine/Shader", ParentName = "Shader Do")]
	[VisualLogicBlockDescription("Shader.DisableKeyword()\r\n\r\nInput parameters:\r\n - keyword (String)\r\n\r\nOutput parameters:\r\n - keyword (String)\r\n")]
	public class ShaderDisableKeywordDo : LogicBlock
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
			// A non-string Value makes this cast throw, so neither the output nor any trigger is
			// reached.
			Shader.DisableKeyword((string)keywordIn.Value);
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
