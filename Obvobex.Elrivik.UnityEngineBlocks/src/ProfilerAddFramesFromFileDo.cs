/*
 * Copies the file value from its input to its output without changing it, then fires the unnamed
 * trigger and, after it, the custom triggers.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("AddFramesFromFile", "UnityEngine/Profiler", ParentName="Profiler Do"), VisualLogicBlockDescription("Profiler.AddFramesFromFile()\r\n\r\nInput parameters:\r\n - file (String)\r\n\r\nOutput parameters:\r\n - file (String)\r\n")]
	public class ProfilerAddFramesFromFileDo : LogicBlock
	{
		public Variable fileIn;

		public Variable fileOut;
	
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{	
			fileOut.Value = fileIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true for this block, matching the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}	
	}
}
