/*
 * Provides Unity's Application.isConsolePlatform flag as a boolean output; the block never runs on
 * its own and only answers value requests.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return isConsolePlatform (Boolean) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("isConsolePlatform", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return isConsolePlatform (Boolean) property of Application")]
	public class ApplicationisConsolePlatformGet: LogicBlock
	{
		/// <summary>
		/// Binds the output to the handler below by method name, so renaming the method means
		/// changing this string too.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="isConsolePlatformOut_onGetValue")]
		public Variable isConsolePlatform = new Variable(VariableType.Out, "Output", typeof(bool), null);

		public void isConsolePlatformOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.isConsolePlatform;
		}

	}
}
