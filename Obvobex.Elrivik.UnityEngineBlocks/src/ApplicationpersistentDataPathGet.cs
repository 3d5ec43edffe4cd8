/*
 * Exposes Application.persistentDataPath as a string output; the block only answers value requests
 * and never drives the flow itself.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return persistentDataPath (String) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("persistentDataPath", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return persistentDataPath (String) property of Application")]
	public class ApplicationpersistentDataPathGet: LogicBlock
	{
		/// <summary>
		/// The handler is linked by name through this attribute, so the string and the method name
		/// below must stay identical.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="persistentDataPathOut_onGetValue")]
		public Variable persistentDataPath = new Variable(VariableType.Out, "Output", typeof(string), null);

		public void persistentDataPathOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.persistentDataPath;
		}

	}
}
