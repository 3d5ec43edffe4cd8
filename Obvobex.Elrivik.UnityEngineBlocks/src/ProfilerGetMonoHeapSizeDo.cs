/*
 * Each time In runs, reads the Mono heap size from UnityEngine.Profiler into result, then fires
 * the unnamed trigger and the custom triggers.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetMonoHeapSize", "UnityEngine/Profiler", ParentName="Profiler Do"), VisualLogicBlockDescription("Profiler.GetMonoHeapSize()\r\n\r\nOutput parameters:\r\n - result (UInt32)\r\n")]
	public class ProfilerGetMonoHeapSizeDo : LogicBlock
	{
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{	
			// The value is boxed as the type the Profiler call returns; no conversion happens
			// here.
			result.Value = 	UnityEngine.Profiler.GetMonoHeapSize();
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}	
	}
}
