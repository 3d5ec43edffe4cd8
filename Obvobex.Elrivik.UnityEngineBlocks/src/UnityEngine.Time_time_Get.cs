/*
 * Reports Unity's Time.time each time the output variable is read, through the named handler; an
 * extra attribute declares the output as a float called time.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return time (Single) property of Time")]
	[VisualLogicBlock("time", "UnityEngine/Time", ParentName = "Time Get")]
	public class TimetimeGet : LogicBlock
	{
		/// <summary>
		/// The handler is bound by this string, so it has to track the method name below.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "timeOut_onGetValue")]
		[Parameter (VariableType.Output, typeof(float), Name = "time")]
		public Variable time;
		public void timeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Time.time;
		}
	}
}
