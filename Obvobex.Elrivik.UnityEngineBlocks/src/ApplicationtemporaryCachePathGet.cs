/*
 * Provides Application.temporaryCachePath as a string output; connected blocks read it on demand
 * and the block stores nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return temporaryCachePath (String) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("temporaryCachePath", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return temporaryCachePath (String) property of Application")]
	public class ApplicationtemporaryCachePathGet: LogicBlock
	{
		/// <summary>
		/// The string names the handler method, so it must match the method name exactly.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="temporaryCachePathOut_onGetValue")]
		public Variable temporaryCachePath = new Variable(VariableType.Out, "Output", typeof(string), null);

		public void temporaryCachePathOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.temporaryCachePath;
		}

	}
}
