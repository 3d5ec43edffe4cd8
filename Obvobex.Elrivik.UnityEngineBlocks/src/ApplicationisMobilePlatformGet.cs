/*
 * Supplies Application.isMobilePlatform as a boolean output; a connected block's read calls the
 * handler, which queries Unity directly.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return isMobilePlatform (Boolean) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("isMobilePlatform", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return isMobilePlatform (Boolean) property of Application")]
	public class ApplicationisMobilePlatformGet: LogicBlock
	{
		/// <summary>
		/// The handler named here must exist with exactly this name and take a VariableEventArgs,
		/// as the method below does.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="isMobilePlatformOut_onGetValue")]
		public Variable isMobilePlatform = new Variable(VariableType.Out, "Output", typeof(bool), null);

		public void isMobilePlatformOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.isMobilePlatform;
		}

	}
}
