/*
 * Fills the output on each read with Unity's fixedTime, through the handler that the attribute
 * names; the block has no entry or output triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fixedTime", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription("Return fixedTime (Single) property of Time")]
	public class TimefixedTimeGet : LogicBlock
	{
		/// <summary>
		/// The handler is found by this string, so its name must match the method below.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "fixedTimeOut_onGetValue")]
		public Variable fixedTime;
		public void fixedTimeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Time.fixedTime;
		}
	}
}
