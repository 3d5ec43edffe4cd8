/*
 * Supplies Unity's fixedDeltaTime on demand, with no entry trigger: the handler named in the
 * attribute runs each time the variable is read.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return fixedDeltaTime (Single) property of Time")]
	[VisualLogicBlock("fixedDeltaTime", "UnityEngine/Time", ParentName = "Time Get")]
	public class TimefixedDeltaTimeGet : LogicBlock
	{
		/// <summary>
		/// Bound by name as a string; renaming the handler without changing this breaks the
		/// binding.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "fixedDeltaTimeOut_onGetValue")]
		public Variable fixedDeltaTime;
		public void fixedDeltaTimeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Time.fixedDeltaTime;
		}
	}
}
