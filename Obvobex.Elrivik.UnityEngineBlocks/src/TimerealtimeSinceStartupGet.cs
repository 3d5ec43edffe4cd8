/*
 * Exposes the static Time.realtimeSinceStartup, the real seconds since startup, as a float output
 * with no trigger or input.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("realtimeSinceStartup", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription("Return realtimeSinceStartup (Single) property of Time")]
	public class TimerealtimeSinceStartupGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "realtimeSinceStartupOut_onGetValue")]
		public Variable realtimeSinceStartup;

		/// <summary>
		/// This is real time, so the value keeps rising even when timeScale is 0.
		/// </summary>
		public void realtimeSinceStartupOut_onGetValue (VariableEventArgs args) {
			args.variableValue = Time.realtimeSinceStartup  ;
		}
	}
}
