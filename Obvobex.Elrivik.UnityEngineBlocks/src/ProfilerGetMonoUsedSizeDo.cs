/*
 * Each call of In asks UnityEngine.Profiler for the used Mono size, stores it in result and fires
 * the unnamed trigger, then the custom triggers.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetMonoUsedSize", "UnityEngine/Profiler", ParentName="Profiler Do"), VisualLogicBlockDescription("Profiler.GetMonoUsedSize()\r\n\r\nOutput parameters:\r\n - result (UInt32)\r\n")]
	public class ProfilerGetMonoUsedSizeDo : LogicBlock
	{
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{	
			result.Value = 	UnityEngine.Profiler.GetMonoUsedSize();
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true, matching the ActivateCustomTriggers call made after the unnamed trigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}	
	}
}
