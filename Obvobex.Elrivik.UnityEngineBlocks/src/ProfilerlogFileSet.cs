/*
 * Sets Profiler.logFile from the logFile variable, then fires the unnamed trigger and the custom
 * triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("logFile", "UnityEngine/Profiler", ParentName="Profiler Set"), VisualLogicBlockDescription("Sets logFile (String) property of Profiler")]
	public class ProfilerlogFileSet : LogicBlock
	{
		public Variable logFile;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// This is a reference cast, so null passes through to the Profiler as null, while a
			// non-string value throws InvalidCastException.
			UnityEngine.Profiler.logFile = (System.String)logFile.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
