/*
 * Offers Application.levelCount as an Int32 output, fetched from Unity whenever a connected block
 * reads the value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return levelCount (Int32) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("levelCount", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return levelCount (Int32) property of Application")]
	public class ApplicationlevelCountGet: LogicBlock
	{
		/// <summary>
		/// Declared as int so consumers receive the count unboxed to the same type the handler
		/// writes.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="levelCountOut_onGetValue")]
		public Variable levelCount = new Variable(VariableType.Out, "Output", typeof(int), null);

		public void levelCountOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.levelCount;
		}

	}
}
