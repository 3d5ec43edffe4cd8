/*
 * Reads Unity's streaming progress for a level given by name into result, passes the name through,
 * and continues through the parameterless and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetStreamProgressForLevel", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.GetStreamProgressForLevel()

Input parameters:
 - levelName (String)

Output parameters:
 - levelName (String)
 - result (Single)
")]
	public class ApplicationGetStreamProgressForLevelDo1 : LogicBlock
	{
		public Variable levelNameIn;
		public Variable levelNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Casting null to String succeeds, so a null name reaches Unity unchanged.
			result.Value = Application.GetStreamProgressForLevel((String)levelNameIn.Value);

			levelNameOut.Value = levelNameIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
