/*
 * Loads a named level through Unity's Application.LoadLevel, copies the name to its output, and
 * continues through the parameterless and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadLevel", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevel()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
")]
	public class ApplicationLoadLevelDo1 : LogicBlock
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
			// A null name passes the String cast and reaches Unity as null.
			Application.LoadLevel((String)nameIn.Value);

			nameOut.Value = nameIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true enables the custom triggers fired by ActivateCustomTriggers in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
