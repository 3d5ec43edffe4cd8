/*
 * Reads Unity's streaming progress for a level given by index into result as a Single, echoes the
 * index, and continues through the parameterless and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetStreamProgressForLevel", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.GetStreamProgressForLevel()

Input parameters:
 - levelIndex (Int32)

Output parameters:
 - levelIndex (Int32)
 - result (Single)
")]
	public class ApplicationGetStreamProgressForLevelDo : LogicBlock
	{
		public Variable levelIndexIn;
		public Variable levelIndexOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// result is filled before any trigger fires, so blocks reached from this one see the
			// progress for this call, not an earlier one.
			result.Value = Application.GetStreamProgressForLevel((Int32)levelIndexIn.Value);

			levelIndexOut.Value = levelIndexIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
