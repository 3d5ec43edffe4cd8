/*
 * Sets Profiler.enabled from the enabled input, then fires the unnamed trigger and the custom
 * triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enabled", "UnityEngine/Profiler", ParentName="Profiler Set"), VisualLogicBlockDescription("Sets enabled (Boolean) property of Profiler")]
	public class ProfilerenabledSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(System.Boolean), Name = "enabled")]
		public Variable enabled;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// A null or non-Boolean value makes the unboxing throw before Profiler.enabled changes
			// or any trigger fires.
			UnityEngine.Profiler.enabled = (System.Boolean)enabled.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
