/*
 * Exposes Application.streamingAssetsPath as a string output, answered by a get-value handler with
 * no inputs or triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return streamingAssetsPath (String) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("streamingAssetsPath", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return streamingAssetsPath (String) property of Application")]
	public class ApplicationstreamingAssetsPathGet: LogicBlock
	{
		/// <summary>
		/// Links the output to the handler below by name; a mismatch here would leave the handler
		/// unbound.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="streamingAssetsPathOut_onGetValue")]
		public Variable streamingAssetsPath = new Variable(VariableType.Out, "Output", typeof(string), null);

		public void streamingAssetsPathOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.streamingAssetsPath;
		}

	}
}
