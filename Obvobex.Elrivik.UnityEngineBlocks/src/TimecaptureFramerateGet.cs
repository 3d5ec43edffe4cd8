/*
 * Exposes the static Time.captureFramerate as a readable integer output, with no entry trigger or
 * input.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("captureFramerate", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription("Return captureFramerate (Int32) property of Time")]
	public class TimecaptureFramerateGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "captureFramerateOut_onGetValue")]
		public Variable captureFramerate;

		/// <summary>
		/// The ParameterEvents attribute above names this method by string, so the method name and
		/// that string must match.
		/// </summary>
		public void captureFramerateOut_onGetValue (VariableEventArgs args) {
			args.variableValue = Time.captureFramerate  ;
		}
	}
}
