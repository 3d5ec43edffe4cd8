/*
 * Asks Unity whether the streamed level at an integer index can be loaded and branches on the
 * answer, echoing the index to an output for later blocks.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CanStreamedLevelBeLoaded", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.CanStreamedLevelBeLoaded()

Input parameters:
 - levelIndex (Int32)

Output parameters:
 - levelIndex (Int32)
 - result (Boolean)
")]
	public class ApplicationCanStreamedLevelBeLoadedDo : LogicBlock
	{
		public Variable levelIndexIn;
		public Variable levelIndexOut;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = Application.CanStreamedLevelBeLoaded((Int32)levelIndexIn.Value);

			levelIndexOut.Value = levelIndexIn.Value;

			// Branches on the stored result rather than a local, so the output and the branch
			// agree; true goes through the parameterless ActivateTrigger, false names FALSE.
			if ((Boolean)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
