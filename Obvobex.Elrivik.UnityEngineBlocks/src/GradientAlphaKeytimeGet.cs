/*
 * Exposes the time of a GradientAlphaKey as a value computed whenever timeOut is read. It has no
 * entry trigger and no registered outputs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return time (Single) field of GradientAlphaKey")]
	[VisualLogicBlock("time", "UnityEngine/GradientAlphaKey", ParentName = "GradientAlphaKey Get")]
	public class GradientAlphaKeytimeGet : LogicBlock
	{
		public Variable GradientAlphaKeyIn;

		/// <summary>
		/// timeOut is declared as a float output named time, and its value comes from the method
		/// named in the next attribute.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Single), Name = "time")]
		[ParameterEvents(OnGetValueDelegate = "timeOutOut_onGetValue")] 
		public Variable timeOut;

		public void timeOutOut_onGetValue(VariableEventArgs args)
		{
			// Unboxes the input on each read. A null or wrongly typed input makes the read throw.
			args.variableValue = ((GradientAlphaKey)GradientAlphaKeyIn.Value).time;
		}
	}
}
