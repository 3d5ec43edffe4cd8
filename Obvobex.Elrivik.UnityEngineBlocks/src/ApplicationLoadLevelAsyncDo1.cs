/*
 * Starts an asynchronous load of a named level, stores the AsyncOperation in result, passes the
 * name through, and continues at once through the parameterless and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadLevelAsync", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevelAsync()

Input parameters:
 - levelName (String)

Output parameters:
 - levelName (String)
 - result (AsyncOperation)
")]
	public class ApplicationLoadLevelAsyncDo1 : LogicBlock
	{
		public Variable levelNameIn;
		public Variable levelNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// result is assigned before the name is copied and before the triggers, so it is set
			// whenever control moves on.
			result.Value = Application.LoadLevelAsync((String)levelNameIn.Value);

			levelNameOut.Value = levelNameIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
