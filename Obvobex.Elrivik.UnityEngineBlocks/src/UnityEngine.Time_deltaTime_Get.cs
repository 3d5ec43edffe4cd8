/*
 * Has no entry trigger: the output is filled on each read by the handler named in the attribute,
 * with Unity's current frame delta time.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("deltaTime", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription("Return deltaTime (Single) property of Time")]
	public class TimedeltaTimeGet : LogicBlock
	{
		/// <summary>
		/// The delegate is named by string, so it must keep matching the handler's name below.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "deltaTimeOut_onGetValue")]
		public Variable deltaTime;
		public void deltaTimeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Time.deltaTime;
		}
	}
}
