/*
 * Sets Unity's Application.targetFrameRate from an Int32 input, then continues through the
 * parameterless and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("targetFrameRate", "UnityEngine/Application", ParentName = "Application Set")]
	[VisualLogicBlockDescription("Sets targetFrameRate (Int32) property of Application")]
	public class ApplicationtargetFrameRateSet : LogicBlock
	{
		public Variable targetFrameRate;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The property is assigned before any trigger fires; a failed cast stops the block
			// before assignment.
			Application.targetFrameRate = (Int32)targetFrameRate.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
