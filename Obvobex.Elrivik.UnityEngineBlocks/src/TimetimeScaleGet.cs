/*
 * Exposes the static Time.timeScale as a float output, read whenever the value delegate runs, with
 * no trigger or input.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("timeScale", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription("Return timeScale (Single) property of Time")]
	public class TimetimeScaleGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "timeScaleOut_onGetValue")]
		public Variable timeScale;

		/// <summary>
		/// A value of 1 means real-time speed.
		/// </summary>
		public void timeScaleOut_onGetValue (VariableEventArgs args) {
			args.variableValue = Time.timeScale  ;
		}
	}
}
