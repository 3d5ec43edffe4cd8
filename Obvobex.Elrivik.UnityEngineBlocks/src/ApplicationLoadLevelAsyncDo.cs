/*
 * Starts an asynchronous load of the level at an index, stores the AsyncOperation in result,
 * echoes the index, and continues at once through the parameterless and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadLevelAsync", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevelAsync()

Input parameters:
 - index (Int32)

Output parameters:
 - index (Int32)
 - result (AsyncOperation)
")]
	public class ApplicationLoadLevelAsyncDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Int32), Name = "index")]
		public Variable indexIn;
		[Parameter(VariableType.Out, typeof(Int32), Name = "index")]
		public Variable indexOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = Application.LoadLevelAsync((Int32)indexIn.Value);

			indexOut.Value = indexIn.Value;

			// Triggers fire before the load completes; downstream blocks can read result to follow
			// its progress.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
