/*
 * Sets Profiler.enableBinaryLog from the enableBinaryLog variable, then fires the unnamed trigger
 * and the custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enableBinaryLog", "UnityEngine/Profiler", ParentName="Profiler Set"), VisualLogicBlockDescription("Sets enableBinaryLog (Boolean) property of Profiler")]
	public class ProfilerenableBinaryLogSet : LogicBlock
	{
		public Variable enableBinaryLog;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// Unboxing to Boolean throws when the variable is null or holds another type, and in
			// that case no trigger fires.
			UnityEngine.Profiler.enableBinaryLog = (System.Boolean)enableBinaryLog.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
