/*
 * Exposes Unity's Application.unityVersion as a String output, returned by the get handler each
 * time the value is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("unityVersion", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return unityVersion (String) property of Application")]
	public class ApplicationunityVersionGet : LogicBlock
	{
		/// <summary>
		/// Keep this string equal to the handler's method name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "unityVersionOut_onGetValue")]
		public Variable unityVersion;

		public void unityVersionOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.unityVersion;
		}
	}
}
