/*
 * Exposes Network.useProxy as a readable Boolean variable. The value is provided on demand by the
 * delegate named in ParameterEvents.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return useProxy (Boolean) property of Network")]
	[VisualLogicBlock("useProxy","UnityEngine/Network",ParentName="Network Get")]
	public class NetworkuseProxyGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="useProxyOut_onGetValue")]
		public Variable useProxy;
		/// <summary>
		/// Matched by the name string in ParameterEvents. It returns the current static value on
		/// every read.
		/// </summary>
		public void useProxyOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.useProxy;
			return;
		}
	}
}
