/*
 * Supplies Unity's unscaledDeltaTime, which ignores timeScale, on every read of the output through
 * the handler named in the attribute; the block has no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return unscaledDeltaTime (Single) property of Time")]
	[VisualLogicBlock("unscaledDeltaTime", "UnityEngine/Time", ParentName = "Time Get")]
	public class TimeunscaledDeltaTimeGet : LogicBlock
	{
		/// <summary>
		/// Bound by string, so renaming the handler needs this string changed too.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "unscaledDeltaTimeOut_onGetValue")]
		public Variable unscaledDeltaTime;
		public void unscaledDeltaTimeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Time.unscaledDeltaTime;
		}
	}
}
