/*
 * Loads a named level additively through Unity, copies the name to its output, and continues
 * through the parameterless and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadLevelAdditive", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevelAdditive()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
")]
	public class ApplicationLoadLevelAdditiveDo1 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(String), Name = "name")]
		public Variable nameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "name")]
		public Variable nameOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The name is cast to String before the call; a value of another type throws here,
			// before nameOut is written.
			Application.LoadLevelAdditive((String)nameIn.Value);

			nameOut.Value = nameIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
