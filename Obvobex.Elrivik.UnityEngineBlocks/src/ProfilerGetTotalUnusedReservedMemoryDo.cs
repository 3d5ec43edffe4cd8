/*
 * Writes the total unused reserved memory from UnityEngine.Profiler to result, then fires the
 * unnamed trigger and, after it, the custom triggers.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetTotalUnusedReservedMemory", "UnityEngine/Profiler", ParentName="Profiler Do"), VisualLogicBlockDescription("Profiler.GetTotalUnusedReservedMemory()\r\n\r\nOutput parameters:\r\n - result (UInt32)\r\n")]
	public class ProfilerGetTotalUnusedReservedMemoryDo : LogicBlock
	{
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{	
			// result is written before either trigger fires, so any block those triggers start
			// already sees the new value.
			result.Value = 	UnityEngine.Profiler.GetTotalUnusedReservedMemory();
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}	
	}
}
