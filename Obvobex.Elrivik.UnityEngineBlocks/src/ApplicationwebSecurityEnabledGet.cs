/*
 * Exposes Unity's Application.webSecurityEnabled as a Boolean output that the get handler reads
 * from Unity on every request rather than storing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("webSecurityEnabled", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return webSecurityEnabled (Boolean) property of Application")]
	public class ApplicationwebSecurityEnabledGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "webSecurityEnabledOut_onGetValue")]
		public Variable webSecurityEnabled;

		/// <summary>
		/// args.variableValue carries the result back to the caller.
		/// </summary>
		public void webSecurityEnabledOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.webSecurityEnabled;
		}
	}
}
