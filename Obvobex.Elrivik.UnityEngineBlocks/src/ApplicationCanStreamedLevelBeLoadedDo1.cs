/*
 * Asks Unity whether the streamed level with a given name can be loaded and branches on the
 * answer, passing the name through to an output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CanStreamedLevelBeLoaded", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.CanStreamedLevelBeLoaded()

Input parameters:
 - levelName (String)

Output parameters:
 - levelName (String)
 - result (Boolean)
")]
	public class ApplicationCanStreamedLevelBeLoadedDo1 : LogicBlock
	{
		public Variable levelNameIn;
		public Variable levelNameOut;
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
			// If the cast or the Unity call throws, neither result nor levelNameOut is written and
			// no trigger fires.
			result.Value = Application.CanStreamedLevelBeLoaded((String)levelNameIn.Value);

			levelNameOut.Value = levelNameIn.Value;

			// True continues through the parameterless ActivateTrigger; false fires FALSE by name.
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
