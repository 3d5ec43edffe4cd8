/*
 * Passes the object input to Profiler.GetRuntimeMemorySize, writes the returned Int32 to result
 * and copies the object to its output. It then fires the unnamed trigger and the custom triggers.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetRuntimeMemorySize", "UnityEngine/Profiler", ParentName="Profiler Do"), VisualLogicBlockDescription("Profiler.GetRuntimeMemorySize()\r\n\r\nInput parameters:\r\n - o (Object)\r\n\r\nOutput parameters:\r\n - o (UnityEngine.Object)\r\n - result (Int32)\r\n")]
	public class ProfilerGetRuntimeMemorySizeDo : LogicBlock
	{
		public Variable oIn;

		public Variable oOut;

		[Parameter(VariableType.Out, typeof(System.Int32), Name="result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{	
			// This is a reference cast: a value that is not a UnityEngine.Object throws
			// InvalidCastException before result or oOut is written.
			result.Value = 	UnityEngine.Profiler.GetRuntimeMemorySize((UnityEngine.Object)oIn.Value);
			oOut.Value = oIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}	
	}
}
