/*
 * Writes its boolean input to Application.runInBackground when its entry trigger fires, then
 * passes control on.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets runInBackground (Boolean) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("runInBackground", "UnityEngine/Application",
		 ParentName="Application Set" )]
	[VisualLogicBlockDescription("Sets runInBackground (Boolean) property of Application")]
	public class ApplicationrunInBackgroundSet: LogicBlock
	{
		public Variable runInBackground = new Variable(VariableType.In, "Input", typeof(bool), null);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing a null input throws here, before the setting changes and before any trigger
			// fires.
			Application.runInBackground = (bool)runInBackground.Value;
			// Triggers fire only after the write, so downstream blocks already see the new
			// setting; custom triggers follow the default one.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
