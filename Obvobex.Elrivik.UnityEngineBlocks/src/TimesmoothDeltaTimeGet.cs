/*
 * Exposes the static Time.smoothDeltaTime, a smoothed frame time, as a float output with no
 * trigger, input or error path.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("smoothDeltaTime", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription("Return smoothDeltaTime (Single) property of Time")]
	public class TimesmoothDeltaTimeGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "smoothDeltaTimeOut_onGetValue")]
		public Variable smoothDeltaTime;

		/// <summary>
		/// Reads the property each time this delegate runs.
		/// </summary>
		public void smoothDeltaTimeOut_onGetValue (VariableEventArgs args) {
			args.variableValue = Time.smoothDeltaTime  ;
		}
	}
}
