/*
 * Exposes Unity's Application.webSecurityHostUrl as a String output, fetched by the get handler
 * whenever the value is asked for.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("webSecurityHostUrl", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return webSecurityHostUrl (String) property of Application")]
	public class ApplicationwebSecurityHostUrlGet : LogicBlock
	{
		/// <summary>
		/// The delegate is named by string, so renaming the method requires changing this text too.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "webSecurityHostUrlOut_onGetValue")]
		public Variable webSecurityHostUrl;

		public void webSecurityHostUrlOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.webSecurityHostUrl;
		}
	}
}
