/*
 * Exposes the static Time.maximumDeltaTime as a readable float output, with no trigger, input or
 * error path.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("maximumDeltaTime", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription("Return maximumDeltaTime (Single) property of Time")]
	public class TimemaximumDeltaTimeGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "maximumDeltaTimeOut_onGetValue")]
		public Variable maximumDeltaTime;

		/// <summary>
		/// The ParameterEvents string above must name this method exactly.
		/// </summary>
		public void maximumDeltaTimeOut_onGetValue (VariableEventArgs args) {
			args.variableValue = Time.maximumDeltaTime  ;
		}
	}
}
