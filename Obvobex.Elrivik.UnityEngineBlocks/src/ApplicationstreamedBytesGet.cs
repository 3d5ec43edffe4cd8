/*
 * Supplies Application.streamedBytes as an Int32 output, obtained through a get-value handler
 * whenever a consumer reads it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return streamedBytes (Int32) property of Application
	/// </summary>
	[VisualLogicBlockAttribute("streamedBytes", "UnityEngine/Application",
		 ParentName="Application Get" )]
	[VisualLogicBlockDescription("Return streamedBytes (Int32) property of Application")]
	public class ApplicationstreamedBytesGet: LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="streamedBytesOut_onGetValue")]
		public Variable streamedBytes = new Variable(VariableType.Out, "Output", typeof(int), null);

		/// <summary>
		/// Each read asks Unity again, so successive reads may return different counts.
		/// </summary>
		public void streamedBytesOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.streamedBytes;
		}

	}
}
