/*
 * Exposes Application.srcValue as a string output of a visual logic block, read fresh from Unity
 * on each request.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return srcValue (String) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("srcValue", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return srcValue (String) property of Application")]
	public class ApplicationsrcValueGet: LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="srcValueOut_onGetValue")]
		public Variable srcValue = new Variable(VariableType.Out, "Output", typeof(string), null);

		/// <summary>
		/// No state is kept; every call copies the current property into the event argument.
		/// </summary>
		public void srcValueOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.srcValue;
		}

	}
}
