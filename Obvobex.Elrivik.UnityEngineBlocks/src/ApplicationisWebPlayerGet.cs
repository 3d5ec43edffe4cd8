/*
 * Turns Application.isWebPlayer into a boolean output of a visual logic block, answered through a
 * get-value handler.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return isWebPlayer (Boolean) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("isWebPlayer", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return isWebPlayer (Boolean) property of Application")]
	public class ApplicationisWebPlayerGet: LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="isWebPlayerOut_onGetValue")]
		public Variable isWebPlayer = new Variable(VariableType.Out, "Output", typeof(bool), null);

		/// <summary>
		/// Nothing is stored between calls; the flag is read from Unity each time this runs.
		/// </summary>
		public void isWebPlayerOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.isWebPlayer;
		}

	}
}
