/*
 * Exposes Application.loadedLevel as an Int32 output; the value is taken live from Unity on every
 * read request.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return loadedLevel (Int32) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("loadedLevel", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return loadedLevel (Int32) property of Application")]
	public class ApplicationloadedLevelGet: LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="loadedLevelOut_onGetValue")]
		public Variable loadedLevel = new Variable(VariableType.Out, "Output", typeof(int), null);

		public void loadedLevelOut_onGetValue(VariableEventArgs args)
		{
			// Boxed int placed in the event argument; it matches the int type declared on the
			// output.
			args.variableValue = Application.loadedLevel;
		}

	}
}
