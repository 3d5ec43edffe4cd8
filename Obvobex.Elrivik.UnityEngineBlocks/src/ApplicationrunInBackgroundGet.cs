/*
 * Reports the current Application.runInBackground setting as a bool output; the Set block in this
 * group writes the same property.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return runInBackground (Boolean) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("runInBackground", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return runInBackground (Boolean) property of Application")]
	public class ApplicationrunInBackgroundGet: LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="runInBackgroundOut_onGetValue")]
		public Variable runInBackground = new Variable(VariableType.Out, "Output", typeof(bool), null);

		/// <summary>
		/// Reads the live setting per request, so a value written by the Set block shows on the
		/// next read.
		/// </summary>
		public void runInBackgroundOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.runInBackground;
		}

	}
}
