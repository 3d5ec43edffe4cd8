/*
 * Getter block that exposes Network.isServer as a Boolean variable. The value comes from the
 * delegate named in the ParameterEvents attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isServer (Boolean) property of Network")]
	[VisualLogicBlock("isServer","UnityEngine/Network",ParentName="Network Get")]
	public class NetworkisServerGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="isServerOut_onGetValue")]
		public Variable isServer;
		/// <summary>
		/// Found through the name string in ParameterEvents. It reads Network.isServer every time
		/// the variable is requested.
		/// </summary>
		public void isServerOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.isServer;
			return;
		}
	}
}
