/*
 * Getter block that exposes Network.time as a Double variable. The value is supplied on demand by
 * the delegate named in the ParameterEvents attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("time","UnityEngine/Network",ParentName="Network Get")]
	[VisualLogicBlockDescription("Return time (Double) property of Network")]
	public class NetworktimeGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="timeOut_onGetValue")]
		public Variable time;
		/// <summary>
		/// Bound by the ParameterEvents name string. It reads Network.time at each request, so
		/// repeated reads can return different values.
		/// </summary>
		public void timeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.time;
			return;
		}
	}
}
