/*
 * Exposes Unity's Application.targetFrameRate as an Int32 output read on demand, so a value
 * changed by the matching set block shows up on the next read.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("targetFrameRate", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return targetFrameRate (Int32) property of Application")]
	public class ApplicationtargetFrameRateGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "targetFrameRateOut_onGetValue")]
		public Variable targetFrameRate;

		public void targetFrameRateOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.targetFrameRate;
		}
	}
}
