/*
 * Exposes Network.connectionTesterPort as a readable Int32 variable. The value is produced by the
 * delegate that the ParameterEvents attribute names.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("connectionTesterPort","UnityEngine/Network",ParentName="Network Get")]
	[VisualLogicBlockDescription("Return connectionTesterPort (Int32) property of Network")]
	public class NetworkconnectionTesterPortGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="connectionTesterPortOut_onGetValue")]
		public Variable connectionTesterPort;
		/// <summary>
		/// Linked to the variable only through the name string in ParameterEvents. It fetches the
		/// static property fresh each time the variable is read.
		/// </summary>
		public void connectionTesterPortOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.connectionTesterPort;
			return;
		}
	}
}
