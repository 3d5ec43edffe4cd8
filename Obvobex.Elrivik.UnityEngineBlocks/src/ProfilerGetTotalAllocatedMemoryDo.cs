/*
 * Whenever In runs, stores the total allocated memory reported by UnityEngine.Profiler in result,
 * then fires the unnamed trigger and the custom triggers.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetTotalAllocatedMemory", "UnityEngine/Profiler", ParentName="Profiler Do"), VisualLogicBlockDescription("Profiler.GetTotalAllocatedMemory()\r\n\r\nOutput parameters:\r\n - result (UInt32)\r\n")]
	public class ProfilerGetTotalAllocatedMemoryDo : LogicBlock
	{
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{	
			// No inputs are read, so the value depends only on when the block is triggered.
			result.Value = 	UnityEngine.Profiler.GetTotalAllocatedMemory();
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}	
	}
}
