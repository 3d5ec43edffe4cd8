/*
 * Reads Unity's unscaledTime, which is not affected by timeScale, on each access of the output
 * through the handler named in the attribute; no triggers are involved.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("unscaledTime", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription("Return unscaledTime (Single) property of Time")]
	public class TimeunscaledTimeGet : LogicBlock
	{
		/// <summary>
		/// The delegate is looked up by this string and must match the handler below.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "unscaledTimeOut_onGetValue")]
		public Variable unscaledTime;
		public void unscaledTimeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Time.unscaledTime;
		}
	}
}
