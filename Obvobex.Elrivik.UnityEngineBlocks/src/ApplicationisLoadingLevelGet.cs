/*
 * Publishes Application.isLoadingLevel as a boolean output read on demand, so each request
 * reflects the engine state at that moment.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return isLoadingLevel (Boolean) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("isLoadingLevel", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return isLoadingLevel (Boolean) property of Application")]
	public class ApplicationisLoadingLevelGet: LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="isLoadingLevelOut_onGetValue")]
		public Variable isLoadingLevel = new Variable(VariableType.Out, "Output", typeof(bool), null);

		public void isLoadingLevelOut_onGetValue(VariableEventArgs args)
		{
			// The bool is boxed into the event argument; the output is declared as bool to match.
			args.variableValue = Application.isLoadingLevel;
		}

	}
}
