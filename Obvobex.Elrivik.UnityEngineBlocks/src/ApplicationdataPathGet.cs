/*
 * Exposes Unity's Application.dataPath as a string output that connected blocks read on demand;
 * the block has no inputs or triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return dataPath (String) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("dataPath", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return dataPath (String) property of Application")]
	public class ApplicationdataPathGet: LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="dataPathOut_onGetValue")]
		public Variable dataPath = new Variable(VariableType.Out, "Output", typeof(string), null);

		/// <summary>
		/// Fetches the path anew on every request, so nothing is cached in the block.
		/// </summary>
		public void dataPathOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.dataPath;
		}

	}
}
