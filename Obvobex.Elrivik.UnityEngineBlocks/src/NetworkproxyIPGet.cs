/*
 * Exposes Network.proxyIP as a readable String variable. The value is supplied on demand by the
 * delegate named in the ParameterEvents attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return proxyIP (String) property of Network")]
	[VisualLogicBlock("proxyIP","UnityEngine/Network",ParentName="Network Get")]
	public class NetworkproxyIPGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="proxyIPOut_onGetValue")]
		public Variable proxyIP;
		/// <summary>
		/// Matched by the name string in ParameterEvents. It returns the current static value on
		/// each read.
		/// </summary>
		public void proxyIPOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.proxyIP;
			return;
		}
	}
}
