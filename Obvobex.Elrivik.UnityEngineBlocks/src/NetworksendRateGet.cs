/*
 * Exposes Network.sendRate as a readable Single variable. The value is produced on demand through
 * the delegate named in ParameterEvents.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return sendRate (Single) property of Network")]
	[VisualLogicBlock("sendRate","UnityEngine/Network",ParentName="Network Get")]
	public class NetworksendRateGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="sendRateOut_onGetValue")]
		public Variable sendRate;
		/// <summary>
		/// Found by the name string in ParameterEvents. It reads Network.sendRate every time the
		/// variable is queried.
		/// </summary>
		public void sendRateOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.sendRate;
			return;
		}
	}
}
