/*
 * Starts an additive asynchronous load of a named level, keeps the AsyncOperation in result and
 * passes the name through to its output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadLevelAdditiveAsync", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevelAdditiveAsync()

Input parameters:
 - levelName (String)

Output parameters:
 - levelName (String)
 - result (AsyncOperation)
")]
	public class ApplicationLoadLevelAdditiveAsyncDo1 : LogicBlock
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
			result.Value = Application.LoadLevelAdditiveAsync((String)levelNameIn.Value);

			levelNameOut.Value = levelNameIn.Value;

			// Control moves on in the same call that starts the load, so later blocks must check
			// result to know when it is done.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
