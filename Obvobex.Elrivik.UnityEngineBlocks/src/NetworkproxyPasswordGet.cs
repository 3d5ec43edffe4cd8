/*
 * Exposes Network.proxyPassword as a readable String variable. The value is produced on demand by
 * the delegate named in ParameterEvents.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("proxyPassword","UnityEngine/Network",ParentName="Network Get")]
	[VisualLogicBlockDescription("Return proxyPassword (String) property of Network")]
	public class NetworkproxyPasswordGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="proxyPasswordOut_onGetValue")]
		public Variable proxyPassword;
		/// <summary>
		/// Bound by the name string in ParameterEvents. It reads the static property each time the
		/// variable is requested and caches nothing.
		/// </summary>
		public void proxyPasswordOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.proxyPassword;
			return;
		}
	}
}
