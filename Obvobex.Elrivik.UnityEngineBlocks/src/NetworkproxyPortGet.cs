/*
 * Exposes Network.proxyPort as a readable Int32 variable. The value is supplied on demand by the
 * delegate named in the ParameterEvents attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return proxyPort (Int32) property of Network")]
	[VisualLogicBlock("proxyPort","UnityEngine/Network",ParentName="Network Get")]
	public class NetworkproxyPortGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="proxyPortOut_onGetValue")]
		public Variable proxyPort;
		/// <summary>
		/// Connected by the ParameterEvents name string. It returns the live static value on every
		/// read.
		/// </summary>
		public void proxyPortOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.proxyPort;
			return;
		}
	}
}
