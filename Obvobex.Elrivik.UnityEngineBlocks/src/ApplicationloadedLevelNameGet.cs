/*
 * Provides Application.loadedLevelName as a string output, resolved through a get-value handler
 * each time a consumer reads it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return loadedLevelName (String) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("loadedLevelName", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return loadedLevelName (String) property of Application")]
	public class ApplicationloadedLevelNameGet: LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="loadedLevelNameOut_onGetValue")]
		public Variable loadedLevelName = new Variable(VariableType.Out, "Output", typeof(string), null);

		/// <summary>
		/// Queries Unity on each call, so the name follows whichever level is current at read time.
		/// </summary>
		public void loadedLevelNameOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.loadedLevelName;
		}

	}
}
