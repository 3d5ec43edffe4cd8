/*
 * Writes Profiler.GetTotalReservedMemory to result on each call of In, then fires the unnamed
 * trigger followed by the custom triggers.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetTotalReservedMemory", "UnityEngine/Profiler", ParentName="Profiler Do"), VisualLogicBlockDescription("Profiler.GetTotalReservedMemory()\r\n\r\nOutput parameters:\r\n - result (UInt32)\r\n")]
	public class ProfilerGetTotalReservedMemoryDo : LogicBlock
	{
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{	
			// The value is queried fresh on every entry, and any earlier value in result is
			// overwritten.
			result.Value = 	UnityEngine.Profiler.GetTotalReservedMemory();
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}	
	}
}
