/*
 * Starts an additive asynchronous load of the level at an index, stores the returned
 * AsyncOperation in result, echoes the index, and moves on at once.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadLevelAdditiveAsync", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevelAdditiveAsync()

Input parameters:
 - index (Int32)

Output parameters:
 - index (Int32)
 - result (AsyncOperation)
")]
	public class ApplicationLoadLevelAdditiveAsyncDo : LogicBlock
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
			result.Value = Application.LoadLevelAdditiveAsync((Int32)indexIn.Value);

			indexOut.Value = indexIn.Value;

			// The triggers fire as soon as the load has been started, not when it finishes; the
			// AsyncOperation in result tracks completion.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
