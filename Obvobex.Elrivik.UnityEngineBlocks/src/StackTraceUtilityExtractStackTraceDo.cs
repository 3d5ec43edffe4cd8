/*
 * Captures Unity's current call stack as text with StackTraceUtility.ExtractStackTrace and stores
 * it in result. It then fires the standard output trigger followed by any custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ExtractStackTrace", "UnityEngine/StackTraceUtility", ParentName = "StackTraceUtility Do")]
	[VisualLogicBlockDescription("StackTraceUtility.ExtractStackTrace()\r\n\r\nOutput parameters:\r\n - result (String)\r\n")]
	public class StackTraceUtilityExtractStackTraceDo : LogicBlock
	{
		[Parameter(VariableType.Output, typeof(string), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The trace is taken when In runs, so it describes the chain of calls that triggered
			// this block.
			result.Value = StackTraceUtility.ExtractStackTrace();
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
