/*
 * Exposes Unity's Application.absoluteURL as a String output whose value is read on request
 * through a get handler rather than stored.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("absoluteURL", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return absoluteURL (String) property of Application")]
	public class ApplicationabsoluteURLGet : LogicBlock
	{
		/// <summary>
		/// The delegate name string must match the handler method's name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "absoluteURLOut_onGetValue")]
		public Variable absoluteURL;

		public void absoluteURLOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.absoluteURL;
		}
	}
}
