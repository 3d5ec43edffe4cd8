/*
 * Loads the level at an index through Unity's Application.LoadLevel, echoes the index to its
 * output, and continues through the parameterless and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadLevel", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevel()

Input parameters:
 - index (Int32)

Output parameters:
 - index (Int32)
")]
	public class ApplicationLoadLevelDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Int32), Name = "index")]
		public Variable indexIn;
		[Parameter(VariableType.Out, typeof(Int32), Name = "index")]
		public Variable indexOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Application.LoadLevel((Int32)indexIn.Value);

			indexOut.Value = indexIn.Value;

			// The triggers run in the same call right after LoadLevel returns, with indexOut
			// already set.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
